/*
 * Builds the HTML for a filter bar and writes the current filter values into label captions,
 * pushing each change to the browser through the AJAX response. S122 clears seven label captions
 * and rebuilds them as one nested block of header menus (Tipo, Numero, Fecha, Estado, Monto Total,
 * PDE). It then gives a row of filter labels the same remove-icon markup and calls S142. S142
 * turns the filter fields (dates, number range, name, document, series, type, PDE, amounts,
 * currency, reference) into display text, and may hand off to S172 or S182. All state lives in
 * fields of the partial class, and the returnInSub flag lets a sub stop its callers early.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class fenmero : GXDataArea, IRequiresSessionState
   {

      /// <summary>
      /// Rebuilds the header menu markup and the remove icons, then refreshes the filter text
      /// through S142. Each caption is cleared before anything is appended, so calling this more
      /// than once produces the same markup instead of piling copies onto the old captions.
      /// </summary>
      protected void S122( )
      {
         // Chevron icon markup, appended after each menu heading further down. It is assigned
         // before any caption that uses it, so every heading gets the icon.
         AV154IconeChevronDownHtml = "<i class=\"ico ico-arrow-chevron-down\"></i>";
         // ajax_rsp_assign_attri sends the new value of this variable to the client under its
         // name. Every other assignment in these methods is paired with a call like this, so
         // client and server keep the same value.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV154IconeChevronDownHtml", AV154IconeChevronDownHtml);
         // All seven captions start empty so the appends below build from a blank base. Without
         // these resets the += chain would add a second copy of the menu after the first on every
         // call.
         lblTxthtml_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         lblTxthtml2_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption);
         lblTxthtml3_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption);
         lblTxthtml4_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         lblTxthtml5_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         lblTxthtml6_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         lblTxthtml7_Caption = "";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption);
         // The markup is split across seven labels, and tags opened in one caption are closed in
         // the next. Here lblTxthtml opens the bread, bread_meio, check_box_emitir and menu_data
         // divs and ends inside an open ul. The block only becomes balanced HTML when all seven
         // captions are rendered in order.
         lblTxthtml_Caption = lblTxthtml_Caption + "<div class=\"bread bread_2\">";
         // Each append sends the whole caption built so far, so the value the client ends with is
         // the one sent after the last append to that label.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         // bread_esq is opened and closed at once, so it is an empty element. The matching
         // bread_dir is added near the end in lblTxthtml7.
         lblTxthtml_Caption = lblTxthtml_Caption + "<div class=\"bread_esq\"></div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         lblTxthtml_Caption = lblTxthtml_Caption + "<div class=\"bread_meio\">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         lblTxthtml_Caption = lblTxthtml_Caption + "<div class=\"check_box_emitir\">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         // The menu_data div opens inside check_box_emitir. It holds the Tipo menu, whose inner
         // list is left open for lblTxthtml2 to close.
         lblTxthtml_Caption = lblTxthtml_Caption + "	<div class=\"menu_data\">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         lblTxthtml_Caption = lblTxthtml_Caption + "		<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         lblTxthtml_Caption = lblTxthtml_Caption + "			<li> Tipo"+AV154IconeChevronDownHtml;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         // This ul is left open at the end of lblTxthtml. The first append to lblTxthtml2 closes
         // it.
         lblTxthtml_Caption = lblTxthtml_Caption + "				<ul class=\"menu_filtro_tpcomprovante\">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption);
         // lblTxthtml2 starts by closing the list, item, outer list and menu_data div that
         // lblTxthtml left open.
         lblTxthtml2_Caption = lblTxthtml2_Caption + "				</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption);
         lblTxthtml2_Caption = lblTxthtml2_Caption + "			</li>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption);
         lblTxthtml2_Caption = lblTxthtml2_Caption + "		</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption);
         lblTxthtml2_Caption = lblTxthtml2_Caption + "	</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption);
         // The Numero menu is also inside check_box_emitir. The only difference from the other
         // menu_data divs is the inline padding-top of 0.
         lblTxthtml2_Caption = lblTxthtml2_Caption + "	<div class=\"menu_data\" style=\"padding-top: 0px; \">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption);
         // The list, item and inner ul are all opened on one line and left open. lblTxthtml3
         // closes them on its first line.
         lblTxthtml2_Caption = lblTxthtml2_Caption + "		<ul><li style=\"padding-left: 5px;\">Numero"+AV154IconeChevronDownHtml+"<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml2_Internalname, "Caption", lblTxthtml2_Caption);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "		</ul></li></ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption);
         // The first </div> closes the Numero menu_data. The second closes check_box_emitir from
         // the first caption, so only Tipo and Numero sit inside that div. Fecha and the later
         // menus sit directly under bread_meio.
         lblTxthtml3_Caption = lblTxthtml3_Caption + "	</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "	</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption);
         // Fecha menu. It follows the same pattern as the rest: a menu_data div, a ul, and an item
         // with the chevron, whose inner ul is closed by the next caption.
         lblTxthtml3_Caption = lblTxthtml3_Caption + "	<div class=\"menu_data\">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "		<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "			<li> Fecha"+AV154IconeChevronDownHtml;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption);
         lblTxthtml3_Caption = lblTxthtml3_Caption + "				<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml3_Internalname, "Caption", lblTxthtml3_Caption);
         // lblTxthtml4 closes the Fecha menu, then opens the Estado menu. Its inner list is left
         // open for lblTxthtml5.
         lblTxthtml4_Caption = lblTxthtml4_Caption + "				</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "			</li>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "		</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "	</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "	<div class=\"menu_data\">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "		<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "			<li> Estado"+AV154IconeChevronDownHtml;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         lblTxthtml4_Caption = lblTxthtml4_Caption + "				<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml4_Internalname, "Caption", lblTxthtml4_Caption);
         // lblTxthtml5 closes Estado and opens Monto Total, whose inner ul is left open for
         // lblTxthtml6.
         lblTxthtml5_Caption = lblTxthtml5_Caption + "				</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "			</li>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "		</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "	</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "	<div class=\"menu_data\">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "		<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "			<li> Monto Total"+AV154IconeChevronDownHtml;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         lblTxthtml5_Caption = lblTxthtml5_Caption + "				<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml5_Internalname, "Caption", lblTxthtml5_Caption);
         // lblTxthtml6 closes Monto Total and opens the PDE menu, whose inner ul is left open for
         // the last caption.
         lblTxthtml6_Caption = lblTxthtml6_Caption + "				</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "			</li>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "		</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "	</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "	<div class=\"menu_data\">";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "		<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "			<li> PDE"+AV154IconeChevronDownHtml;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         lblTxthtml6_Caption = lblTxthtml6_Caption + "				<ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml6_Internalname, "Caption", lblTxthtml6_Caption);
         // lblTxthtml7 closes the PDE menu and its menu_data div.
         lblTxthtml7_Caption = lblTxthtml7_Caption + "				</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption);
         lblTxthtml7_Caption = lblTxthtml7_Caption + "			</li>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption);
         lblTxthtml7_Caption = lblTxthtml7_Caption + "		</ul>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption);
         lblTxthtml7_Caption = lblTxthtml7_Caption + "	</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption);
         // This closes bread_meio, opened in the first caption. After bread_dir, the last </div>
         // closes the outer bread div, which balances the whole block.
         lblTxthtml7_Caption = lblTxthtml7_Caption + "</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption);
         lblTxthtml7_Caption = lblTxthtml7_Caption + "<div class=\"bread_dir\"></div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption);
         lblTxthtml7_Caption = lblTxthtml7_Caption + "</div>";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtml7_Internalname, "Caption", lblTxthtml7_Caption);
         // Circled-x icon markup, stored in a client-visible variable and then copied into every
         // filter label below.
         AV55CaixaFiltroDelHTML = "<i class=\"ico ico-x-circle icon-link-sm icon-sm\"></i>";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55CaixaFiltroDelHTML", AV55CaixaFiltroDelHTML);
         // Each of these labels gets the same icon markup, set one by one with a matching client
         // update. Adding another filter label of this kind means adding both the assignment and
         // its assign_prop call.
         lblFildiacursox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFildiacursox_Internalname, "Caption", lblFildiacursox_Caption);
         lblFilsemanax_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilsemanax_Internalname, "Caption", lblFilsemanax_Caption);
         lblFilsemana2x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilsemana2x_Internalname, "Caption", lblFilsemana2x_Caption);
         lblFilsemana3x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilsemana3x_Internalname, "Caption", lblFilsemana3x_Caption);
         lblFildatainix_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFildatainix_Internalname, "Caption", lblFildatainix_Caption);
         lblFildatafimx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFildatafimx_Internalname, "Caption", lblFildatafimx_Caption);
         lblFilpdex_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilpdex_Internalname, "Caption", lblFilpdex_Caption);
         lblFilstatus1x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatus1x_Internalname, "Caption", lblFilstatus1x_Caption);
         lblFilstatus2x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatus2x_Internalname, "Caption", lblFilstatus2x_Caption);
         lblFilstatus3x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatus3x_Internalname, "Caption", lblFilstatus3x_Caption);
         lblFilstatus4x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatus4x_Internalname, "Caption", lblFilstatus4x_Caption);
         lblFilstatus5x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatus5x_Internalname, "Caption", lblFilstatus5x_Caption);
         lblFilstatus6x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatus6x_Internalname, "Caption", lblFilstatus6x_Caption);
         lblFilstatus9x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatus9x_Internalname, "Caption", lblFilstatus9x_Caption);
         lblFilinteracaox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilinteracaox_Internalname, "Caption", lblFilinteracaox_Caption);
         lblFilstatusacusex_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatusacusex_Internalname, "Caption", lblFilstatusacusex_Caption);
         lblFilstatusacuse2x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatusacuse2x_Internalname, "Caption", lblFilstatusacuse2x_Caption);
         lblFilstatusacuse3x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatusacuse3x_Internalname, "Caption", lblFilstatusacuse3x_Caption);
         lblFilstatusacuse4x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatusacuse4x_Internalname, "Caption", lblFilstatusacuse4x_Caption);
         lblFilstatusacuse5x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatusacuse5x_Internalname, "Caption", lblFilstatusacuse5x_Caption);
         lblFilstatusacuse6x_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilstatusacuse6x_Internalname, "Caption", lblFilstatusacuse6x_Caption);
         lblFilnroinix_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilnroinix_Internalname, "Caption", lblFilnroinix_Caption);
         lblFilnrofimx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilnrofimx_Internalname, "Caption", lblFilnrofimx_Caption);
         lblFilrazsocialx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilrazsocialx_Internalname, "Caption", lblFilrazsocialx_Caption);
         lblFilnrodocumentox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilnrodocumentox_Internalname, "Caption", lblFilnrodocumentox_Caption);
         lblFilseriex_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilseriex_Internalname, "Caption", lblFilseriex_Caption);
         lblFiltipox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltipox_Internalname, "Caption", lblFiltipox_Caption);
         lblFiltpeticketx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpeticketx_Internalname, "Caption", lblFiltpeticketx_Caption);
         lblFiltpefacturax_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpefacturax_Internalname, "Caption", lblFiltpefacturax_Caption);
         lblFiltperemitox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltperemitox_Internalname, "Caption", lblFiltperemitox_Caption);
         lblFiltperesguardox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltperesguardox_Internalname, "Caption", lblFiltperesguardox_Caption);
         lblFiltpeboletax_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpeboletax_Internalname, "Caption", lblFiltpeboletax_Caption);
         lblFiltpnormalx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpnormalx_Internalname, "Caption", lblFiltpnormalx_Caption);
         lblFiltpcontingenciax_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpcontingenciax_Internalname, "Caption", lblFiltpcontingenciax_Caption);
         lblFiltpnotacreditox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpnotacreditox_Internalname, "Caption", lblFiltpnotacreditox_Caption);
         lblFiltpnotadebitox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpnotadebitox_Internalname, "Caption", lblFiltpnotadebitox_Caption);
         lblFiltpexportacionx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpexportacionx_Internalname, "Caption", lblFiltpexportacionx_Caption);
         lblFiltpcuentaajenax_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltpcuentaajenax_Internalname, "Caption", lblFiltpcuentaajenax_Caption);
         lblFilmntinix_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilmntinix_Internalname, "Caption", lblFilmntinix_Caption);
         lblFilmntfimx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilmntfimx_Internalname, "Caption", lblFilmntfimx_Caption);
         lblFilmoedax_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilmoedax_Internalname, "Caption", lblFilmoedax_Caption);
         lblFilnumreferenciax_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilnumreferenciax_Internalname, "Caption", lblFilnumreferenciax_Caption);
         lblFilemiwsx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilemiwsx_Internalname, "Caption", lblFilemiwsx_Caption);
         lblFilemicbdx_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilemicbdx_Internalname, "Caption", lblFilemicbdx_Caption);
         lblFilemidigitacaox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilemidigitacaox_Internalname, "Caption", lblFilemidigitacaox_Caption);
         lblFilemiofflinex_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilemiofflinex_Internalname, "Caption", lblFilemiofflinex_Caption);
         lblFilemiimportadox_Caption = AV55CaixaFiltroDelHTML;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilemiimportadox_Internalname, "Caption", lblFilemiimportadox_Caption);
         // The filter text captions are refreshed after the markup and icons are set. If S142
         // raises returnInSub, the check below stops this method as well.
         S142 ();
         // returnInSub is shared across the subs. Checking it after every call is how an early
         // exit in a nested sub reaches its callers.
         if (returnInSub) return;
      }

      /// <summary>
      /// Copies the current filter fields into their text labels, sending each one to the client.
      /// The PDE lookup is delegated to S172 or S182, depending on which PDE field is filled in.
      /// </summary>
      protected void S142( )
      {
         // Both dates are turned into text by the locale utility, with "/" as the separator. The
         // start and end labels are set separately, so either one can change without the other.
         lblFildatainitext_Caption = context.localUtil.DToC( AV27DataIni, 2, "/");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFildatainitext_Internalname, "Caption", lblFildatainitext_Caption);
         lblFildatafimtext_Caption = context.localUtil.DToC( AV28DataFim, 2, "/");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFildatafimtext_Internalname, "Caption", lblFildatafimtext_Caption);
         // The start and end numbers are formatted with Str at length 7 and no decimals. Unlike
         // the PDE and reference captions, these results are not passed through Trim.
         lblFilnroinitext_Caption = StringUtil.Str( (decimal)(AV22CfeNumero), 7, 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilnroinitext_Internalname, "Caption", lblFilnroinitext_Caption);
         lblFilnrofimtext_Caption = StringUtil.Str( (decimal)(AV56CfeNumeroFim), 7, 0);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilnrofimtext_Internalname, "Caption", lblFilnrofimtext_Caption);
         // Names longer than 45 characters are cut to the first 40 (Substring starts at position
         // 1) and followed by "...". A 60-character name shows as 43 characters, while a name of
         // 41 to 45 characters is shown whole.
         if ( StringUtil.Len( AV25CFErcpRazSocial) > 45 )
         {
            lblFilrazsocialtext_Caption = StringUtil.Substring( AV25CFErcpRazSocial, 1, 40) + "...";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilrazsocialtext_Internalname, "Caption", lblFilrazsocialtext_Caption);
         }
         else
         {
            lblFilrazsocialtext_Caption = AV25CFErcpRazSocial;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilrazsocialtext_Internalname, "Caption", lblFilrazsocialtext_Caption);
         }
         // The document number and series are copied as they are, with no formatting or length
         // limit.
         lblFilnrodoctext_Caption = AV187CFERcpNroDocumento;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilnrodoctext_Internalname, "Caption", lblFilnrodoctext_Caption);
         lblFilserietext_Caption = AV23CfeSerie;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilserietext_Internalname, "Caption", lblFilserietext_Caption);
         // The type code is shown as its description from the tpcomprovante domain, not as the raw
         // code.
         lblFiltipotext_Caption = gxdomaintpcomprovante.getDescription(context,AV24CfeTipo);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFiltipotext_Internalname, "Caption", lblFiltipotext_Caption);
         // A PDE code of 0 means no PDE filter, and the caption is blanked. Otherwise Str pads to
         // 10 and Trim removes the padding. For example, code 12 with apodo "Norte" gives "PDE12 -
         // Norte".
         if ( ! (0==AV110CFEPdeCodigo) )
         {
            lblFilpdetext_Caption = "PDE"+StringUtil.Trim( StringUtil.Str( (decimal)(AV110CFEPdeCodigo), 10, 0))+" - "+AV111CFEPdeApodo;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilpdetext_Internalname, "Caption", lblFilpdetext_Caption);
         }
         else
         {
            lblFilpdetext_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilpdetext_Internalname, "Caption", lblFilpdetext_Caption);
         }
         // The start and end amounts use the same picture. Z positions drop leading zeros, and the
         // trailing 9.99 always shows at least one whole digit and two decimals, so 0 still shows
         // as 0.00.
         lblFilmntinitext_Caption = context.localUtil.Format( AV133CFETotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilmntinitext_Internalname, "Caption", lblFilmntinitext_Caption);
         lblFilmntfimtext_Caption = context.localUtil.Format( AV136CFETotMntPagarFinal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilmntfimtext_Internalname, "Caption", lblFilmntfimtext_Caption);
         // The currency caption takes the stored currency value as it is.
         lblFilmoedatext_Caption = AV134CFETotTipMoeda;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilmoedatext_Internalname, "Caption", lblFilmoedatext_Caption);
         // This check uses AV157PDECodigo, which is separate from the AV110CFEPdeCodigo used
         // above. A nonzero code goes to S172. Otherwise a non-blank apodo goes to S182, and RTrim
         // makes an apodo of only spaces count as blank. When the code is 0 and the apodo is
         // blank, neither sub runs.
         if ( ! (0==AV157PDECodigo) )
         {
            S172 ();
            // If S172 raises returnInSub, S142 stops here and the reference caption below is not
            // updated on this pass. The same applies after S182.
            if (returnInSub) return;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158PDEApodo)) )
            {
               S182 ();
               if (returnInSub) return;
            }
         }
         // Str with length 18 and no decimals, then Trim, shows the reference as bare digits. A
         // zero reference shows as "0" rather than an empty caption, unlike the PDE label.
         lblFilnumreferenciatext_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV178CFENumReferencia), 18, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilnumreferenciatext_Internalname, "Caption", lblFilnumreferenciatext_Caption);
      }

   }
}
