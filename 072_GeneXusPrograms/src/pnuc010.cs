/*
 * Classifies a numeric document type code into seven flags. An else-if chain picks at most one of
 * five main categories: remito, resguardo, ticket, factura or boleta. The isExportacion and
 * isCuentaAjena flags are tested separately, so they can be set alongside a main category. Each
 * listed code has a partner that differs only in the hundreds digit (1xx and 2xx), and both
 * partners get the same flags. A code found in no list leaves all seven flags false.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   public class pnuc010 : GXProcedure
   {
      /// <summary>
      /// The input code; it is the only value the classification reads.
      /// </summary>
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
      public pnuc010( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc010( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears every output, classifies AV8CFEtipo and copies all seven flags to the out
      /// parameters.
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
      /// Returns isBoleta as the function result and the other six flags as out parameters.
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
         // This overload has no seventh out parameter, so the boleta flag ends up only in this
         // field and in the return value.
         aP7_isBoleta=this.AV15isBoleta;
         return AV15isBoleta ;
      }

      /// <summary>
      /// Queues the classification on a thread-pool worker using a fresh standalone instance and
      /// returns at once without waiting.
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
         objpnuc010.context.SetSubmitInitialConfig(context);
         objpnuc010.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpnuc010));
         aP1_isFactura=this.AV9isFactura;
         aP2_isTicket=this.AV10isTicket;
         aP3_isRemito=this.AV11isRemito;
         aP4_isResguardo=this.AV12isResguardo;
         aP5_isExportacion=this.AV13isExportacion;
         aP6_isCuentaAjena=this.AV14isCuentaAjena;
         aP7_isBoleta=this.AV15isBoleta;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is recorded in the event log before being rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc010)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Flags are cleared again here so that a run's result depends only on AV8CFEtipo,
         // whichever entry point started it.
         AV11isRemito = false ;
         AV12isResguardo = false ;
         AV10isTicket = false ;
         AV9isFactura = false ;
         AV13isExportacion = false ;
         AV14isCuentaAjena = false ;
         AV15isBoleta = false ;
         // The first matching branch wins. A code placed in two lists would receive only the
         // earlier category. Example: 124 is caught here as isRemito and later also gets
         // isExportacion.
         if ( ( AV8CFEtipo == 181 ) || ( AV8CFEtipo == 281 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
         {
            AV11isRemito = true ;
         }
         else if ( ( AV8CFEtipo == 182 ) || ( AV8CFEtipo == 282 ) )
         {
            AV12isResguardo = true ;
         }
         else if ( ( AV8CFEtipo == 101 ) || ( AV8CFEtipo == 201 ) || ( AV8CFEtipo == 102 ) || ( AV8CFEtipo == 202 ) || ( AV8CFEtipo == 103 ) || ( AV8CFEtipo == 203 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
         {
            AV10isTicket = true ;
         }
         else if ( ( AV8CFEtipo == 111 ) || ( AV8CFEtipo == 211 ) || ( AV8CFEtipo == 112 ) || ( AV8CFEtipo == 212 ) || ( AV8CFEtipo == 113 ) || ( AV8CFEtipo == 213 ) || ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) )
         {
            AV9isFactura = true ;
         }
         else if ( ( AV8CFEtipo == 151 ) || ( AV8CFEtipo == 251 ) || ( AV8CFEtipo == 152 ) || ( AV8CFEtipo == 153 ) || ( AV8CFEtipo == 252 ) || ( AV8CFEtipo == 253 ) )
         {
            AV15isBoleta = true ;
         }
         // This test is independent of the chain. Example: 221 ends with isFactura and
         // isExportacion true, and 224 ends with isRemito and isExportacion true.
         if ( ( AV8CFEtipo == 121 ) || ( AV8CFEtipo == 221 ) || ( AV8CFEtipo == 122 ) || ( AV8CFEtipo == 222 ) || ( AV8CFEtipo == 123 ) || ( AV8CFEtipo == 223 ) || ( AV8CFEtipo == 124 ) || ( AV8CFEtipo == 224 ) )
         {
            AV13isExportacion = true ;
         }
         // Example: 141 gives isFactura and isCuentaAjena, and 233 gives isTicket and
         // isCuentaAjena. No code sets both isExportacion and isCuentaAjena.
         if ( ( AV8CFEtipo == 141 ) || ( AV8CFEtipo == 241 ) || ( AV8CFEtipo == 142 ) || ( AV8CFEtipo == 242 ) || ( AV8CFEtipo == 143 ) || ( AV8CFEtipo == 243 ) || ( AV8CFEtipo == 131 ) || ( AV8CFEtipo == 231 ) || ( AV8CFEtipo == 132 ) || ( AV8CFEtipo == 232 ) || ( AV8CFEtipo == 133 ) || ( AV8CFEtipo == 233 ) )
         {
            AV14isCuentaAjena = true ;
         }
         cleanup();
      }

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
      /// The class keeps no working state between calls, so only the context error code is reset.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
