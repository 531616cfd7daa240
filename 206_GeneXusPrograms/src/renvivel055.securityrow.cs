/*
 * Stores the site key returned by the GeneXus Crypto helper in a private field of the renvivel055
 * page class.
 */
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using Model;
namespace GeneXus.Programs {
	public partial class renvivel055 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		private string GXKey ;

		protected void sendsecurityrow_812( )
		{
			// Overwrites any earlier value on each call, so GXKey holds the key from the latest
			// call.
			GXKey = Crypto.GetSiteKey( );
		}

	}
}
