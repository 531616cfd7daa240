/*
 * Exposes two entry points that each run one other procedure under this object's context. gxep_get
 * returns the date-time produced by pnuc453, and gxep_remove calls pnuc454 with no arguments. Both
 * initialize first and finish through cleanup, which closes connections only when this object
 * created its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc197 : GXProcedure
   {
      private short initialized ;
      private DateTime AV16Now ;
      DateTime GXt_dtime1 ;

      /// <summary>
      /// Creating its own context marks the instance as main, so cleanup later closes that
      /// context's connections.
      /// </summary>
      public pnuc197( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Sharing the caller's context leaves IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pnuc197( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         pnuc197 objpnuc197;
         objpnuc197 = new pnuc197();
         objpnuc197.context.SetSubmitInitialConfig(context);
         objpnuc197.initialize();
         // The new instance gets a context seeded from this one and runs on a thread-pool thread,
         // so this call returns without waiting.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc197);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc197)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the worker thread are written to the event log and then rethrown.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         cleanup();
      }

      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         initialized = 1;
         GXt_dtime1 = AV16Now;
         new GeneXus.Programs.pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         // executePrivate only runs cleanup, so the value from pnuc453 has already been captured
         // before it runs.
         executePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      public void gxep_remove( )
      {
         initialize();
         initialized = 1;
         new GeneXus.Programs.pnuc454(context ).execute();
         executePrivate();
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
         AV16Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

   }

}
