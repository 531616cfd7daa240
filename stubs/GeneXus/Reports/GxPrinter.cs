// Stand-in for the GeneXus runtime: the printer of the report procedures. It writes the report as a
// PDF file (PDFsharp) at the name GxSetDocName gives. The generated layouts place everything in
// units of 1/100 inch from the page's top left corner, fonts in points: the layouts then fill the
// pages they ask for (the sheet layouts count 112.5 rows of 10 units below a 90-unit bottom margin
// on 17640 twips; the A5 and roll ones reach x 550 and 392 on 8064 and 5688 twips). Fonts come
// from Debian's fonts-dejavu-core (and fonts-dejavu-extra's condensed face, when there).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GeneXus.Printer
{
	/// <summary>Thrown when a report's printing is stopped; the reports catch it and end quietly.</summary>
	public class ProcessInterruptedException : Exception
	{
	}

	public partial class GxPrinter
	{
		/// <summary>Points per report unit (1/100 inch).</summary>
		public const double Pt = 0.72;

		static GxPrinter()
		{
			if (GlobalFontSettings.FontResolver == null)
				GlobalFontSettings.FontResolver = new FontResolver();
		}

		string docName = "", docFormat = "PDF";
		int pageLines, lineHeight, mTop, mBot;
		double pageWidth, pageHeight, squeeze = 1;
		Stream output;
		PdfDocument document;
		PdfPage current;
		XGraphics gfx;
		XFont font;
		XBrush fore = XBrushes.Black, back;
		readonly List<KeyValuePair<PdfPage, Action<XGraphics>>> pageCountTexts = new List<KeyValuePair<PdfPage, Action<XGraphics>>>();
		readonly Dictionary<string, XImage> images = new Dictionary<string, XImage>();

		public GxPrinter()
		{
			GxClearAttris();
		}

		/// <summary>The file the report is written to (the generated reports pass the full path, with ".pdf").</summary>
		public void GxSetDocName(string name) => docName = name ?? "";

		/// <summary>The output's format: the reports ask for "PDF", the only one written.</summary>
		public void GxSetDocFormat(string format) => docFormat = format;

		/// <summary>Whether a viewer would wait for the user: a file has no viewer.</summary>
		public void setModal(bool value)
		{
		}

		public int getPageLines() => pageLines;
		public void setPageLines(int value) => pageLines = value;
		public int getLineHeight() => lineHeight;
		public void setLineHeight(int value) => lineHeight = value;
		public int getM_top() => mTop;
		public void setM_top(int value) => mTop = value;
		public int getM_bot() => mBot;
		public void setM_bot(int value) => mBot = value;

		/// <summary>The number of the page being drawn, as the report counts it: the file counts its own pages.</summary>
		public void setPage(int value)
		{
		}

		/// <summary>Opens the output file for a page of the given size in report units; false when it can't be written.</summary>
		public bool Open(string defaultName, double width, double height)
		{
			Close();
			if (docName.Trim().Length == 0)
				docName = defaultName + "." + (string.IsNullOrEmpty(docFormat) ? "pdf" : docFormat.ToLowerInvariant());
			try
			{
				output = new FileStream(docName.Trim(), FileMode.Create, FileAccess.Write);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
			{
				return false;
			}
			document = new PdfDocument();
			pageWidth = width;
			pageHeight = height;
			return true;
		}

		public void GxStartPage()
		{
			if (document == null)
				return;
			GxEndPage();
			current = document.AddPage();
			current.Width = XUnit.FromPoint(pageWidth * Pt);
			current.Height = XUnit.FromPoint(pageHeight * Pt);
			gfx = Graphics(current, XGraphicsPdfPageOptions.Append);
		}

		static XGraphics Graphics(PdfPage pdfPage, XGraphicsPdfPageOptions options)
		{
			XGraphics g = XGraphics.FromPdfPage(pdfPage, options);
			g.ScaleTransform(Pt);
			return g;
		}

		/// <summary>Ends the page being drawn, if one is; the reports may call it twice at the end.</summary>
		public void GxEndPage()
		{
			gfx?.Dispose();
			gfx = null;
		}

		/// <summary>Ends the last page, fills in the total page count ("{{PAGES}}") and writes the file.</summary>
		public void GxEndDocument()
		{
			if (document == null)
				return;
			GxEndPage();
			if (document.PageCount == 0)
				GxStartPage();
			GxEndPage();
			foreach (KeyValuePair<PdfPage, Action<XGraphics>> text in pageCountTexts)
				using (XGraphics g = Graphics(text.Key, XGraphicsPdfPageOptions.Append))
					text.Value(g);
			document.Save(output, true);
			output = null;
			Close();
		}

		/// <summary>Lets go of the output; a document not ended is written as it stands.</summary>
		public void Close()
		{
			if (document != null && output != null)
				GxEndDocument();
			document?.Dispose();
			document = null;
			pageCountTexts.Clear();
			images.Clear();
		}

		/// <summary>Back to the default font: Courier New 9, black, no background.</summary>
		public void GxClearAttris() => GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);

		/// <summary>The font and colours of the texts that follow; backMode 1 fills the text's box with the back colour.</summary>
		public void GxAttris(string fontName, float size, bool bold, bool italic, bool underline, bool strikeThru, int pen,
			int foreRed, int foreGreen, int foreBlue, int backMode, int backRed, int backGreen, int backBlue)
		{
			XFontStyleEx style = (bold ? XFontStyleEx.Bold : 0) | (italic ? XFontStyleEx.Italic : 0)
				| (underline ? XFontStyleEx.Underline : 0) | (strikeThru ? XFontStyleEx.Strikeout : 0);
			font = new XFont(fontName, size / Pt, style);
			// Inconsolata and Impact are narrower than the DejaVu faces that stand for them.
			string name = fontName.ToLowerInvariant();
			squeeze = name.Contains("inconsolata") ? 0.83 : name.Contains("impact") ? 0.85 : 1;
			fore = new XSolidBrush(XColor.FromArgb(foreRed, foreGreen, foreBlue));
			back = backMode == 1 ? new XSolidBrush(XColor.FromArgb(backRed, backGreen, backBlue)) : null;
		}

		/// <summary>The page to draw on: one is started if none is open.</summary>
		XGraphics Page()
		{
			if (gfx == null)
				GxStartPage();
			return gfx;
		}

		/// <summary>
		/// Draws text in the box (left, top)-(right, bottom). align: 0 left, 1 centre, 2 right, plus 256
		/// to let the text run past the box's sides (a label longer than its box); without it a line
		/// wider than the box is narrowed to fit (the DejaVu faces that stand for the report's fonts
		/// are a little wider than those); valign: 0 top, 1 middle, 2 bottom. With htmlFormat 1 the
		/// text may hold &lt;img src="file" width="w" height="h"&gt; tags (sizes in report units),
		/// drawn as images in the box. A "{{PAGES}}" in the text becomes the document's page count.
		/// The program passes border 0: no frame.
		/// </summary>
		public void GxDrawText(string text, float left, float top, float right, float bottom, int align, int htmlFormat, int border, int valign)
		{
			XGraphics g = Page();
			if (g == null)
				return;
			XRect box = new XRect(left, top, Math.Max(0, right - left), Math.Max(0, bottom - top));
			text = text ?? "";
			if (htmlFormat == 1)
				text = DrawHtmlImages(g, text, box, align & 3, valign);
			XFont f = font;
			XBrush b = fore, bg = back;
			double sx = squeeze;
			Action<XGraphics> draw = gr => DrawText(gr, text.Replace("{{PAGES}}", document.PageCount.ToString()), box, align, valign, f, sx, b, bg);
			if (text.Contains("{{PAGES}}"))
				pageCountTexts.Add(new KeyValuePair<PdfPage, Action<XGraphics>>(current, draw));
			else
				draw(g);
		}

		/// <summary>The text's lines in the box; sx narrows the glyphs to the width of the font the report named.</summary>
		static void DrawText(XGraphics g, string text, XRect box, int align, int valign, XFont f, double sx, XBrush b, XBrush bg)
		{
			if (bg != null)
				g.DrawRectangle(bg, box);
			string[] lines = text.Replace("\r\n", "\n").Split('\n');
			double height = f.GetHeight(), y = box.Top + (valign == 1 ? (box.Height - height * lines.Length) / 2 : valign == 2 ? box.Height - height * lines.Length : 0);
			XStringFormat format = new XStringFormat { LineAlignment = XLineAlignment.Near, Alignment = (align & 3) == 1 ? XStringAlignment.Center : (align & 3) == 2 ? XStringAlignment.Far : XStringAlignment.Near };
			foreach (string line in lines)
			{
				double width = g.MeasureString(line, f).Width, s = (align & 256) == 0 && width * sx > box.Width && width > 0 ? box.Width / width : sx;
				g.Save();
				g.ScaleTransform(s, 1);
				g.DrawString(line, f, b, new XRect(box.Left / s, y, box.Width / s, height), format);
				g.Restore();
				y += height;
			}
		}

		static readonly Regex ImgTag = new Regex("<img\\b([^>]*)>", RegexOptions.IgnoreCase);
		static readonly Regex Attribute = new Regex("(\\w+)\\s*=\\s*[\"']([^\"']*)[\"']");

		/// <summary>Draws the text's img tags in the box, side by side; returns the text without its tags.</summary>
		string DrawHtmlImages(XGraphics g, string text, XRect box, int align, int valign)
		{
			double x = box.Left;
			foreach (Match tag in ImgTag.Matches(text))
			{
				Dictionary<string, string> attrs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				foreach (Match a in Attribute.Matches(tag.Groups[1].Value))
					attrs[a.Groups[1].Value] = a.Groups[2].Value;
				XImage image = attrs.TryGetValue("src", out string src) ? Image(src) : null;
				if (image == null)
					continue;
				double w = attrs.TryGetValue("width", out string ws) && double.TryParse(ws, out double wv) ? wv : image.PixelWidth;
				double h = attrs.TryGetValue("height", out string hs) && double.TryParse(hs, out double hv) ? hv : image.PixelHeight;
				double scale = Math.Min(1, Math.Min(box.Width / w, box.Height / h));
				w *= scale;
				h *= scale;
				double left = align == 1 ? box.Left + (box.Width - w) / 2 : align == 2 ? box.Right - w : x;
				double top = valign == 1 ? box.Top + (box.Height - h) / 2 : valign == 2 ? box.Bottom - h : box.Top;
				g.DrawImage(image, left, top, w, h);
				x = left + w;
			}
			return Regex.Replace(ImgTag.Replace(text, ""), "<[^>]*>", "").Trim();
		}

		/// <summary>A line of the given width (pen) and colour.</summary>
		public void GxDrawLine(float left, float top, float right, float bottom, int width, int foreRed, int foreGreen, int foreBlue, int style)
		{
			Page()?.DrawLine(new XPen(XColor.FromArgb(foreRed, foreGreen, foreBlue), width), left, top, right, bottom);
		}

		/// <summary>
		/// A rectangle framed with a pen of the given width (none for 0) and, with backMode 1, filled
		/// with the back colour. The program passes 0 for the values after the back colour (solid
		/// frame, square corners).
		/// </summary>
		public void GxDrawRect(float left, float top, float right, float bottom, int pen, int foreRed, int foreGreen, int foreBlue,
			int backMode, int backRed, int backGreen, int backBlue, params int[] frameStyles)
		{
			XGraphics g = Page();
			if (g == null)
				return;
			XPen framePen = pen > 0 ? new XPen(XColor.FromArgb(foreRed, foreGreen, foreBlue), pen) : null;
			XBrush fill = backMode == 1 ? new XSolidBrush(XColor.FromArgb(backRed, backGreen, backBlue)) : null;
			XRect rect = new XRect(left, top, right - left, bottom - top);
			if (fill != null)
				g.DrawRectangle(fill, rect);
			if (framePen != null)
				g.DrawRectangle(framePen, rect);
		}

		/// <summary>The image of a file (or URL) fitted into the box, keeping its proportions; a missing image draws nothing.</summary>
		public void GxDrawBitMap(string bitmap, float left, float top, float right, float bottom)
		{
			XGraphics g = Page();
			XImage image = g == null ? null : Image(bitmap);
			if (image == null)
				return;
			double scale = Math.Min((right - left) / image.PixelWidth, (bottom - top) / image.PixelHeight);
			g.DrawImage(image, left, top, image.PixelWidth * scale, image.PixelHeight * scale);
		}

		XImage Image(string source)
		{
			source = (source ?? "").Trim();
			if (source.Length == 0)
				return null;
			if (images.TryGetValue(source, out XImage cached))
				return cached;
			XImage image = null;
			try
			{
				byte[] data = Uri.TryCreate(source, UriKind.Absolute, out Uri uri) && !uri.IsFile
					? new WebClient().DownloadData(uri)
					: File.ReadAllBytes(uri != null && uri.IsFile ? uri.LocalPath : source);
				try
				{
					image = XImage.FromStream(new MemoryStream(data));
				}
				catch (Exception)
				{
					// A format PDFsharp does not read (GIF, TIFF, ...): converted to PNG first.
					MemoryStream png = new MemoryStream();
					using (System.Drawing.Image bitmap = System.Drawing.Image.FromStream(new MemoryStream(data)))
						bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
					png.Position = 0;
					image = XImage.FromStream(png);
				}
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is WebException || e is ArgumentException || e is NotSupportedException)
			{
			}
			return images[source] = image;
		}

		/// <summary>
		/// The report's font names mapped to Debian's DejaVu fonts: monospaced names (Courier New,
		/// Inconsolata, ...) to DejaVu Sans Mono, serif names to DejaVu Serif, Impact (heavy, narrow) to
		/// DejaVu Sans Condensed Bold, the others (Arial, ...) to DejaVu Sans; italics are slanted by
		/// PDFsharp.
		/// </summary>
		class FontResolver : IFontResolver
		{
			const string Folder = "/usr/share/fonts/truetype/dejavu/";

			public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
			{
				string name = familyName.ToLowerInvariant();
				if (name.Contains("impact"))
					return new FontResolverInfo(File.Exists(Folder + "DejaVuSansCondensed-Bold.ttf") ? "DejaVuSansCondensed-Bold" : "DejaVuSans-Bold", false, italic);
				string face = Regex.IsMatch(name, "courier|consol|mono|fixed") ? "DejaVuSansMono"
					: Regex.IsMatch(name, "times|serif|georgia|garamond|roman") && !name.Contains("sans") ? "DejaVuSerif" : "DejaVuSans";
				return new FontResolverInfo(face + (bold ? "-Bold" : ""), false, italic);
			}

			public byte[] GetFont(string faceName) => File.ReadAllBytes(Folder + faceName + ".ttf");
		}
	}
}
