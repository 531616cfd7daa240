/*
 * Adds one method to the partial page class pelnora029, which stores the site key in the GXKey
 * member.
 */
using System.Web.UI;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora029 : GXDataArea, IRequiresSessionState
	{
		protected void sendsecurityrow_772()
		{
			// Replaces any earlier GXKey value, so code that reads GXKey after this call gets the
			// site key.
			GXKey = Crypto.GetSiteKey();
		}
	}
}
