/*
 * Writes the HTML for one table of a web form that edits a single product item: a name field, an
 * "editable" checkbox, edit and new-item controls, and fields for unit, quantity, unit value,
 * billing indicator, rate, discount and surcharge percentages and values, IMESI, NCM and item
 * total, plus a calculate button. The method takes a flag. When it is true, it writes the markup
 * through context.WriteHtmlText and the GxWebStd helpers, then calls wb_table19_301_6J2 to write
 * the nested description table in the last cell. When it is false, it only makes that nested call.
 * Captions, visibility and enabled states come from fields of the partial class that this method
 * reads but never sets. The shared TempTags, ClassString and StyleString buffers are overwritten
 * before each control that uses them.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using GeneXus.Search;
using Artech.Udm.Framework;
using Artech.Security;
using GeneXus.Gen.Common;
using GeneXus.Notifications;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Reorg;
namespace GeneXus.Programs {
	public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Emits the item-editing table row by row, in document order, so every open tag written
		/// here must be matched in the same order. When wbgen is false, no HTML is written here and
		/// only the nested table method is called.
		/// </summary>
		protected void wb_table12_224_6J2( bool wbgen )
		{
			if ( wbgen )
			{
				// Resets the shared style buffer so no text from an earlier table leaks into this
				// one. LTrimStr(100, 10, 0) yields "100", so the result is " width: 100%;".
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				// Opens the table with the tab_emitir CSS class and the 100% width built above;
				// the same internal name is passed as both id and name.
				GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "tab_emitir", 0, "", "", 1, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				// The product-name caption cell spans five columns.
				context.WriteHtmlText( "<td colspan=\"5\" >") ;
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho3_Internalname, "Nombre del producto", "", "", lblTxtcabecalho3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:48px")+"\" class='posRelative'>") ;
				// Embeds the current value of sGXsfl_338_idx in the focus handler, so the client
				// event carries that row index along with the control's event number.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 230,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// Writes the name field bound to AV18CFEIteNome at 95% width with a length of 80.
				// It is enabled or locked through edtavCfeitenome_Enabled, and the display value
				// is the formatted text with trailing blanks removed by RTrim.
				GxWebStd.gx_single_line_edit( context, edtavCfeitenome_Internalname, AV18CFEIteNome, StringUtil.RTrim( context.localUtil.Format( AV18CFEIteNome, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,230);\"", "'',false,''", "", "", "", "", edtavCfeitenome_Jsonclick, 0, "Teste display_block", "", "", "", "", 1, edtavCfeitenome_Enabled, 1, "text", "", 95, "%", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL029.htm");
				// This label's text comes from lblTxbjavascriptfixo2_Caption at render time rather
				// than from a literal, so whatever is assigned to that field is written into the
				// page.
				GxWebStd.gx_label_ctrl( context, lblTxbjavascriptfixo2_Internalname, lblTxbjavascriptfixo2_Caption, "", "", lblTxbjavascriptfixo2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_RENVIVEL029.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 232,'',false,'" + sGXsfl_338_idx + "',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Renders AV122editavelItem as "true"/"false" through BoolToStr. On click, the
				// client toggles between the 'true' and 'false' values and then fires onchange, so
				// the new state is posted like any edited field. Visibility and enabled state come
				// from the chkavEditavelitem object.
				GxWebStd.gx_checkbox_ctrl( context, chkavEditavelitem_Internalname, StringUtil.BoolToStr( AV122editavelItem), "", "", chkavEditavelitem.Visible, chkavEditavelitem.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(232, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,232);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The edit link sits in a div shown or hidden through divScticoneedititem_Visible.
				// Clicking the label raises the 'EDITARITEM' user event, and its caption also
				// comes from a field.
				GxWebStd.gx_div_start( context, divScticoneedititem_Internalname, divScticoneedititem_Visible, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbedititem_Internalname, lblTxbedititem_Caption, "", "", lblTxbedititem_Jsonclick, "'',false,'E\\'EDITARITEM\\'.'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_RENVIVEL029.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection7_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				// This focus handler passes an empty string where the item fields pass
				// sGXsfl_338_idx.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 238,'',false,'',0)\"";
				ClassString = "btn-terciario";
				StyleString = "";
				// Clicking raises the 'NOVO PRODUTO' event. Str(338, 3, 0) gives "338", so the
				// click first calls gx.evt.setGridEvt for grid 338 with no row. The button is
				// shown or hidden through bttBtnnovoitem_Visible.
				GxWebStd.gx_button_ctrl( context, bttBtnnovoitem_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(338), 3, 0)+",null);", "Nuevo ítem", bttBtnnovoitem_Jsonclick, 5, "Nuevo ítem", "", StyleString, ClassString, bttBtnnovoitem_Visible, 1, "standard", "'',false,'E\\'NOVO PRODUTO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 239,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// Shows AV104IndexOf as an integer of up to four digits. For 12, NToC gives "12"
				// and the "ZZZ9" picture also gives "12" after LTrim. The client accepts digits
				// only, through the numeric pattern and valid_integer, and edtavIndexof_Visible
				// controls whether the field appears.
				GxWebStd.gx_single_line_edit( context, edtavIndexof_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV104IndexOf), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV104IndexOf), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,239);\"", "'',false,''", "", "", "", "", edtavIndexof_Jsonclick, 0, "Attribute", "", "", "", "", edtavIndexof_Visible, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:63px")+"\">") ;
				// Each item field below follows one layout: a campo_produtos div holding a caption
				// paragraph and an input paragraph. Most captions take their visibility from their
				// own _Visible field.
				GxWebStd.gx_div_start( context, divSection8_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxbiteunimedida_Internalname, "Unidad de medida", "", "", lblTxbiteunimedida_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxbiteunimedida_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 244,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// Unit-of-measure text field bound to AV70CFEIteUniMedida, with a length of 4;
				// visibility and enabled state use their own fields.
				GxWebStd.gx_single_line_edit( context, edtavCfeiteunimedida_Internalname, AV70CFEIteUniMedida, StringUtil.RTrim( context.localUtil.Format( AV70CFEIteUniMedida, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,244);\"", "'',false,''", "", "", "", "", edtavCfeiteunimedida_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeiteunimedida_Visible, edtavCfeiteunimedida_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection9_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxbitequantidade_Internalname, "Cantidad", "", "", lblTxbitequantidade_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxbitequantidade_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 248,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// Quantity is written with 22 digits and 3 decimals. The "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999"
				// picture suppresses leading zeros but keeps one integer digit, so a quantity of 5
				// shows as 5 followed by three decimal places. On change and on blur, the client
				// runs valid_decimal with 3 decimals before raising the event.
				GxWebStd.gx_single_line_edit( context, edtavCfeitequantidade_Internalname, StringUtil.LTrim( StringUtil.NToC( AV19CFEIteQuantidade, 22, 3, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV19CFEIteQuantidade, "ZZ,ZZZ,ZZZ,ZZZ,ZZ9.999")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onblur(this,248);\"", "'',false,''", "", "", "", "", edtavCfeitequantidade_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeitequantidade_Visible, edtavCfeitequantidade_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection10_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho5_Internalname, "Valor unitario", "", "", lblTxtcabecalho5_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtcabecalho5_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 252,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// Unit value carries 6 decimals instead of the quantity's 3, with 21 digits. Both
				// the raw value and the "ZZ,ZZZ,ZZZ,ZZ9.999999" picture keep all six places, and
				// client validation is told '6' to match.
				GxWebStd.gx_single_line_edit( context, edtavCfeitevalunitario_Internalname, StringUtil.LTrim( StringUtil.NToC( AV25CFEIteValUnitario, 21, 6, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV25CFEIteValUnitario, "ZZ,ZZZ,ZZZ,ZZ9.999999")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','6');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','6');;gx.evt.onblur(this,252);\"", "'',false,''", "", "", "", "", edtavCfeitevalunitario_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeitevalunitario_Visible, edtavCfeitevalunitario_Enabled, 1, "text", "", 21, "chr", 1, "row", 21, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// The billing-indicator block is the only one in this row whose div visibility
				// comes from a field, divDivindfaturacao_Visible, so the whole block, caption
				// included, can be hidden.
				GxWebStd.gx_div_start( context, divDivindfaturacao_Internalname, divDivindfaturacao_Visible, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p></p>") ;
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtcaditeindfaturacao_Internalname, "Indicador de Facturación", "", "", lblTxtcaditeindfaturacao_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 256,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// The combo value is the integer AV69CFEIteIndFaturacao as text: Str(3, 2, 0)
				// gives " 3", and Trim makes it "3". Choosing an entry raises the
				// 'VCFEITEINDFATURACAO.CLICK' event, and the list is 350px wide.
				GxWebStd.gx_combobox_ctrl1( context, cmbavCfeiteindfaturacao, cmbavCfeiteindfaturacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV69CFEIteIndFaturacao), 2, 0)), 1, cmbavCfeiteindfaturacao_Jsonclick, 5, "'',false,'EVCFEITEINDFATURACAO.CLICK.'", "int", "", 1, 1, 0, 0, 350, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,256);\"", "", true, 1, "HLP_RENVIVEL029.htm");
				// Runs after the combo is written, so the server-side control object keeps the
				// same selected value that went into the HTML.
				cmbavCfeiteindfaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV69CFEIteIndFaturacao), 2, 0));
				// Sends the combo's option list to the client as its "Values" property, built from
				// the control's current items through ToJavascriptSource.
				AssignProp("", false, cmbavCfeiteindfaturacao_Internalname, "Values", (String)(cmbavCfeiteindfaturacao.ToJavascriptSource()), true);
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection11_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtouttaxa_Internalname, "Tasa (Otra tasa/IVA sobre fictos)", "", "", lblTxtouttaxa_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtouttaxa_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 261,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// The rate field has 8 digits and 3 decimals. Its "ZZ9.ZZZ%" picture uses Z in the
				// decimals, so trailing decimal digits can be blanked, unlike the discount and
				// surcharge percentages, whose "ZZ9.999%" picture always shows three.
				GxWebStd.gx_single_line_edit( context, edtavCfeiteouttaxa_Internalname, StringUtil.LTrim( StringUtil.NToC( AV109CFEIteOutTaxa, 8, 3, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV109CFEIteOutTaxa, "ZZ9.ZZZ%")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onblur(this,261);\"", "'',false,''", "", "", "", "", edtavCfeiteouttaxa_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeiteouttaxa_Visible, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				// An empty campo_produtos div and two empty cells follow, so this row still has
				// four cells like the rows around it.
				GxWebStd.gx_div_start( context, divSection12_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection13_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho6_Internalname, "Porcentaje de Descuento", "", "", lblTxtcabecalho6_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtcabecalho6_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 270,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// The discount percentage is bound to AV21CFEItePercDesconto, with 3 decimals and
				// a percent-sign picture. Its enabled state comes from
				// edtavCfeitepercdesconto_Enabled.
				GxWebStd.gx_single_line_edit( context, edtavCfeitepercdesconto_Internalname, StringUtil.LTrim( StringUtil.NToC( AV21CFEItePercDesconto, 8, 3, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV21CFEItePercDesconto, "ZZ9.999%")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onblur(this,270);\"", "'',false,''", "", "", "", "", edtavCfeitepercdesconto_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeitepercdesconto_Visible, edtavCfeitepercdesconto_Enabled, 1, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection14_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho7_Internalname, "Valor del descuento", "", "", lblTxtcabecalho7_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtcabecalho7_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 274,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// The discount value is an amount with 22 digits and 2 decimals. It is shown next
				// to the percentage, and each has its own visibility and enabled fields.
				GxWebStd.gx_single_line_edit( context, edtavCfeitevaldesconto_Internalname, StringUtil.LTrim( StringUtil.NToC( AV22CFEIteValDesconto, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV22CFEIteValDesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,274);\"", "'',false,''", "", "", "", "", edtavCfeitevaldesconto_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeitevaldesconto_Visible, edtavCfeitevaldesconto_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection15_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxbitepercadicional_Internalname, "Porcentaje de recargo", "", "", lblTxbitepercadicional_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxbitepercadicional_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 278,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// The surcharge percentage mirrors the discount percentage: 8 digits, 3 decimals
				// and the same picture and client validation.
				GxWebStd.gx_single_line_edit( context, edtavCfeitepercadicional_Internalname, StringUtil.LTrim( StringUtil.NToC( AV23CFEItePercAdicional, 8, 3, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV23CFEItePercAdicional, "ZZ9.999%")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','3');;gx.evt.onblur(this,278);\"", "'',false,''", "", "", "", "", edtavCfeitepercadicional_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeitepercadicional_Visible, edtavCfeitepercadicional_Enabled, 1, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection16_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxbitevaladicional_Internalname, "Valor del recargo", "", "", lblTxbitevaladicional_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxbitevaladicional_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 282,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// The surcharge value mirrors the discount value, with 22 digits and 2 decimals.
				GxWebStd.gx_single_line_edit( context, edtavCfeitevaladicional_Internalname, StringUtil.LTrim( StringUtil.NToC( AV24CFEIteValAdicional, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV24CFEIteValAdicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,282);\"", "'',false,''", "", "", "", "", edtavCfeitevaladicional_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeitevaladicional_Visible, edtavCfeitevaladicional_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				// Unlike the other item fields, the IMESI and NCM cells write their paragraphs
				// straight into the cell without a campo_produtos div.
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxbiteimesi_Internalname, "Valor del IMESI", "", "", lblTxbiteimesi_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxbiteimesi_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 286,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// IMESI is an amount with 2 decimals bound to AV145CFEIteIMESI. Its visibility
				// comes from edtavCfeiteimesi_Visible.
				GxWebStd.gx_single_line_edit( context, edtavCfeiteimesi_Internalname, StringUtil.LTrim( StringUtil.NToC( AV145CFEIteIMESI, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV145CFEIteIMESI, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,286);\"", "'',false,''", "", "", "", "", edtavCfeiteimesi_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeiteimesi_Visible, 1, 0, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtncmitem_Internalname, "NCM", "", "", lblTxtncmitem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtncmitem_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 289,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// NCM is free text of length 20 bound to AV307CFEIteNCM, formatted with an empty
				// picture and right-trimmed like the name field.
				GxWebStd.gx_single_line_edit( context, edtavCfeitencm_Internalname, AV307CFEIteNCM, StringUtil.RTrim( context.localUtil.Format( AV307CFEIteNCM, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,289);\"", "'',false,''", "", "", "", "", edtavCfeitencm_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeitencm_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection17_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtcfeitevalitem_Internalname, "Valor total del Ítem", "", "", lblTxtcfeitevalitem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxtcfeitevalitem_Visible, 1, 0, 1, "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 293,'',false,'" + sGXsfl_338_idx + "',0)\"";
				// The item total is bound to AV20CFEIteValitem, with 2 decimals and its own
				// enabled field.
				GxWebStd.gx_single_line_edit( context, edtavCfeitevalitem_Internalname, StringUtil.LTrim( StringUtil.NToC( AV20CFEIteValitem, 22, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV20CFEIteValitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,293);\"", "'',false,''", "", "", "", "", edtavCfeitevalitem_Jsonclick, 0, "Teste", "", "", "", "", edtavCfeitevalitem_Visible, edtavCfeitevalitem_Enabled, 1, "text", "", 22, "chr", 1, "row", 22, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL029.htm");
				context.WriteHtmlText( "</p>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection18_Internalname, 1, 0, "px", 0, "px", "campo_produtos", "start", "top", "", "", "div");
				// Two divs are nested here, so two matching gx_div_end calls are needed after the
				// button.
				GxWebStd.gx_div_start( context, divBtncalcular_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 297,'',false,'',0)\"";
				ClassString = "btn-secundario";
				StyleString = "";
				// Clicking "Calcular" first calls setGridEvt for grid 338, like the new-item
				// button, and then raises the 'CALCULARVALORITEM' event. It is shown or hidden
				// through bttBtncalcvalitem_Visible.
				GxWebStd.gx_button_ctrl( context, bttBtncalcvalitem_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(338), 3, 0)+",null);", "Calcular", bttBtncalcvalitem_Jsonclick, 5, "Calcular", "", StyleString, ClassString, bttBtncalcvalitem_Visible, 1, "standard", "'',false,'E\\'CALCULARVALORITEM\\'.'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				// The last row's cell spans four columns and holds the description section.
				context.WriteHtmlText( "<td colspan=\"4\" >") ;
				GxWebStd.gx_div_start( context, divSctitedescricao_Internalname, 1, 0, "px", 0, "px", "floatNone", "start", "top", "", "", "div");
				// The div, cell, row, tbody and table opened in this method are still open when
				// this call runs, so the nested table's markup is written inside them.
				wb_table19_301_6J2( true) ;
			}
			else
			{
				// The nested method still runs with false, so its own non-rendering branch is
				// reached exactly as it is on the rendering path.
				wb_table19_301_6J2( false) ;
			}
		}
	}
}
