/*
 * Writes, for one grid row, a hidden field holding an encrypted hash of that row's key and status
 * values, so the values posted back for the row can be checked against it. It also logs those
 * values as JSON.
 */
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Services;
   using System.Web.Security;

   public partial class pelnora120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendsecurityrow_1042( )
                  {
                     GXKey = Crypto.GetSiteKey( );
                     forbiddenHiddens = new GXProperties();
                     // The salt joins the row index and the program name, so each row gets its own
                     // hash.
                     forbiddenHiddens.Add("hshsalt", "hsh"+"_104_"+sGXsfl_104_idx+"PELNORA120");
                     // Fixed format masks turn the numbers into the same text on every call, so
                     // the same values always give the same hash.
                     forbiddenHiddens.Add("FilSequencial", context.localUtil.Format( (decimal)(A846FilSequencial), "ZZZZZZZZZ9"));
                     forbiddenHiddens.Add("FilTipoTarefa", context.localUtil.Format( (decimal)(A847FilTipoTarefa), "ZZZ9"));
                     forbiddenHiddens.Add("FilStatus", StringUtil.RTrim( context.localUtil.Format( A848FilStatus, "")));
                     forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
                     forbiddenHiddens.Add("FilRuc", StringUtil.RTrim( context.localUtil.Format( A948FilRuc, "")));
                     forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
                     // The field name uses the same row-index pattern as the salt.
                     GxWebStd.gx_hidden_field( context, "hsh"+"_104_"+sGXsfl_104_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
                     // The log holds the plain values, not the hash.
                     GXUtil.WriteLogInfo("pelnora120:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
                  }
   }
}
