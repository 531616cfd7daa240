/*
 * Runs the start and refresh stages of a web panel that filters mail records and pages through
 * them. The filters are a date-time range, import status, sender, receiver and subject. STRUPHV0
 * first runs the start event E18HV2. E18HV2 checks the user's consult right, loads company values,
 * stores breadcrumb data in the session, sets the page size and sets the date filter to the whole
 * current day. On a POST, STRUPHV0 then reads the posted filter and paging fields back into their
 * variables and checks a signed hash over the total page count. The refresh routine E19HV2 counts
 * matching records, derives the page count from the page size, rebuilds the page selector and sets
 * the state of the navigation buttons. Shared fields such as AV29PagAtual, AV36TotalPaginas and
 * AV21Mostrando2 carry paging state between these stages, and changes are sent to the client
 * through AssignAttri and AssignProp.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class pelnora179 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start stage of a request: runs the standalone formulas and the start event, then reads
      /// posted values on a POST or runs dynload_actions otherwise.
      /// </summary>
      protected void STRUPHV0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while the start event runs and becomes 1 once it has finished.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         /* Execute user event: E18HV2 */
         E18HV2 ();
         context.wbGlbDoneStart = 1 ;
         // Posted filter and paging fields are read back only on a POST; on a first GET the
         // defaults set by E18HV2 stay in place.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_60 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_60"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            if ( context.localUtil.VCDateTime( cgiGet( edtavFildatetime_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"fil Date Time"}), 1, "vFILDATETIME");
               GX_FocusControl = edtavFildatetime_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49filDateTime = DateTime.MinValue;
               AssignAttri("", false, "AV49filDateTime", context.localUtil.TToC( AV49filDateTime, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               // A valid value is parsed with CToT and echoed back to the client in the same 8/8
               // date-time layout used on the error path.
               AV49filDateTime = context.localUtil.CToT( cgiGet( edtavFildatetime_Internalname));
               AssignAttri("", false, "AV49filDateTime", context.localUtil.TToC( AV49filDateTime, 8, 8, 0, 3, "/", ":", " "));
            }
            // Same validation as the start date-time, applied to the end of the range and reported
            // against vFINDATETIME.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFindatetime_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"fin Date Time"}), 1, "vFINDATETIME");
               GX_FocusControl = edtavFindatetime_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV55finDateTime = DateTime.MinValue;
               AssignAttri("", false, "AV55finDateTime", context.localUtil.TToC( AV55finDateTime, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV55finDateTime = context.localUtil.CToT( cgiGet( edtavFindatetime_Internalname));
               AssignAttri("", false, "AV55finDateTime", context.localUtil.TToC( AV55finDateTime, 8, 8, 0, 3, "/", ":", " "));
            }
            cmbavFilimportstatus.Name = cmbavFilimportstatus_Internalname;
            cmbavFilimportstatus.CurrentValue = cgiGet( cmbavFilimportstatus_Internalname);
            // The import status combo value is parsed as a number and cast to short; it is echoed
            // back as a single digit.
            AV50filImportStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilimportstatus_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV50filImportStatus", StringUtil.Str( (decimal)(AV50filImportStatus), 1, 0));
            AV51filSender = cgiGet( edtavFilsender_Internalname);
            AssignAttri("", false, "AV51filSender", AV51filSender);
            AV52filReceiver = cgiGet( edtavFilreceiver_Internalname);
            AssignAttri("", false, "AV52filReceiver", AV52filReceiver);
            AV53filSubject = cgiGet( edtavFilsubject_Internalname);
            AssignAttri("", false, "AV53filSubject", AV53filSubject);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            // Page size chosen in its combo; E19HV2 divides the record count by this value to get
            // the page count.
            AV21Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV21Mostrando2", StringUtil.LTrimStr( (decimal)(AV21Mostrando2), 3, 0));
            AV37TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // Current page from the page combo, echoed back with up to four digits.
            AV29PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
            // The posted page count must lie between 0 and 9999, which matches the four-digit ZZZ9
            // picture used when it is hashed.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // Out of range: the page count is set to 0 and its hidden hash token is regenerated
               // for that value.
               AV36TotalPaginas = 0;
               AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
            }
            else
            {
               // In range: the posted value is taken, and its hash token is regenerated from the
               // formatted value.
               AV36TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
            }
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"PELNORA179");
            // The page count is read from the post again here, so the hash is checked against the
            // value the client sent. This holds even when the range check above set it to zero.
            AV36TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
            // The hashed entry uses the same ZZZ9 formatting as the hidden token, so client and
            // server format the number the same way.
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"));
            hsh = cgiGet( "hsh") ;
            // A mismatch logs the protected values as JSON, sets GxWebError to 1 and answers with
            // a 403 status and a short HTML error page.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("pelnora179:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         else
         {
            // Requests other than POST skip the field reads and only run dynload_actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternate entry that runs only the start event and returns when a subroutine has set
      /// returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E18HV2 */
         E18HV2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: sets up rights, company values, breadcrumb data and the default filter and
      /// paging values before the page is first drawn.
      /// </summary>
      protected void E18HV2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Fetches the user's rights for this program; without the consult right the user is sent
         // to pelnora004 with an encrypted, checksummed link and the form is disabled.
         new pnuc002(context ).execute(  AV63Pgmname, out  AV24ObjUsrConsultar, out  AV26ObjUsrIncluir, out  AV23ObjUsrAlterar, out  AV25ObjUsrExcluir) ;
         // A consult right of 0 means the user may not view this program.
         if ( 0 == AV24ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The link parameters are "1" and the program name, comma separated. A six-character
            // checksum is appended and the whole string is encrypted with the site key before the
            // redirect.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+"," + UrlEncode(StringUtil.RTrim(AV63Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and fills the global-variables structure, from which the
         // company code and RUC are taken.
         new pnuc004(context ).execute(  2, ref  AV38VariaveisGlobais) ;
         AV13EmpCodigo = AV38VariaveisGlobais.gxTpr_Codigoempresa;
         AV14EmpRUC = AV38VariaveisGlobais.gxTpr_Rucempresa;
         lblTxttitulo_Caption = AV64Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // Breadcrumb data holds this screen's description as the current screen, with one
         // previous screen titled "Panel de control" linking to pelnora020. After each change it
         // is assigned to the client.
         AV32SDTBRead.gxTpr_Nometelaatual = AV64Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         AV32SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         AV32SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTBRead", AV32SDTBRead);
         // The breadcrumb is stored in the web session as XML under the key "Bread".
         AV39WebSession.Set("Bread", AV32SDTBRead.ToXml(false, true, "", ""));
         // Default page size is 10 records per page.
         AV21Mostrando2 = 10;
         AssignAttri("", false, "AV21Mostrando2", StringUtil.LTrimStr( (decimal)(AV21Mostrando2), 3, 0));
         // pnuc140 supplies the current date-time through a temporary, and only its date part is
         // used below.
         GXt_dtime1 = AV56AgoraDateTime;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV56AgoraDateTime = GXt_dtime1;
         // The range starts at 00:00:00 of the current day and, on the next statement, ends at
         // 23:59:59 of that day. For a current time of 14:30 the filter covers that whole calendar
         // day.
         AV49filDateTime = context.localUtil.YMDHMSToT( (int)(GeneXus.Utils.DateTimeUtil.Year( AV56AgoraDateTime)), (int)(GeneXus.Utils.DateTimeUtil.Month( AV56AgoraDateTime)), (int)(GeneXus.Utils.DateTimeUtil.Day( AV56AgoraDateTime)), 0, 0, 0);
         AssignAttri("", false, "AV49filDateTime", context.localUtil.TToC( AV49filDateTime, 8, 8, 0, 3, "/", ":", " "));
         AV55finDateTime = context.localUtil.YMDHMSToT( (int)(GeneXus.Utils.DateTimeUtil.Year( AV56AgoraDateTime)), (int)(GeneXus.Utils.DateTimeUtil.Month( AV56AgoraDateTime)), (int)(GeneXus.Utils.DateTimeUtil.Day( AV56AgoraDateTime)), 23, 59, 59);
         AssignAttri("", false, "AV55finDateTime", context.localUtil.TToC( AV55finDateTime, 8, 8, 0, 3, "/", ":", " "));
      }

      /// <summary>
      /// Refresh routine: recounts the records for the current filters and rebuilds the page count,
      /// the page selector and the navigation buttons.
      /// </summary>
      protected void E19HV2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            // gx_refresh_fired makes the routine return early if it has already run for this
            // request.
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // S112 runs first and can end the refresh by setting returnInSub.
         S112 ();
         if (returnInSub) return;
         // The count list is cleared first, so when AV57isError is set the list stays empty and
         // the code below takes the zero-record path.
         AV40countSDTDorraviaMail.Clear();
         if ( ! AV57isError )
         {
            // A current page of 0 is treated as page 1 before counting.
            AV29PagAtual = (short)(AV29PagAtual!=0 ? AV29PagAtual : 1);
            AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
            GXt_objcol_SdtSDTDorraviaMail_Item2 = AV40countSDTDorraviaMail;
            // dp_dorraviamailcount receives every filter value and returns the matching items;
            // only the size of that collection is used here.
            new dp_dorraviamailcount(context ).execute(  AV49filDateTime,  AV55finDateTime,  AV50filImportStatus,  AV51filSender,  AV52filReceiver,  AV53filSubject, out  GXt_objcol_SdtSDTDorraviaMail_Item2) ;
            AV40countSDTDorraviaMail = GXt_objcol_SdtSDTDorraviaMail_Item2;
         }
         if ( AV40countSDTDorraviaMail.Count == 0 )
         {
            // No matches: the total is "0" and the page count is 0, with its hash token refreshed.
            AV37TotalRegistors = "0";
            AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
            AV36TotalPaginas = 0;
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
         }
         else
         {
            AV48resto = 0;
            AV36TotalPaginas = 0;
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
            // Whole pages are the truncated quotient of count and page size. With 23 records and a
            // page size of 10 this gives 2.
            AV36TotalPaginas = (short)(Math.Round(NumberUtil.Trunc( (decimal)(AV40countSDTDorraviaMail.Count/ (decimal)(AV21Mostrando2)), 0), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
            // The remainder is the records left over after the whole pages; 23 mod 10 is 3, so one
            // extra page is added below, making 3 pages.
            AV48resto = (short)(AV40countSDTDorraviaMail.Count%AV21Mostrando2);
            if ( AV48resto > 0 )
            {
               AV36TotalPaginas = (short)(AV36TotalPaginas+1);
               AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
            }
         }
         // The page selector is emptied on every refresh and refilled from the new page count.
         cmbavPagatual.removeAllItems();
         if ( AV36TotalPaginas == 0 )
         {
            // With no pages the selector is disabled and holds the single item "0", and the
            // current page becomes 0.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV36TotalPaginas = 0;
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
            AV29PagAtual = 0;
            AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         }
         else if ( AV36TotalPaginas == 1 )
         {
            // With exactly one page the selector is disabled, holds "1", and the current page is
            // set to 1.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV29PagAtual = 1;
            AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
            AV36TotalPaginas = 1;
            AssignAttri("", false, "AV36TotalPaginas", StringUtil.LTrimStr( (decimal)(AV36TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"), context));
         }
         else
         {
            // With several pages the selector is enabled and offers a window from the current page
            // minus 5 to the current page plus 5, limited to 1 through the page count.
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            AV54AuxPagAtual = AV29PagAtual;
            // For example, on page 3 of 20 the loop runs from -2 to 8 and adds items 1 to 8. On
            // page 18 of 20 it adds 13 to 20.
            AV15i = (short)(AV29PagAtual-5);
            while ( AV15i <= AV29PagAtual + 5 )
            {
               if ( ( AV15i > 0 ) && ( AV15i <= AV36TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV15i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV15i), 4, 0)), 0);
               }
               AV15i = (short)(AV15i+1);
            }
            // The current page is restored from the copy taken before the loop and sent back to
            // the client.
            AV29PagAtual = AV54AuxPagAtual;
            AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         }
         // The total record count is shown as trimmed text of up to 10 digits.
         AV37TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV40countSDTDorraviaMail.Count), 10, 0));
         AssignAttri("", false, "AV37TotalRegistors", AV37TotalRegistors);
         /* Object Property */
         if ( AV29PagAtual == 1 )
         {
            // On the first page the first and previous buttons are inactive. Next and last are
            // active only when more than one page exists.
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV36TotalPaginas > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else
         {
            // On the last page (other than page 1) first and previous are active while next and
            // last are inactive. With zero records both values are 0, so this branch also applies.
            if ( AV29PagAtual == AV36TotalPaginas )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               // A middle page enables all four navigation buttons with the paginacao_ativa class.
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         // The selector's current value is set to the current page, and its item list is sent to
         // the client as JavaScript source through the Values property.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

   }

}
