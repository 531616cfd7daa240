/*
 * Writes a hidden field for the current row of grid 252 that carries an encrypted hash of that
 * row's values. The row's values are gathered into a fresh property set with a per-row salt, and
 * the hash of that set is stored under a field name built from the row index.
 */
namespace GeneXus.Programs {
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Api;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Cache;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Http.Server;
   using System.Xml.Serialization;
   using GeneXus.Programs;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendsecurityrow_2522( )
      {
         GXKey = Crypto.GetSiteKey( );
         // A new set on each call keeps the previous row's values out of this row's hash.
         forbiddenHiddens = new GXProperties();
         // The row index goes into the salt, so identical values in two rows hash differently; for
         // index "0001" the salt is "hsh_252_0001NORVATO".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_252"+"_"+sGXsfl_252_idx+"NORVATO");
         // String values are right-trimmed and numbers use fixed pictures, so changing any picture
         // changes the hash.
         forbiddenHiddens.Add("EntSerieGrid", StringUtil.RTrim( context.localUtil.Format( AV63EntSerieGrid, "@!")));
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
         // The field name matches the salt without its "NORVATO" suffix, giving one hidden field
         // per row.
         GxWebStd.gx_hidden_field( context, "hsh"+"_252"+"_"+sGXsfl_252_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed values as JSON at info level.
         GXUtil.WriteLogInfo("norvato:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }

}
