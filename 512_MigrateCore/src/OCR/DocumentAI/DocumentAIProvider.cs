/*
 * Exposes the Document AI image and PDF readers. Each property access builds a new reader, and all
 * of them share the one client and processor name passed in.
 */
namespace Migrate.Core.OCR.DocumentAI
{
    using Google.Cloud.DocumentAI.V1;
    using Google.Cloud.Vision.V1;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    internal class DocumentAIProvider : IOCRProvider
    {
        private readonly DocumentProcessorServiceClient _client;
        private readonly string _processorName;

        public DocumentAIProvider(DocumentProcessorServiceClient client, string processorName)
        {
            _client = client;
            _processorName = processorName;
        }

        public IOCRText ImageText => new DocumentAIImageText(_client, _processorName);

        public IOCRText PdfText => new DocumentAIPdfText(_client, _processorName);
    }
}
