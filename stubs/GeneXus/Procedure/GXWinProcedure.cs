// Stand-in for the GeneXus runtime (see shared/design.md): the base of the Windows program's
// procedures, which run as the web program's do (GXProcedure); the model context the caller passes
// is kept for the procedure's status messages (jContext.msgStatus).
using GeneXus.Procedure;

namespace GeneXus.Procedure
{
	/// <summary>Where a report's output goes: a PDF file, or the report viewer of the Windows program.</summary>
	public static partial class GxReportUtils
	{
		public const int OUTPUT_RVIEWER_DLL = 1;
		public const int OUTPUT_PDF = 2;
	}

	public partial class GXProcedure
	{
		/// <summary>Where the procedure's report goes (the generated report overrides it).</summary>
		public virtual int getOutputType() => GxReportUtils.OUTPUT_RVIEWER_DLL;
	}
}

namespace GeneXus.Windows
{
	public partial class GXWinProcedure : GXProcedure
	{
		public GXWinProcedure()
		{
		}

		public GXWinProcedure(int handle, com.genexus.ModelContext jContext)
		{
			this.jContext = jContext;
		}
	}
}
