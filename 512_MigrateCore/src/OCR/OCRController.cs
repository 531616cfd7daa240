/*
 * Creates OCR providers for Document AI or Vision and registers each under a caller-chosen integer
 * id. The dictionary is static, so every OCRController instance sees the same registrations. A
 * provider must be created with one of the New methods before GetProviderById can return it.
 */
namespace Migrate.Core.OCR
{
    using Google.Cloud.DocumentAI.V1;
    using Google.Cloud.Vision.V1;
    using Migrate.Core.Common;
    using Migrate.Core.OCR.DocumentAI;
    using Migrate.Core.OCR.Vision;
    using Migrate.Core.Properties;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    /// <summary>
    /// OCR
    /// </summary>
    public sealed class OCRController
    {
        private static readonly IDictionary<int, Lazy<IOCRProvider>> Providers =
            new Dictionary<int, Lazy<IOCRProvider>>();

        public IOCRProvider GetProviderById(int id)
        {
            // An unknown id throws a plain Exception naming the id; this includes any id asked for
            // before its registration.
            if (!Providers.ContainsKey(id))
                throw new Exception(string.Format(
                    "Provider ID doesn't exists. ID: {0}.",
                    id));

            return Providers[id].Value;
        }

        public IOCRProvider NewDocumentAIProvider(int id, string processorName)
        {
            var webConfig = new WebConfig();
            var jsonPath = webConfig.GetString(Resources.DocumentAIJsonKeyPath);
            // When a credentials file path is configured, the client is built from it. An empty or
            // null setting falls back to the library's default credential lookup through Create.
            var clientBuilder = (!string.IsNullOrEmpty(jsonPath)) ?
                new DocumentProcessorServiceClientBuilder { CredentialsPath = jsonPath } :
                null;
            var client = (clientBuilder is null) ?
                DocumentProcessorServiceClient.Create() :
                clientBuilder.Build();
            var provider = new DocumentAIProvider(client, processorName);

            // Registering an id that already exists replaces the earlier provider. The Lazy only
            // wraps the instance already built, so Value returns it without further work.
            Providers[id] = new Lazy<IOCRProvider>(() => {
                return provider;
            });

            return provider;
        }

        public IOCRProvider NewVisionProvider(int id)
        {
            var webConfig = new WebConfig();
            var jsonPath = webConfig.GetString(Resources.VisionJsonKeyPath);
            var clientBuilder = (!string.IsNullOrEmpty(jsonPath)) ?
                new ImageAnnotatorClientBuilder { CredentialsPath = jsonPath } :
                null;
            var client = (clientBuilder is null) ?
                ImageAnnotatorClient.Create() :
                clientBuilder.Build();
            var provider = new VisionProvider(client);

            Providers[id] = new Lazy<IOCRProvider>(() => {
                return provider;
            });

            return provider;
        }
    }
}
