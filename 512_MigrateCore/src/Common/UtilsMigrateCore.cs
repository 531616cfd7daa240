/*
 * Turns a base64 PDF into a base64 TIFF of its first page only (page index 0), rendered by
 * Spire.Pdf as a metafile at the given horizontal and vertical DPI. Input that isn't valid base64
 * makes Convert.FromBase64String throw FormatException before anything is loaded.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using Spire.Pdf;
using Spire.Pdf.Graphics;

namespace Migrate.Core.Common
{
    public class UtilsMigrateCore
    {
        public string ConvertPdfToImageTiff(string pdfBase64, int dpiX, int dpiY)
        {
            using PdfDocument document = new PdfDocument();
            byte[] bytesBase64 = Convert.FromBase64String(pdfBase64);

            document.LoadFromBytes(bytesBase64);
            using (var image = document.SaveAsImage(0, PdfImageType.Metafile, dpiX, dpiY))
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Tiff);

                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
