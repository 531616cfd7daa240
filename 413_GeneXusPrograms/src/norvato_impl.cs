/*
 * Sets up and refreshes the read-only grid of a web page, and checks each posted grid row against
 * a hash. initialize_formulas and before_start_formulas both set the program description and name,
 * hide four controls and disable the grid's column controls and the summary fields. RFES2 rebuilds
 * grid 254: it clears old rows in Ajax calls, runs the start event, sets the grid's properties and
 * paging, and then runs the final event and WBES0 unless the request is leaving the page.
 * CheckSecurityRowES254 is given one row index, formats that row's values into a property set and
 * compares them with the hash posted for the row. On a mismatch it answers 403 Forbidden.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebComponents;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the grid and the summary fields read-only. AssignProp is called only for the four
      /// hidden controls and the four summary fields, so only their changes are queued for the
      /// client here. The grid-column flags are only stored in their fields.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV148Pgmdesc = "CFE Recibidos";
         AV147Pgmname = "NORVATO";
         // A value of 0 turns the property off. LTrimStr formats it as a number of up to 5 digits,
         // so the client receives "0".
         edtavStrsdtcamposmarcados_Visible = 0;
         AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0), true);
         lblTxbrejeitartodos_Visible = 0;
         AssignProp("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrejeitartodos_Visible), 5, 0), true);
         lblTxbconfirmartodos_Visible = 0;
         AssignProp("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfirmartodos_Visible), 5, 0), true);
         chkavIsveiodamesmatela.Visible = 0;
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Visible), 5, 0), true);
         // The grid-column Enabled flags below get no AssignProp call. They take effect only where
         // other code reads these fields.
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntseriegrid_Enabled = 0;
         edtavEntnumerogrid_Enabled = 0;
         edtavEntfchemisgrid_Enabled = 0;
         edtavEntrutemigrid_Enabled = 0;
         edtavEntemirazsocialgrid_Enabled = 0;
         edtavTotmntpagar_Enabled = 0;
         edtavEntnsugrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         cmbavAuxenttipo.Enabled = 0;
         cmbavEntfrmvalidagrid.Enabled = 0;
         edtavEntidemisor_Enabled = 0;
         edtavEntidrespuesta_Enabled = 0;
         edtavEntemicorreo_Enabled = 0;
         edtavEntcoddgisucursal_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         cmbavAuxentstatusacusedgi.Enabled = 0;
         cmbavAuxentestsobre.Enabled = 0;
         cmbavAuxentestrespuesta.Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         chkavIsveiodamesmatela.Enabled = 0;
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         edtavStrsdtcamposmarcados_Enabled = 0;
         AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Refreshes grid 254 in a fixed order: clear rows, start event, row counter, grid
      /// properties, paging, multi-value controls, then the final event and end-of-grid output.
      /// </summary>
      protected void RFES2( )
      {
         /* Grid Layout */
         if ( this.isAjaxCallMode( ) )
         {
            // In an Ajax call the container may still hold rows from the previous response.
            // Clearing them first keeps the refreshed rows from being added to the old ones.
            Grid1Container.ClearRows();
         }
         // wbStart marks grid 254 as started. wbEnd is set to the same number just before WBES0
         // writes the end of the grid.
         wbStart = 254;
         /* Execute Start event if defined. */
         E23ES2 ();
         // The row counter restarts at 1, and its string form is padded to four digits as "0001".
         // CheckSecurityRowES254 builds its hidden field names from this same padded form.
         nGXsfl_254_idx = 1;
         sGXsfl_254_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_idx), 4, 0), 4, "0");
         SubsflControlProps_2542( ) ;
         bGXsfl_254_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // subGrid1_fnc_Recordsperpage returns -1 in this class, so the container's page size is
         // -1.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         if ( subGrid1_Islastpage != 0 )
         {
            // Both count functions return -1, so the first record on the last page works out to -1
            // - (-1) = 0. The result is written both to a hidden field and to the grid's
            // properties.
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( )-subGrid1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
            Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, and is reset
         // to false right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Skips the final event and the grid end when the context will redirect or nUserReturn is
         // 1, since the page is not being rendered further in those cases.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_2542( ) ;
            /* End function Refresh */
            /* Execute user event: E24ES2 */
            E24ES2 ();
            wbEnd = 254;
            WBES0( ) ;
         }
         bGXsfl_254_Refreshing = true;
      }

      /// <summary>
      /// The method has no body, so calling it writes no hashes.
      /// </summary>
      protected void send_integrity_lvl_hashesES2( )
      {
      }

      /// <summary>
      /// Rebuilds one row's values in fixed display formats and checks them against the hash posted
      /// for that row. The method returns nothing; a failure shows only through GxWebError and the
      /// response.
      /// </summary>
      protected void CheckSecurityRowES254( string sGXChecksfl_idx )
      {
         // The site key is used only in the CheckEncryptedHash comparison below.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt contains the grid number, the padded row index and the program name. A hash
         // posted for one row therefore does not match the values of a different row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_254_"+sGXChecksfl_idx+"NORVATO");
         // Each value is formatted with a picture, and strings are right-trimmed. Any change to a
         // value, or to its format or order here, changes the text that is checked and makes it
         // fail.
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
         // The row index is the four-digit padded form, so row 3 reads the field "hsh_254_0003"
         // and is salted with "hsh_254_0003NORVATO".
         hsh = cgiGet( "hsh"+"_254_"+sGXChecksfl_idx);
         // On a mismatch, the method logs every checked value as JSON, sets GxWebError to 1, sets
         // status code and description to 403, and writes a short 403 page.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("norvato:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code "+((int)(403)).ToString());
         }
      }

      /// <summary>
      /// This paging function and the three after it each return the constant -1.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Repeats every assignment and AssignProp call of initialize_formulas in the same order. A
      /// change to one of the two methods needs the same change in the other.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV148Pgmdesc = "CFE Recibidos";
         AV147Pgmname = "NORVATO";
         edtavStrsdtcamposmarcados_Visible = 0;
         AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0), true);
         lblTxbrejeitartodos_Visible = 0;
         AssignProp("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrejeitartodos_Visible), 5, 0), true);
         lblTxbconfirmartodos_Visible = 0;
         AssignProp("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbconfirmartodos_Visible), 5, 0), true);
         chkavIsveiodamesmatela.Visible = 0;
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Visible), 5, 0), true);
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntseriegrid_Enabled = 0;
         edtavEntnumerogrid_Enabled = 0;
         edtavEntfchemisgrid_Enabled = 0;
         edtavEntrutemigrid_Enabled = 0;
         edtavEntemirazsocialgrid_Enabled = 0;
         edtavTotmntpagar_Enabled = 0;
         edtavEntnsugrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         cmbavAuxenttipo.Enabled = 0;
         cmbavEntfrmvalidagrid.Enabled = 0;
         edtavEntidemisor_Enabled = 0;
         edtavEntidrespuesta_Enabled = 0;
         edtavEntemicorreo_Enabled = 0;
         edtavEntcoddgisucursal_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         cmbavAuxentstatusacusedgi.Enabled = 0;
         cmbavAuxentestsobre.Enabled = 0;
         cmbavAuxentestrespuesta.Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         chkavIsveiodamesmatela.Enabled = 0;
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         edtavStrsdtcamposmarcados_Enabled = 0;
         AssignProp("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0), true);
         // Only this method calls fix_multi_value_controls after the formulas. initialize_formulas
         // ends without it.
         fix_multi_value_controls( ) ;
      }
   }
}
