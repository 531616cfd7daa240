/*
 * Writes part of the pelnora026 page as HTML, straight to the response through context, as nested
 * layout tables: a licence item panel, a licence status panel with a licence request form, and an
 * e-mail server settings panel. Each table is written by a pair of methods. The opening method
 * writes the start tag and rows, then either closes its own table and calls its matching "e"
 * method, or opens a cell and calls the child table's opening method. Each "e" method writes the
 * closing tags of the parent's open cell and table, then calls the parent's "e" method, so one
 * chain of calls emits the whole nest. The wbgen flag travels down that same chain. The methods
 * share the class fields sStyleString, TempTags, ClassString and StyleString as scratch buffers,
 * and they read form variables and control names that are set elsewhere in the class.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
public partial class pelnora026 : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Writes the licence item table: one row and one cell holding four single-line edits bound to
   /// fields of AV32LicenceItem. The table closes itself and then hands on to wb_table13_481_4B2e.
   /// </summary>
   protected void wb_table13_481_4B2( bool wbgen )
   {
      // When wbgen is false, no markup is written, but the closing method is still called with
      // false. This keeps the chain of "e" calls the same whether or not output is produced.
      if ( wbgen )
      {
         sStyleString = "" ;
         // A Visible value of 0 only adds an inline display:none. The table and its edits are
         // still written to the page, just hidden by that style.
         if ( tblTbl_licenceitem_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         // sStyleString was reset just above, so the style passed here is either empty or exactly
         // "display:none;".
         GxWebStd.gx_table_start( context, tblTbl_licenceitem_Internalname, tblTbl_licenceitem_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 484,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavCtlcustomerid_Internalname, StringUtil.RTrim( AV32LicenceItem.gxTpr_Customerid), StringUtil.RTrim( context.localUtil.Format( AV32LicenceItem.gxTpr_Customerid, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,484);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlcustomerid_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 9999, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         // Each edit's onfocus and onblur handlers carry the same control number (484 to 487 in
         // this table). They also carry the current row index sGXsfl_216_idx, so the client event
         // code can tell which control and row fired. Keep the number in each pair identical when
         // editing.
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 485,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavCtlcustomername_Internalname, StringUtil.RTrim( AV32LicenceItem.gxTpr_Customername), StringUtil.RTrim( context.localUtil.Format( AV32LicenceItem.gxTpr_Customername, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,485);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlcustomername_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 9999, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 486,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavCtlcustomercnpj_Internalname, StringUtil.RTrim( AV32LicenceItem.gxTpr_Customercnpj), StringUtil.RTrim( context.localUtil.Format( AV32LicenceItem.gxTpr_Customercnpj, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,486);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlcustomercnpj_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 9999, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 487,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavCtllicenseqtd_Internalname, StringUtil.RTrim( AV32LicenceItem.gxTpr_Licenseqtd), StringUtil.RTrim( context.localUtil.Format( AV32LicenceItem.gxTpr_Licenseqtd, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,487);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtllicenseqtd_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 9999, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         // The four edits above share a single cell, so only one td, one tr and the tbody need
         // closing before the table.
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Passing true tells the next method in the chain to write its own closing markup too.
         wb_table13_481_4B2e( true) ;
      }
      else
      {
         wb_table13_481_4B2e( false) ;
      }
   }

   /// <summary>
   /// Opens the licence status table and writes its first cell: a heading label and a status label
   /// nested three divs deep. The second cell, which is 100% wide, is left open and filled by
   /// wb_table14_448_4B2. That method's "e" counterpart later closes this table.
   /// </summary>
   protected void wb_table12_439_4B2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "" ;
         // No style is added, so sStyleString stays empty here. The reset above only clears what
         // an earlier table left in the shared field.
         GxWebStd.gx_table_start( context, tblTable1l_Internalname, tblTable1l_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "ml5 mt10", "start", "top", "", "", "div");
         context.WriteHtmlText( "<p>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "Estado de la licencia", "", "", lblTextblock20_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</p>") ;
         // Three divs are opened here and in the previous lines: the margin div, the status
         // background div and the alignment div. The three gx_div_end calls below close them in
         // reverse order.
         GxWebStd.gx_div_start( context, divFundo_status_Internalname, 1, 0, "px", 0, "px", "fundo_status_licenciamento", "start", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divFundo_licenca_alinhamento_Internalname, 1, 0, "px", 0, "px", "alMiddle", "start", "top", "", "", "div");
         // The label text is fixed at render time. Any later change to the displayed status has to
         // come through lblTxbstatuslicenca_Internalname from other code in the class.
         GxWebStd.gx_label_ctrl( context, lblTxbstatuslicenca_Internalname, "Buscando estado de la licencia...", "", "", lblTxbstatuslicenca_Jsonclick, "'"+""+"'"+",false,"+"''", "", "alMiddle", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA026.htm");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td>") ;
         // This td is deliberately left unclosed. Its end tag is written by wb_table14_448_4B2e
         // once the nested request table has been emitted.
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
         // The child table is written inside the cell just opened, and the same wbgen value is
         // passed on.
         wb_table14_448_4B2( true) ;
      }
      else
      {
         wb_table14_448_4B2( false) ;
      }
   }

   /// <summary>
   /// Runs after the request table is complete. It closes the td, tr, tbody and table that
   /// wb_table12_439_4B2 left open, then continues up the chain to wb_table12_439_4B2e.
   /// </summary>
   protected void wb_table14_448_4B2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The order matters: these closing tags must come after the child table's markup, or the
         // nested table would fall outside the status table's second cell.
         wb_table12_439_4B2e( true) ;
      }
      else
      {
         wb_table12_439_4B2e( false) ;
      }
   }

   /// <summary>
   /// Writes the licence request form as a two-column table of label and input rows: partner key,
   /// requester name, requester e-mail, licence specification, an environment combo, and a
   /// Solicitar button. It then closes the table and calls wb_table14_448_4B2e.
   /// </summary>
   protected void wb_table14_448_4B2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "" ;
         // Unlike most tables here, this one passes "start" as an alignment argument. The same
         // value appears in the other tables that use it.
         GxWebStd.gx_table_start( context, tblTbl_solicitacao_Internalname, tblTbl_solicitacao_Internalname, "", "classref", 0, "start", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The first three edits in this form read from fields of AV35PRD004SolicitaLicenca. The
         // licence specification edit below reads the separate variable AV129EmpChvLicenca
         // instead.
         GxWebStd.gx_label_ctrl( context, lblTextblock1xll_Internalname, "Clave del partner", "", "", lblTextblock1xll_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 453,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavCtlpartnerid_Internalname, StringUtil.RTrim( AV35PRD004SolicitaLicenca.gxTpr_Partnerid), StringUtil.RTrim( context.localUtil.Format( AV35PRD004SolicitaLicenca.gxTpr_Partnerid, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,453);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlpartnerid_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 200, "px", 1, "row", 9999, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2l_Internalname, "Nombre del Solicitante", "", "", lblTextblock2l_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 458,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavCtlpersonname_Internalname, StringUtil.RTrim( AV35PRD004SolicitaLicenca.gxTpr_Personname), StringUtil.RTrim( context.localUtil.Format( AV35PRD004SolicitaLicenca.gxTpr_Personname, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,458);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlpersonname_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 200, "px", 1, "row", 9999, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock3l_Internalname, "E-mail solicitante", "", "", lblTextblock3l_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 463,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavCtlpersonemail_Internalname, StringUtil.RTrim( AV35PRD004SolicitaLicenca.gxTpr_Personemail), StringUtil.RTrim( context.localUtil.Format( AV35PRD004SolicitaLicenca.gxTpr_Personemail, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,463);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlpersonemail_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 200, "px", 1, "row", 9999, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Especificación de la licencia", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 468,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavEmpchvlicenca_Internalname, AV129EmpChvLicenca, StringUtil.RTrim( context.localUtil.Format( AV129EmpChvLicenca, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,468);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpchvlicenca_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 200, "px", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         // The licence specification field is followed by a non-breaking space and a red hint
         // label in the same cell. The label's inline font style is passed directly, not through a
         // CSS class.
         context.WriteHtmlText( "&nbsp;") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "*No obligatorio", "", "", lblTextblock15_Jsonclick, "'"+""+"'"+",false,"+"''", "font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal; color:#C00000;", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock6l_Internalname, "Ambiente", "", "", lblTextblock6l_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 474,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbavAmbiente, cmbavAmbiente_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36Ambiente), 1, 0)), 1, cmbavAmbiente_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,474);\"", "", true, (short)(1), "HLP_PELNORA026.htm");
         // The combo's current value is the environment number turned into a one-character,
         // zero-decimal string; for example, AV36Ambiente = 2 gives "2". This has to match the
         // string form of one of the combo's item values for that item to show as selected.
         cmbavAmbiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36Ambiente), 1, 0));
         // Sends the combo's item list to the client as a JavaScript source string. The
         // client-side copy of the control then holds the same values that were rendered.
         AssignProp("", false, cmbavAmbiente_Internalname, "Values", (string)(cmbavAmbiente.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 478,'',false,'',0)\"";
         /* Button control */
         ClassString = "btn-primario btn-md";
         // StyleString and ClassString are shared fields, so both are set again for this button
         // rather than relying on what an earlier control left in them.
         StyleString = "";
         // The onclick script is built with StringUtil.Str(216, 3, 0), which gives "216". That
         // matches the grid number in sGXsfl_216_idx, and the button raises its event against that
         // grid. Its focus tag, built above, passes an empty row index rather than sGXsfl_216_idx.
         GxWebStd.gx_button_ctrl( context, bttButton1l_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(216), 3, 0)+",null);", "Solicitar", bttButton1l_Jsonclick, 7, "Solicitar", "", StyleString, ClassString, 1, 1, "standard", "'"+"'"+",false,"+"'e264b1_client'", TempTags, "", 2, "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Closing here, after the button row, keeps all six rows inside this table before the
         // parent's cell is closed by the "e" method.
         wb_table14_448_4B2e( true) ;
      }
      else
      {
         wb_table14_448_4B2e( false) ;
      }
   }

   /// <summary>
   /// Writes the e-mail step table: a heading row whose label text comes from
   /// lblTextblock1_Caption, an empty spacer row, and a third row whose open cell holds
   /// wb_table15_391_4B2. Its closing tags are written later, by wb_table15_391_4B2e.
   /// </summary>
   protected void wb_table5_382_4B2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "" ;
         // As with the licence item table, a Visible value of 0 only hides the table through
         // inline style; its content is still emitted.
         if ( tblTbl_etapa3_Visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblTbl_etapa3_Internalname, tblTbl_etapa3_Internalname, "", "tab_cadastro", 0, "start", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "chamada_normal", "start", "top", "", "", "div");
         // The caption is read from a field rather than written as a literal, so the heading text
         // can be set by other code in the class before rendering.
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, lblTextblock1_Caption, "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // This row holds a single empty cell and serves only as vertical spacing between the
         // heading and the settings table.
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The td opened just above stays open; wb_table15_391_4B2e closes it after the nested
         // tables are written.
         wb_table15_391_4B2( true) ;
      }
      else
      {
         wb_table15_391_4B2( false) ;
      }
   }

   /// <summary>
   /// Closes the cell, row and table that wb_table5_382_4B2 left open, then passes control up to
   /// wb_table5_382_4B2e.
   /// </summary>
   protected void wb_table15_391_4B2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table5_382_4B2e( true) ;
      }
      else
      {
         wb_table5_382_4B2e( false) ;
      }
   }

   /// <summary>
   /// Opens a full-width wrapper table with one centred cell spanning four columns, then calls
   /// wb_table16_394_4B2 to fill that cell.
   /// </summary>
   protected void wb_table15_391_4B2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "" ;
         // LTrimStr(100, 10, 0) yields "100", so sStyleString becomes " width: 100%;".
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         // The colspan of 4 matches the four columns (label, input, label, input) of the settings
         // table placed in this cell. The three vendor-prefixed text-align values centre that
         // nested table in the browsers that support each prefix.
         context.WriteHtmlText( "<td data-align=\"center\" colspan=\"4\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center")+"\">") ;
         wb_table16_394_4B2( true) ;
      }
      else
      {
         wb_table16_394_4B2( false) ;
      }
   }

   /// <summary>
   /// Closes the wrapper cell, row and table opened by wb_table15_391_4B2, then continues to
   /// wb_table15_391_4B2e. The chain therefore unwinds 16, then 15, then 5.
   /// </summary>
   protected void wb_table16_394_4B2e( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table15_391_4B2e( true) ;
      }
      else
      {
         wb_table15_391_4B2e( false) ;
      }
   }

   /// <summary>
   /// Writes the e-mail server settings as a full-width table in which each row pairs two labels
   /// with their inputs: user and password, host and port, sender and SSL. A final row of four
   /// empty cells follows. The table then closes and calls wb_table16_394_4B2e.
   /// </summary>
   protected void wb_table16_394_4B2( bool wbgen )
   {
      if ( wbgen )
      {
         sStyleString = "" ;
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
         GxWebStd.gx_table_start( context, tblTbl_dadosemail_Internalname, tblTbl_dadosemail_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         // The 24px height on the first label cell of a row sets the minimum height of that row.
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:24px")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Usuario", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 399,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavUsuarioemail_Internalname, AV15UsuarioEmail, StringUtil.RTrim( context.localUtil.Format( AV15UsuarioEmail, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,399);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsuarioemail_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 200, "px", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "EmailUsuario", "start", true, "", "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Contraseña", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 403,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavEmpemailsenha_Internalname, AV51EmpEmailSenha, StringUtil.RTrim( context.localUtil.Format( AV51EmpEmailSenha, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,403);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailsenha_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 200, "px", 1, "row", 250, -1, 0, 0, 1, 0, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:24px")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Host", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 408,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavEmpemailhost_Internalname, AV90EmpEmailHost, StringUtil.RTrim( context.localUtil.Format( AV90EmpEmailHost, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,408);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailhost_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 200, "px", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Puerto", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         // The port edit shows AV93EmpEmailPort twice: as a plain five-digit, zero-decimal number
         // for the value, and through the picture "ZZZZ9" for display, left-trimmed in both cases.
         // For example, 587 becomes "587", and 0 becomes "0" because the last picture position
         // always prints a digit. The client script checks for an integer on both change and blur,
         // before the usual event handling runs.
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 412,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavEmpemailport_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93EmpEmailPort), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV93EmpEmailPort), "ZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,412);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailport_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 50, "px", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "E-mail Remitente", "", "", lblTextblock18_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 417,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtavEmpemailremetente_Internalname, AV91EmpEmailRemetente, StringUtil.RTrim( context.localUtil.Format( AV91EmpEmailRemetente, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,417);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailremetente_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 200, "px", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Conexión SSL", "", "", lblTextblock17_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA026.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* Start of Columns property logic. */
         TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 421,'',false,'" + sGXsfl_216_idx + "',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemailssl, cmbavEmpemailssl_Internalname, StringUtil.RTrim( AV94EmpEmailSSL), 1, cmbavEmpemailssl_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,421);\"", "", true, (short)(1), "HLP_PELNORA026.htm");
         // For the SSL combo, the current value is the right-trimmed string AV94EmpEmailSSL
         // itself, not a number converted as with the environment combo. It must equal one of the
         // combo's item values, trailing spaces aside.
         cmbavEmpemailssl.CurrentValue = StringUtil.RTrim( AV94EmpEmailSSL);
         // As with the environment combo, this pushes the item list to the client so that the
         // rendered options and the client model stay in step.
         AssignProp("", false, cmbavEmpemailssl_Internalname, "Values", (string)(cmbavEmpemailssl.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // This trailing row has four empty cells, one for each column, so the row lines up with
         // the colspan of 4 in the wrapper table.
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // After its own closing tags, the settings table starts the unwinding that closes the
         // wrapper table and then the e-mail step table.
         wb_table16_394_4B2e( true) ;
      }
      else
      {
         // With wbgen false, the chain is still walked through 16, 15 and 5 without writing any
         // markup.
         wb_table16_394_4B2e( false) ;
      }
   }

}
}
