/*
 * Drives a date-filtered, paged grid of report records from which documents are exported. On every
 * request the Start routine checks read permission, sets a default seven-day date range, builds
 * the breadcrumb and stores it in the session, mounts a nested web component and loads two export
 * parameters. On a POST, the posted filter and paging values are read afterwards and override
 * those defaults. The refresh routine stores the filters in the session, sizes the grid from the
 * rows-per-page combo, rebuilds the page combo around the current page and switches the navigation
 * buttons. Row load, reset and goto-page routines share the current page (AV32PagAtual), the
 * rows-per-page value (AV27Mostrando2) and subGrddados_Rows.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora102 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start routine before reading any posted value, so the defaults E20BM2 assigns to
      /// the dates and combos are replaced by the request's values on a POST.
      /// </summary>
      protected void STRUPBM0( )
      {
         this.before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E20BM2 ();
         // wbGlbDoneStart is 0 while the Start routine runs and 1 after it.
         context.wbGlbDoneStart = 1;
         // Only a POST carries grid paging state and field values; any other method goes to
         // dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each numeric field is parsed with CToN, rounded with banker's rounding to 18 places
            // and then cast, and the cast truncates any fraction, so a posted 3.7 becomes 3.
            nRC_GXsfl_52 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_52"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            // W0115 holds the name of the nested component that was rendered with the previous
            // page.
            OldWebcomp1 = cgiGet( "W0115");
            // The component is rebuilt from the posted name and its state restored under the W0115
            // prefix only when no component name is set at this point.
            if ( string.IsNullOrEmpty( StringUtil.RTrim( WebComp_Webcomp1_Component)) && ! string.IsNullOrEmpty( StringUtil.RTrim( OldWebcomp1)) )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate("W0115", "");
            }
            /* Read variables values. */
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The row count is written back to its hidden field so the next request posts the same
            // value again.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            // An unparseable start date adds an error message, moves focus to the field, sets
            // wbErr and stores DateTime.MinValue rather than keeping the old value.
            if ( context.localUtil.VCDate( cgiGet( edtavDatinicio_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Inicio"}), 1, "vDATINICIO");
               GX_FocusControl = edtavDatinicio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14DatInicio = DateTime.MinValue;
               AssignAttri("", false, "AV14DatInicio", context.localUtil.Format(AV14DatInicio, "99/99/9999"));
            }
            else
            {
               AV14DatInicio = context.localUtil.CToD( cgiGet( edtavDatinicio_Internalname), 2);
               AssignAttri("", false, "AV14DatInicio", context.localUtil.Format(AV14DatInicio, "99/99/9999"));
            }
            // The end date is validated the same way as the start date.
            if ( context.localUtil.VCDate( cgiGet( edtavDatfim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Fim"}), 1, "vDATFIM");
               GX_FocusControl = edtavDatfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11DatFim = DateTime.MinValue;
               AssignAttri("", false, "AV11DatFim", context.localUtil.Format(AV11DatFim, "99/99/9999"));
            }
            else
            {
               AV11DatFim = context.localUtil.CToD( cgiGet( edtavDatfim_Internalname), 2);
               AssignAttri("", false, "AV11DatFim", context.localUtil.Format(AV11DatFim, "99/99/9999"));
            }
            // The rows-per-page combo keeps its raw posted text as CurrentValue, while the
            // variable gets the number parsed from it with NumberUtil.Val.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV27Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV27Mostrando2", StringUtil.LTrimStr( (decimal)(AV27Mostrando2), 4, 0));
            // The total record count is taken as posted text with no validation.
            AV60TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            AssignAttri("", false, "AV60TotalRegistros", AV60TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV32PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
            // Total pages must lie between 0 and 9999; 10000 or a negative value raises an error
            // and the variable is set to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV38TotalPaginas = 0;
               AssignAttri("", false, "AV38TotalPaginas", StringUtil.LTrimStr( (decimal)(AV38TotalPaginas), 4, 0));
            }
            else
            {
               AV38TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV38TotalPaginas", StringUtil.LTrimStr( (decimal)(AV38TotalPaginas), 4, 0));
            }
            // The site key is loaded here before the hidden date comparisons that follow.
            GXKey = Crypto.GetSiteKey( );
            // GXH_vDATINICIO holds the start date sent with the last rendered page; if it differs
            // from the posted date, ignoring time, paging restarts at the first record. For
            // example, a hidden 01/03/2024 against a new 05/03/2024 sets nFirstRecordOnPage to 0.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vDATINICIO"), 2)) != DateTimeUtil.ResetTime(AV14DatInicio) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
            // A changed end date also sends the grid back to its first record.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vDATFIM"), 2)) != DateTimeUtil.ResetTime(AV11DatFim) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // Requests other than POST read no field values here.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine and stops when it asks to return early.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E20BM2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// pnuc002 receives the upper-cased program description and returns four flags, which the
      /// names suggest are query, insert, update and delete; only the first is checked here.
      /// </summary>
      protected void E20BM2( )
      {
         /* Start Routine */
         returnInSub = false;
         new pnuc002(context ).execute(  StringUtil.Upper( AV66Pgmdesc), out  AV29ObjUsrConsultar, out  AV31ObjUsrIncluir, out  AV28ObjUsrAlterar, out  AV30ObjUsrExcluir) ;
         // A zero read permission redirects to pelnora004 with an encrypted, checksummed query
         // carrying 1 and the program name, and disables the form, but the rest of this routine
         // still runs.
         if ( (0==AV29ObjUsrConsultar) )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV67Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // Default range: the end date is today and the start date is seven days earlier, so with
         // Gx_date 15/03 the range becomes 08/03 to 15/03.
         AV11DatFim = Gx_date;
         AssignAttri("", false, "AV11DatFim", context.localUtil.Format(AV11DatFim, "99/99/9999"));
         AV14DatInicio = DateTimeUtil.DAdd(Gx_date, -(7));
         AssignAttri("", false, "AV14DatInicio", context.localUtil.Format(AV14DatInicio, "99/99/9999"));
         // pnuc004 fills the global-variables structure by reference; the company code and RUC
         // taken from it feed the nested component and the form.
         new pnuc004(context ).execute(  2, ref  AV41VariaveisGlobais) ;
         AV5EmpCodigo = AV41VariaveisGlobais.gxTpr_Codigoempresa;
         AV34RptRucEmi = AV41VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV34RptRucEmi", AV34RptRucEmi);
         // A signed token of the formatted RUC is emitted as a hidden field next to the value.
         GxWebStd.gx_hidden_field( context, "gxhash_vRPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34RptRucEmi, "")), context));
         AV45EmpSucStatus = AV41VariaveisGlobais.gxTpr_Empsucstatus;
         lblTxttitulo_Caption = AV66Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         AV32PagAtual = 1;
         AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
         // Each breadcrumb field set is pushed at once to the Ajax response, and the finished
         // structure is then stored as XML in the session under "Bread".
         AV36SDTBRead.gxTpr_Nometelaatual = AV66Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         AV36SDTBRead.gxTpr_Nometelaanterior2 = "Exportación de Documentos";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         AV36SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora101.aspx");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         AV36SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         AV36SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTBRead", AV36SDTBRead);
         AV42WebSession.Set("Bread", AV36SDTBRead.ToXml(false, true, "", ""));
         // Any leftover "REPORTE_DIARIO_EDIT" entry is dropped from the session on each start.
         AV42WebSession.Remove("REPORTE_DIARIO_EDIT");
         // The grid shows 50 rows per page unless the posted combo value replaces this.
         AV27Mostrando2 = 50;
         AssignAttri("", false, "AV27Mostrando2", StringUtil.LTrimStr( (decimal)(AV27Mostrando2), 4, 0));
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtiframedownload_Caption = "";
         AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
         // The same help tooltip markup is shown by two labels.
         lblTxtajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">Serán exportados todos los documentos XML de acuerdo con los filtros informados</span></i>";
         AssignProp("", false, lblTxtajuda_Internalname, "Caption", lblTxtajuda_Caption, true);
         lblTxtajuda2_Caption = lblTxtajuda_Caption;
         AssignProp("", false, lblTxtajuda2_Internalname, "Caption", lblTxtajuda2_Caption, true);
         // Injects two client functions that fire the server events REAGENDAR and REENVIARLINK by
         // name.
         lblJs_Caption = "<script>function REAGENDAR() { gx.evt.execEvt('',false,'E\\'REAGENDAR\\'.',this);} function REENVIARLINK() { gx.evt.execEvt('',false,'E\\'REENVIARLINK\\'.',this);}</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // pelnora128 is created only when the current component name differs from it; the
         // comparison ignores case.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Webcomp1_Component), StringUtil.Lower( "PELNORA128")) != 0 )
         {
            WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "pelnora128", new Object[] {context} );
            WebComp_Webcomp1.ComponentInit();
            WebComp_Webcomp1.Name = "PELNORA128";
            WebComp_Webcomp1_Component = "PELNORA128";
         }
         // The component is flagged as just created when its name differs from OldWebcomp1, which
         // at this point has not yet been read from W0115 in this request.
         if ( StringUtil.StrCmp(StringUtil.Lower( OldWebcomp1), StringUtil.Lower( WebComp_Webcomp1_Component)) != 0 )
         {
            WebComp_Webcomp1.setjustcreated();
         }
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            // Prepared under the W0115 prefix with the company code and the number 9, then bound
            // with empty values.
            WebComp_Webcomp1.componentprepare(new Object[] {"W0115",(string)"",(long)AV5EmpCodigo,(short)9});
            WebComp_Webcomp1.componentbind(new Object[] {(string)"",(string)""});
         }
         /* Using cursor H00BM10 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2284ParPerArqExportacao = H00BM10_A2284ParPerArqExportacao[0];
            n2284ParPerArqExportacao = H00BM10_n2284ParPerArqExportacao[0];
            A2283ParMaxArqExportacao = H00BM10_A2283ParMaxArqExportacao[0];
            n2283ParMaxArqExportacao = H00BM10_n2283ParMaxArqExportacao[0];
            // Each parameter is copied to a form variable and given a signed hidden token of its
            // formatted value.
            AV64ParPerArqExportacao = A2284ParPerArqExportacao;
            AssignAttri("", false, "AV64ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(AV64ParPerArqExportacao), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARPERARQEXPORTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV64ParPerArqExportacao), "ZZZ9"), context));
            AV63ParMaxArqExportacao = A2283ParMaxArqExportacao;
            AssignAttri("", false, "AV63ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(AV63ParMaxArqExportacao), 10, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vPARMAXARQEXPORTACAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV63ParMaxArqExportacao), "ZZZZZZZZZ9"), context));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed after the loop exits, whether or not a row was found.
         pr_default.close(2);
      }

      /// <summary>
      /// Runs the Enter routine and stops when it asks to return early.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E21BM2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Requests an Ajax refresh and keeps the page combo's selected value in step with
      /// AV32PagAtual.
      /// </summary>
      protected void E21BM2( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Called for each grid row: sets the export checkbox to false, resolves the status text,
      /// paints the cells and sends the row.
      /// </summary>
      private void E22BM2( )
      {
         /* Gridddados_Load Routine */
         returnInSub = false;
         AV49Exportar = false;
         // A link template whose %1, %2 and %3 placeholders stand for the href, an icon suffix and
         // the link text.
         AV7auxBtnHTML = "<a class=\"ico ico-%2 icon-link-sm bcontexto bcontexto-left\" href=\"%1\"><span>%3</span></a>";
         // A zero status shows an empty text; any other status is turned into its description
         // through the status domain.
         if ( ! (0==A393RptStatus) )
         {
            AV22gridRptStatus = gxdomainstatusreporte.getDescription(context,A393RptStatus);
         }
         else
         {
            AV22gridRptStatus = "";
         }
         // Every row gets the same light-grey background, RGB 245,245,245, on all six cells.
         AV8Cor = GXUtil.RGB( 245, 245, 245);
         chkavExportar.BackColor = (int)(AV8Cor);
         edtRptRucEmi_Backcolor = (int)(AV8Cor);
         edtavGridrptstatus_Backcolor = (int)(AV8Cor);
         edtRptDtaAssinatura_Backcolor = (int)(AV8Cor);
         edtRptQtdComprovantes_Backcolor = (int)(AV8Cor);
         edtRptSeq_Backcolor = (int)(AV8Cor);
         // The data row is sent before its security row, and the record counter only advances
         // after both have been sent.
         sendrow_522( ) ;
         sendsecurityrow_522( ) ;
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
      }

      /// <summary>
      /// The gx_refresh_fired flag lets the body run once; later calls return immediately while the
      /// flag stays set.
      /// </summary>
      protected void E23BM2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // Grid page size follows the rows-per-page combo, and the hidden field is updated so the
         // next post carries the same size.
         subGrddados_Rows = (int)(AV27Mostrando2);
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         // A new filter object is built on each refresh from the two dates, and its XML is what
         // the session ends up holding.
         AV44SDTFiltrosNUC102 = new SdtSDTFiltrosRPT001(context);
         AV44SDTFiltrosNUC102.gxTpr_Rptdtaassinaturainicial = AV14DatInicio;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44SDTFiltrosNUC102", AV44SDTFiltrosNUC102);
         AV44SDTFiltrosNUC102.gxTpr_Rptdtaassinaturafinal = AV11DatFim;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44SDTFiltrosNUC102", AV44SDTFiltrosNUC102);
         // The current date filters are stored in the session as XML under "PELNORA102Filtros".
         AV42WebSession.Set("PELNORA102Filtros", AV44SDTFiltrosNUC102.ToXml(false, true, "", ""));
         // The page combo is rebuilt from scratch on every refresh.
         cmbavPagatual.removeAllItems();
         AV38TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
         AssignAttri("", false, "AV38TotalPaginas", StringUtil.LTrimStr( (decimal)(AV38TotalPaginas), 4, 0));
         // With no pages the combo is disabled and holds only "0", and both the current and total
         // page become 0.
         if ( subGrddados_fnc_Pagecount( ) == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV38TotalPaginas = 0;
            AssignAttri("", false, "AV38TotalPaginas", StringUtil.LTrimStr( (decimal)(AV38TotalPaginas), 4, 0));
            AV32PagAtual = 0;
            AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
         }
         else if ( subGrddados_fnc_Pagecount( ) == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV32PagAtual = 1;
            AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
            AV38TotalPaginas = 1;
            AssignAttri("", false, "AV38TotalPaginas", StringUtil.LTrimStr( (decimal)(AV38TotalPaginas), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // With more pages the combo lists a window of the current page plus or minus five,
            // clipped to 1 through the page count: current 3 of 20 gives 1 to 8, and current 18 of
            // 20 gives 13 to 20.
            AV23i = (short)(subGrddados_fnc_Currentpage( )-5);
            while ( AV23i <= subGrddados_fnc_Currentpage( )+5 )
            {
               if ( ( AV23i > 0 ) && ( AV23i <= subGrddados_fnc_Pagecount( ) ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV23i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV23i), 4, 0)), 0);
               }
               AV23i = (short)(AV23i+1);
            }
            AV32PagAtual = (short)(subGrddados_fnc_Currentpage( ));
            AssignAttri("", false, "AV32PagAtual", StringUtil.LTrimStr( (decimal)(AV32PagAtual), 4, 0));
         }
         // On page 1, First and Previous are inactive, and Next and Last are active only when a
         // second page exists.
         if ( subGrddados_fnc_Currentpage( ) == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( subGrddados_fnc_Pagecount( ) > 1 )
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
            // On the last page, which is not page 1, only First and Previous are active.
            if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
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
         AV60TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV60TotalRegistros", AV60TotalRegistros);
         bttBtnexportar_Caption = "Exportar Todos (" + StringUtil.Trim( AV60TotalRegistros) + ")";
         AssignProp("", false, bttBtnexportar_Internalname, "Caption", bttBtnexportar_Caption, true);
         bttBtnexportar2_Caption = "Exportar Todos (" + StringUtil.Trim( AV60TotalRegistros) + ")";
         AssignProp("", false, bttBtnexportar2_Internalname, "Caption", bttBtnexportar2_Caption, true);
         // The combo selection is reset to the current page after its items have been rebuilt.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Goes back to the first page before applying the chosen page size, then requests an Ajax
      /// refresh so the grid reloads.
      /// </summary>
      protected void E11BM2( )
      {
         /* 'Reset' Routine */
         returnInSub = false;
         /* ------------------Paginacao------------------------ */
         subgrddados_firstpage( ) ;
         subGrddados_Rows = (int)(AV27Mostrando2);
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Jumps the grid to the page selected in the page combo.
      /// </summary>
      protected void E12BM2( )
      {
         /* 'Goto Page' Routine */
         returnInSub = false;
         subgrddados_gotopage( AV32PagAtual) ;
      }

   }

}
