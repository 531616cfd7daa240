/*
 * Cleanup calls CloseCursors, then closes the context's connections only when IsMain is true.
 */
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea, IRequiresSessionState
	{
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}
