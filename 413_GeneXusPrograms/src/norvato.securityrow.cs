/*
 * Builds an integrity hash for one row of grid 254 and writes it into the page as a hidden field.
 * The row's current values are gathered into a property list, formatted as text, and hashed with
 * the site key. The hashed values are also written to the info log.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.XML.Reorg;

namespace GeneXus.Programs
{
    public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// The row index comes from the shared field sGXsfl_254_idx, so it must be set to the row
        /// being sent before this is called.
        /// </summary>
        protected void sendsecurityrow_2542( )
        {
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            // Putting the row index into the salt gives each row its own hash, even when two rows
            // hold the same values.
            forbiddenHiddens.Add("hshsalt", "hsh"+"_254_"+sGXsfl_254_idx+"NORVATO");
            forbiddenHiddens.Add("EntSerieGrid", StringUtil.RTrim( context.localUtil.Format( AV63EntSerieGrid, "@!")));
            // Numbers are formatted with edit pictures and strings are right-trimmed, so changing
            // any picture here changes the hashed text and therefore the hash.
            forbiddenHiddens.Add("EntNumeroGrid", context.localUtil.Format( (decimal)(AV59EntNumeroGrid), "ZZZZZZ9"));
            forbiddenHiddens.Add("EntRutEmiGrid", StringUtil.RTrim( context.localUtil.Format( AV61EntRutEmiGrid, "")));
            forbiddenHiddens.Add("EntEmiRazSocialGrid", StringUtil.RTrim( context.localUtil.Format( AV50EntEmiRazSocialGrid, "")));
            forbiddenHiddens.Add("EntFrmValidaGrid", StringUtil.RTrim( context.localUtil.Format( AV54EntFrmValidaGrid, "")));
            forbiddenHiddens.Add("EntIdEmisor", context.localUtil.Format( (decimal)(AV115EntIdEmisor), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("EntIdRespuesta", context.localUtil.Format( (decimal)(AV114EntIdRespuesta), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("EntEmiCorreo", StringUtil.RTrim( context.localUtil.Format( AV116EntEmiCorreo, "")));
            forbiddenHiddens.Add("EntCodDGISucursal", context.localUtil.Format( (decimal)(AV113EntCodDGISucursal), "ZZZ9"));
            forbiddenHiddens.Add("EmpRuc", StringUtil.RTrim( context.localUtil.Format( AV112EmpRuc, "")));
            forbiddenHiddens.Add("auxEntEstSobre", StringUtil.RTrim( context.localUtil.Format( AV20auxEntEstSobre, "")));
            forbiddenHiddens.Add("auxEntEstRespuesta", context.localUtil.Format( (decimal)(AV19auxEntEstRespuesta), "Z9"));
            // The field name repeats the salt prefix, for example "hsh_254_0003" for row index
            // "0003", so each row gets its own hidden field.
            GxWebStd.gx_hidden_field( context, "hsh"+"_254_"+sGXsfl_254_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
            // The values are logged in plain JSON, not the hash.
            GXUtil.WriteLogInfo("norvato:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
        }

    }

}
