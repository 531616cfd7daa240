/*
 * Replaces the sender value kept inside the JSON parameter text of one entity record, which is
 * picked by a sequence number and an entity key. The first cursor reads the record's parameter
 * column and parses it into a structured parameter object, and the sender field is then
 * overwritten with the given value. A second cursor re-selects the same key, and a third statement
 * writes the re-serialized JSON back to that row. cleanup commits the default data store. execute
 * calls initialize before ExecutePrivate because the fetch buffers and the provider are created
 * there.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.Storage;
using System;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.extensoes
{
   public class atualizaremetenteentidade : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point. It creates its own context and loads the data stores, and it sets
      /// IsMain so that cleanup also closes the connections it opened.
      /// </summary>
      public atualizaremetenteentidade( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public atualizaremetenteentidade( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the key and the new sender in fields, builds the buffers and provider in
      /// initialize, then runs the update in the same call.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           string aP1_ExtEntChave ,
                           string aP2_Remetente )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV8ExtEntChave = aP1_ExtEntChave;
         this.AV10Remetente = aP2_Remetente;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Takes the same inputs as execute but hands the run to SubmitImpl instead of calling
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 string aP1_ExtEntChave ,
                                 string aP2_Remetente )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV8ExtEntChave = aP1_ExtEntChave;
         this.AV10Remetente = aP2_Remetente;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01E62 */
         pr_default.execute(0, new Object[] {AV9ExtSeq, AV8ExtEntChave});
         // Status 101 means no row was found. The body breaks after the first row, so only the
         // first matching record's JSON is parsed. If nothing matches, the object keeps its empty
         // state from initialize and only the sender is set below.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2050ExtEntChave = P01E62_A2050ExtEntChave[0];
            A2026ExtSeq = P01E62_A2026ExtSeq[0];
            A2052ExtEntParametros = P01E62_A2052ExtEntParametros[0];
            n2052ExtEntParametros = P01E62_n2052ExtEntParametros[0];
            AV12SDTParametrosDorraViaMailPopUp.FromJSonString(A2052ExtEntParametros, null);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Set after the read cursor is closed, so the new sender overrides whatever sender the
         // stored JSON held.
         AV12SDTParametrosDorraViaMailPopUp.gxTpr_Remetente = AV10Remetente;
         /* Using cursor P01E63 */
         pr_default.execute(1, new Object[] {AV9ExtSeq, AV8ExtEntChave});
         // Re-selects the same key for the write. If no row exists, nothing is written and the new
         // sender is not stored.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2050ExtEntChave = P01E63_A2050ExtEntChave[0];
            A2026ExtSeq = P01E63_A2026ExtSeq[0];
            A2052ExtEntParametros = P01E63_A2052ExtEntParametros[0];
            n2052ExtEntParametros = P01E63_n2052ExtEntParametros[0];
            // The whole object is serialized back, so every field parsed earlier is written
            // unchanged apart from the sender. Clearing the null flag stores the column as
            // non-null.
            A2052ExtEntParametros = AV12SDTParametrosDorraViaMailPopUp.ToJSonString(false, true);
            n2052ExtEntParametros = false;
            /* Using cursor P01E64 */
            pr_default.execute(2, new Object[] {n2052ExtEntParametros, A2052ExtEntParametros, A2026ExtSeq, A2050ExtEntChave});
            pr_default.close(2);
            // Marks the named table as changed in the smart cache, so cached reads of it are not
            // served stale after this write.
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones") ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Commits under this procedure's name before closing cursors, so the update is kept.
      /// Connections are closed only for a stand-alone run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "extensoes.atualizaremetenteentidade",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each one-element array is a fetch buffer that a cursor writes into. The provider's list
      /// maps cursor indexes 0 and 1 to these buffers, and the last two entries are empty.
      /// </summary>
      public override void initialize( )
      {
         P01E62_A2050ExtEntChave = new string[] {""} ;
         P01E62_A2026ExtSeq = new long[1] ;
         P01E62_A2052ExtEntParametros = new string[] {""} ;
         P01E62_n2052ExtEntParametros = new bool[] {false} ;
         A2050ExtEntChave = "";
         A2052ExtEntParametros = "";
         AV12SDTParametrosDorraViaMailPopUp = new SdtSDTParametrosDorraViaMailPopUp(context);
         P01E63_A2050ExtEntChave = new string[] {""} ;
         P01E63_A2026ExtSeq = new long[1] ;
         P01E63_A2052ExtEntParametros = new string[] {""} ;
         P01E63_n2052ExtEntParametros = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new atualizaremetenteentidade__default(),
            new Object[][] {
                new Object[] {
               P01E62_A2050ExtEntChave, P01E62_A2026ExtSeq, P01E62_A2052ExtEntParametros, P01E62_n2052ExtEntParametros
               }
               , new Object[] {
               P01E63_A2050ExtEntChave, P01E63_A2026ExtSeq, P01E63_A2052ExtEntParametros, P01E63_n2052ExtEntParametros
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private long AV9ExtSeq ;
      private long A2026ExtSeq ;
      private string A2050ExtEntChave ;
      private bool n2052ExtEntParametros ;
      private string A2052ExtEntParametros ;
      private string AV8ExtEntChave ;
      private string AV10Remetente ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01E62_A2050ExtEntChave ;
      private long[] P01E62_A2026ExtSeq ;
      private string[] P01E62_A2052ExtEntParametros ;
      private bool[] P01E62_n2052ExtEntParametros ;
      private string[] P01E63_A2050ExtEntChave ;
      private long[] P01E63_A2026ExtSeq ;
      private string[] P01E63_A2052ExtEntParametros ;
      private bool[] P01E63_n2052ExtEntParametros ;
      private SdtSDTParametrosDorraViaMailPopUp AV12SDTParametrosDorraViaMailPopUp ;
   }

}
