namespace Migrate.Core.OCR.Vision
{
    using Google.Cloud.Vision.V1;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    /// <summary>
    /// OCR visão para imagens
    /// </summary>
    internal sealed class VisionImageText : IOCRText
    {
        private readonly ImageAnnotatorClient _client;

        public VisionImageText(ImageAnnotatorClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Throws FormatException when the input is not valid base64.
        /// </summary>
        public string FromBase64(string base64)
        {
            return FromBytes(Convert.FromBase64String(base64));
        }

        public string FromBytes(byte[] bytes)
        {
            return GetText(Image.FromBytes(bytes));
        }

        public string FromFile(string path)
        {
            return GetText(Image.FromFile(path));
        }

        public string FromStream(Stream stream)
        {
            return GetText(Image.FromStream(stream));
        }

        /// <summary>
        /// The first annotation from DetectText holds the whole detected text; later ones are
        /// single words. An image with no text leaves the list empty and gives empty text.
        /// </summary>
        private string GetText(Image image)
        {
            return _client.DetectText(image).FirstOrDefault()?.Description ?? string.Empty;
        }
    }
}
