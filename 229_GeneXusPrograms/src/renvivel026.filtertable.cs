/*
 * Writes the HTML for a filter panel on the renvivel026 page through the page context. The panel
 * has a row of status check boxes, a yes/no question with a radio group, an advanced-filter check
 * box with its text field, a conversion check box and a "Generar informe" button.
 * wb_table7_237_5N2 emits the markup only when its wbgen flag is true, and in both cases hands the
 * same flag to wb_table7_237_5N2e. Before each control it resets the shared scratch fields
 * sStyleString, TempTags, ClassString and StyleString, so after the call they hold the last
 * control's values. The focus handlers carry the current grid row index sGXsfl_281_idx, and the
 * button raises an event on grid 281.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class renvivel026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens a two-row table and closes every cell, row and the table itself in the same call.
      /// Elements are opened and closed in sequence, so adding a control means writing its td pair
      /// in the right place.
      /// </summary>
      protected void wb_table7_237_5N2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(100, 10, 0) formats 100 with no decimals and trims the padding, so the
            // style becomes " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;" ;
            // The table's id and name are both tblTblcontrolessb_Internalname, and it takes the
            // full-width style built just above.
            GxWebStd.gx_table_start( context, tblTblcontrolessb_Internalname, tblTblcontrolessb_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            // The first cell gets a fixed 22px height, passed through CSSHelper.Prettify, and
            // holds the "Estado" label.
            context.WriteHtmlText( "<td id=\""+cellTdinicio_Internalname+"\"  style=\""+CSSHelper.Prettify( "height:22px")+"\" class=''>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtstatus_Internalname, "Estado", "", "", lblTxtstatus_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL026.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 242,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Str(AV20StatusCFE1, 1, 0) renders the status variable as a one-character string, and
            // "1" is the value this box stands for. The onblur handler validates the field as an
            // integer before the blur event, numbered 242, is raised.
            GxWebStd.gx_checkbox_ctrl( context, chkavStatuscfe1_Internalname, StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0), "", "", 1, 1, "1", " Importado", StyleString, ClassString, "", "", TempTags+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,242);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label></label>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 244,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Same pattern as the previous box, with value "2" and event number 244. The focus and
            // blur numbers must match each other for the client events to line up.
            GxWebStd.gx_checkbox_ctrl( context, chkavStatuscfe2_Internalname, StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0), "", "", 1, 1, "2", " Firmado", StyleString, ClassString, "", "", TempTags+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,244);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label></label>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 246,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavStatuscfe3_Internalname, StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0), "", "", 1, 1, "3", " Rechazado", StyleString, ClassString, "", "", TempTags+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,246);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 248,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Value "4" and event 248. From this cell on, the empty label comes after the check
            // box instead of before it.
            GxWebStd.gx_checkbox_ctrl( context, chkavStatuscfe4_Internalname, StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0), "", "", 1, 1, "4", " Enviado DGI", StyleString, ClassString, "", "", TempTags+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,248);\"");
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 250,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // The statuses appear in the order 1, 2, 3, 4, 9, 6, 5. The value "9" is bound to
            // AV26StatusCFE9, so a box's position and its value are independent.
            GxWebStd.gx_checkbox_ctrl( context, chkavStatuscfe9_Internalname, StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0), "", "", 1, 1, "9", " En digitación", StyleString, ClassString, "", "", TempTags+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,250);\"");
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 252,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Value "6" with event 252. Two empty labels follow in this cell.
            GxWebStd.gx_checkbox_ctrl( context, chkavStatuscfe6_Internalname, StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0), "", "", 1, 1, "6", " Anulado", StyleString, ClassString, "", "", TempTags+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,252);\"");
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 254,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // The last status box uses value "5", bound to AV24StatusCFE5, with event 254. An
            // empty cell then pads the first row.
            GxWebStd.gx_checkbox_ctrl( context, chkavStatuscfe5_Internalname, StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0), "", "", 1, 1, "5", " Autorizado", StyleString, ClassString, "", "", TempTags+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,254);\"");
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            /* Text block */
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            // The second row opens with this question label spanning three columns.
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "¿Incluir CFE de todas las sucursales?", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL026.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "";
            StyleString = "";
            /* Radio button */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 260,'',false,'"+sGXsfl_281_idx+"',0)\"";
            // AV70FilEmpOrRuc is rendered as a string of up to four digits. Clicking raises
            // onchange as well, so a choice takes effect at once rather than waiting for blur.
            GxWebStd.gx_radio_ctrl( context, radavFilemporruc, radavFilemporruc_Internalname, StringUtil.Str( (decimal)(AV70FilEmpOrRuc), 4, 0), "", 1, 1, 0, 0, StyleString, ClassString, "", "", 0, radavFilemporruc_Jsonclick, "'"+""+"'"+",false,"+"''", TempTags+" onclick=\"gx.evt.onchange(this, event);\""+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,260);\"", "HLP_RENVIVEL026.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 262,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "";
            StyleString = "";
            // Visibility and enabled state come from the chkavIsfiltroavancado control object, so
            // other code can hide or lock the box. The onclick uses checkboxClick to switch
            // between 'true' and 'false' and then raises onchange.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfiltroavancado_Internalname, StringUtil.BoolToStr( AV148isFiltroAvancado), "", "", ((GXWebControl)chkavIsfiltroavancado).Visible, ((GXWebControl)chkavIsfiltroavancado).Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(262, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,262);\"");
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 263,'',false,'"+sGXsfl_281_idx+"',0)\"";
            // The advanced-filter text shares this cell with the check box above. Its visibility
            // comes from edtavSfilavanzado_Visible. Its value is formatted with an empty picture
            // and right-trimmed before being written.
            GxWebStd.gx_single_line_edit( context, edtavSfilavanzado_Internalname, AV151sFilAvanzado, StringUtil.RTrim( context.localUtil.Format( AV151sFilAvanzado, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,263);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSfilavanzado_Jsonclick, 0, "Attribute", "", "", "", "", edtavSfilavanzado_Visible, 1, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_RENVIVEL026.htm");
            context.WriteHtmlText( "</td>") ;
            /* Text block */
            context.WriteHtmlText( "<td colspan=\"4\" >") ;
            // This label and the conversion check box share one cell that spans four columns.
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "¿Convertir columnas totales según cotización?", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL026.htm");
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 266,'',false,'"+sGXsfl_281_idx+"',0)\"";
            ClassString = "ml10";
            StyleString = "";
            // AV166isConverter is written as a boolean string. The box carries the ml10 class and
            // toggles the same way as the advanced-filter box.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsconverter_Internalname, StringUtil.BoolToStr( AV166isConverter), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(266, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,266);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            // After two empty cells, the last cell, titled tdfim and 112px wide, spans two columns
            // and holds the button.
            context.WriteHtmlText( "<td title=\"tdfim\" colspan=\"2\"  style=\""+CSSHelper.Prettify( "width:112px")+"\">") ;
            /* Button control */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 270,'',false,'',0)\"";
            ClassString = "btn-primario mt10";
            StyleString = "";
            // The client click runs setGridEvt with Str(281, 3, 0), which is "281", so the event
            // is tied to grid 281. The event string names 'GENERAR INFORME' as the server event to
            // run.
            GxWebStd.gx_button_ctrl( context, bttBtnenter2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 281, 3, 0)+",null);", "Generar informe", bttBtnenter2_Jsonclick, 5, "Generar informe", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'GENERAR INFORME\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL026.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Ends the markup path by handing true to the matching end routine.
            wb_table7_237_5N2e( true) ;
         }
         else
         {
            // When wbgen is false no markup is written, but the end routine is still called with
            // false.
            wb_table7_237_5N2e( false) ;
         }
      }

   }
}
