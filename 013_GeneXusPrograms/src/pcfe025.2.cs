/*
 * Finishes a run of pcfe025: cleanup closes cursors (none here), closes the context's connections
 * only when IsMain is set, then exits; initialize clears the work string and the error code.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public partial class pcfe025 : GXProcedure
	{
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			GXt_char1 = "";
			context.Gx_err = 0;
		}

	}

}
