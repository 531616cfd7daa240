using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The step that the CAE's save (302's pcae013, hcae007's Guardar) and its range edit (075's
   /// pcae009) take with the CAE's sequence after pnuc245 has recorded the change. It stands in no
   /// part, and nothing shows what it does with the sequence (it takes no other value and hands
   /// nothing back), so it fails, naming itself: the save stops there and its changes are not
   /// committed.
   /// </summary>
   public class pnuc248 : GXProcedure
   {
      public pnuc248( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc248( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_CAESeq )
      {
         this.AV8CAESeq = aP0_CAESeq;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
         throw new InvalidOperationException( "pnuc248: the step after the change of CAE " + StringUtil.LTrimStr( (decimal)(AV8CAESeq), 10, 0) + " can't be run (the procedure stands in no part)");
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private long AV8CAESeq ;
   }

}
