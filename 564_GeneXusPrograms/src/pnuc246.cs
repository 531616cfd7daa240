using System ;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Called by pelnora026's step routine (S132) with the RUT and the company's code once a company
   /// is known. It stands in no part and nothing shows its work (no result, no use of one, no
   /// comment or sibling that tells it), so it fails naming itself.
   /// </summary>
   public class pnuc246 : GXProcedure
   {
      public pnuc246( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         throw new InvalidOperationException( "pnuc246 stands in no part and its work can't be worked out (called by pelnora026 for the RUT's company)");
      }

      public override void initialize( )
      {
      }
   }

}
