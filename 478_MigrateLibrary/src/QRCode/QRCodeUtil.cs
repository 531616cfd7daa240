using System;
using System.Linq;
using System.IO;

namespace Migrate.Library.QRCode
{
	public class QRCodeUtil
	{

		/// <summary>
		/// Makes a QR code with no margin and returns it as a base64 JPEG.
		/// </summary>
		public string GerarQRCode(string text, int width, int height)
		{
			var writer = new ZXing.BarcodeWriter();
			writer.Options.Height = height;
			writer.Options.Width = width;
			writer.Options.Margin = 0;
			writer.Format = ZXing.BarcodeFormat.QR_CODE;

			var result = writer.Write(text);

			var IMG_BASE64 = "";
			using (MemoryStream memory = new MemoryStream())
			{
				result.Save(memory, System.Drawing.Imaging.ImageFormat.Jpeg);
				IMG_BASE64 = Convert.ToBase64String(memory.ToArray());
			}

			return IMG_BASE64;
		}

		/// <summary>
		/// At 123 x 123, the size at which the invoice reports draw it.
		/// </summary>
		public string GerarQRCode(string text)
		{
			return GerarQRCode(text, 123, 123);
		}

		public string DecodificarQRCode(string base64)
		{
			var ms = new MemoryStream(Convert.FromBase64String(base64));
			var bitmap = new System.Drawing.Bitmap(ms);
			var result = new ZXing.BarcodeReader().Decode(bitmap);

			// Decode returns null when no code is found, so null is returned then.
			return result == null ? null : result.Text;
		}

	}
}
