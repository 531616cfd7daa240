/*
 * Renders four filter panels of the pelnora130 web page as HTML tables, each made of checkboxes or
 * text boxes bound to AV filter fields of this partial class. Each wb_table method writes its
 * table through the shared context only when its wbgen flag is true, and then calls its matching
 * companion method ending in "e" with true. When the flag is false it writes nothing and calls
 * that same companion with false. Current field values are formatted into the markup, so the page
 * shows the existing filter state. All methods reuse the scratch fields sStyleString, TempTags,
 * ClassString and StyleString, and every focus handler embeds sGXsfl_826_idx.
 */
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using System.Web.Hosting;
using System.Drawing.Printing;
using System.Security.Permissions;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class pelnora130 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Writes a one-column table of six checkboxes, one per row, labelled Web Service, CBD,
      /// Digitación, Emisión Offline (PDE), Importado and Mobile. Each box is bound to its own AV
      /// field. The checked value written for a box is its row number, 1 to 6. Its client click
      /// handler receives that same number and 0, so the two must be kept equal whenever a value
      /// changes.
      /// </summary>
      protected void wb_table14_729_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", so this table's style becomes " width: 100%;".
            // The other three tables leave sStyleString empty.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // The internal name is passed for both name arguments, a pattern repeated in every
            // table here.
            GxWebStd.gx_table_start( context, tblTable10_Internalname, tblTable10_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The 732 in onfocus is repeated in this control's checkboxClick and onblur handlers,
            // and all three must match. Across the controls the number advances by 3 (732, 735 …
            // 747), starting 3 past the 729 in the method name. sGXsfl_826_idx is concatenated at
            // render time, so its current value ends up in the markup.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 732,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // StringUtil.Str with width 1 formats the field, which fits the single-digit values 0
            // to 6 used in this table. The checked value "1" and the 1 inside checkboxClick
            // describe the same value.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tipintwebservice_Internalname, StringUtil.Str( (decimal)(AV211filtro_TipIntWebService), 1, 0), "", "", 1, 1, "1", "Web Service", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(732, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,732);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // Only this row's cell gets a fixed 21px height, emitted through CSSHelper.Prettify.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 735,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Same pattern as the row above with value 2. ClassString and StyleString are
            // reassigned before each control, so nothing from the previous control leaks into this
            // one.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tipintcbd_Internalname, StringUtil.Str( (decimal)(AV219filtro_TipIntCBD), 1, 0), "", "", 1, 1, "2", "CBD", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(735, this, 2, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,735);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 738,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tipintdigitacao_Internalname, StringUtil.Str( (decimal)(AV214filtro_TipIntDigitacao), 1, 0), "", "", 1, 1, "3", "Digitación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(738, this, 3, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,738);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 741,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tipintemissaooffline_Internalname, StringUtil.Str( (decimal)(AV215filtro_TipIntEmissaoOffline), 1, 0), "", "", 1, 1, "4", "Emisión Offline (PDE)", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(741, this, 4, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,741);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 744,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tipintimportado_Internalname, StringUtil.Str( (decimal)(AV216filtro_TipIntImportado), 1, 0), "", "", 1, 1, "5", "Importado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(744, this, 5, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,744);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 747,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_tipintmobile_Internalname, StringUtil.Str( (decimal)(AV348filtro_TipIntMobile), 1, 0), "", "", 1, 1, "6", "Mobile", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(747, this, 6, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,747);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The tbody and table are closed before the companion call, so anything that method
            // writes comes after the finished table.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table14_729_EH2e( true) ;
         }
         else
         {
            // On the false path no markup is produced, but the companion is still called, so it
            // runs on both paths with the flag passed through unchanged.
            wb_table14_729_EH2e( false) ;
         }
      }

      /// <summary>
      /// Writes a six-checkbox status table labelled No Enviado (sin correo), No Enviado (con
      /// correo), Enviado, Acuse Recibido, CFE Confirmado and CFE Rechazado. In that display order
      /// the checked values are 7, 5, 1, 2, 3 and 4, so row order does not follow the numbering.
      /// Each field is formatted by Str with width 2, and each checked-value string is written with
      /// a leading space (" 7", " 5" …) to that width, while checkboxClick receives the bare
      /// number. Both forms must be kept in step if a value changes.
      /// </summary>
      protected void wb_table13_709_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // No width is set here, but sStyleString is still reset because it is a shared field
            // that the first table fills with a width.
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 712,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // This first checkbox is not wrapped in a <label> element, unlike the five rows below
            // it.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statusacusenaoenviadosememail_Internalname, StringUtil.Str( (decimal)(AV142filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0), "", "", 1, 1, " 7", "No Enviado (sin correo)", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(712, this, 7, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,712);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 715,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // The 715 used by onfocus, checkboxClick and onblur is 3 past the previous control's
            // 712, following the same step as every table.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statusacusenaoenviado_Internalname, StringUtil.Str( (decimal)(AV38filtro_StatusAcuseNaoEnviado), 2, 0), "", "", 1, 1, " 5", "No Enviado (con correo)", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(715, this, 5, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,715);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 718,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statusacuseenviado_Internalname, StringUtil.Str( (decimal)(AV37filtro_StatusAcuseEnviado), 2, 0), "", "", 1, 1, " 1", "Enviado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(718, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,718);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 721,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statusacuserecebidoporreceptor_Internalname, StringUtil.Str( (decimal)(AV39filtro_StatusAcuseRecebidoPorReceptor), 2, 0), "", "", 1, 1, " 2", "Acuse Recibido", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(721, this, 2, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,721);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 724,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statusacuseconfirmado_Internalname, StringUtil.Str( (decimal)(AV36filtro_StatusAcuseConfirmado), 2, 0), "", "", 1, 1, " 3", "CFE Confirmado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(724, this, 3, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,724);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 727,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statusacuserejeitado_Internalname, StringUtil.Str( (decimal)(AV40filtro_StatusAcuseRejeitado), 2, 0), "", "", 1, 1, " 4", "CFE Rechazado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(727, this, 4, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,727);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // On the true path the companion is called only after the closing table tag, as in the
            // other methods.
            wb_table13_709_EH2e( true) ;
         }
         else
         {
            wb_table13_709_EH2e( false) ;
         }
      }

      /// <summary>
      /// Writes the CFE status filter bound to the _MF fields, with three boolean checkboxes
      /// (Emitidos, Pendientes, Necesita interacción) and seven numeric ones. The numeric boxes
      /// carry paddingLeft20 and follow either Emitidos (values 2, 4, 5, 6) or Pendientes (values
      /// 9, 3, 1), so they render indented beneath those two. Necesita interacción stands
      /// unindented at the end.
      /// </summary>
      protected void wb_table12_677_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The table start takes the internal name for both name arguments and an empty style
            // string, like the other tables.
            GxWebStd.gx_table_start( context, tblTableestado_mf_Internalname, tblTableestado_mf_Internalname, "", "classref", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 680,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Boolean filters are rendered from StringUtil.BoolToStr with checked value "true",
            // and the click handler gets 'true' and 'false'. Their onblur omits the
            // gx.num.valid_integer call made by the numeric boxes. Nothing in this markup ties the
            // Emitidos box to the indented boxes beneath it.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statusemitidos_mf_Internalname, StringUtil.BoolToStr( AV297filtro_StatusEmitidos_MF), "", "", 1, 1, "true", "Emitidos", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(680, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,680);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 683,'',false,'"+sGXsfl_826_idx+"',0)\"";
            // paddingLeft20 is appended to the link class for each numeric status box to give the
            // indented look. The plain class comes back for the boolean boxes because ClassString
            // is reassigned per control.
            ClassString = "Hyperlink link_menu_2 paddingLeft20";
            StyleString = "";
            // Numeric status boxes use width-1 Str formatting, which holds each single-digit value
            // (1 to 9) checked in this table.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe2_mf_Internalname, StringUtil.Str( (decimal)(AV290filtro_StatusCFE2_MF), 1, 0), "", "", 1, 1, "2", "Firmado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(683, this, 2, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,683);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 686,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2 paddingLeft20";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe4_mf_Internalname, StringUtil.Str( (decimal)(AV292filtro_StatusCFE4_MF), 1, 0), "", "", 1, 1, "4", "Enviado DGI", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(686, this, 4, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,686);\"");
            // An empty <label></label> is written after the checkbox in some of these cells, but
            // not after Firmado or Importado.
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:22px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 689,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2 paddingLeft20";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe5_mf_Internalname, StringUtil.Str( (decimal)(AV293filtro_StatusCFE5_MF), 1, 0), "", "", 1, 1, "5", "Autorizado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(689, this, 5, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,689);\"");
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 692,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2 paddingLeft20";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe6_mf_Internalname, StringUtil.Str( (decimal)(AV294filtro_StatusCFE6_MF), 1, 0), "", "", 1, 1, "6", "Anulado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(692, this, 6, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,692);\"");
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 695,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Pendientes opens the second group. It is bound to its own boolean field, and nothing
            // in this markup links it to the indented boxes that follow.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuspendentes_mf_Internalname, StringUtil.BoolToStr( AV298filtro_StatusPendentes_MF), "", "", 1, 1, "true", "Pendientes", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(695, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,695);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 698,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2 paddingLeft20";
            StyleString = "";
            // En digitación uses value 9, the highest here, yet it is listed first in its group.
            // Layout follows display order, not value order.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe9_mf_Internalname, StringUtil.Str( (decimal)(AV296filtro_StatusCFE9_MF), 1, 0), "", "", 1, 1, "9", "En digitación", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(698, this, 9, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,698);\"");
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 701,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2 paddingLeft20";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe3_mf_Internalname, StringUtil.Str( (decimal)(AV291filtro_StatusCFE3_MF), 1, 0), "", "", 1, 1, "3", "Rechazado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(701, this, 3, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,701);\"");
            context.WriteHtmlText( "<label></label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 704,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2 paddingLeft20";
            StyleString = "";
            // Importado (value 1) comes last even though its value is the lowest of the numeric
            // boxes.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_statuscfe1_mf_Internalname, StringUtil.Str( (decimal)(AV289filtro_StatusCFE1_MF), 1, 0), "", "", 1, 1, "1", "Importado", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(704, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,704);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<label>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 707,'',false,'"+sGXsfl_826_idx+"',0)\"";
            ClassString = "Hyperlink link_menu_2";
            StyleString = "";
            // Necesita interacción has no padding class, so it lines up with Emitidos and
            // Pendientes rather than with the indented numeric boxes.
            GxWebStd.gx_checkbox_ctrl( context, chkavFiltro_necessitainteracao_mf_Internalname, StringUtil.BoolToStr( AV288Filtro_NecessitaInteracao_MF), "", "", 1, 1, "true", "Necesita interacción", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(707, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,707);\"");
            context.WriteHtmlText( "</label>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table12_677_EH2e( true) ;
         }
         else
         {
            wb_table12_677_EH2e( false) ;
         }
      }

      /// <summary>
      /// Writes the number filters bound to the _MF fields: a series box, start and end number
      /// boxes, a caption, and a reference-number box. Each edit receives its field twice, once as
      /// a raw string and once through a display picture, followed by its client-side handlers.
      /// </summary>
      protected void wb_table11_660_EH2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablenumerosfiltros2_Internalname, tblTablenumerosfiltros2_Internalname, "", "classref", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:27px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 663,'',false,'"+sGXsfl_826_idx+"',0)\"";
            // The series value is shown through the "@!" picture. Its onchange and onblur handlers
            // uppercase the value in the browser before the standard event runs, so what is posted
            // back is uppercase. The 2 after "row" sits where the numeric boxes pass their digit
            // counts 7 and 18.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfeserie_mf_Internalname, AV287filtro_CFESerie_MF, StringUtil.RTrim( context.localUtil.Format( AV287filtro_CFESerie_MF, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" "+"onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,663);\"", "'"+""+"'"+",false,"+"''", "", "", "", "Serie", edtavFiltro_cfeserie_mf_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 7, "em", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 666,'',false,'"+sGXsfl_826_idx+"',0)\"";
            // The start number is passed raw via NToC(value, 7, 0) and for display via the ZZZZZZ9
            // picture, both left-trimmed. With Z positions blank when zero and the final 9 always
            // shown, 0 displays as "0" and 1234 as "1234". The 7 in NToC, the seven-character
            // picture and the 7 after "row" agree, so widening the field means changing all three.
            // Input is restricted by inputmode and pattern [0-9]* and checked by
            // gx.num.valid_integer on change and blur.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfenumeroinicial_mf_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV285filtro_CFENumeroInicial_MF), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV285filtro_CFENumeroInicial_MF), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,666);\"", "'"+""+"'"+",false,"+"''", "", "", "", "Inicial", edtavFiltro_cfenumeroinicial_mf_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 7, "em", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "start", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 669,'',false,'"+sGXsfl_826_idx+"',0)\"";
            // The end number repeats the start box's layout. Nothing here compares the two values,
            // so a start greater than the end is rendered exactly as entered.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfenumerofim_mf_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV284filtro_CFENumeroFim_MF), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV284filtro_CFENumeroFim_MF), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,669);\"", "'"+""+"'"+",false,"+"''", "", "", "", "Final", edtavFiltro_cfenumerofim_mf_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 7, "em", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "start", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:40px")+"\">") ;
            // A plain label, not an input, captions the reference-number box in the next row. Its
            // cell is top-aligned with a 40px height.
            GxWebStd.gx_label_ctrl( context, lblTbnroidcfe_Internalname, "Nro de Referencia del CFE", "", "", lblTbnroidcfe_Jsonclick, "'"+""+"'"+",false,"+"''", "", "chamada_pag_4", 0, "", 1, 1, 0, 0, "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 675,'',false,'"+sGXsfl_826_idx+"',0)\"";
            // The reference number is 18 digits wide: NToC width 18, a picture of seventeen Z
            // characters and a final 9, and 18 after "row". A value of 123 is shown as "123" after
            // the left trim.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfenumreferencia_mf_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV286filtro_CFENumReferencia_MF), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV286filtro_CFENumReferencia_MF), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" "+"onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,675);\"", "'"+""+"'"+",false,"+"''", "", "", "", "Numero", edtavFiltro_cfenumreferencia_mf_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 7, "em", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "start", false, "", "HLP_PELNORA130.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // As in the other three methods, the companion is called after the table is closed on
            // the true path, and alone on the false path.
            wb_table11_660_EH2e( true) ;
         }
         else
         {
            wb_table11_660_EH2e( false) ;
         }
      }

   }

}
