/*
 * Builds a search engine provider object from two application settings and returns it through an
 * out parameter. execute runs initialize, the work and then cleanup, in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The search engine that the log entries are indexed in (indexaelasticsearch): the provider of
   /// Migrate.Core for the cloud deployment and API key of the program's settings
   /// (ElasticCloudId, ElasticApiKey in web.config).
   /// </summary>
   public class retornasearchengineprovider : GXProcedure
   {
      /// <summary>
      /// When run on its own, the procedure owns a new context, so IsMain makes cleanup close that
      /// context's connections.
      /// </summary>
      public retornasearchengineprovider( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// When called from another program, it shares that program's context and leaves its
      /// connections open at cleanup.
      /// </summary>
      public retornasearchengineprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtISearchEngineProvider aP0_ISearchEngineProvider )
      {
         this.AV8ISearchEngineProvider = new SdtISearchEngineProvider(context) ;
         initialize();
         ExecutePrivate();
         // The out value is read after ExecutePrivate, which has already run cleanup.
         aP0_ISearchEngineProvider=this.AV8ISearchEngineProvider;
      }

      protected override void ExecutePrivate( )
      {
         // A missing setting reaches the controller as null, because AppSettings returns null for
         // an absent key.
         AV8ISearchEngineProvider.ExternalInstance = new Migrate.Core.SearchEngine.SearchEngineController().Provider(System.Configuration.ConfigurationManager.AppSettings["ElasticCloudId"], System.Configuration.ConfigurationManager.AppSettings["ElasticApiKey"]);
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
         AV8ISearchEngineProvider = new SdtISearchEngineProvider(context);
      }

      private SdtISearchEngineProvider AV8ISearchEngineProvider ;
   }

}
