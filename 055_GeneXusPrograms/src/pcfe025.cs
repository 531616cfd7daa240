/*
 * Teardown and reset for pcfe025: cleanup closes connections only when it runs as the main program
 * and then exits, and initialize clears its scratch string and error flag.
 */
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class pcfe025 : GXProcedure {
		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			context.Gx_err = 0;
		}
	}

}
