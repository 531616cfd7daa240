/*
 * Pages the TBLSUCURSAIS grid by moving a first-record offset, and runs the start phase of the
 * velsadex web panel. STRUP4G0 disables display-only fields and runs the Start event E194G2. On a
 * POST it then reads each filter and paging value back from the form, range-checks the numeric
 * ones, and restores the hidden grid offset, end-of-data flag and page size. E194G2 loads
 * permissions and session globals, redirects users without read permission, builds the breadcrumb
 * and status combo, collects company codes, and shows or hides the WL controls according to a
 * database lookup. The navigation methods read and change TBLSUCURSAIS_nFirstRecordOnPage and
 * TBLSUCURSAIS_nEOF, the same fields STRUP4G0 restores.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XMLSerializer;
using GeneXus.Programs;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public partial class velsadex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Divides the record count by the page size and rounds up when a remainder is left. For
      /// example, 25 records at 10 per page give 25 % 10 = 5, so Int(2.5) + 1 = 3 pages, while 20
      /// records give exactly 2. The count is also kept in TBLSUCURSAIS_nRecordCount.
      /// </summary>
      protected int subTblsucursais_Pagecount( )
      {
         TBLSUCURSAIS_nRecordCount = subTblsucursais_Recordcount( );
         // An exact division needs no extra page; otherwise the partial last page adds one in the
         // return below.
         if ( ((int)((TBLSUCURSAIS_nRecordCount) % (subTblsucursais_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(decimal)(TBLSUCURSAIS_nRecordCount/ (decimal)(subTblsucursais_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(decimal)(TBLSUCURSAIS_nRecordCount/ (decimal)(subTblsucursais_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Returns the fixed value -1 instead of counting rows, so the page-count calculation above
      /// receives -1.
      /// </summary>
      protected int subTblsucursais_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Page size is the Rows setting (times one), so Rows 10 returns 10. Any Rows of zero or less
      /// yields -1, which the offset arithmetic in the navigation methods then uses unchanged.
      /// </summary>
      protected int subTblsucursais_Recordsperpage( )
      {
         if ( subTblsucursais_Rows > 0 )
         {
            return subTblsucursais_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Returns the fixed value -1; the current page is not derived from the offset here.
      /// </summary>
      protected int subTblsucursais_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Moves the grid to its start by zeroing the first-record offset; always returns 0.
      /// </summary>
      protected short subtblsucursais_firstpage( )
      {
         TBLSUCURSAIS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances the offset by one page only while the end-of-data flag is 0. For example, offset
      /// 10 with 10 per page becomes 20 and 0 is returned. Once the flag is set, the offset stays
      /// where it is and 2 is returned.
      /// </summary>
      protected short subtblsucursais_nextpage( )
      {
         if ( TBLSUCURSAIS_nEOF == 0 )
         {
            TBLSUCURSAIS_nFirstRecordOnPage = (long)(TBLSUCURSAIS_nFirstRecordOnPage+subTblsucursais_Recordsperpage( ));
         }
         return (short)(((TBLSUCURSAIS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only when the offset holds at least one full page. Offset 20 with 10
      /// per page becomes 10 and 0 is returned. Offset 5 stays unchanged and 2 is returned, so a
      /// positive page size never drives the offset below zero here.
      /// </summary>
      protected short subtblsucursais_previouspage( )
      {
         if ( TBLSUCURSAIS_nFirstRecordOnPage >= subTblsucursais_Recordsperpage( ) )
         {
            TBLSUCURSAIS_nFirstRecordOnPage = (long)(TBLSUCURSAIS_nFirstRecordOnPage-subTblsucursais_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Only raises subTblsucursais_Islastpage; the offset is not moved here, and 0 is always
      /// returned.
      /// </summary>
      protected short subtblsucursais_lastpage( )
      {
         subTblsucursais_Islastpage = 1;
         return (short)(0) ;
      }

      /// <summary>
      /// Turns a 1-based page number into the first-record offset: page 3 with 10 per page gives 10
      /// * (3 - 1) = 20, and page 1 gives 0. Zero or negative page numbers fall back to offset 0.
      /// The return value is always 0.
      /// </summary>
      protected int subtblsucursais_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            TBLSUCURSAIS_nFirstRecordOnPage = (long)(subTblsucursais_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            TBLSUCURSAIS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Start phase of each request: stand-alone formulas, then the Start event, then (on a POST)
      /// the reading of posted values. Because the Start event runs first, values posted back
      /// replace the defaults it sets.
      /// </summary>
      protected void STRUP4G0( )
      {
         /* Before Start, stand alone formulas. */
         AV99Pgmname = "VELSADEX";
         // AV99Pgmname, set just above, is the key E194G2 passes to pnuc002 and places in the
         // redirect parameters; the error code is cleared before any event runs.
         context.Gx_err = 0;
         // Fields that only display values get input disabled before Start runs; for the
         // total-records, current-page and total-pages fields the change is also sent in the AJAX
         // response.
         edtavStatuslicenca_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
         edtavCurrentpage_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Enabled), 5, 0)));
         // The current-page field is hidden as well as disabled.
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
         cmbavGridambiente.Enabled = 0;
         edtavEmpchvcript_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         edtavStatuslicenca_Enabled = 0;
         edtavGridempsucstatus_Enabled = 0;
         edtavGridempcoddgisucursal_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
         // wbGlbDoneStart stays 0 while the Start event runs and is set to 1 right after it,
         // marking that Start has finished for this request.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E194G2 ();
         /* After Start, stand alone formulas. */
         context.wbGlbDoneStart = 1;
         /* Try to retrieve previous values from HttpRequest in case of posting a nested Web Component. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            ajax_req_read_hidden_sdt(cgiGet( "Prd004solicitalicenca"), AV13PRD004SolicitaLicenca);
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
            {
               // A code below 0 or above 9999999999 adds the GXM_badnum message for vEMPCODIGO,
               // moves focus to that field, sets wbErr and resets the value to 0, which is echoed
               // back to the client.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
               GX_FocusControl = edtavEmpcodigo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19EmpCodigo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19EmpCodigo), 10, 0)));
            }
            else
            {
               // A value inside the range is cast to long, dropping any fraction, and echoed back
               // through the AJAX response.
               AV19EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19EmpCodigo), 10, 0)));
            }
            // Text filters are taken as posted, with no range check.
            AV60EmpNomSucursal = cgiGet( edtavEmpnomsucursal_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60EmpNomSucursal", AV60EmpNomSucursal);
            cmbavStatussollicenca.Name = cmbavStatussollicenca_Internalname;
            cmbavStatussollicenca.CurrentValue = cgiGet( cmbavStatussollicenca_Internalname);
            // Combo values are parsed by NumberUtil.Val with "." as the decimal point and cast to
            // short, while the combo's CurrentValue keeps the raw posted string.
            AV67StatusSolLicenca = (short)(NumberUtil.Val( cgiGet( cmbavStatussollicenca_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67StatusSolLicenca", StringUtil.Str( (decimal)(AV67StatusSolLicenca), 1, 0));
            cmbavEmpsucstatus.Name = cmbavEmpsucstatus_Internalname;
            cmbavEmpsucstatus.CurrentValue = cgiGet( cmbavEmpsucstatus_Internalname);
            AV73EmpSucStatus = (short)(NumberUtil.Val( cgiGet( cmbavEmpsucstatus_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73EmpSucStatus", StringUtil.Str( (decimal)(AV73EmpSucStatus), 1, 0));
            // Same error pattern as the company code, with a 0..9999 limit that matches the
            // four-digit format used when echoing the value.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavEmpcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODDGISUCURSAL");
               GX_FocusControl = edtavEmpcoddgisucursal_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65EmpCodDGISucursal = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65EmpCodDGISucursal), 4, 0)));
            }
            else
            {
               AV65EmpCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavEmpcoddgisucursal_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65EmpCodDGISucursal), 4, 0)));
            }
            AV68EmpRuc = cgiGet( edtavEmpruc_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68EmpRuc", AV68EmpRuc);
            // This posted value replaces the 10 that E194G2 assigned during Start.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV29Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0)));
            // AV33TotalRegistors is a string and is read back without a check, even though its
            // field was disabled above.
            AV33TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalRegistors", AV33TotalRegistors);
            // The current page gets the same 0..9999 check, with focus and the error message tied
            // to vCURRENTPAGE.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV58CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
            }
            else
            {
               AV58CurrentPage = (short)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
            }
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // The page combo value is parsed like the other numeric combos and echoed with a
            // four-digit width.
            AV31PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0)));
            // The total-pages value gets the same 0..9999 check as the current page.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34TotalPaginas = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34TotalPaginas), 4, 0)));
            }
            else
            {
               AV34TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34TotalPaginas), 4, 0)));
            }
            // The hidden copy of AV13PRD004SolicitaLicenca was restored first, so these three
            // posted fields replace the matching values from that saved copy.
            AV13PRD004SolicitaLicenca.gxTpr_Partnerid = cgiGet( edtavCtlpartnerid_Internalname);
            AV13PRD004SolicitaLicenca.gxTpr_Personname = cgiGet( edtavCtlpersonname_Internalname);
            AV13PRD004SolicitaLicenca.gxTpr_Personemail = cgiGet( edtavCtlpersonemail_Internalname);
            AV23EmpChvLicenca = cgiGet( edtavEmpchvlicenca_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23EmpChvLicenca", AV23EmpChvLicenca);
            cmbavAmbiente.Name = cmbavAmbiente_Internalname;
            cmbavAmbiente.CurrentValue = cgiGet( cmbavAmbiente_Internalname);
            // AV17Ambiente is parsed like the other numeric combos and echoed as a single digit.
            AV17Ambiente = (short)(NumberUtil.Val( cgiGet( cmbavAmbiente_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17Ambiente", StringUtil.Str( (decimal)(AV17Ambiente), 1, 0));
            cmbavEmpwlativo.Name = cmbavEmpwlativo_Internalname;
            cmbavEmpwlativo.CurrentValue = cgiGet( cmbavEmpwlativo_Internalname);
            // Unlike the numeric combos, AV77EmpWLAtivo keeps the posted string as is.
            AV77EmpWLAtivo = cgiGet( cmbavEmpwlativo_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77EmpWLAtivo", AV77EmpWLAtivo);
            /* Read hidden variables. */
            nRC_GXsfl_66 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_66"), ",", "."));
            // Hidden paging state is restored here. nextpage, previouspage and gotopage then shift
            // the offset from where the previous response left it.
            TBLSUCURSAIS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "TBLSUCURSAIS_nFirstRecordOnPage"), ",", "."));
            TBLSUCURSAIS_nEOF = (short)(context.localUtil.CToN( cgiGet( "TBLSUCURSAIS_nEOF"), ",", "."));
            // Rows restored here drives subTblsucursais_Recordsperpage and therefore every offset
            // step.
            subTblsucursais_Rows = (int)(context.localUtil.CToN( cgiGet( "TBLSUCURSAIS_Rows"), ",", "."));
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // A request that is not a POST only runs dynload_actions after Start.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event, without the stand-alone formulas or form reading of STRUP4G0,
      /// and stops early if returnInSub is set.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E194G2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. Each variable or property it changes is also pushed to the client with
      /// ajax_rsp_assign_attri or ajax_rsp_assign_prop, so the page reflects the new state after an
      /// AJAX call.
      /// </summary>
      protected void E194G2( )
      {
         /* Start Routine */
         new pnuc002(context ).execute(  AV99Pgmname, out  AV7ObjUsrConsultar, out  AV9ObjUsrIncluir, out  AV6ObjUsrAlterar, out  AV8ObjUsrExcluir) ;
         // pnuc002 returns four permission flags for the program name; each is echoed as a
         // one-digit value.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ObjUsrConsultar", StringUtil.Str( (decimal)(AV7ObjUsrConsultar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ObjUsrIncluir", StringUtil.Str( (decimal)(AV9ObjUsrIncluir), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6ObjUsrAlterar", StringUtil.Str( (decimal)(AV6ObjUsrAlterar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8ObjUsrExcluir", StringUtil.Str( (decimal)(AV8ObjUsrExcluir), 1, 0));
         // A user without read permission is sent to pelnora004 with an encrypted, checksummed
         // parameter string. wjLocDisableFrm is set as well, but the rest of Start still runs in
         // this request.
         if ( 0 == AV7ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The parameter string joins the target page, the value 1 and the trimmed program
            // name, each URL-encoded. The result of Crypto.CheckSum is appended before the whole
            // string is encrypted with the site key.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV99Pgmname));
            context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            context.wjLocDisableFrm = 1;
         }
         // pnuc004, called with 2, fills AV11VariaveisGlobais by reference. The user type,
         // logged-in user, partner key and company name read later all come from it.
         new pnuc004(context ).execute(  2, ref  AV11VariaveisGlobais) ;
         // AV44isFiltrarRUC is only read here. When it is true, the title gains the company name
         // from the globals, and the RUC label and field are hidden.
         if ( AV44isFiltrarRUC )
         {
            lblTxbtitulo_Caption = lblTxbtitulo_Caption + " - Sucursales de la empresa " + AV11VariaveisGlobais.gxTpr_Emprazsocial;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbtitulo_Internalname, "Caption", lblTxbtitulo_Caption);
            lblTxbruc_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbruc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbruc_Visible), 5, 0)));
            edtavEmpruc_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpruc_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpruc_Visible), 5, 0)));
         }
         // The breadcrumb gets the current screen name and one previous screen with its link; each
         // change is echoed, and the structure is then saved in the session as XML under the key
         // Bread.
         AV32SDTBRead.gxTpr_Nometelaatual = "Licenciamiento Multiempresa";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         AV32SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         AV32SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         AV26WebSession.Set("Bread", AV32SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
         // Default value for AV29Mostrando2; on a POST, STRUP4G0 overwrites it with the posted
         // value after Start returns.
         AV29Mostrando2 = 10;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29Mostrando2), 3, 0)));
         // The code list is cleared before the cursor fills it, so each Start rebuilds it rather
         // than adding codes on top of earlier ones.
         AV55SDTContagemEmpresasLicenciamento.gxTpr_Usuempcodigo.Clear();
         // Only for user type "N": cursor H004G2 is opened with the logged-in user and read until
         // its status is 101, adding each row's A1EmpCodigo to the list. Other user types leave
         // the list empty.
         if ( StringUtil.StrCmp(AV11VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
         {
            /* Using cursor H004G2 */
            pr_default.execute(0, new Object[] {AV11VariaveisGlobais.gxTpr_Usuariologado});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A491UsrCodigo = H004G2_A491UsrCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A491UsrCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A491UsrCodigo), 10, 0)));
               A1EmpCodigo = H004G2_A1EmpCodigo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
               AV55SDTContagemEmpresasLicenciamento.gxTpr_Usuempcodigo.Add(A1EmpCodigo, 0);
               pr_default.readNext(0);
            }
            // Cursor 0 is closed once the loop ends.
            pr_default.close(0);
         }
         AV26WebSession.Remove("HLIC003_AmbienteLicenca");
         // The status combo gets an entry "9" with empty text, then 6, 7 and 8. Their texts join
         // status description 3 with ambiente descriptions 3, 2 and 1 respectively.
         // AV67StatusSolLicenca is then set to 9, so the empty entry is the initial choice.
         cmbavStatussollicenca.addItem("9", "", 1);
         cmbavStatussollicenca.addItem("6", gxdomainstatussollicenca.getDescription(context,(short)3)+" "+gxdomainambientelicenca.getDescription(context,(short)3), 6);
         cmbavStatussollicenca.addItem("7", gxdomainstatussollicenca.getDescription(context,(short)3)+" "+gxdomainambientelicenca.getDescription(context,(short)2), 7);
         cmbavStatussollicenca.addItem("8", gxdomainstatussollicenca.getDescription(context,(short)3)+" "+gxdomainambientelicenca.getDescription(context,(short)1), 8);
         AV67StatusSolLicenca = 9;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67StatusSolLicenca", StringUtil.Str( (decimal)(AV67StatusSolLicenca), 1, 0));
         // A code left in the session under RetornoCodigo is parsed with NumberUtil.Val; zero
         // skips the highlight below.
         AV71auxEmpCodigo = (long)(NumberUtil.Val( AV26WebSession.Get("RetornoCodigo"), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71auxEmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71auxEmpCodigo), 10, 0)));
         AV73EmpSucStatus = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73EmpSucStatus", StringUtil.Str( (decimal)(AV73EmpSucStatus), 1, 0));
         // A nonzero code is used once: its session key is removed, so later requests do not
         // repeat the highlight, and a script is appended to the page header.
         if ( ! (0==AV71auxEmpCodigo) )
         {
            AV26WebSession.Remove("RetornoCodigo");
            Form.Headerrawhtml = Form.Headerrawhtml+"<script>";
            Form.Headerrawhtml = Form.Headerrawhtml+"	var tblName = \""+subTblsucursais_Internalname+"\";";
            Form.Headerrawhtml = Form.Headerrawhtml+"	$(function() {";
            Form.Headerrawhtml = Form.Headerrawhtml+"		setTimeout(function() {";
            // After a 500 ms delay, the script scans every span whose id starts with
            // span_vGRIDEMPCODIGO_ and compares its HTML to the trimmed code. A match calls
            // animateHighlight on the enclosing table row; for example, code 42 highlights the row
            // whose span shows 42.
            Form.Headerrawhtml = Form.Headerrawhtml+"			$(\"[id^=span_vGRIDEMPCODIGO_]\").each(function(index, ele) {";
            Form.Headerrawhtml = Form.Headerrawhtml+"				if ($(ele).html() == "+StringUtil.Trim( StringUtil.Str( (decimal)(AV71auxEmpCodigo), 10, 0))+") {";
            Form.Headerrawhtml = Form.Headerrawhtml+"					var $tr = $(ele).parent(\"td\").parent(\"tr\").animateHighlight();";
            Form.Headerrawhtml = Form.Headerrawhtml+"				}";
            Form.Headerrawhtml = Form.Headerrawhtml+"			});";
            Form.Headerrawhtml = Form.Headerrawhtml+"		}, 500);";
            Form.Headerrawhtml = Form.Headerrawhtml+"	});";
            Form.Headerrawhtml = Form.Headerrawhtml+"</script>";
         }
         // AV75isParceiro is reset to false on each Start and becomes true only for user type "P".
         AV75isParceiro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75isParceiro", AV75isParceiro);
         if ( StringUtil.StrCmp(AV11VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            AV75isParceiro = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75isParceiro", AV75isParceiro);
         }
         // The help text sits inside the icon markup of the caption, which is why HTML is assigned
         // as a label caption.
         lblTxbajudawl_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Activando la opción todos los usuarios vinculados a empresa/sucursal, podrán loguearse solo en el sítio correspondiente al White Label activo.</span></i>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudawl_Internalname, "Caption", lblTxbajudawl_Caption);
         // AV101GXLvl80 records whether cursor H004G3 returned a row: it is set to 0 here and to 1
         // inside the loop.
         AV101GXLvl80 = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV101GXLvl80", StringUtil.Str( (decimal)(AV101GXLvl80), 1, 0));
         /* Using cursor H004G3 */
         pr_default.execute(1, new Object[] {AV11VariaveisGlobais.gxTpr_Usrchaveparceiro});
         // The loop handles at most one row. It shows the WL label, combo and help icon, sets
         // AV78isTemWL, and then breaks.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1411WLbStatus = H004G3_A1411WLbStatus[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1411WLbStatus", A1411WLbStatus);
            A1410WLbChaveParceiro = H004G3_A1410WLbChaveParceiro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1410WLbChaveParceiro", A1410WLbChaveParceiro);
            AV101GXLvl80 = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV101GXLvl80", StringUtil.Str( (decimal)(AV101GXLvl80), 1, 0));
            lblTbwl_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTbwl_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTbwl_Visible), 5, 0)));
            cmbavEmpwlativo.Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpwlativo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavEmpwlativo.Visible), 5, 0)));
            lblTxbajudawl_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudawl_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbajudawl_Visible), 5, 0)));
            AV78isTemWL = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78isTemWL", AV78isTemWL);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Cursor 1 is closed whether the loop broke on a row or found none.
         pr_default.close(1);
         // When no row matched, the same three controls are hidden and AV78isTemWL is false, so
         // their visibility always follows this request's lookup result.
         if ( AV101GXLvl80 == 0 )
         {
            lblTbwl_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTbwl_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTbwl_Visible), 5, 0)));
            cmbavEmpwlativo.Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpwlativo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavEmpwlativo.Visible), 5, 0)));
            lblTxbajudawl_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbajudawl_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbajudawl_Visible), 5, 0)));
            AV78isTemWL = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV78isTemWL", AV78isTemWL);
         }
      }
   }
}
