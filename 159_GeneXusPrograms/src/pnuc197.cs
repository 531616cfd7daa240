/*
 * Exposes two entry points that run on a shared context: gxep_get fills its out date-time from
 * pnuc453, and gxep_remove runs pnuc454, which deletes a Redis string key. execute and
 * executeSubmit only run executePrivate, which does nothing but cleanup, so neither reaches
 * pnuc453 or pnuc454.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc197 : GXProcedure
   {
      public pnuc197( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc197( IGxContext context )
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

      public void executeSubmit( )
      {
         pnuc197 objpnuc197;
         objpnuc197 = new pnuc197();
         objpnuc197.context.SetSubmitInitialConfig(context);
         objpnuc197.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc197);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc197)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Starts from DateTime.MinValue; the returned value is whatever pnuc453 writes into
      /// GXt_dtime1. executePrivate runs before the out parameter is set, and cleanup runs after
      /// it.
      /// </summary>
      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         initialized = 1;
         GXt_dtime1 = AV16Now;
         new pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         executePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      /// <summary>
      /// Passes this context to pnuc454, so the deletion runs with IsMain false there and does not
      /// close this context's connections.
      /// </summary>
      public void gxep_remove( )
      {
         initialize();
         initialized = 1;
         new pnuc454(context ).execute() ;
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

      /// <summary>
      /// Resets both date fields to DateTime.MinValue so each entry point starts from the same
      /// value.
      /// </summary>
      public override void initialize( )
      {
         AV16Now = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short initialized ;
      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

}
