/*
 * Sets up the receipt list page: its control names, default properties, style sheets and scripts,
 * the body with filters, action buttons and pager, the grid's header, and each grid row.
 * initialize_properties runs init_default_properties before it sets flags and the page size.
 * wb_table2_11_8W2 writes the body and starts the grid, and sendrow_692 then adds one row per
 * receipt. The *_Internalname fields are shared state: grid-column controls start with bare names,
 * and SubsflControlProps_692 or SubsflControlProps_fel_692 overwrite them with a row suffix. Those
 * names must be set before any cell for that row is written.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Certificación Tradicional / Nuevo CFE: the pieces of the page that stand in no part (its control
   /// names, its body's drawing wb_table2_11_8W2 with the grid's header, and the grid's rows), worked
   /// out from the page's pieces beside it (their control names, events, dyn-event metadata and the
   /// posted values they read) in the way the built list pages (pelnora057) have them. The filter
   /// captions are the page's own words where its messages name the field, else the attributes'.
   /// </summary>
   public partial class pelnora073 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Every name here must be set before anything renders, because the HTML writers and the grid
      /// read these fields. The grid-column controls (vISCFESELECIONADO through CFESTATUS) get only
      /// their bare names here; the row methods later replace them with suffixed ones.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
         lblTxbiframedownload_Internalname = "TXBIFRAMEDOWNLOAD";
         tblTbltudo_Internalname = "TBLTUDO";
         tblTblfiltro_Internalname = "TBLFILTRO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         cmbavCfetipo_Internalname = "vCFETIPO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCfercprazsocial_Internalname = "vCFERCPRAZSOCIAL";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavCfeserie_Internalname = "vCFESERIE";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavStatuscfe_Internalname = "vSTATUSCFE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCfenumero_Internalname = "vCFENUMERO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         tblTblfiltrodata_Internalname = "TBLFILTRODATA";
         cmbavFiltrodata_Internalname = "vFILTRODATA";
         tblTblfildatas_Internalname = "TBLFILDATAS";
         lblCt_dataini_Internalname = "CT_DATAINI";
         edtavDataini_Internalname = "vDATAINI";
         lblCt_datafim_Internalname = "CT_DATAFIM";
         edtavDatafim_Internalname = "vDATAFIM";
         bttBtnbuscar_Internalname = "BTNBUSCAR";
         divDivfiltros_Internalname = "DIVFILTROS";
         divSctbtnacoes_Internalname = "SCTBTNACOES";
         bttBtngerarxml_Internalname = "BTNGERARXML";
         bttBtnexcluircfe_Internalname = "BTNEXCLUIRCFE";
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO";
         edtEmpCodigo_Internalname = "EMPCODIGO";
         cmbCFEtipo_Internalname = "CFETIPO";
         edtCFESerie_Internalname = "CFESERIE";
         edtCFENumero_Internalname = "CFENUMERO";
         edtCFEDatEmiss_Internalname = "CFEDATEMISS";
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL";
         edtavCfetotmntpagargrid_Internalname = "vCFETOTMNTPAGARGRID";
         cmbCFEStatus_Internalname = "CFESTATUS";
         divDivpaginacao_Internalname = "DIVPAGINACAO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         // The form and the grid get their names last; GRDCFE is the name StartGridControl69 gives
         // the grid's HTML table.
         Form.Internalname = "FORM";
         subGrdcfe_Internalname = "GRDCFE";
      }

      /// <summary>
      /// Order matters: the "Blank" theme is set first, then the names, then the defaults. Each
      /// visible and enabled flag starts at 1, shown and enabled, until other code changes it.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         // sendrow_692 appends "Odd" to this, giving "Grid selectAll tab_masterOdd" for each row.
         // StartGridControl69 writes the same class as a literal, so the two must be kept in step
         // by hand.
         subGrdcfe_Class = "Grid selectAll tab_master";
         subGrdcfe_Backcolorstyle = 0;
         bttBtnexcluircfe_Visible = 1;
         tblTblfildatas_Visible = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_ultimo_Enabled = 1;
         cmbavPagatual.Enabled = 1;
         // Page size for the grid. sendrow_692 treats a value of zero as no limit and otherwise
         // skips rows past subGrdcfe_fnc_Recordsperpage.
         subGrdcfe_Rows = 50;
         Form.Caption = "Certificación Tradicional / Nuevo CFE";
      }

      /// <summary>
      /// Adds the style sheet named after the current theme, with a cache token in its query
      /// string. It then adds every script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // idxLst is a 1-based index because Item is read from 1 up to Count. For example, with
         // two scripts the loop reads items 1 and 2 and stops when idxLst reaches 3.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim drops trailing padding from each stored path. Each script gets the same fixed
            // query string that include_jscripts gives pelnora073.js.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026112518384240", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The three scripts use different query strings: the message file uses the cache
      /// invalidation token, gxdec.js uses the build number and the page's own script uses a fixed
      /// string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora073.js", "?2026112518384240", false, true);
      }

      /// <summary>
      /// The body: the filters (type, recipient, series, status, number, the date range and Buscar), the
      /// second message, the actions on the ticked rows (the envelope and the delete), the grid and the
      /// pager. The grid's end and its data are written by wb_table1_3_8W2e once the rows are loaded.
      /// </summary>
      protected void wb_table2_11_8W2( bool wbgen )
      {
         // When wbgen is false, nothing of the body is written here; only wb_table2_11_8W2e is
         // called with false.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, divDivfiltros_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblTblfiltro_Internalname, tblTblfiltro_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            // The filter table has a row of six caption cells and then a row of six input cells in
            // the same order. The last input cell holds the nested date-filter table.
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock11_Internalname, "Tipo");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock1_Internalname, "Razón Social");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock3_Internalname, "Serie");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock5_Internalname, "Estado");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock4_Internalname, "Numero");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock2_Internalname, "Fecha de Emisión");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The combo's value is AV21CFEtipo printed in a width of 3 and trimmed, so 1 becomes "
            // 1" and then "1". CurrentValue is set to that same text so the matching option is the
            // one selected.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetipo, cmbavCfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFEtipo), 3, 0)), 1, cmbavCfetipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA073.htm");
            cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFEtipo), 3, 0));
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCfercprazsocial_Internalname, AV19CFERcpRazSocial, StringUtil.RTrim( context.localUtil.Format( AV19CFERcpRazSocial, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfercprazsocial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA073.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The series is shown through the "@!" picture, while the recipient above uses an
            // empty picture.
            GxWebStd.gx_single_line_edit( context, edtavCfeserie_Internalname, AV20CFESerie, StringUtil.RTrim( context.localUtil.Format( AV20CFESerie, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfeserie_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA073.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavStatuscfe, cmbavStatuscfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV65StatusCFE), 2, 0)), 1, cmbavStatuscfe_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA073.htm");
            cmbavStatuscfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV65StatusCFE), 2, 0));
            context.WriteHtmlText( "</td><td>") ;
            // The number is passed twice: as plain NToC text and formatted with "ZZZZZZ9". For 42,
            // both become "42" after LTrim. The extra HTML attributes ask the browser for a
            // numeric keypad and a digits-only pattern.
            GxWebStd.gx_single_line_edit( context, edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16CFENumero), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCfenumero_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA073.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_table_start( context, tblTblfiltrodata_Internalname, tblTblfiltrodata_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // Only this filter combo names a server event, EVFILTRODATA.CLICK, so changing it
            // raises that event; the other filter combos pass an empty event. Its value is not
            // trimmed because a width of 1 leaves no padding for a single digit.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrodata, cmbavFiltrodata_Internalname, StringUtil.Str( (decimal)(AV30FiltroData), 1, 0), 1, cmbavFiltrodata_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVFILTRODATA.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA073.htm");
            cmbavFiltrodata.CurrentValue = StringUtil.Str( (decimal)(AV30FiltroData), 1, 0);
            context.WriteHtmlText( "</td><td>") ;
            // Whether the date-range inputs appear follows tblTblfildatas_Visible, which
            // initialize_properties sets to 1.
            GxWebStd.gx_table_start( context, tblTblfildatas_Internalname, tblTblfildatas_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", tblTblfildatas_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblCt_dataini_Internalname, "Data Ini");
            context.WriteHtmlText( "</td><td>") ;
            // Both the value and the shown text of each date use the "99/99/9999" picture.
            GxWebStd.gx_single_line_edit( context, edtavDataini_Internalname, context.localUtil.Format(AV23DataIni, "99/99/9999"), context.localUtil.Format( AV23DataIni, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDataini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA073.htm");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblCt_datafim_Internalname, "Data Fim");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDatafim_Internalname, context.localUtil.Format(AV22DataFim, "99/99/9999"), context.localUtil.Format( AV22DataFim, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDatafim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA073.htm");
            // The three closings end, in turn, the date-inputs table, the date-filter table and
            // the outer filter table. They must stay in this order to match the three table starts
            // above.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Every button passes setGridEvt with 69, the grid's number that also appears in
            // data-gxgridid and in the row fields' names. Its event string names the server event,
            // here BUSCAR.
            GxWebStd.gx_button_ctrl( context, bttBtnbuscar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(69), 2, 0)+",null);", "Buscar", bttBtnbuscar_Jsonclick, 5, "Buscar", "", "", "btn-primario", 1, 1, "standard", "'',false,'E\\'BUSCAR\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA073.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The caption comes from lblTxtmensagem2_Caption, so other code sets the text of this
            // message.
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, "", "", lblTxtmensagem2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA073.htm");
            GxWebStd.gx_div_start( context, divSctbtnacoes_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_button_ctrl( context, bttBtngerarxml_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(69), 2, 0)+",null);", "Gerar XML", bttBtngerarxml_Jsonclick, 5, "Gerar XML", "", "", "btn-primario", 1, 1, "standard", "'',false,'E\\'GERARXML\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA073.htm");
            // Unlike Gerar XML, which is always visible, Excluir CFE's visibility follows
            // bttBtnexcluircfe_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnexcluircfe_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(69), 2, 0)+",null);", "Excluir CFE", bttBtnexcluircfe_Jsonclick, 5, "Excluir CFE", "", "", "btn-secundario", bttBtnexcluircfe_Visible, 1, "standard", "'',false,'E\\'EXCLUIRCFE\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA073.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divDivpaginacao_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            Label( lblTextblock6_Internalname, "Mostrando");
            // Changing how many rows are shown raises EVMOSTRANDO2.CLICK; the combo uses the
            // combo_paginacao class like the page combo.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV40Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA073.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40Mostrando2), 3, 0));
            // The total record count is a string field and is shown without any picture. Its
            // enabled state comes from edtavTotalregistros_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV69TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV69TotalRegistros, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA073.htm");
            Label( lblTextblock666_Internalname, "registro(s)");
            // Each pager button takes its class and enabled flag from fields, so other code can
            // switch off, say, Primero and Atrás. initialize_properties starts all four as
            // enabled.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(69), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", "", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'FIRST\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA073.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(69), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", "", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA073.htm");
            Label( lblTextblock9_Internalname, "Página");
            // The current-page combo's enabled state is read from the combo's own Enabled
            // property. Choosing a page raises EVPAGATUAL.CLICK.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA073.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
            // The total page count uses a width of 4 and the "ZZZ9" picture, so 7 is shown as "7".
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV67TotalPaginas), "ZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA073.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(69), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", "", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA073.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(69), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", "", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA073.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The wrapped flag must be set before StartGridControl69, which writes the grid's HTML
            // table and header only when that flag is 1.
            GrdcfeContainer.SetWrapped(nGXWrapped);
            StartGridControl69( ) ;
            wb_table2_11_8W2e( true) ;
         }
         else
         {
            wb_table2_11_8W2e( false) ;
         }
      }

      /// <summary>
      /// Shared writer for the caption text blocks: always the TextBlock class and no click
      /// handler. lblTxtmensagem2 is written directly instead because its caption and click come
      /// from fields.
      /// </summary>
      void Label( string name, string caption )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA073.htm");
      }

      /// <summary>The grid's table and its header: the tick, the company (hidden), type, series, number, date, recipient, amount and status.</summary>
      protected void StartGridControl69( )
      {
         // The HTML header is written only when the grid is wrapped; otherwise only the two
         // container properties below are set.
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdcfeContainerDivS\" data-gxgridid=\"69\">") ;
            GxWebStd.gx_table_start( context, subGrdcfe_Internalname, subGrdcfe_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, " width: 100%;", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // There are nine titles in the same order as the cells sendrow_692 writes. The two
            // blanks are the tick column and the hidden company column.
            foreach ( string title in new[] {"", "", "Tipo", "Serie", "Numero", "Fecha de Emisión", "Razón Social", "Monto", "Estado"} )
            {
               context.WriteHtmlText( "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
         GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
      }

      /// <summary>Gives the row controls the current row's names (e.g. "CFETIPO_0007").</summary>
      protected void SubsflControlProps_692( )
      {
         // sGXsfl_69_idx must already hold the zero-padded row number; sendrow_692 sets it just
         // before this call. For example, row "0007" gives "CFETIPO_0007".
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+sGXsfl_69_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_69_idx;
         cmbCFEtipo_Internalname = "CFETIPO_"+sGXsfl_69_idx;
         edtCFESerie_Internalname = "CFESERIE_"+sGXsfl_69_idx;
         edtCFENumero_Internalname = "CFENUMERO_"+sGXsfl_69_idx;
         edtCFEDatEmiss_Internalname = "CFEDATEMISS_"+sGXsfl_69_idx;
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL_"+sGXsfl_69_idx;
         edtavCfetotmntpagargrid_Internalname = "vCFETOTMNTPAGARGRID_"+sGXsfl_69_idx;
         cmbCFEStatus_Internalname = "CFESTATUS_"+sGXsfl_69_idx;
      }

      /// <summary>The same names for a posted row that the send and delete handlers read back.</summary>
      protected void SubsflControlProps_fel_692( )
      {
         // Same pattern, but the suffix comes from sGXsfl_69_fel_idx, which the reading code sets
         // before this call. This overwrites whatever names the last sent row left.
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+sGXsfl_69_fel_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_69_fel_idx;
         cmbCFEtipo_Internalname = "CFETIPO_"+sGXsfl_69_fel_idx;
         edtCFESerie_Internalname = "CFESERIE_"+sGXsfl_69_fel_idx;
         edtCFENumero_Internalname = "CFENUMERO_"+sGXsfl_69_fel_idx;
         edtCFEDatEmiss_Internalname = "CFEDATEMISS_"+sGXsfl_69_fel_idx;
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL_"+sGXsfl_69_fel_idx;
         edtavCfetotmntpagargrid_Internalname = "vCFETOTMNTPAGARGRID_"+sGXsfl_69_fel_idx;
         cmbCFEStatus_Internalname = "CFESTATUS_"+sGXsfl_69_fel_idx;
      }

      /// <summary>
      /// Adds the current receipt as a grid row, each cell shaded with the row's colour. Its signed
      /// hash follows it (sendsecurityrow_692, called by the load event under the same row number),
      /// so during a refresh the row number is the count of the rows loaded so far, plus one.
      /// </summary>
      protected void sendrow_692( )
      {
         if ( bGXsfl_69_Refreshing )
         {
            // Outside a refresh, the row number is whatever nGXsfl_69_idx the caller left.
            nGXsfl_69_idx = (int)(GRDCFE_nCurrentRecord+1);
         }
         // The row number is padded to four digits; for example, 42 becomes "0042". This suffix is
         // used for the control names and for the gxrow attribute.
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         // The names must carry the row suffix before WB8W0 and the cells below read them.
         SubsflControlProps_692( ) ;
         WB8W0( ) ;
         // A page size of 0 adds every row. Otherwise, with subGrdcfe_fnc_Recordsperpage returning
         // 50, row 51 is skipped and nRC_GXsfl_69 keeps its last value. Multiplying by 1 does not
         // change either number.
         if ( ( subGrdcfe_Rows * 1 == 0 ) || ( nGXsfl_69_idx <= subGrdcfe_fnc_Recordsperpage( ) * 1 ) )
         {
            GrdcfeRow = GXWebRow.GetNew(context,GrdcfeContainer);
            // Every row gets the "Odd" class; this method never picks another class.
            subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               // The row's tr and first td are written only when wrapped. The gxrow attribute
               // carries the padded number, for example "0042".
               context.WriteHtmlText( "<tr class=\""+subGrdcfe_Linesclass+"\" gxrow=\""+sGXsfl_69_idx+"\"><td style=\""+Shade( chkavIscfeselecionado.BackColor)+"\">") ;
            }
            // The tick box takes its state from AV33isCFESelecionado at the moment of the call, so
            // each row shows whatever that variable holds then.
            GrdcfeRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIscfeselecionado_Internalname,StringUtil.BoolToStr( AV33isCFESelecionado),(string)"",(string)"",(short)-1,(short)1,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               // The company cell is hidden with display:none and has no shade. The company code
               // stays in the row without being shown.
               context.WriteHtmlText( "<td style=\"display:none;\">") ;
            }
            ROClassString = "Attribute";
            GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEmpCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtEmpCodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtEmpCodigo_Enabled,(short)0,(string)"text",(string)"1",(short)10,(string)"chr",(short)1,(string)"row",(short)10,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            // Type and status go through SendRowCombo. Type always uses the "Attribute" class,
            // while status takes cmbCFEStatus_Columnclass, so its class can change from row to
            // row.
            SendRowCombo( cmbCFEtipo, cmbCFEtipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0)), cmbCFEtipo_Jsonclick, cmbCFEtipo.BackColor, "Attribute");
            SendRowEdit( edtCFESerie_Internalname, A27CFESerie, StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")), edtCFESerie_Jsonclick, edtCFESerie_Enabled, edtCFESerie_Backcolor);
            SendRowEdit( edtCFENumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9")), edtCFENumero_Jsonclick, edtCFENumero_Enabled, edtCFENumero_Backcolor);
            SendRowEdit( edtCFEDatEmiss_Internalname, context.localUtil.Format(A32CFEDatEmiss, "99/99/9999"), context.localUtil.Format( A32CFEDatEmiss, "99/99/9999"), edtCFEDatEmiss_Jsonclick, edtCFEDatEmiss_Enabled, edtCFEDatEmiss_Backcolor);
            SendRowEdit( edtCFERcpRazSocial_Internalname, A51CFERcpRazSocial, A51CFERcpRazSocial, edtCFERcpRazSocial_Jsonclick, edtCFERcpRazSocial_Enabled, edtCFERcpRazSocial_Backcolor);
            // The amount is a string variable, so it is passed unchanged as both the value and the
            // shown text.
            SendRowEdit( edtavCfetotmntpagargrid_Internalname, AV85CFETotMntPagarGrid, AV85CFETotMntPagarGrid, edtavCfetotmntpagargrid_Jsonclick, edtavCfetotmntpagargrid_Enabled, edtavCfetotmntpagargrid_Backcolor);
            SendRowCombo( cmbCFEStatus, cmbCFEStatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0)), cmbCFEStatus_Jsonclick, cmbCFEStatus.BackColor, cmbCFEStatus_Columnclass);
            // The integrity hashes are written before AddRow, while this row's suffixed names are
            // still set.
            send_integrity_lvl_hashes8W2( ) ;
            GrdcfeContainer.AddRow(GrdcfeRow);
            // After each row is added, nRC_GXsfl_69 holds the number of the last row added.
            nRC_GXsfl_69 = nGXsfl_69_idx;
         }
      }

      /// <summary>
      /// Builds a CSS background-color rule from a colour value; the result is used both as the td
      /// style and as the control's style.
      /// </summary>
      string Shade( int color ) => "background-color:"+context.BuildHTMLColor( color)+";";

      /// <summary>
      /// Writes one editable-looking cell for the current row. The td is written only when the grid
      /// is wrapped, and the control's properties are always added to GrdcfeRow. Every cell written
      /// this way is start-aligned, including the number, unlike the number filter, which is
      /// end-aligned.
      /// </summary>
      void SendRowEdit( string name, string value, string formatted, string jsonclick, int enabled, int color )
      {
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td style=\""+Shade( color)+"\">") ;
         }
         GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)jsonclick,(short)0,(string)"Attribute",Shade( color),(string)"Attribute",(string)"",(string)"",(short)-1,(int)enabled,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)150,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>
      /// Writes one combo cell for the current row. The same GXCombobox object serves every row, so
      /// its Name is set to this row's name before it is handed to the row.
      /// </summary>
      void SendRowCombo( GXCombobox combo, string name, string value, string jsonclick, int color, string cls )
      {
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td style=\""+Shade( color)+"\">") ;
         }
         combo.Name = name;
         GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)combo,(string)name,value,(short)1,(string)jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"int",(string)"",(short)-1,(short)combo.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",cls,(string)"",(string)"",(string)"",(string)"",(bool)true});
      }
   }
}
