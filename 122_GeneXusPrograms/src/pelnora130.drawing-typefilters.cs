/*
 * Writes the HTML for part of the pelnora130 page: a table of document-type filter checkboxes and
 * the outer filter table with its caption text blocks and a send-all text block. Each table is
 * drawn by a pair of methods. The start method opens the table and writes content until it reaches
 * a nested table, then calls that table's start method. The nested table's method ending in "e"
 * writes whatever follows it in the parent and then calls the parent's own "e" method. With wbgen
 * false nothing is written, but the same chain of calls still runs, and the class fields
 * sStyleString, TempTags, ClassString and StyleString are overwritten before each control.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class pelnora130 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Opens the checkbox table (e-Ticket through Pagos Cta. Terc.) and its extra-filters row,
      /// then hands off to wb_table17_616_EH2 while a paragraph is still open. The closing tags of
      /// this table are written later by wb_table17_616_EH2e, not here. With wbgen false it writes
      /// nothing but still calls wb_table17_616_EH2(false), so the chain still reaches
      /// wb_table10_591_EH2e.
      /// </summary>
      protected void wb_table10_591_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is reset to empty, so this table gets no inline width, unlike Table7
            // and the nested type table, which both set width: 100%.
            GxWebStd.gx_table_start( context, tblTabelatipomf_Internalname, tblTabelatipomf_Internalname, "", "classref", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // Each checkbox here sits in its own row inside a label element, and the label is
            // closed right after the control.
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            context.WriteHtmlText( "<label>") ;
            // The onfocus handler embeds the current value of sGXsfl_826_idx as a quoted string
            // together with 594. The same number is repeated in this control's checkboxClick and
            // onblur handlers below, so all three must change together.
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 594,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            // BoolToStr passes the bound boolean as text, with the literal "true" as the checked
            // value. The onclick handler toggles between 'true' and 'false' and then calls
            // gx.evt.onchange, so every click also raises a change on the client.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eticket_tela_mf_Internalname, StringUtil.BoolToStr( AV309filtro_tpComprovante_eticket_Tela_MF), "", "", 1, 1, "true", "e-Ticket", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(594, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,594);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // This cell sets height:22px through CSSHelper.Prettify. The e-Ticket, e-Resguardo and
            // e-Boleta cells carry no inline height.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
            /* Text block */
            context.WriteHtmlText( "<label>") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 597,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_efactura_tela_mf_Internalname, StringUtil.BoolToStr( AV306filtro_TpComprovante_eFactura_Tela_MF), "", "", 1, 1, "true", "e-Factura", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(597, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,597);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
            /* Text block */
            context.WriteHtmlText( "<label>") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 600,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // The focus numbers in this table go up by 3 per row (594, 597, 600, 603, 606, 609,
            // 612), and each checkbox binds its own AV variable and internal-name field.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eremito_tela_mf_Internalname, StringUtil.BoolToStr( AV307filtro_TpComprovante_eRemito_Tela_MF), "", "", 1, 1, "true", "e-Remito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(600, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,600);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            context.WriteHtmlText( "<label>") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 603,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eresguardo_tela_mf_Internalname, StringUtil.BoolToStr( AV308filtro_TpComprovante_eResguardo_Tela_MF), "", "", 1, 1, "true", "e-Resguardo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(603, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,603);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            context.WriteHtmlText( "<label>") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 606,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_eboleta_tela_mf_Internalname, StringUtil.BoolToStr( AV305filtro_tpComprovante_eBoleta_Tela_MF), "", "", 1, 1, "true", "e-Boleta De Entrada", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(606, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,606);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The cell that starts the Recibos Elect. and Pagos Cta. Terc. rows adds the class
            // borderTop. No other cell in this table has a class.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\" class='borderTop'>") ;
            /* Text block */
            context.WriteHtmlText( "<label>") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 609,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_reciboeletronico_tela_mf_Internalname, StringUtil.BoolToStr( AV354filtro_tpComprovante_reciboEletronico_Tela_MF), "", "", 1, 1, "true", "Recibos Elect.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(609, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,609);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
            /* Text block */
            context.WriteHtmlText( "<label>") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 612,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_pagocuentater_tela_mf_Internalname, StringUtil.BoolToStr( AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF), "", "", 1, 1, "true", "Pagos Cta. Terc.", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(612, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,612);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The row with id Filadicionais holds the extra filters: caption lblMasfilhtml, then a
            // paragraph that contains the nested type table. That paragraph's closing tag is
            // written by wb_table17_616_EH2e.
            context.WriteHtmlText( "<tr id=\"Filadicionais\"  class='classref'>") ;
            context.WriteHtmlText( "<td>") ;
            /* Object Property */
            context.WriteHtmlText( "<p>") ;
            // The caption text comes from the field lblMasfilhtml_Caption, so it can differ
            // between renders.
            GxWebStd.gx_label_ctrl( context, lblMasfilhtml_Internalname, lblMasfilhtml_Caption, "", "", lblMasfilhtml_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</p>") ;
            /* Object Property */
            context.WriteHtmlText( "<p>") ;
            // The paragraph opened just above is still open while the nested table is written.
            wb_table17_616_EH2( true) ;
         }
         else
         {
            // No output is written here, but wb_table17_616_EH2(false) still calls
            // wb_table17_616_EH2e(false), which in turn calls wb_table10_591_EH2e(false).
            wb_table17_616_EH2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Runs after the nested type table. It closes the paragraph that held that table and writes
      /// caption lblMasfilhtml2 in a paragraph of its own. It then closes the Filadicionais cell
      /// and row and the table opened in wb_table10_591_EH2, before calling wb_table10_591_EH2e.
      /// </summary>
      protected void wb_table17_616_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
            /* Object Property */
            context.WriteHtmlText( "<p>") ;
            GxWebStd.gx_label_ctrl( context, lblMasfilhtml2_Internalname, lblMasfilhtml2_Caption, "", "", lblMasfilhtml2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table10_591_EH2e( true) ;
         }
         else
         {
            wb_table10_591_EH2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Draws the nested type table as four groups: Normal, Contingencia, Exportacion and
      /// CuentaAjena. Each group has a heading row with a text block, followed by a row holding the
      /// main checkbox plus NC and ND checkboxes. Once the table is closed it calls
      /// wb_table17_616_EH2e, with wbgen passed through unchanged.
      /// </summary>
      protected void wb_table17_616_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // LTrimStr of 100 with length 10 and 0 decimals gives "100", so sStyleString ends as "
            // width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTabelatipo2mf_Internalname, tblTabelatipo2mf_Internalname, "", "tab_cadastro labelPointer", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbnormal2_Internalname, "Normal", "", "", lblTbnormal2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            // Only the Normal heading fills its second cell, with lblTbxmasfiltros2. That caption
            // comes from a field and uses the class chamada_pag_4 instead of TextBlock. The other
            // headings leave the second cell empty.
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbxmasfiltros2_Internalname, lblTbxmasfiltros2_Caption, "", "", lblTbxmasfiltros2_Jsonclick, "'',false,''", "", "chamada_pag_4", 0, "", 1, 1, 0, 1, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
            /* Text block */
            context.WriteHtmlText( "<label style=\"MARGIN-LEFT: 22px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 624,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // In this group Normal binds AV315, NC binds AV313 and ND binds AV314. Variable
            // numbers do not follow the order on screen, so match boxes by name when changing one.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_normal_tela_mf_Internalname, StringUtil.BoolToStr( AV315filtro_TpComprovante_Normal_Tela_MF), "", "", 1, 1, "true", "Normal", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(624, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,624);\"");
            context.WriteHtmlText( "<label style=\"FLOAT: right; MARGIN-RIGHT: 25px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 625,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_normal_nc_tela_mf_Internalname, StringUtil.BoolToStr( AV313filtro_TpComprovante_Normal_NC_Tela_MF), "", "", 1, 1, "true", "NC", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(625, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,625);\"");
            context.WriteHtmlText( "<label style=\"MARGIN-LEFT: 22px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 626,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_normal_nd_tela_mf_Internalname, StringUtil.BoolToStr( AV314filtro_TpComprovante_Normal_ND_Tela_MF), "", "", 1, 1, "true", "ND", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(626, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,626);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            // An empty second cell gives each checkbox row two cells, the same as the heading
            // rows.
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbcontingencia2_Internalname, "Contingencia", "", "", lblTbcontingencia2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
            /* Text block */
            context.WriteHtmlText( "<label style=\"MARGIN-LEFT: 22px\">") ;
            // The Contingencia focus numbers run 634, 635 and 636, one per checkbox in the row.
            // Each number appears in onfocus, checkboxClick and onblur.
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 634,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Contingencia binds AV301 for the main box, AV299 for NC and AV300 for ND.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_contingencia_tela_mf_Internalname, StringUtil.BoolToStr( AV301filtro_TpComprovante_Contingencia_Tela_MF), "", "", 1, 1, "true", "Contingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(634, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,634);\"");
            context.WriteHtmlText( "<label style=\"FLOAT: right; MARGIN-RIGHT: 25px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 635,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_contingencia_nc_tela_mf_Internalname, StringUtil.BoolToStr( AV299filtro_TpComprovante_Contingencia_NC_Tela_MF), "", "", 1, 1, "true", "NC", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(635, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,635);\"");
            context.WriteHtmlText( "<label style=\"MARGIN-LEFT: 22px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 636,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_contingencia_nd_tela_mf_Internalname, StringUtil.BoolToStr( AV300filtro_TpComprovante_Contingencia_ND_Tela_MF), "", "", 1, 1, "true", "ND", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(636, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,636);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbexportacion2_Internalname, "Exportacion", "", "", lblTbexportacion2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // Unlike the Normal and Contingencia rows, the Exportacion and CuentaAjena checkbox
            // cells carry no height:22px style.
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            context.WriteHtmlText( "<label style=\"MARGIN-LEFT: 22px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 644,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Exportacion binds AV312 for the main box, AV310 for NC and AV311 for ND, using focus
            // numbers 644 to 646.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_exportacion_tela_mf_Internalname, StringUtil.BoolToStr( AV312filtro_TpComprovante_Exportacion_Tela_MF), "", "", 1, 1, "true", "Exportación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(644, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,644);\"");
            context.WriteHtmlText( "<label style=\"FLOAT: right; MARGIN-RIGHT: 25px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 645,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_exportacion_nc_tela_mf_Internalname, StringUtil.BoolToStr( AV310filtro_TpComprovante_Exportacion_NC_Tela_MF), "", "", 1, 1, "true", "NC", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(645, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,645);\"");
            context.WriteHtmlText( "<label style=\"MARGIN-LEFT: 22px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 646,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_exportacion_nd_tela_mf_Internalname, StringUtil.BoolToStr( AV311filtro_TpComprovante_Exportacion_ND_Tela_MF), "", "", 1, 1, "true", "ND", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(646, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,646);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbcuentaajena2_Internalname, "CuentaAjena", "", "", lblTbcuentaajena2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            context.WriteHtmlText( "<label style=\"MARGIN-LEFT: 22px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 654,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // CuentaAjena binds AV304 for the main box, AV302 for NC and AV303 for ND, using focus
            // numbers 654 to 656.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_cuentaajena_tela_mf_Internalname, StringUtil.BoolToStr( AV304filtro_TpComprovante_CuentaAjena_Tela_MF), "", "", 1, 1, "true", "Cuenta Ajena", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(654, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,654);\"");
            context.WriteHtmlText( "<label style=\"FLOAT: right; MARGIN-RIGHT: 25px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 655,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_cuentaajena_nc_tela_mf_Internalname, StringUtil.BoolToStr( AV302filtro_TpComprovante_CuentaAjena_NC_Tela_MF), "", "", 1, 1, "true", "NC", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(655, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,655);\"");
            context.WriteHtmlText( "<label style=\"MARGIN-LEFT: 22px\">") ;
            TempTags = " " + 
 " onfocus=\"gx.evt.onfocus(this, 656,'',false,'" + sGXsfl_826_idx + "',0)\"" + "";
            /* Check box */
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tpcomprovante_cuentaajena_nd_tela_mf_Internalname, StringUtil.BoolToStr( AV303filtro_TpComprovante_CuentaAjena_ND_Tela_MF), "", "", 1, 1, "true", "ND", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(656, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,656);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Closes the type table. wb_table17_616_EH2e then carries on with the parent table's
            // output.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table17_616_EH2e( true) ;
         }
         else
         {
            wb_table17_616_EH2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens Table7 at width 100%, with a first row whose single cell spans three columns. It
      /// then calls wb_table18_15_EH2, and wb_table18_15_EH2e later closes that cell. The false
      /// branch calls the same method with false, so the chain still reaches wb_table4_12_EH2e.
      /// </summary>
      protected void wb_table4_12_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            wb_table18_15_EH2( true) ;
         }
         else
         {
            wb_table18_15_EH2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Runs after the table18 content. It closes the spanning cell and row, then starts a second
      /// row whose first cell is top-aligned at full width and opens the divFiltros div. Inside the
      /// div, captions alternate with nested tables: lblTxthtml, table19, lblTxthtml2, table20,
      /// lblTxthtml3, table21, lblTxthtml4, table22. Each "e" method writes the next caption and
      /// then calls the next table's start method.
      /// </summary>
      protected void wb_table18_15_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divFiltros_Internalname, 1, 100, "%", 0, "px", "classref", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxthtml_Internalname, lblTxthtml_Caption, "", "", lblTxthtml_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            wb_table19_436_EH2( true) ;
         }
         else
         {
            wb_table19_436_EH2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes caption lblTxthtml2 after table19 and hands off to table20. wbgen is passed on
      /// unchanged, as in each link of this chain.
      /// </summary>
      protected void wb_table19_436_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxthtml2_Internalname, lblTxthtml2_Caption, "", "", lblTxthtml2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            wb_table20_490_EH2( true) ;
         }
         else
         {
            wb_table20_490_EH2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes caption lblTxthtml3 after table20, then starts table21.
      /// </summary>
      protected void wb_table20_490_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxthtml3_Internalname, lblTxthtml3_Caption, "", "", lblTxthtml3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            wb_table21_512_EH2( true) ;
         }
         else
         {
            wb_table21_512_EH2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes caption lblTxthtml4 after table21, then starts table22.
      /// </summary>
      protected void wb_table21_512_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxthtml4_Internalname, lblTxthtml4_Caption, "", "", lblTxthtml4_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            wb_table22_529_EH2( true) ;
         }
         else
         {
            wb_table22_529_EH2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// The last link inside divFiltros. It writes three captions, each in its own paragraph,
      /// followed by an empty paragraph. It then closes the div and the filter cell, adds a second
      /// cell holding the send-all text block, closes the table opened in wb_table4_12_EH2, and
      /// calls wb_table4_12_EH2e.
      /// </summary>
      protected void wb_table22_529_EH2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Object Property */
            context.WriteHtmlText( "<p>") ;
            GxWebStd.gx_label_ctrl( context, lblTxthtml5_Internalname, lblTxthtml5_Caption, "", "", lblTxthtml5_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</p>") ;
            /* Object Property */
            context.WriteHtmlText( "<p>") ;
            // lblTxthtml6 is the only caption here whose visibility comes from a field,
            // lblTxthtml6_Visible; the others pass the constant 1.
            GxWebStd.gx_label_ctrl( context, lblTxthtml6_Internalname, lblTxthtml6_Caption, "", "", lblTxthtml6_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTxthtml6_Visible, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</p>") ;
            /* Object Property */
            context.WriteHtmlText( "<p>") ;
            GxWebStd.gx_label_ctrl( context, lblTxthtml7_Internalname, lblTxthtml7_Caption, "", "", lblTxthtml7_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</p>") ;
            context.WriteHtmlText( "<p></p>") ;
            // Ends the divFiltros div opened in wb_table18_15_EH2e.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            // A top-aligned cell, 43px high and 44px wide, for the send-all text block.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:43px;width:44px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblEnviartodos_Internalname, lblEnviartodos_Caption, "", "", lblEnviartodos_Jsonclick, "'',false,'"+"E\\'ENVIARTODOS\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, 2, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Closing Table7 finishes this chain, and wb_table4_12_EH2e continues with whatever
            // follows it.
            wb_table4_12_EH2e( true) ;
         }
         else
         {
            wb_table4_12_EH2e( false) ;
         }
         return  ;
      }

	}

}
