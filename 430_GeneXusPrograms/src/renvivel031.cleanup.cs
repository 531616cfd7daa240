/*
 * Ends a request by flushing buffered output, closing cursors, and closing connections only when
 * running as the main program.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs
{
public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	public override void cleanup( )
	{
		base.flushBuffer();
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
	}

	/// <summary>
	/// Empty body, so the call from cleanup does nothing.
	/// </summary>
	protected void CloseOpenCursors( )
	{
	}
}
}
