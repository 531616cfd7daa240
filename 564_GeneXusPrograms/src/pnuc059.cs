using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// The step that the company pages run after each save of a company's data: pelnora069 with the
   /// RUT (code 0), pelnora030 with the branch code (no RUT), whether the save succeeded or not. No
   /// part holds it under any name, and nothing shows its work: it has no result, its callers use
   /// nothing of it and no comment or sibling tells what it does. So it fails visibly, naming what
   /// is missing; pelnora069 has committed its save before it.
   /// </summary>
   public class pnuc059 : GXProcedure
   {
      public pnuc059( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc059( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9EmpRuc = aP1_EmpRuc;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         throw new NotImplementedException( "pnuc059 (the step after a company's save, for code " + AV8EmpCodigo + " / RUT " + AV9EmpRuc.Trim() + ") stands in no part and its work can't be worked out");
      }

      private long AV8EmpCodigo ;
      private string AV9EmpRuc ;
   }

}
