/*
 * Writes a hidden field holding a site-keyed hash of one grid row's values, built from that row's
 * index and its current type, series, number, status and processing values.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Strings;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	#pragma warning disable 162
	public partial class hweb006 : GXDataArea, IRequiresSessionState
	{
		protected void sendsecurityrow_4032( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt carries the row index, so each row's hash input is distinct even when two
			// rows hold the same values.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_403_"+sGXsfl_403_idx+"HWEB006");
			// Values are hashed as formatted text, so changing a picture here changes the hash
			// produced.
			forbiddenHiddens.Add("WebCFETipo", context.localUtil.Format( (decimal)(A1029WebCFETipo), "ZZ9"));
			forbiddenHiddens.Add("WebCFESerie", StringUtil.RTrim( context.localUtil.Format( A1030WebCFESerie, "@!")));
			forbiddenHiddens.Add("WebCFENumero", context.localUtil.Format( (decimal)(A1031WebCFENumero), "ZZZZZZ9"));
			forbiddenHiddens.Add("WebCFEEstado", context.localUtil.Format( (decimal)(A1036WebCFEEstado), "Z9"));
			forbiddenHiddens.Add("WebCFEProcesamiento", context.localUtil.Format( (decimal)(A1057WebCFEProcesamiento), "9"));
			// The field name reuses the salt's index suffix, giving one hash field per row.
			GxWebStd.gx_hidden_field( context, "hsh"+"_403_"+sGXsfl_403_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
			GXUtil.WriteLogInfo("hweb006:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
	}
}
