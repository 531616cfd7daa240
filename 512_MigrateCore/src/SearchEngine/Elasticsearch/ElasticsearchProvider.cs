/*
 * Indexes one JSON document into the named Elasticsearch index through the low-level client. The
 * string is sent unchanged as the body, and success is reported through the response's IsValid
 * flag.
 */
namespace Migrate.Core.SearchEngine.Elasticsearch
{
    using Elastic = global::Elasticsearch.Net;

    internal class ElasticsearchProvider : ISearchEngineProvider
    {
        private readonly Elastic.IElasticLowLevelClient _client;

        public ElasticsearchProvider(Elastic.IElasticLowLevelClient client)
        {
            _client = client;
        }

        public bool IndexDocument(SearchEngineItem item)
        {
            var response = _client.Index<Nest.IndexResponse>(item.Index, Elastic.PostData.String(item.JsonObject), null);
            return response.IsValid;
        }
    }
}
