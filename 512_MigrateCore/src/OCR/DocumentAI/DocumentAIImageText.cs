/*
 * Document AI reader for images. Every entry point reduces its input to a byte array. The bytes
 * are decoded, stamped with 300 dpi and re-encoded as JPEG before being sent, and the result comes
 * back as JSON of a DocumentAIObject with entities and elapsed time.
 */
namespace Migrate.Core.OCR.DocumentAI
{
    using Google.Cloud.DocumentAI.V1;
    using Newtonsoft.Json;
    using global::System;
    using global::System.Drawing;
    using global::System.Drawing.Imaging;
    using global::System.IO;

    /// <summary>
    /// OCR DocumenAI para imagens
    /// </summary>
    internal sealed class DocumentAIImageText : BaseDocumentAIProcessor, IOCRText
    {
        public DocumentAIImageText(DocumentProcessorServiceClient client, string processorName) : base(client, processorName)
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
            // A MemoryStream is used as is, and ToArray takes its entire contents regardless of
            // Position. Any other stream is copied from its current position to the end.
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
            var tiffStream = ConvertToTiff(bytes);
            var memoryStream = tiffStream as MemoryStream;
            var newBytes = memoryStream.ToArray();

            return JsonConvert.SerializeObject(ProcessDocument(newBytes, "image/jpeg"));
        }

        /// <summary>
        /// Decodes through System.Drawing, so the input must be a format it can read. SetResolution
        /// changes only the dpi metadata, not the pixel size. The returned stream is rewound to
        /// position 0 and left open for the caller.
        /// </summary>
        private Stream ConvertToTiff(byte[] bytes)
        {
            using (var originalStream = new MemoryStream(bytes))
            {
                var originalImg = Image.FromStream(originalStream);
                var originalBmp = (Bitmap)originalImg;

                originalBmp.SetResolution(300.0F, 300.0F);

                Stream newStream = new MemoryStream();
                originalBmp.Save(newStream, ImageFormat.Jpeg);

                newStream.Position = 0;

                return newStream;
            }
        }
    }
}
