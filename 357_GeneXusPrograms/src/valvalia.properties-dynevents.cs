/*
 * Sets up a payment-means web form: the id strings of its controls, their starting display values,
 * and the server events the browser can raise. initialize_properties applies the theme and calls
 * init_default_properties to set the ids first, then assigns defaults for captions, enabled and
 * visible flags, the grid and the form. InitializeDynEvents tells the client, for each event,
 * which handler runs, which variables and control properties go to the server, and which come
 * back. Many events exchange the same collections, the grid paging state and the message caption.
 * cleanup closes cursors after a request, and closes connections only for the main object.
 */
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class valvalia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives each control field the id it has in the rendered page. The same strings reappear
		/// as fld and ctrl values in InitializeDynEvents, so they must match. For example,
		/// cmbavCfefmapagamento gets "vCFEFMAPAGAMENTO", the fld named for AV49CFEFmaPagamento
		/// there. Changing an id on only one side leaves the event binding out of step.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtcabecalho_Internalname = "TXTCABECALHO";
			// Five step labels, WIZARDPASSO1 to WIZARDPASSO5, are grouped inside DIVWIZARDSTEPS,
			// set two lines below.
			lblWizardpasso1_Internalname = "WIZARDPASSO1";
			lblWizardpasso2_Internalname = "WIZARDPASSO2";
			lblWizardpasso3_Internalname = "WIZARDPASSO3";
			lblWizardpasso4_Internalname = "WIZARDPASSO4";
			lblWizardpasso5_Internalname = "WIZARDPASSO5";
			divDivwizardsteps_Internalname = "DIVWIZARDSTEPS";
			lblTxttipo_Internalname = "TXTTIPO";
			divDivtipo_Internalname = "DIVTIPO";
			edtavCfetipo_Internalname = "vCFETIPO";
			lblTxtcfeserie2_Internalname = "TXTCFESERIE2";
			divDivserie_Internalname = "DIVSERIE";
			edtavCfeserie_Internalname = "vCFESERIE";
			lblTxtcfenumero2_Internalname = "TXTCFENUMERO2";
			divDivnumero_Internalname = "DIVNUMERO";
			edtavCfenumero_Internalname = "vCFENUMERO";
			tblTblcfenumeroserie_Internalname = "TBLCFENUMEROSERIE";
			lblTxtdtavencimento_Internalname = "TXTDTAVENCIMENTO";
			edtavCfedtavencimento_Internalname = "vCFEDTAVENCIMENTO";
			divBlocodtavencimento_Internalname = "BLOCODTAVENCIMENTO";
			lblTxbfmapagamento_Internalname = "TXBFMAPAGAMENTO";
			cmbavCfefmapagamento_Internalname = "vCFEFMAPAGAMENTO";
			divBlocofmapagamento_Internalname = "BLOCOFMAPAGAMENTO";
			lblTxtcabecalho2_Internalname = "TXTCABECALHO2";
			divSection3_Internalname = "SECTION3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			// vINDEXOF holds AV48IndexOf, an int with picture ZZZ9. It is sent to 'ADICIONAR' and
			// returned by it and by VALTERAR.CLICK.
			edtavIndexof_Internalname = "vINDEXOF";
			lblTxtcabecalho28_Internalname = "TXTCABECALHO28";
			lblTxtcabecalho29_Internalname = "TXTCABECALHO29";
			cmbavCfemeiopagdescricao_Internalname = "vCFEMEIOPAGDESCRICAO";
			// BTNNOVO and BTNADD are the form's buttons. BTNADD's Caption is an output property of
			// 'ADICIONAR' and VALTERAR.CLICK.
			bttBtnnovo_Internalname = "BTNNOVO";
			divSection5_Internalname = "SECTION5";
			edtavCfemeiopagvalor_Internalname = "vCFEMEIOPAGVALOR";
			bttBtnadd_Internalname = "BTNADD";
			divBtnadicionar_Internalname = "BTNADICIONAR";
			// vVALORADICIONADO and vCFETOTMNTPAGAR are the added amount and the total to pay. Both
			// use the picture ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99 in the event metadata.
			edtavValoradicionado_Internalname = "vVALORADICIONADO";
			edtavCfetotmntpagar_Internalname = "vCFETOTMNTPAGAR";
			divSection4_Internalname = "SECTION4";
			lblTxtmediopago_Internalname = "TXTMEDIOPAGO";
			divSection6_Internalname = "SECTION6";
			tblTable4_Internalname = "TABLE4";
			// vALTERAR, vEXCLUIR and the two CTL columns are cells of each GRID1 row. The click
			// events VALTERAR.CLICK and VEXCLUIR.CLICK are keyed by the first two ids.
			edtavAlterar_Internalname = "vALTERAR";
			edtavExcluir_Internalname = "vEXCLUIR";
			edtavCtlcfemeiopagdescricao_Internalname = "CTLCFEMEIOPAGDESCRICAO";
			edtavCtlcfemeiopagvalor_Internalname = "CTLCFEMEIOPAGVALOR";
			tblTable3_Internalname = "TABLE3";
			lblTxbcodbarras_Internalname = "TXBCODBARRAS";
			divSection7_Internalname = "SECTION7";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			// vCFECODBARCASA is the combo whose click handler returns the Visible flags of the
			// code-bar labels and inputs that follow.
			cmbavCfecodbarcasa_Internalname = "vCFECODBARCASA";
			tblTblcasapagamento_Internalname = "TBLCASAPAGAMENTO";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtavCfecodbarcodempresa_Internalname = "vCFECODBARCODEMPRESA";
			edtavCfecodbarnrocliente_Internalname = "vCFECODBARNROCLIENTE";
			edtavCfecodbarfchvencimiento_Internalname = "vCFECODBARFCHVENCIMIENTO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			lblTxbpagminimo_Internalname = "TXBPAGMINIMO";
			cmbavCfecodbarmoneda_Internalname = "vCFECODBARMONEDA";
			edtavCfecodbarimptotal_Internalname = "vCFECODBARIMPTOTAL";
			edtavCfecodbarimpminimo_Internalname = "vCFECODBARIMPMINIMO";
			lblTxbconta_Internalname = "TXBCONTA";
			lblTxbparcelas_Internalname = "TXBPARCELAS";
			lblTxbmora_Internalname = "TXBMORA";
			edtavCfecodbarcuenta_Internalname = "vCFECODBARCUENTA";
			edtavCfecodbarcuota_Internalname = "vCFECODBARCUOTA";
			edtavCfecodbarmora_Internalname = "vCFECODBARMORA";
			lblTxbmediopago_Internalname = "TXBMEDIOPAGO";
			cmbavCfecodbarpagoeletronico_Internalname = "vCFECODBARPAGOELETRONICO";
			tblTblcamposcodbarra_Internalname = "TBLCAMPOSCODBARRA";
			bttButton1_Internalname = "BUTTON1";
			tblTable5_Internalname = "TABLE5";
			lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
			tblTable1_Internalname = "TABLE1";
			tblTable2_Internalname = "TABLE2";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			// The form and GRID1 get their ids last. GRID1 is referenced in the metadata as grid
			// 94, together with nRC_GXsfl_94.
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Order matters here: init_default_properties runs before the defaults. After it, every
		/// control field carries its id when its other properties are set.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
			// Zero turns off row collapsing and row selection in GRID1. The header stays empty.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Header = "";
			edtavCtlcfemeiopagvalor_Jsonclick = "";
			// The description and value columns of each grid row start disabled (Enabled 0), while
			// the edit and delete columns start enabled (Enabled 1).
			edtavCtlcfemeiopagvalor_Enabled = 0;
			edtavCtlcfemeiopagdescricao_Jsonclick = "";
			edtavCtlcfemeiopagdescricao_Enabled = 0;
			edtavExcluir_Jsonclick = "";
			edtavExcluir_Enabled = 1;
			edtavAlterar_Jsonclick = "";
			edtavAlterar_Enabled = 1;
			// Two CSS class names are applied to the grid: "Grid" and "tab_master".
			subGrid1_Class = "Grid tab_master";
			edtavCfenumero_Jsonclick = "";
			edtavCfenumero_Enabled = 1;
			edtavCfeserie_Jsonclick = "";
			edtavCfeserie_Enabled = 1;
			edtavCfetipo_Jsonclick = "";
			edtavCfetipo_Enabled = 1;
			edtavCfetotmntpagar_Jsonclick = "";
			edtavCfetotmntpagar_Enabled = 1;
			edtavValoradicionado_Jsonclick = "";
			edtavValoradicionado_Enabled = 1;
			edtavCfemeiopagvalor_Jsonclick = "";
			cmbavCfemeiopagdescricao_Jsonclick = "";
			edtavIndexof_Jsonclick = "";
			// vINDEXOF starts visible (1). Its value travels with 'ADICIONAR' and VALTERAR.CLICK.
			edtavIndexof_Visible = 1;
			cmbavCfecodbarcasa_Jsonclick = "";
			cmbavCfecodbarpagoeletronico_Jsonclick = "";
			// These labels start visible. VCFECODBARCASA.CLICK lists their Visible flags as
			// outputs, so the server can hide them after the user picks a value.
			lblTxbmediopago_Visible = 1;
			edtavCfecodbarmora_Jsonclick = "";
			edtavCfecodbarcuota_Jsonclick = "";
			edtavCfecodbarcuenta_Jsonclick = "";
			lblTxbmora_Visible = 1;
			lblTxbparcelas_Visible = 1;
			lblTxbconta_Visible = 1;
			edtavCfecodbarimpminimo_Jsonclick = "";
			edtavCfecodbarimptotal_Jsonclick = "";
			cmbavCfecodbarmoneda_Jsonclick = "";
			lblTxbpagminimo_Visible = 1;
			edtavCfecodbarfchvencimiento_Jsonclick = "";
			edtavCfecodbarnrocliente_Jsonclick = "";
			edtavCfecodbarcodempresa_Jsonclick = "";
			lblTxbcodbarras_Visible = 1;
			cmbavCfefmapagamento_Jsonclick = "";
			edtavCfedtavencimento_Jsonclick = "";
			((GeneXus.WebControls.GXWebControl)cmbavCfecodbarpagoeletronico).Visible = 1;
			edtavCfecodbarmora_Visible = 1;
			edtavCfecodbarcuota_Visible = 1;
			edtavCfecodbarcuenta_Visible = 1;
			edtavCfecodbarimpminimo_Visible = 1;
			// Both code-bar tables start visible. Their flags, TBLCAMPOSCODBARRA and
			// TBLCASAPAGAMENTO, are outputs of VCFECODBARCASA.CLICK.
			tblTblcamposcodbarra_Visible = 1;
			tblTblcasapagamento_Visible = 1;
			// TXTMENSAGEM2 starts empty. Only 'AVANCAR' lists it as an output, so that event is
			// the only one that sends it a new caption.
			lblTxtmensagem2_Caption = "";
			// "Agregar" is only the starting caption of BTNADD. 'ADICIONAR' and VALTERAR.CLICK
			// return the Caption, so the text can change after either event.
			bttBtnadd_Caption = "Agregar";
			lblTxtcabecalho29_Caption = "Monto total a pagar";
			subGrid1_Width = 100;
			subGrid1_Backcolorstyle = 0;
			// TXTMENSAGEM starts empty. REFRESH, 'ADICIONAR', 'AVANCAR', 'NOVOMEIOPAGAMENTO' and
			// 'MEDIOS DE PAGOS' all return its Caption.
			lblTxtmensagem_Caption = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is white in RGB, cast to int for the Backcolor property. Text color 0 is
			// black.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Medios de pago";
		}

		/// <summary>
		/// Returning false opts this page out of single-page navigation, so it is served as a full
		/// page.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event key is registered twice. The first string opens an object with the handler
		/// name and iparms; the second begins ",oparms:[" and ends with "}", closing it, so the two
		/// must stay paired and in this order. In iparms, av names a variable, fld the input id,
		/// pic its display picture, and ctrl with prop a control property.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// REFRESH sends GRID1 paging state (first record on page, EOF flag, row count) and the
			// payment collections. It returns the added amount, the meio-pag values, the payment
			// form and due date, and the message caption.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'},{av:'AV48IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV84EmpPersonalizacionFmaPagamento',fld:'vEMPPERSONALIZACIONFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV65HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV32SDTDig001Saida',fld:'vSDTDIG001SAIDA',pic:''},{av:'AV31SDTDIG015Entrada',fld:'vSDTDIG015ENTRADA',pic:''},{av:'AV42SDTDIG008Saida',fld:'vSDTDIG008SAIDA',pic:''},{av:'AV14cfetotmntpagar',fld:'vCFETOTMNTPAGAR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'AV43ValorAdicionado',fld:'vVALORADICIONADO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'AV37SDTDIG015SaidaMeioPag',fld:'vSDTDIG015SAIDAMEIOPAG',pic:''},{av:'AV18CFEMeioPagValor',fld:'vCFEMEIOPAGVALOR',pic:'ZZZZZZZZZZZZZZ9.99',type:'decimal'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV31SDTDIG015Entrada',fld:'vSDTDIG015ENTRADA',pic:''},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'}]}");
			// 'LINKDIGITACAO' runs E116K2 with only vHASHCFE as input. Its oparms list is empty,
			// so nothing on the page is updated from its result.
			setEventMetadata("'LINKDIGITACAO'","{handler:'E116K2',iparms:[{av:'AV65HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'}]");
			setEventMetadata("'LINKDIGITACAO'",",oparms:[]}");
			// 'ADICIONAR' sends the selected description, the value, IndexOf and the collections.
			// It returns the updated meio-pag collection and GRID1 state, IndexOf, the BTNADD
			// caption and the message.
			setEventMetadata("'ADICIONAR'","{handler:'E126K2',iparms:[{av:'cmbavCfemeiopagdescricao'},{av:'AV22CFEMeioPagDescricao',fld:'vCFEMEIOPAGDESCRICAO',pic:'',type:'svchar'},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'},{av:'AV48IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'AV37SDTDIG015SaidaMeioPag',fld:'vSDTDIG015SAIDAMEIOPAG',pic:''},{av:'AV18CFEMeioPagValor',fld:'vCFEMEIOPAGVALOR',pic:'ZZZZZZZZZZZZZZ9.99',type:'decimal'},{av:'AV65HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'GRID1_nEOF',type:'int'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV84EmpPersonalizacionFmaPagamento',fld:'vEMPPERSONALIZACIONFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV32SDTDig001Saida',fld:'vSDTDIG001SAIDA',pic:''},{av:'AV31SDTDIG015Entrada',fld:'vSDTDIG015ENTRADA',pic:''},{av:'AV42SDTDIG008Saida',fld:'vSDTDIG008SAIDA',pic:''},{av:'AV14cfetotmntpagar',fld:'vCFETOTMNTPAGAR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'}]");
			setEventMetadata("'ADICIONAR'",",oparms:[{av:'AV37SDTDIG015SaidaMeioPag',fld:'vSDTDIG015SAIDAMEIOPAG',pic:''},{av:'AV48IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{ctrl:'BTNADD',prop:'Caption'},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
			// 'AVANCAR' sends every code-bar field, from house and company through amounts,
			// account, installment and late fee to electronic payment, plus the DIG001, DIG008 and
			// DIG013 structures. It returns SDTDIG013Entrada and both message captions.
			setEventMetadata("'AVANCAR'","{handler:'E136K2',iparms:[{av:'AV32SDTDig001Saida',fld:'vSDTDIG001SAIDA',pic:''},{av:'AV38SDTDIG013Entrada',fld:'vSDTDIG013ENTRADA',pic:''},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'cmbavCfecodbarcasa'},{av:'AV53CFECodBarCasa',fld:'vCFECODBARCASA',pic:'',type:'svchar'},{av:'AV54CFECodBarCodEmpresa',fld:'vCFECODBARCODEMPRESA',pic:'',type:'svchar'},{av:'AV55CFECodBarNroCliente',fld:'vCFECODBARNROCLIENTE',pic:'ZZZZZZ9',type:'int'},{av:'AV56CFECodBarFchVencimiento',fld:'vCFECODBARFCHVENCIMIENTO',pic:'',type:'date'},{av:'cmbavCfecodbarmoneda'},{av:'AV57CFECodBarMoneda',fld:'vCFECODBARMONEDA',pic:'9',type:'int'},{av:'AV58CFECodBarImpTotal',fld:'vCFECODBARIMPTOTAL',pic:'Z,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'AV62CFECodBarImpMinimo',fld:'vCFECODBARIMPMINIMO',pic:'Z,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'AV59CFECodBarCuenta',fld:'vCFECODBARCUENTA',pic:'ZZZZZZ9',type:'int'},{av:'AV61CFECodBarMora',fld:'vCFECODBARMORA',pic:'9',type:'int'},{av:'AV60CFECodBarCuota',fld:'vCFECODBARCUOTA',pic:'Z9',type:'int'},{av:'cmbavCfecodbarpagoeletronico'},{av:'AV82CFECodBarPagoEletronico',fld:'vCFECODBARPAGOELETRONICO',pic:'',type:'svchar'},{av:'AV42SDTDIG008Saida',fld:'vSDTDIG008SAIDA',pic:''},{av:'AV65HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'}]");
			setEventMetadata("'AVANCAR'",",oparms:[{av:'AV38SDTDIG013Entrada',fld:'vSDTDIG013ENTRADA',pic:''},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTxtmensagem2_Caption',ctrl:'TXTMENSAGEM2',prop:'Caption'}]}");
			// 'NOVOMEIOPAGAMENTO' and 'MEDIOS DE PAGOS' below have identical iparms and oparms.
			// Their oparms also match REFRESH's, so a change to one list likely needs the same
			// change in the other two.
			setEventMetadata("'NOVOMEIOPAGAMENTO'","{handler:'E146K2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'},{av:'AV48IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'AV14cfetotmntpagar',fld:'vCFETOTMNTPAGAR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV84EmpPersonalizacionFmaPagamento',fld:'vEMPPERSONALIZACIONFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV65HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV32SDTDig001Saida',fld:'vSDTDIG001SAIDA',pic:''},{av:'AV31SDTDIG015Entrada',fld:'vSDTDIG015ENTRADA',pic:''},{av:'AV42SDTDIG008Saida',fld:'vSDTDIG008SAIDA',pic:''}]");
			setEventMetadata("'NOVOMEIOPAGAMENTO'",",oparms:[{av:'AV43ValorAdicionado',fld:'vVALORADICIONADO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'AV37SDTDIG015SaidaMeioPag',fld:'vSDTDIG015SAIDAMEIOPAG',pic:''},{av:'AV18CFEMeioPagValor',fld:'vCFEMEIOPAGVALOR',pic:'ZZZZZZZZZZZZZZ9.99',type:'decimal'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV31SDTDIG015Entrada',fld:'vSDTDIG015ENTRADA',pic:''},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'}]}");
			setEventMetadata("'MEDIOS DE PAGOS'","{handler:'E156K2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'},{av:'AV48IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'AV14cfetotmntpagar',fld:'vCFETOTMNTPAGAR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV84EmpPersonalizacionFmaPagamento',fld:'vEMPPERSONALIZACIONFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV65HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV32SDTDig001Saida',fld:'vSDTDIG001SAIDA',pic:''},{av:'AV31SDTDIG015Entrada',fld:'vSDTDIG015ENTRADA',pic:''},{av:'AV42SDTDIG008Saida',fld:'vSDTDIG008SAIDA',pic:''}]");
			setEventMetadata("'MEDIOS DE PAGOS'",",oparms:[{av:'AV43ValorAdicionado',fld:'vVALORADICIONADO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'},{av:'AV37SDTDIG015SaidaMeioPag',fld:'vSDTDIG015SAIDAMEIOPAG',pic:''},{av:'AV18CFEMeioPagValor',fld:'vCFEMEIOPAGVALOR',pic:'ZZZZZZZZZZZZZZ9.99',type:'decimal'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV31SDTDIG015Entrada',fld:'vSDTDIG015ENTRADA',pic:''},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'}]}");
			// VALTERAR.CLICK needs only the collection and the GRID1 position to find the clicked
			// row. It returns that row's description and value into the editing fields, along with
			// IndexOf and the BTNADD caption.
			setEventMetadata("VALTERAR.CLICK","{handler:'E186K2',iparms:[{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'}]");
			setEventMetadata("VALTERAR.CLICK",",oparms:[{av:'AV37SDTDIG015SaidaMeioPag',fld:'vSDTDIG015SAIDAMEIOPAG',pic:''},{av:'cmbavCfemeiopagdescricao'},{av:'AV22CFEMeioPagDescricao',fld:'vCFEMEIOPAGDESCRICAO',pic:'',type:'svchar'},{av:'AV18CFEMeioPagValor',fld:'vCFEMEIOPAGVALOR',pic:'ZZZZZZZZZZZZZZ9.99',type:'decimal'},{av:'AV48IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{ctrl:'BTNADD',prop:'Caption'}]}");
			// VEXCLUIR.CLICK takes the full payment context, including the hash and the total to
			// pay. It returns the updated collections and GRID1 paging state, but no message
			// caption.
			setEventMetadata("VEXCLUIR.CLICK","{handler:'E196K2',iparms:[{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'},{av:'AV65HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'GRID1_nEOF',type:'int'},{av:'AV48IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'cmbavCfefmapagamento'},{av:'AV49CFEFmaPagamento',fld:'vCFEFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV52CFEDtaVencimento',fld:'vCFEDTAVENCIMENTO',pic:'',type:'date'},{av:'AV84EmpPersonalizacionFmaPagamento',fld:'vEMPPERSONALIZACIONFMAPAGAMENTO',pic:'9',type:'int'},{av:'AV32SDTDig001Saida',fld:'vSDTDIG001SAIDA',pic:''},{av:'AV31SDTDIG015Entrada',fld:'vSDTDIG015ENTRADA',pic:''},{av:'AV42SDTDIG008Saida',fld:'vSDTDIG008SAIDA',pic:''},{av:'AV14cfetotmntpagar',fld:'vCFETOTMNTPAGAR',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99',type:'decimal'}]");
			setEventMetadata("VEXCLUIR.CLICK",",oparms:[{av:'AV37SDTDIG015SaidaMeioPag',fld:'vSDTDIG015SAIDAMEIOPAG',pic:''},{av:'AV33SDTDIG015Saida',fld:'vSDTDIG015SAIDA',pic:''},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_94',ctrl:'GRID1',prop:'GridRC',grid:94,type:'int'}]}");
			// This click sends only DIG001 output and the chosen house. It returns the Visible
			// flag of every code-bar label, input and table, plus the electronic-payment combo and
			// its value.
			setEventMetadata("VCFECODBARCASA.CLICK","{handler:'E216K1',iparms:[{av:'AV32SDTDig001Saida',fld:'vSDTDIG001SAIDA',pic:''},{av:'cmbavCfecodbarcasa'},{av:'AV53CFECodBarCasa',fld:'vCFECODBARCASA',pic:'',type:'svchar'}]");
			setEventMetadata("VCFECODBARCASA.CLICK",",oparms:[{av:'lblTxbcodbarras_Visible',ctrl:'TXBCODBARRAS',prop:'Visible'},{av:'tblTblcasapagamento_Visible',ctrl:'TBLCASAPAGAMENTO',prop:'Visible'},{av:'lblTxbpagminimo_Visible',ctrl:'TXBPAGMINIMO',prop:'Visible'},{av:'edtavCfecodbarimpminimo_Visible',ctrl:'vCFECODBARIMPMINIMO',prop:'Visible'},{av:'lblTxbconta_Visible',ctrl:'TXBCONTA',prop:'Visible'},{av:'edtavCfecodbarcuenta_Visible',ctrl:'vCFECODBARCUENTA',prop:'Visible'},{av:'lblTxbparcelas_Visible',ctrl:'TXBPARCELAS',prop:'Visible'},{av:'edtavCfecodbarcuota_Visible',ctrl:'vCFECODBARCUOTA',prop:'Visible'},{av:'lblTxbmora_Visible',ctrl:'TXBMORA',prop:'Visible'},{av:'edtavCfecodbarmora_Visible',ctrl:'vCFECODBARMORA',prop:'Visible'},{av:'lblTxbmediopago_Visible',ctrl:'TXBMEDIOPAGO',prop:'Visible'},{av:'cmbavCfecodbarpagoeletronico'},{av:'AV82CFECodBarPagoEletronico',fld:'vCFECODBARPAGOELETRONICO',pic:'',type:'svchar'},{av:'tblTblcamposcodbarra_Visible',ctrl:'TBLCAMPOSCODBARRA',prop:'Visible'}]}");
			// Each VALIDV_ validator is registered with empty iparms and oparms. No values travel
			// with it, and it updates nothing on the page through this metadata.
			setEventMetadata("VALIDV_CFEDTAVENCIMENTO","{handler:'Validv_Cfedtavencimento',iparms:[]");
			setEventMetadata("VALIDV_CFEDTAVENCIMENTO",",oparms:[]}");
			setEventMetadata("VALIDV_CFEFMAPAGAMENTO","{handler:'Validv_Cfefmapagamento',iparms:[]");
			setEventMetadata("VALIDV_CFEFMAPAGAMENTO",",oparms:[]}");
			setEventMetadata("VALIDV_CFECODBARCASA","{handler:'Validv_Cfecodbarcasa',iparms:[]");
			setEventMetadata("VALIDV_CFECODBARCASA",",oparms:[]}");
			setEventMetadata("VALIDV_CFECODBARFCHVENCIMIENTO","{handler:'Validv_Cfecodbarfchvencimiento',iparms:[]");
			setEventMetadata("VALIDV_CFECODBARFCHVENCIMIENTO",",oparms:[]}");
			setEventMetadata("VALIDV_CFECODBARMONEDA","{handler:'Validv_Cfecodbarmoneda',iparms:[]");
			setEventMetadata("VALIDV_CFECODBARMONEDA",",oparms:[]}");
			setEventMetadata("VALIDV_CFECODBARPAGOELETRONICO","{handler:'Validv_Cfecodbarpagoeletronico',iparms:[]");
			setEventMetadata("VALIDV_CFECODBARPAGOELETRONICO",",oparms:[]}");
			// Validv_Gxv3 is registered under the key "NULL", with empty parameter lists like the
			// validators above.
			setEventMetadata("NULL","{handler:'Validv_Gxv3',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are closed on every cleanup. Connections are closed only when IsMain is true;
		/// otherwise they are left open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}
