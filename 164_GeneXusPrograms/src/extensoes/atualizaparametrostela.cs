/*
 * Replaces the ExtParametrosTela text of the ExtensionesSocios rows matching an ExtSeq and a
 * SocSequencial value. execute stores the three inputs, initialize builds the data-store provider,
 * and executePrivate runs the helper's UPDATE. It then marks the table as updated in the smart
 * cache and hands over to cleanup, which commits. executeSubmit runs the same work on a new
 * instance through the thread pool and returns nothing to the caller.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   public class atualizaparametrostela : GXProcedure
   {
      public atualizaparametrostela( )
      {
         // Standalone run: this instance owns its context, so IsMain is true and cleanup closes
         // the connections.
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public atualizaparametrostela( IGxContext context )
      {
         // Called from another program: the caller's context is shared, so cleanup commits but
         // leaves the connections open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      private long AV9ExtSeq ;
      private long AV11SocSequencial ;
      /// <summary>
      /// Not assigned in this class, so it stays false and the helper binds the text instead of
      /// NULL.
      /// </summary>
      private bool n2104ExtParametrosTela ;
      private String AV10ExtParametrosTela ;
      private String A2104ExtParametrosTela ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;

      public void release( )
      {
      }

      public void execute( long aP0_ExtSeq ,
                           long aP1_SocSequencial ,
                           String aP2_ExtParametrosTela )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV11SocSequencial = aP1_SocSequencial;
         this.AV10ExtParametrosTela = aP2_ExtParametrosTela;
         // initialize must come first because it creates pr_default, which executePrivate uses for
         // the update.
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_ExtSeq ,
                                 long aP1_SocSequencial ,
                                 String aP2_ExtParametrosTela )
      {
         atualizaparametrostela objatualizaparametrostela;
         objatualizaparametrostela = new atualizaparametrostela();
         objatualizaparametrostela.AV9ExtSeq = aP0_ExtSeq;
         objatualizaparametrostela.AV11SocSequencial = aP1_SocSequencial;
         objatualizaparametrostela.AV10ExtParametrosTela = aP2_ExtParametrosTela;
         // Copies the caller's context settings into the new instance's own context before it runs
         // on a pool thread.
         objatualizaparametrostela.context.SetSubmitInitialConfig(context);
         objatualizaparametrostela.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), (Object)(objatualizaparametrostela));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((atualizaparametrostela)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            // The failure is written to the event log first, then rethrown on the pool thread.
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P01DF2 */
         pr_default.execute(0, new Object[] {n2104ExtParametrosTela, AV10ExtParametrosTela, AV9ExtSeq, AV11SocSequencial});
         pr_default.close(0);
         // Marks ExtensionesSocios as updated in the smart cache once the statement has run.
         dsDefault.SmartCacheProvider.SetUpdated("ExtensionesSocios") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the update; connections are closed only when this instance owns its context.
         context.CommitDataStores( "extensoes.atualizaparametrostela", pr_default);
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
         A2104ExtParametrosTela = "";
         pr_default = new DataStoreProvider(context, new extensoes.atualizaparametrostela__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
