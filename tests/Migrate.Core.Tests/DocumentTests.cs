using Migrate.Core.Common;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using Xunit;

namespace Migrate.Core.Tests
{
    public class DocumentTests
    {
        /// <summary>A one-page PDF of 200 x 100 points with a line of text.</summary>
        private static byte[] Pdf()
        {
            var content = "BT /F1 24 Tf 20 40 Td (Hello PDF) Tj ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 100] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                $"<< /Length {content.Length} >>\nstream\n{content}\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var xref = new StringBuilder($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            for (var i = 0; i < objects.Length; i++)
            {
                xref.Append($"{pdf.Length:D10} 00000 n \n");
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var start = pdf.Length;
            pdf.Append(xref).Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{start}\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        [Fact]
        public void PdfFirstPageBecomesTiffAtTheGivenDpi()
        {
            var tiff = Convert.FromBase64String(new UtilsMigrateCore().ConvertPdfToImageTiff(Convert.ToBase64String(Pdf()), 144, 72));

            Assert.Equal("II*\0", Encoding.ASCII.GetString(tiff, 0, 4));
            using (var image = new Bitmap(new MemoryStream(tiff)))
            {
                Assert.Equal(400, image.Width);
                Assert.Equal(100, image.Height);
                var dark = 0;
                for (var x = 0; x < image.Width; x++)
                    for (var y = 0; y < image.Height; y++)
                        if (image.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                Assert.InRange(dark, 100, 20000);
            }
        }
    }
}
