/*
 * Integer option tables and an Image wrapper that forwards every member to Base. Sizes, ratio,
 * encoding, saving, resizing and canvas changes all run in Image; this layer only turns int
 * options into Image's enums and back. A new GxImage starts with its own Image built by
 * WrapperGx's parameterless constructor, which LoadFromFile or LoadFromBase64 then fill.
 */
using System.Runtime.Remoting.Lifetime;
using Migrate.Library;

namespace Migrate.Library.GeneXus
{
    /// <summary>
    /// Resize modes passed as resizeType; each int is cast directly to ImageResizeTypes, so these
    /// numbers must match that enum's.
    /// </summary>
    public class GxImageResizeTypes
    {
        public static int Proportional = 1;
        public static int Stretch = 2;
        public static int BlockCenter = 3;
    }
    public class GxImageLeading
    {
        public static int Horizontal = 1;
        public static int Vertical = 2;
        public static int Square = 3;
    }

    /// <summary>
    /// Pivot values for CanvasSize, cast directly to ImagePosition; after MiddleCenter (1) the
    /// numbering runs clockwise from TopLeft (3) round to MiddleLeft (2).
    /// </summary>
    public class GxImagePosition
    {
        public static int MiddleCenter = 1;
        public static int MiddleLeft = 2;
        public static int TopLeft = 3;
        public static int TopCenter = 4;
        public static int TopRight = 5;
        public static int MiddleRight = 6;
        public static int BottomRight = 7;
        public static int BottomCenter = 8;
        public static int BottomLeft = 9;
    }

    public class GxImage : WrapperGx<Image>
    {
        public GxImageResizeTypes _refImageResizeTypes { get; } = null;
        public GxImageLeading _refImageLeading { get; } = null;
        public GxImagePosition _refImagePosition { get; } = null;

        public bool IsDisposed
        {
            get => Base.IsDisposed;

        }

        public void Dispose()
        {
            Base.Dispose();
        }

        public int Width
        {
            get => Base.Width;
        }

        public int Height
        {
            get => Base.Height;
        }

        public double Ratio
        {
            get => Base.Ratio;
        }

        /// <summary>
        /// Returns the enum's numeric value, the form GxImageLeading's constants use.
        /// </summary>
        public int Leading
        {
            get => (int)Base.Leading;
        }

        public string Extension
        {
            get => Base.Extension;
        }

        public string MimeType
        {
            get => Base.MimeType;
        }

        public bool LoadFromFile(string filename)
        {
            return Base.LoadFromFile(filename);
        }

        public bool LoadFromBase64(string base64)
        {
            return Base.LoadFromBase64(base64);
        }

        public string ToBase64()
        {
            return Base.ToBase64();
        }

        public string ToHtml()
        {
            return Base.ToHtml();
        }

        public void Save(string filename)
        {
            Base.Save(filename);
        }

        public bool Resize(int width, int height, int resizeType)
        {
            // The resizeType and pivotPosition ints are not range-checked here; an undefined
            // number still casts to the enum and Image receives it as is.
            return Base.Resize(width, height, (ImageResizeTypes)resizeType);
        }

        public bool ResizeAndSave(int width, int height, int resizeType, string filename)
        {
            return Base.ResizeAndSave(width, height, (ImageResizeTypes)resizeType, filename);
        }

        public bool CanvasSize(int width, int height, int pivotPosition)
        {
            return Base.CanvasSize(width, height, (ImagePosition)pivotPosition);
        }

        public bool CanvasSizeAndSave(int width, int height, int pivotPosition, string filename)
        {
            return Base.CanvasSizeAndSave(width, height, (ImagePosition)pivotPosition, filename);
        }
    }
}
