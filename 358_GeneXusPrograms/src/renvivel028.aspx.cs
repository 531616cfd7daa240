/*
 * Part of a web page class that requires session state and loads the site-wide encryption key into
 * its GXKey member.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class renvivel028 : GXDataArea ,
													  System.Web.SessionState.IRequiresSessionState
	{
      protected void sendsecurityrow_2162( )
      {
         // Overwrites any earlier GXKey value with the key that the GeneXus crypto library returns
         // for the site.
         GXKey = GeneXus.Encryption.Crypto.GetSiteKey();
      }
   }
}
