/*
 * Code-behind for a web page with a paged grid (grid 137) of queued email tasks, filter fields,
 * and actions to retry selected tasks. The start event E19I62 checks the global settings, may stop
 * the page or redirect the user, sets up the title and breadcrumb, and sets paging defaults before
 * S112 runs. On a POST, STRUPI60 then reads the filter and paging fields, validating numbers and
 * dates, and checks the posted TotalPaginas against the signed hash "hsh". The load event E20I62
 * turns each item of AV5SDTNUC021 into a grid row. The two click handlers call pnuc319, either for
 * every ticked row or for the current row.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class pelnora183 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs the start event first and only then reads posted values, so on a POST the defaults it
      /// sets (page 1, 50 in Mostrando2) are replaced by whatever the browser submitted.
      /// </summary>
      protected void STRUPI60( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E19I62 */
         E19I62 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries saved grid and filter values; any other method goes to
         // dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_137 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_137"), ",", "."), 18, MidpointRounding.ToEven));
            // Posted numbers are parsed with "," and "." as separators, rounded to 18 decimals
            // with banker's rounding, then cast, so the cast truncates any remaining fraction:
            // "2.7" becomes 2.
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            AV20FiltroFilRUC = cgiGet( edtavFiltrofilruc_Internalname);
            AssignAttri("", false, "AV20FiltroFilRUC", AV20FiltroFilRUC);
            // EmpCodigo must lie between 0 and 9999999999 (ten digits); for example, "-5" or an
            // eleven-digit value is rejected.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               // A rejected value adds a GXM_badnum message tied to vFILTROEMPCODIGO, moves focus
               // to that field and sets wbErr. The variable is then zeroed, so later code sees 0
               // rather than the bad text.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROEMPCODIGO");
               GX_FocusControl = edtavFiltroempcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV41FiltroEmpCodigo = 0;
               AssignAttri("", false, "AV41FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV41FiltroEmpCodigo), 10, 0));
            }
            else
            {
               // In range: the parsed value is stored and echoed back to the client so both sides
               // hold the same number.
               AV41FiltroEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV41FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV41FiltroEmpCodigo), 10, 0));
            }
            // The combo gets its name and posted value before the variable is set, so the control
            // shows the submitted selection.
            cmbavFiltrofilstatus.Name = cmbavFiltrofilstatus_Internalname;
            cmbavFiltrofilstatus.CurrentValue = cgiGet( cmbavFiltrofilstatus_Internalname);
            AV21FiltroFilStatus = cgiGet( cmbavFiltrofilstatus_Internalname);
            AssignAttri("", false, "AV21FiltroFilStatus", AV21FiltroFilStatus);
            // VCDateTime returning 0 means the posted text is not an acceptable date-time; the
            // variable is then set to DateTime.MinValue and an error names "Fecha Inicial".
            if ( context.localUtil.VCDateTime( cgiGet( edtavFiltrofechainicial_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha Inicial"}), 1, "vFILTROFECHAINICIAL");
               GX_FocusControl = edtavFiltrofechainicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18FiltroFechaInicial = DateTime.MinValue;
               AssignAttri("", false, "AV18FiltroFechaInicial", context.localUtil.TToC( AV18FiltroFechaInicial, 10, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV18FiltroFechaInicial = context.localUtil.CToT( cgiGet( edtavFiltrofechainicial_Internalname));
               AssignAttri("", false, "AV18FiltroFechaInicial", context.localUtil.TToC( AV18FiltroFechaInicial, 10, 5, 0, 3, "/", ":", " "));
            }
            // The final date gets the same check as the initial date; its error names "Fecha
            // Final".
            if ( context.localUtil.VCDateTime( cgiGet( edtavFiltrofechafinal_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha Final"}), 1, "vFILTROFECHAFINAL");
               GX_FocusControl = edtavFiltrofechafinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17FiltroFechaFinal = DateTime.MinValue;
               AssignAttri("", false, "AV17FiltroFechaFinal", context.localUtil.TToC( AV17FiltroFechaFinal, 10, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV17FiltroFechaFinal = context.localUtil.CToT( cgiGet( edtavFiltrofechafinal_Internalname));
               AssignAttri("", false, "AV17FiltroFechaFinal", context.localUtil.TToC( AV17FiltroFechaFinal, 10, 5, 0, 3, "/", ":", " "));
            }
            cmbavFiltrofiltipotarefa.Name = cmbavFiltrofiltipotarefa_Internalname;
            cmbavFiltrofiltipotarefa.CurrentValue = cgiGet( cmbavFiltrofiltipotarefa_Internalname);
            // Combo values are parsed with NumberUtil.Val using "." as the decimal point, then
            // cast to short.
            AV36FiltroFilTipoTarefa = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltrofiltipotarefa_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV36FiltroFilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
            AV19FiltroFilEmailEnvio = cgiGet( edtavFiltrofilemailenvio_Internalname);
            AssignAttri("", false, "AV19FiltroFilEmailEnvio", AV19FiltroFilEmailEnvio);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV26Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV26Mostrando2", StringUtil.LTrimStr( (decimal)(AV26Mostrando2), 4, 0));
            AV34TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV34TotalRegistors", AV34TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // The current page arrives as combo text and is stored as a long.
            AV27PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
            // TotalPaginas accepts 0 to 999999999999999999 (18 digits), matching the 18-digit
            // format used for its signed hidden field.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33TotalPaginas = 0;
               AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 18, 0));
               // The gxhash_vTOTALPAGINAS hidden field carries a signed token of the value
               // formatted with the ZZZZZZZZZZZZZZZZZ9 picture.
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            else
            {
               AV33TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            // The checkbox text is turned into a boolean with StrToBool.
            AV24isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", false, "AV24isFirst", AV24isFirst);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
            // The salt and the formatted TotalPaginas are gathered here; their string form must
            // match the posted "hsh" under the site key.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA183");
            // The value read here is the one that goes into the hashed property set below.
            AV33TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            // Formatted with the same picture as the hidden token, so the text being compared is
            // consistent.
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
            hsh = cgiGet( "hsh");
            // On a mismatch the failure is logged with the checked values, GxWebError is set to 1
            // and a 403 status and body are written.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("pelnora183:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = "403";
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
            else
            {
            }
         }
         else
         {
            // Not a POST: no posted values exist to read.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Same start event as in STRUPI60; returnInSub tells whether E19I62 ended early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E19I62 */
         E19I62 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: sets the access gate, title, breadcrumb and paging defaults, then runs S112.
      /// </summary>
      protected void E19I62( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc004 fills the global settings; the page stops at once unless Tipodorravia is 2.
         new pnuc004(context ).execute(  2, ref  AV35VariaveisGlobais) ;
         if ( AV35VariaveisGlobais.gxTpr_Tipodorravia != 2 )
         {
            // Empty return parameters, a disabled form and nUserReturn = 1 end the request;
            // returnInSub lets GXStart stop as well.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Users whose Usrtipo is not "A" are redirected to pelnora004 with an encrypted, checksummed
         // parameter string built from 1 and the program name.
         if ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The plain parameter string is the target page name followed by the URL-encoded "1"
            // and program name, separated by a comma. A 6-character checksum is appended before
            // the whole string is encrypted with the site key.
            GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV42Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // The title label shows the program description, and any earlier message is cleared.
         lblTxttitulo_Caption = AV43Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The breadcrumb marks this screen as current, with "Panel de control" linking to
         // pelnora020. After each property change the object is pushed to the Ajax response.
         AV30SDTBRead.gxTpr_Nometelaatual = AV43Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTBRead", AV30SDTBRead);
         AV30SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTBRead", AV30SDTBRead);
         AV30SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTBRead", AV30SDTBRead);
         // The breadcrumb is stored in the web session under "Bread" as XML, where other pages can
         // read it.
         AV6WebSession.Set("Bread", AV30SDTBRead.ToXml(false, true, "", ""));
         // Defaults used when the page starts: page 1 and 50 in Mostrando2.
         AV27PagAtual = 1;
         AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         AV26Mostrando2 = 50;
         AssignAttri("", false, "AV26Mostrando2", StringUtil.LTrimStr( (decimal)(AV26Mostrando2), 4, 0));
         // S112 runs last, after the defaults it may rely on; a returnInSub set there ends the
         // event.
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Grid load event: sends one row for each item of AV5SDTNUC021, filling blank fields from
      /// the item's stored email JSON.
      /// </summary>
      private void E20I62( )
      {
         /* Grddados_Load Routine */
         returnInSub = false;
         // %1 is the button's visible text and %2 the icon suffix; StringUtil.Format fills them
         // below, e.g. giving ico-refresh with "Reintentar envío".
         AV8BtnBaseHTML = "<i class=\"ico ico-%2 icon-link-sm bcontexto\"><span>%1</span></i>";
         AV44GXV1 = 1;
         // Collection indexes are 1-based; an empty collection sends no rows.
         while ( AV44GXV1 <= AV5SDTNUC021.Count )
         {
            AV25item = ((SdtSDTNUC021_Item)AV5SDTNUC021.Item(AV44GXV1));
            AV31SDTFila_Email = new SdtSDTFila_Email(context);
            // Filtxtemail holds the email as JSON; it is parsed into a fresh object for each item,
            // so no values carry over from the previous row.
            AV31SDTFila_Email.FromJSonString(AV25item.gxTpr_Filtxtemail, null);
            AV39isSelecionado = false;
            AV10EmpCodigo = AV25item.gxTpr_Empcodigo;
            AV15FilSequencial = AV25item.gxTpr_Filsequencial;
            AV14FilRuc = AV25item.gxTpr_Filruc;
            AV16FilStatus = AV25item.gxTpr_Filstatus;
            // A blank address (blank after RTrim) falls back to the first Sending entry's
            // receiver, but only when Sending has at least one entry. For example, "  " with two
            // Sending entries shows the first one's Emailrecebedor; with no entries the blank
            // value stays.
            AV11FilEmailEnvio = (string.IsNullOrEmpty(StringUtil.RTrim( AV25item.gxTpr_Filemailenvio)) && AV31SDTFila_Email.gxTpr_Sending.Count>0 ? ((SdtSDTFila_Email_SendItem)AV31SDTFila_Email.gxTpr_Sending.Item(1)).gxTpr_Emailrecebedor : AV25item.gxTpr_Filemailenvio);
            AV13FilFchHorEjecucion = AV25item.gxTpr_Filfchhorejecucion;
            // A blank error description falls back to the description logged in the parsed email's
            // Retornos.
            AV12FilErrDesc = (string.IsNullOrEmpty(StringUtil.RTrim( AV25item.gxTpr_Filerrdesc)) ? AV31SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao : AV25item.gxTpr_Filerrdesc);
            AV28Reenviar = StringUtil.Format( AV8BtnBaseHTML, "Reintentar envío", "refresh", "", "", "", "", "", "", "");
            /* Load Method */
            if ( wbStart != -1 )
            {
               // wbStart becomes 137 unless it is -1, in which case it is left as is.
               wbStart = 137;
            }
            // sendrow_1372 sends the row's security hash itself, under the row's own number.
            sendrow_1372( ) ;
            AV44GXV1 = (int)(AV44GXV1+1);
         }
         // Set once after the loop, so the status combo takes the last item's status; with an
         // empty collection it keeps the previous AV16FilStatus.
         cmbavFilstatus.CurrentValue = StringUtil.RTrim( AV16FilStatus);
      }

      /// <summary>
      /// Bulk retry click: walks every posted grid row, checks each row's security token and calls
      /// pnuc319 for each ticked row.
      /// </summary>
      protected void E11I62( )
      {
         /* Bttbtndelete_Click Routine */
         returnInSub = false;
         AV40qtdProcessados = 0;
         // The row count is read again from the post, because the event handler relies on it
         // directly.
         nRC_GXsfl_137 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_137"), ",", "."), 18, MidpointRounding.ToEven));
         nGXsfl_137_fel_idx = 0;
         while ( nGXsfl_137_fel_idx < nRC_GXsfl_137 )
         {
            // The row index normally advances by one. On the last page it wraps to 1 once it would
            // pass the records per page: with 50 per page, index 50 is followed by 1.
            nGXsfl_137_fel_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_137_fel_idx+1>subGrddados_fnc_Recordsperpage( ))) ? 1 : nGXsfl_137_fel_idx+1;
            // The index becomes a 4-digit, zero-padded suffix (7 gives "0007"); the row security
            // check below uses it.
            sGXsfl_137_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_137_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_1372( ) ;
            AV39isSelecionado = StringUtil.StrToBool( cgiGet( chkavIsselecionado_Internalname));
            // Row values are validated like the filters but are not assigned back to the client.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
               GX_FocusControl = edtavEmpcodigo_Internalname;
               wbErr = true;
               AV10EmpCodigo = 0;
            }
            else
            {
               AV10EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFilsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILSEQUENCIAL");
               GX_FocusControl = edtavFilsequencial_Internalname;
               wbErr = true;
               AV15FilSequencial = 0;
            }
            else
            {
               AV15FilSequencial = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilsequencial_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV14FilRuc = cgiGet( edtavFilruc_Internalname);
            cmbavFilstatus.Name = cmbavFilstatus_Internalname;
            cmbavFilstatus.CurrentValue = cgiGet( cmbavFilstatus_Internalname);
            AV16FilStatus = cgiGet( cmbavFilstatus_Internalname);
            if ( context.localUtil.VCDateTime( cgiGet( edtavFilfchhorejecucion_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha de ejecución"}), 1, "vFILFCHHOREJECUCION");
               GX_FocusControl = edtavFilfchhorejecucion_Internalname;
               wbErr = true;
               AV13FilFchHorEjecucion = DateTime.MinValue;
            }
            else
            {
               AV13FilFchHorEjecucion = context.localUtil.CToT( cgiGet( edtavFilfchhorejecucion_Internalname));
            }
            AV12FilErrDesc = cgiGet( edtavFilerrdesc_Internalname);
            AV28Reenviar = cgiGet( edtavReenviar_Internalname);
            // If a row fails its security check, the handler returns at once. Rows already retried
            // stay retried, and no message is shown.
            CheckSecurityRowI6137( sGXsfl_137_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            if ( AV39isSelecionado )
            {
               // Each ticked row is passed to pnuc319 with "N" and true, and the counter feeds the
               // summary message.
               new pnuc319(context ).execute(  AV10EmpCodigo,  AV15FilSequencial,  "N",  true) ;
               AV40qtdProcessados = (int)(AV40qtdProcessados+1);
            }
         }
         // When no rows were posted the loop never ran; the grid index is set to 1 ("0001")
         // instead.
         if ( nGXsfl_137_fel_idx == 0 )
         {
            nGXsfl_137_idx = 1;
            sGXsfl_137_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_137_idx), 4, 0), 4, "0");
            SubsflControlProps_1372( ) ;
         }
         nGXsfl_137_fel_idx = 1;
         // pnuc037 builds the message: with nothing ticked it uses a warning with code 3;
         // otherwise it uses code 1 and the count. For example, three ticked rows give "Se
         // volverán a intentar 3 tareas".
         if ( 0 == AV40qtdProcessados )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡No hay tareas seleccionadas!",  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Se volverán a intentar "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40qtdProcessados), 8, 0))+" tareas",  1,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Single-row retry: uses the EmpCodigo and FilSequencial currently loaded for the clicked
      /// row. It refreshes the page and re-sends the combos and collections, so the client keeps
      /// its filter and page choices.
      /// </summary>
      protected void E21I62( )
      {
         /* Btnreenviar_Click Routine */
         returnInSub = false;
         // Same call and arguments as the bulk retry, but for one row and with no count message.
         new pnuc319(context ).execute(  AV10EmpCodigo,  AV15FilSequencial,  "N",  true) ;
         context.DoAjaxRefresh();
         // After the refresh, the page and filter combos are set back to the current variables so
         // their selections are kept.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
         AssignProp("", false, cmbavFiltrofilstatus_Internalname, "Values", cmbavFiltrofilstatus.ToJavascriptSource(), true);
         cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         AssignProp("", false, cmbavFiltrofiltipotarefa_Internalname, "Values", cmbavFiltrofiltipotarefa.ToJavascriptSource(), true);
         // Both collections are sent back so the client-side copies match the server.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CountSDTNUC021", AV9CountSDTNUC021);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTNUC021", AV5SDTNUC021);
      }

   }

}
