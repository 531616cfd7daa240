/*
 * Cleanup closes cursors, closes connections only for a self-owned context, then exits; initialize
 * blanks two working strings before a run.
 */
using GeneXus.Expressions;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class pcfe025 : GeneXus.Procedure.GXProcedure
	{
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10LogErrDescricao = "" ;
			GXt_char1 = "" ;
		}
	}
}
