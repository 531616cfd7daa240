/*
 * A GeneXus procedure whose main run does no work beyond cleanup; its two gxep entry points each
 * initialize, delegate to pnuc453 (which yields a DateTime) or to pnuc454, then clean up.
 * Connection closing depends on whether the instance owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc197 : GeneXus.Procedure.GXProcedure
   {
      public pnuc197( )
      {
         // A standalone instance builds its own context and data stores, so IsMain is true and
         // cleanup closes its connections.
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc197( IGxContext context )
      {
         // This instance borrows the caller's context, so IsMain is false and cleanup leaves the
         // caller's connections open.
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         /* Execute Main function code. */
         executePrivate();
      }

      public void executeSubmit( )
      {
         pnuc197 objpnuc197;
         // Runs a fresh self-owning instance, configured from this context, on a thread pool
         // thread.
         objpnuc197 = new pnuc197();
         objpnuc197.context.SetSubmitInitialConfig(context);
         objpnuc197.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc197);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc197)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         cleanup();
      }

      public void gxep_get( out DateTime aP0_Now )
      {
         AV16Now = DateTime.MinValue;
         initialize();
         initialized = 1;
         // pnuc453 fills the GXt_dtime1 temporary through its out parameter; the value is then
         // copied to AV16Now and returned.
         GXt_dtime1 = AV16Now;
         new GeneXus.Programs.pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         // executePrivate only calls cleanup.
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

      /// <summary>
      /// Resets both DateTime fields to MinValue and clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV16Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      private short initialized ;
      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }
}
