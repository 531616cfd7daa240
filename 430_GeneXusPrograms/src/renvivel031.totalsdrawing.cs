/*
 * Writes the document totals section as an HTML table of three columns. Each cell pairs a fixed
 * caption with a wrapped input that shows one AV total field, followed by a message label. The
 * last row holds a button that raises the recalculation event. Values, Enabled, Class, Caption and
 * Visible settings are all read from class fields while the table is written, so they must be set
 * before this method runs. Field focus handlers carry the grid row index sGXsfl_538_idx. When
 * wbgen is false nothing is written and only the end routine runs.
 */
namespace GeneXus.Programs {
   using System.Runtime.CompilerServices;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.IO;
   using GeneXus.Procedure;
   using GeneXus.Reports;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Transactions;
    using System.Media;
   using System.Xml.Serialization;
   using GeneXus.WebControls;
   using GeneXus.Http;
    using System.Web.UI;

   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
       /// <summary>
       /// Emits the table only when wbgen is true. Both branches finish by calling
       /// wb_table10_428_6L2e with the same flag, so that call is the single exit and must stay
       /// last in each branch.
       /// </summary>
       protected void wb_table10_428_6L2( bool wbgen )
      {
         // When wbgen is false no HTML is produced at all; the else branch below only forwards
         // false to the end routine.
         if ( wbgen )
         {
            // sStyleString is a shared class field, and the next line appends to it, so it is
            // cleared first. Without this reset the width rule would be added to whatever style
            // the previous writer left behind.
            sStyleString = "";
            // LTrimStr(100, 10, 0) turns 100 into the text 100 with no padding and no decimals.
            // The result is the style " width: 100%;", so the table spans its container.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            // tblTable4_Internalname is used as both the name and the id of the table, which gets
            // the classref class. Every tbody, tr and td opened below is closed in order before
            // </table>, so adding a cell also means adding its closing tag.
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "classref", 0, "", "", 1, 0, sStyleString, "", "", 0);
            // Rows and cells are written as raw tags rather than through a helper, so their
            // nesting has to be kept balanced by hand.
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // Only the cells of the first row carry width:33%. The later rows each have three
            // cells too, empty ones included, so they keep these column widths.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:33%")+"\">") ;
            // The caption is a fixed text block; the value itself sits in the div below, after a
            // line break.
            GxWebStd.gx_label_ctrl( context, lblTextblock35_Internalname, "Total de Impuesto percibido", "", "", lblTextblock35_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            // The wrapper div takes its CSS class from divDivcfetotmntimppercebido_Class, so
            // restyling this field means setting that field before rendering. The same caption,
            // div, edit and message pattern repeats for every amount in the table.
            GxWebStd.gx_div_start( context, divDivcfetotmntimppercebido_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntimppercebido_Class, "left", "top", "", "", "div");
            // TempTags holds the focus handler for the next control and passes the current grid
            // row index, tying client events to the row. The number given here is the same one the
            // edit's onblur handler passes, so the two must be kept paired.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 433,'',false,'"+sGXsfl_538_idx+"',0)\"";
            // The value is passed twice: once as NToC text with length 22 and 2 decimals, and once
            // through the picture ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99, where Z hides leading zeros and 9 keeps
            // the last integer digit. For 1234.5 the picture gives 1,234.50 once LTrim strips
            // leading blanks, and 0 gives 0.00. In the browser, valid_decimal checks the input on
            // change and on blur with '.' as decimal point, ',' as thousands mark and 2 decimals.
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntimppercebido_Internalname, StringUtil.LTrim( StringUtil.NToC( AV50CFETotMntImpPercebido, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV50CFETotMntImpPercebido, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,433);\"", "'',false,''", "", "", "", "", edtavCfetotmntimppercebido_Jsonclick, 0, edtavCfetotmntimppercebido_Class, "", "", "", "", 1, edtavCfetotmntimppercebido_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            // The message label under each edit takes its text from its Caption field and uses the
            // Collapse class. The caption is read at render time, so a message must be stored
            // there before this method runs.
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntimppercebido_Internalname, lblTxtvalmsgtotmntimppercebido_Caption, "", "", lblTxtvalmsgtotmntimppercebido_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            // Closes the wrapper opened above. Each gx_div_start in this method is paired with one
            // gx_div_end in the same cell.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:33%")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock36_Internalname, "Monto de IVA en Suspenso", "", "", lblTextblock36_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntivasuspenso_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntivasuspenso_Class, "left", "top", "", "", "div");
            // Same handler pattern with this field's own number, which is repeated in the onblur
            // handler of the edit on the next line.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 438,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntivasuspenso_Internalname, StringUtil.LTrim( StringUtil.NToC( AV51CFETotMntIVASuspenso, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV51CFETotMntIVASuspenso, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,438);\"", "'',false,''", "", "", "", "", edtavCfetotmntivasuspenso_Jsonclick, 0, edtavCfetotmntivasuspenso_Class, "", "", "", "", 1, edtavCfetotmntivasuspenso_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntivasuspenso_Internalname, lblTxtvalmsgtotmntivasuspenso_Caption, "", "", lblTxtvalmsgtotmntivasuspenso_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            // The third column of the first row completes the 33% split begun in the first cell.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:33%")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock34_Internalname, "Monto de los ítems no gravados", "", "", lblTextblock34_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntnaogravado_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntnaogravado_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 443,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntnaogravado_Internalname, StringUtil.LTrim( StringUtil.NToC( AV49CFETotMntNaoGravado, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV49CFETotMntNaoGravado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,443);\"", "'',false,''", "", "", "", "", edtavCfetotmntnaogravado_Jsonclick, 0, edtavCfetotmntnaogravado_Class, "", "", "", "", 1, edtavCfetotmntnaogravado_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntnaogravado_Internalname, lblTxtvalmsgtotmntnaogravado_Caption, "", "", lblTxtvalmsgtotmntnaogravado_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Second row: currency, exchange rate and export total.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Unlike the other cells, the currency is chosen from a combo box rather than typed
            // in.
            GxWebStd.gx_label_ctrl( context, lblTxttoptipmoeda_Internalname, "Moneda Utilizada", "", "", lblTxttoptipmoeda_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetottipmoeda_Internalname, 1, 0, "px", 0, "px", divDivcfetottipmoeda_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 449,'',false,'"+sGXsfl_538_idx+"',0)\"";
            // The combo shows AV47CFETotTipMoeda with trailing blanks removed by RTrim, so a
            // padded stored code still matches its option. Its enabled state comes from the combo
            // object itself rather than from a separate _Enabled field.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetottipmoeda, cmbavCfetottipmoeda_Internalname, StringUtil.RTrim( AV47CFETotTipMoeda), 1, cmbavCfetottipmoeda_Jsonclick, 0, "'',false,''", "svchar", "", 1, cmbavCfetottipmoeda.Enabled, 1, 0, 0, "em", 0, "", "", cmbavCfetottipmoeda_Class, "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,449);\"", "", true, "HLP_RENVIVEL031.htm");
            // CurrentValue is set to the same trimmed code after the control is written, keeping
            // the server-side combo state in step with what was rendered.
            cmbavCfetottipmoeda.CurrentValue = StringUtil.RTrim( AV47CFETotTipMoeda);
            // AssignProp sends the combo's option list to the client as JavaScript source under
            // the Values property, so the browser holds the same options as the server.
            AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Values", cmbavCfetottipmoeda.ToJavascriptSource(), true);
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtottipmoeda_Internalname, lblTxtvalmsgtottipmoeda_Caption, "", "", lblTxtvalmsgtottipmoeda_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            // This cell has no width style of its own; it takes the 33% column width set in the
            // first row.
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock33_Internalname, "Cotización de la Moneda", "", "", lblTextblock33_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetottipcambio_Internalname, 1, 0, "px", 0, "px", divDivcfetottipcambio_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 454,'',false,'"+sGXsfl_538_idx+"',0)\"";
            // The exchange rate uses a narrower format than the amounts: NToC length 8 with 3
            // decimals, picture ZZZ9.999, and client validation with 3 decimals. For example, 38.5
            // shows as 38.500, and the largest value the picture holds is 9999.999.
            GxWebStd.gx_single_line_edit( context, edtavCfetottipcambio_Internalname, StringUtil.LTrim( StringUtil.NToC( AV48CFETotTipCambio, 8, 3, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV48CFETotTipCambio, "ZZZ9.999")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onblur(this,454);\"", "'',false,''", "", "", "", "", edtavCfetottipcambio_Jsonclick, 0, edtavCfetottipcambio_Class, "", "", "", "", 1, edtavCfetottipcambio_Enabled, 1, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtottipcambio_Internalname, lblTxtvalmsgtottipcambio_Caption, "", "", lblTxtvalmsgtottipcambio_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock41_Internalname, "Total de Exportación", "", "", lblTextblock41_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntexportacao_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntexportacao_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 459,'',false,'"+sGXsfl_538_idx+"',0)\"";
            // The export total goes back to the 22-digit, 2-decimal amount format used by the
            // other totals.
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntexportacao_Internalname, StringUtil.LTrim( StringUtil.NToC( AV56CFETotMntExportacao, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV56CFETotMntExportacao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,459);\"", "'',false,''", "", "", "", "", edtavCfetotmntexportacao_Jsonclick, 0, edtavCfetotmntexportacao_Class, "", "", "", "", 1, edtavCfetotmntexportacao_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntexportacao_Internalname, lblTxtvalmsgtotmntexportacao_Caption, "", "", lblTxtvalmsgtotmntexportacao_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Third row: IVA amounts at the basic rate, the minimum rate and the other rate.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock42_Internalname, "Monto de IVA con Tasa Básica", "", "", lblTextblock42_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntivabasica_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntivabasica_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 465,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntivabasica_Internalname, StringUtil.LTrim( StringUtil.NToC( AV57CFETotMntIVABasica, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV57CFETotMntIVABasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,465);\"", "'',false,''", "", "", "", "", edtavCfetotmntivabasica_Jsonclick, 0, edtavCfetotmntivabasica_Class, "", "", "", "", 1, edtavCfetotmntivabasica_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntivabasica_Internalname, lblTxtvalmsgtotmntivabasica_Caption, "", "", lblTxtvalmsgtotmntivabasica_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock37_Internalname, "Monto de IVA con Tasa Mínima", "", "", lblTextblock37_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntivaminima_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntivaminima_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 470,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntivaminima_Internalname, StringUtil.LTrim( StringUtil.NToC( AV52CFETotMntIVAMinima, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV52CFETotMntIVAMinima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,470);\"", "'',false,''", "", "", "", "", edtavCfetotmntivaminima_Jsonclick, 0, edtavCfetotmntivaminima_Class, "", "", "", "", 1, edtavCfetotmntivaminima_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntivaminima_Internalname, lblTxtvalmsgtotmntivaminima_Caption, "", "", lblTxtvalmsgtotmntivaminima_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock38_Internalname, "Monto IVA con Otra Tasa/IVA sobre fictos", "", "", lblTextblock38_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntivaoutra_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntivaoutra_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 475,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntivaoutra_Internalname, StringUtil.LTrim( StringUtil.NToC( AV53CFETotMntIVAOutra, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV53CFETotMntIVAOutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,475);\"", "'',false,''", "", "", "", "", edtavCfetotmntivaoutra_Jsonclick, 0, edtavCfetotmntivaoutra_Class, "", "", "", "", 1, edtavCfetotmntivaoutra_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntivaoutra_Internalname, lblTxtvalmsgtotmntivaoutra_Caption, "", "", lblTxtvalmsgtotmntivaoutra_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The first cell of this row fixes the row height at 44px; the other cells in the row
            // take that height as well.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:44px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock44_Internalname, "Total de IVA Básico", "", "", lblTextblock44_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotivabasica_Internalname, 1, 0, "px", 0, "px", divDivcfetotivabasica_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 481,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotivabasica_Internalname, StringUtil.LTrim( StringUtil.NToC( AV59CFETotIVABasica, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV59CFETotIVABasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,481);\"", "'',false,''", "", "", "", "", edtavCfetotivabasica_Jsonclick, 0, edtavCfetotivabasica_Class, "", "", "", "", 1, edtavCfetotivabasica_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotivabasica_Internalname, lblTxtvalmsgtotivabasica_Caption, "", "", lblTxtvalmsgtotivabasica_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock43_Internalname, "Total de IVA Mínimo", "", "", lblTextblock43_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotivaminima_Internalname, 1, 0, "px", 0, "px", divDivcfetotivaminima_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 486,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotivaminima_Internalname, StringUtil.LTrim( StringUtil.NToC( AV58CFETotIVAMinima, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV58CFETotIVAMinima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,486);\"", "'',false,''", "", "", "", "", edtavCfetotivaminima_Jsonclick, 0, edtavCfetotivaminima_Class, "", "", "", "", 1, edtavCfetotivaminima_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotivaminima_Internalname, lblTxtvalmsgtotivaminima_Caption, "", "", lblTxtvalmsgtotivaminima_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock45_Internalname, "Total IVA Otro/IVA sobre fictos", "", "", lblTextblock45_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotivaoutra_Internalname, 1, 0, "px", 0, "px", divDivcfetotivaoutra_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 491,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotivaoutra_Internalname, StringUtil.LTrim( StringUtil.NToC( AV60CFETotIVAOutra, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV60CFETotIVAOutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,491);\"", "'',false,''", "", "", "", "", edtavCfetotivaoutra_Jsonclick, 0, edtavCfetotivaoutra_Class, "", "", "", "", 1, edtavCfetotivaoutra_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotivaoutra_Internalname, lblTxtvalmsgtotivaoutra_Caption, "", "", lblTxtvalmsgtotivaoutra_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Fourth row: overall total, total withheld or collected, and fiscal credits.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock46_Internalname, "Monto Total", "", "", lblTextblock46_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmnttotal_Internalname, 1, 0, "px", 0, "px", divDivcfetotmnttotal_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 497,'',false,'"+sGXsfl_538_idx+"',0)\"";
            // The overall total uses the same picture as the other amounts. That picture holds at
            // most 15 integer digits and 2 decimals, so its top value is 999,999,999,999,999.99.
            GxWebStd.gx_single_line_edit( context, edtavCfetotmnttotal_Internalname, StringUtil.LTrim( StringUtil.NToC( AV61CFETotMntTotal, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV61CFETotMntTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,497);\"", "'',false,''", "", "", "", "", edtavCfetotmnttotal_Jsonclick, 0, edtavCfetotmnttotal_Class, "", "", "", "", 1, edtavCfetotmnttotal_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmnttotal_Internalname, lblTxtvalmsgtotmnttotal_Caption, "", "", lblTxtvalmsgtotmnttotal_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock47_Internalname, "Monto Total Retenido/Percibido", "", "", lblTextblock47_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmnttotretido_Internalname, 1, 0, "px", 0, "px", divDivcfetotmnttotretido_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 502,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotmnttotretido_Internalname, StringUtil.LTrim( StringUtil.NToC( AV62CFETotMntTotRetido, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV62CFETotMntTotRetido, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,502);\"", "'',false,''", "", "", "", "", edtavCfetotmnttotretido_Jsonclick, 0, edtavCfetotmnttotretido_Class, "", "", "", "", 1, edtavCfetotmnttotretido_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmnttotretido_Internalname, lblTxtvalmsgtotmnttotretido_Caption, "", "", lblTxtvalmsgtotmnttotretido_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<font color=\"#808000\" face=\"Consolas\">") ;
            context.WriteHtmlText( "<font color=\"#808000\" face=\"Consolas\"></font>") ;
            context.WriteHtmlText( "</font>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock51_Internalname, "Total de Créditos Fiscales", "", "", lblTextblock51_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntcreditofiscal_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntcreditofiscal_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 507,'',false,'"+sGXsfl_538_idx+"',0)\"";
            // The fiscal credit value is AV299CFETotMntCreditoFiscal, and its message label name
            // carries an extra cfe that the other message labels lack. A search by the usual
            // naming will miss it.
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntcreditofiscal_Internalname, StringUtil.LTrim( StringUtil.NToC( AV299CFETotMntCreditoFiscal, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV299CFETotMntCreditoFiscal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,507);\"", "'',false,''", "", "", "", "", edtavCfetotmntcreditofiscal_Jsonclick, 0, edtavCfetotmntcreditofiscal_Class, "", "", "", "", 1, edtavCfetotmntcreditofiscal_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgcfetotmntcreditofiscal_Internalname, lblTxtvalmsgcfetotmntcreditofiscal_Caption, "", "", lblTxtvalmsgcfetotmntcreditofiscal_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Fifth row: the non-billable amount in the first column and the amount to pay in the
            // third.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock48_Internalname, "Monto no facturable", "", "", lblTextblock48_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntnaofaturavel_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntnaofaturavel_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 513,'',false,'"+sGXsfl_538_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntnaofaturavel_Internalname, StringUtil.LTrim( StringUtil.NToC( AV63CFETotMntNaoFaturavel, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV63CFETotMntNaoFaturavel, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,513);\"", "'',false,''", "", "", "", "", edtavCfetotmntnaofaturavel_Jsonclick, 0, edtavCfetotmntnaofaturavel_Class, "", "", "", "", 1, edtavCfetotmntnaofaturavel_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntnaofaturavel_Internalname, lblTxtvalmsgtotmntnaofaturavel_Caption, "", "", lblTxtvalmsgtotmntnaofaturavel_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            // This empty middle cell keeps the amount to pay in the third column, lined up with
            // the cells above.
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock49_Internalname, "Monto total a pagar", "", "", lblTextblock49_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "<br/>") ;
            GxWebStd.gx_div_start( context, divDivcfetotmntpagar_Internalname, 1, 0, "px", 0, "px", divDivcfetotmntpagar_Class, "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 519,'',false,'"+sGXsfl_538_idx+"',0)\"";
            // The amount to pay follows the same layout; whether it can be edited is passed in
            // through edtavCfetotmntpagar_Enabled, like every other amount here.
            GxWebStd.gx_single_line_edit( context, edtavCfetotmntpagar_Internalname, StringUtil.LTrim( StringUtil.NToC( AV64CFETotMntPagar, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV64CFETotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,519);\"", "'',false,''", "", "", "", "", edtavCfetotmntpagar_Jsonclick, 0, edtavCfetotmntpagar_Class, "", "", "", "", 1, edtavCfetotmntpagar_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtvalmsgtotmntpagar_Internalname, lblTxtvalmsgtotmntpagar_Caption, "", "", lblTxtvalmsgtotmntpagar_Jsonclick, "'',false,''", "", "Collapse", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Last row: only the first cell holds content, the recalculation button. The two empty
            // cells keep the row at three columns.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // This focus handler passes an empty row index instead of sGXsfl_538_idx, because the
            // button does not belong to a grid row.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 523,'',false,'',0)\"";
            // ClassString and StyleString are shared fields and are reset here for the button: the
            // class is btn-secundario and no inline style is set.
            ClassString = "btn-secundario";
            StyleString = "";
            // On click, the button calls gx.evt.setGridEvt with Str(538, 3, 0), which is 538
            // written as three characters, the same number that appears in sGXsfl_538_idx. It then
            // raises the event named in the quoted string, with backslashes escaping the inner
            // quotes. Whether it is shown depends on bttBtnrecalculartotais_Visible, and its HTML
            // type comes from context.GetButtonType.
            GxWebStd.gx_button_ctrl( context, bttBtnrecalculartotais_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(538), 3, 0)+",null);", "Re-calcular totales", bttBtnrecalculartotais_Jsonclick, 5, "Re-calcular totales", "", StyleString, ClassString, bttBtnrecalculartotais_Visible, 1, "standard", "'',false,'E\\'RECALCULAR TOTAIS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "</td>") ;
            // These empty cells fill out the last row so it matches the three columns above.
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // These tags close the body and the table opened by gx_table_start, and they must be
            // written before the end call below.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The end routine runs only once the whole table has been written, and it receives
            // true to report that content was generated.
            wb_table10_428_6L2e( true) ;
         }
         else
         {
            // With wbgen false the end routine still runs, receiving false, so callers see the
            // same exit either way.
            wb_table10_428_6L2e( false) ;
         }
      }
   }
}
