/*
 * Part of a web page class that needs session state, whose GXStart runs the E466L2 routine and
 * then checks returnInSub.
 */
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
	{
		protected void GXStart( )
		{
			this.E466L2 ();
			// The returnInSub flag is read right after E466L2, so an early exit it signals ends
			// GXStart here.
			if (returnInSub) return;
		}
	}
}
