/*
 * Holds the teardown and reset steps of the pcfe025 procedure: cleanup closes connections only
 * when the procedure owns its context, and initialize clears its working string and error code.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pcfe025 : GeneXus.Procedure.GXProcedure {
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			context.Gx_err = 0;
		}

	}

}
