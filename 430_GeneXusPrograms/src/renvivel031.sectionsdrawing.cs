/*
 * Renders part of a web form's HTML as a chain of nested tables, writing straight to context
 * through WriteHtmlText and the GxWebStd helpers. A method without a trailing e opens its table or
 * rows, leaves a cell open and calls the next inner table's method. The matching method ending in
 * e first closes that open cell and row, then writes the next section header box, opens a fresh
 * two-column cell and hands off again. The wbgen flag is passed along the chain: with false, the
 * shown methods write nothing but still call their next link. The methods share the scratch fields
 * sStyleString, TempTags, ClassString and StyleString, which are reset before each use, so their
 * values never carry from one control to the next.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Attributes;

namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes a small table of seven checkboxes, each bound to a boolean field, then calls
      /// wb_table4_815_6L2e so the surrounding markup can continue after it. With wbgen false it
      /// writes nothing and goes straight to that continuation, still passing false.
      /// </summary>
      protected void wb_table4_815_6L2 (bool wbgen)
      {
         if ( wbgen )
         {
            sStyleString = "";
            // A Visible value of 0 only adds display:none to the style. The table and its
            // checkboxes are still written into the page, just hidden by CSS. Any other value,
            // such as 1, leaves sStyleString empty and the table shows.
            if ( tblTblinvisible_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // The table's internal name is passed as both its id and its name.
            GxWebStd.gx_table_start( context, tblTblinvisible_Internalname, tblTblinvisible_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // The first two rows fix the cell height at 24px through CSSHelper.Prettify. The later
            // rows use a bare td.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:24px")+"\">") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 818,'',false,'"+sGXsfl_538_idx+"',0)\"";
            // The onfocus text in TempTags carries the control number 818 and the current
            // sGXsfl_538_idx. The same 818 is repeated in the onclick and onblur handlers below,
            // so all three must be kept in step when the number changes.
            ClassString = "";
            StyleString = "";
            // BoolToStr turns AV261isRemito into the checkbox's current value, which is compared
            // with the checked value "true". On click, the client helper toggles between 'true'
            // and 'false' and then fires onchange. Visibility is fixed at 1 here, while Enabled
            // comes from the control's own property.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsremito_Internalname, StringUtil.BoolToStr( AV261isRemito), "", "", 1, chkavIsremito.Enabled, "true", "isRemito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(818, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,818);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:24px")+"\">") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 821,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "";
            StyleString = "";
            // Same pattern for AV209isResguardo under control number 821. Each checkbox in this
            // table uses a number 3 above the previous one.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsresguardo_Internalname, StringUtil.BoolToStr( AV209isResguardo), "", "", 1, chkavIsresguardo.Enabled, "true", "isResguardo", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(821, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,821);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 824,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "";
            StyleString = "";
            // Checkbox for AV262isExportacion, control number 824, in a row without the fixed
            // height.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsexportacion_Internalname, StringUtil.BoolToStr( AV262isExportacion), "", "", 1, chkavIsexportacion.Enabled, "true", "isExportacion", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(824, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,824);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 827,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "";
            StyleString = "";
            // Checkbox for AV266isContingencia, control number 827.
            GxWebStd.gx_checkbox_ctrl( context, chkavIscontingencia_Internalname, StringUtil.BoolToStr( AV266isContingencia), "", "", 1, chkavIscontingencia.Enabled, "true", "isContingencia", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(827, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,827);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 830,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "";
            StyleString = "";
            // Checkbox for AV273isCuentaAjena, control number 830.
            GxWebStd.gx_checkbox_ctrl( context, chkavIscuentaajena_Internalname, StringUtil.BoolToStr( AV273isCuentaAjena), "", "", 1, chkavIscuentaajena.Enabled, "true", "isCuentaAjena", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(830, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,830);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 833,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "";
            StyleString = "";
            // Checkbox for AV287isNotaCredito, control number 833.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsnotacredito_Internalname, StringUtil.BoolToStr( AV287isNotaCredito), "", "", 1, chkavIsnotacredito.Enabled, "true", "isNotaCredito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(833, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,833);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 836,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "";
            StyleString = "";
            // Checkbox for AV288isNotaDebito, control number 836, the last of the seven.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsnotadebito_Internalname, StringUtil.BoolToStr( AV288isNotaDebito), "", "", 1, chkavIsnotadebito.Enabled, "true", "isNotaDebito", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(836, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,836);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // An empty final row is written after the checkboxes.
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // This table is fully closed here, before the continuation is called. It therefore
            // sits inside whatever cell the caller left open and leaves no tags of its own open.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_815_6L2e( true) ;
         }
         else
         {
            wb_table4_815_6L2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Starts the outer full-width table and writes the first section header box. It then opens a
      /// two-column cell and leaves it open for wb_table5_33_6L2 to fill. wb_table5_33_6L2e begins
      /// by writing the closing tags for that cell and row.
      /// </summary>
      protected void wb_table3_24_6L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Worked value: LTrimStr of 100 with length 10 and 0 decimals gives "100", so
            // sStyleString becomes " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblValidacao1_Internalname, tblValidacao1_Internalname, "", "tab_cadastro", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Div Control  */
            GxWebStd.gx_div_start( context, divDiv_box_geral_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            // Each header box holds three labels. The first is the caption, with no click target.
            // The second has a click handler naming the client function e686l1_client. The third
            // names the event 'ATUALIZAR GUIA GERAL'. Across the shown calls, labels naming an
            // e...l1_client function pass 7 in the format position, while labels naming an E'...'
            // event pass 5.
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitlegeral_Internalname, lblTxtsubtitlegeral_Caption, "", "", lblTxtsubtitlegeral_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapisgeral_Internalname, lblTxthtmllapisgeral_Caption, "", "", lblTxthtmllapisgeral_Jsonclick, "'"+"'"+",false,"+"'"+"e686l1_client"+"'", "", "", 7, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravargeral_Internalname, lblTxthtmlgravargeral_Caption, "", "", lblTxthtmlgravargeral_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA GERAL\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The td opened just above stays open. The nested table's markup goes inside it and is
            // closed later by the e continuation.
            wb_table5_33_6L2( true) ;
         }
         else
         {
            wb_table5_33_6L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Runs after the table written by wb_table5_33_6L2. It closes the cell left open by
      /// wb_table3_24_6L2, writes the second header box, and opens a cell for wb_table6_163_6L2.
      /// </summary>
      protected void wb_table5_33_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Div Control  */
            GxWebStd.gx_div_start( context, divDiv_box_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            // Same header layout as the first box. Its edit label calls the client function
            // e696l1_client, and its save label names 'ATUALIZAR GUIA EMISS'.
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle_Internalname, lblTxtsubtitle_Caption, "", "", lblTxtsubtitle_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapisemiss_Internalname, lblTxthtmllapisemiss_Caption, "", "", lblTxthtmllapisemiss_Jsonclick, "'"+"'"+",false,"+"'"+"e696l1_client"+"'", "", "", 7, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravaremiss_Internalname, lblTxthtmlgravaremiss_Caption, "", "", lblTxthtmlgravaremiss_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA EMISS\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // Hands off with the new td still open, so the order of close, write, open and call
            // must be kept.
            wb_table6_163_6L2( true) ;
         }
         else
         {
            wb_table6_163_6L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell that held wb_table6_163_6L2's output, then writes a header box that also
      /// contains a checkbox, and hands off to wb_table7_245_6L2.
      /// </summary>
      protected void wb_table6_163_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The cell's id and class are written raw from cellTdtitcomplementofiscal_Internalname
            // and cellTdtitcomplementofiscal_Class. Whatever class value is set before rendering
            // is emitted as is.
            context.WriteHtmlText( "<td id=\""+cellTdtitcomplementofiscal_Internalname+"\" colspan=\"2\"  class='"+cellTdtitcomplementofiscal_Class+"'>") ;
            /*  Div Control  */
            GxWebStd.gx_div_start( context, divDiv_box_titcmpfsc_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitlecmpfsc_Internalname, lblTxtsubtitlecmpfsc_Caption, "", "", lblTxtsubtitlecmpfsc_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            // Unlike the first two boxes, both labels here name server-style events,
            // COMPLEMENTOFISCAL and 'ATUALIZAR GUIA COMPLEMENTO FISCAL', so both pass 5.
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapiscmpfsc_Internalname, lblTxthtmllapiscmpfsc_Caption, "", "", lblTxthtmllapiscmpfsc_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'COMPLEMENTOFISCAL\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravarcmpfsc_Internalname, lblTxthtmlgravarcmpfsc_Caption, "", "", lblTxthtmlgravarcmpfsc_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA COMPLEMENTO FISCAL\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 242,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The header checkbox uses class Attribute and takes both Visible and Enabled from
            // chkavIseditandocmpfsc. This differs from the fixed visibility of the checkboxes in
            // wb_table4_815_6L2. Its control number 242 appears in all three handlers.
            GxWebStd.gx_checkbox_ctrl( context, chkavIseditandocmpfsc_Internalname, StringUtil.BoolToStr( AV274isEditandoCmpFsc), "", "", chkavIseditandocmpfsc.Visible, chkavIseditandocmpfsc.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(242, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,242);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table7_245_6L2( true) ;
         }
         else
         {
            wb_table7_245_6L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell for wb_table7_245_6L2's output, writes the next header box with its own
      /// checkbox, and opens the cell for wb_table8_295_6L2.
      /// </summary>
      protected void wb_table7_245_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Div Control  */
            GxWebStd.gx_div_start( context, divDiv_box2_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle2_Internalname, lblTxtsubtitle2_Caption, "", "", lblTxtsubtitle2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            // Both labels name events: RECEB for the edit label and 'ATUALIZAR GUIA RECEB' for the
            // save label.
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapisreceb_Internalname, lblTxthtmllapisreceb_Caption, "", "", lblTxthtmllapisreceb_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'RECEB\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravarreceb_Internalname, lblTxthtmlgravarreceb_Caption, "", "", lblTxthtmlgravarreceb_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA RECEB\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 292,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Bound to AV252isEditandoRecebedor under control number 292. Visible and Enabled are
            // read from chkavIseditandorecebedor.
            GxWebStd.gx_checkbox_ctrl( context, chkavIseditandorecebedor_Internalname, StringUtil.BoolToStr( AV252isEditandoRecebedor), "", "", chkavIseditandorecebedor.Visible, chkavIseditandorecebedor.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(292, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,292);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The open td receives wb_table8_295_6L2's output.
            wb_table8_295_6L2( true) ;
         }
         else
         {
            wb_table8_295_6L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell for wb_table8_295_6L2's output, writes the next header box and opens the
      /// cell for wb_table9_390_6L2.
      /// </summary>
      protected void wb_table8_295_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The header div placed in this cell takes its visibility from divDiv_box10_Visible,
            // not the fixed 1 used by every other header box in this file, so this whole header
            // can be hidden at runtime while the following nested table is still called.
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Div Control  */
            GxWebStd.gx_div_start( context, divDiv_box10_Internalname, divDiv_box10_Visible, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle10_Internalname, lblTxtsubtitle10_Caption, "", "", lblTxtsubtitle10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapisprop_Internalname, lblTxthtmllapisprop_Caption, "", "", lblTxthtmllapisprop_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'EDITARPROP\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            // The edit label names EDITARPROP and the save label names 'ATUALIZAR GUIA
            // PROPRIETARIO', so both pass 5.
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravarprop_Internalname, lblTxthtmlgravarprop_Caption, "", "", lblTxthtmlgravarprop_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA PROPRIETARIO\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            /* Check box */
            TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 387,'',false,'"+sGXsfl_538_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Bound to AV324isEditandoProprietario under control number 387, with Visible and
            // Enabled read from chkavIseditandoproprietario.
            GxWebStd.gx_checkbox_ctrl( context, chkavIseditandoproprietario_Internalname, StringUtil.BoolToStr( AV324isEditandoProprietario), "", "", chkavIseditandoproprietario.Visible, chkavIseditandoproprietario.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(387, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,387);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table9_390_6L2( true) ;
         }
         else
         {
            wb_table9_390_6L2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell for wb_table9_390_6L2's output, writes a header box without a checkbox and
      /// opens the cell for wb_table10_428_6L2.
      /// </summary>
      protected void wb_table9_390_6L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Div Control  */
            GxWebStd.gx_div_start( context, divDiv_box3_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle3_Internalname, lblTxtsubtitle3_Caption, "", "", lblTxtsubtitle3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            // As in the first box, the edit label calls a client function, e706l1_client, and
            // passes 7. The save label names 'ATUALIZAR GUIA TOTAL' and passes 5.
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapistotal_Internalname, lblTxthtmllapistotal_Caption, "", "", lblTxthtmllapistotal_Jsonclick, "'"+"'"+",false,"+"'"+"e706l1_client"+"'", "", "", 7, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravartotal_Internalname, lblTxthtmlgravartotal_Caption, "", "", lblTxthtmlgravartotal_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA TOTAL\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The last handoff in this file. Like the others, it passes wbgen through, so a false
            // value still reaches wb_table10_428_6L2.
            wb_table10_428_6L2( true) ;
         }
         else
         {
            wb_table10_428_6L2( false) ;
         }
         return  ;
      }

   }

}
