/*
 * Teardown and reset: cleanup closes cursors, and connections only when main; initialize blanks
 * two strings.
 */
namespace GeneXus.Programs
{
	public partial class pcfe025 : GeneXus.Procedure.GXProcedure
	{
		public override void cleanup()
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV10LogErrDescricao = "" ;
			GXt_char1 = "" ;
		}
	}

}
