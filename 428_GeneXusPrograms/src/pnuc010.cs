/*
 * Maps a short CFE type code to seven boolean flags. execute stores the code, resets the flag
 * fields, runs executePrivate and copies the fields to its out parameters. executeUdp does the
 * same but returns isBoleta as its result, and executeSubmit repeats the setup on a new instance
 * and runs it on the thread pool. executePrivate sets at most one of Remito, Resguardo, Ticket,
 * Factura and Boleta. It sets Exportacion and CuentaAjena separately, so one code can make two
 * flags true. The result depends only on the code passed in.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc010 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds and loads its own context, and IsMain = true makes
      /// cleanup close that context's connections.
      /// </summary>
      public pnuc010( )
      {
         /* Constructor for standalone running */
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain = false keeps cleanup from closing connections the
      /// caller still owns.
      /// </summary>
      public pnuc010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every out parameter is assigned from its field after executePrivate returns, so each one
      /// is set even when the code matches no list.
      /// </summary>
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
      /// Returns the Boleta flag instead of passing it out; the seventh out argument of execute
      /// goes into the aP7_isBoleta field because this signature has no such parameter.
      /// </summary>
      public bool executeUdp( short aP0_CFEtipo ,
                              out bool aP1_isFactura ,
                              out bool aP2_isTicket ,
                              out bool aP3_isRemito ,
                              out bool aP4_isResguardo ,
                              out bool aP5_isExportacion ,
                              out bool aP6_isCuentaAjena )
      {
         execute(aP0_CFEtipo, out aP1_isFactura, out aP2_isTicket, out aP3_isRemito, out aP4_isResguardo, out aP5_isExportacion, out aP6_isCuentaAjena, out aP7_isBoleta);
         return AV15isBoleta ;
      }

      /// <summary>
      /// Runs the classification asynchronously on a separate instance built with the standalone
      /// constructor, so that instance has its own context.
      /// </summary>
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
         objpnuc010 = new pnuc010();
         objpnuc010.AV8CFEtipo = aP0_CFEtipo;
         objpnuc010.AV9isFactura = false ;
         objpnuc010.AV10isTicket = false ;
         objpnuc010.AV11isRemito = false ;
         objpnuc010.AV12isResguardo = false ;
         objpnuc010.AV13isExportacion = false ;
         objpnuc010.AV14isCuentaAjena = false ;
         objpnuc010.AV15isBoleta = false ;
         // The new instance's context is configured from this caller's context before initialize
         // runs on it.
         objpnuc010.context.SetSubmitInitialConfig(context);
         objpnuc010.initialize();
         // objpnuc010 is the work item's state and executePrivateCatch casts it back. This method
         // returns without waiting for the queued run.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc010);
         // The out values are read from this instance's own fields, not from objpnuc010, so they
         // do not depend on the queued run.
         aP1_isFactura=this.AV9isFactura;
         aP2_isTicket=this.AV10isTicket;
         aP3_isRemito=this.AV11isRemito;
         aP4_isResguardo=this.AV12isResguardo;
         aP5_isExportacion=this.AV13isExportacion;
         aP6_isCuentaAjena=this.AV14isCuentaAjena;
         aP7_isBoleta=this.AV15isBoleta;
      }

      /// <summary>
      /// Wraps executePrivate for the thread-pool path: an exception is written to the event log
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc010)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The branches below only ever set flags to true, so this reset makes every flag false
         // unless its code list matches.
         AV11isRemito = false;
         AV12isResguardo = false;
         AV10isTicket = false;
         AV9isFactura = false;
         AV13isExportacion = false;
         AV14isCuentaAjena = false;
         AV15isBoleta = false;
         // The chain is else-if, so the first matching list wins and only one of these five flags
         // can be set; a code in no list, such as 100, leaves all seven false.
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
            AV9isFactura = true;
         }
         else if ( ( AV8CFEtipo == 151 ) || ( AV8CFEtipo == 251 ) || ( AV8CFEtipo == 152 ) || ( AV8CFEtipo == 153 ) || ( AV8CFEtipo == 252 ) || ( AV8CFEtipo == 253 ) )
         {
            AV15isBoleta = true;
         }
         // Checked independently of the chain above: 124 sets Remito and Exportacion, while 121
         // sets Factura and Exportacion.
         if ( ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
         {
            AV13isExportacion = true;
         }
         // Also independent: 131 gives Ticket plus CuentaAjena, 141 gives Factura plus
         // CuentaAjena.
         if ( ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
         {
            AV14isCuentaAjena = true;
         }
         // Cleanup runs at the end of each classification, on both the direct and the queued path.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has nothing to close here. Connections are closed only for a standalone
      /// instance, then exitApplication ends the run.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the context's error code before each run.
      /// </summary>
      public override void initialize( )
      {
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
