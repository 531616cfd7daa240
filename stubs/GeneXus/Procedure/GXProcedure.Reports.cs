// Stand-in for the GeneXus runtime: what a report procedure takes from its base: the page position
// (Gx_line, Gx_page, in units of 1/100 inch), the page size (gxXPage, gxYPage) and the printer that
// writes the report (GeneXus.Printer.GxPrinter). The report that opens the output (initPrinter)
// shares its printer through the context with the procedures that draw its sections
// (setContextReportHandler), and closes it (endPrinter).
using GeneXus.Printer;

namespace GeneXus.Procedure
{
	public partial class GXProcedure
	{
		protected int Gx_line;
		protected int Gx_page;
		protected string Gx_out = "";
		protected int Gx_OldLine;
		protected int gxXPage;
		protected int gxYPage;
		protected int P_lines;
		protected int lineHeight;
		GxPrinter printer;

		protected GxPrinter getPrinter() => printer ?? (printer = context.getPrinter());

		/// <summary>This procedure draws on the printer of the report that called it.</summary>
		protected void setContextReportHandler() => printer = context.getPrinter();

		/// <summary>Font metrics are read from the fonts themselves: the generated reports add none.</summary>
		protected void add_metrics()
		{
		}

		/// <summary>
		/// Opens the report's output: a PDF file at the name given by GxSetDocName (else the procedure's
		/// name), with pages pageWidth x pageLength twips (turned for orientation 2). gxXPage and
		/// gxYPage become the page's width and height in report units. False when the file can't be
		/// written. The other settings (printer, form, copies, ...) are a printer's, not a file's.
		/// </summary>
		protected bool initPrinter(string output, int xPage, int yPage, string iniFile, string form, string printerName, int mode,
			int orientation, int pageSize, int pageLength, int pageWidth, int scale, int copies, int defSrc, int quality, int color, int duplex)
		{
			if (orientation == 2)
			{
				int length = pageLength;
				pageLength = pageWidth;
				pageWidth = length;
			}
			gxXPage = (int)(pageWidth / 20 / GxPrinter.Pt);
			gxYPage = (int)(pageLength / 20 / GxPrinter.Pt);
			return getPrinter().Open(GetType().Name, gxXPage, gxYPage);
		}

		/// <summary>A report run as a program waits, before it ends, for its output to be written.</summary>
		protected void waitPrinterEnd() => printer?.Close();

		/// <summary>Writes what is left of the report and frees the context for the next one.</summary>
		protected void endPrinter()
		{
			getPrinter().Close();
			if (context.getPrinter() == printer)
				context.setPrinter(null);
			printer = null;
		}
	}
}
