/*
 * Sets up the server-side state of a GeneXus web form captioned "Log de llamadas", along with the
 * data helper behind its two single-row lookups. telsavia maps each control field to its internal
 * name and sets default captions, classes, colors, visibility and enabled flags. It registers the
 * client validation events and creates the buffers, collections and data store provider it uses.
 * telsavia__default defines one cursor reading EmpNomSucursal from TNUC007 by EmpCodigo and one
 * reading InsApodo from TINH001 by InsId, binds each cursor's single parameter, and copies the
 * returned columns into the buffers that telsavia.initialize hands to the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Data;
using GeneXus.Printer;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class telsavia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives every control field its internal name. These strings are the identifiers the event
		/// metadata refers to: for example, chkavIsrefresh becomes "vISREFRESH", which is the fld
		/// value in every iparms and oparms entry. Renaming one here without changing the metadata
		/// breaks that link.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxttitulo_Internalname = "TXTTITULO";
			divSection1_Internalname = "SECTION1";
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbrabbitlink_Internalname = "TXBRABBITLINK";
			lblTxbstatusrabbit_Internalname = "TXBSTATUSRABBIT";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavFilreqtipo_Internalname = "vFILREQTIPO";
			cmbavMetodoapi_Internalname = "vMETODOAPI";
			cmbavIndidentificador_Internalname = "vINDIDENTIFICADOR";
			edtavFilempcodigo_Internalname = "vFILEMPCODIGO";
			edtavFilreqruc_Internalname = "vFILREQRUC";
			edtavFilpdecodigo_Internalname = "vFILPDECODIGO";
			edtavIdentificadorinhouse_Internalname = "vIDENTIFICADORINHOUSE";
			edtavFilreqservidor_Internalname = "vFILREQSERVIDOR";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtavFildtahrainicial_Internalname = "vFILDTAHRAINICIAL";
			edtavFildtahrafinal_Internalname = "vFILDTAHRAFINAL";
			edtavFilkb_Internalname = "vFILKB";
			edtavFilreqtmpprocessamento_Internalname = "vFILREQTMPPROCESSAMENTO";
			edtavFilreqqtddocumentos_Internalname = "vFILREQQTDDOCUMENTOS";
			tblTable5_Internalname = "TABLE5";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			edtavReqguid_Internalname = "vREQGUID";
			edtavEmpcodigo_Internalname = "vEMPCODIGO";
			cmbavReqtipo_Internalname = "vREQTIPO";
			cmbavMetodo_Internalname = "vMETODO";
			edtavIdentificador_Internalname = "vIDENTIFICADOR";
			edtavReqkbentrada_Internalname = "vREQKBENTRADA";
			edtavReqkbsaida_Internalname = "vREQKBSAIDA";
			edtavReqdtahraentrada_Internalname = "vREQDTAHRAENTRADA";
			edtavReqdtahrasaida_Internalname = "vREQDTAHRASAIDA";
			edtavReqtmpprocessamento_Internalname = "vREQTMPPROCESSAMENTO";
			edtavReqqtddocumentos_Internalname = "vREQQTDDOCUMENTOS";
			edtavReqservidor_Internalname = "vREQSERVIDOR";
			edtavDownloadxmlentrada_Internalname = "vDOWNLOADXMLENTRADA";
			edtavDownloadxmlsaida_Internalname = "vDOWNLOADXMLSAIDA";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistros_Internalname = "vTOTALREGISTROS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection5_Internalname = "SECTION5";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable1_Internalname = "TABLE1";
			divSection6_Internalname = "SECTION6";
			tblTable4_Internalname = "TABLE4";
			divSection7_Internalname = "SECTION7";
			tblTable11_Internalname = "TABLE11";
			tblTbl_principal_Internalname = "TBL_PRINCIPAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			bttVerrabbit_Internalname = "VERRABBIT";
			chkavIsrefresh_Internalname = "vISREFRESH";
			chkavIsentrou_Internalname = "vISENTROU";
			lblJs_Internalname = "JS";
			divOcultos_Internalname = "OCULTOS";
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// Calls init_default_properties first, so every internal name is set before the remaining
		/// defaults are assigned. The rest sets the default captions, CSS classes, colors, and the
		/// enabled and visibility flags of the controls and the grid.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties( );
			chkavIsentrou.Caption = "";
			chkavIsrefresh.Caption = "";
			edtavDownloadxmlsaida_Jsonclick = "";
			edtavDownloadxmlsaida_Visible = -1;
			edtavDownloadxmlentrada_Jsonclick = "";
			edtavDownloadxmlentrada_Visible = -1;
			edtavReqservidor_Jsonclick = "";
			edtavReqservidor_Visible = -1;
			edtavReqqtddocumentos_Jsonclick = "";
			edtavReqqtddocumentos_Visible = -1;
			edtavReqtmpprocessamento_Jsonclick = "";
			edtavReqtmpprocessamento_Visible = -1;
			edtavReqdtahrasaida_Jsonclick = "";
			edtavReqdtahrasaida_Visible = -1;
			edtavReqdtahraentrada_Jsonclick = "";
			edtavReqdtahraentrada_Visible = -1;
			edtavReqkbsaida_Jsonclick = "";
			edtavReqkbsaida_Visible = -1;
			edtavReqkbentrada_Jsonclick = "";
			edtavReqkbentrada_Visible = -1;
			edtavIdentificador_Jsonclick = "";
			edtavIdentificador_Visible = -1;
			cmbavMetodo_Jsonclick = "";
			cmbavMetodo.Visible = -1;
			cmbavReqtipo_Jsonclick = "";
			cmbavReqtipo.Visible = -1;
			edtavEmpcodigo_Jsonclick = "";
			// Unlike the other grid columns, the EmpCodigo and ReqGUID columns start with Visible
			// set to 0 rather than -1.
			edtavEmpcodigo_Visible = 0;
			edtavReqguid_Jsonclick = "";
			edtavReqguid_Visible = 0;
			edtavFilreqqtddocumentos_Jsonclick = "";
			edtavFilreqtmpprocessamento_Jsonclick = "";
			edtavFilkb_Jsonclick = "";
			edtavFildtahrafinal_Jsonclick = "";
			edtavFildtahrainicial_Jsonclick = "";
			edtavFilreqservidor_Jsonclick = "";
			edtavIdentificadorinhouse_Jsonclick = "";
			edtavFilpdecodigo_Jsonclick = "";
			edtavFilreqruc_Jsonclick = "";
			edtavFilempcodigo_Jsonclick = "";
			cmbavIndidentificador_Jsonclick = "";
			cmbavMetodoapi_Jsonclick = "";
			cmbavFilreqtipo_Jsonclick = "";
			edtavTotalregistros_Jsonclick = "";
			// 0xFFFFFF is white in RGB, so both totals fields and the form itself start with a
			// white background.
			edtavTotalregistros_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistros_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			// Grid columns start enabled here, but initialize sets these same flags to 0. Which
			// state holds depends on which of the two methods runs later.
			edtavDownloadxmlsaida_Enabled = 1;
			edtavDownloadxmlentrada_Enabled = 1;
			edtavReqservidor_Enabled = 1;
			edtavReqqtddocumentos_Enabled = 1;
			edtavReqtmpprocessamento_Enabled = 1;
			edtavReqdtahrasaida_Enabled = 1;
			edtavReqdtahraentrada_Enabled = 1;
			edtavReqkbsaida_Enabled = 1;
			edtavReqkbentrada_Enabled = 1;
			edtavIdentificador_Tooltiptext = "";
			edtavIdentificador_Enabled = 1;
			cmbavMetodo.Enabled = 1;
			cmbavReqtipo.Enabled = 1;
			edtavEmpcodigo_Enabled = 1;
			edtavReqguid_Enabled = 1;
			subGrddados_Header = "";
			subGrddados_Class = "Grid tab_master";
			edtavIdentificadorinhouse_Visible = 1;
			edtavFilreqruc_Visible = 1;
			edtavFilpdecodigo_Visible = 1;
			edtavFilempcodigo_Visible = 1;
			lblTxbrabbitlink_Caption = "txbRabbitLink";
			// The status label starts with the "offline" class and the caption "Offline".
			lblTxbstatusrabbit_Class = "offline";
			lblTxbstatusrabbit_Caption = "Offline";
			// The first and previous buttons start with the inactive class, and the next and last
			// buttons with the active one. These are only CSS class strings; the buttons' Enabled
			// flags are all 1 regardless.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTxtmensagem_Caption = "txtMensagem";
			subGrddados_Width = 100;
			subGrddados_Backcolorstyle = 0;
			lblJs_Jsonclick = "";
			lblJs_Caption = "Js";
			lblJs_Visible = 1;
			chkavIsentrou.Visible = 1;
			chkavIsrefresh.Visible = 1;
			bttVerrabbit_Visible = 1;
			divOcultos_Visible = 1;
			lblTxttitulo_Caption = "txtTitulo";
			subGrddados_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Log de llamadas";
		}

		/// <summary>
		/// Returning false tells the GXDataArea base class that this page does not support SPA
		/// mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Registers each client validation event as two fragments. The first opens an object with
		/// the handler name and iparms and leaves it unclosed; the second starts with a comma, adds
		/// oparms and closes the brace. Each pair must therefore stay together and in this order.
		/// Every handler takes and returns the same two flags, AV72isRefresh and AV73isEntrou,
		/// bound to the controls named vISREFRESH and vISENTROU.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_FILREQTIPO","{handler:'Validv_Filreqtipo',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_FILREQTIPO",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_METODOAPI","{handler:'Validv_Metodoapi',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_METODOAPI",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_IDENTIFICADORINHOUSE","{handler:'Validv_Identificadorinhouse',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_IDENTIFICADORINHOUSE",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_FILDTAHRAINICIAL","{handler:'Validv_Fildtahrainicial',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_FILDTAHRAINICIAL",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_FILDTAHRAFINAL","{handler:'Validv_Fildtahrafinal',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_FILDTAHRAFINAL",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_REQGUID","{handler:'Validv_Reqguid',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_REQGUID",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_REQTIPO","{handler:'Validv_Reqtipo',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_REQTIPO",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_METODO","{handler:'Validv_Metodo',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_METODO",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_REQDTAHRAENTRADA","{handler:'Validv_Reqdtahraentrada',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_REQDTAHRAENTRADA",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("VALIDV_REQDTAHRASAIDA","{handler:'Validv_Reqdtahrasaida',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("VALIDV_REQDTAHRASAIDA",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
			setEventMetadata("NULL","{handler:'Validv_Downloadxmlsaida',iparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'AV72isRefresh',fld:'vISREFRESH',pic:''},{av:'AV73isEntrou',fld:'vISENTROU',pic:''}]}");
		}

		/// <summary>
		/// Flushes buffered output before the cursors are closed. Connections are closed only when
		/// IsMain is true, so an instance that is not main leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to an empty value: strings to "", Guids to Guid.Empty and dates to
		/// DateTime.MinValue. It also creates fresh collections, SDT objects, the web grid, the
		/// column and row objects, and the form. The session object comes from the context rather
		/// than being created here.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// Collection of SdtSDTLlamada_Llamada items, created with the item name "Llamada".
			// AV52SDTLLAMADAItem below is a single item of the same type, and its Empcodigo feeds
			// the H00CF2 parameter.
			AV51SDTLLAMADA = new GXBaseCollection<SdtSDTLlamada_Llamada>( context, "Llamada", "");
			AV63XML = "";
			A563EmpNomSucursal = "";
			A1714InsId = Guid.Empty;
			A1775InsApodo = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxttitulo_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			bttVerrabbit_Jsonclick = "";
			AV72isRefresh = false;
			AV73isEntrou = false;
			GrddadosContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV43ReqGUID = Guid.Empty;
			AV78Identificador = "";
			AV58ReqDtaHraEntrada = (DateTime)(DateTime.MinValue);
			AV59ReqDtaHraSaida = (DateTime)(DateTime.MinValue);
			AV62ReqServidor = "";
			AV7DownloadXMLEntrada = "";
			AV8DownloadXMLSaida = "";
			AV86Pgmdesc = "";
			AV85Pgmname = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV12FilReqRuc = "";
			AV77IdentificadorInHouse = Guid.Empty;
			AV19FilReqServidor = "";
			AV10FilDtaHraInicial = (DateTime)(DateTime.MinValue);
			AV9FilDtaHraFinal = (DateTime)(DateTime.MinValue);
			AV30TotalRegistros = "";
			GXEncryptionTmp = "";
			AV28SDTBRead = new SdtSDTBread(context);
			AV32WebSession = context.GetSession();
			AV31VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV49EmptyReqGUID = Guid.Empty;
			AV52SDTLLAMADAItem = new SdtSDTLlamada_Llamada(context);
			scmdbuf = "";
			// One-element buffers that receive the single row each cursor returns. Their positions
			// must match the buf indexes written in telsavia__default.getResults.
			H00CF2_A1EmpCodigo = new long[1] ;
			H00CF2_A563EmpNomSucursal = new string[] {""} ;
			AV50EmpNomSucursal = "";
			AV80AuxGUID = Guid.Empty;
			H00CF3_A1714InsId = new Guid[] {Guid.Empty} ;
			H00CF3_A1775InsApodo = new string[] {""} ;
			// Receives wasNull for InsApodo. This lets a NULL column be told apart from a stored
			// empty string, which the string buffer alone cannot show.
			H00CF3_n1775InsApodo = new bool[] {false} ;
			AV5auxHTML = "";
			AV65SQLFinal = "";
			AV66Excepcion = "";
			AV64ErrorDsc = "";
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			AV79URLRabbit = "";
			AV37CFEEmpRuc = "";
			AV40CFESerie = "";
			GXt_char4 = "";
			AV74auxDateTime = (DateTime)(DateTime.MinValue);
			lblTxtmensagem_Jsonclick = "";
			lblTxbrabbitlink_Jsonclick = "";
			lblTxbstatusrabbit_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			subGrddados_Linesclass = "";
			GrddadosColumn = new GXWebColumn();
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GrddadosRow = new GXWebRow();
			ROClassString = "";
			GXCCtl = "";
			// The outer array order must match the cursor order in telsavia__default: element 0
			// serves H00CF2 (company) and element 1 serves H00CF3 (instance). Swapping them sends
			// each cursor's results into the other's buffers.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new telsavia__default(),
				new Object[][] {
					new Object[] {
					H00CF2_A1EmpCodigo, H00CF2_A563EmpNomSucursal
					}
					, new Object[] {
					H00CF3_A1714InsId, H00CF3_A1775InsApodo, H00CF3_n1775InsApodo
					}
				}
			);
			AV86Pgmdesc = "Log de llamadas";
			AV85Pgmname = "TELSAVIA";
			/* GeneXus formulas. */
			AV86Pgmdesc = "Log de llamadas";
			AV85Pgmname = "TELSAVIA";
			// Clears the context error code before any cursor is run through pr_default.
			context.Gx_err = 0;
			// Hides the helper controls: the JS label, the VERRABBIT button, both flag checkboxes
			// and the OCULTOS section. initialize_properties sets all of these to 1, so the call
			// order decides which value stays.
			lblJs_Visible = 0;
			bttVerrabbit_Visible = 0;
			chkavIsentrou.Visible = 0;
			chkavIsrefresh.Visible = 0;
			divOcultos_Visible = 0;
			// Makes every grid column and both totals fields read-only by setting Enabled to 0.
			edtavReqguid_Enabled = 0;
			edtavEmpcodigo_Enabled = 0;
			cmbavReqtipo.Enabled = 0;
			cmbavMetodo.Enabled = 0;
			edtavIdentificador_Enabled = 0;
			edtavReqkbentrada_Enabled = 0;
			edtavReqkbsaida_Enabled = 0;
			edtavReqdtahraentrada_Enabled = 0;
			edtavReqdtahrasaida_Enabled = 0;
			edtavReqtmpprocessamento_Enabled = 0;
			edtavReqqtddocumentos_Enabled = 0;
			edtavReqservidor_Enabled = 0;
			edtavDownloadxmlentrada_Enabled = 0;
			edtavDownloadxmlsaida_Enabled = 0;
			edtavTotalregistros_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
	}

	/// <summary>
	/// Holds the SQL text and parameter layout of the two cursors. It moves parameters into each
	/// statement and result columns out into the buffers supplied by telsavia.
	/// </summary>
	public class telsavia__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed, then wraps def[0] and def[1], so cursor index 0 is
		/// H00CF2 and index 1 is H00CF3. getResults and setParameters switch on these same indexes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once, on the first getCursors call, and then shared
		/// by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00CF2;
				 // Each parameter entry gives the SQL parameter name, its SqlDbType and two sizing
				 // numbers. The name must match the placeholder in the query text exactly.
				 prmH00CF2 = new Object[] {
				new Object[] {"@AV52SDTLLAMADAItem__Empcodigo",SqlDbType.Decimal,10,0}
				};
				Object[] prmH00CF3;
				 prmH00CF3 = new Object[] {
				new Object[] {"@AV80AuxGUID",SqlDbType.UniqueIdentifier,4,0}
				};
				// Both queries use TOP 1 with an ORDER BY on the filtered key, so at most one row
				// comes back even if the key repeats. WITH (NOLOCK) reads without taking shared
				// locks, so an uncommitted row can be seen. For example, for EmpCodigo 15, H00CF2
				// yields that row's EmpCodigo and EmpNomSucursal, or no row if none matches.
				def= new CursorDef[] {
					new CursorDef("H00CF2", "SELECT TOP 1 [EmpCodigo], [EmpNomSucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV52SDTLLAMADAItem__Empcodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CF2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H00CF3", "SELECT TOP 1 [InsId], [InsApodo] FROM [TINH001] WITH (NOLOCK) WHERE [InsId] = @AV80AuxGUID ORDER BY [InsId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CF3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in telsavia.initialize. Column
		/// ordinals start at 1.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// An unknown cursor index matches no case and writes nothing to the buffers.
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					// Besides the Guid and the string, this case stores wasNull for column 2 in
					// buf[2]. getVarchar runs first, so the string buffer holds whatever it
					// returns for a NULL, and the flag is what marks the value as missing.
					case 1 :
						((Guid[]) buf[0])[0] = rslt.getGuid(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
			}
		}

		/// <summary>
		/// Binds each cursor's single parameter at position 1, taking the value from parms[0].
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// The cast unboxes parms[0] as a long, so the caller must box a long. A
						// boxed decimal or int here throws InvalidCastException, even though the
						// parameter is declared SqlDbType.Decimal.
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 1 :
						// parms[0] must be a boxed Guid, such as the value of AV80AuxGUID. Any
						// other boxed type throws InvalidCastException at this cast.
						stmt.SetParameter(1, (Guid)parms[0]);
						return;
			}
		}

	}

}
