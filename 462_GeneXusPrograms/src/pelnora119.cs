/*
 * Drives a paged web grid page: the entry routine resets per-request state, marks the grid columns
 * and the two totals fields read-only, and runs the Start event before it reads any posted value.
 * On a POST it reads each filter, combo, pager field and hidden grid counter back from the request
 * into the AV fields and echoes each one to the Ajax response; a non-POST request goes to
 * dynload_actions instead. The Start event fills those same fields with defaults, so on a post the
 * values read afterwards replace them. E21D42 walks AV17SDTNUC021 and emits only the rows inside
 * the current page window kept in the GRIDFILA counters. The paging and refresh handlers and
 * E18D42 work on that same shared state.
 */
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Application;
using System.Web.SessionState;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora119 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Order matters here: today's date and the two program strings are set first because E20D42
      /// reads AV59Pgmname and AV60Pgmdesc. The posted values are parsed only after Start has
      /// written its defaults.
      /// </summary>
      protected void STRUPD40( )
      {
         // Gx_date is the reference for the default date range that E20D42 sets.
         Gx_date = DateTimeUtil.Today( context) ;
         AV60Pgmdesc = "Cola de tareas";
         AV59Pgmname = "PELNORA119";
         context.Gx_err = 0;
         // Only the selection checkbox stays editable in the grid; every other column is set to 0
         // so it is display-only.
         chkavGrdselecionado.Enabled = 1;
         edtavGrdfilsequencial_Enabled = 0;
         edtavGrdcfenumero_Enabled = 0;
         edtavGrdcfeserie_Enabled = 0;
         edtavGrdcfetipo_str_Enabled = 0;
         cmbavGrdfiltipotarefa.Enabled = 0;
         cmbavGrdfilstatus.Enabled = 0;
         edtavGrdfilfchhorcreacion_Enabled = 0;
         edtavGrdfilfchhorejecucion_Enabled = 0;
         edtavGrdempresa_Enabled = 0;
         edtavGrdempcodigo_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         // Only the two totals fields push their Enabled state to the Ajax response here; the grid
         // column flags are just stored in fields.
         context.httpAjaxContext.ajax_rsp_assign_prop("",false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistros_Enabled), 5, 0)));
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("",false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
         // wbGlbDoneStart is 0 while the Start event runs and is set to 1 once it returns.
         context.wbGlbDoneStart = 0;
         E20D42 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // CToN runs twice on the same request value, once for each bound. A value outside 0 to
            // 9999999999 (ten digits, the same width used when echoing it) is rejected. For
            // example, "-5" gives -5 < 0, so the GXM_badnum message is added for
            // vFILTRO_FILSEQUENCIAL, focus moves to the field, wbErr becomes true and the filter
            // is reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_FILSEQUENCIAL");
               GX_FocusControl = edtavFiltro_filsequencial_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV31Filtro_FilSequencial = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV31Filtro_FilSequencial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31Filtro_FilSequencial), 10, 0)));
            }
            else
            {
               // In range, the decimal from CToN is cast to long, and the result is echoed trimmed
               // with width 10.
               AV31Filtro_FilSequencial = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV31Filtro_FilSequencial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31Filtro_FilSequencial), 10, 0)));
            }
            cmbavFiltro_filtipotarefa.Name = cmbavFiltro_filtipotarefa_Internalname;
            cmbavFiltro_filtipotarefa.CurrentValue = cgiGet( cmbavFiltro_filtipotarefa_Internalname);
            // The combo's posted text is parsed with NumberUtil.Val and cast to short. Unlike the
            // text boxes, combos get no bounds check before the cast.
            AV32Filtro_FilTipoTarefa = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_filtipotarefa_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV32Filtro_FilTipoTarefa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32Filtro_FilTipoTarefa), 4, 0)));
            cmbavFiltro_filstatus.Name = cmbavFiltro_filstatus_Internalname;
            cmbavFiltro_filstatus.CurrentValue = cgiGet( cmbavFiltro_filstatus_Internalname);
            // The status filter and the RUC filter are kept as the raw posted strings, with no
            // conversion.
            AV33Filtro_FilStatus = cgiGet( cmbavFiltro_filstatus_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV33Filtro_FilStatus", AV33Filtro_FilStatus);
            AV35Filtro_EmpRUC = cgiGet( edtavFiltro_empruc_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV35Filtro_EmpRUC", AV35Filtro_EmpRUC);
            // This uses the same ten-digit range rule and error handling as the sequence filter,
            // with vFILTRO_EMPCODIGO as the field that receives the message.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_EMPCODIGO");
               GX_FocusControl = edtavFiltro_empcodigo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34Filtro_EmpCodigo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV34Filtro_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Filtro_EmpCodigo), 10, 0)));
            }
            else
            {
               AV34Filtro_EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV34Filtro_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Filtro_EmpCodigo), 10, 0)));
            }
            cmbavCombo_empcodigo.Name = cmbavCombo_empcodigo_Internalname;
            cmbavCombo_empcodigo.CurrentValue = cgiGet( cmbavCombo_empcodigo_Internalname);
            // The combo code is read separately from the text filter AV34Filtro_EmpCodigo. Both
            // are long values echoed with width 10.
            AV49Combo_EmpCodigo = (long)(NumberUtil.Val( cgiGet( cmbavCombo_empcodigo_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV49Combo_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49Combo_EmpCodigo), 10, 0)));
            cmbavFiltro_cfetipo.Name = cmbavFiltro_cfetipo_Internalname;
            cmbavFiltro_cfetipo.CurrentValue = cgiGet( cmbavFiltro_cfetipo_Internalname);
            AV24Filtro_CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_cfetipo_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV24Filtro_CFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24Filtro_CFETipo), 3, 0)));
            // The series filter is upper-cased as it is read, so the echoed value and any later
            // use see it in capitals.
            AV25Filtro_CFESerie = StringUtil.Upper( cgiGet( edtavFiltro_cfeserie_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV25Filtro_CFESerie", AV25Filtro_CFESerie);
            // The number filter has a lower limit of 9999999 (seven digits, the echo width). For
            // example, 12345678 fails this check and resets to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMERO");
               GX_FocusControl = edtavFiltro_cfenumero_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26Filtro_CFENumero = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV26Filtro_CFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26Filtro_CFENumero), 7, 0)));
            }
            else
            {
               AV26Filtro_CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV26Filtro_CFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26Filtro_CFENumero), 7, 0)));
            }
            cmbavFiltro_tipodata.Name = cmbavFiltro_tipodata_Internalname;
            cmbavFiltro_tipodata.CurrentValue = cgiGet( cmbavFiltro_tipodata_Internalname);
            AV27Filtro_TipoData = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_tipodata_Internalname), "."));
            // This echo uses width 1 and no LTrim, so the value is expected to be a single digit.
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV27Filtro_TipoData", StringUtil.Str( (decimal)(AV27Filtro_TipoData), 1, 0));
            // VCDate returning 0 means the text failed date validation in mode 2. The message
            // names the field label, and the variable falls back to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavFiltro_dataini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Filtro_Data Ini"}), 1, "vFILTRO_DATAINI");
               GX_FocusControl = edtavFiltro_dataini_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28Filtro_DataIni = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV28Filtro_DataIni", context.localUtil.Format(AV28Filtro_DataIni, "99/99/99"));
            }
            else
            {
               // A valid text is converted with CToD using the same mode 2 and echoed in the
               // 99/99/99 format.
               AV28Filtro_DataIni = context.localUtil.CToD( cgiGet( edtavFiltro_dataini_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV28Filtro_DataIni", context.localUtil.Format(AV28Filtro_DataIni, "99/99/99"));
            }
            // The end date follows the same rule as the start date. The two are not compared with
            // each other here.
            if ( context.localUtil.VCDate( cgiGet( edtavFiltro_datafim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Filtro_Data Fim"}), 1, "vFILTRO_DATAFIM");
               GX_FocusControl = edtavFiltro_datafim_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30Filtro_DataFim = DateTime.MinValue;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV30Filtro_DataFim", context.localUtil.Format(AV30Filtro_DataFim, "99/99/99"));
            }
            else
            {
               AV30Filtro_DataFim = context.localUtil.CToD( cgiGet( edtavFiltro_datafim_Internalname), 2);
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV30Filtro_DataFim", context.localUtil.Format(AV30Filtro_DataFim, "99/99/99"));
            }
            cmbavUpdfilstatus.Name = cmbavUpdfilstatus_Internalname;
            cmbavUpdfilstatus.CurrentValue = cgiGet( cmbavUpdfilstatus_Internalname);
            AV23UpdFilStatus = cgiGet( cmbavUpdfilstatus_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV23UpdFilStatus", AV23UpdFilStatus);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV42Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV42Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42Mostrando2), 4, 0)));
            // The total-records field is taken as a plain string, with no parsing.
            AV43TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV43TotalRegistros", AV43TotalRegistros);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV44PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV44PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44PagAtual), 4, 0)));
            // Total pages must lie between 0 and 9999, matching its four-digit echo width.
            // Otherwise the usual bad-number handling applies.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV45TotalPaginas = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV45TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45TotalPaginas), 4, 0)));
            }
            else
            {
               AV45TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV45TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45TotalPaginas), 4, 0)));
            }
            // These hidden fields carry the grid's row count, the first record on the page, the
            // end-of-data flag and the page size between requests. Restoring them is what lets the
            // paging handlers continue from the page the user was on.
            nRC_GXsfl_127 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_127"), ",", "."));
            GRIDFILA_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDFILA_nFirstRecordOnPage"), ",", "."));
            GRIDFILA_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDFILA_nEOF"), ",", "."));
            subGridfila_Rows = (int)(context.localUtil.CToN( cgiGet( "GRIDFILA_Rows"), ",", "."));
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            // Requests that are not POST skip every field read above.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E20D42 ();
         // Nothing follows this check, so it has no effect on the result.
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It echoes the four values from pnuc002 and, when AV53ObjUsrConsultar is 0,
      /// sets a redirect. It then stores the breadcrumb in session and loads AV52VariaveisGlobais
      /// through pnuc004. Based on Usrtipo it fills either the RUC filter or the code filter, sets
      /// the default page size and date range, and finally calls S122. A return flagged by S112
      /// leaves the defaults after that call unset.
      /// </summary>
      protected void E20D42( )
      {
         /* Start Routine */
         new pnuc002(context ).execute(  AV59Pgmname, out  AV53ObjUsrConsultar, out  AV54ObjUsrIncluir, out  AV55ObjUsrAlterar, out  AV56ObjUsrExcluir) ;
         // The four outputs of pnuc002 are echoed with width 1, so each is treated as a one-digit
         // value; the test below compares the first of them with 0.
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV53ObjUsrConsultar", StringUtil.Str( (decimal)(AV53ObjUsrConsultar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV54ObjUsrIncluir", StringUtil.Str( (decimal)(AV54ObjUsrIncluir), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV55ObjUsrAlterar", StringUtil.Str( (decimal)(AV55ObjUsrAlterar), 1, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV56ObjUsrExcluir", StringUtil.Str( (decimal)(AV56ObjUsrExcluir), 1, 0));
         // Without query permission the user is redirected to pelnora004.aspx with a checksummed,
         // encrypted parameter carrying "1" and this program name, and the form is disabled. The
         // rest of Start still runs.
         if ( 0 == AV53ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.RTrim("1")) + "," + UrlEncode(StringUtil.RTrim(AV59Pgmname));
            context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            context.wjLocDisableFrm = 1;
         }
         // The message label is cleared on every Start, so a caption from an earlier request does
         // not carry over.
         lblTxtmensagem_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("",false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
         // After each property is set, the whole SDT is pushed to the Ajax response again. The
         // finished object is then stored as XML under the session key "Bread".
         AV19SDTBRead.gxTpr_Nometelaatual = AV60Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("",false, "AV19SDTBRead", (object)(AV19SDTBRead));
         AV19SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("",false, "AV19SDTBRead", (object)(AV19SDTBRead));
         // The previous-page link points to pelnora020.aspx, the same target that E19D42 navigates
         // to.
         AV19SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("",false, "AV19SDTBRead", (object)(AV19SDTBRead));
         AV20WebSession.Set("Bread", AV19SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
         // pnuc004 takes 2 and fills AV52VariaveisGlobais by ref. E11D42 later reads Usrtipo from
         // this field, so that handler relies on Start having run first.
         new pnuc004(context ).execute( 2, ref  AV52VariaveisGlobais) ;
         AV51EmpCodigo = AV52VariaveisGlobais.gxTpr_Codigoempresa;
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV51EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51EmpCodigo), 10, 0)));
         AV50EmpRuc = AV52VariaveisGlobais.gxTpr_Rucempresa;
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV50EmpRuc", AV50EmpRuc);
         // The exact string "P" chooses the branch. It sets the label text and fixes the RUC
         // filter to the value from AV52VariaveisGlobais. It then calls S112 and afterwards sets
         // the combo to the code from AV52VariaveisGlobais.
         if ( StringUtil.StrCmp(AV52VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            lblTextblock12_Caption = "Sucursal";
            context.httpAjaxContext.ajax_rsp_assign_prop("",false, lblTextblock12_Internalname, "Caption", lblTextblock12_Caption);
            AV35Filtro_EmpRUC = AV50EmpRuc;
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV35Filtro_EmpRUC", AV35Filtro_EmpRUC);
            S112 ();
            // If S112 sets returnInSub, Start stops here. The combo, page size, status and date
            // defaults below then keep their earlier values, and S122 is not called.
            if (returnInSub) return;
            AV49Combo_EmpCodigo = AV51EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV49Combo_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49Combo_EmpCodigo), 10, 0)));
         }
         else
         {
            // Any other Usrtipo, including an empty one, takes this branch. It sets the
            // integration-code caption and fixes the code filter instead of the RUC filter.
            lblTextblock12_Caption = "Código de integración";
            context.httpAjaxContext.ajax_rsp_assign_prop("",false, lblTextblock12_Internalname, "Caption", lblTextblock12_Caption);
            AV34Filtro_EmpCodigo = AV51EmpCodigo;
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV34Filtro_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Filtro_EmpCodigo), 10, 0)));
         }
         // The default page size is 50. E12D42 later copies this value into subGridfila_Rows.
         AV42Mostrando2 = 50;
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV42Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42Mostrando2), 4, 0)));
         AV23UpdFilStatus = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV23UpdFilStatus", AV23UpdFilStatus);
         AV32Filtro_FilTipoTarefa = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV32Filtro_FilTipoTarefa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32Filtro_FilTipoTarefa), 4, 0)));
         AV33Filtro_FilStatus = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV33Filtro_FilStatus", AV33Filtro_FilStatus);
         // The default range covers the last two weeks up to today. For example, if today is day
         // 20 of a month, DAdd with -14 gives day 6 as the start, and the end is day 20.
         AV28Filtro_DataIni = DateTimeUtil.DAdd( Gx_date, -14);
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV28Filtro_DataIni", context.localUtil.Format(AV28Filtro_DataIni, "99/99/99"));
         AV30Filtro_DataFim = Gx_date;
         context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV30Filtro_DataFim", context.localUtil.Format(AV30Filtro_DataFim, "99/99/99"));
         // S122 runs only after every default filter has been set.
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads grid rows from the 1-based collection AV17SDTNUC021. An empty collection sends no
      /// rows and leaves the paging counters as they are.
      /// </summary>
      private void E21D42( )
      {
         if ( AV17SDTNUC021.Count > 0 )
         {
            AV62GXV1 = 1;
            // The loop index is echoed to the Ajax response once before the loop and again on
            // every step.
            context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV62GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62GXV1), 8, 0)));
            while ( AV62GXV1 <= AV17SDTNUC021.Count )
            {
               AV18SDTNUC021_Item = ((SdtSDTNUC021_Item)AV17SDTNUC021.Item(AV62GXV1));
               // Items whose Filsequencial is 0 are skipped completely. They are not sent and do
               // not advance GRIDFILA_nCurrentRecord, so the page windows count only real rows.
               if ( ! ( 0 == AV18SDTNUC021_Item.gxTpr_Filsequencial ) )
               {
                  AV6GrdFilSequencial = AV18SDTNUC021_Item.gxTpr_Filsequencial;
                  AV8GrdCFENumero = AV18SDTNUC021_Item.gxTpr_Cfenumero;
                  AV9GrdCFESerie = AV18SDTNUC021_Item.gxTpr_Cfeserie;
                  // A Cfetipo of 0 gives an empty type text. Any other value is shown using the
                  // description from the gxdomaintpcomprovante domain.
                  if ( ! ( 0 == AV18SDTNUC021_Item.gxTpr_Cfetipo ) )
                  {
                     AV22GrdCFEtipo_Str = gxdomaintpcomprovante.getDescription(context,AV18SDTNUC021_Item.gxTpr_Cfetipo);
                  }
                  else
                  {
                     AV22GrdCFEtipo_Str = "";
                  }
                  AV11GrdFilTipoTarefa = AV18SDTNUC021_Item.gxTpr_Filtipotarefa;
                  AV12GrdFilStatus = AV18SDTNUC021_Item.gxTpr_Filstatus;
                  AV14GrdFilFchHorCreacion = AV18SDTNUC021_Item.gxTpr_Filfchhorcreacion;
                  AV15GrdFilFchHorEjecucion = AV18SDTNUC021_Item.gxTpr_Filfchhorejecucion;
                  AV5GrdEmpCodigo = AV18SDTNUC021_Item.gxTpr_Empcodigo;
                  // The company column joins the trimmed code and the commercial name with a dash.
                  // For example, code 15 with the name "Norte" gives "15-Norte"; code 0 gives an
                  // empty string.
                  if ( ! ( 0 == AV18SDTNUC021_Item.gxTpr_Empcodigo ) )
                  {
                     AV16GrdEmpresa = StringUtil.Trim( StringUtil.Str( (decimal)(AV18SDTNUC021_Item.gxTpr_Empcodigo), 10, 0)) + "-" + AV18SDTNUC021_Item.gxTpr_Empnomcomercial;
                  }
                  else
                  {
                     AV16GrdEmpresa = "";
                  }
                  // wbStart is set to 127 unless it already holds -1.
                  if ( ( wbStart != -1 ) )
                  {
                     wbStart = 127;
                  }
                  // A row is sent when the grid is in last-page mode, when Rows is 0, or when the
                  // current record falls inside the page window. For example, with first record 50
                  // and 50 rows per page, records 50 through 99 are sent.
                  if ( ( subGridfila_Islastpage == 1 ) || ( subGridfila_Rows == 0 ) || ( ( GRIDFILA_nCurrentRecord >= GRIDFILA_nFirstRecordOnPage ) && ( GRIDFILA_nCurrentRecord < GRIDFILA_nFirstRecordOnPage + subGridfila_Recordsperpage( ) ) ) )
                  {
                     sendrow_1272( ) ;
                     GRIDFILA_nEOF = 1;
                     // In last-page mode, each time the current record is a multiple of the page
                     // size, the window start moves to it. For example, with a page size of 50 it
                     // moves to 50, then to 100, which leaves the final block of rows as the page.
                     if ( ( subGridfila_Islastpage == 1 ) && ((int)((GRIDFILA_nCurrentRecord) % (subGridfila_Recordsperpage( )))) == 0 )
                     {
                        GRIDFILA_nFirstRecordOnPage = GRIDFILA_nCurrentRecord;
                     }
                  }
                  // Reaching a record past the window sets nEOF back to 0, which marks that more
                  // rows exist beyond this page.
                  if ( GRIDFILA_nCurrentRecord >= GRIDFILA_nFirstRecordOnPage + subGridfila_Recordsperpage( ) )
                  {
                     GRIDFILA_nEOF = 0;
                  }
                  GRIDFILA_nCurrentRecord = (long)(GRIDFILA_nCurrentRecord+1);
               }
               AV62GXV1 = (int)(AV62GXV1+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("",false, "AV62GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62GXV1), 8, 0)));
            }
         }
      }

      /// <summary>
      /// Handles the validity event of the date-type filter, only for users whose Usrtipo is "P".
      /// It re-runs S112 using the AV52VariaveisGlobais loaded in Start.
      /// </summary>
      protected void E11D42( )
      {
         /* Filtrotipodata_Isvalid Routine */
         if ( StringUtil.StrCmp(AV52VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
      }

      protected void E12D42( )
      {
         /* Gridfila_Refresh Routine */
         subgridfila_firstpage( ) ;
         // The grid goes back to the first page before the new page size from AV42Mostrando2 is
         // applied to subGridfila_Rows.
         subGridfila_Rows = (int)(AV42Mostrando2);
      }

      protected void E13D42( )
      {
         /* Gridfila_Gotopage Routine */
         subgridfila_gotopage( (int)(AV44PagAtual)) ;
         // The chosen page is stored in session under "PELNORA119GrdPagAtual" as a trimmed number of
         // up to four digits.
         AV20WebSession.Set("PELNORA119GrdPagAtual", StringUtil.Trim( StringUtil.Str( (decimal)(AV44PagAtual), 4, 0)));
      }

      protected void E14D42( )
      {
         // This delegates straight to the grid helper. Unlike E13D42, it does not store the page
         // in session.
         subgridfila_previouspage( ) ;
      }

      protected void E15D42( )
      {
         // Moves to the first page and does not touch AV42Mostrando2 or the session.
         subgridfila_firstpage( ) ;
      }

      protected void E16D42( )
      {
         // Moves one page forward using the grid helper.
         subgridfila_nextpage( ) ;
      }

      protected void E17D42( )
      {
         // Moves to the last page using the grid helper.
         subgridfila_lastpage( ) ;
      }

      /// <summary>
      /// The Load event reuses S122, the same routine that Start calls after setting the defaults.
      /// </summary>
      protected void E18D42( )
      {
         /* Gridfila_Load Routine */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sends the browser to pelnora020.aspx, the same page as the breadcrumb's previous link, and
      /// disables the form while it navigates.
      /// </summary>
      protected void E19D42( )
      {
         /* 'Tarea administrativa' Routine */
         context.wjLoc = formatLink("pelnora020.aspx") ;
         context.wjLocDisableFrm = 1;
      }

   }

}
