/*
 * Sets up the declaration half of a partial web page class that edits one product: each control's
 * client id, default captions, enabled and visible flags, grid styling and the table of client
 * events with the values each one exchanges with the server. init_default_properties supplies the
 * ids that the event metadata refers to by name, so the two must stay in step. initialize gives
 * the fields starting values and then applies fixed formula values. Some of those flags are also
 * set, to different values, in initialize_properties, so whichever of the two runs later decides
 * what the user sees. cleanup releases database cursors, and closes connections only when IsMain
 * is true.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Storage;
using GeneXus.Mail;
using GeneXus.Mail.MimeMessage;
using GeneXus.Json;
using GeneXus.Notifications;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Search.Model;
using GeneXus.Search.Util;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encription;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class renvivel040 : GXDataArea, IRequiresSessionState
   {
	  /// <summary>
	  /// Gives each control field the upper-case id used in the rendered page. Editable variables
	  /// take a "v" prefix, as in "vCFEITENOME", and grid column controls take "CTL", as in
	  /// "CTLCFEITECODCODIGO". The fld and ctrl entries in InitializeDynEvents use these same
	  /// strings (for example fld:'vCFEITENOME' in the 'GRAVAR' entry), so renaming an id here
	  /// without changing the metadata unbinds that value from its event.
	  /// </summary>
	  protected void init_default_properties()
	  {
		 lblTxthtml_Internalname = "TXTHTML" ;
		 lblTxbmensagem_Internalname = "TXBMENSAGEM" ;
		 edtavCfeitenome_Internalname = "vCFEITENOME" ;
		 lblTextblock10_Internalname = "TEXTBLOCK10" ;
		 lblTextblock12_Internalname = "TEXTBLOCK12" ;
		 edtavCfeiteunimedida_Internalname = "vCFEITEUNIMEDIDA" ;
		 lblTextblock14_Internalname = "TEXTBLOCK14" ;
		 edtavCfeitevalunitario_Internalname = "vCFEITEVALUNITARIO" ;
		 lblTextblock188_Internalname = "TEXTBLOCK188" ;
		 cmbavCfeiteindfaturacao_Internalname = "vCFEITEINDFATURACAO" ;
		 lblTextblock1_Internalname = "TEXTBLOCK1" ;
		 lblTxbajuda_Internalname = "TXBAJUDA" ;
		 tblTable2_Internalname = "TABLE2" ;
		 cmbavCfeiteageresponsavel_Internalname = "vCFEITEAGERESPONSAVEL" ;
		 lblTextblock2_Internalname = "TEXTBLOCK2" ;
		 edtavCfeitencm_Internalname = "vCFEITENCM" ;
		 divLinhaini_Internalname = "LINHAINI" ;
		 lblTextblock3_Internalname = "TEXTBLOCK3" ;
		 lblTextblock4_Internalname = "TEXTBLOCK4" ;
		 cmbavCaditegtintipo_Internalname = "vCADITEGTINTIPO" ;
		 cmbavCaditegtincod_Internalname = "vCADITEGTINCOD" ;
		 bttBtnnovo_Internalname = "BTNNOVO" ;
		 bttBtnagregar_Internalname = "BTNAGREGAR" ;
		 cmbavNovosimnao_Internalname = "vNOVOSIMNAO" ;
		 chkavIsbuscoudadoscombo_Internalname = "vISBUSCOUDADOSCOMBO" ;
		 edtavIndexof_Internalname = "vINDEXOF" ;
		 // TABLE1, LINHAINI and LINHAFIN are layout containers. The ids after this line, down to
		 // CTLCADITEGTINSEQ, belong to the columns of grid 70.
		 tblTable1_Internalname = "TABLE1" ;
		 edtavAlterar_Internalname = "vALTERAR" ;
		 edtavExcluir_Internalname = "vEXCLUIR" ;
		 edtavCtlcfeitecodtpocodigo_Internalname = "CTLCFEITECODTPOCODIGO" ;
		 edtavCtlcfeitecodcodigo_Internalname = "CTLCFEITECODCODIGO" ;
		 edtavCtlcaditegtinseq_Internalname = "CTLCADITEGTINSEQ" ;
		 divLinhafin_Internalname = "LINHAFIN" ;
		 chkavIsiteqtddecimais_Internalname = "vISITEQTDDECIMAIS" ;
		 chkavCaditereciboelectronico_Internalname = "vCADITERECIBOELECTRONICO" ;
		 edtavCfeiteqtddecimais_Internalname = "vCFEITEQTDDECIMAIS" ;
		 lblTxbajudaiteqtddecimais_Internalname = "TXBAJUDAITEQTDDECIMAIS" ;
		 divDiviteqtddecimais_Internalname = "DIVITEQTDDECIMAIS" ;
		 cellCellqtddec_Internalname = "CELLQTDDEC" ;
		 lblTextblock16_Internalname = "TEXTBLOCK16" ;
		 edtavCfeitedescricao_Internalname = "vCFEITEDESCRICAO" ;
		 bttButton3_Internalname = "BUTTON3" ;
		 divSection1_Internalname = "SECTION1" ;
		 tblTable3_Internalname = "TABLE3" ;
		 bttBtnvoltar_Internalname = "BTNVOLTAR" ;
		 // The form and grid ids are set here as well, so rendering and events can reach them by
		 // name; "GRID1" is the ctrl value used for GridRC in the metadata.
		 Form.Internalname = "FORM" ;
		 subGrid1_Internalname = "GRID1" ;
	  }

	  #region ExecuteMethods

	   /// <summary>
	   /// Calls init_default_properties first, so every id is set before the captions and flags
	   /// below are attached to their controls.
	   /// </summary>
	   public override void initialize_properties( )
	   {
		 context.SetDefaultTheme("Blank", false);
		 init_default_properties();
		 // Grid rows can be neither collapsed nor selected, and the grid has no header text.
		 subGrid1_Allowcollapsing = 0;
		 subGrid1_Allowselection = 0;
		 subGrid1_Header = "";
		 // The checkboxes get empty captions, so only their separate text blocks label them.
		 chkavCaditereciboelectronico.Caption = "";
		 chkavIsiteqtddecimais.Caption = "";
		 chkavIsbuscoudadoscombo.Caption = "";
		 // The three code columns of the grid are read-only (Enabled 0), while the edit and delete
		 // columns stay enabled so their click events can fire.
		 edtavCtlcaditegtinseq_Jsonclick = "";
		 edtavCtlcaditegtinseq_Enabled = 0;
		 edtavCtlcfeitecodcodigo_Jsonclick = "";
		 edtavCtlcfeitecodcodigo_Enabled = 0;
		 edtavCtlcfeitecodtpocodigo_Jsonclick = "";
		 edtavCtlcfeitecodtpocodigo_Enabled = 0;
		 edtavExcluir_Jsonclick = "";
		 edtavExcluir_Enabled = 1;
		 edtavAlterar_Jsonclick = "";
		 edtavAlterar_Enabled = 1;
		 subGrid1_Class = "Grid tab_master";
		 edtavIndexof_Jsonclick = "";
		 // These helper controls are made visible here, but initialize sets the same three to 0,
		 // so the order in which the two methods run decides whether they are shown.
		 edtavIndexof_Visible = 1;
		 chkavIsbuscoudadoscombo.Visible = 1;
		 cmbavNovosimnao_Jsonclick = "";
		 cmbavNovosimnao.Visible = 1;
		 cmbavCaditegtincod_Jsonclick = "";
		 cmbavCaditegtintipo_Jsonclick = "";
		 edtavCfeitedescricao_Enabled = 1;
		 edtavCfeiteqtddecimais_Jsonclick = "";
		 edtavCfeitencm_Jsonclick = "";
		 edtavCfeitencm_Enabled = 1;
		 cmbavCfeiteageresponsavel_Jsonclick = "";
		 cmbavCfeiteindfaturacao_Jsonclick = "";
		 cmbavCfeiteindfaturacao.Enabled = 1;
		 edtavCfeitevalunitario_Jsonclick = "";
		 edtavCfeitevalunitario_Enabled = 1;
		 edtavCfeiteunimedida_Jsonclick = "";
		 edtavCfeiteunimedida_Enabled = 1;
		 edtavCfeitenome_Jsonclick = "";
		 edtavCfeitenome_Enabled = 1;
		 // The label captions set here are placeholders equal to the control names. initialize
		 // assigns HTML help text to lblTxbajuda_Caption and lblTxbajudaiteqtddecimais_Caption.
		 subGrid1_Backcolorstyle = 0;
		 lblTxbajudaiteqtddecimais_Caption = "TxbAjudaIteQtdDecimais";
		 lblTxbajuda_Caption = "TxbAjuda";
		 lblTxthtml_Caption = "txtHtml";
		 lblTxbmensagem_Caption = "txbMensagem";
		 Form.Headerrawhtml = "";
		 Form.Background = "";
		 Form.Textcolor = 0;
		 // 0xFFFFFF is the RGB value for white.
		 Form.Backcolor = (int)(0xFFFFFF);
		 Form.Caption = "Producto";
	  }

	   /// <summary>
	   /// Returning false opts this page out of single-page-application navigation, so it is always
	   /// loaded as a full page.
	   /// </summary>
	   protected override bool IsSpaSupported( )
	   {
		   return false;
	   }


		/// <summary>
		/// Registers each client event with two setEventMetadata calls. The first string opens an
		/// object holding the handler name and iparms (the values sent to the server before the
		/// handler runs). The second begins with ",oparms" and closes the brace, listing the values
		/// sent back. Each event here, including the validators, lists isBuscouDadosCombo,
		/// isIteQtdDecimais and CadIteReciboElectronico in both lists, which keeps these flags in
		/// step on every round trip. The grid:70 entries tie collection values and row counters to
		/// the grid whose counters are named nGXsfl_70.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh receives the paging state (first record on page, end-of-file flag), the
			// current row index, the row count and the item-code collection bound to the grid,
			// plus global and company values. It returns the NovoSimNao and GtinCod combos and
			// their values.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV66SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:70,pic:''},{av:'nGXsfl_70_idx',ctrl:'GRID',prop:'GridCurrRow',grid:70},{av:'nRC_GXsfl_70',ctrl:'GRID1',prop:'GridRC',grid:70,type:'int'},{av:'AV21VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV29CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV71empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV52HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV69ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'cmbavNovosimnao'},{av:'AV68NovoSimNao',fld:'vNOVOSIMNAO',pic:'',type:'svchar'},{av:'cmbavCaditegtincod'},{av:'AV58CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
			// 'GRAVAR' is handled by E116W2 and sends every editable item field. The unit-value
			// picture 'ZZ,ZZZ,ZZZ,ZZ9.999999' allows up to eleven integer digits and six decimals,
			// and the decimals-quantity picture '9' allows a single digit. It returns the
			// SDTDIG010Entrada structure and the message label caption.
			setEventMetadata("'GRAVAR'","{handler:'E116W2',iparms:[{av:'AV14CFEIteNome',fld:'vCFEITENOME',pic:'',type:'svchar'},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV21VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV20SDTDIG010Entrada',fld:'vSDTDIG010ENTRADA',pic:''},{av:'AV29CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavCfeiteageresponsavel'},{av:'AV15CFEIteAgeResponsavel',fld:'vCFEITEAGERESPONSAVEL',pic:'',type:'svchar'},{av:'AV19CFEIteDescricao',fld:'vCFEITEDESCRICAO',pic:'',type:'svchar'},{av:'cmbavCfeiteindfaturacao'},{av:'AV16CFEIteIndFaturacao',fld:'vCFEITEINDFATURACAO',pic:'Z9',type:'int'},{av:'AV17CFEIteUniMedida',fld:'vCFEITEUNIMEDIDA',pic:'',type:'svchar'},{av:'AV18CFEIteValUnitario',fld:'vCFEITEVALUNITARIO',pic:'ZZ,ZZZ,ZZZ,ZZ9.999999',type:'decimal'},{av:'AV50CFEIteQtdDecimais',fld:'vCFEITEQTDDECIMAIS',pic:'9',type:'int'},{av:'AV55CFEIteNCM',fld:'vCFEITENCM',pic:'',type:'svchar'},{av:'AV66SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:70,pic:''},{av:'nGXsfl_70_idx',ctrl:'GRID',prop:'GridCurrRow',grid:70},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_70',ctrl:'GRID1',prop:'GridRC',grid:70,type:'int'},{av:'AV71empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV52HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("'GRAVAR'",",oparms:[{av:'AV20SDTDIG010Entrada',fld:'vSDTDIG010ENTRADA',pic:''},{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
			// 'NUEVO' (E126W2) reads the GTIN type selection and returns the GTIN code combo, the
			// NovoSimNao combo and the message caption.
			setEventMetadata("'NUEVO'","{handler:'E126W2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV66SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:70,pic:''},{av:'nGXsfl_70_idx',ctrl:'GRID',prop:'GridCurrRow',grid:70},{av:'nRC_GXsfl_70',ctrl:'GRID1',prop:'GridRC',grid:70,type:'int'},{av:'AV21VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV29CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV71empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV52HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV69ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'cmbavCaditegtintipo'},{av:'AV60CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("'NUEVO'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavCaditegtincod'},{av:'AV58CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'cmbavNovosimnao'},{av:'AV68NovoSimNao',fld:'vNOVOSIMNAO',pic:'',type:'svchar'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
			// 'AGREGAR' (E136W2) reads the selected GTIN type and code, the V233 format flag and
			// the IndexOf value. It returns the updated collection with its grid counters,
			// IndexOf, both GTIN combos and the message caption.
			setEventMetadata("'AGREGAR'","{handler:'E136W2',iparms:[{av:'cmbavCaditegtintipo'},{av:'AV60CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'cmbavCaditegtincod'},{av:'AV58CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV69ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV66SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:70,pic:''},{av:'nGXsfl_70_idx',ctrl:'GRID',prop:'GridCurrRow',grid:70},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_70',ctrl:'GRID1',prop:'GridRC',grid:70,type:'int'},{av:'AV63IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV21VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV29CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV71empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV52HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("'AGREGAR'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV63IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'AV66SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:70,pic:''},{av:'nGXsfl_70_idx',ctrl:'GRID',prop:'GridCurrRow',grid:70},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_70',ctrl:'GRID1',prop:'GridRC',grid:70,type:'int'},{av:'cmbavCaditegtincod'},{av:'AV58CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'cmbavCaditegtintipo'},{av:'AV60CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
			// The delete column's click (E156W2) gets the grid row from nGXsfl_70_idx and returns
			// the modified collection and grid counters.
			setEventMetadata("VEXCLUIR.CLICK","{handler:'E156W2',iparms:[{av:'AV66SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:70,pic:''},{av:'nGXsfl_70_idx',ctrl:'GRID',prop:'GridCurrRow',grid:70},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_70',ctrl:'GRID1',prop:'GridRC',grid:70,type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV21VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV29CadIteCodigo',fld:'vCADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV71empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV52HashCFE',fld:'vHASHCFE',pic:'',type:'svchar'},{av:'AV69ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("VEXCLUIR.CLICK",",oparms:[{av:'AV66SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:70,pic:''},{av:'nGXsfl_70_idx',ctrl:'GRID',prop:'GridCurrRow',grid:70},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_70',ctrl:'GRID1',prop:'GridRC',grid:70,type:'int'},{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
			// The validators for the billing indicator, the responsible-agent indicator and
			// NovoSimNao exchange only the three shared boolean flags.
			setEventMetadata("VALIDV_CFEITEINDFATURACAO","{handler:'Validv_Cfeiteindfaturacao',iparms:[{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_CFEITEINDFATURACAO",",oparms:[{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_CFEITEAGERESPONSAVEL","{handler:'Validv_Cfeiteageresponsavel',iparms:[{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_CFEITEAGERESPONSAVEL",",oparms:[{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_NOVOSIMNAO","{handler:'Validv_Novosimnao',iparms:[{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_NOVOSIMNAO",",oparms:[{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
			// This entry is registered under the event name "NULL" with handler Validv_Gxv4 and
			// the same three-flag parameter lists.
			setEventMetadata("NULL","{handler:'Validv_Gxv4',iparms:[{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
			setEventMetadata("NULL",",oparms:[{av:'AV64isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV49isIteQtdDecimais',fld:'vISITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'AV54CadIteReciboElectronico',fld:'vCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
		}

	  #endregion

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

   /// <summary>
   /// Gives each field it touches a non-null starting value: empty strings, and new instances for
   /// structures, collections, the grid and message lists. Handlers can then read them before any
   /// request data arrives.
   /// </summary>
   public override void initialize( )
   {
	 wcpOAV52HashCFE = "";
	 gxfirstwebparm = "";
	 gxfirstwebparm_bkp = "";
	 AV21VariaveisGlobais = new SdtVariaveisGlobais(context);
	 AV71empRuc = "";
	 // The V233 and V232 format flags both start as "N", and the responsible-agent combo value
	 // starts as "0".
	 AV69ParFormatoV233 = "N";
	 GXKey = "";
	 sDynURL = "";
	 FormProcess = "";
	 bodyStyle = "";
	 GXEncryptionTmp = "";
	 // The item-code collection bound to grid 70, with element name "Item". A second collection of
	 // code types, and a temporary one of the same type, follow further down.
	 AV66SDTDIGItemCodigos = new GeneXus.Utils.GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "Item", "");
	 AV20SDTDIG010Entrada = new SdtSDTDIG010Entrada(context);
	 GX_FocusControl = "";
	 Form = new GXWebForm();
	 sPrefix = "";
	 lblTxthtml_Jsonclick = "";
	 TempTags = "";
	 ClassString = "";
	 StyleString = "";
	 bttBtnvoltar_Jsonclick = "";
	 Grid1Container = new GXWebGrid( context);
	 sStyleString = "";
	 sEvt = "";
	 EvtGridId = "";
	 EvtRowId = "";
	 sEvtType = "";
	 AV56Alterar = "";
	 AV62Excluir = "";
	 GXDecQS = "";
	 AV15CFEIteAgeResponsavel = "0";
	 AV60CadIteGtinTipo = "";
	 AV58CadIteGtinCod = "";
	 AV68NovoSimNao = "";
	 AV84Pgmname = "";
	 AV14CFEIteNome = "";
	 AV17CFEIteUniMedida = "";
	 AV55CFEIteNCM = "";
	 AV19CFEIteDescricao = "";
	 AV70ParFormatoV232 = "N";
	 AV31SDTDIG011Entrada = new SdtSDTDIG011Entrada(context);
	 AV35SDTDIG011Saida = new SdtSDTDIG011Saida(context);
	 AV51Html = "";
	 AV72SDTTiposDeCodigo = new GeneXus.Utils.GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "");
	 GXt_objcol_SdtSDTTiposDeCodigo_item2 = new GeneXus.Utils.GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "");
	 AV73Item = new SdtSDTTiposDeCodigo_item(context);
	 // The session is taken from the current context, so values stored in it persist across
	 // requests by the same user.
	 AV41WebSession = context.GetSession();
	 AV42SDTDIG010Saida = new SdtSDTDIG010Saida(context);
	 AV67SDTDIGItemCodigos_item = new SdtSDTDIGItemCodigos_Item(context);
	 GXt_char1 = "";
	 GXt_char5 = "";
	 AV79SessionDigCodItens = "";
	 AV53SessionItemDig = "";
	 AV74Window = new GeneXus.Application.GXWindow();
	 AV77errorDsc = "";
	 GXt_char6 = "";
	 lblTxbmensagem_Jsonclick = "";
	 lblTextblock10_Jsonclick = "";
	 lblTextblock12_Jsonclick = "";
	 lblTextblock14_Jsonclick = "";
	 lblTextblock188_Jsonclick = "";
	 lblTextblock2_Jsonclick = "";
	 lblTxbajudaiteqtddecimais_Jsonclick = "";
	 lblTextblock16_Jsonclick = "";
	 bttButton3_Jsonclick = "";
	 lblTextblock3_Jsonclick = "";
	 lblTextblock4_Jsonclick = "";
	 bttBtnnovo_Jsonclick = "";
	 bttBtnagregar_Jsonclick = "";
	 lblTextblock1_Jsonclick = "";
	 lblTxbajuda_Jsonclick = "";
	 // Two separate message lists are created: BackMsgLst and LclMsgLst.
	 BackMsgLst = new GeneXus.Application.msglist();
	 LclMsgLst = new GeneXus.Application.msglist();
	 Grid1Row = new GXWebRow();
	 subGrid1_Linesclass = "";
	 ROClassString = "";
	 Grid1Column = new GXWebColumn();
	 /* GeneXus formulas. */
	 AV84Pgmname = "RENVIVEL040";
	 // The formula section re-enables the main item inputs and sets the program name, overriding
	 // anything assigned to these fields earlier in this method.
	 edtavCfeitedescricao_Enabled = 1;
	 cmbavCfeiteindfaturacao.Enabled = 1;
	 edtavCfeitenome_Enabled = 1;
	 edtavCfeiteunimedida_Enabled = 1;
	 edtavCfeitevalunitario_Enabled = 1;
	 edtavCfeitencm_Enabled = 1;
	 // Help captions are HTML icons with a hover span. The decimals help states that the accepted
	 // values are 0, 1, 2 or 3.
	 lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:250px;\">Necesario para agentes/responsables: corresponde indicar, para cada transacción, si es agente/responsable: <br>- sobre un producto o servicio vendido <br>- sobre un concepto asociado al producto o servicio vendido</span></i>";
	 lblTxbajudaiteqtddecimais_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:320px;\">Especifica la cantidad de decimales que deben ser impresos en el campo cantidad del ítem. Acepta valores: 0, 1, 2 o 3.</span></i>";
	 // The edit and delete grid columns show HTML icons labelled "Editar" and "Eliminar" instead
	 // of plain text.
	 AV56Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
	 AV62Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
	 // IndexOf, isBuscouDadosCombo and NovoSimNao are hidden. The metadata still carries them
	 // between client and server.
	 edtavIndexof_Visible = 0;
	 chkavIsbuscoudadoscombo.Visible = 0;
	 cmbavNovosimnao.Visible = 0;
	 // This disables the edit, delete and code columns, so the edit and delete columns are no
	 // longer enabled as they are in initialize_properties.
	 edtavAlterar_Enabled = 0;
	 edtavExcluir_Enabled = 0;
	 edtavCtlcfeitecodtpocodigo_Enabled = 0;
	 edtavCtlcfeitecodcodigo_Enabled = 0;
	 edtavCtlcaditegtinseq_Enabled = 0;
	   }

	}

}
