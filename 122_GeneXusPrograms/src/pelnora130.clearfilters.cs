/*
 * Resets the page's filter area to its starting markup. It does this by rebuilding the HTML
 * captions of seven consecutive label controls that together make up a breadcrumb-style bar of
 * dropdown headings. It then points every filter chip's delete icon at a named client event. The
 * routine shares its state with the rest of the partial page class through fields: each caption
 * variable, the returnInSub flag and the reusable icon templates. Steps run in a fixed order:
 * clear, rebuild, set the delete icons, call S192, and only then write the two "Adicionales"
 * captions, which S192 can prevent by setting returnInSub.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Metadata;
using System.Web.UI;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds every caption from scratch rather than editing the existing markup, so calling it
      /// twice leaves the same result as calling it once. The returnInSub flag is cleared on entry
      /// so that a value left over from an earlier routine cannot end this one early.
      /// </summary>
      protected void S132( )
      {
         /* 'LIMPAFILTROS' Routine */
         returnInSub = false;
         // Chevron icon markup reused as a suffix on each menu heading (Tipo, Numero, Fecha,
         // Estado and Más Filtros), so changing the icon here changes all five headings at once.
         AV124IconeChevronDownHtml = "<i class=\"ico ico-arrow-chevron-down\"></i>";
         // All seven captions are emptied before any markup is added, because the lines below only
         // append. Without this reset, a second run would add a second copy of the bar after the
         // first.
         lblTxthtml_Caption = "";
         // Every caption change in this routine is followed by AssignProp with the control's
         // internal name and the whole current caption. The earlier calls for a label therefore
         // carry partial markup, and only the last call for each label carries its finished
         // string.
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         lblTxthtml2_Caption = "";
         AssignProp("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption, true);
         lblTxthtml3_Caption = "";
         AssignProp("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption, true);
         lblTxthtml4_Caption = "";
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         lblTxthtml5_Caption = "";
         AssignProp("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption, true);
         lblTxthtml6_Caption = "";
         AssignProp("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption, true);
         lblTxthtml7_Caption = "";
         AssignProp("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption, true);
         // The bar's tags are split across labels: a tag opened in one caption is often closed in
         // the next. The markup only balances when the captions are joined in the order
         // lblTxthtml, lblTxthtml2 and so on up to lblTxthtml7. This first caption opens the
         // bread, bread_meio, check_box_emitir and first menu_data divs; bread_esq is opened and
         // closed at once.
         lblTxthtml_Caption = lblTxthtml_Caption + "<div class=\"bread bread_2\">";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         lblTxthtml_Caption = lblTxthtml_Caption + "<div class=\"bread_esq\"></div>";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         lblTxthtml_Caption = lblTxthtml_Caption + "<div class=\"bread_meio\">";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         lblTxthtml_Caption = lblTxthtml_Caption + "<div class=\"check_box_emitir\">";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         lblTxthtml_Caption = lblTxthtml_Caption + "\t<div class=\"menu_data\">";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         lblTxthtml_Caption = lblTxthtml_Caption + "\t\t<ul>";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // The Tipo item ends with an open submenu list of class menu_filtro_tpcomprovante, and
         // the caption stops there. Anything placed between this label and lblTxthtml2 falls
         // inside that list.
         lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\t<li> Tipo" + AV124IconeChevronDownHtml;
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         lblTxthtml_Caption = lblTxthtml_Caption + "\t\t\t\t<ul class=\"menu_filtro_tpcomprovante\">";
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // lblTxthtml2 first closes the Tipo submenu list, its item, its outer list and the first
         // menu_data div, in that order.
         lblTxthtml2_Caption = lblTxthtml2_Caption + "\t\t\t\t</ul>";
         AssignProp("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption, true);
         lblTxthtml2_Caption = lblTxthtml2_Caption + "\t\t\t</li>";
         AssignProp("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption, true);
         lblTxthtml2_Caption = lblTxthtml2_Caption + "\t\t</ul>";
         AssignProp("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption, true);
         lblTxthtml2_Caption = lblTxthtml2_Caption + "\t</div>";
         AssignProp("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption, true);
         lblTxthtml2_Caption = lblTxthtml2_Caption + "\t<div class=\"menu_data\" style=\"padding-top: 0px; \">";
         AssignProp("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption, true);
         // The Numero heading carries an inline left padding and leaves a nested list open.
         // lblTxthtml3 closes that list with a single combined string.
         lblTxthtml2_Caption = lblTxthtml2_Caption + "\t\t<ul><li style=\"padding-left: 5px;\">Numero" + AV124IconeChevronDownHtml + "<ul>";
         AssignProp("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption, true);
         // lblTxthtml3 closes the Numero list, item and outer list, then closes two divs: the
         // second menu_data and the check_box_emitir div opened in lblTxthtml. The Fecha, Estado
         // and Más Filtros menus therefore sit outside check_box_emitir but still inside
         // bread_meio.
         lblTxthtml3_Caption = lblTxthtml3_Caption + "\t\t</ul></li></ul>";
         AssignProp("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption, true);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "\t</div>";
         AssignProp("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption, true);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "\t</div>";
         AssignProp("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption, true);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "\t<div class=\"menu_data\">";
         AssignProp("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption, true);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "\t\t<ul>";
         AssignProp("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption, true);
         // The Fecha menu follows the same open pattern as Tipo: a menu_data div, a list and an
         // item whose submenu list is left open for lblTxthtml4 to close.
         lblTxthtml3_Caption = lblTxthtml3_Caption + "\t\t\t<li> Fecha" + AV124IconeChevronDownHtml;
         AssignProp("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption, true);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "\t\t\t\t<ul>";
         AssignProp("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption, true);
         // lblTxthtml4 closes the Fecha submenu, item, list and div.
         lblTxthtml4_Caption = lblTxthtml4_Caption + "\t\t\t\t</ul>";
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "\t\t\t</li>";
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "\t\t</ul>";
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "\t</div>";
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "\t<div class=\"menu_data\">";
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "\t\t<ul>";
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         // The Estado heading leaves its submenu list open, and lblTxthtml5 closes it, mirroring
         // the Fecha handling.
         lblTxthtml4_Caption = lblTxthtml4_Caption + "\t\t\t<li> Estado" + AV124IconeChevronDownHtml;
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "\t\t\t\t<ul>";
         AssignProp("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption, true);
         // lblTxthtml5 closes the Estado submenu, item, list and div before starting the last
         // menu.
         lblTxthtml5_Caption = lblTxthtml5_Caption + "\t\t\t\t</ul>";
         AssignProp("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption, true);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "\t\t\t</li>";
         AssignProp("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption, true);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "\t\t</ul>";
         AssignProp("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption, true);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "\t</div>";
         AssignProp("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption, true);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "\t<div class=\"menu_data\">";
         AssignProp("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption, true);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "\t\t<ul>";
         AssignProp("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption, true);
         // The Más Filtros item carries the id btMaisFiltros and, unlike the other headings, opens
         // no submenu list. It stays open only until lblTxthtml6 closes the item.
         lblTxthtml5_Caption = lblTxthtml5_Caption + "\t\t\t<li id=\"btMaisFiltros\"> Más Filtros" + AV124IconeChevronDownHtml;
         AssignProp("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption, true);
         // lblTxthtml6 closes the Más Filtros item, its list and its menu_data div.
         lblTxthtml6_Caption = lblTxthtml6_Caption + "\t\t\t</li>";
         AssignProp("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption, true);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "\t\t</ul>";
         AssignProp("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption, true);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "\t</div>";
         AssignProp("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption, true);
         // The first closing div in lblTxthtml7 ends bread_meio. After it comes the empty
         // bread_dir div, and the final closing div ends the outer bread div opened at the start
         // of lblTxthtml.
         lblTxthtml7_Caption = lblTxthtml7_Caption + "</div>";
         AssignProp("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption, true);
         lblTxthtml7_Caption = lblTxthtml7_Caption + "<div class=\"bread_dir\"></div>";
         AssignProp("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption, true);
         lblTxthtml7_Caption = lblTxthtml7_Caption + "</div>";
         AssignProp("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption, true);
         // Template for a chip's delete icon. The literal @event_name is swapped for an event name
         // on each line below. In the C# string, \\' becomes \' inside the single-quoted
         // JavaScript argument. With LIMPAFILTROS, for example, the argument passed to
         // gx.evt.execEvt reads E'LIMPAFILTROS'. including the trailing dot.
         AV10CaixaFiltroDelHTML = "<i class=\"ico ico-x-circle icon-link-sm\" title=\"Excluir\" onclick=\"javascript:gx.evt.execEvt('',false,'E\\'@event_name\\'.',this);\"\"></i>";
         // The four period chips (fildiacursox, filsemanax, filsemana2x and fil30diasx) all
         // receive the same event name, LIMPA FILTRO SEMANAS, so a click on any of them raises one
         // shared event. Event names may contain spaces and are inserted exactly as written.
         lblFildiacursox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "LIMPA FILTRO SEMANAS");
         AssignProp("", false, lblFildiacursox_Internalname, "Caption", lblFildiacursox_Caption, true);
         lblFilsemanax_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "LIMPA FILTRO SEMANAS");
         AssignProp("", false, lblFilsemanax_Internalname, "Caption", lblFilsemanax_Caption, true);
         lblFilsemana2x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "LIMPA FILTRO SEMANAS");
         AssignProp("", false, lblFilsemana2x_Internalname, "Caption", lblFilsemana2x_Caption, true);
         lblFil30diasx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "LIMPA FILTRO SEMANAS");
         AssignProp("", false, lblFil30diasx_Internalname, "Caption", lblFil30diasx_Caption, true);
         // The start-date and end-date chips each get their own event, so either bound of the date
         // range can be removed without touching the other.
         lblFildatainix_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "REMOVE FILTRO DATA INICIAL");
         AssignProp("", false, lblFildatainix_Internalname, "Caption", lblFildatainix_Caption, true);
         lblFildatafimx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "REMOVE FILTRO DATA FINAL");
         AssignProp("", false, lblFildatafimx_Internalname, "Caption", lblFildatafimx_Caption, true);
         // A single chip with its own event name.
         lblFilpdex_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTROPDE");
         AssignProp("", false, lblFilpdex_Internalname, "Caption", lblFilpdex_Caption, true);
         // The status chips use the short names X1 to X6 and X9, and no other status chip is set
         // in this routine. A handler has to match these exact strings.
         lblFilstatus1x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "X1");
         AssignProp("", false, lblFilstatus1x_Internalname, "Caption", lblFilstatus1x_Caption, true);
         lblFilstatus2x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "X2");
         AssignProp("", false, lblFilstatus2x_Internalname, "Caption", lblFilstatus2x_Caption, true);
         lblFilstatus3x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "X3");
         AssignProp("", false, lblFilstatus3x_Internalname, "Caption", lblFilstatus3x_Caption, true);
         lblFilstatus4x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "X4");
         AssignProp("", false, lblFilstatus4x_Internalname, "Caption", lblFilstatus4x_Caption, true);
         lblFilstatus5x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "X5");
         AssignProp("", false, lblFilstatus5x_Internalname, "Caption", lblFilstatus5x_Caption, true);
         lblFilstatus6x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "X6");
         AssignProp("", false, lblFilstatus6x_Internalname, "Caption", lblFilstatus6x_Caption, true);
         lblFilstatus9x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "X9");
         AssignProp("", false, lblFilstatus9x_Internalname, "Caption", lblFilstatus9x_Caption, true);
         lblFilinteracaox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "X_INTERACAO");
         AssignProp("", false, lblFilinteracaox_Internalname, "Caption", lblFilinteracaox_Caption, true);
         // The acuse status chips follow a similar scheme. The first is XSTAC with no digit, and
         // the rest run from XSTAC2 to XSTAC6.
         lblFilstatusacusex_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XSTAC");
         AssignProp("", false, lblFilstatusacusex_Internalname, "Caption", lblFilstatusacusex_Caption, true);
         lblFilstatusacuse2x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XSTAC2");
         AssignProp("", false, lblFilstatusacuse2x_Internalname, "Caption", lblFilstatusacuse2x_Caption, true);
         lblFilstatusacuse3x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XSTAC3");
         AssignProp("", false, lblFilstatusacuse3x_Internalname, "Caption", lblFilstatusacuse3x_Caption, true);
         lblFilstatusacuse4x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XSTAC4");
         AssignProp("", false, lblFilstatusacuse4x_Internalname, "Caption", lblFilstatusacuse4x_Caption, true);
         lblFilstatusacuse5x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XSTAC5");
         AssignProp("", false, lblFilstatusacuse5x_Internalname, "Caption", lblFilstatusacuse5x_Caption, true);
         lblFilstatusacuse6x_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XSTAC6");
         AssignProp("", false, lblFilstatusacuse6x_Internalname, "Caption", lblFilstatusacuse6x_Caption, true);
         // The number-range, business-name, document-number and series chips each map to a
         // separate EXCLUIFILTRO event.
         lblFilnroinix_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTRONROINI");
         AssignProp("", false, lblFilnroinix_Internalname, "Caption", lblFilnroinix_Caption, true);
         lblFilnrofimx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTRONROFIM");
         AssignProp("", false, lblFilnrofimx_Internalname, "Caption", lblFilnrofimx_Caption, true);
         lblFilrazsocialx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTRORAZSOCIAL");
         AssignProp("", false, lblFilrazsocialx_Internalname, "Caption", lblFilrazsocialx_Caption, true);
         lblFilnrodocumentox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTRONRODOCUMENTO");
         AssignProp("", false, lblFilnrodocumentox_Internalname, "Caption", lblFilnrodocumentox_Caption, true);
         lblFilseriex_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTROSERIE");
         AssignProp("", false, lblFilseriex_Internalname, "Caption", lblFilseriex_Caption, true);
         lblFiltpeticketx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO ETICKET");
         AssignProp("", false, lblFiltpeticketx_Internalname, "Caption", lblFiltpeticketx_Caption, true);
         lblFiltpefacturax_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO EFACTURA");
         AssignProp("", false, lblFiltpefacturax_Internalname, "Caption", lblFiltpefacturax_Caption, true);
         lblFiltperemitox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO EREMITO");
         AssignProp("", false, lblFiltperemitox_Internalname, "Caption", lblFiltperemitox_Caption, true);
         lblFiltperesguardox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO ERESGUARDO");
         AssignProp("", false, lblFiltperesguardox_Internalname, "Caption", lblFiltperesguardox_Caption, true);
         lblFiltpeboletax_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO EBOLETA");
         AssignProp("", false, lblFiltpeboletax_Internalname, "Caption", lblFiltpeboletax_Caption, true);
         lblFiltpnormalx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NORMAL");
         AssignProp("", false, lblFiltpnormalx_Internalname, "Caption", lblFiltpnormalx_Caption, true);
         lblFiltpcontingenciax_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO CONTINGENCIA");
         AssignProp("", false, lblFiltpcontingenciax_Internalname, "Caption", lblFiltpcontingenciax_Caption, true);
         lblFiltpnotacreditox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NOTACREDITO");
         AssignProp("", false, lblFiltpnotacreditox_Internalname, "Caption", lblFiltpnotacreditox_Caption, true);
         lblFiltpnotacreditocontgx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NOTACREDITOCONTG");
         AssignProp("", false, lblFiltpnotacreditocontgx_Internalname, "Caption", lblFiltpnotacreditocontgx_Caption, true);
         lblFiltpnotacreditoexpox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NOTACREDITOEXPO");
         AssignProp("", false, lblFiltpnotacreditoexpox_Internalname, "Caption", lblFiltpnotacreditoexpox_Caption, true);
         lblFiltpnotacreditocuentaajenax_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NOTACREDITOCUENTAJENA");
         AssignProp("", false, lblFiltpnotacreditocuentaajenax_Internalname, "Caption", lblFiltpnotacreditocuentaajenax_Caption, true);
         lblFiltpnotadebitox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NOTADEBITO");
         AssignProp("", false, lblFiltpnotadebitox_Internalname, "Caption", lblFiltpnotadebitox_Caption, true);
         lblFiltpnotadebitocontgx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NOTADEBITOCONTG");
         AssignProp("", false, lblFiltpnotadebitocontgx_Internalname, "Caption", lblFiltpnotadebitocontgx_Caption, true);
         lblFiltpnotadebitoexporx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NOTADEBITOEXPO");
         AssignProp("", false, lblFiltpnotadebitoexporx_Internalname, "Caption", lblFiltpnotadebitoexporx_Caption, true);
         lblFiltpnotadebitocuentaajex_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO NOTADEBITOCUENTAJENA");
         AssignProp("", false, lblFiltpnotadebitocuentaajex_Internalname, "Caption", lblFiltpnotadebitocuentaajex_Caption, true);
         lblFiltpexportacionx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO EXPORTACION");
         AssignProp("", false, lblFiltpexportacionx_Internalname, "Caption", lblFiltpexportacionx_Caption, true);
         lblFiltpcuentaajenax_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "XFILTRO CUENTAAJENA");
         AssignProp("", false, lblFiltpcuentaajenax_Internalname, "Caption", lblFiltpcuentaajenax_Caption, true);
         // The amount range, currency and reference-number chips each map to their own
         // EXCLUIFILTRO event.
         lblFilmntinix_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTROMNTINI");
         AssignProp("", false, lblFilmntinix_Internalname, "Caption", lblFilmntinix_Caption, true);
         lblFilmntfimx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTROMNTFIN");
         AssignProp("", false, lblFilmntfimx_Internalname, "Caption", lblFilmntfimx_Caption, true);
         lblFilmoedax_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTROMOEDA");
         AssignProp("", false, lblFilmoedax_Internalname, "Caption", lblFilmoedax_Caption, true);
         lblFilnumreferenciax_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTRONUMREF");
         AssignProp("", false, lblFilnumreferenciax_Internalname, "Caption", lblFilnumreferenciax_Caption, true);
         // The emission-type chips use the prefix EXCLUIR rather than EXCLUI, and the event name
         // has to match it exactly.
         lblFilemiwsx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIRFILTROTIPEMIWS");
         AssignProp("", false, lblFilemiwsx_Internalname, "Caption", lblFilemiwsx_Caption, true);
         lblFilemicbdx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIRFILTROTIPEMICBD");
         AssignProp("", false, lblFilemicbdx_Internalname, "Caption", lblFilemicbdx_Caption, true);
         lblFilemidigitacaox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIRFILTROTIPEMIDIGITACAO");
         AssignProp("", false, lblFilemidigitacaox_Internalname, "Caption", lblFilemidigitacaox_Caption, true);
         lblFilemiofflinex_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIRFILTROTIPEMIOFFLINE");
         AssignProp("", false, lblFilemiofflinex_Internalname, "Caption", lblFilemiofflinex_Caption, true);
         lblFilemiimportadox_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIRFILTROTIPEMIIMPORTADO");
         AssignProp("", false, lblFilemiimportadox_Internalname, "Caption", lblFilemiimportadox_Caption, true);
         lblFilemimobilex_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIRFILTROTIPEMIMOBILE");
         AssignProp("", false, lblFilemimobilex_Internalname, "Caption", lblFilemimobilex_Caption, true);
         // The recent-documents, third-party-payment and receipt chips close the list of
         // individual chips.
         lblFildocrecentesx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTRODOCRECENTES");
         AssignProp("", false, lblFildocrecentesx_Internalname, "Caption", lblFildocrecentesx_Caption, true);
         lblFilpagotercx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTROCUENTATERCE");
         AssignProp("", false, lblFilpagotercx_Internalname, "Caption", lblFilpagotercx_Caption, true);
         lblFilrecelecx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "EXCLUIFILTROCOBRANZAPROPRIA");
         AssignProp("", false, lblFilrecelecx_Internalname, "Caption", lblFilrecelecx_Caption, true);
         // The clear-all control uses the event LIMPAFILTROS, the same text as this routine's
         // label comment.
         lblCtrllimpafiltrosx_Caption = StringUtil.StringReplace( AV10CaixaFiltroDelHTML, "@event_name", "LIMPAFILTROS");
         AssignProp("", false, lblCtrllimpafiltrosx_Internalname, "Caption", lblCtrllimpafiltrosx_Caption, true);
         // S192 runs only after every chip's delete icon has been set. If it sets returnInSub to
         // true, this routine stops here, and lblMasfilhtml and lblMasfilhtml2 keep whatever
         // captions they held before.
         S192 ();
         if ( returnInSub )
         {
            // The flag is set again so that it stays true for whatever called this routine, which
            // lets that caller stop early in turn.
            returnInSub = true;
            if (true) return;
         }
         // The "Adicionales" captions are assigned here rather than appended, so they need no
         // clearing at the top of the routine. Their first value replaces any earlier markup.
         lblMasfilhtml_Caption = "\t<div class=\"menu_data\">";
         AssignProp("", false, lblMasfilhtml_Internalname, "Caption", lblMasfilhtml_Caption, true);
         lblMasfilhtml_Caption = lblMasfilhtml_Caption + "\t\t<ul>";
         AssignProp("", false, lblMasfilhtml_Internalname, "Caption", lblMasfilhtml_Caption, true);
         // The filAdic item links to the client function mostraEscondeFilAdic() and leaves a
         // nested list open. That list, its item, its list and its menu_data div are closed in
         // lblMasfilhtml2, so these two labels have to stay adjacent and in this order.
         lblMasfilhtml_Caption = lblMasfilhtml_Caption + "\t\t\t<li id=\"filAdic\"><a href=\"javascript:mostraEscondeFilAdic()\">Adicionales<a>";
         AssignProp("", false, lblMasfilhtml_Internalname, "Caption", lblMasfilhtml_Caption, true);
         lblMasfilhtml_Caption = lblMasfilhtml_Caption + "\t\t\t\t<ul>";
         AssignProp("", false, lblMasfilhtml_Internalname, "Caption", lblMasfilhtml_Caption, true);
         // lblMasfilhtml2 is likewise assigned on its first line and then appended, closing every
         // tag that lblMasfilhtml opened.
         lblMasfilhtml2_Caption = "\t\t\t\t</ul>";
         AssignProp("", false, lblMasfilhtml2_Internalname, "Caption", lblMasfilhtml2_Caption, true);
         lblMasfilhtml2_Caption = lblMasfilhtml2_Caption + "\t\t\t</li>";
         AssignProp("", false, lblMasfilhtml2_Internalname, "Caption", lblMasfilhtml2_Caption, true);
         lblMasfilhtml2_Caption = lblMasfilhtml2_Caption + "\t\t</ul>";
         AssignProp("", false, lblMasfilhtml2_Internalname, "Caption", lblMasfilhtml2_Caption, true);
         lblMasfilhtml2_Caption = lblMasfilhtml2_Caption + "\t</div>";
         AssignProp("", false, lblMasfilhtml2_Internalname, "Caption", lblMasfilhtml2_Caption, true);
      }

   }

}
