/*
 * Exposes the Vision image and PDF readers. Both are created once in the constructor around the
 * same client, so each property access returns the same instance.
 */
namespace Migrate.Core.OCR.Vision
{
    using Google.Cloud.Vision.V1;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    internal sealed class VisionProvider : IOCRProvider
    {
        private readonly IOCRText _ImageText;
        private readonly IOCRText _PdfText;

        public VisionProvider(ImageAnnotatorClient client)
        {
            _ImageText = new VisionImageText(client);
            _PdfText = new VisionPdfText(client);
        }

        public IOCRText ImageText => _ImageText;

        public IOCRText PdfText => _PdfText;
    }
}
