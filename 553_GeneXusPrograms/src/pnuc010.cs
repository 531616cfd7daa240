/*
 * Classifies a CFE type code into flags: execute resets them, runs executePrivate and returns them
 * through seven out parameters. isRemito, isResguardo, isTicket, isFactura and isBoleta come from
 * one else-if chain, while isExportacion and isCuentaAjena are set by separate checks and can be
 * true alongside one of them. A code matching none of the listed values leaves every flag false.
 * executeUdp returns isBoleta as its result, and executeSubmit queues the work on a thread-pool
 * thread.
 */
using System;
using System.Resources;
namespace GeneXus.Programs {
   public class pnuc010_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc010_wrapper( int hnd ,
                              com.genexus.ModelContext jContext = null ) : base ( hnd, jContext)
      {
      }
   }

   public class pnuc010 : GeneXus.Windows.GXWinProcedure {
      public pnuc010( int hnd ,
                      com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc010( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public pnuc010( GeneXus.Application.IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc010(GeneXus.Application.IGxContext context,
                        int hnd,
                        com.genexus.ModelContext jContext = null ) : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_CFEtipo ,
                           out bool aP1_isFactura ,
                           out bool aP2_isTicket ,
                           out bool aP3_isRemito ,
                           out bool aP4_isResguardo ,
                           out bool aP5_isExportacion ,
                           out bool aP6_isCuentaAjena ,
                           out bool aP7_isBoleta )
      {
         this.AV8CFEtipo = aP0_CFEtipo;
         this.AV9isFactura = false ;
         this.AV10isTicket = false ;
         this.AV11isRemito = false ;
         this.AV12isResguardo = false ;
         this.AV13isExportacion = false ;
         this.AV14isCuentaAjena = false ;
         this.AV15isBoleta = false ;
         initialize();
         executePrivate();
         aP1_isFactura=this.AV9isFactura;
         aP2_isTicket=this.AV10isTicket;
         aP3_isRemito=this.AV11isRemito;
         aP4_isResguardo=this.AV12isResguardo;
         aP5_isExportacion=this.AV13isExportacion;
         aP6_isCuentaAjena=this.AV14isCuentaAjena;
         aP7_isBoleta=this.AV15isBoleta;
      }

      /// <summary>
      /// Has six out parameters; isBoleta comes back only as the return value.
      /// </summary>
      public bool executeUdp( short aP0_CFEtipo ,
                              out bool aP1_isFactura ,
                              out bool aP2_isTicket ,
                              out bool aP3_isRemito ,
                              out bool aP4_isResguardo ,
                              out bool aP5_isExportacion ,
                              out bool aP6_isCuentaAjena )
      {
         this.AV8CFEtipo = aP0_CFEtipo;
         this.AV9isFactura = false ;
         this.AV10isTicket = false ;
         this.AV11isRemito = false ;
         this.AV12isResguardo = false ;
         this.AV13isExportacion = false ;
         this.AV14isCuentaAjena = false ;
         this.AV15isBoleta = false ;
         initialize();
         executePrivate();
         aP1_isFactura=this.AV9isFactura;
         aP2_isTicket=this.AV10isTicket;
         aP3_isRemito=this.AV11isRemito;
         aP4_isResguardo=this.AV12isResguardo;
         aP5_isExportacion=this.AV13isExportacion;
         aP6_isCuentaAjena=this.AV14isCuentaAjena;
         // aP7_isBoleta here is a private field of the class, not a parameter of this method.
         aP7_isBoleta=this.AV15isBoleta;
         return AV15isBoleta ;
      }

      public void executeSubmit( short aP0_CFEtipo ,
                                 out bool aP1_isFactura ,
                                 out bool aP2_isTicket ,
                                 out bool aP3_isRemito ,
                                 out bool aP4_isResguardo ,
                                 out bool aP5_isExportacion ,
                                 out bool aP6_isCuentaAjena ,
                                 out bool aP7_isBoleta )
      {
         pnuc010 objpnuc010;
         // A new instance with its own context does the work; the submit config is copied from
         // this instance's context.
         objpnuc010 = new pnuc010();
         objpnuc010.AV8CFEtipo = aP0_CFEtipo;
         objpnuc010.AV9isFactura = false ;
         objpnuc010.AV10isTicket = false ;
         objpnuc010.AV11isRemito = false ;
         objpnuc010.AV12isResguardo = false ;
         objpnuc010.AV13isExportacion = false ;
         objpnuc010.AV14isCuentaAjena = false ;
         objpnuc010.AV15isBoleta = false ;
         objpnuc010.context.SetSubmitInitialConfig(context);
         objpnuc010.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc010);
         // These out values are read from this instance's fields, not from the queued copy, and
         // executeSubmit does not wait for the queued work.
         aP1_isFactura=this.AV9isFactura;
         aP2_isTicket=this.AV10isTicket;
         aP3_isRemito=this.AV11isRemito;
         aP4_isResguardo=this.AV12isResguardo;
         aP5_isExportacion=this.AV13isExportacion;
         aP6_isCuentaAjena=this.AV14isCuentaAjena;
         aP7_isBoleta=this.AV15isBoleta;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc010)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the worker thread are logged under "Design" and rethrown.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Clearing every flag here makes the result depend only on AV8CFEtipo, even on an
         // instance that ran before.
         AV11isRemito = false;
         AV12isResguardo = false;
         AV10isTicket = false;
         AV9isFactura = false;
         AV13isExportacion = false;
         AV14isCuentaAjena = false;
         AV15isBoleta = false;
         // The branches list disjoint codes and are chained with else, so at most one of isRemito,
         // isResguardo, isTicket, isFactura and isBoleta is set; for 124 this sets isRemito and
         // the check below also sets isExportacion.
         if ( ( AV8CFEtipo == 181 ) || ( AV8CFEtipo == 281 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
         {
            AV11isRemito = true;
         }
         else if ( ( AV8CFEtipo == 182 ) || ( AV8CFEtipo == 282 ) )
         {
            AV12isResguardo = true;
         }
         else if ( ( AV8CFEtipo == 101 ) || ( AV8CFEtipo == 201 ) || ( AV8CFEtipo == 102 ) || ( AV8CFEtipo == 202 ) || ( AV8CFEtipo == 103 ) || ( AV8CFEtipo == 203 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
         {
            AV10isTicket = true;
         }
         else if ( ( AV8CFEtipo == 111 ) || ( AV8CFEtipo == 211 ) || ( AV8CFEtipo == 112 ) || ( AV8CFEtipo == 212 ) || ( AV8CFEtipo == 113 ) || ( AV8CFEtipo == 213 ) || ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) )
         {
            // Factura covers 111–113, 121–123 and 141–143 with their 2xx counterparts; 222 ends
            // with isFactura and isExportacion true and isCuentaAjena false.
            AV9isFactura = true;
         }
         else if ( ( AV8CFEtipo == 151 ) || ( AV8CFEtipo == 251 ) || ( AV8CFEtipo == 152 ) || ( AV8CFEtipo == 153 ) || ( AV8CFEtipo == 252 ) || ( AV8CFEtipo == 253 ) )
         {
            // Codes 151–153 and 251–253 set only isBoleta, since neither later check lists them.
            AV15isBoleta = true;
         }
         // Export applies to the factura codes 121–123 and 221–223 and to the remito codes 124 and
         // 224.
         if ( ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
         {
            AV13isExportacion = true;
         }
         // Applies to the ticket codes 131–133 and 231–233 and the factura codes 141–143 and
         // 241–243; for 131 the result is isTicket and isCuentaAjena.
         if ( ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
         {
            AV14isCuentaAjena = true;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      public override void cleanup( )
      {
         // No cursors are opened, so this close does nothing; connections close only for an
         // instance that created its own context.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // cleanup runs at the end of executePrivate, so the submitted instance also reaches
         // exitApplication.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the context's error code before each run.
         context.Gx_err = 0;
      }

      private short AV8CFEtipo ;
      private bool AV15isBoleta ;
      private bool AV11isRemito ;
      private bool AV12isResguardo ;
      private bool AV10isTicket ;
      private bool AV9isFactura ;
      private bool AV13isExportacion ;
      private bool AV14isCuentaAjena ;
      private bool aP1_isFactura ;
      private bool aP2_isTicket ;
      private bool aP3_isRemito ;
      private bool aP4_isResguardo ;
      private bool aP5_isExportacion ;
      private bool aP6_isCuentaAjena ;
      private bool aP7_isBoleta ;
   }

}
