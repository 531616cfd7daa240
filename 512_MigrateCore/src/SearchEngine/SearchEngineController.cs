/*
 * Hands out one process-wide Elasticsearch provider, built lazily from a cloud id and an API key.
 * Also defines the item type that carries an index name and a JSON document.
 */
namespace Migrate.Core.SearchEngine
{
    using Migrate.Core.SearchEngine.Elasticsearch;
    using global::System;
    using SearchEngines = Migrate.Core.SearchEngine;
    using Elastic = global::Elasticsearch.Net;
    using Nest;

    public class SearchEngineController
    {
        private static string CloudId;
        private static string ApiKey;

        private static readonly Lazy<SearchEngines.ISearchEngineProvider> LazyProvider =
            new Lazy<SearchEngines.ISearchEngineProvider>(() => { return CreateProvider(); });

        private static SearchEngines.ISearchEngineProvider CreateProvider()
        {
            var credentials = new Elastic.ApiKeyAuthenticationCredentials(ApiKey);

            return new ElasticsearchProvider(
                new Elastic.ElasticLowLevelClient(new ConnectionSettings(CloudId, credentials))
            );
        }

        /// <summary>
        /// The first non-null cloudId and apiKey are kept in static fields, and later values are
        /// ignored. The provider is built on the first call, and that same instance is returned
        /// afterwards.
        /// </summary>
        public ISearchEngineProvider Provider(string cloudId, string apiKey)
        {
            CloudId = (CloudId is null) ? cloudId : CloudId;
            ApiKey = (ApiKey is null) ? apiKey : ApiKey;
            return LazyProvider.Value;
        }
    }

    public class SearchEngineItem
    {
        public string Index { get; set; }
        public string JsonObject { get; set; }
    }
}
