/*
 * Sets the starting state of a web page's controls and form. init_default_properties gives each
 * control its fixed internal name, and initialize_properties builds on it. initialize_properties
 * sets the theme, calls init_default_properties, then assigns enabled, visible, class, caption and
 * click-script values to the filters, grid columns, pager buttons and hidden helper controls. It
 * finishes with the form's header, colors and title. IsSpaSupported answers the base class's
 * single-page-application query with false.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class pelnora010 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Maps each control field to the string id it is known by on the page. Ids of controls
		/// bound to variables start with "v", as in vFILTROCOD. Labels, tables, sections and
		/// buttons use bare names, as in TEXTBLOCK1 or BTNPESQUISAR. Renaming an id here changes
		/// the name the page uses for that control.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbmensagembloqueio_Internalname = "TXBMENSAGEMBLOQUEIO";
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			// The filter inputs and combos: code, description, the RUC field, date ranges, status,
			// license status, partner key and the socio lookup. They are named together with the
			// text blocks placed between them.
			edtavFiltrocod_Internalname = "vFILTROCOD";
			edtavFiltrodesc_Internalname = "vFILTRODESC";
			edtavEmpruc_Internalname = "vEMPRUC";
			edtavDtaini_Internalname = "vDTAINI";
			edtavDtafim_Internalname = "vDTAFIM";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			cmbavEmpsucstatus_Internalname = "vEMPSUCSTATUS";
			cmbavStatussollicenca_Internalname = "vSTATUSSOLLICENCA";
			edtavEmpcoddgisucursal_Internalname = "vEMPCODDGISUCURSAL";
			edtavDtasolini_Internalname = "vDTASOLINI";
			edtavDtasolfim_Internalname = "vDTASOLFIM";
			lblTxbsociodesc_Internalname = "TXBSOCIODESC";
			lblFilmodcomercial_Internalname = "FILMODCOMERCIAL";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			cmbavTipobuscasocio_Internalname = "vTIPOBUSCASOCIO";
			edtavEmpchaveparceiro_Internalname = "vEMPCHAVEPARCEIRO";
			dynavSocclavesocio_Internalname = "vSOCCLAVESOCIO";
			cmbavFilempmodcomercial_Internalname = "vFILEMPMODCOMERCIAL";
			edtavFchultaltlicini_Internalname = "vFCHULTALTLICINI";
			edtavFchultaltlicfin_Internalname = "vFCHULTALTLICFIN";
			// The search button's id, followed by the ids of the row-action checkboxes and button
			// columns.
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			tblTable2_Internalname = "TABLE2";
			chkavIsliberar_Internalname = "vISLIBERAR";
			chkavIsbloquear_Internalname = "vISBLOQUEAR";
			chkavIsinativar_Internalname = "vISINATIVAR";
			chkavIslicenciar_Internalname = "vISLICENCIAR";
			edtavBtnliberar_Internalname = "vBTNLIBERAR";
			edtavBtnbloquear_Internalname = "vBTNBLOQUEAR";
			edtavBtnonoff_Internalname = "vBTNONOFF";
			edtavBtnlicenciamento_Internalname = "vBTNLICENCIAMENTO";
			// Grid column controls carry a GRID or HTML suffix, which sets them apart from the
			// filter controls that share their stems, such as vEMPRUC and vEMPRUCGRID.
			edtavEmpcodigogrid_Internalname = "vEMPCODIGOGRID";
			cmbavEmpsucstatusgrid_Internalname = "vEMPSUCSTATUSGRID";
			edtavEmprucgrid_Internalname = "vEMPRUCGRID";
			edtavEmpnomcomercialgrid_Internalname = "vEMPNOMCOMERCIALGRID";
			edtavEmpcoddgisucursalgrid_Internalname = "vEMPCODDGISUCURSALGRID";
			edtavEmpchaveparceirogrid_Internalname = "vEMPCHAVEPARCEIROGRID";
			edtavStatuslicencahtml_Internalname = "vSTATUSLICENCAHTML";
			cmbavEmpwlativogrid_Internalname = "vEMPWLATIVOGRID";
			edtavDiasrestanteshtml_Internalname = "vDIASRESTANTESHTML";
			edtavEmpmodcomercial_Internalname = "vEMPMODCOMERCIAL";
			cmbavAuxempambiente_Internalname = "vAUXEMPAMBIENTE";
			edtavPopuphistorico_Internalname = "vPOPUPHISTORICO";
			edtavEmpnomsucursalgrid_Internalname = "vEMPNOMSUCURSALGRID";
			cmbavAmbientelicenca_Internalname = "vAMBIENTELICENCA";
			edtavEmprazsocialgrid_Internalname = "vEMPRAZSOCIALGRID";
			edtavCerfchvencimiento_Internalname = "vCERFCHVENCIMIENTO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			// Ids for the paging controls: the shown-count combo, the record total, the first,
			// previous, next and last buttons, the current-page combo and the page total.
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection2_Internalname = "SECTION2";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable6_Internalname = "TABLE6";
			divSection1_Internalname = "SECTION1";
			tblTable5_Internalname = "TABLE5";
			divSection3_Internalname = "SECTION3";
			tblTable4_Internalname = "TABLE4";
			tblTable1_Internalname = "TABLE1";
			tblTable21_Internalname = "TABLE21";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			// Ids for helper fields and checkboxes holding paging and refresh flags, plus the JS,
			// JS2 and JS3 labels.
			edtavPonteirosdt_Internalname = "vPONTEIROSDT";
			chkavIsveiodamesmatela_Internalname = "vISVEIODAMESMATELA";
			edtavCurrentpage_Internalname = "vCURRENTPAGE";
			chkavIsexecrefresh_Internalname = "vISEXECREFRESH";
			edtavTotalregistrossdt_Internalname = "vTOTALREGISTROSSDT";
			chkavIsvaiaobanco_Internalname = "vISVAIAOBANCO";
			edtavIsfilpordata_Internalname = "vISFILPORDATA";
			lblJs_Internalname = "JS";
			lblJs2_Internalname = "JS2";
			chkavIsonce_Internalname = "vISONCE";
			lblJs3_Internalname = "JS3";
			divOcultos_Internalname = "OCULTOS";
			// The form and the data grid get their ids last, after every child control.
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// Order matters here: the theme is set first, then every id is assigned, then the
		/// per-control defaults follow. This runs as the base class's override hook.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
			// The grid starts with collapsing and selection turned off (0) and an empty header.
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			// The four flag checkboxes get empty captions.
			chkavIsonce.Caption = "";
			chkavIsvaiaobanco.Caption = "";
			chkavIsexecrefresh.Caption = "";
			chkavIsveiodamesmatela.Caption = "";
			// Each grid column starts enabled (1) with an empty click script. Some text columns
			// also get an empty tooltip.
			edtavCerfchvencimiento_Jsonclick = "";
			edtavCerfchvencimiento_Enabled = 1;
			edtavEmprazsocialgrid_Jsonclick = "";
			edtavEmprazsocialgrid_Enabled = 1;
			cmbavAmbientelicenca_Jsonclick = "";
			cmbavAmbientelicenca.Enabled = 1;
			edtavEmpnomsucursalgrid_Jsonclick = "";
			edtavEmpnomsucursalgrid_Enabled = 1;
			edtavPopuphistorico_Jsonclick = "";
			edtavPopuphistorico_Enabled = 1;
			cmbavAuxempambiente_Jsonclick = "";
			edtavEmpmodcomercial_Jsonclick = "";
			edtavEmpmodcomercial_Enabled = 1;
			edtavDiasrestanteshtml_Jsonclick = "";
			// Both HTML-valued columns, remaining days and license status, start with the
			// "Attribute" class.
			edtavDiasrestanteshtml_Class = "Attribute";
			edtavDiasrestanteshtml_Enabled = 1;
			cmbavEmpwlativogrid_Jsonclick = "";
			cmbavEmpwlativogrid.Enabled = 1;
			edtavStatuslicencahtml_Jsonclick = "";
			edtavStatuslicencahtml_Class = "Attribute";
			edtavStatuslicencahtml_Enabled = 1;
			edtavEmpchaveparceirogrid_Jsonclick = "";
			edtavEmpchaveparceirogrid_Tooltiptext = "";
			edtavEmpchaveparceirogrid_Enabled = 1;
			edtavEmpcoddgisucursalgrid_Jsonclick = "";
			edtavEmpcoddgisucursalgrid_Enabled = 1;
			edtavEmpnomcomercialgrid_Jsonclick = "";
			edtavEmpnomcomercialgrid_Tooltiptext = "";
			edtavEmpnomcomercialgrid_Enabled = 1;
			edtavEmprucgrid_Jsonclick = "";
			edtavEmprucgrid_Tooltiptext = "";
			edtavEmprucgrid_Enabled = 1;
			cmbavEmpsucstatusgrid_Jsonclick = "";
			cmbavEmpsucstatusgrid.Enabled = 1;
			edtavEmpcodigogrid_Jsonclick = "";
			edtavEmpcodigogrid_Enabled = 1;
			edtavBtnlicenciamento_Jsonclick = "";
			edtavBtnlicenciamento_Enabled = 1;
			edtavBtnonoff_Jsonclick = "";
			edtavBtnonoff_Enabled = 1;
			edtavBtnbloquear_Jsonclick = "";
			edtavBtnbloquear_Enabled = 1;
			edtavBtnliberar_Jsonclick = "";
			edtavBtnliberar_Enabled = 1;
			chkavIslicenciar.Enabled = 1;
			chkavIsinativar.Enabled = 1;
			chkavIsbloquear.Enabled = 1;
			chkavIsliberar.Enabled = 1;
			// The data grid's CSS class. It holds two space-separated class names.
			subGrddados_Class = "Grid tab_master";
			edtavFchultaltlicfin_Jsonclick = "";
			edtavFchultaltlicini_Jsonclick = "";
			cmbavFilempmodcomercial_Jsonclick = "";
			dynavSocclavesocio_Jsonclick = "";
			edtavEmpchaveparceiro_Jsonclick = "";
			cmbavTipobuscasocio_Jsonclick = "";
			// The socio-description and commercial-model labels start visible (1), as do their
			// filter controls set further down.
			lblFilmodcomercial_Visible = 1;
			lblTxbsociodesc_Visible = 1;
			edtavDtasolfim_Jsonclick = "";
			edtavDtasolini_Jsonclick = "";
			edtavEmpcoddgisucursal_Jsonclick = "";
			cmbavStatussollicenca_Jsonclick = "";
			cmbavEmpsucstatus_Jsonclick = "";
			edtavDtafim_Jsonclick = "";
			edtavDtaini_Jsonclick = "";
			edtavEmpruc_Jsonclick = "";
			edtavFiltrodesc_Jsonclick = "";
			edtavFiltrocod_Jsonclick = "";
			edtavTotalregistors_Jsonclick = "";
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			// Pager buttons all start enabled. Next and last get the "paginacao_ativa" class,
			// while first and previous get "paginacao_inativa".
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			cmbavFilempmodcomercial.Visible = 1;
			edtavEmpchaveparceiro_Visible = 1;
			dynavSocclavesocio.Visible = 1;
			cmbavTipobuscasocio.Visible = 1;
			cmbavMostrando2.Enabled = 1;
			// Grid width is 100 and the background color style is 0.
			subGrddados_Width = 100;
			subGrddados_Backcolorstyle = 0;
			// The three script labels get captions equal to their own names in lower case.
			lblJs3_Caption = "js3";
			lblJs2_Caption = "js2";
			lblJs_Caption = "js";
			edtavIsfilpordata_Jsonclick = "";
			edtavTotalregistrossdt_Jsonclick = "";
			edtavCurrentpage_Jsonclick = "";
			edtavPonteirosdt_Jsonclick = "";
			// The OCULTOS section starts with Visible set to 1.
			divOcultos_Visible = 1;
			// The message labels get captions that repeat their control names.
			lblTxtmensagem_Caption = "txtMensagem";
			lblTxbmensagembloqueio_Caption = "txbMensagemBloqueio";
			// These six controls get Visible set to -1 rather than 1: the environment combo, the
			// commercial-model column, the partner-key column, and the on-off, block and release
			// button columns.
			cmbavAuxempambiente.Visible = -1;
			edtavEmpmodcomercial_Visible = -1;
			edtavEmpchaveparceirogrid_Visible = -1;
			edtavBtnonoff_Visible = -1;
			edtavBtnbloquear_Visible = -1;
			edtavBtnliberar_Visible = -1;
			// Form defaults: an empty raw header and background, a text color of 0, and a hex
			// background color.
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF) ;
			// The page title is set in Spanish.
			Form.Caption = "Gestión de Empresas";
		}

		/// <summary>
		/// Tells the GXDataArea base that this page does not support single-page-application
		/// handling.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

	}

}
