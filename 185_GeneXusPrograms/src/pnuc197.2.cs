/*
 * Gives two entry points around a date-time: gxep_get returns the value produced by pnuc453, and
 * gxep_remove runs pnuc454. Both initialize, call their helper on this context, run executePrivate
 * and then call cleanup. The plain execute and executeSubmit do no work beyond initialize and
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
   public class pnuc197 : GXProcedure {
      public pnuc197( )
      {
         context = new GeneXus.Application.GxContext();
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

      /// <summary>
      /// executePrivate only calls cleanup, so this call just resets the error code and releases
      /// resources.
      /// </summary>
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc197);
      }

      private void executePrivateCatch( object stateInfo )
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
      /// The output starts at DateTime.MinValue and then takes the value that pnuc453 writes
      /// through its out parameter.
      /// </summary>
      public void gxep_get( out DateTime aP0_Now )
      {
         AV16Now = DateTime.MinValue ;
         initialize();
         initialized = 1;
         // pnuc453 writes through its out parameter into GXt_dtime1, and that value is then copied
         // into AV16Now.
         GXt_dtime1 = AV16Now;
         new pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         executePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      /// <summary>
      /// Runs pnuc454 on the same context. Since it returns nothing, this entry point has no
      /// output.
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

      public override void initialize( )
      {
         AV16Now = DateTime.MinValue ;
         GXt_dtime1 = DateTime.MinValue ;
         context.Gx_err = 0;
      }

      private short initialized ;
      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

}
