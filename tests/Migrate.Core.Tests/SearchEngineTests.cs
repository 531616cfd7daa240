using Migrate.Core.SearchEngine;
using System;
using System.Text;
using Xunit;

namespace Migrate.Core.Tests
{
    public class SearchEngineTests
    {
        /// <summary>
        /// The provider talks to Elastic Cloud by cloud id only (https on the id's host); no such
        /// server can be had here, so this checks that a failed indexing reports false.
        /// </summary>
        [Fact]
        public void IndexingReportsFailureWhenTheClusterCannotBeReached()
        {
            // The id's cluster address is https://{es}.{host}: here https://127.0.0.1:1, where nothing listens.
            var cloudId = "tests:" + Convert.ToBase64String(Encoding.UTF8.GetBytes("0.0.1:1$127$kibana"));
            var provider = new SearchEngineController().Provider(cloudId, "a2V5");

            Assert.False(provider.IndexDocument(new SearchEngineItem { Index = "invoices", JsonObject = "{\"id\":1}" }));
        }
    }
}
