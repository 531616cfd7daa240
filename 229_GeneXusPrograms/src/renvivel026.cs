/*
 * Builds and secures the grids of a web page. RF5N3 rebuilds the exported-fields grid container
 * and sets its layout properties. When the available-fields grid is on its last page, it moves
 * that grid's first-record offset. It then runs user events and renders the body unless a redirect
 * or user return is pending. CheckSecurityRow5N286 recomputes a keyed hash over one grid row's
 * exported field name and answers 403 when the posted hash does not match. before_start_formulas
 * sets the date, program strings and control states before rendering.
 */
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Searching;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Collections.Concurrent;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class renvivel026 : GXDataArea, IRequiresSessionState
   {
      protected void send_integrity_lvl_hashes5N3( )
      {
      }

      protected void RF5N3( )
      {
         // In Ajax calls the existing rows are cleared first, so the refresh builds the grid from
         // empty.
         if ( IsAjaxCallMode( ) )
         {
            /* Grid Container */
            GrdexportadoContainer.ClearRows();
         }
         wbStart = 286;
         /* Execute user event: E395N2 */
         E395N2 ();
         // Row numbering starts at 1 and the string index is zero-padded to four digits, so row 1
         // becomes "0001".
         nGXsfl_286_idx = 1;
         sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
         SubsflControlProps_2863( ) ;
         bGXsfl_286_Refreshing = true;
         GrdexportadoContainer.AddObjectProperty("GridName", "Grdexportado");
         GrdexportadoContainer.AddObjectProperty("CmpContext", "");
         GrdexportadoContainer.AddObjectProperty("InMasterPage", "false");
         GrdexportadoContainer.AddObjectProperty("Class", "a tab_master");
         GrdexportadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdexportadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdexportadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Backcolorstyle), 1, 0, ".", "")));
         GrdexportadoContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Sortable), 1, 0, ".", "")));
         GrdexportadoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Width), 9, 0, ".", "")));
         // Page size comes from subGrdexportado_fnc_Recordsperpage, which returns -1 in this
         // class.
         GrdexportadoContainer.PageSize = subGrdexportado_fnc_Recordsperpage( );
         if ( subGrddisponivel_Islastpage != 0 )
         {
            // Both helpers return -1, so the offset is -1 - (-1) = 0. The value is stored in a
            // hidden field and on the container so the client gets the same offset.
            GRDDISPONIVEL_nFirstRecordOnPage = (long)(subGrddisponivel_fnc_Recordcount( )-subGrddisponivel_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDDISPONIVEL_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDISPONIVEL_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddisponivelContainer.AddObjectProperty("GRDDISPONIVEL_nFirstRecordOnPage", GRDDISPONIVEL_nFirstRecordOnPage);
         }
         // The flag is true only for the duration of fix_multi_value_controls and is reset right
         // after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // User events and body rendering are skipped when the context will redirect or
         // nUserReturn is 1. The refreshing flag below is still set either way.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_2863( ) ;
            /* Execute user event: E425N3 */
            E425N3 ();
            wbEnd = 286;
            WB5N0( ) ;
         }
         bGXsfl_286_Refreshing = true;
      }

      protected void CheckSecurityRow5N286( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey();
         forbiddenHiddens = new GXProperties() ;
         // The salt joins grid number 286, the row index and the program name, so the hashed
         // string differs for each row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_286_"+sGXChecksfl_idx+"RENVIVEL026");
         forbiddenHiddens.Add("CampoExportadoNome", StringUtil.RTrim( context.localUtil.Format( AV32CampoExportadoNome, "")));
         // The posted hash is read from a hidden field whose name also ends with the row index.
         hsh = cgiGet( "hsh_286_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            // On mismatch the expected values are logged as JSON and GxWebError is set to 1. A 403
            // status and a short HTML page are then written. The method neither throws nor returns
            // a result, so the failure shows only in GxWebError and the response.
            GXUtil.WriteLogError("renvivel026:[ SecurityCheckFailed (403 Forbidden) value for]" + forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString( ) ;
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString() );
         }
      }

      protected int subGrddisponivel_fnc_Pagecount( )
      {
         // All eight paging helpers in this class return the constant -1.
         return -1 ;
      }

      protected int subGrddisponivel_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrddisponivel_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrddisponivel_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGrdexportado_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdexportado_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdexportado_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdexportado_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected void before_start_formulas( )
      {
         // Gx_date is taken from the context's current date.
         Gx_date = DateTimeUtil.Today( context) ;
         AV170Pgmdesc = "Informe de Comprobantes Emitidos";
         AV169Pgmname = "RENVIVEL026";
         chkavIsfiltroavancado.Visible = 0;
         // Each AssignProp call sends the new Visible or Enabled value to the client as text, so 0
         // is sent as "0".
         AssignProp("", false, chkavIsfiltroavancado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfiltroavancado.Visible), 5, 0), true);
         edtavSfilavanzado_Visible = 0;
         AssignProp("", false, edtavSfilavanzado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSfilavanzado_Visible), 5, 0), true);
         lblTxtjs_Visible = 0;
         AssignProp("", false, lblTxtjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtjs_Visible), 5, 0), true);
         chkavIsfiltroavancado.Enabled = 0;
         AssignProp("", false, chkavIsfiltroavancado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsfiltroavancado.Enabled), 5, 0), true);
         // These Enabled flags are only stored in fields without AssignProp, so they affect only
         // the code that reads them later.
         edtavCampodisponivel_Enabled = 0;
         edtavCampodisponivelnome_Enabled = 0;
         edtavBtndisponivelhtml_Enabled = 0;
         edtavBtnexportadohtml_Enabled = 0;
         edtavCampoexportadonome_Enabled = 0;
         edtavCampoexportado_Enabled = 0;
         fix_multi_value_controls( ) ;
      }
   }
}
