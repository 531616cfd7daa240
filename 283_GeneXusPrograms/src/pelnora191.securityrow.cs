/*
 * Builds a tamper-check hash for one row of grid 70. It gathers a row-specific salt and the row's
 * request GUID, company code, type and document count, then hashes them with the site key. The
 * hash goes into a hidden field named after the row, and the gathered values are logged.
 */
namespace GeneXus.Programs {
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Utils;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   public partial class pelnora191 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendsecurityrow_702( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // Putting the row index in the salt gives each row a distinct hash.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_"+"70"+"_"+(sGXsfl_70_idx)+"PELNORA191");
         forbiddenHiddens.Add("ReqGUID", AV57ReqGUID.ToString());
         // The fixed format pictures keep the hashed text of each number consistent.
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV18EmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("ReqTipo", context.localUtil.Format( (decimal)(AV63ReqTipo), "ZZ9"));
         forbiddenHiddens.Add("ReqQtdDocumentos", context.localUtil.Format( (decimal)(AV60ReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9"));
         // The field name is the salt minus the program name, so each row gets its own hidden
         // hash.
         GxWebStd.gx_hidden_field( context, "hsh"+"_"+"70"+"_"+(sGXsfl_70_idx), GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora191:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }
}
