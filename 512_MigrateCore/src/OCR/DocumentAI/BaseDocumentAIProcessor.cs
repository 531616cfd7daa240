/*
 * Shared base for Document AI readers. Derived classes pass raw bytes and a MIME type to
 * ProcessDocument, which sends them in one synchronous call to the processor named at
 * construction. It returns the entities found together with the elapsed time.
 */
namespace Migrate.Core.OCR.DocumentAI
{
    using Google.Cloud.DocumentAI.V1;
    using Google.Protobuf;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    internal abstract class BaseDocumentAIProcessor
    {
        private readonly DocumentProcessorServiceClient _client;
        private readonly string _processorName;

        public BaseDocumentAIProcessor(DocumentProcessorServiceClient client, string processorName)
        {
            _client = client;
            _processorName = processorName;
        }

        /// <summary>
        /// The stopwatch spans building the request, the remote call and the entity conversion, so
        /// ElapsedTime in milliseconds includes network latency.
        /// </summary>
        protected DocumentAIObject ProcessDocument(byte[] bytes, string mimeType)
        {
            var stopwatch = new Stopwatch();

            stopwatch.Start();

            IList<DocumentAIEntity> entities = GetDocumentEntities(bytes, mimeType);

            stopwatch.Stop();

            return new DocumentAIObject()
            {
                ElapsedTime = stopwatch.ElapsedMilliseconds,
                Entities = entities
            };
        }

        private IList<DocumentAIEntity> GetDocumentEntities(byte[] bytes, string mimeType)
        {
            var document = NewDocument(bytes, mimeType);
            var request = NewProcessRequest(document);
            var response = _client.ProcessDocument(request);

            var entities = new List<DocumentAIEntity>();
            // Each protobuf entity becomes a DocumentAIEntity through its implicit conversion
            // operator, which also converts nested properties.
            foreach (var entity in response.Document.Entities)
                entities.Add(entity);

            return entities;
        }


        private RawDocument NewDocument(byte[] bytes, string mimeType)
        {
            // ByteString.CopyFrom copies the array, so later changes to the caller's bytes do not
            // affect the request.
            return new RawDocument()
            {
                Content = ByteString.CopyFrom(bytes),
                MimeType = mimeType
            };
        }

        private ProcessRequest NewProcessRequest(RawDocument document)
        {
            return new ProcessRequest()
            {
                RawDocument = document,
                Name = _processorName
            };
        }
    }
}
