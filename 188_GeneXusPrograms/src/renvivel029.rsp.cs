/*
 * Page start-up runs one event routine, then checks the returnInSub flag that routine may have
 * set.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void GXStart( )
		{
			E586J2 ();
			// Leaves GXStart at once when the routine above asked for an early return.
			if (returnInSub) return;
		}
	}
}
