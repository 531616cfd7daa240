using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The access key of a new emission point, which the PDE business component (tnuc026_bc) asks
   /// for from the new point's code before it inserts the point. It stands in no part and how the
   /// key is made from the code can't be worked out, so no key is made: the call fails and the
   /// insert of a new point with it. Updating an existing point does not call it.
   /// </summary>
   public class pnuc127 : GXProcedure
   {
      public pnuc127( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc127( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_PdeCodigo ,
                           out string aP1_PdeChvAcesso )
      {
         this.AV8PdeCodigo = aP0_PdeCodigo;
         ExecutePrivate();
         aP1_PdeChvAcesso = "";
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
         throw new InvalidOperationException( "pnuc127: the access key of emission point " + StringUtil.LTrimStr( (decimal)(AV8PdeCodigo), 10, 0) + " can't be made (the procedure stands in no part)");
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private long AV8PdeCodigo ;
   }

}
