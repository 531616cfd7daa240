using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Clears a user's preferences (TNUC002Preferencias: the kept companies and branches, among
   /// them). No part holds it; written from its callers, the user pages pelnora098 and pelnora035,
   /// which call it when a user leaves type "N", goes from "A" to "P" or changes partner key, and
   /// then mark the preferences as cleared (isLimpaPreferencias) and skip their save through
   /// pnuc179; the statement is pweb002's P00EQ13, which clears them so.
   /// </summary>
   public class pnuc396 : GXProcedure
   {
      public pnuc396( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc396( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_UsrCodigo )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         initialize();
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         /* Optimized DELETE. */
         /* Using cursor P01EV2 */
         pr_default.execute(0, new Object[] {AV8UsrCodigo});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
         /* End optimized DELETE. */
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("pnuc396",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new pnuc396__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private long AV8UsrCodigo ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
   }

}
