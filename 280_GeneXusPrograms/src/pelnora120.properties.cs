/*
 * Sets up the task-queue web panel's controls, registers its client validation events and releases
 * resources when a request ends. init_default_properties gives every control field a fixed
 * internal name. initialize_properties sets the theme, calls init_default_properties, then assigns
 * captions, click handlers, visibility, enabled flags, CSS classes and grid settings.
 * InitializeDynEvents declares, for each validation event, which variables travel with it,
 * referring to controls by the internal names assigned earlier. cleanup flushes output and closes
 * cursors, and closes connections only when this panel is the main program.
 */
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.SecurityAPI;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Json;
using GxClassesWebSession = GeneXus.Http.GxWebSession;
namespace GeneXus.Programs
{
	// GeneXus.Programs.pelnora120
	public partial class pelnora120 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Assigns each control field its internal name string and nothing else. Several of these
		/// strings appear again as fld values in InitializeDynEvents, so renaming one here without
		/// changing the matching metadata text breaks that link: for example chkavIsparceiro gets
		/// "vISPARCEIRO", the field that every event lists.
		/// </summary>
		protected void init_default_properties( )
		{
			// Message and header labels; initialize_properties later gives them the placeholder
			// captions "txtMensagem" and "txtCabecalho".
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtcabecalho_Internalname = "TXTCABECALHO";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			// Filter inputs get names starting with "vFILTRO_". vFILTRO_EMPRUC, vFILTRO_DATAINI
			// and vFILTRO_DATAFIM reappear in the event names VALIDV_FILTRO_EMPRUC,
			// VALIDV_FILTRO_DATAINI and VALIDV_FILTRO_DATAFIM.
			edtavFiltro_empruc_Internalname = "vFILTRO_EMPRUC";
			// The company code can be entered either through this combo or through the edit field
			// on the next line; both are made visible in initialize_properties.
			cmbavCombo_empcodigo_Internalname = "vCOMBO_EMPCODIGO";
			edtavFiltro_empcodigo_Internalname = "vFILTRO_EMPCODIGO";
			cmbavFiltro_tipodata_Internalname = "vFILTRO_TIPODATA";
			edtavFiltro_dataini_Internalname = "vFILTRO_DATAINI";
			edtavFiltro_datafim_Internalname = "vFILTRO_DATAFIM";
			tblTable1_Internalname = "TABLE1";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbavFiltro_cfetipo_Internalname = "vFILTRO_CFETIPO";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavFiltro_cfeserie_Internalname = "vFILTRO_CFESERIE";
			edtavFiltro_cfenumero_Internalname = "vFILTRO_CFENUMERO";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			// Status and task-type filter combos; their validation events are
			// VALIDV_FILTRO_FILSTATUS and VALIDV_FILTRO_FILTIPOTAREFA.
			cmbavFiltro_filstatus_Internalname = "vFILTRO_FILSTATUS";
			cmbavFiltro_filtipotarefa_Internalname = "vFILTRO_FILTIPOTAREFA";
			cellCeltst_Internalname = "CELTST";
			edtavFiltro_filsequencial_Internalname = "vFILTRO_FILSEQUENCIAL";
			edtavFiltrofilenvintentos_Internalname = "vFILTROFILENVINTENTOS";
			tblTable3_Internalname = "TABLE3";
			divDivfiltros3_Internalname = "DIVFILTROS3";
			divDivfiltros_Internalname = "DIVFILTROS";
			// BUTTON1 and BUTTON2 sit in TABLE2 beside the vUPDFILSTATUS combo, which has its own
			// VALIDV_UPDFILSTATUS event.
			bttButton1_Internalname = "BUTTON1";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			cmbavUpdfilstatus_Internalname = "vUPDFILSTATUS";
			bttButton2_Internalname = "BUTTON2";
			tblTable2_Internalname = "TABLE2";
			// Grid columns follow. Computed columns get names with a "v" prefix, such as
			// vGRDEMPRESA, while columns bound to record fields use the bare field name, such as
			// FILSEQUENCIAL or EMPCODIGO.
			chkavIscfeselecionado_Internalname = "vISCFESELECIONADO";
			edtFilSequencial_Internalname = "FILSEQUENCIAL";
			edtavGrdempresa_Internalname = "vGRDEMPRESA";
			edtavGrdfiltipotarefa_Internalname = "vGRDFILTIPOTAREFA";
			edtavGrdfilstatus_Internalname = "vGRDFILSTATUS";
			edtavGrdcfetipo_Internalname = "vGRDCFETIPO";
			edtCFESerie_Internalname = "CFESERIE";
			edtCFENumero_Internalname = "CFENUMERO";
			edtFilFchHorCreacion_Internalname = "FILFCHHORCREACION";
			edtFilEnvIntentos_Internalname = "FILENVINTENTOS";
			edtFilFchHorEjecucion_Internalname = "FILFCHHOREJECUCION";
			cmbFilTipoTarefa_Internalname = "FILTIPOTAREFA";
			cmbFilStatus_Internalname = "FILSTATUS";
			cmbCFEtipo_Internalname = "CFETIPO";
			edtFilRuc_Internalname = "FILRUC";
			// EMPCODIGO is the grid column validated by the VALID_EMPCODIGO event. Its event name
			// uses the VALID_ prefix, not VALIDV_, matching this name without the "v".
			edtEmpCodigo_Internalname = "EMPCODIGO";
			divSection4_Internalname = "SECTION4";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			// Page-size combo and record total. vMOSTRANDO2 has its own validation event,
			// VALIDV_MOSTRANDO2.
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistros_Internalname = "vTOTALREGISTROS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection5_Internalname = "SECTION5";
			// Pagination buttons and page selector. Their starting CSS classes and enabled flags
			// are set in initialize_properties.
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable7_Internalname = "TABLE7";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable8_Internalname = "TABLE8";
			divSection1_Internalname = "SECTION1";
			tblTbltudopaginacao_Internalname = "TBLTUDOPAGINACAO";
			divDivpaginacao_Internalname = "DIVPAGINACAO";
			tblTblconteudo_Internalname = "TBLCONTEUDO";
			lblTxbiframedownload_Internalname = "TXBIFRAMEDOWNLOAD";
			// Date-time and company-condition fields held in the hidden-fields area. vDATAHORFIM
			// and vDATAHORINI have their own validation events.
			edtavDatahorfim_Internalname = "vDATAHORFIM";
			edtavCondempcodigo_Internalname = "vCONDEMPCODIGO";
			edtavDatahorini_Internalname = "vDATAHORINI";
			// The six flag checkboxes named here are exactly the six variables every event in
			// InitializeDynEvents lists as both input and output.
			chkavIsparceiro_Internalname = "vISPARCEIRO";
			chkavIsfiltrarutxempcodigo_Internalname = "vISFILTRARUTXEMPCODIGO";
			chkavIsfiltraapenasempcodigo_Internalname = "vISFILTRAAPENASEMPCODIGO";
			chkavIsfiltraapenasempruc_Internalname = "vISFILTRAAPENASEMPRUC";
			chkavIsinformoucfe_Internalname = "vISINFORMOUCFE";
			chkavIserrofiltros_Internalname = "vISERROFILTROS";
			tblTblhdnfil_Internalname = "TBLHDNFIL";
			tblTbltudo_Internalname = "TBLTUDO";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			// The form itself and the grid GRDCFE get internal names here as well.
			Form.Internalname = "FORM";
			subGrdcfe_Internalname = "GRDCFE";
		}
		/// <summary>
		/// Sets the theme first, then assigns all internal names, then sets the remaining
		/// presentation defaults. The later assignments do not read the names, but every control
		/// has its name before any other default is applied.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties();
			// The six flag checkboxes get empty captions.
			chkavIserrofiltros.Caption = "";
			chkavIsinformoucfe.Caption = "";
			chkavIsfiltraapenasempruc.Caption = "";
			chkavIsfiltraapenasempcodigo.Caption = "";
			chkavIsfiltrarutxempcodigo.Caption = "";
			chkavIsparceiro.Caption = "";
			// Every Jsonclick field starts as an empty string.
			edtEmpCodigo_Jsonclick = "";
			edtFilRuc_Jsonclick = "";
			cmbCFEtipo_Jsonclick = "";
			cmbFilStatus_Jsonclick = "";
			cmbFilTipoTarefa_Jsonclick = "";
			edtFilFchHorEjecucion_Jsonclick = "";
			edtFilEnvIntentos_Jsonclick = "";
			edtFilFchHorCreacion_Jsonclick = "";
			edtCFENumero_Jsonclick = "";
			edtCFESerie_Jsonclick = "";
			edtavGrdcfetipo_Jsonclick = "";
			// The four computed grid columns start with Visible set to -1, while the filter
			// company-code controls further down get 1.
			edtavGrdcfetipo_Visible = -1;
			edtavGrdfilstatus_Jsonclick = "";
			edtavGrdfilstatus_Visible = -1;
			edtavGrdfiltipotarefa_Jsonclick = "";
			edtavGrdfiltipotarefa_Visible = -1;
			edtavGrdempresa_Jsonclick = "";
			edtavGrdempresa_Visible = -1;
			edtFilSequencial_Jsonclick = "";
			((GeneXus.WebControls.GXWebControl)chkavIscfeselecionado).Visible = -1;
			edtavFiltro_datafim_Jsonclick = "";
			edtavFiltro_dataini_Jsonclick = "";
			cmbavFiltro_tipodata_Jsonclick = "";
			edtavFiltro_empcodigo_Jsonclick = "";
			cmbavCombo_empcodigo_Jsonclick = "";
			edtavFiltro_empruc_Jsonclick = "";
			edtavFiltrofilenvintentos_Jsonclick = "";
			edtavFiltro_filsequencial_Jsonclick = "";
			cmbavFiltro_filtipotarefa_Jsonclick = "";
			cmbavFiltro_filstatus_Jsonclick = "";
			edtavFiltro_cfenumero_Jsonclick = "";
			edtavFiltro_cfeserie_Jsonclick = "";
			cmbavFiltro_cfetipo_Jsonclick = "";
			cmbavUpdfilstatus_Jsonclick = "";
			edtavTotalregistros_Jsonclick = "";
			// 0xFFFFFF is white in RGB. The total-records and total-pages fields both start white
			// and enabled, and so does the form background below.
			edtavTotalregistros_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistros_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			// All four pagination buttons start enabled. Only their CSS classes differ, and those
			// are set further down.
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			// Collapsing and selection are switched off for the grid.
			subGrdcfe_Allowcollapsing = 0;
			subGrdcfe_Allowselection = 0;
			edtavGrdcfetipo_Enabled = 1;
			edtavGrdfilstatus_Enabled = 1;
			edtavGrdfiltipotarefa_Enabled = 1;
			edtavGrdempresa_Enabled = 1;
			((GeneXus.WebControls.GXWebControl)chkavIscfeselecionado).Enabled = 1;
			subGrdcfe_Header = "";
			// Several CSS classes separated by spaces are applied to the grid.
			subGrdcfe_Class = "Grid selectAll tab_master";
			edtavDatahorini_Jsonclick = "";
			edtavCondempcodigo_Jsonclick = "";
			edtavDatahorfim_Jsonclick = "";
			// Next and last start with "paginacao_ativa"; first and previous start with
			// "paginacao_inativa".
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			((GeneXus.WebControls.GXWebControl)cmbavPagatual).Enabled = 1;
			// The hidden-fields table and both company-code filter controls start visible (1).
			tblTblhdnfil_Visible = 1;
			edtavFiltro_empcodigo_Visible = 1;
			((GeneXus.WebControls.GXWebControl)cmbavCombo_empcodigo).Visible = 1;
			lblTextblock12_Caption = "Código de integración";
			// These captions are set to their own control names and act as placeholders until
			// other code replaces them.
			lblTxtcabecalho_Caption = "txtCabecalho";
			// The grid starts at width 100 with row count 0 and back-colour style 0.
			subGrdcfe_Width = 100;
			subGrdcfe_Backcolorstyle = 0;
			lblTxtmensagem_Caption = "txtMensagem";
			subGrdcfe_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// Caption shown for the form.
			Form.Caption = "Cola de tareas";
		}

		/// <summary>
		/// Returns false unconditionally, with no dependence on request or state.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
		  return false;
		}
		/// <summary>
		/// Registers eleven validation events. Each event uses two setEventMetadata calls: the
		/// first string opens with "{handler:" and ends after the iparms list without a closing
		/// brace, and the second starts with ",oparms:" and ends with "}". The two texts form one
		/// balanced object only together, so both calls must stay in this order with the same key.
		/// Every event carries the same six flags (isParceiro, isFiltraRutXEmpCodigo,
		/// isFiltraApenasEmpCodigo, isFiltraApenasEmpRuC, isInformouCFE, isErroFiltros) both in and
		/// out.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Validation for the vFILTRO_EMPRUC filter, handled by Validv_Filtro_empruc.
			setEventMetadata("VALIDV_FILTRO_EMPRUC","{handler:'Validv_Filtro_empruc',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_FILTRO_EMPRUC",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			// Start-date filter validation. The end-date event follows with the same parameter
			// lists.
			setEventMetadata("VALIDV_FILTRO_DATAINI","{handler:'Validv_Filtro_dataini',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_FILTRO_DATAINI",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			setEventMetadata("VALIDV_FILTRO_DATAFIM","{handler:'Validv_Filtro_datafim',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_FILTRO_DATAFIM",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			// Document-type filter validation. Of the filters in the vFILTRO_CFE group, only
			// vFILTRO_CFETIPO has a registered event here; the series and number filters have
			// none.
			setEventMetadata("VALIDV_FILTRO_CFETIPO","{handler:'Validv_Filtro_cfetipo',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_FILTRO_CFETIPO",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			// Status filter validation, then task-type filter validation. Both follow the same
			// two-part pattern.
			setEventMetadata("VALIDV_FILTRO_FILSTATUS","{handler:'Validv_Filtro_filstatus',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_FILTRO_FILSTATUS",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			setEventMetadata("VALIDV_FILTRO_FILTIPOTAREFA","{handler:'Validv_Filtro_filtipotarefa',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_FILTRO_FILTIPOTAREFA",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			// Validation for the vUPDFILSTATUS combo, which sits in TABLE2 with BUTTON1 and
			// BUTTON2.
			setEventMetadata("VALIDV_UPDFILSTATUS","{handler:'Validv_Updfilstatus',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_UPDFILSTATUS",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			// Validation for the page-size combo vMOSTRANDO2.
			setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			// Validations for the hidden date-time fields, with the end value registered before
			// the start value.
			setEventMetadata("VALIDV_DATAHORFIM","{handler:'Validv_Datahorfim',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_DATAHORFIM",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			setEventMetadata("VALIDV_DATAHORINI","{handler:'Validv_Datahorini',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALIDV_DATAHORINI",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
			// The only event bound to a grid column rather than a "v" variable; its handler is
			// Valid_Empcodigo.
			setEventMetadata("VALID_EMPCODIGO","{handler:'Valid_Empcodigo',iparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]");
			setEventMetadata("VALID_EMPCODIGO",",oparms:[{av:'AV67isParceiro',fld:'vISPARCEIRO',pic:''},{av:'AV85isFiltraRutXEmpCodigo',fld:'vISFILTRARUTXEMPCODIGO',pic:''},{av:'AV84isFiltraApenasEmpCodigo',fld:'vISFILTRAAPENASEMPCODIGO',pic:''},{av:'AV83isFiltraApenasEmpRuC',fld:'vISFILTRAAPENASEMPRUC',pic:''},{av:'AV79isInformouCFE',fld:'vISINFORMOUCFE',pic:''},{av:'AV66isErroFiltros',fld:'vISERROFILTROS',pic:''}]}");
		}

		/// <summary>
		/// Releases resources at the end of a request in a fixed order: buffered output first, then
		/// cursors, then connections.
		/// </summary>
		public override void cleanup( )
		{
			 // Flushes buffered output before anything is closed.
			 flushBuffer();
			 CloseOpenCursors();
			 // Connections are closed only when IsMain is true; otherwise this call leaves them
			 // open.
			 if ( IsMain )
			 {
				context.CloseConnections() ;
			 }
		}

		/// <summary>
		/// Has an empty body, so the call from cleanup does nothing in this class.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}
	}

}
