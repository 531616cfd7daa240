/*
 * Builds the shared frame page that wraps each content page: a header with the user greeting, top
 * links, company selector, notification and settings areas, a side menu with a footer, a
 * breadcrumb bar and the placeholder where the content page draws itself. A request enters through
 * execute, which runs webExecute: the controls are created and set up, the script-only controls
 * are hidden and their visibility is pushed to the client with AssignProp, then WS042 runs the
 * frame's and the content page's Start before WE042. WB040 writes the HTML only while wbLoad is
 * false, a flag START042 resets, and it leaves the document head and the form opening to the
 * content page. Every internal name set in init_default_properties ends in _MPAGE, and the combos
 * and checkbox repeat those names as their Name, so the two must stay in step. A hidden table of
 * company data and hidden Select, Exit and OpenExt buttons let client scripts post values back and
 * raise the frame's server events.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs.extensoes;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Web;
using System.Web.SessionState;
using Model;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class masterpage : GeneXus.Http.GXMasterPage, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Stand-alone construction: a fresh context is created, its data stores are loaded, and
		/// the three stores are then fetched from it by name; IsMain is true only on this path.
		/// </summary>
		public masterpage()
		{
			context = new GeneXus.Application.GxContext( );
			// Loads the stores into the new context so that the GetDataStore calls that follow can
			// find "Dashboards", "Logs" and "Default" in it.
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Construction with a caller's context: the stores are looked up in that context without
		/// calling LoadDataStores, so it must already hold all three by name; IsMain is false on
		/// this path.
		/// </summary>
		public masterpage( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Public entry point; the whole request runs through ExecutePrivate.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate()
		{
			// isStatic is cleared on each execution, so a value left from an earlier use of the
			// instance does not carry into webExecute.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// webExecute calls this first, because init_web_controls and WB040 set names, items and
		/// values on these five combos and the checkbox and need the objects to exist.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavNovacombo = new GXCombobox();
			cmbavTelaacaonotificacao = new GXCombobox();
			cmbavDataempambiente = new GXCombobox();
			cmbavDataempsucstatus = new GXCombobox();
			cmbavDatausrtipo = new GXCombobox();
			chkavIsfirst = new GXCheckbox();
		}

		/* Web Event Handler */
		protected void INITWEB( )
		{
			// Runs after initialize in webExecute, so the properties are set on objects that
			// already exist.
			initialize_properties( ) ;
		}
		/// <summary>
		/// Runs one request. An Ajax call skips the whole page cycle and goes straight to cleanup;
		/// otherwise PA042 runs first, and a nonzero GxWebError after it stops the hiding, the
		/// Start and the event phases.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA042( ) ;
				// The Ajax check repeats after PA042, so if the request is put into Ajax mode
				// during PA042 nothing of the frame is started or drawn.
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// The program name is stored for this request before the Start and event
					// phases run.
					AV161Pgmname = "MasterPage";
					// Each control in this block exists only for scripts: its Visible value is set
					// to 0, and AssignProp sends it to the client as text, so 0 becomes "0"
					// through LTrimStr with five integer digits and no decimals.
					cmbavTelaacaonotificacao.Visible = 0;
					AssignProp("", true, cmbavTelaacaonotificacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTelaacaonotificacao.Visible), 5, 0), true);
					edtavTelanotsequencial_Visible = 0;
					AssignProp("", true, edtavTelanotsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTelanotsequencial_Visible), 5, 0), true);
					lblJs_Visible = 0;
					AssignProp("", true, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
					edtavDatahoraatual_Visible = 0;
					AssignProp("", true, edtavDatahoraatual_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatahoraatual_Visible), 5, 0), true);
					// The company data table is hidden the same way; wb_table1_94_042 reads this
					// field and writes display:none when it is 0.
					tblTableauxcombo_Visible = 0;
					AssignProp("", true, tblTableauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableauxcombo_Visible), 5, 0), true);
					bttBtnauxcombo_Visible = 0;
					AssignProp("", true, bttBtnauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnauxcombo_Visible), 5, 0), true);
					bttBtnsair_Visible = 0;
					AssignProp("", true, bttBtnsair_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsair_Visible), 5, 0), true);
					bttOpenext_Visible = 0;
					AssignProp("", true, bttOpenext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttOpenext_Visible), 5, 0), true);
					edtavExtwlcolor_Visible = 0;
					AssignProp("", true, edtavExtwlcolor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtwlcolor_Visible), 5, 0), true);
					// The checkbox that holds AV158isFirst is hidden like the other fields,
					// through its own Visible property.
					chkavIsfirst.Visible = 0;
					AssignProp("", true, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
					WS042( ) ;
					// Checked again because START042 calls setAjaxCallMode when the content page's
					// Start returns nonzero; in that case WE042 is skipped and the request ends
					// after the event phase.
					if ( ! isAjaxCallMode( ) )
					{
						WE042( ) ;
					}
				}
			}
			// cleanup runs on every path: after an Ajax call, after a PA042 error and after a full
			// page.
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			// The frame writes no head of its own; the content page object writes the HTML head
			// for the whole response.
			getDataAreaObject().RenderHtmlHeaders();
		}

		protected void RenderHtmlOpenForm( )
		{
			// The opening form tag also comes from the content page, so the frame markup that
			// WB040 writes afterwards lies inside that form.
			getDataAreaObject().RenderHtmlOpenForm();
		}
		protected void send_integrity_footer_hashes( )
		{
			// Only reads the site key into GXKey; no hash is written here.
			GXKey = Crypto.GetSiteKey( );
		}

		protected void WS042( )
		{
			// Start before events: START042 resets the request flags and can leave a redirect or
			// switch to Ajax mode before EVT042 runs.
			START042( ) ;
			EVT042( ) ;
		}

		/// <summary>
		/// Runs the frame's Start (STRUP040) and then the content page's, unless the frame's Start
		/// asked for a redirect (for instance to the login page): the content page's Start clears
		/// context.wjLoc, so running it then would drop that redirect.
		/// </summary>
		protected void START042( )
		{
			// Resetting wbLoad lets WB040 draw the frame again for this request.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// Any redirect target is cleared before STRUP040 runs, so WillRedirect below reports
			// only a redirect set during this Start.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP040( ) ;
			if ( ! context.WillRedirect( ) )
			{
				// A nonzero result from the content page's Start switches the request to Ajax
				// mode, which makes webExecute skip WE042.
				if ( getDataAreaObject().ExecuteStartEvent() != 0 )
				{
					setAjaxCallMode();
				}
			}
		}

		/// <summary>
		/// Draws the frame: the content page's head and form, the header (user, top menu, logo,
		/// company combo, notifications and settings), the side menu, the breadcrumb, the content
		/// placeholder where the content page draws itself, the scripts the events built and the
		/// hidden helper controls.
		/// </summary>
		protected void WB040( )
		{
			// On an Ajax request output is disabled, so the steps below still run and set wbLoad
			// but write nothing to the response.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad is set to true at the end, so a second call in the same request writes
			// nothing; START042 sets it back to false.
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// The notice's visibility comes from divAvisohomologacao_Visible, while its text
				// is fixed.
				GxWebStd.gx_div_start( context, divAvisohomologacao_Internalname, divAvisohomologacao_Visible, 0, "px", 0, "px", "aviso_homologacao", "start", "top", "", "", "div");
				context.WriteHtmlText( "Ambiente de Homologación") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// DIVTUDO opens here and closes only at the end of this block, after the analytics
				// label, so it wraps header, side menu, breadcrumb, content and the hidden
				// sections; its class comes from divDivtudo_Class.
				GxWebStd.gx_div_start( context, divDivtudo_Internalname, 1, 0, "px", 0, "px", divDivtudo_Class, "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divDivtudocabecalho_Internalname, 1, 0, "px", 0, "px", "TOPO", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divDados_user_logado_Internalname, 1, 0, "px", 0, "px", "dados_user_logado", "start", "top", "", "", "div");
				// A click string has the form 'prefix',true,'event name.': the user icon and the
				// greeting both raise EDADOSUSUARIO_MPAGE. Labels whose event name is empty raise
				// no server event.
				GxWebStd.gx_label_ctrl( context, lblDiviconebemvindo_Internalname, "<i class=\"ico ico-user\"></i>", "", "", lblDiviconebemvindo_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+"EDADOSUSUARIO_MPAGE."+"'", "", "icon-usuario-topo", 5, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbboasvindas_Internalname, lblTxbboasvindas_Caption, "", "", lblTxbboasvindas_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+"EDADOSUSUARIO_MPAGE."+"'", "", "texto_bem_vindo", 5, "", 1, 1, 0, 0, "HLP_MasterPage.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divMenusuperior_Internalname, 1, 0, "px", 0, "px", "menu_superior", "start", "top", "", "", "div");
				// The Extensions link raises the same OPENEXT event as the hidden OpenExt button
				// drawn further down.
				GxWebStd.gx_label_ctrl( context, lblExtensions_Internalname, lblExtensions_Caption, "", "", lblExtensions_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+"EOPENEXT_MPAGE."+"'", "", "link_menu", 5, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblNews_Internalname, lblNews_Caption, "", "", lblNews_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "link_menu", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblCt_inicio_Internalname, "Inicio", "", "", lblCt_inicio_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+"EINICIO_MPAGE."+"'", "", "Hyperlink link_menu", 5, "", 1, 1, 0, 0, "HLP_MasterPage.htm");
				// The help link is drawn according to lblTxtajuda_Visible; its caption is set
				// elsewhere.
				GxWebStd.gx_label_ctrl( context, lblTxtajuda_Internalname, lblTxtajuda_Caption, "", "", lblTxtajuda_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "link_menu", 0, "", lblTxtajuda_Visible, 1, 0, 1, "HLP_MasterPage.htm");
				// The Salir link and the hidden Salir button both raise ESAIR_MPAGE, so both paths
				// reach the same exit handler.
				GxWebStd.gx_label_ctrl( context, lblCt_sair_Internalname, "Salir", "", "", lblCt_sair_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+"ESAIR_MPAGE."+"'", "", "Hyperlink link_menu", 5, "", 1, 1, 0, 0, "HLP_MasterPage.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblLogocomlink_Internalname, lblLogocomlink_Caption, "", "", lblLogocomlink_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_div_start( context, divMenu_config_Internalname, 1, 0, "px", 0, "px", "menu_config", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbhtmlempresasacess_Internalname, lblTxbhtmlempresasacess_Caption, "", "", lblTxbhtmlempresasacess_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_div_start( context, divSelecaoempresas_Internalname, 1, 0, "px", 0, "px", "selecao_empresas", "start", "top", "", "", "div");
				// TempTags holds the focus, change and blur handlers for the next control and is
				// overwritten before each control that uses it.
				TempTags = " onfocus=\"gx.evt.onfocus(this, 30,'',true,'',0)\"";
				// The company combo shows AV140NovaCombo with trailing spaces trimmed; it has no
				// server event of its own, only the change and blur handlers.
				GxWebStd.gx_combobox_ctrl1( context, cmbavNovacombo, cmbavNovacombo_Internalname, StringUtil.RTrim( AV140NovaCombo), 1, cmbavNovacombo_Jsonclick, 0, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_empresas", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,30);\"", "", true, "HLP_MasterPage.htm");
				// CurrentValue records the same trimmed value the combo was drawn with.
				cmbavNovacombo.CurrentValue = StringUtil.RTrim( AV140NovaCombo);
				GxWebStd.gx_div_end( context, "start", "top", "div");
				/* The ids NOTIFICACOESTOPO and CONFIGURACOES are the ones Refresh's scripts remove for a user without those rights. */
				context.WriteHtmlText( "<div id=\"NOTIFICACOESTOPO\" class=\"notificacoes_topo\">") ;
				GxWebStd.gx_label_ctrl( context, lblIcobellnotif_Internalname, "<i class=\"ico ico-bell\"></i>", "", "", lblIcobellnotif_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				// The notification count is shown according to lblQtdnotificacoes_Visible.
				GxWebStd.gx_label_ctrl( context, lblQtdnotificacoes_Internalname, lblQtdnotificacoes_Caption, "", "", lblQtdnotificacoes_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "qtd_notificacoes", 0, "", lblQtdnotificacoes_Visible, 1, 0, 0, "HLP_MasterPage.htm");
				// The notification list container is drawn empty; nothing in WB040 fills it.
				GxWebStd.gx_div_start( context, divConteudo_notificacoes_Internalname, 1, 0, "px", 0, "px", "conteudo_notificacoes", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div id=\"CONFIGURACOES\" class=\"configuracoes\">") ;
				GxWebStd.gx_label_ctrl( context, lblIcocogconfig_Internalname, "<i class=\"ico ico-cog\"></i>", "", "", lblIcocogconfig_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				// The settings container is likewise drawn empty here.
				GxWebStd.gx_div_start( context, divConteudo_configuracoes_Internalname, 1, 0, "px", 0, "px", "conteudo_configuracoes", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</div>") ;
				// These two closings end MENU_CONFIG and then the header DIVTUDOCABECALHO.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The sidebar holds the sandwich button, the main menu, the mobile menu and the
				// footer, and closes only after the footer.
				GxWebStd.gx_div_start( context, divSidebar_wrapper_Internalname, 1, 0, "px", 0, "px", "sidebar_wrapper", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divMenu_master_wrapper_Internalname, 1, 0, "px", 0, "px", "menu_master_wrapper", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divMenu_master_Internalname, 1, 0, "px", 0, "px", "menu_master", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divSandwich_menu_Internalname, 1, 0, "px", 0, "px", "menu_sanduiche", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbmenusandwich_Internalname, lblTxbmenusandwich_Caption, "", "", lblTxbmenusandwich_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divMenu_principal_Internalname, 1, 0, "px", 0, "px", "menu_principal", "start", "top", "", "", "div");
				// Each menu entry is a text block whose caption is filled elsewhere; none of them
				// raises a server event from its click string.
				GxWebStd.gx_label_ctrl( context, lblTxbinicio_Internalname, lblTxbinicio_Caption, "", "", lblTxbinicio_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbemitircfe_Internalname, lblTxbemitircfe_Caption, "", "", lblTxbemitircfe_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconsultarcfe_Internalname, lblTxbconsultarcfe_Caption, "", "", lblTxbconsultarcfe_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbreporte_Internalname, lblTxbreporte_Caption, "", "", lblTxbreporte_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcfesrecebidos_Internalname, lblTxbcfesrecebidos_Caption, "", "", lblTxbcfesrecebidos_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpaineldecontrole_Internalname, lblTxbpaineldecontrole_Caption, "", "", lblTxbpaineldecontrole_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbdashboard_Internalname, lblTxbdashboard_Caption, "", "", lblTxbdashboard_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The mobile menu is drawn according to divDivmobile_Visible, unlike the main
				// menu, which is always drawn.
				GxWebStd.gx_div_start( context, divDivmobile_Internalname, divDivmobile_Visible, 0, "px", 0, "px", "menu_mobile", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbmenumobile_Internalname, lblTxbmenumobile_Caption, "", "", lblTxbmenumobile_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The footer div has no id, so no AssignProp call can address it.
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "rodape", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbboasvindas2_Internalname, lblTxbboasvindas2_Caption, "", "", lblTxbboasvindas2_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTextversao2_Internalname, lblTextversao2_Caption, "", "", lblTextversao2_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbprivacidadrodape_Internalname, lblTxbprivacidadrodape_Caption, "", "", lblTxbprivacidadrodape_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// These three closings end MENU_MASTER, MENU_MASTER_WRAPPER and SIDEBAR_WRAPPER,
				// in that order.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The breadcrumb bar and its inner container are drawn empty.
				GxWebStd.gx_div_start( context, divBread_Internalname, 1, 0, "px", 0, "px", "bread", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divConteudo_bread_Internalname, 1, 0, "px", 0, "px", "conteudo_bread", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				/* Content placeholder */
				context.WriteHtmlText( "<div") ;
				// The placeholder div carries both the platform's placeholder class and the page's
				// "conteudo" class.
				GxWebStd.ClassAttribute( context, "gx-content-placeholder conteudo");
				context.WriteHtmlText( ">") ;
				// The content page is rendered at this point, between the breadcrumb bar and the
				// hidden sections that follow.
				Contholder1.Render(context);
				context.WriteHtmlText( "</div>") ;
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				// These four text blocks show their captions as they are; WB040 does not build
				// that text.
				GxWebStd.gx_label_ctrl( context, lblTxbhtmlnotificacao_Internalname, lblTxbhtmlnotificacao_Caption, "", "", lblTxbhtmlnotificacao_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbhtmlbread_Internalname, lblTxbhtmlbread_Caption, "", "", lblTxbhtmlbread_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbhtmlconfiguracoes_Internalname, lblTxbhtmlconfiguracoes_Caption, "", "", lblTxbhtmlconfiguracoes_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbjsbrowser_Internalname, lblTxbjsbrowser_Caption, "", "", lblTxbjsbrowser_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divSection_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				// Each control in this area follows its own Visible value, and webExecute sets
				// most of them to 0 before the frame is drawn.
				GxWebStd.gx_div_start( context, divDivvariaveisocultas_Internalname, 1, 0, "px", 0, "px", "variaveis_ocultas", "start", "top", "", "", "div");
				TempTags = " onfocus=\"gx.evt.onfocus(this, 90,'',true,'',0)\"";
				// The short is written as a two-place number and trimmed, e.g. 3 gives " 3" and
				// then "3", which matches the keys init_web_controls built with the same
				// formatting.
				GxWebStd.gx_combobox_ctrl1( context, cmbavTelaacaonotificacao, cmbavTelaacaonotificacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV70telaAcaoNotificacao), 2, 0)), 1, cmbavTelaacaonotificacao_Jsonclick, 0, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "int", "", cmbavTelaacaonotificacao.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,90);\"", "", true, "HLP_MasterPage.htm");
				cmbavTelaacaonotificacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV70telaAcaoNotificacao), 2, 0));
				TempTags = " onfocus=\"gx.evt.onfocus(this, 91,'',true,'',0)\"";
				// The raw value and the shown text come from the same long: 42 gives "42" through
				// NToC with ten digits, and "ZZZZZZZZZ9" pads it to ten places before LTrim also
				// yields "42".
				GxWebStd.gx_single_line_edit( context, edtavTelanotsequencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73telaNotSequencial), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV73telaNotSequencial), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,91);\"", "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "", "", "", edtavTelanotsequencial_Jsonclick, 0, "Attribute", "", "", "", "", edtavTelanotsequencial_Visible, 1, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblJs_Internalname, "", "", "", lblJs_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", lblJs_Visible, 1, 0, 1, "HLP_MasterPage.htm");
				TempTags = " onfocus=\"gx.evt.onfocus(this, 93,'',true,'',0)\"";
				// The date-time is shown as day/month/year with two-digit parts plus hours and
				// minutes, "99/99/99 99:99", which is 14 characters and matches the field length
				// of 14; the client checks day-month-year order.
				GxWebStd.gx_single_line_edit( context, edtavDatahoraatual_Internalname, context.localUtil.TToC( AV116DataHoraAtual, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV116DataHoraAtual, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);"+";gx.evt.onblur(this,93);\"", "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "", "", "", edtavDatahoraatual_Jsonclick, 0, "Attribute", "", "", "", "", edtavDatahoraatual_Visible, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_MasterPage.htm");
				// Passing true makes the company table be written; its visibility is handled
				// inside that method.
				wb_table1_94_042( true) ;
				TempTags = " onfocus=\"gx.evt.onfocus(this, 125,'',true,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The checkbox is drawn with "true" as the value it posts when checked, and it
				// raises a change event on click.
				GxWebStd.gx_checkbox_ctrl( context, chkavIsfirst_Internalname, StringUtil.BoolToStr( AV158isFirst), "", "", chkavIsfirst.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(125, this, 'true', 'false',"+"'"+sPrefix+"'"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,125);\"");
				TempTags = " onfocus=\"gx.evt.onfocus(this, 126,'',true,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				// Seleccionar raises ESELECT_MPAGE; it is drawn according to
				// bttBtnauxcombo_Visible, so scripts can press it while it is hidden.
				GxWebStd.gx_button_ctrl( context, bttBtnauxcombo_Internalname, "", "Seleccionar", bttBtnauxcombo_Jsonclick, 5, "Seleccionar", "", StyleString, ClassString, bttBtnauxcombo_Visible, 1, "standard", "'"+sPrefix+"'"+",true,"+"'"+"ESELECT_MPAGE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MasterPage.htm");
				TempTags = " onfocus=\"gx.evt.onfocus(this, 127,'',true,'',0)\"";
				// ClassString and StyleString still hold "Button" and "" from the step above and
				// are reused for this button and OpenExt.
				GxWebStd.gx_button_ctrl( context, bttBtnsair_Internalname, "", "Salir", bttBtnsair_Jsonclick, 5, "Salir", "", StyleString, ClassString, bttBtnsair_Visible, 1, "standard", "'"+sPrefix+"'"+",true,"+"'"+"ESAIR_MPAGE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MasterPage.htm");
				GxWebStd.gx_label_ctrl( context, lblJsext_Internalname, lblJsext_Caption, "", "", lblJsext_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				TempTags = " onfocus=\"gx.evt.onfocus(this, 129,'',true,'',0)\"";
				GxWebStd.gx_button_ctrl( context, bttOpenext_Internalname, "", "OpenExt", bttOpenext_Jsonclick, 5, "OpenExt", "", StyleString, ClassString, bttOpenext_Visible, 1, "standard", "'"+sPrefix+"'"+",true,"+"'"+"EOPENEXT_MPAGE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MasterPage.htm");
				TempTags = " onfocus=\"gx.evt.onfocus(this, 130,'',true,'',0)\"";
				// The colour field shows AV157ExtWLColor as plain text with a width of 40.
				GxWebStd.gx_single_line_edit( context, edtavExtwlcolor_Internalname, AV157ExtWLColor, StringUtil.RTrim( context.localUtil.Format( AV157ExtWLColor, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,130);\"", "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "", "", "", edtavExtwlcolor_Jsonclick, 0, "Attribute", "", "", "", "", edtavExtwlcolor_Visible, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MasterPage.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The analytics text block is the last element inside DIVTUDO.
				GxWebStd.gx_label_ctrl( context, lblTxbgoogleanalytics_Internalname, lblTxbgoogleanalytics_Caption, "", "", lblTxbgoogleanalytics_Jsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MasterPage.htm");
				// This closing ends DIVTUDO, opened near the top of the frame.
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// Set even during Ajax requests, when output is disabled, so the frame is treated as
			// drawn for the rest of the request.
			wbLoad = true;
		}

		/// <summary>
		/// The hidden table of the chosen company's data, which the company combo's script fills
		/// before it presses BTNAUXCOMBO (event Select).
		/// </summary>
		protected void wb_table1_94_042( bool wbgen )
		{
			// With false nothing is written at all, not even a hidden table.
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				// display:none hides the table but keeps it and its fields in the page, so scripts
				// can still read and write them.
				if ( tblTableauxcombo_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				// The outer table has a single cell that contains TABLE1.
				GxWebStd.gx_table_start( context, tblTableauxcombo_Internalname, tblTableauxcombo_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Table start */
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				// wb_row_042 opens a row and its label cell; each caller writes its field and then
				// closes the row with "</td></tr>".
				wb_row_042( lblTextblock1_Internalname, "Ambiente", lblTextblock1_Jsonclick) ;
				// The environment value is written as a single digit, which matches the keys "1"
				// to "3" of this combo.
				GxWebStd.gx_combobox_ctrl1( context, cmbavDataempambiente, cmbavDataempambiente_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV132DATAEMPAMBIENTE), 1, 0)), 1, cmbavDataempambiente_Jsonclick, 0, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_MasterPage.htm");
				cmbavDataempambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV132DATAEMPAMBIENTE), 1, 0));
				context.WriteHtmlText( "</td></tr>") ;
				wb_row_042( lblTextblock2_Internalname, "Cod. DGI Sucursal", lblTextblock2_Jsonclick) ;
				// The branch code has at most four digits: 7 gives "7" through NToC and "   7"
				// through "ZZZ9", trimmed to "7".
				GxWebStd.gx_single_line_edit( context, edtavDataempcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV133DATAEMPCODDGISucursal), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV133DATAEMPCODDGISucursal), "ZZZ9")), "", "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "", "", "", edtavDataempcoddgisucursal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "number", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_MasterPage.htm");
				context.WriteHtmlText( "</td></tr>") ;
				wb_row_042( lblTextblock3_Internalname, "Código", lblTextblock3_Jsonclick) ;
				// The company code uses ten digits, like the notification sequence field.
				GxWebStd.gx_single_line_edit( context, edtavDataempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV134DATAEMPCODIGO), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV134DATAEMPCODIGO), "ZZZZZZZZZ9")), "", "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "", "", "", edtavDataempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_MasterPage.htm");
				context.WriteHtmlText( "</td></tr>") ;
				wb_row_042( lblTextblock4_Internalname, "Sucursal", lblTextblock4_Jsonclick) ;
				// Branch name and company name are plain text fields; their values are not
				// trimmed.
				GxWebStd.gx_single_line_edit( context, edtavDataempnomsucursal_Internalname, AV135DATAEMPNOMSUCURSAL, StringUtil.RTrim( context.localUtil.Format( AV135DATAEMPNOMSUCURSAL, "")), "", "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "", "", "", edtavDataempnomsucursal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MasterPage.htm");
				context.WriteHtmlText( "</td></tr>") ;
				wb_row_042( lblTextblock5_Internalname, "Razón Social", lblTextblock5_Jsonclick) ;
				GxWebStd.gx_single_line_edit( context, edtavDataemprazsocial_Internalname, AV136DATAEMPRAZSOCIAL, StringUtil.RTrim( context.localUtil.Format( AV136DATAEMPRAZSOCIAL, "")), "", "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "", "", "", edtavDataemprazsocial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MasterPage.htm");
				context.WriteHtmlText( "</td></tr>") ;
				wb_row_042( lblTextblock6_Internalname, "Estado", lblTextblock6_Jsonclick) ;
				// Status, like the environment, is written as one digit to match the keys "1" to
				// "3".
				GxWebStd.gx_combobox_ctrl1( context, cmbavDataempsucstatus, cmbavDataempsucstatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV137DATAEMPSUCSTATUS), 1, 0)), 1, cmbavDataempsucstatus_Jsonclick, 0, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_MasterPage.htm");
				cmbavDataempsucstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV137DATAEMPSUCSTATUS), 1, 0));
				context.WriteHtmlText( "</td></tr>") ;
				wb_row_042( lblTextblock7_Internalname, "RUC", lblTextblock7_Jsonclick) ;
				GxWebStd.gx_single_line_edit( context, edtavDataruc_Internalname, StringUtil.RTrim( AV138DATARUC), StringUtil.RTrim( context.localUtil.Format( AV138DATARUC, "")), "", "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "", "", "", edtavDataruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MasterPage.htm");
				// The user-type combo shares the RUC row's second cell, so that row holds two
				// controls before it is closed.
				GxWebStd.gx_combobox_ctrl1( context, cmbavDatausrtipo, cmbavDatausrtipo_Internalname, StringUtil.RTrim( AV141DATAUSRTIPO), 1, cmbavDatausrtipo_Jsonclick, 0, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_MasterPage.htm");
				cmbavDatausrtipo.CurrentValue = StringUtil.RTrim( AV141DATAUSRTIPO);
				context.WriteHtmlText( "</td></tr>") ;
				// These closings end TABLE1 first and then the cell, row and body of the outer
				// table.
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
			}
		}

		/// <summary>
		/// Opens a row of TABLE1 with its text block; the field follows in the second cell.
		/// </summary>
		protected void wb_row_042( string lblName ,
		                           string lblCaption ,
		                           string lblJsonclick )
		{
			// Leaves the field cell open, so each call has to be followed by the field and a
			// closing "</td></tr>".
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblName, lblCaption, "", "", lblJsonclick, "'"+sPrefix+"'"+",true,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MasterPage.htm");
			context.WriteHtmlText( "</td><td>") ;
		}

		/// <summary>
		/// The combos' names and items (the domains of the company's environment and status, the
		/// user type and the notification action) and the isFirst checkbox.
		/// </summary>
		protected void init_web_controls( )
		{
			// Each Name repeats the internal name that init_default_properties sets for the same
			// control.
			cmbavNovacombo.Name = "vNOVACOMBO_MPAGE";
			cmbavNovacombo.WebTags = "";
			cmbavTelaacaonotificacao.Name = "vTELAACAONOTIFICACAO_MPAGE";
			cmbavTelaacaonotificacao.WebTags = "";
			// A "0" item with an empty description comes first, so a zero value still matches an
			// item: Str(0, 2, 0) gives " 0", trimmed to "0".
			cmbavTelaacaonotificacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			// The domain values are read by a one-based index up to Count; an empty domain leaves
			// the combo with only the "0" item.
			AV162GXV1 = gxdomainacaonotificacao.getValues();
			for ( AV163GXV2 = 1 ; AV163GXV2 <= AV162GXV1.Count ; AV163GXV2++ )
			{
				AV68AcaoNotificacao = (short)(AV162GXV1.GetNumeric(AV163GXV2));
				// Each key is formatted the same way as the value WB040 writes, and its
				// description comes from the domain for this context.
				cmbavTelaacaonotificacao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV68AcaoNotificacao), 2, 0)), gxdomainacaonotificacao.getDescription(context,AV68AcaoNotificacao), 0);
			}
			cmbavDataempambiente.Name = "vDATAEMPAMBIENTE_MPAGE";
			cmbavDataempambiente.WebTags = "";
			// The environment keys are single digits, which matches the one-digit value written in
			// the company table.
			cmbavDataempambiente.addItem("1", "Testing", 0);
			cmbavDataempambiente.addItem("2", "Homologación", 0);
			cmbavDataempambiente.addItem("3", "Producción", 0);
			cmbavDataempsucstatus.Name = "vDATAEMPSUCSTATUS_MPAGE";
			cmbavDataempsucstatus.WebTags = "";
			cmbavDataempsucstatus.addItem("1", "Liberada", 0);
			cmbavDataempsucstatus.addItem("2", "Bloqueada", 0);
			cmbavDataempsucstatus.addItem("3", "Inactiva", 0);
			cmbavDatausrtipo.Name = "vDATAUSRTIPO_MPAGE";
			cmbavDatausrtipo.WebTags = "";
			// User types use one-letter keys; WB040 compares them against AV141DATAUSRTIPO after
			// RTrim.
			cmbavDatausrtipo.addItem("N", "Normal", 0);
			cmbavDatausrtipo.addItem("P", "Socio", 0);
			cmbavDatausrtipo.addItem("A", "Administrador", 0);
			chkavIsfirst.Name = "vISFIRST_MPAGE";
			chkavIsfirst.WebTags = "";
			chkavIsfirst.Caption = "";
			// The empty caption is also sent to the client as the checkbox's TitleCaption.
			AssignProp("", true, chkavIsfirst_Internalname, "TitleCaption", chkavIsfirst.Caption, true);
			chkavIsfirst.CheckedValue = "false";
			// The value passes through the checkbox's string form before AssignAttri sends it to
			// the client as AV158isFirst.
			AV158isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV158isFirst));
			AssignAttri("", true, "AV158isFirst", AV158isFirst);
		}

		protected void init_default_properties( )
		{
			// Each internal name ends in _MPAGE, and variable fields also start with "v";
			// AssignProp and the drawing calls address controls by these strings, so renaming one
			// means changing it here and in init_web_controls.
			cmbavTelaacaonotificacao_Internalname = "vTELAACAONOTIFICACAO_MPAGE";
			edtavTelanotsequencial_Internalname = "vTELANOTSEQUENCIAL_MPAGE";
			lblJs_Internalname = "JS_MPAGE";
			edtavDatahoraatual_Internalname = "vDATAHORAATUAL_MPAGE";
			tblTableauxcombo_Internalname = "TABLEAUXCOMBO_MPAGE";
			bttBtnauxcombo_Internalname = "BTNAUXCOMBO_MPAGE";
			bttBtnsair_Internalname = "BTNSAIR_MPAGE";
			bttOpenext_Internalname = "OPENEXT_MPAGE";
			edtavExtwlcolor_Internalname = "vEXTWLCOLOR_MPAGE";
			chkavIsfirst_Internalname = "vISFIRST_MPAGE";
			divAvisohomologacao_Internalname = "AVISOHOMOLOGACAO_MPAGE";
			divDivtudo_Internalname = "DIVTUDO_MPAGE";
			divDivtudocabecalho_Internalname = "DIVTUDOCABECALHO_MPAGE";
			divDados_user_logado_Internalname = "DADOS_USER_LOGADO_MPAGE";
			lblDiviconebemvindo_Internalname = "DIVICONEBEMVINDO_MPAGE";
			lblTxbboasvindas_Internalname = "TXBBOASVINDAS_MPAGE";
			divMenusuperior_Internalname = "MENUSUPERIOR_MPAGE";
			lblExtensions_Internalname = "EXTENSIONS_MPAGE";
			lblNews_Internalname = "NEWS_MPAGE";
			lblCt_inicio_Internalname = "CT_INICIO_MPAGE";
			lblTxtajuda_Internalname = "TXTAJUDA_MPAGE";
			lblCt_sair_Internalname = "CT_SAIR_MPAGE";
			lblLogocomlink_Internalname = "LOGOCOMLINK_MPAGE";
			divMenu_config_Internalname = "MENU_CONFIG_MPAGE";
			lblTxbhtmlempresasacess_Internalname = "TXBHTMLEMPRESASACESS_MPAGE";
			divSelecaoempresas_Internalname = "SELECAOEMPRESAS_MPAGE";
			cmbavNovacombo_Internalname = "vNOVACOMBO_MPAGE";
			lblIcobellnotif_Internalname = "ICOBELLNOTIF_MPAGE";
			lblQtdnotificacoes_Internalname = "QTDNOTIFICACOES_MPAGE";
			divConteudo_notificacoes_Internalname = "CONTEUDO_NOTIFICACOES_MPAGE";
			lblIcocogconfig_Internalname = "ICOCOGCONFIG_MPAGE";
			divConteudo_configuracoes_Internalname = "CONTEUDO_CONFIGURACOES_MPAGE";
			divSidebar_wrapper_Internalname = "SIDEBAR_WRAPPER_MPAGE";
			divMenu_master_wrapper_Internalname = "MENU_MASTER_WRAPPER_MPAGE";
			divMenu_master_Internalname = "MENU_MASTER_MPAGE";
			divSandwich_menu_Internalname = "SANDWICH_MENU_MPAGE";
			lblTxbmenusandwich_Internalname = "TXBMENUSANDWICH_MPAGE";
			divMenu_principal_Internalname = "MENU_PRINCIPAL_MPAGE";
			lblTxbinicio_Internalname = "TXBINICIO_MPAGE";
			lblTxbemitircfe_Internalname = "TXBEMITIRCFE_MPAGE";
			lblTxbconsultarcfe_Internalname = "TXBCONSULTARCFE_MPAGE";
			lblTxbreporte_Internalname = "TXBREPORTE_MPAGE";
			lblTxbcfesrecebidos_Internalname = "TXBCFESRECEBIDOS_MPAGE";
			lblTxbpaineldecontrole_Internalname = "TXBPAINELDECONTROLE_MPAGE";
			lblTxbdashboard_Internalname = "TXBDASHBOARD_MPAGE";
			divDivmobile_Internalname = "DIVMOBILE_MPAGE";
			lblTxbmenumobile_Internalname = "TXBMENUMOBILE_MPAGE";
			lblTxbboasvindas2_Internalname = "TXBBOASVINDAS2_MPAGE";
			lblTextversao2_Internalname = "TEXTVERSAO2_MPAGE";
			lblTxbprivacidadrodape_Internalname = "TXBPRIVACIDADRODAPE_MPAGE";
			divBread_Internalname = "BREAD_MPAGE";
			divConteudo_bread_Internalname = "CONTEUDO_BREAD_MPAGE";
			divSection1_Internalname = "SECTION1_MPAGE";
			lblTxbhtmlnotificacao_Internalname = "TXBHTMLNOTIFICACAO_MPAGE";
			lblTxbhtmlbread_Internalname = "TXBHTMLBREAD_MPAGE";
			lblTxbhtmlconfiguracoes_Internalname = "TXBHTMLCONFIGURACOES_MPAGE";
			lblTxbjsbrowser_Internalname = "TXBJSBROWSER_MPAGE";
			divSection_Internalname = "SECTION_MPAGE";
			divDivvariaveisocultas_Internalname = "DIVVARIAVEISOCULTAS_MPAGE";
			lblJsext_Internalname = "JSEXT_MPAGE";
			lblTxbgoogleanalytics_Internalname = "TXBGOOGLEANALYTICS_MPAGE";
			cmbavDataempambiente_Internalname = "vDATAEMPAMBIENTE_MPAGE";
			edtavDataempcoddgisucursal_Internalname = "vDATAEMPCODDGISUCURSAL_MPAGE";
			edtavDataempcodigo_Internalname = "vDATAEMPCODIGO_MPAGE";
			edtavDataempnomsucursal_Internalname = "vDATAEMPNOMSUCURSAL_MPAGE";
			edtavDataemprazsocial_Internalname = "vDATAEMPRAZSOCIAL_MPAGE";
			cmbavDataempsucstatus_Internalname = "vDATAEMPSUCSTATUS_MPAGE";
			edtavDataruc_Internalname = "vDATARUC_MPAGE";
			cmbavDatausrtipo_Internalname = "vDATAUSRTIPO_MPAGE";
			lblTextblock1_Internalname = "TEXTBLOCK1_MPAGE";
			lblTextblock2_Internalname = "TEXTBLOCK2_MPAGE";
			lblTextblock3_Internalname = "TEXTBLOCK3_MPAGE";
			lblTextblock4_Internalname = "TEXTBLOCK4_MPAGE";
			lblTextblock5_Internalname = "TEXTBLOCK5_MPAGE";
			lblTextblock6_Internalname = "TEXTBLOCK6_MPAGE";
			lblTextblock7_Internalname = "TEXTBLOCK7_MPAGE";
			tblTable1_Internalname = "TABLE1_MPAGE";
			// The form's id follows the same _MPAGE rule as the other controls.
			Form.Internalname = "FORM_MPAGE";
		}

		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Nonzero after PA042 stops webExecute from hiding controls, starting and drawing.
		/// </summary>
		private short GxWebError ;
		private short AV56TemAcessoPELNORA070 ;
		private short AV84TemAcessoPELNORA092 ;
		private short AV57TemAcessoPELNORA073 ;
		private short AV98TemAcessoPELNORA037 ;
		private short AV97TemAcessoPELNORA045 ;
		private short AV79TemAcessoPELNORA029 ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Value of the hidden notification-action combo; written as a two-place number.
		/// </summary>
		private short AV70telaAcaoNotificacao ;
		private short nDonePA ;
		/// <summary>
		/// Environment, status and branch code shown in the company table; the first two are one
		/// digit, the branch code up to four.
		/// </summary>
		private short AV132DATAEMPAMBIENTE ;
		private short AV137DATAEMPSUCSTATUS ;
		private short AV133DATAEMPCODDGISucursal ;
		private short AV64TemAcessoDorraViaWeb ;
		private short AV86TemAcessoFENMERO ;
		private short AV55TemAcessoDigitacao ;
		private short GXt_int5 ;
		private short GXt_int4 ;
		private short GXt_int3 ;
		private short AV53TemAcessoPELNORA033 ;
		private short GXt_int6 ;
		private short GXt_int7 ;
		private short GXt_int8 ;
		private short AV52TemAcessoHRPT001 ;
		private short GXt_int9 ;
		private short GXt_int10 ;
		private short GXt_int11 ;
		private short AV63TemAcessoRENVIVEL026 ;
		private short GXt_int12 ;
		private short GXt_int13 ;
		private short GXt_int14 ;
		private short AV60TemAcessoRENVIVEL054 ;
		private short GXt_int15 ;
		private short GXt_int16 ;
		private short GXt_int17 ;
		private short AV54TemAcessoNORVATO ;
		private short GXt_int18 ;
		private short GXt_int19 ;
		private short GXt_int20 ;
		private short GXt_int21 ;
		private short GXt_int22 ;
		private short GXt_int23 ;
		private short GXt_int24 ;
		private short GXt_int25 ;
		private short GXt_int26 ;
		private short AV80TemAcessoPELNORA075 ;
		private short GXt_int27 ;
		private short GXt_int28 ;
		private short GXt_int29 ;
		private short GXt_int30 ;
		private short GXt_int31 ;
		private short GXt_int32 ;
		private short GXt_int33 ;
		private short GXt_int34 ;
		private short GXt_int35 ;
		private short GXt_int36 ;
		private short GXt_int37 ;
		private short GXt_int38 ;
		private short AV51CFETipo ;
		private short AV117Ano ;
		private short AV78TemAcessoNotificacoes ;
		private short GXt_int41 ;
		private short GXt_int40 ;
		private short GXt_int39 ;
		private short AV109Diff ;
		private short AV68AcaoNotificacao ;
		private short AV99ute ;
		private short AV100EmptyNotAcao ;
		private short AV69MaxCharsNotificacao ;
		private short AV24ContadorNot ;
		private short AV67auxNumeric ;
		private short AV33linhas ;
		private short AV173GXLvl1083 ;
		private short AV174GXLvl1095 ;
		private short nGotPars ;
		private short nGXWrapped ;
		/// <summary>
		/// Visibility flags: 0 hides the control; webExecute sets most of them to 0, sends them
		/// with AssignProp, and WB040 reads them when drawing.
		/// </summary>
		private int edtavTelanotsequencial_Visible ;
		private int lblJs_Visible ;
		private int edtavDatahoraatual_Visible ;
		private int tblTableauxcombo_Visible ;
		private int bttBtnauxcombo_Visible ;
		private int bttBtnsair_Visible ;
		private int bttOpenext_Visible ;
		private int edtavExtwlcolor_Visible ;
		/// <summary>
		/// Read by WB040 for the notice; webExecute does not set it.
		/// </summary>
		private int divAvisohomologacao_Visible ;
		private int lblTxtajuda_Visible ;
		private int lblQtdnotificacoes_Visible ;
		private int divDivmobile_Visible ;
		/// <summary>
		/// One-based loop index over AV162GXV1 in init_web_controls.
		/// </summary>
		private int AV163GXV2 ;
		private int AV165GXV4 ;
		private int AV167GXV6 ;
		private int AV169GXV8 ;
		private int AV170GXV9 ;
		private int AV171GXV10 ;
		private int AV172GXV11 ;
		private int AV175GXV12 ;
		private int AV176GXV13 ;
		private int idxLst ;
		private long AV74QtdNotificacoes ;
		private long AV114CountNotificacao ;
		private long AV150SocSequencial ;
		private long A1574SocSequencial ;
		private long AV151ExtSeq ;
		/// <summary>
		/// Value of the hidden sequence field, written with up to ten digits.
		/// </summary>
		private long AV73telaNotSequencial ;
		/// <summary>
		/// Company code shown in the company table.
		/// </summary>
		private long AV134DATAEMPCODIGO ;
		private long AV127EmpCodigo ;
		private long AV41Count ;
		private long[] AV72AcaoNotificacaoCount ;
		private long A491UsrCodigo ;
		private long A1EmpCodigo ;
		private decimal AV82NumeroVersao ;
		/// <summary>
		/// Set to "MasterPage" by webExecute before the Start phase.
		/// </summary>
		private string AV161Pgmname ;
		private string cmbavTelaacaonotificacao_Internalname ;
		private string edtavTelanotsequencial_Internalname ;
		private string lblJs_Internalname ;
		private string edtavDatahoraatual_Internalname ;
		private string tblTableauxcombo_Internalname ;
		private string bttBtnauxcombo_Internalname ;
		private string bttBtnsair_Internalname ;
		private string bttOpenext_Internalname ;
		private string edtavExtwlcolor_Internalname ;
		private string chkavIsfirst_Internalname ;
		private string GXKey ;
		/// <summary>
		/// First part of each client click string in WB040, written between single quotes.
		/// </summary>
		private string sPrefix ;
		private string divAvisohomologacao_Internalname ;
		private string divDivtudo_Internalname ;
		/// <summary>
		/// Class of DIVTUDO, read by WB040.
		/// </summary>
		private string divDivtudo_Class ;
		private string divDivtudocabecalho_Internalname ;
		private string divDados_user_logado_Internalname ;
		private string lblDiviconebemvindo_Internalname ;
		private string lblDiviconebemvindo_Jsonclick ;
		private string lblTxbboasvindas_Internalname ;
		private string lblTxbboasvindas_Caption ;
		private string lblTxbboasvindas_Jsonclick ;
		private string divMenusuperior_Internalname ;
		private string lblExtensions_Internalname ;
		private string lblExtensions_Caption ;
		private string lblExtensions_Jsonclick ;
		private string lblNews_Internalname ;
		private string lblNews_Caption ;
		private string lblNews_Jsonclick ;
		private string lblCt_inicio_Internalname ;
		private string lblCt_inicio_Jsonclick ;
		private string lblTxtajuda_Internalname ;
		private string lblTxtajuda_Caption ;
		private string lblTxtajuda_Jsonclick ;
		private string lblCt_sair_Internalname ;
		private string lblCt_sair_Jsonclick ;
		private string lblLogocomlink_Internalname ;
		private string lblLogocomlink_Caption ;
		private string lblLogocomlink_Jsonclick ;
		private string divMenu_config_Internalname ;
		private string lblTxbhtmlempresasacess_Internalname ;
		private string lblTxbhtmlempresasacess_Caption ;
		private string lblTxbhtmlempresasacess_Jsonclick ;
		private string divSelecaoempresas_Internalname ;
		/// <summary>
		/// Handler string for the next control; WB040 rebuilds it before each control that uses it.
		/// </summary>
		private string TempTags ;
		private string cmbavNovacombo_Internalname ;
		private string cmbavNovacombo_Jsonclick ;
		private string lblIcobellnotif_Internalname ;
		private string lblIcobellnotif_Jsonclick ;
		private string lblQtdnotificacoes_Internalname ;
		private string lblQtdnotificacoes_Caption ;
		private string lblQtdnotificacoes_Jsonclick ;
		private string divConteudo_notificacoes_Internalname ;
		private string lblIcocogconfig_Internalname ;
		private string lblIcocogconfig_Jsonclick ;
		private string divConteudo_configuracoes_Internalname ;
		private string divSidebar_wrapper_Internalname ;
		private string divMenu_master_wrapper_Internalname ;
		private string divMenu_master_Internalname ;
		private string divSandwich_menu_Internalname ;
		private string lblTxbmenusandwich_Internalname ;
		private string lblTxbmenusandwich_Caption ;
		private string lblTxbmenusandwich_Jsonclick ;
		private string divMenu_principal_Internalname ;
		private string lblTxbinicio_Internalname ;
		private string lblTxbinicio_Caption ;
		private string lblTxbinicio_Jsonclick ;
		private string lblTxbemitircfe_Internalname ;
		private string lblTxbemitircfe_Caption ;
		private string lblTxbemitircfe_Jsonclick ;
		private string lblTxbconsultarcfe_Internalname ;
		private string lblTxbconsultarcfe_Caption ;
		private string lblTxbconsultarcfe_Jsonclick ;
		private string lblTxbreporte_Internalname ;
		private string lblTxbreporte_Caption ;
		private string lblTxbreporte_Jsonclick ;
		private string lblTxbcfesrecebidos_Internalname ;
		private string lblTxbcfesrecebidos_Caption ;
		private string lblTxbcfesrecebidos_Jsonclick ;
		private string lblTxbpaineldecontrole_Internalname ;
		private string lblTxbpaineldecontrole_Caption ;
		private string lblTxbpaineldecontrole_Jsonclick ;
		private string lblTxbdashboard_Internalname ;
		private string lblTxbdashboard_Caption ;
		private string lblTxbdashboard_Jsonclick ;
		private string divDivmobile_Internalname ;
		private string lblTxbmenumobile_Internalname ;
		private string lblTxbmenumobile_Caption ;
		private string lblTxbmenumobile_Jsonclick ;
		private string lblTxbboasvindas2_Internalname ;
		private string lblTxbboasvindas2_Caption ;
		private string lblTxbboasvindas2_Jsonclick ;
		private string lblTextversao2_Internalname ;
		private string lblTextversao2_Caption ;
		private string lblTextversao2_Jsonclick ;
		private string lblTxbprivacidadrodape_Internalname ;
		private string lblTxbprivacidadrodape_Caption ;
		private string lblTxbprivacidadrodape_Jsonclick ;
		private string divBread_Internalname ;
		private string divConteudo_bread_Internalname ;
		private string divSection1_Internalname ;
		private string lblTxbhtmlnotificacao_Internalname ;
		private string lblTxbhtmlnotificacao_Caption ;
		private string lblTxbhtmlnotificacao_Jsonclick ;
		private string lblTxbhtmlbread_Internalname ;
		private string lblTxbhtmlbread_Caption ;
		private string lblTxbhtmlbread_Jsonclick ;
		private string lblTxbhtmlconfiguracoes_Internalname ;
		private string lblTxbhtmlconfiguracoes_Caption ;
		private string lblTxbhtmlconfiguracoes_Jsonclick ;
		private string lblTxbjsbrowser_Internalname ;
		private string lblTxbjsbrowser_Caption ;
		private string lblTxbjsbrowser_Jsonclick ;
		private string divSection_Internalname ;
		private string divDivvariaveisocultas_Internalname ;
		private string cmbavTelaacaonotificacao_Jsonclick ;
		private string edtavTelanotsequencial_Jsonclick ;
		private string lblJs_Jsonclick ;
		private string edtavDatahoraatual_Jsonclick ;
		/// <summary>
		/// Class and style strings for the checkbox and buttons; the buttons reuse the values set
		/// before the first one.
		/// </summary>
		private string ClassString ;
		private string StyleString ;
		private string bttBtnauxcombo_Jsonclick ;
		private string bttBtnsair_Jsonclick ;
		private string lblJsext_Internalname ;
		private string lblJsext_Caption ;
		private string lblJsext_Jsonclick ;
		private string bttOpenext_Jsonclick ;
		private string edtavExtwlcolor_Jsonclick ;
		private string lblTxbgoogleanalytics_Internalname ;
		private string lblTxbgoogleanalytics_Caption ;
		private string lblTxbgoogleanalytics_Jsonclick ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GX_FocusControl ;
		private string cmbavDataempambiente_Internalname ;
		private string edtavDataempcoddgisucursal_Internalname ;
		private string edtavDataempcodigo_Internalname ;
		private string edtavDataempnomsucursal_Internalname ;
		private string edtavDataemprazsocial_Internalname ;
		private string cmbavDataempsucstatus_Internalname ;
		private string AV138DATARUC ;
		private string edtavDataruc_Internalname ;
		private string cmbavDatausrtipo_Internalname ;
		private string GXEncryptionTmp ;
		private string GXt_char2 ;
		/// <summary>
		/// Style of the company table, either empty or "display:none;".
		/// </summary>
		private string sStyleString ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string cmbavDataempambiente_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtavDataempcoddgisucursal_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavDataempcodigo_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavDataempnomsucursal_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtavDataemprazsocial_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string cmbavDataempsucstatus_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtavDataruc_Jsonclick ;
		private string cmbavDatausrtipo_Jsonclick ;
		private string tblTable1_Internalname ;
		private string sDynURL ;
		/// <summary>
		/// Value of the hidden date-time field, shown as "99/99/99 99:99".
		/// </summary>
		private DateTime AV116DataHoraAtual ;
		private DateTime AV108NotDateTime ;
		private DateTime AV110Now ;
		private DateTime GXt_dtime43 ;
		private bool AV146isNuvem ;
		/// <summary>
		/// Draw-once flag for WB040; START042 clears it and WB040 sets it.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// Value of the hidden checkbox; init_web_controls sends it to the client.
		/// </summary>
		private bool AV158isFirst ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool toggleJsOutput ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool GXt_boolean1 ;
		private bool AV160isDashVisivel ;
		private bool AV145isSemAcessoEmpresa ;
		private bool AV154isHabilitada ;
		private string AV50ModeloMenuHTML ;
		private string AV96WhiteLabelHTML ;
		private string AV23ConteudoNotificacao ;
		private string AV31HTMLBRead ;
		private string AV58HtmlPadraoConfiguracoes ;
		private string AV35HtmlConfiguracoes ;
		private string AV142UsrPrefJSON ;
		private string AV81VersaoStr ;
		private string AV59LinkLogo ;
		private string A1575SocClaveSocio ;
		/// <summary>
		/// Value the company combo is drawn with, trimmed on the right.
		/// </summary>
		private string AV140NovaCombo ;
		private string AV157ExtWLColor ;
		private string AV141DATAUSRTIPO ;
		private string AV135DATAEMPNOMSUCURSAL ;
		private string AV136DATAEMPRAZSOCIAL ;
		private string AV66SisObjNome ;
		private string AV17URLAtual ;
		private string AV39ClasseInicio ;
		private string AV45ClasseEmitirCFE ;
		private string AV46ClasseConsultaCFE ;
		private string AV47ClasseReportes ;
		private string AV48ClasseCFEsRecebidos ;
		private string AV44ClassePainelControle ;
		private string AV65ClasseImportarXML ;
		private string AV159ClasseDashboard ;
		private string AV49ScriptName ;
		private string AV61labelReporte ;
		private string AV62linkReporte ;
		private string AV95ImgLogoURL ;
		private string AV119ImgIconURL ;
		private string AV129WLbLinkAjuda ;
		private string AV118TextVarchar ;
		private string AV147URLNews ;
		private string AV148URLPrivacidad ;
		private string AV111NomSessao ;
		private string AV105Parametros ;
		private string AV104UrlCompleta ;
		private string AV42ClasseNotificacao ;
		private string AV123AuxErrorDsc ;
		private string AV71auxVarchar ;
		private string AV122AuxNotDescricao ;
		private string A508EmpChaveParceiro ;
		private GxHttpRequest AV5HttpRequest ;
		private IGxSession AV13WebSession ;
		private GXCombobox cmbavNovacombo ;
		/// <summary>
		/// Renders the content page inside the frame's placeholder div.
		/// </summary>
		private GXDataAreaControl Contholder1 ;
		private GXCombobox cmbavTelaacaonotificacao ;
		private GXCombobox cmbavDataempambiente ;
		private GXCombobox cmbavDataempsucstatus ;
		private GXCombobox cmbavDatausrtipo ;
		private GXCheckbox chkavIsfirst ;
		private IDataStoreProvider pr_default ;
		private long[] H00042_A491UsrCodigo ;
		private long[] H00042_A1EmpCodigo ;
		private long[] H00043_A169ProCodigo ;
		private string[] H00043_A508EmpChaveParceiro ;
		private long[] H00043_A1EmpCodigo ;
		private string[] H00044_A1575SocClaveSocio ;
		private long[] H00044_A1574SocSequencial ;
		private GXWindow AV12Window ;
		private SdtVariaveisGlobais AV9VariaveisGlobais ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV143VG_Empresas ;
		private SdtVariaveisGlobais_EmpresasItem AV144empresa ;
		private GXBaseCollection<SdtSDTCollectionDatosExtension_Item> AV152SDTCollectionDatosExtension ;
		private SdtSDTCollectionDatosExtension_Item AV155SDTCollectionDatosExtensionItem ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV125AuxSDTNotificacoes ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV76SDTNotificacoes ;
		private GxSimpleCollection<long> AV156AllExtSeqCollection ;
		private GxSimpleCollection<long> AV149ExtSeqCollection ;
		private SdtSDTDatosExtension AV153SDTDatosExtension ;
		private SdtSDTWhiteLabel AV94SDTWhiteLabel ;
		private SdtSDTWhiteLabel GXt_SdtSDTWhiteLabel42 ;
		/// <summary>
		/// Domain values for the notification-action combo, filled in init_web_controls.
		/// </summary>
		private GxSimpleCollection<short> AV162GXV1 ;
		private GxSimpleCollection<short> AV164GXV3 ;
		private GXBaseCollection<SdtSDTCountNotificacoes_SDTCountNotificacoesItem> AV112SDTCountNotificacoes ;
		private GxSimpleCollection<short> AV166GXV5 ;
		private SdtSDTCountNotificacoes_SDTCountNotificacoesItem AV113SDTCountNotificacoes_Item ;
		private GxSimpleCollection<short> AV168GXV7 ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 ;
		private SdtSDTNotificacoes_SDTNotificacoesItem AV77SDTNotificacoesItem ;
		private GxSimpleCollection<string> AV34textos ;
		private SdtSDTBread AV32SdtBread ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private SdtSDTNotificacoes_SDTNotificacoesItem AV124AuxSDTNotificacoesItem ;
		/// <summary>
		/// The three stores are fetched by name in both constructors.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		/// <summary>
		/// Page form whose internal name is set to FORM_MPAGE.
		/// </summary>
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
	}

}
