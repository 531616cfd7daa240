/*
 * Event handlers for a web component that lists companies by RUC, lets the user tick them across
 * pages and passes the choice on to hmig002. State lives in the web session: "selected" holds the
 * ticked RUCs as JSON, "empresasMigracao" holds the company rows the grid shows, and
 * "SDTWizardMigracion" holds the object handed to the next step. STRUPG70 runs the Start event
 * first and then reads the posted control values, so on a postback the posted values replace the
 * defaults Start sets. Each filter or paging handler updates the page and flags, calls S122 and
 * S142, then sends the page combo and both collections back in the Ajax response.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class hmig003 : GXWebComponent, IRequiresSessionState
   {
      protected void before_start_formulas( )
      {
         // AV70Pgmname is passed to pelnora004 in the redirect inside E21G72, so it has to be set
         // before that event runs.
         AV70Pgmname = "HMIG003" ;
         bttSelecionatodos_Visible = 0;
         AssignProp(sPrefix, false, bttSelecionatodos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttSelecionatodos_Visible), 5, 0), true);
         chkavIsselectedall.Visible = 0;
         AssignProp(sPrefix, false, chkavIsselectedall_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsselectedall.Visible), 5, 0), true);
         edtavQtdselecionadas_Enabled = 0;
         AssignProp(sPrefix, false, edtavQtdselecionadas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavQtdselecionadas_Enabled), 5, 0), true);
         edtavGridempruc_Enabled = 0;
         edtavGridrazaosocial_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp(sPrefix, false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp(sPrefix, false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         // Runs after every visibility and enable change, so these settings are already in place
         // when it is called.
         fix_multi_value_controls( ) ;
      }

      protected void STRUPG70( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The Start event runs while wbGlbDoneStart is 0, and the flag is set to 1 only after
         // E21G72 returns. nDoneStart records the same thing for this component.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E21G72 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* After Start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         // Posted values are read only on a POST to a component that was not just created. Any
         // other request takes the dynload_actions path instead.
         if ( ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Both grid counters arrive as text. CToN parses them with "," as the thousands
            // separator and "." as the decimal point, and the result is rounded to even before it
            // is cast to int.
            nRC_GXsfl_34 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_34"), ",", "."), 18, MidpointRounding.ToEven));
            subGridempresas_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGridempresas_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            cmbavTipomigracao.Name = cmbavTipomigracao_Internalname ;
            cmbavTipomigracao.CurrentValue = cgiGet( cmbavTipomigracao_Internalname);
            AV26tipoMigracao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipomigracao_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "AV26tipoMigracao", StringUtil.Str( (decimal)(AV26tipoMigracao), 1, 0));
            AV55filtroEmpRuc = cgiGet( edtavFiltroempruc_Internalname);
            AssignAttri(sPrefix, false, "AV55filtroEmpRuc", AV55filtroEmpRuc);
            // Any selection count outside 0..9999999999 is rejected. For example, a posted "-1"
            // adds a GXM_badnum message for vQTDSELECIONADAS, moves focus to that field, sets
            // wbErr and stores 0 in place of the posted value.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdselecionadas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdselecionadas_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDSELECIONADAS");
               GX_FocusControl = edtavQtdselecionadas_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV54qtdSelecionadas = 0 ;
               AssignAttri(sPrefix, false, "AV54qtdSelecionadas", StringUtil.LTrimStr( (decimal)(AV54qtdSelecionadas), 10, 0));
            }
            else
            {
               AV54qtdSelecionadas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavQtdselecionadas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri(sPrefix, false, "AV54qtdSelecionadas", StringUtil.LTrimStr( (decimal)(AV54qtdSelecionadas), 10, 0));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname ;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV41Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "AV41Mostrando2", StringUtil.LTrimStr( (decimal)(AV41Mostrando2), 4, 0));
            AV45TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri(sPrefix, false, "AV45TotalRegistors", AV45TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname ;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV42PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
            // This check works like the one above, but the bound is 9999. A posted 10000 sets
            // wbErr and leaves AV44TotalPaginas at 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV44TotalPaginas = 0 ;
               AssignAttri(sPrefix, false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 4, 0));
            }
            else
            {
               AV44TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri(sPrefix, false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 4, 0));
            }
            // The select-all flag is read from the posted checkbox even though
            // before_start_formulas hides that checkbox.
            AV58isSelectedAll = StringUtil.StrToBool( cgiGet( chkavIsselectedall_Internalname));
            AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
            /* Read saved values. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E21G72 ();
         // When a subroutine inside Start sets returnInSub, GXStart stops at this point as well.
         if (returnInSub) return;
      }

      protected void E21G72( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc004 is called with 2 and fills AV29VariaveisGlobais. The user-type test below and
         // the logged-user lookup in E18G72 both read from that structure.
         new pnuc004(context ).execute(  2, ref  AV29VariaveisGlobais) ;
         // Only users whose type is "A" stay on this step. Anyone else is sent to pelnora004 with the
         // parameter 1 and this program's name, and the form is disabled so no further events run.
         if ( StringUtil.StrCmp(AV29VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
         {
            // The redirect target is built as the page name followed by the URL-encoded parameters
            // joined by commas. A 6-character checksum of that text is appended, and the whole
            // string is encrypted with the site key. The rest of this routine still runs after the
            // redirect is queued.
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV70Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ) , GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Clears any "msgInfo" entry left in the session, then blanks the on-screen message.
         AV30websession.Remove("msgInfo");
         lblTxbjavascriptprincipal_Caption = "<script> const marcaDesmarcaFunction = (e) => { if (window.sessionStorage.getItem('todosSelecionados') && window.sessionStorage.getItem('todosSelecionados') == 'sim') {    window.sessionStorage.setItem('todosSelecionados', 'nao'); } else {    window.sessionStorage.setItem('todosSelecionados', 'sim'); } gx.evt.execEvt('W0016', false, 'W0016E\\'SELECIONATODOS\\'.', this); } </script>";
         AssignProp(sPrefix, false, lblTxbjavascriptprincipal_Internalname, "Caption", lblTxbjavascriptprincipal_Caption, true);
         lblTxbmensagem_Caption = "";
         AssignProp(sPrefix, false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // S112 runs before the defaults below are set. If it sets returnInSub, none of those
         // defaults are assigned.
         S112 ();
         if (returnInSub) return;
         AV58isSelectedAll = false;
         AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         AV56isInteractCheckbox = false;
         AssignAttri(sPrefix, false, "AV56isInteractCheckbox", AV56isInteractCheckbox);
         // Sets the starting state: migration type 0, page 1, AV41Mostrando2 at 50, no selections
         // and refresh enabled. With type 0 and the refresh flag set, E24G72 clears the session
         // lists.
         AV26tipoMigracao = 0;
         AssignAttri(sPrefix, false, "AV26tipoMigracao", StringUtil.Str( (decimal)(AV26tipoMigracao), 1, 0));
         AV42PagAtual = 1;
         AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
         AV41Mostrando2 = 50;
         AssignAttri(sPrefix, false, "AV41Mostrando2", StringUtil.LTrimStr( (decimal)(AV41Mostrando2), 4, 0));
         AV54qtdSelecionadas = 0 ;
         AssignAttri(sPrefix, false, "AV54qtdSelecionadas", StringUtil.LTrimStr( (decimal)(AV54qtdSelecionadas), 10, 0));
         AV40isExecRefresh = true;
         AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// E11G72, E12G72 and E13G72 have the same body. Each one goes back to page 1, clears
      /// select-all, requests a refresh, runs S122 and S142, and then sends the page combo and both
      /// RUC collections to the client.
      /// </summary>
      protected void E11G72( )
      {
         /* Tipomigracao_Isvalid Routine */
         returnInSub = false;
         AV42PagAtual = 1;
         AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
         AV40isExecRefresh = true;
         AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
         AV58isSelectedAll = false;
         AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         S122 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         // The page combo's value is sent back as the trimmed page number; page 1 becomes "1". Its
         // item list goes through ToJavascriptSource so the client can rebuild the combo.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6collectionEmpRuc", AV6collectionEmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52collectionMigradasEmpRuc", AV52collectionMigradasEmpRuc);
      }

      protected void E12G72( )
      {
         /* Avfiltroempruc_Isvalid Routine */
         returnInSub = false;
         // The filter change resets the page to 1, like the type and page-size handlers.
         AV42PagAtual = 1;
         AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
         AV40isExecRefresh = true;
         AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
         AV58isSelectedAll = false;
         AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         S122 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6collectionEmpRuc", AV6collectionEmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52collectionMigradasEmpRuc", AV52collectionMigradasEmpRuc);
      }

      protected void E13G72( )
      {
         /* Avmostrando2_Isvalid Routine */
         returnInSub = false;
         AV42PagAtual = 1;
         AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
         AV40isExecRefresh = true;
         AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
         AV58isSelectedAll = false;
         AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         S122 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6collectionEmpRuc", AV6collectionEmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52collectionMigradasEmpRuc", AV52collectionMigradasEmpRuc);
      }

      protected void E14G72( )
      {
         /* 'Anterior' Routine */
         returnInSub = false;
         // When the user is already on page 1, nothing changes and no subroutine runs, but the
         // combo and the collections are still sent back.
         if ( AV42PagAtual > 1 )
         {
            AV42PagAtual -= 1;
            AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
            AV40isExecRefresh = true;
            AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
            AV58isSelectedAll = false;
            AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
            S122 ();
            if (returnInSub) return;
            S142 ();
            if (returnInSub) return;
         }
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6collectionEmpRuc", AV6collectionEmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52collectionMigradasEmpRuc", AV52collectionMigradasEmpRuc);
      }

      protected void E15G72( )
      {
         /* 'Proxima' Routine */
         returnInSub = false;
         // Moving forward stops at AV44TotalPaginas. For example, with page 3 of 3 the page stays
         // 3, and the response still goes out below.
         if ( AV42PagAtual < AV44TotalPaginas )
         {
            AV42PagAtual += 1;
            AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
            AV40isExecRefresh = true;
            AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
            AV58isSelectedAll = false;
            AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
            S122 ();
            if (returnInSub) return;
            S142 ();
            if (returnInSub) return;
         }
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6collectionEmpRuc", AV6collectionEmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52collectionMigradasEmpRuc", AV52collectionMigradasEmpRuc);
      }

      protected void E16G72( )
      {
         /* 'UltimaPag' Routine */
         returnInSub = false;
         // The current page is set to the total without a range check. If AV44TotalPaginas is 0,
         // the current page becomes 0.
         AV42PagAtual = AV44TotalPaginas;
         AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
         AV40isExecRefresh = true;
         AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
         AV58isSelectedAll = false;
         AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         S122 ();
         if (returnInSub) return;
         S142 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6collectionEmpRuc", AV6collectionEmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52collectionMigradasEmpRuc", AV52collectionMigradasEmpRuc);
      }

      protected void E17G72( )
      {
         /* 'NovasEmpresas' Routine */
         returnInSub = false;
         // Removes both session lists and resets the total, the selection count and the page. It
         // then runs S122 and S132, the same pair Start runs, rather than S142.
         AV30websession.Remove("selected");
         AV30websession.Remove("empresasMigracao");
         AV45TotalRegistors = "0";
         AssignAttri(sPrefix, false, "AV45TotalRegistors", AV45TotalRegistors);
         AV54qtdSelecionadas = 0 ;
         AssignAttri(sPrefix, false, "AV54qtdSelecionadas", StringUtil.LTrimStr( (decimal)(AV54qtdSelecionadas), 10, 0));
         AV42PagAtual = 1;
         AssignAttri(sPrefix, false, "AV42PagAtual", StringUtil.LTrimStr( (decimal)(AV42PagAtual), 4, 0));
         AV40isExecRefresh = true;
         AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
         AV58isSelectedAll = false;
         AssignAttri(sPrefix, false, "AV58isSelectedAll", AV58isSelectedAll);
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6collectionEmpRuc", AV6collectionEmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV52collectionMigradasEmpRuc", AV52collectionMigradasEmpRuc);
      }

      protected void E20G72( )
      {
         /* 'SairProcessamento' Routine */
         returnInSub = false;
         // E20G72 only clears the refresh flag. With the flag false, the next E24G72 keeps the
         // session lists even when the type is 0.
         AV40isExecRefresh = false;
         AssignAttri(sPrefix, false, "AV40isExecRefresh", AV40isExecRefresh);
      }

      private void E22G72( )
      {
         /* Gridempresas_Load Routine */
         returnInSub = false;
         // If AV56isInteractCheckbox is set, the grid is not rebuilt from the session, and S162
         // runs instead.
         if ( ! AV56isInteractCheckbox )
         {
            // The rows come from the session JSON under "empresasMigracao". The loop is 1-based
            // and runs up to Count, so an empty list sends no rows.
            AV47SDTEmpresasMigracao.FromJSonString(AV30websession.Get("empresasMigracao"), null);
            AV71GXV1 = 1;
            while ( AV71GXV1 <= AV47SDTEmpresasMigracao.Count )
            {
               AV48itemEmp = ((SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem)AV47SDTEmpresasMigracao.Item(AV71GXV1));
               chkavIsempselecionada.Enabled = 1;
               AV14gridEmpRuc = AV48itemEmp.gxTpr_Empruc;
               AV15gridRazaoSocial = AV48itemEmp.gxTpr_Emprazsocial;
               // S152 runs for each row after the RUC and company name are copied in. If it sets
               // returnInSub, the load ends before that row is sent.
               S152 ();
               if (returnInSub) return;
               // wbStart is moved to 34 unless it is -1, and it is left at -1 when it already has
               // that value.
               if ( ( wbStart != -1 ) )
               {
                  wbStart = 34;
               }
               // Each item sends one visible row and then the matching security row.
               sendrow_342( ) ;
               sendsecurityrow_342( ) ;
               AV71GXV1 = (int)(AV71GXV1+1);
            }
         }
         else
         {
            S162 ();
            if (returnInSub) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49selectedEmpRuc", AV49selectedEmpRuc);
      }

      protected void E18G72( )
      {
         /* 'AVANCAR' Routine */
         returnInSub = false;
         // The selection is read from the session, not from the grid, so RUCs ticked on other
         // pages are counted too. An empty list shows a message through pnuc037 with level 3 and
         // goes no further.
         AV49selectedEmpRuc.FromJSonString(AV30websession.Get("selected"), null);
         AV9count = (short)(0);
         AV9count = (short)(AV49selectedEmpRuc.Count);
         if ( ! ( AV9count > 0 ) )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "¡Es obligatorio seleccionar al menos un RUC!",  3,  "", out  GXt_char1) ;
            lblTxbmensagem_Caption = GXt_char1;
            AssignProp(sPrefix, false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            // S172 may fill AV66errorDsc. A non-blank value is shown through pnuc037 with level 2,
            // the page is scrolled to the top and no redirect happens.
            S172 ();
            if (returnInSub) return;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66errorDsc)) )
            {
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV66errorDsc,  2,  "", out  GXt_char1) ;
               lblTxbmensagem_Caption = GXt_char1;
               AssignProp(sPrefix, false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               lblTxbjavascript_Caption = "<script>window.scroll(0,0)</script>";
               AssignProp(sPrefix, false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
            }
            else
            {
               /* Using cursor H00G72 */
               pr_default.execute(0, new Object[] {AV29VariaveisGlobais.gxTpr_Usuariologado});
               // Only the first row the cursor returns for the logged-in user is used, because of
               // the break. If there is no row, the name and email keep the values they already
               // had.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A491UsrCodigo = H00G72_A491UsrCodigo[0];
                  A24UsrNome = H00G72_A24UsrNome[0];
                  A486UsrEmail = H00G72_A486UsrEmail[0];
                  AV28usrNome = A24UsrNome;
                  AV27usrEmail = A486UsrEmail;
                  break;
               }
               pr_default.close(0);
               // A new wizard object is filled with the migration type, the user name and email,
               // and the date returned by pnuc140. S182 runs before the object is saved to the
               // session as JSON.
               AV21SDTWizardMigracion = new SdtSDTWizardMigracion(context);
               AV21SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Tipomigracion = AV26tipoMigracao;
               AV21SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Usuarionombre = AV28usrNome;
               AV21SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Usuarioemail = AV27usrEmail;
               GXt_dtime2 = (DateTime)(DateTime.MinValue);
               new pnuc140(context).execute( out  GXt_dtime2) ;
               AV21SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Fechaprogramada = GXt_dtime2;
               S182 ();
               if (returnInSub) return;
               AV30websession.Set("SDTWizardMigracion", AV21SDTWizardMigracion.ToJSonString(false, true));
               AV31PassoWizard = 2;
               GXKey = Crypto.GetSiteKey( );
               // Step 2 is passed to hmig002 through the same encrypted, checksummed query string
               // used for the pelnora004 redirect.
               GXEncryptionTmp = "hmig002.aspx"+UrlEncode(StringUtil.LTrimStr(AV31PassoWizard,4,0));
               CallWebObject(formatLink("hmig002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ) , GXKey));
               context.wjLocDisableFrm = 1;
               // Only the in-memory collection is cleared at this point. The "selected" session
               // entry is not changed here.
               AV49selectedEmpRuc.Clear();
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49selectedEmpRuc", AV49selectedEmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21SDTWizardMigracion", AV21SDTWizardMigracion);
      }

      protected void E23G72( )
      {
         /* Isempselecionada_Click Routine */
         returnInSub = false;
         // Each click reloads the selection from the session. A ticked row adds its RUC; an
         // unticked row scans the list and removes every entry equal to that row's RUC.
         AV49selectedEmpRuc.FromJSonString(AV30websession.Get("selected"), null);
         if ( AV16isEmpSelecionada )
         {
            AV49selectedEmpRuc.Add(AV14gridEmpRuc, 0);
         }
         else
         {
            AV73GXV2 = 1;
            while ( AV73GXV2 <= AV49selectedEmpRuc.Count )
            {
               AV50itemEmpRuc = AV49selectedEmpRuc.GetString(AV73GXV2);
               AssignAttri(sPrefix, false, "AV50itemEmpRuc", AV50itemEmpRuc);
               if ( StringUtil.StrCmp(AV50itemEmpRuc, AV14gridEmpRuc) == 0 )
               {
                  AV49selectedEmpRuc.RemoveItem(AV49selectedEmpRuc.IndexOf(AV50itemEmpRuc));
               }
               AV73GXV2 = (int)(AV73GXV2+1);
            }
         }
         // The updated list is written back to "selected", and its Count becomes the displayed
         // selection total before S142 runs.
         AV30websession.Set("selected", AV49selectedEmpRuc.ToJSonString(false));
         AV54qtdSelecionadas = AV49selectedEmpRuc.Count;
         AssignAttri(sPrefix, false, "AV54qtdSelecionadas", StringUtil.LTrimStr( (decimal)(AV54qtdSelecionadas), 10, 0));
         S142 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV49selectedEmpRuc", AV49selectedEmpRuc);
      }

      protected void E24G72( )
      {
         // Once gx_refresh_fired is true, later calls return at once, so the body below runs only
         // once while the flag stays set.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The session lists are cleared only when the type is 0 and the refresh flag is set, as
         // Start leaves them. After E20G72, or once a type has been chosen, they are kept.
         if ( ( AV26tipoMigracao == 0 ) && AV40isExecRefresh )
         {
            AV30websession.Remove("selected");
            AV30websession.Remove("empresasMigracao");
            AV45TotalRegistors = "0";
            AssignAttri(sPrefix, false, "AV45TotalRegistors", AV45TotalRegistors);
         }
         // S192 runs on every refresh. Afterwards the page combo is re-sent so it matches
         // AV42PagAtual.
         S192 ();
         if (returnInSub) return;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42PagAtual), 4, 0));
         AssignProp(sPrefix, false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }
   }

}
