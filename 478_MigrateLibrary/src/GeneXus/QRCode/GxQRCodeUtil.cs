/*
 * Forwards QR code generation at a given width and height, and decoding from Base64 text, to the
 * wrapped QRCodeUtil.
 */
using Migrate.Library.QRCode;

namespace Migrate.Library.GeneXus.QRCode
{
    public class GxQRCodeUtil : WrapperGx<QRCodeUtil>
    {
        public string GerarQRCode(string text, int width, int height) => Base.GerarQRCode(text, width, height);

        public string DecodificarQRCode(string base64) => Base.DecodificarQRCode(base64);

    }
}
