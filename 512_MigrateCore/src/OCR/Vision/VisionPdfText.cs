/*
 * Vision OCR reader for PDFs. Each entry point reduces its input to bytes and sends them in a
 * single file annotation request for full document text detection. The per-page results are then
 * flattened into one string, where each page's text is followed by an end marker carrying its page
 * number.
 */
namespace Migrate.Core.OCR.Vision
{
    using Google.Cloud.Vision.V1;
    using Google.Protobuf;
    using global::System;
    using global::System.IO;

    /// <summary>
    /// OCR visão para pdfs
    /// </summary>
    internal sealed class VisionPdfText : IOCRText
    {
        private readonly ImageAnnotatorClient _client;

        public VisionPdfText(ImageAnnotatorClient client)
        {
            _client = client;
        }

        public string FromBase64(string base64)
        {
            var bytes = Convert.FromBase64String(base64);
            return GetText(bytes);
        }

        public string FromBytes(byte[] bytes)
        {
            return GetText(bytes);
        }

        public string FromFile(string path)
        {
            var bytes = File.ReadAllBytes(path);
            return GetText(bytes);
        }

        public string FromStream(Stream stream)
        {
            // A stream that is not a MemoryStream is first copied into one.
            var memoryStream = stream as MemoryStream;
            if (memoryStream == null)
            {
                memoryStream = new MemoryStream();
                stream.CopyTo(memoryStream);
            }
            return GetText(memoryStream.ToArray());
        }

        private string GetText(byte[] bytes)
        {
            // The bytes are copied into a ByteString and labelled as PDF, whichever entry point
            // supplied them.
            ByteString tiffContent = ByteString.CopyFrom(bytes);

            InputConfig inputConfig = new InputConfig()
            {
                Content = tiffContent,
                MimeType = "application/pdf"
            };

            // Set the type of Annotation you want to perform on the file
            Feature feature = new Feature()
            {
                Type = Feature.Types.Type.DocumentTextDetection
            };

            var request = new AnnotateFileRequest()
            {
                InputConfig = inputConfig,
                Features = { feature }
            };

            var requests = new BatchAnnotateFilesRequest();
            requests.Requests.Add(request);

            var response = _client.BatchAnnotateFiles(requests);

            // Example: pages 1 and 2 reading "A\n" and "B\n" give
            // "A\n====END#1====\nB\n====END#2====\n". A page without a text annotation contributes
            // only its marker, and an empty response list leaves the result empty.
            string pagesText = "";

            if (response.Responses.Count > 0)
            {
                // Only the first file response is read, matching the single request added to the
                // batch; its inner responses are one per page.
                foreach (var result in response.Responses[0].Responses)
                {
                    var page = result.Context.PageNumber;
                    var text = result.FullTextAnnotation?.Text ?? "";
                    pagesText += String.Format("{0}====END#{1}====\n", text, page);
                }
            }

            return pagesText;
        }
    }
}
