/*
 * Checks the spreadsheet, QR code and image helpers by producing real output and reading it back.
 * The sheet is reopened with ClosedXML, QR codes are decoded from the JPEG they were drawn into,
 * and images are measured after each change.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ClosedXML.Excel;
using Migrate.Library.GeneXus;
using Migrate.Library.GeneXus.Planilhas;
using Migrate.Library.GeneXus.QRCode;
using Xunit;

public class OfficeImageTests
{
    [Fact]
    public void SpreadsheetFromXmlGetsHeadersFormatsAndDeletions()
    {
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        var p = new GxPlanilhas();
        // The third column of the source data, extra, is dropped, which leaves C1 empty.
        p.AddFieldsDelete(3);
        p.AddField("A1", "Nome");
        p.AddFieldFormat("B", "0.00");
        // Each item element becomes one row below the header, so the second item lands on row 3.
        p.GerarPlanilha("<r><item><nome>Ana</nome><valor>1.5</valor><extra>x</extra></item><item><nome>Bia</nome><valor>2</valor><extra>y</extra></item></r>", "Dados", file);

        using (var wb = new XLWorkbook(file))
        {
            var ws = wb.Worksheet("Dados");
            Assert.Equal("Nome", ws.Cell("A1").GetString());
            Assert.Equal("Bia", ws.Cell("A3").GetString());
            // The text "2" is stored as a number, not as a string.
            Assert.Equal(2.0, ws.Cell("B3").GetDouble());
            Assert.Equal("0.00", ws.Cell("B2").Style.NumberFormat.Format);
            Assert.True(ws.Cell("C1").IsEmpty());
        }
        File.Delete(file);
    }

    [Fact]
    public void QrCodeRoundTrips()
    {
        var qr = new GxQRCodeUtil();
        string jpeg = qr.GerarQRCode("https://localhost/cfe?id=123", 200, 200);
        Assert.Equal("https://localhost/cfe?id=123", qr.DecodificarQRCode(jpeg));
    }

    [Fact]
    public void QrCodeTakesTheReportsSizeByDefault()
    {
        var qr = new Migrate.Library.QRCode.QRCodeUtil();
        // Without a size argument, the generated image measures 123 by 123 pixels, as the
        // assertion below reads it.
        string jpeg = qr.GerarQRCode("https://localhost/cfe?id=123");
        using (var bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(jpeg))))
            Assert.Equal(new Size(123, 123), bmp.Size);
        Assert.Equal("https://localhost/cfe?id=123", qr.DecodificarQRCode(jpeg));
    }

    [Fact]
    public void ImageResizesAndGrowsCanvas()
    {
        string png;
        // A blank 40 by 20 bitmap is wider than it is tall, which is why its leading is
        // Horizontal.
        using (var bmp = new Bitmap(40, 20))
        using (var ms = new MemoryStream())
        {
            bmp.Save(ms, ImageFormat.Png);
            png = Convert.ToBase64String(ms.ToArray());
        }
        var img = new GxImage();
        Assert.True(img.LoadFromBase64(png));
        Assert.Equal(GxImageLeading.Horizontal, img.Leading);
        Assert.Equal("png", img.Extension);
        // A proportional resize to width 20 with height 0 keeps the 2:1 ratio: 20 × 20 / 40 gives
        // a height of 10.
        Assert.True(img.Resize(20, 0, GxImageResizeTypes.Proportional));
        Assert.Equal(10, img.Height);
        // The canvas grows to 30 by 30, with the image centred in it.
        Assert.True(img.CanvasSize(30, 30, GxImagePosition.MiddleCenter));
        Assert.Equal(30, img.Width);
        Assert.StartsWith("<img src=\"data:", img.ToHtml());
        // Valid Base64 that is not an image makes the load return false instead of throwing.
        Assert.False(img.LoadFromBase64("bm90IGFuIGltYWdl"));
        img.Dispose();
    }
}
