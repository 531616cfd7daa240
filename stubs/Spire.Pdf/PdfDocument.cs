// Stand-in for Spire.Pdf (not served here): only the members Migrate.Core calls. A page is rendered
// by the served package PDFtoImage (PDFium through SkiaSharp) and handed back as a System.Drawing image.
using System.Drawing;
using System.IO;
using PDFtoImage;
using SkiaSharp;
using Spire.Pdf.Graphics;

namespace Spire.Pdf
{
    public class PdfDocument : System.IDisposable
    {
        private byte[] _bytes;

        public void LoadFromBytes(byte[] bytes) => _bytes = bytes;

        public void Dispose() => _bytes = null;

        /// <summary>
        /// Renders the page (0-based) at the given resolution; a PDF point is 1/72 inch. The image
        /// type is not told apart: the page always comes back as a bitmap.
        /// </summary>
        public Image SaveAsImage(int pageIndex, PdfImageType type, int dpiX, int dpiY)
        {
            var size = Conversion.GetPageSize(_bytes, pageIndex);
            var options = new RenderOptions(Width: (int)(size.Width * dpiX / 72), Height: (int)(size.Height * dpiY / 72), WithAspectRatio: false);

            using (var page = Conversion.ToImage(_bytes, page: pageIndex, options: options))
            using (var png = page.Encode(SKEncodedImageFormat.Png, 100))
            {
                var image = new Bitmap(new MemoryStream(png.ToArray()));
                image.SetResolution(dpiX, dpiY);
                return image;
            }
        }
    }
}

namespace Spire.Pdf.Graphics
{
    public enum PdfImageType
    {
        Bitmap,
        Metafile
    }
}
