/*
 * Cleanup calls CloseCursors first, then closes the context's connections only when IsMain is
 * true.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System.Web;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
		}
	}
}
