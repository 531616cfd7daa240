// Stand-in for the GeneXus runtime (see shared/design.md): the size of an image file (GxImageUtil),
// read with System.Drawing.
using System.Drawing;
using System.IO;

namespace GeneXus.Utils
{
	public static partial class GxImageUtil
	{
		/// <summary>The image's width in pixels; 0 when the file is missing or is no image.</summary>
		public static int GetImageWidth(string imageFile) => Measure(imageFile).Width;

		/// <summary>The image's height in pixels; 0 when the file is missing or is no image.</summary>
		public static int GetImageHeight(string imageFile) => Measure(imageFile).Height;

		static Size Measure(string imageFile)
		{
			try
			{
				using (FileStream stream = File.OpenRead(imageFile))
				using (Image image = Image.FromStream(stream, false, false))
					return image.Size;
			}
			catch (System.Exception e) when (e is IOException || e is System.ArgumentException || e is System.UnauthorizedAccessException)
			{
				return Size.Empty;
			}
		}
	}
}
