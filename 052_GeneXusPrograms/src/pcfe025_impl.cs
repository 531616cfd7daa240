/*
 * Releases open cursors, and context connections when run as main, then resets its string fields
 * in initialize.
 */
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public partial class pcfe025 : GXProcedure
	{
		public override void cleanup()
		{
			this.CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}
		public override void initialize()
		{
			AV10LogErrDescricao = "";
			GXt_char1 = "";
		}
	}
}
