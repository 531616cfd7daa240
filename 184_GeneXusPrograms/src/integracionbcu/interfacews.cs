/*
 * Exposes two entry points that each forward the caller's inputs to one procedure on the same
 * context and hand back its result object and error text: gxep_consomewsbcucotizaciones calls
 * ws_bcucotizaciones, and gxep_consomewsbcuultimocierre calls ws_bcuultimocierre. Both follow the
 * same order: store the inputs in fields, call initialize (which resets only the output fields),
 * call the procedure, run executePrivate, copy the outputs, then run cleanup. The plain execute
 * and executeSubmit paths reach only executePrivate, whose sole work is cleanup.
 */
using GeneXus.Utils;
using System;
using System.Web.Services;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxWebStandard;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Http.Action;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.integracionbcu {
   public class interfacews : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain true makes cleanup close that
      /// context's connections.
      /// </summary>
      public interfacews( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public interfacews( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs executePrivate for a fresh instance on a thread-pool thread and returns without
      /// waiting; that queued run only performs cleanup.
      /// </summary>
      public void executeSubmit( )
      {
         interfacews objinterfacews;
         objinterfacews = new interfacews();
         objinterfacews.context.SetSubmitInitialConfig(context);
         objinterfacews.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objinterfacews);
      }

      /// <summary>
      /// Writes the failure to the event log and rethrows, so the exception still leaves the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((interfacews)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.79.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         cleanup();
      }

      public void gxep_consomewsbcucotizaciones( GxSimpleCollection<short> aP0_MoedaCollection ,
                                                 DateTime aP1_iniDate ,
                                                 DateTime aP2_finDate ,
                                                 short aP3_BCUCotizacionGrupo ,
                                                 SdtSDTDadosWS aP4_SDTDadosWS ,
                                                 out SdtSDTCotizacionDados aP5_SDTCotizacionDados ,
                                                 out string aP6_ErrorDsc )
      {
         // Inputs are stored before initialize because initialize leaves these fields alone and
         // resets only the output objects, the error text and Gx_err.
         this.AV13MoedaCollection = aP0_MoedaCollection;
         this.AV8iniDate = aP1_iniDate;
         this.AV9finDate = aP2_finDate;
         this.AV10BCUCotizacionGrupo = aP3_BCUCotizacionGrupo;
         this.AV16SDTDadosWS = aP4_SDTDadosWS;
         this.AV11SDTCotizacionDados = new SdtSDTCotizacionDados(context) ;
         this.AV14ErrorDsc = "" ;
         initialize();
         initialized = 1;
         // Passing this context makes the callee share it, so the callee's cleanup does not close
         // connections; its out values land directly in the fields copied back below.
         new ws_bcucotizaciones(context ).execute(  AV13MoedaCollection,  AV8iniDate,  AV9finDate,  AV10BCUCotizacionGrupo,  AV16SDTDadosWS, out  AV11SDTCotizacionDados, out  AV14ErrorDsc) ;
         // executePrivate only calls cleanup, so the results are copied to the out parameters
         // after it and cleanup runs again at the end.
         executePrivate();
         aP5_SDTCotizacionDados=this.AV11SDTCotizacionDados;
         aP6_ErrorDsc=this.AV14ErrorDsc;
         cleanup();
      }

      public void gxep_consomewsbcuultimocierre( SdtSDTDadosWS aP0_SDTDadosWS ,
                                                 out SdtSDTBCUUltimoCierre aP1_SDTBCUUltimoCierre ,
                                                 out string aP2_ErrorDsc )
      {
         this.AV16SDTDadosWS = aP0_SDTDadosWS;
         this.AV12SDTBCUUltimoCierre = new SdtSDTBCUUltimoCierre(context) ;
         this.AV14ErrorDsc = "" ;
         initialize();
         initialized = 1;
         new ws_bcuultimocierre(context ).execute(  AV16SDTDadosWS, out  AV12SDTBCUUltimoCierre, out  AV14ErrorDsc) ;
         executePrivate();
         aP1_SDTBCUUltimoCierre=this.AV12SDTBCUUltimoCierre;
         aP2_ErrorDsc=this.AV14ErrorDsc;
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors is empty, so the work here is closing connections when this instance owns
      /// its context, then ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11SDTCotizacionDados = new SdtSDTCotizacionDados(context);
         AV14ErrorDsc = "";
         AV12SDTBCUUltimoCierre = new SdtSDTBCUUltimoCierre(context);
         context.Gx_err = 0;
      }

      private short AV10BCUCotizacionGrupo ;
      private short initialized ;
      private DateTime AV8iniDate ;
      private DateTime AV9finDate ;
      private string AV14ErrorDsc ;
      private GxSimpleCollection<short> AV13MoedaCollection ;
      private SdtSDTBCUUltimoCierre AV12SDTBCUUltimoCierre ;
      private SdtSDTCotizacionDados AV11SDTCotizacionDados ;
      private SdtSDTDadosWS AV16SDTDadosWS ;
   }

}
