using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The partner key (TNUC035.SocClaveSocio) of a new partner, which the partner registration
   /// (pnuc731) and the partner page (pelnora126, on insert) ask for from the partner's RUC before the
   /// white-label key is derived from it (pnuc660). It stands in no part and how the key is made from
   /// the RUC can't be worked out: it is the key that the partner's requests are checked against, so
   /// no key is made: the call fails, and the registration with it.
   /// </summary>
   public class pnuc656 : GXProcedure
   {
      public pnuc656( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc656( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_SocRUC ,
                           out string aP1_SocClaveSocio )
      {
         this.AV8SocRUC = aP0_SocRUC;
         ExecutePrivate();
         aP1_SocClaveSocio = "";
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
         throw new InvalidOperationException( "pnuc656: the partner key of RUC " + StringUtil.Trim( AV8SocRUC) + " can't be made (the procedure stands in no part)");
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private string AV8SocRUC ;
   }

}
