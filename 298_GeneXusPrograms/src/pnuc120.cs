/*
 * Tells whether the current web request comes from a popup window by looking for a gxPopupLevel
 * marker in the query string. initialize wraps the context's request in a GxHttpRequest.
 * executePrivate tests that request's query string with a regular expression and returns the
 * result. The flag stays false unless the marker is found.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using System.Web.UI;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc120 : GXProcedure
   {
      public pnuc120( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc120( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_isPopup )
      {
         // The flag is reset on each call, so a reused instance does not carry an earlier answer.
         this.AV8isPopup = false ;
         initialize();
         executePrivate();
         aP0_isPopup=this.AV8isPopup;
      }

      public bool executeUdp( )
      {
         this.AV8isPopup = false ;
         initialize();
         executePrivate();
         aP0_isPopup=this.AV8isPopup;
         return AV8isPopup ;
      }

      public void executeSubmit( out bool aP0_isPopup )
      {
         pnuc120 objpnuc120;
         objpnuc120 = new pnuc120();
         objpnuc120.AV8isPopup = false ;
         objpnuc120.context.SetSubmitInitialConfig(context);
         objpnuc120.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch ) ), (Object) (objpnuc120));
         aP0_isPopup=this.AV8isPopup;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc120)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The pattern is not anchored, so the marker may appear anywhere in the query string, but
         // it needs at least one digit and a closing semicolon. Example: a query string containing
         // gxPopupLevel=2; gives true, while gxPopupLevel=; or gxPopupLevel=2 with no semicolon
         // gives false.
         AV8isPopup = GxRegex.IsMatch(AV9HttpRequest.QueryString,"gxPopupLevel=[0-9]+;");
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
         // This must run before executePrivate, which reads the query string from this object.
         AV9HttpRequest = new GxHttpRequest( context) ;
         context.Gx_err = 0;
      }

      private bool AV8isPopup ;
      private bool aP0_isPopup ;
      private GxHttpRequest AV9HttpRequest ;
   }

}
