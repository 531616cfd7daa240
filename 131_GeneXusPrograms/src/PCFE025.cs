/*
 * Supplies the teardown and reset steps of a partial procedure: cleanup releases cursors and, when
 * running as main, connections; initialize blanks two strings.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
	public partial class pcfe025 : GXProcedure
	{
		public override void cleanup( )
		{
			this.CloseCursors();
			// Connections are closed only when this instance built its own context; a shared
			// context stays open for the caller.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10LogErrDescricao = "";
			GXt_char1 = "";
		}

	}

}
