/*
 * Sends one JSON document to a search engine index and reports whether indexing succeeded. The
 * public entry points store the index name and JSON text in fields, then ExecutePrivate builds a
 * SdtSearchEngineItem from them and rewrites the "timestamp" key. It asks
 * retornasearchengineprovider for the provider and calls its indexdocument method. Any exception
 * is turned into a false result plus a log entry through plog002, so callers see only the flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class indexaelasticsearch : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and sets IsMain, so cleanup also closes the
      /// database connections this instance opened.
      /// </summary>
      public indexaelasticsearch( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public indexaelasticsearch( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_tabelaElastic ,
                           string aP1_StringJsonEntrada ,
                           out bool aP2_IsValido )
      {
         this.AV9tabelaElastic = aP0_tabelaElastic;
         this.AV13StringJsonEntrada = aP1_StringJsonEntrada;
         // The flag starts false, so it stays false unless indexdocument returns true.
         this.AV10IsValido = false ;
         initialize();
         ExecutePrivate();
         aP2_IsValido=this.AV10IsValido;
      }

      public bool executeUdp( string aP0_tabelaElastic ,
                              string aP1_StringJsonEntrada )
      {
         // The out value lands in the otherwise unused field aP2_IsValido; the result is returned
         // from AV10IsValido instead.
         execute(aP0_tabelaElastic, aP1_StringJsonEntrada, out aP2_IsValido);
         return AV10IsValido ;
      }

      public void executeSubmit( string aP0_tabelaElastic ,
                                 string aP1_StringJsonEntrada ,
                                 out bool aP2_IsValido )
      {
         this.AV9tabelaElastic = aP0_tabelaElastic;
         this.AV13StringJsonEntrada = aP1_StringJsonEntrada;
         this.AV10IsValido = false ;
         SubmitImpl();
         aP2_IsValido=this.AV10IsValido;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV11SearchEngineItem = new SdtSearchEngineItem(context);
            AV11SearchEngineItem.gxTpr_Index = AV9tabelaElastic;
            // Plain text replacement on every occurrence, nested keys included: {"timestamp":"x"}
            // becomes {"@timestamp":"x"} after trimming surrounding spaces.
            AV11SearchEngineItem.gxTpr_Jsonobject = StringUtil.StringReplace( StringUtil.Trim( AV13StringJsonEntrada), "\"timestamp\":", "\"@timestamp\":");
            GXt_SdtISearchEngineProvider1 = AV12ISearchEngineProvider;
            // The provider comes back through the out parameter, so the value copied into
            // GXt_SdtISearchEngineProvider1 just before is overwritten.
            new retornasearchengineprovider(context ).execute( out  GXt_SdtISearchEngineProvider1) ;
            AV12ISearchEngineProvider = GXt_SdtISearchEngineProvider1;
            AV10IsValido = AV12ISearchEngineProvider.indexdocument(AV11SearchEngineItem);
         }
         catch ( Exception e )
         {
            // The full exception text, stack included, goes into the log message after the index
            // name and a line break.
            AV8Excecao = e.ToString();
            AV10IsValido = false;
            new plog002(context ).execute( "", 53, 999, "Erro ao inserir log no ElasticSearch. Index: " + AV9tabelaElastic + StringUtil.NewLine( ) + AV8Excecao, AV14Pgmname, 1) ;
         }
         // Runs after both the success and the exception paths.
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
         AV11SearchEngineItem = new SdtSearchEngineItem(context);
         AV12ISearchEngineProvider = new SdtISearchEngineProvider(context);
         GXt_SdtISearchEngineProvider1 = new SdtISearchEngineProvider(context);
         AV8Excecao = "";
         AV14Pgmname = "";
         // Program name passed to plog002 so log entries identify this procedure.
         AV14Pgmname = "IndexaElasticSearch";
         /* GeneXus formulas. */
         AV14Pgmname = "IndexaElasticSearch";
      }

      private bool AV10IsValido ;
      private string AV13StringJsonEntrada ;
      private string AV9tabelaElastic ;
      private string AV8Excecao ;
      private string AV14Pgmname ;
      private SdtSearchEngineItem AV11SearchEngineItem ;
      private SdtISearchEngineProvider AV12ISearchEngineProvider ;
      private SdtISearchEngineProvider GXt_SdtISearchEngineProvider1 ;
      private bool aP2_IsValido ;
   }

}
