/*
 * Writes the HTML for a data-entry form on a single record through the GeneXus web helpers. The
 * output is a message list, then an outer one-column table whose first row holds a caption and
 * whose second row wraps an inner five-column table of labelled fields, then a footer div with a
 * back button and a link to the top. Each input shows an A-prefixed field of the partial class,
 * and its enabled or visible state comes from a matching _Enabled or _Visible field. The scratch
 * fields sStyleString, TempTags, ClassString and StyleString are shared by every control and are
 * reassigned just before each use. Every tag opened by gx_table_start, gx_div_start or a raw
 * WriteHtmlText call is closed later in the same method, so any row or control that is added must
 * keep the tr and td pairs balanced.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class tnuc008 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Draws controls in the order the page shows them and returns nothing. All output goes to
      /// context, so the order of the calls is the order of the markup.
      /// </summary>
      protected void DrawControls( )
      {
         /* Output Form start */
         /* Table start */
         /* Div Control */
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         // Clears the shared style buffer so no style from an earlier control carries into this
         // table's width.
         sStyleString = "";
         // LTrimStr formats 100 with length 10 and no decimals, then left-trims it. The style
         // becomes " width: 100%;", which makes the outer table fill its container.
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
         // The outer table uses the same string as both its id and its name. Its tbody, rows and
         // cells are written as raw text by the lines that follow, and the table is closed near
         // the end of the method.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // From here on, each WriteHtmlText call emits a literal fragment that must pair with a
         // matching closing fragment further down.
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Datos del esquema", "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, ((1==0)&&(0==1) ? (short)LabelModeNumbers.LABEL_None : (short)1), "HLP_TNUC008.htm");
         // Closes the caption div before its table cell is closed, so the div nests fully inside
         // the first row.
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // The second outer row carries the whole editable area. Its cell and the div opened next
         // are closed only after the inner table ends.
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
         /* Table start */
         sStyleString = "";
         // Same computation as the outer table: the result is " width: 100%;", so the inner table
         // also spans the full width of the div around it.
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
         // The inner table gets the class tab_cadastro. Every row written below adds up to five
         // columns: two plain cells plus a cell with colspan 2, one cell plus a cell with colspan
         // 4, or the mixed layout of the environment row.
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         // Only the first row sets fixed pixel widths on its cells. Later rows take their column
         // widths from this row.
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:165px")+"\">") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqdescricao_Internalname, "Descripción", "", "", lblTextblockesqdescricao_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         // The description edit goes in the second column.
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:181px")+"\">") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         // The first value argument is the raw field, and the second is the field passed through
         // localUtil.Format with an empty picture and then right-trimmed. The onchange and onblur
         // handlers are appended to the onfocus text held in TempTags. The two size numbers after
         // "row" are 100 here, while the file-path edits below use 500.
         GxWebStd.gx_single_line_edit( context, edtEsqDescricao_Internalname, A450EsqDescricao, StringUtil.RTrim( context.localUtil.Format( A450EsqDescricao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,15);\"", "'',false,''", "", "", "", "", edtEsqDescricao_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqDescricao_Enabled, 0, "text", "", 345, "px", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "Descricao", "start", true, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:200px")+"\">") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqativoinativo_Internalname, "Estado", "", "", lblTextblockesqativoinativo_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         // The status combo spans the last two columns, which completes the five-column row.
         context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "width:156px")+"\">") ;
         /* Combobox */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         // The combo receives the right-trimmed string field as its selected value and is declared
         // with the svchar type. Its enabled state is read from the combo object itself, not from
         // a separate _Enabled field.
         GxWebStd.gx_combobox_ctrl1( context, cmbEsqAtivoInativo, cmbEsqAtivoInativo_Internalname, StringUtil.RTrim( A185EsqAtivoInativo), 1, cmbEsqAtivoInativo_Jsonclick, 0, "'',false,''", "svchar", "", 1, cmbEsqAtivoInativo.Enabled, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,19);\"", "", true, (short)(1), "HLP_TNUC008.htm");
         // CurrentValue is set after rendering, using the same trimmed string that was passed as
         // the rendered value. This keeps the server-side combo object and the markup in
         // agreement.
         cmbEsqAtivoInativo.CurrentValue = StringUtil.RTrim( A185EsqAtivoInativo);
         // Registers the combo's option list, as serialized by ToJavascriptSource, under the
         // property name Values for the client side. Every combo in this method repeats this
         // render, set, and register sequence.
         AssignProp("", false, cmbEsqAtivoInativo_Internalname, "Values", (string)(cmbEsqAtivoInativo.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqarquivosobre_Internalname, "Archivo XSD de Sobre", "", "", lblTextblockesqarquivosobre_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         // A file-path text edit. It follows the same pattern as the description edit, with a
         // different field and a larger size value.
         GxWebStd.gx_single_line_edit( context, edtEsqArquivoSobre_Internalname, A190EsqArquivoSobre, StringUtil.RTrim( context.localUtil.Format( A190EsqArquivoSobre, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,24);\"", "'',false,''", "", "", "", "", edtEsqArquivoSobre_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqArquivoSobre_Enabled, 0, "text", "", 345, "px", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqversobre_Internalname, "Versión formato de Sobre", "", "", lblTextblockesqversobre_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 28,'',false,'',0)\"";
         // A decimal version edit. The raw value comes from NToC with length 5 and 2 decimals,
         // left-trimmed, and the display value uses picture "Z9.99". Both branches of the enabled
         // test use the same picture, so the enabled state does not change the format. On the
         // client, gx.num.valid_decimal checks two decimals before the change and blur events run.
         // The size 5 after "row" matches the NToC length.
         GxWebStd.gx_single_line_edit( context, edtEsqVerSobre_Internalname, StringUtil.LTrim( StringUtil.NToC( A186EsqVerSobre, 5, 2, ",", "")), StringUtil.LTrim( ((edtEsqVerSobre_Enabled!=0) ? context.localUtil.Format( A186EsqVerSobre, "Z9.99") : context.localUtil.Format( A186EsqVerSobre, "Z9.99"))), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,28);\"", "'',false,''", "", "", "", "", edtEsqVerSobre_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqVerSobre_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqarquivocfe_Internalname, "Archivo XSD del CFE", "", "", lblTextblockesqarquivocfe_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 33,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtEsqArquivoCFE_Internalname, A192EsqArquivoCFE, StringUtil.RTrim( context.localUtil.Format( A192EsqArquivoCFE, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,33);\"", "'',false,''", "", "", "", "", edtEsqArquivoCFE_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqArquivoCFE_Enabled, 0, "text", "", 345, "px", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqversobre2_Internalname, "Versión formato CFE", "", "", lblTextblockesqversobre2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 37,'',false,'',0)\"";
         // This version edit uses a narrower shape: NToC length 3 with 1 decimal, picture "9.9",
         // and valid_decimal with '1'. The size after "row" is 3, which matches. If the decimals
         // are changed in one place, the NToC arguments, the picture and the client check must
         // change together.
         GxWebStd.gx_single_line_edit( context, edtEsqVerCFE_Internalname, StringUtil.LTrim( StringUtil.NToC( A187EsqVerCFE, 3, 1, ",", "")), StringUtil.LTrim( ((edtEsqVerCFE_Enabled!=0) ? context.localUtil.Format( A187EsqVerCFE, "9.9") : context.localUtil.Format( A187EsqVerCFE, "9.9"))), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','1');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','1');;gx.evt.onblur(this,37);\"", "'',false,''", "", "", "", "", edtEsqVerCFE_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqVerCFE_Enabled, 0, "text", "", 5, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         // This row and the next set explicit heights on their first cell. The other rows leave
         // the height to their content.
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:29px")+"\">") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqarquivoreporte_Internalname, "Archivo XSD del Reporte", "", "", lblTextblockesqarquivoreporte_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 42,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtEsqArquivoReporte_Internalname, A191EsqArquivoReporte, StringUtil.RTrim( context.localUtil.Format( A191EsqArquivoReporte, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,42);\"", "'',false,''", "", "", "", "", edtEsqArquivoReporte_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqArquivoReporte_Enabled, 0, "text", "", 345, "px", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqverreporte_Internalname, "Versión formato del Reporte", "", "", lblTextblockesqverreporte_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 46,'',false,'',0)\"";
         // NToC length 5 with 1 decimal, picture "ZZ9.9" and a client check for one decimal. This
         // field allows more integer digits than the other version fields, which use "Z9.99" or
         // "9.9".
         GxWebStd.gx_single_line_edit( context, edtEsqVerReporte_Internalname, StringUtil.LTrim( StringUtil.NToC( A189EsqVerReporte, 5, 1, ",", "")), StringUtil.LTrim( ((edtEsqVerReporte_Enabled!=0) ? context.localUtil.Format( A189EsqVerReporte, "ZZ9.9") : context.localUtil.Format( A189EsqVerReporte, "ZZ9.9"))), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','1');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','1');;gx.evt.onblur(this,46);\"", "'',false,''", "", "", "", "", edtEsqVerReporte_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqVerReporte_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         // The CAE file row reuses the label, text edit, label, and decimal edit layout of the
         // rows above.
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqarquivoreporte2_Internalname, "Archivo XSD CAE", "", "", lblTextblockesqarquivoreporte2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 51,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtEsqArquivoCAE_Internalname, A489EsqArquivoCAE, StringUtil.RTrim( context.localUtil.Format( A489EsqArquivoCAE, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,51);\"", "'',false,''", "", "", "", "", edtEsqArquivoCAE_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqArquivoCAE_Enabled, 0, "text", "", 345, "px", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqverconsulta_Internalname, "Versión formato de Consulta", "", "", lblTextblockesqverconsulta_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         // Same formatting as the first version edit: NToC length 5 with 2 decimals, picture
         // "Z9.99", and a client check for two decimals.
         GxWebStd.gx_single_line_edit( context, edtEsqVerConsulta_Internalname, StringUtil.LTrim( StringUtil.NToC( A188EsqVerConsulta, 5, 2, ",", "")), StringUtil.LTrim( ((edtEsqVerConsulta_Enabled!=0) ? context.localUtil.Format( A188EsqVerConsulta, "Z9.99") : context.localUtil.Format( A188EsqVerConsulta, "Z9.99"))), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,55);\"", "'',false,''", "", "", "", "", edtEsqVerConsulta_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqVerConsulta_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqarquivoreporte3_Internalname, "Archivo XSD Anulación", "", "", lblTextblockesqarquivoreporte3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtEsqArquivoAnulacao_Internalname, A558EsqArquivoAnulacao, StringUtil.RTrim( context.localUtil.Format( A558EsqArquivoAnulacao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,60);\"", "'',false,''", "", "", "", "", edtEsqArquivoAnulacao_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqArquivoAnulacao_Enabled, 0, "text", "", 345, "px", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqverconsulta2_Internalname, "Versión archivo anulación", "", "", lblTextblockesqverconsulta2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 64,'',false,'',0)\"";
         // Same formatting as the second version edit: NToC length 3 with 1 decimal, picture
         // "9.9", and a one-decimal check with size 3.
         GxWebStd.gx_single_line_edit( context, edtEsqVerAnulacao_Internalname, StringUtil.LTrim( StringUtil.NToC( A559EsqVerAnulacao, 3, 1, ",", "")), StringUtil.LTrim( ((edtEsqVerAnulacao_Enabled!=0) ? context.localUtil.Format( A559EsqVerAnulacao, "9.9") : context.localUtil.Format( A559EsqVerAnulacao, "9.9"))), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','1');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','1');;gx.evt.onblur(this,64);\"", "'',false,''", "", "", "", "", edtEsqVerAnulacao_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqVerAnulacao_Enabled, 0, "text", "", 5, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqarquivoreporte4_Internalname, "Archivo XSD Aceptación", "", "", lblTextblockesqarquivoreporte4_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 69,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtEsqArquivoAceitacao_Internalname, A826EsqArquivoAceitacao, StringUtil.RTrim( context.localUtil.Format( A826EsqArquivoAceitacao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,69);\"", "'',false,''", "", "", "", "", edtEsqArquivoAceitacao_Jsonclick, 0, "Teste", "", "", "", "", 1, edtEsqArquivoAceitacao_Enabled, 0, "text", "", 345, "px", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         // This row has no version field, so the third cell and the two-column cell are written
         // empty. They keep the row at five columns.
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockwsvassfirma2_Internalname, "Ambiente", "", "", lblTextblockwsvassfirma2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         // The environment combo spans two columns. The two empty cells after it bring the row to
         // five columns.
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         /* Combobox */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 76,'',false,'',0)\"";
         // The integer field is turned into text with Str at width 1 and no decimals, then
         // trimmed, so the selected value is a single character. The combo is declared with type
         // "int", and its width unit is "em", unlike the service combos below, which use 95
         // percent.
         GxWebStd.gx_combobox_ctrl1( context, cmbEsqAmbiente, cmbEsqAmbiente_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0)), 1, cmbEsqAmbiente_Jsonclick, 0, "'',false,''", "int", "", 1, cmbEsqAmbiente.Enabled, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,76);\"", "", true, (short)(1), "HLP_TNUC008.htm");
         // Uses the same formatting as the rendered value. If CurrentValue were set from a
         // different string, the server-side selection would not match any option that was drawn.
         cmbEsqAmbiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A497EsqAmbiente), 1, 0));
         AssignProp("", false, cmbEsqAmbiente_Internalname, "Values", (string)(cmbEsqAmbiente.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         // An empty cell that is aligned right through data-align and three vendor-prefixed
         // text-align rules. It holds no control.
         context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockesqwsvcodigo_Internalname, "WS de Envio DGI", "", "", lblTextblockesqwsvcodigo_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         // Each of the five service combos fills one label cell plus a cell with colspan 4, and
         // each is drawn 95 percent wide.
         context.WriteHtmlText( "<td colspan=\"4\" >") ;
         /* Combobox */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 83,'',false,'',0)\"";
         // Integer codes are formatted with Str at width 10 and no decimals, then trimmed, so a
         // code such as 7 is sent as "7". The same string is then assigned to CurrentValue.
         GxWebStd.gx_combobox_ctrl1( context, dynEsqWsvCodigo, dynEsqWsvCodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A250EsqWsvCodigo), 10, 0)), 1, dynEsqWsvCodigo_Jsonclick, 0, "'',false,''", "int", "", 1, dynEsqWsvCodigo.Enabled, 0, 0, 95, "%", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,83);\"", "", true, (short)(1), "HLP_TNUC008.htm");
         dynEsqWsvCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A250EsqWsvCodigo), 10, 0));
         AssignProp("", false, dynEsqWsvCodigo_Internalname, "Values", (string)(dynEsqWsvCodigo.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxtesqdgicnswsvcodigo_Internalname, "WS de Consulta DGI", "", "", lblTxtesqdgicnswsvcodigo_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"4\" >") ;
         /* Combobox */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 88,'',false,'',0)\"";
         // Same rendering sequence as the previous combo, this time bound to
         // A1177EsqDgiCnsWsvCodigo.
         GxWebStd.gx_combobox_ctrl1( context, dynEsqDgiCnsWsvCodigo, dynEsqDgiCnsWsvCodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0)), 1, dynEsqDgiCnsWsvCodigo_Jsonclick, 0, "'',false,''", "int", "", 1, dynEsqDgiCnsWsvCodigo.Enabled, 0, 0, 95, "%", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,88);\"", "", true, (short)(1), "HLP_TNUC008.htm");
         dynEsqDgiCnsWsvCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0));
         AssignProp("", false, dynEsqDgiCnsWsvCodigo_Internalname, "Values", (string)(dynEsqDgiCnsWsvCodigo.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTxtesqdgicnrwsvcodigo_Internalname, "WS de Consulta del RUT DGI", "", "", lblTxtesqdgicnrwsvcodigo_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"4\" >") ;
         /* Combobox */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 93,'',false,'',0)\"";
         // Same sequence, bound to A1366EsqDgiCnRWsvCodigo. Each combo registers its own Values
         // property under its own internal name.
         GxWebStd.gx_combobox_ctrl1( context, dynEsqDgiCnRWsvCodigo, dynEsqDgiCnRWsvCodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0)), 1, dynEsqDgiCnRWsvCodigo_Jsonclick, 0, "'',false,''", "int", "", 1, dynEsqDgiCnRWsvCodigo.Enabled, 0, 0, 95, "%", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,93);\"", "", true, (short)(1), "HLP_TNUC008.htm");
         dynEsqDgiCnRWsvCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0));
         AssignProp("", false, dynEsqDgiCnRWsvCodigo_Internalname, "Values", (string)(dynEsqDgiCnRWsvCodigo.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockwsvassadmin_Internalname, "Gestión de dispositivos", "", "", lblTextblockwsvassadmin_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"4\" >") ;
         /* Combobox */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 98,'',false,'',0)\"";
         // Same sequence, bound to A465WsvAssAdmin. This field name lacks the Esq prefix used by
         // most other fields in the form.
         GxWebStd.gx_combobox_ctrl1( context, dynWsvAssAdmin, dynWsvAssAdmin_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A465WsvAssAdmin), 10, 0)), 1, dynWsvAssAdmin_Jsonclick, 0, "'',false,''", "int", "", 1, dynWsvAssAdmin.Enabled, 0, 0, 95, "%", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,98);\"", "", true, (short)(1), "HLP_TNUC008.htm");
         dynWsvAssAdmin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A465WsvAssAdmin), 10, 0));
         AssignProp("", false, dynWsvAssAdmin_Internalname, "Values", (string)(dynWsvAssAdmin.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockwsvassadmin2_Internalname, "Gestión de claves", "", "", lblTextblockwsvassadmin2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"4\" >") ;
         /* Combobox */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 103,'',false,'',0)\"";
         // Same sequence, bound to A466WsvAssGestao.
         GxWebStd.gx_combobox_ctrl1( context, dynWsvAssGestao, dynWsvAssGestao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A466WsvAssGestao), 10, 0)), 1, dynWsvAssGestao_Jsonclick, 0, "'',false,''", "int", "", 1, dynWsvAssGestao.Enabled, 0, 0, 95, "%", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,103);\"", "", true, (short)(1), "HLP_TNUC008.htm");
         dynWsvAssGestao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A466WsvAssGestao), 10, 0));
         AssignProp("", false, dynWsvAssGestao_Internalname, "Values", (string)(dynWsvAssGestao.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblockwsvassfirma_Internalname, "Firma", "", "", lblTextblockwsvassfirma_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"4\" >") ;
         /* Combobox */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 108,'',false,'',0)\"";
         // Same sequence, bound to A467WsvAssFirma. This is the last combo before the key field
         // and the save button.
         GxWebStd.gx_combobox_ctrl1( context, dynWsvAssFirma, dynWsvAssFirma_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A467WsvAssFirma), 10, 0)), 1, dynWsvAssFirma_Jsonclick, 0, "'',false,''", "int", "", 1, dynWsvAssFirma.Enabled, 0, 0, 95, "%", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,108);\"", "", true, (short)(1), "HLP_TNUC008.htm");
         dynWsvAssFirma.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A467WsvAssFirma), 10, 0));
         AssignProp("", false, dynWsvAssFirma_Internalname, "Values", (string)(dynWsvAssFirma.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Single line edit */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 111,'',false,'',0)\"";
         // The key field passes edtEsqCodigo_Visible, not a constant 1, so it can be hidden while
         // still being written out. The raw value comes from NToC with length 10 and no decimals,
         // and the display value uses the ten-character picture "ZZZZZZZZZ9". The numeric input
         // attributes are placed before TempTags, and gx.num.valid_integer runs before the change
         // and blur events. Unlike the other fields, it passes "1" just after "text".
         GxWebStd.gx_single_line_edit( context, edtEsqCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A184EsqCodigo), 10, 0, ",", "")), StringUtil.LTrim( ((edtEsqCodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(A184EsqCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(A184EsqCodigo), "ZZZZZZZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,111);\"", "'',false,''", "", "", "", "", edtEsqCodigo_Jsonclick, 0, "Teste", "", "", "", "", edtEsqCodigo_Visible, edtEsqCodigo_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "Codigo", "end", false, "", "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td colspan=\"4\" >") ;
         /* Button */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 113,'',false,'',0)\"";
         // ClassString and StyleString are shared button scratch fields and are reset for each
         // button.
         ClassString = "btn-primario btn-md mt10";
         StyleString = "";
         // The save button raises the event named 'EENTER.' on the client. Its visible and enabled
         // states come from fields, so other code can hide or disable it.
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Guardar", bttButton1_Jsonclick, 5, "Guardar", "", StyleString, ClassString, bttButton1_Visible, bttButton1_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_TNUC008.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         // Closes the inner table. It pairs with the gx_table_start call for tblTable4.
         context.WriteHtmlText( "</table>") ;
         /* End div conteudo_box_meio */
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         // Closes the outer table. Everything after this line goes in the footer div, outside both
         // tables.
         context.WriteHtmlText( "</table>") ;
         // The footer div with class btn_rodape holds the back button and the link to the top.
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
         /* Button */
         TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 115,'',false,'',0)\"";
         ClassString = "btn-secundario btn-voltar";
         StyleString = "";
         // The back button raises 'ECANCEL.'. Its enabled argument is the constant 1, so only its
         // visibility can vary.
         GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, bttBtnvoltar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_TNUC008.htm");
         // A raw anchor to #MAINFORM wraps the label written next. The opening tag is built in
         // three pieces, and the closing tag follows the label.
         context.WriteHtmlText( "<a")  ;
         context.WriteHtmlText( " href=\"#MAINFORM\""+" class=\"Hyperlink link_painel\"") ;
         context.WriteHtmlText( ">") ;
         // The "Arriba" label is the visible text of the anchor. It has the button-like classes
         // btn-secundario and btn-topo.
         GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_TNUC008.htm");
         context.WriteHtmlText( "</a>") ;
         // Closes the footer div. At this point every tag opened in the method has been closed.
         GxWebStd.gx_div_end( context, "start", "top", "div");
      }
   }
}
