/*
 * Exposes two entry points that hand their arguments to a quotation procedure and a last-closing
 * procedure, sharing this object's context with them. They return the result object and error text
 * that those procedures fill. Each entry point stores its inputs in fields, resets the outputs
 * through initialize, runs the inner procedure and then copies the fields to its out parameters.
 * Cleanup closes connections only when this object created its own context.
 */
using System;
using System.ServiceModel;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.integracionbcu
{
   public class interfacews : GXProcedure
   {
      /// <summary>
      /// Used when this procedure is the top-level program: it owns a new context and loads data
      /// stores, so cleanup will close its connections.
      /// </summary>
      public interfacews( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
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
      /// Runs a new instance on a thread-pool thread, with its context given the caller's submit
      /// settings and the culture carried over; errors there are logged and then rethrown.
      /// </summary>
      public void executeSubmit( )
      {
         interfacews objinterfacews;
         objinterfacews = new interfacews();
         objinterfacews.context.SetSubmitInitialConfig(context);
         objinterfacews.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objinterfacews);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((interfacews)stateInfo).executePrivate();
         }
         catch (Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Only performs cleanup; the entry points do their work before calling it.
      /// </summary>
      void executePrivate( )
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
         this.AV13MoedaCollection = aP0_MoedaCollection;
         this.AV8iniDate = aP1_iniDate;
         this.AV9finDate = aP2_finDate;
         this.AV10BCUCotizacionGrupo = aP3_BCUCotizacionGrupo;
         this.AV16SDTDadosWS = aP4_SDTDadosWS;
         // initialize below replaces this object again, and the inner call assigns its out value,
         // so the out parameter ends up holding the object the inner procedure hands back.
         this.AV11SDTCotizacionDados = new SdtSDTCotizacionDados(context) ;
         this.AV14ErrorDsc = "" ;
         initialize();
         initialized = 1;
         new GeneXus.Programs.integracionbcu.ws_bcucotizaciones(context).execute(  AV13MoedaCollection,  AV8iniDate,  AV9finDate,  AV10BCUCotizacionGrupo,  AV16SDTDadosWS, out  AV11SDTCotizacionDados, out  AV14ErrorDsc ) ;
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
         new GeneXus.Programs.integracionbcu.ws_bcuultimocierre(context).execute(  AV16SDTDadosWS, out  AV12SDTBCUUltimoCierre, out  AV14ErrorDsc ) ;
         executePrivate();
         aP1_SDTBCUUltimoCierre=this.AV12SDTBCUUltimoCierre;
         aP2_ErrorDsc=this.AV14ErrorDsc;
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

      public override void initialize( )
      {
         AV11SDTCotizacionDados = new SdtSDTCotizacionDados(context) ;
         AV14ErrorDsc = "";
         AV12SDTBCUUltimoCierre = new SdtSDTBCUUltimoCierre(context) ;
         // Resets the context error code before each run.
         context.Gx_err = (short)(0);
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
