/*
 * Offers two entry points besides an empty execute, and both call their helper with this
 * procedure's context. gxep_get returns the DateTime produced by pnuc453. gxep_remove runs
 * pnuc454. ExecutePrivate only runs cleanup, so execute does nothing beyond initialize and
 * cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;

   public class pnuc197 : GeneXus.Procedure.GXProcedure {
      public pnuc197( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc197( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      /// <summary>
      /// Only runs cleanup; each entry point does its own work before calling this.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Entry point used by pnuc140 to obtain the date-time; the result comes from pnuc453.
      /// </summary>
      public void gxep_get( out DateTime aP0_Now )
      {
         this.AV16Now = DateTime.MinValue ;
         initialize();
         /* GeneXus formulas. */
         GXt_dtime1 = AV16Now;
         // pnuc453 receives this context; its result is written into GXt_dtime1 and then copied to
         // AV16Now.
         new pnuc453(context ).execute( out  GXt_dtime1) ;
         AV16Now = GXt_dtime1;
         ExecutePrivate();
         aP0_Now=this.AV16Now;
         cleanup();
      }

      /// <summary>
      /// Runs pnuc454 on this context and returns nothing.
      /// </summary>
      public void gxep_remove( )
      {
         initialize();
         /* GeneXus formulas. */
         new pnuc454(context ).execute() ;
         ExecutePrivate();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV16Now = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
      }

      private DateTime AV16Now ;
      private DateTime GXt_dtime1 ;
   }

}
