/*
 * Wraps a System.Drawing image loaded from a file or a Base64 string, and offers resizing, canvas
 * resizing, saving and export as Base64 or HTML. Every load or change passes the new image through
 * SetImg, which refreshes Width, Height, Ratio and Leading. The sizing helpers then read those
 * cached values, so they always describe the image currently held. Public operations call
 * AssertImage first and throw InvalidOperationException until a load has succeeded. Resize and
 * CanvasSize replace the held image, while the AndSave variants only write their result to disk.
 */
using Migrate.Library.Base;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Migrate.Library
{
    public class Image : Disposable
    {
        /// <summary>
        /// Backing stream for an image decoded from Base64. GDI+ needs the source stream to stay
        /// open for as long as the image built from it is in use, so the stream is kept here and
        /// disposed together with the object.
        /// </summary>
        private MemoryStream _imgMemory = null;
        /// <summary>
        /// The image that every operation works on. It is null until a load succeeds and is
        /// assigned only through SetImg.
        /// </summary>
        private System.Drawing.Image img = null;

        public int Width { get; private set; }
        public int Height { get; private set; }
        /// <summary>
        /// Width divided by Height of the held image, used to derive a missing dimension. It is 0
        /// when no image is held.
        /// </summary>
        public double Ratio { get; private set; }
        /// <summary>
        /// Orientation of the held image, which decides which side ForceCalcProportionalSize fits
        /// first.
        /// </summary>
        public ImageLeading Leading { get; private set; }

        /// <summary>
        /// Both values come from the held image's RawFormat. They are null when no image is held or
        /// when the format is one the extension methods don't map. After Resize or CanvasSize they
        /// describe the newly built bitmap.
        /// </summary>
        public string Extension { get => img?.RawFormat?.ToExtension(); }
        public string MimeType { get => img?.RawFormat?.ToMimeType(); }

        /// <summary>
        /// Returns false on any failure, such as a missing file or an unreadable format, and then
        /// keeps the previously held image.
        /// </summary>
        public bool LoadFromFile(string filename)
        {
            try
            {
                SetImg(System.Drawing.Image.FromFile(filename));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool LoadFromBase64(string base64)
        {
            try
            {
                // Any exception from decoding the Base64 text or the image data makes the method
                // return false.
                _imgMemory = new MemoryStream(Convert.FromBase64String(base64));

                SetImg(System.Drawing.Image.FromStream(_imgMemory));

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string ToBase64()
        {
            AssertImage();

            using (MemoryStream msImg = new MemoryStream())
            {
                // The output is always PNG, whatever the source format was.
                img.Save(msImg, System.Drawing.Imaging.ImageFormat.Png);
                return Convert.ToBase64String(msImg.ToArray());
            }
        }

        public string ToHtml()
        {
            AssertImage();

            return string.Format("<img src=\"data:{0}; base64, {1}\" />", MimeType, ToBase64());
        }

        public void Save(string filename)
        {
            AssertImage();

            img.Save(filename);
        }

        public bool Resize(int width, int height, ImageResizeTypes resizeType)
        {
            AssertImage();

            // When width and height are both 0, ResizeImg returns null, SetImg clears the held
            // image and every cached size, and the method returns false.
            var newImg = ResizeImg(width, height, resizeType);

            SetImg(newImg);

            return (newImg != null);
        }

        public bool ResizeAndSave(int width, int height, ImageResizeTypes resizeType, string filename)
        {
            AssertImage();

            // The resized bitmap goes only to the file; the held image and its cached sizes stay
            // as they were.
            var newImg = ResizeImg(width, height, resizeType);

            if (newImg != null)
            {
                newImg.Save(filename);
                return true;
            }

            return false;
        }

        public bool CanvasSize(int width, int height, ImagePosition pivotPosition)
        {
            AssertImage();

            var newImg = CanvasSizeImg(width, height, pivotPosition);

            SetImg(newImg);

            return (newImg != null);
        }

        public bool CanvasSizeAndSave(int width, int height, ImagePosition pivotPosition, string filename)
        {
            AssertImage();

            var newImg = CanvasSizeImg(width, height, pivotPosition);

            if (newImg != null)
            {
                newImg.Save(filename);

                // Success is reported by checking that the file exists after writing.
                return File.Exists(filename);
            }

            return false;
        }

        #region Privados

        private void AssertImage()
        {
            if (img == null) throw new InvalidOperationException("A imagem não foi carregada");
        }

        private void SetImg(System.Drawing.Image image)
        {
            // All cached values are reset first, so a null image leaves Width, Height, Ratio and
            // Leading at zero or default instead of describing the previous image.
            Width = 0;
            Height = 0;
            Leading = default(ImageLeading);
            Ratio = 0;
            img = image;

            if (img != null)
            {
                Width = img.Width;
                Height = img.Height;

                if (Width > Height) Leading = ImageLeading.Horizontal;
                else if (Width < Height) Leading = ImageLeading.Vertical;
                else Leading = ImageLeading.Square;

                // Example: a 400x200 image gives Leading Horizontal and Ratio 2.0.
                Ratio = (double)Width / (double)Height;
            }
        }

        /// <summary>
        /// Builds a new bitmap from the held image for the requested box, where 0 in one dimension
        /// means that side is derived from Ratio; returns null when both are 0. Stretch uses the
        /// given size exactly. Proportional fits the image inside the box and keeps its ratio.
        /// BlockCenter fits the same way and then centres the result on a canvas the size of the
        /// full box.
        /// </summary>
        private System.Drawing.Image ResizeImg(int width, int height, ImageResizeTypes resizeType)
        {
            if (width == 0 && height == 0) return null;

            var newSize = new int[] { width, height };

            // Fills in a zero dimension from Ratio; when both dimensions are given, the array
            // comes back unchanged. Example: a 400x200 image asked for 100x0 becomes 100x50.
            newSize = CalcProportionalSize(newSize);

            switch (resizeType)
            {
                case ImageResizeTypes.Stretch:

                    Size resizeSize = new Size(newSize[0], newSize[1]);
                    return new Bitmap(img, resizeSize);

                case ImageResizeTypes.BlockCenter:

                    // When both sides are given, the image is fitted inside the box. Example:
                    // 400x200 into 100x100 gives 100x50.
                    if (width != 0 && height != 0)
                    {
                        newSize = ForceCalcProportionalSize(width, height);
                    }

                    resizeSize = new Size(newSize[0], newSize[1]);

                    var tempImg = new Bitmap(img, resizeSize);
                    // A zero requested dimension takes the computed one, so with only one side
                    // given the canvas equals the scaled image and no padding appears.
                    if (width == 0) width = newSize[0];
                    if (height == 0) height = newSize[1];

                    var blockImg = new Bitmap(width, height);

                    using (Graphics g = Graphics.FromImage(blockImg))
                    {
                        using (TextureBrush brush = new TextureBrush(tempImg))
                        {
                            // The offsets centre the scaled image using integer division. For a
                            // 100x50 image on a 100x100 canvas, l is 0 and t is 50 - 25 = 25.
                            int l = (width / 2) - (tempImg.Width / 2);
                            int t = (height / 2) - (tempImg.Height / 2);

                            // A TextureBrush tiles its image from the origin. Shifting the brush
                            // to the target corner makes one whole copy of the image land exactly
                            // inside the filled rectangle.
                            brush.TranslateTransform(l, t);

                            g.FillRectangle(brush, new Rectangle(new Point(l, t), tempImg.Size));
                        }
                    }

                    return blockImg;

                case ImageResizeTypes.Proportional:
                // Resize types without a case of their own fall through to the proportional fit.
                default:

                    if (width != 0 && height != 0)
                    {
                        newSize = ForceCalcProportionalSize(width, height);
                    }

                    resizeSize = new Size(newSize[0], newSize[1]);

                    return new Bitmap(img, resizeSize);
            }
        }

        /// <summary>
        /// Places the held image on a canvas of the given size at the chosen pivot. The image is
        /// first shrunk proportionally if it is larger than the canvas in either direction. A 0
        /// dimension keeps the current one, and 0x0 returns the held image itself.
        /// </summary>
        private System.Drawing.Image CanvasSizeImg(int width, int height, ImagePosition pivotPosition)
        {
            if (width == 0 && height == 0) return img;

            int realWidth = Width;
            int realHeight = Height;

            if (width == 0) width = realWidth;
            if (height == 0) height = realHeight;

            var newImg = this.img;

            // Scaling happens only when the image would overflow the canvas. A smaller image is
            // therefore placed at its own size, and the offsets below are not negative. Example: a
            // 400x200 image on a 100x100 canvas is first scaled to 100x50.
            if (realWidth > width || realHeight > height)
            {
                newImg = ResizeImg(width, height, ImageResizeTypes.Proportional);

                realWidth = newImg.Width;
                realHeight = newImg.Height;
            }

            var resizeImg = new Bitmap(width, height);

            int left = 0, top = 0;

            // Any pivot value not listed here keeps left and top at 0, the same as TopLeft.
            switch (pivotPosition)
            {
                case ImagePosition.MiddleCenter:
                    // Centred positions use integer halves. For a 100x50 image on a 101x101
                    // canvas, left is 50 - 25 = 25 and top is 50 - 25 = 25.
                    left = (width / 2) - (realWidth / 2);
                    top = (height / 2) - (realHeight / 2);
                    break;

                case ImagePosition.MiddleLeft:
                    left = 0;
                    top = (height / 2) - (realHeight / 2);
                    break;

                case ImagePosition.TopLeft:
                    left = 0;
                    top = 0;
                    break;

                case ImagePosition.TopCenter:
                    left = (width / 2) - (realWidth / 2);
                    top = 0;
                    break;

                case ImagePosition.TopRight:
                    left = width - realWidth;
                    top = 0;
                    break;

                case ImagePosition.MiddleRight:
                    left = width - realWidth;
                    top = (height / 2) - (realHeight / 2);
                    break;

                case ImagePosition.BottomRight:
                    left = width - realWidth;
                    top = height - realHeight;
                    break;

                case ImagePosition.BottomCenter:
                    left = (width / 2) - (realWidth / 2);
                    top = height - realHeight;
                    break;

                case ImagePosition.BottomLeft:
                    left = 0;
                    top = height - realHeight;
                    break;
            }

            using (Graphics g = Graphics.FromImage(resizeImg))
            {
                using (TextureBrush brush = new TextureBrush(newImg))
                {
                    // As in ResizeImg, the brush is shifted so that its tile origin matches the
                    // rectangle being drawn.
                    brush.TranslateTransform(left, top);

                    g.FillRectangle(brush, new Rectangle(new Point(left, top), newImg.Size));
                }
            }

            return resizeImg;
        }

        /// <summary>
        /// Derives the missing side from Ratio and rounds it, writing into the same array and
        /// returning it; when neither side is 0, nothing changes. Example: with Ratio 2.0, [0, 75]
        /// gives [150, 75] and [90, 0] gives [90, 45].
        /// </summary>
        private int[] CalcProportionalSize(int[] size)
        {
            double ipro;

            if (size[0] == 0)
            {
                ipro = size[1] * Ratio;

                size[0] = (int)Math.Round(ipro, 0);
            }
            else if (size[1] == 0)
            {
                ipro = size[0] / Ratio;

                size[1] = (int)Math.Round(ipro, 0);
            }

            return size;
        }

        /// <summary>
        /// Fits the image inside a width x height box. The leading side is set to the box first:
        /// width for Horizontal and Square, height for Vertical. If the derived other side spills
        /// past the box, the fit is redone from that side instead.
        /// </summary>
        private int[] ForceCalcProportionalSize(int width, int height)
        {
            var newSize = new int[] { width, height };

            if (width == 0 || height == 0)
            {
                newSize = CalcProportionalSize(newSize);

                if (newSize[1] > height)
                {
                    newSize[0] = 0;
                    newSize[1] = height;

                    newSize = CalcProportionalSize(newSize);
                }
                else if (newSize[0] > width)
                {
                    newSize[0] = width;
                    newSize[1] = 0;

                    newSize = CalcProportionalSize(newSize);
                }
            }
            else
            {
                // Example: a 300x200 image (Ratio 1.5) into 120x60 first tries width 120, which
                // gives height 80. That is more than 60, so height is fixed at 60 and width
                // becomes 90.
                switch (Leading)
                {
                    case ImageLeading.Horizontal:
                    case ImageLeading.Square:

                        newSize[1] = 0;

                        newSize = CalcProportionalSize(newSize);

                        if (newSize[1] > height)
                        {
                            newSize[0] = 0;
                            newSize[1] = height;

                            newSize = CalcProportionalSize(newSize);
                        }

                        break;

                    case ImageLeading.Vertical:

                        newSize[0] = 0;

                        newSize = CalcProportionalSize(newSize);

                        if (newSize[0] > width)
                        {
                            newSize[0] = width;
                            newSize[1] = 0;

                            newSize = CalcProportionalSize(newSize);
                        }

                        break;
                }
            }

            return newSize;
        }

        #endregion

        /// <summary>
        /// Disposes the Base64 source stream and the held image, then clears both references so
        /// that a repeated call does nothing.
        /// </summary>
        protected override void ClearManagedResources()
        {
            if (_imgMemory != null)
            {
                _imgMemory.Dispose();
                _imgMemory = null;
            }

            if (img != null)
            {
                img.Dispose();
                img = null;
            }
        }
        protected override void ClearUnmanagedResources() { }
    }

    /// <summary>
    /// Map a GDI+ ImageFormat to a file extension or MIME type. Formats are compared through
    /// Equals. MemoryBmp, the format of in-memory bitmaps, is reported as bmp, and any unlisted
    /// format gives null.
    /// </summary>
    public static class ImageExtensions
    {
        public static string ToExtension(this System.Drawing.Imaging.ImageFormat imgFormat)
        {
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp)) return "bmp";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Emf)) return "emf";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif)) return "gif";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Icon)) return "ico";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg)) return "jpg";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp)) return "bmp";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Png)) return "png";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Tiff)) return "tif";
            return null;
        }

        public static string ToMimeType(this System.Drawing.Imaging.ImageFormat imgFormat)
        {
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp)) return "image/bmp";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Emf)) return "image/x-emf";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif)) return "image/gif";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Icon)) return "image/x-icon";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg)) return "image/jpeg";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp)) return "image/bmp";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Png)) return "image/png";
            if (imgFormat.Equals(System.Drawing.Imaging.ImageFormat.Tiff)) return "image/tiff";
            return null;
        }
    }
}
