/*
 * Sets up the norvato page, a GXDataArea screen captioned "CFE Recibidos" with a filter panel, a
 * paged grid named GRID1 and action buttons. init_default_properties binds each control field to
 * the fixed internal name the page uses to address it. initialize_properties applies the theme,
 * runs that binding step, then gives the grid, filters, pagination buttons and form their starting
 * enabled, visible, style, colour and caption values. The page also answers the base class's Spa
 * support check with false.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
using GxClasses.Helpers;
using GxClasses.Web;
using System.Web.SessionState;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class norvato : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base class's Spa support check; returning a constant false means this page
		/// never takes that path, whatever the request.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Gives every control field its internal name and touches no other state, so it is meant
		/// to run before anything that looks controls up by name; initialize_properties calls it
		/// right after setting the theme.
		/// </summary>
		protected void init_default_properties( )
		{
			// Labels, tables, divs and buttons keep their control name in upper case, for example
			// lblTxtmsg becomes TXTMSG and bttBt_buscar becomes BT_BUSCAR.
			lblTxtmsg_Internalname = "TXTMSG";
			lblTxttitulo_Internalname = "TXTTITULO";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTxbfechainicial_Internalname = "TXBFECHAINICIAL";
			lblTxbfechafinal_Internalname = "TXBFECHAFINAL";
			// Controls bound to variables (edtav, cmbav and chkav fields) take a name with a "v"
			// prefix, so edtavEntrucemi becomes vENTRUCEMI; keep that prefix when adding such a
			// control.
			edtavEntrucemi_Internalname = "vENTRUCEMI";
			edtavEnteminomcomercial_Internalname = "vENTEMINOMCOMERCIAL";
			cmbavTipodtafiltro_Internalname = "vTIPODTAFILTRO";
			edtavDatainicial_Internalname = "vDATAINICIAL";
			edtavDatafinal_Internalname = "vDATAFINAL";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTbestadocfe_Internalname = "TBESTADOCFE";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			lblTxbctaterce_Internalname = "TXBCTATERCE";
			cmbavEntstatusacusedgi_Internalname = "vENTSTATUSACUSEDGI";
			cmbavEntestado_Internalname = "vENTESTADO";
			cmbavEntstatusrespuesta_Internalname = "vENTSTATUSRESPUESTA";
			cmbavEntorigem_Internalname = "vENTORIGEM";
			edtavEntnsuini_Internalname = "vENTNSUINI";
			edtavEntnsufim_Internalname = "vENTNSUFIM";
			cmbavAuxentpagocuentaterceros_Internalname = "vAUXENTPAGOCUENTATERCEROS";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTxbsolorecel_Internalname = "TXBSOLORECEL";
			cmbavEnttipo_Internalname = "vENTTIPO";
			edtavEntserie_Internalname = "vENTSERIE";
			edtavEntnumero_Internalname = "vENTNUMERO";
			cmbavAuxentcobranzapropia_Internalname = "vAUXENTCOBRANZAPROPIA";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			cmbavCferecebidoordenacao_Internalname = "vCFERECEBIDOORDENACAO";
			bttBt_buscar_Internalname = "BT_BUSCAR";
			bttBtnresponder_Internalname = "BTNRESPONDER";
			bttBtnuploadcfeee_Internalname = "BTNUPLOADCFEEE";
			tblTable7_Internalname = "TABLE7";
			tblTable5_Internalname = "TABLE5";
			lblTxbrejeitartodos_Internalname = "TXBREJEITARTODOS";
			lblTxbconfirmartodos_Internalname = "TXBCONFIRMARTODOS";
			edtavAcoeshtml_Internalname = "vACOESHTML";
			// The columns from here to vAUXENTESTRESPUESTA sit inside GRID1. Their names end in
			// GRID where they repeat a filter field, so vENTSERIEGRID stays apart from the
			// filter's vENTSERIE.
			edtavEntstatusacusedgigrid_Internalname = "vENTSTATUSACUSEDGIGRID";
			edtavEntstatusrespuestagrid_Internalname = "vENTSTATUSRESPUESTAGRID";
			edtavEnttipogrid_Internalname = "vENTTIPOGRID";
			edtavEntseriegrid_Internalname = "vENTSERIEGRID";
			edtavEntnumerogrid_Internalname = "vENTNUMEROGRID";
			edtavEntfchemisgrid_Internalname = "vENTFCHEMISGRID";
			edtavEntrutemigrid_Internalname = "vENTRUTEMIGRID";
			edtavEntemirazsocialgrid_Internalname = "vENTEMIRAZSOCIALGRID";
			edtavTotmntpagar_Internalname = "vTOTMNTPAGAR";
			edtavEntnsugrid_Internalname = "vENTNSUGRID";
			edtavAcoes_Internalname = "vACOES";
			edtavEntestadogrid_Internalname = "vENTESTADOGRID";
			cmbavAuxenttipo_Internalname = "vAUXENTTIPO";
			cmbavEntfrmvalidagrid_Internalname = "vENTFRMVALIDAGRID";
			edtavEntidemisor_Internalname = "vENTIDEMISOR";
			edtavEntidrespuesta_Internalname = "vENTIDRESPUESTA";
			edtavEntemicorreo_Internalname = "vENTEMICORREO";
			edtavEntcoddgisucursal_Internalname = "vENTCODDGISUCURSAL";
			edtavEmpruc_Internalname = "vEMPRUC";
			cmbavAuxentstatusacusedgi_Internalname = "vAUXENTSTATUSACUSEDGI";
			cmbavAuxentestsobre_Internalname = "vAUXENTESTSOBRE";
			cmbavAuxentestrespuesta_Internalname = "vAUXENTESTRESPUESTA";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection4_Internalname = "SECTION4";
			chkavIsveiodamesmatela_Internalname = "vISVEIODAMESMATELA";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable1_Internalname = "TABLE1";
			divSection1_Internalname = "SECTION1";
			tblTable6_Internalname = "TABLE6";
			divSection3_Internalname = "SECTION3";
			tblTable4_Internalname = "TABLE4";
			tblTable8_Internalname = "TABLE8";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			divDivbtnrodape_Internalname = "DIVBTNRODAPE";
			edtavStrsdtcamposmarcados_Internalname = "vSTRSDTCAMPOSMARCADOS";
			lblTxtatualizar_Internalname = "TXTATUALIZAR";
			lblTxtjs_Internalname = "TXTJS";
			// The form itself is named here as well, so its internal name is set along with the
			// controls it contains.
			Form.Internalname = "FORM";
			// GRID1 is the only grid named in this method, and the subGrid1 settings in
			// initialize_properties apply to it.
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Order matters here: the theme is set first, then internal names are assigned, and only
		/// then are the starting property values written. A value added above the
		/// init_default_properties call would run before the controls have their names.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
			// Turns off collapsing, row selection and the header text for GRID1; sorting and back
			// colour style are set to 0 further down.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Header = "";
			// The checkbox gets an empty caption here and is made enabled and visible further
			// down, so it starts on screen with no text beside it.
			chkavIsveiodamesmatela.Caption = "";
			cmbavAuxentestrespuesta_Jsonclick = "";
			cmbavAuxentestrespuesta.Enabled = 1;
			cmbavAuxentestsobre_Jsonclick = "";
			cmbavAuxentestsobre.Enabled = 1;
			cmbavAuxentstatusacusedgi_Jsonclick = "";
			cmbavAuxentstatusacusedgi.Enabled = 1;
			edtavEmpruc_Jsonclick = "";
			edtavEmpruc_Enabled = 1;
			edtavEntcoddgisucursal_Jsonclick = "";
			edtavEntcoddgisucursal_Enabled = 1;
			edtavEntemicorreo_Jsonclick = "";
			edtavEntemicorreo_Enabled = 1;
			edtavEntidrespuesta_Jsonclick = "";
			edtavEntidrespuesta_Enabled = 1;
			edtavEntidemisor_Jsonclick = "";
			edtavEntidemisor_Enabled = 1;
			cmbavEntfrmvalidagrid_Jsonclick = "";
			cmbavEntfrmvalidagrid.Enabled = 1;
			cmbavAuxenttipo_Jsonclick = "";
			cmbavAuxenttipo.Enabled = 1;
			edtavEntestadogrid_Jsonclick = "";
			// Only the three status columns (estado, status respuesta and status acuse DGI) get an
			// empty Columnclass, so these are the columns whose style can be set apart from the
			// rest.
			edtavEntestadogrid_Columnclass = "";
			edtavEntestadogrid_Enabled = 1;
			edtavAcoes_Jsonclick = "";
			edtavAcoes_Enabled = 1;
			// Each grid column gets a Backcolor of -1, while the paging fields below get 0xFFFFFF;
			// the two groups start from different colour settings.
			edtavAcoes_Backcolor = -1;
			edtavEntnsugrid_Jsonclick = "";
			edtavEntnsugrid_Enabled = 1;
			edtavEntnsugrid_Backcolor = -1;
			edtavTotmntpagar_Jsonclick = "";
			edtavTotmntpagar_Enabled = 1;
			edtavTotmntpagar_Backcolor = -1;
			edtavEntemirazsocialgrid_Jsonclick = "";
			edtavEntemirazsocialgrid_Enabled = 1;
			edtavEntemirazsocialgrid_Backcolor = -1;
			edtavEntrutemigrid_Jsonclick = "";
			edtavEntrutemigrid_Enabled = 1;
			edtavEntrutemigrid_Backcolor = -1;
			edtavEntfchemisgrid_Jsonclick = "";
			edtavEntfchemisgrid_Enabled = 1;
			edtavEntfchemisgrid_Backcolor = -1;
			edtavEntnumerogrid_Jsonclick = "";
			edtavEntnumerogrid_Enabled = 1;
			edtavEntnumerogrid_Backcolor = -1;
			edtavEntseriegrid_Jsonclick = "";
			edtavEntseriegrid_Enabled = 1;
			edtavEntseriegrid_Backcolor = -1;
			edtavEnttipogrid_Jsonclick = "";
			edtavEnttipogrid_Enabled = 1;
			edtavEnttipogrid_Backcolor = -1;
			edtavEntstatusrespuestagrid_Jsonclick = "";
			edtavEntstatusrespuestagrid_Columnclass = "";
			edtavEntstatusrespuestagrid_Enabled = 1;
			edtavEntstatusrespuestagrid_Backcolor = -1;
			edtavEntstatusacusedgigrid_Jsonclick = "";
			edtavEntstatusacusedgigrid_Columnclass = "";
			edtavEntstatusacusedgigrid_Enabled = 1;
			edtavEntstatusacusedgigrid_Backcolor = -1;
			edtavAcoeshtml_Jsonclick = "";
			edtavAcoeshtml_Enabled = 1;
			edtavAcoeshtml_Backcolor = -1;
			// The grid's style comes from two CSS classes, Grid and tab_master, and it is 100
			// wide, as set further down.
			subGrid1_Class = "Grid tab_master";
			bttBtnuploadcfeee_Enabled = 1;
			bttBtnuploadcfeee_Visible = 1;
			bttBtnresponder_Enabled = 1;
			bttBtnresponder_Visible = 1;
			cmbavCferecebidoordenacao_Jsonclick = "";
			cmbavAuxentcobranzapropia_Jsonclick = "";
			edtavEntnumero_Jsonclick = "";
			edtavEntserie_Jsonclick = "";
			cmbavEnttipo_Jsonclick = "";
			cmbavAuxentpagocuentaterceros_Jsonclick = "";
			edtavEntnsufim_Jsonclick = "";
			edtavEntnsuini_Jsonclick = "";
			cmbavEntorigem_Jsonclick = "";
			cmbavEntstatusrespuesta_Jsonclick = "";
			cmbavEntestado_Jsonclick = "";
			cmbavEntstatusacusedgi_Jsonclick = "";
			edtavDatafinal_Jsonclick = "";
			edtavDatainicial_Jsonclick = "";
			cmbavTipodtafiltro_Jsonclick = "";
			edtavEnteminomcomercial_Jsonclick = "";
			edtavEntrucemi_Jsonclick = "";
			edtavTotalregistors_Jsonclick = "";
			// 0xFFFFFF is white in RGB hex, the same back colour given to the page-count field,
			// the marked-fields field and the form.
			edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			chkavIsveiodamesmatela.Enabled = 1;
			chkavIsveiodamesmatela.Visible = 1;
			lblTxbconfirmartodos_Visible = 1;
			lblTxbrejeitartodos_Visible = 1;
			// Pagination starts with first and previous marked paginacao_inativa and next and last
			// marked paginacao_ativa, a state that fits being on the first page. All four buttons
			// are still enabled at this point.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			// The date filter type combo is the only filter control given a class of its own in
			// this method.
			cmbavTipodtafiltro_Class = "Teste";
			// The title label starts with the literal text txtTitulo, and the message label below
			// starts empty; both are meant to be replaced at run time.
			lblTxttitulo_Caption = "txtTitulo";
			subGrid1_Width = 100;
			subGrid1_Sortable = 0;
			subGrid1_Backcolorstyle = 0;
			edtavStrsdtcamposmarcados_Backcolor = (int)(0xFFFFFF);
			edtavStrsdtcamposmarcados_Enabled = 1;
			edtavStrsdtcamposmarcados_Visible = 1;
			lblTxtmsg_Caption = "";
			// The actions HTML column is the only grid column given a Visible value here, and it
			// gets -1 rather than the 1 used for the buttons.
			edtavAcoeshtml_Visible = -1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// The form caption is the only readable page title set in this method; header HTML and
			// background start empty and text colour starts at 0.
			Form.Caption = "CFE Recibidos";
		}
	}

}
