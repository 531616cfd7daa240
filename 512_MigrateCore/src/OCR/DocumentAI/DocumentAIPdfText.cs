/*
 * Document AI reader for PDFs. The four entry points differ only in how they obtain the bytes,
 * which are sent unchanged with the application/pdf MIME type. The entities and elapsed time come
 * back serialized as a JSON string.
 */
namespace Migrate.Core.OCR.DocumentAI
{
    using Google.Cloud.DocumentAI.V1;
    using Google.Protobuf;
    using Newtonsoft.Json;
    using global::System;
    using global::System.Diagnostics;
    using global::System.IO;

    /// <summary>
    /// OCR dos pdfs
    /// </summary>
    internal class DocumentAIPdfText : BaseDocumentAIProcessor, IOCRText
    {
        public DocumentAIPdfText(DocumentProcessorServiceClient client, string processorName) : base(client, processorName)
        {
        }

        public string FromBase64(string base64)
        {
            var bytes = Convert.FromBase64String(base64);
            return GetDocumentAIAsJsonString(bytes);
        }

        public string FromBytes(byte[] bytes)
        {
            return GetDocumentAIAsJsonString(bytes);
        }

        public string FromFile(string path)
        {
            var bytes = File.ReadAllBytes(path);
            return GetDocumentAIAsJsonString(bytes);
        }

        public string FromStream(Stream stream)
        {
            // A MemoryStream contributes all its contents regardless of Position; other streams
            // are read from their current position to the end.
            var memoryStream = stream as MemoryStream;
            if (memoryStream == null)
            {
                memoryStream = new MemoryStream();
                stream.CopyTo(memoryStream);
            }
            return GetDocumentAIAsJsonString(memoryStream.ToArray());
        }

        private string GetDocumentAIAsJsonString(byte[] bytes)
        {
            return JsonConvert.SerializeObject(ProcessDocument(bytes, "application/pdf"));
        }
    }
}
