// Stand-in for the GeneXus runtime: the context's printer, which a report procedure and the
// procedures it calls to draw its sections (setContextReportHandler) share.
using GeneXus.Printer;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		GxPrinter getPrinter();

		void setPrinter(GxPrinter printer);
	}

	public partial class GxContext
	{
		GxPrinter printer;

		/// <summary>The printer of the report running in this context; a new one when none runs.</summary>
		public GxPrinter getPrinter() => printer ?? (printer = new GxPrinter());

		public void setPrinter(GxPrinter value) => printer = value;
	}
}
