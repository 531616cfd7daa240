/*
 * Runs gxep_remove on a pnuc197 instance that receives this procedure's context, then cleans up;
 * it takes no parameters and returns nothing.
 */
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pnuc198 : GXProcedure
   {
      public pnuc198( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc198( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Goes through SubmitImpl without calling initialize here; initialize is empty in any case.
      /// </summary>
      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Passes this procedure's context to pnuc197 so that the removal works within the same
         // context.
         new pnuc197(context ).gxep_remove();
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
      }

   }

}
