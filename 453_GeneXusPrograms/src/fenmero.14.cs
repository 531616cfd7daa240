/*
 * Overrides initialize to give the fenmero web page its starting state. Every string field is set
 * to the empty string and every date field to DateTime.MinValue. The objects the page uses are
 * created here: web form, grid container, rows and columns, session, structured data objects and
 * message lists. It then builds the data-store provider that binds each query of fenmero__default
 * to single-slot receive arrays. Last, it loads today's date and the program name, and marks which
 * edit controls start disabled or hidden.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class fenmero : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every field gets a non-null starting value: the empty string for strings,
		/// DateTime.MinValue for dates and a new instance for object fields. Order matters only at
		/// the end. The receive arrays must exist before the provider that binds them is built.
		/// Gx_date and the control flags are set after that.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			AV23CfeSerie = "";
			// Both date variables start at DateTime.MinValue, the same empty date used for every
			// other DateTime field here.
			AV27DataIni = DateTime.MinValue;
			AV28DataFim = DateTime.MinValue;
			AV134CFETotTipMoeda = "";
			// Structured data objects and the grid container are built with the current context,
			// while GXWebForm, GXWindow, GXWebColumn and GXWebRow are built without it.
			AV21VariaveisGlobais = new SdtVariaveisGlobais( context);
			AV25CFErcpRazSocial = "";
			AV187CFERcpNroDocumento = "";
			Gx_date = DateTime.MinValue;
			A1079PdeFchHorEliminado = DateTime.MinValue;
			A1070PdeApodo = "";
			A57CFETotTipMoeda = "";
			A1443CFETpoAnulacao = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxtmsgdirxsd_Jsonclick = "";
			lblTxtmsgcert_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			TempTags = "";
			AV111CFEPdeApodo = "";
			lblTxbtst1_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV32CFETipoGrid = "";
			edtavCfetipogrid_Internalname = "";
			cmbCFEtipo_Internalname = "";
			cmbCFEStatus_Internalname = "";
			cmbCFEProcessamento_Internalname = "";
			A27CFESerie = "";
			edtCFESerie_Internalname = "";
			edtCFENumero_Internalname = "";
			A32CFEDatEmiss = DateTime.MinValue;
			edtCFEDatEmiss_Internalname = "";
			A51CFERcpRazSocial = "";
			edtCFERcpRazSocial_Internalname = "";
			AV131TotMntPagar = "";
			edtavTotmntpagar_Internalname = "";
			AV33CFEStatusGrid = "";
			edtavCfestatusgrid_Internalname = "";
			AV7Acoes = "";
			edtavAcoes_Internalname = "";
			GXKey = "";
			GXCCtl = "";
			Grid1Container = new GXWebGrid( context);
			AV211Pgmname = "";
			scmdbuf = "";
			// The lV-prefixed strings are separate fields from AV25CFErcpRazSocial and
			// AV134CFETotTipMoeda. Both start empty.
			lV25CFErcpRazSocial = "";
			lV134CFETotTipMoeda = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			A50CFERcpNroDocumento = "";
			// Receive buffers for the first query. Numeric arrays are created with one slot that
			// defaults to zero. String and DateTime arrays are seeded with one "" or
			// DateTime.MinValue element, so their single slot is never null.
			H000A2_A453CFEStatusAcuse = new short[1] ;
			H000A2_A812CFEOrigem = new short[1] ;
			H000A2_A499CFENumReferencia = new long[1] ;
			H000A2_A1068CFEPdeCodigo = new long[1] ;
			// Each bool array with an n prefix starts false. In the binding below it comes right
			// after the value array of the same name, e.g. H000A2_n1068CFEPdeCodigo follows
			// H000A2_A1068CFEPdeCodigo.
			H000A2_n1068CFEPdeCodigo = new bool[] {false} ;
			H000A2_A50CFERcpNroDocumento = new string[] {""} ;
			H000A2_n50CFERcpNroDocumento = new bool[] {false} ;
			H000A2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			H000A2_A1358CFEUsrCodigo = new long[1] ;
			H000A2_n1358CFEUsrCodigo = new bool[] {false} ;
			H000A2_A1327CFEEnvIntentos = new long[1] ;
			H000A2_n1327CFEEnvIntentos = new bool[] {false} ;
			H000A2_A1189CFETotMntCreditoFiscal = new decimal[1] ;
			H000A2_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			H000A2_A72CFETotMntTotRetido = new decimal[1] ;
			H000A2_A57CFETotTipMoeda = new string[] {""} ;
			H000A2_A74CFETotMntPagar = new decimal[1] ;
			H000A2_A1443CFETpoAnulacao = new string[] {""} ;
			H000A2_n1443CFETpoAnulacao = new bool[] {false} ;
			H000A2_A986CFENSU = new long[1] ;
			H000A2_n986CFENSU = new bool[] {false} ;
			H000A2_A1EmpCodigo = new long[1] ;
			H000A2_A51CFERcpRazSocial = new string[] {""} ;
			H000A2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			H000A2_A28CFENumero = new int[1] ;
			H000A2_A27CFESerie = new string[] {""} ;
			H000A2_A480CFEProcessamento = new short[1] ;
			H000A2_A29CFEStatus = new short[1] ;
			H000A2_A26CFEtipo = new short[1] ;
			// The second query binds only this one long array, so that query returns a single
			// column.
			H000A3_AGRID1_nRecordCount = new long[1] ;
			AV158PDEApodo = "";
			AV14TotalRegistors = "";
			// Starts true, unlike the bool buffers above, which start false.
			AV208ParUtiPelnora130 = true;
			GXEncryptionTmp = "";
			// The session object is taken from the context once, here, and kept in a field.
			AV34WebSession = context.GetSession();
			AV92EmpRuc = "";
			// Starts at 1 rather than 0, unlike the other numeric defaults set in this method.
			AV127EmpSucStatus = 1;
			AV128MsgTexto = "";
			AV173MsgErrorDsc = "";
			AV176TxtBotao = "";
			// Four buffers for the third query. A156EmpRuc on the next line is a separate field
			// from H000A4_A156EmpRuc and is cleared on its own.
			H000A4_A169ProCodigo = new long[1] ;
			H000A4_A1EmpCodigo = new long[1] ;
			H000A4_A451EmpAmbiente = new short[1] ;
			H000A4_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			// Eight buffers for the fourth query. The three string columns each have an n-prefixed
			// bool array that follows them in the binding.
			H000A5_A173CerSequencial = new long[1] ;
			H000A5_A180CerAtivoInativo = new string[] {""} ;
			H000A5_n180CerAtivoInativo = new bool[] {false} ;
			H000A5_A156EmpRuc = new string[] {""} ;
			H000A5_A1602CerRequerenteDoc = new string[] {""} ;
			H000A5_n1602CerRequerenteDoc = new bool[] {false} ;
			H000A5_A1066CerIssuerName = new string[] {""} ;
			H000A5_n1066CerIssuerName = new bool[] {false} ;
			A180CerAtivoInativo = "";
			A1602CerRequerenteDoc = "";
			A1066CerIssuerName = "";
			AV202CerRequerenteDoc = "";
			AV198auxRUC = "";
			AV200CerIssuerName = "";
			AV199auxMsg = "";
			// SdtSDTChavesTabela, SdtSDTFiltros and SdtSDTDig001Saida are created with the
			// context, like SdtVariaveisGlobais above.
			AV137SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV31LinkPDF = "";
			AV30LinkXML = "";
			AV153BaseBtnGridHTML = "";
			AV145CFEStatusClass = "";
			AV88btnImprimirHTML = "";
			AV89btnExportarHTML = "";
			AV90auxHTML = "";
			AV78Window = new GXWindow();
			AV154IconeChevronDownHtml = "";
			AV55CaixaFiltroDelHTML = "";
			AV50SDTFiltros = new SdtSDTFiltros(context);
			AV61DigCFESerie = "";
			AV58SDTDig001Saida = new SdtSDTDig001Saida(context);
			AV189HashCFE = "";
			AV207sessionIsDigitando = "";
			AV188SessionDig001Saida = "";
			lV158PDEApodo = "";
			// Buffers for the fifth query, which binds two columns, the string first and the long
			// second.
			H000A6_A1070PdeApodo = new string[] {""} ;
			H000A6_A1069PdeCodigo = new long[1] ;
			// The sixth and seventh queries bind the same PdeCodigo, EmpCodigo and
			// PdeFchHorEliminado columns, but in different positions. Here PdeCodigo comes first.
			// In H000A8 EmpCodigo comes first and PdeApodo is added last. Each set must keep its
			// own order in the binding.
			H000A7_A1069PdeCodigo = new long[1] ;
			H000A7_A1EmpCodigo = new long[1] ;
			H000A7_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			H000A7_n1079PdeFchHorEliminado = new bool[] {false} ;
			AV161erroPDE = "";
			H000A8_A1EmpCodigo = new long[1] ;
			H000A8_A1069PdeCodigo = new long[1] ;
			H000A8_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			H000A8_n1079PdeFchHorEliminado = new bool[] {false} ;
			H000A8_A1070PdeApodo = new string[] {""} ;
			AV186MensagemErroData = "";
			// Like the other dates, this one starts at DateTime.MinValue, not at a date computed
			// from Gx_date.
			AV205auxData6Meses = DateTime.MinValue;
			GXt_char2 = "";
			sStyleString = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTxthtml_Jsonclick = "";
			lblTxthtml2_Jsonclick = "";
			lblTxthtml3_Jsonclick = "";
			lblTxthtml4_Jsonclick = "";
			lblTxthtml5_Jsonclick = "";
			lblTxthtml6_Jsonclick = "";
			lblTxthtml7_Jsonclick = "";
			lblEnviartodos_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblMontoinicial_Jsonclick = "";
			lblMontofinal_Jsonclick = "";
			lblLblmoeda_Jsonclick = "";
			lblFildiaemcurso_Jsonclick = "";
			lblFilumasemana_Jsonclick = "";
			lblFilduassemanas_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTxbfilserie_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTxbfilnumreferencia_Jsonclick = "";
			lblTxbfiltrosadicionais_Jsonclick = "";
			lblTxttitulo_Jsonclick = "";
			lblTxtdescfiltrosdiv_Jsonclick = "";
			lblTxtdescfiltros_Jsonclick = "";
			lblTxtdescfiltrosdivend_Jsonclick = "";
			lblFilnumreferencia_Jsonclick = "";
			lblFilnumreferenciatext_Jsonclick = "";
			lblFilnumreferenciax_Jsonclick = "";
			lblFilemiimportado_Jsonclick = "";
			lblFilemiimportadox_Jsonclick = "";
			lblFilemioffline_Jsonclick = "";
			lblFilemiofflinex_Jsonclick = "";
			lblFilemidigitacao_Jsonclick = "";
			lblFilemidigitacaox_Jsonclick = "";
			lblFilemicbd_Jsonclick = "";
			lblFilemicbdx_Jsonclick = "";
			lblFilemiws_Jsonclick = "";
			lblFilemiwsx_Jsonclick = "";
			lblFilmoeda_Jsonclick = "";
			lblFilmoedatext_Jsonclick = "";
			lblFilmoedax_Jsonclick = "";
			lblFilmntini_Jsonclick = "";
			lblFilmntinitext_Jsonclick = "";
			lblFilmntinix_Jsonclick = "";
			lblFilmntfim_Jsonclick = "";
			lblFilmntfimtext_Jsonclick = "";
			lblFilmntfimx_Jsonclick = "";
			lblFiltpcuentaajena_Jsonclick = "";
			lblFiltpcuentaajenax_Jsonclick = "";
			lblFiltpexportacion_Jsonclick = "";
			lblFiltpexportacionx_Jsonclick = "";
			lblFiltpnotadebito_Jsonclick = "";
			lblFiltpnotadebitox_Jsonclick = "";
			lblFiltpnotacredito_Jsonclick = "";
			lblFiltpnotacreditox_Jsonclick = "";
			lblFiltpcontingencia_Jsonclick = "";
			lblFiltpcontingenciax_Jsonclick = "";
			lblFiltpnormal_Jsonclick = "";
			lblFiltpnormalx_Jsonclick = "";
			lblFiltpeboleta_Jsonclick = "";
			lblFiltpeboletax_Jsonclick = "";
			lblFiltperesguardo_Jsonclick = "";
			lblFiltperesguardox_Jsonclick = "";
			lblFiltperemito_Jsonclick = "";
			lblFiltperemitox_Jsonclick = "";
			lblFiltpefactura_Jsonclick = "";
			lblFiltpefacturax_Jsonclick = "";
			lblFiltpeticket_Jsonclick = "";
			lblFiltpeticketx_Jsonclick = "";
			lblFiltipo_Jsonclick = "";
			lblFiltipotext_Jsonclick = "";
			lblFiltipox_Jsonclick = "";
			lblFilserie_Jsonclick = "";
			lblFilserietext_Jsonclick = "";
			lblFilseriex_Jsonclick = "";
			lblFilnrodocumento_Jsonclick = "";
			lblFilnrodoctext_Jsonclick = "";
			lblFilnrodocumentox_Jsonclick = "";
			lblFilrazsocial_Jsonclick = "";
			lblFilrazsocialtext_Jsonclick = "";
			lblFilrazsocialx_Jsonclick = "";
			lblFilnroini_Jsonclick = "";
			lblFilnroinitext_Jsonclick = "";
			lblFilnroinix_Jsonclick = "";
			lblFilnrofim_Jsonclick = "";
			lblFilnrofimtext_Jsonclick = "";
			lblFilnrofimx_Jsonclick = "";
			lblFilstatusacuse6_Jsonclick = "";
			lblFilstatusacuse6x_Jsonclick = "";
			lblFilstatusacuse5_Jsonclick = "";
			lblFilstatusacuse5x_Jsonclick = "";
			lblFilstatusacuse4_Jsonclick = "";
			lblFilstatusacuse4x_Jsonclick = "";
			lblFilstatusacuse3_Jsonclick = "";
			lblFilstatusacuse3x_Jsonclick = "";
			lblFilstatusacuse2_Jsonclick = "";
			lblFilstatusacuse2x_Jsonclick = "";
			lblFilstatusacuse_Jsonclick = "";
			lblFilstatusacusex_Jsonclick = "";
			lblFilstatus1_Jsonclick = "";
			lblFilstatus1x_Jsonclick = "";
			lblFilstatus2_Jsonclick = "";
			lblFilstatus2x_Jsonclick = "";
			lblFilstatus3_Jsonclick = "";
			lblFilstatus3x_Jsonclick = "";
			lblFilstatus4_Jsonclick = "";
			lblFilstatus4x_Jsonclick = "";
			lblFilstatus5_Jsonclick = "";
			lblFilstatus5x_Jsonclick = "";
			lblFilstatus6_Jsonclick = "";
			lblFilstatus6x_Jsonclick = "";
			lblFilinteracao_Jsonclick = "";
			lblFilinteracaox_Jsonclick = "";
			lblFilstatus9_Jsonclick = "";
			lblFilstatus9x_Jsonclick = "";
			lblFilpde_Jsonclick = "";
			lblFilpdetext_Jsonclick = "";
			lblFilpdex_Jsonclick = "";
			lblFildataini_Jsonclick = "";
			lblFildatainitext_Jsonclick = "";
			lblFildatainix_Jsonclick = "";
			lblFildatafim_Jsonclick = "";
			lblFildatafimtext_Jsonclick = "";
			lblFildatafimx_Jsonclick = "";
			lblFilsemana3_Jsonclick = "";
			lblFilsemana3x_Jsonclick = "";
			lblFilsemana2_Jsonclick = "";
			lblFilsemana2x_Jsonclick = "";
			lblFilsemana_Jsonclick = "";
			lblFilsemanax_Jsonclick = "";
			lblFildiacurso_Jsonclick = "";
			lblFildiacursox_Jsonclick = "";
			// Two separate message lists are created, so messages added to one do not appear in
			// the other.
			BackMsgLst = new GeneXus.Application.msglist( );
			LclMsgLst = new GeneXus.Application.msglist( );
			Grid1Row = new GXWebRow();
			ROClassString = "";
			// Binds each query of fenmero__default to the arrays that receive its columns. The
			// seven inner arrays are matched to the queries by position, and within each array the
			// buffers must follow the query's column order. Reordering, adding or dropping an
			// entry shifts every later column into the wrong buffer.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.fenmero__default(),
				new Object[][] {
				new Object[] {
				H000A2_A453CFEStatusAcuse, H000A2_A812CFEOrigem, H000A2_A499CFENumReferencia, H000A2_A1068CFEPdeCodigo, H000A2_n1068CFEPdeCodigo, H000A2_A50CFERcpNroDocumento, H000A2_n50CFERcpNroDocumento, H000A2_A448CFEDatAssinatura, H000A2_A1358CFEUsrCodigo, H000A2_n1358CFEUsrCodigo,
				H000A2_A1327CFEEnvIntentos, H000A2_n1327CFEEnvIntentos, H000A2_A1189CFETotMntCreditoFiscal, H000A2_n1189CFETotMntCreditoFiscal, H000A2_A72CFETotMntTotRetido, H000A2_A57CFETotTipMoeda, H000A2_A74CFETotMntPagar, H000A2_A1443CFETpoAnulacao, H000A2_n1443CFETpoAnulacao, H000A2_A986CFENSU,
				H000A2_n986CFENSU, H000A2_A1EmpCodigo, H000A2_A51CFERcpRazSocial, H000A2_A32CFEDatEmiss, H000A2_A28CFENumero, H000A2_A27CFESerie, H000A2_A480CFEProcessamento, H000A2_A29CFEStatus, H000A2_A26CFEtipo
				}
				, new Object[] {
				H000A3_AGRID1_nRecordCount
				}
				, new Object[] {
				H000A4_A169ProCodigo, H000A4_A1EmpCodigo, H000A4_A451EmpAmbiente, H000A4_A156EmpRuc
				}
				, new Object[] {
				H000A5_A173CerSequencial, H000A5_A180CerAtivoInativo, H000A5_n180CerAtivoInativo, H000A5_A156EmpRuc, H000A5_A1602CerRequerenteDoc, H000A5_n1602CerRequerenteDoc, H000A5_A1066CerIssuerName, H000A5_n1066CerIssuerName
				}
				, new Object[] {
				H000A6_A1070PdeApodo, H000A6_A1069PdeCodigo
				}
				, new Object[] {
				H000A7_A1069PdeCodigo, H000A7_A1EmpCodigo, H000A7_A1079PdeFchHorEliminado, H000A7_n1079PdeFchHorEliminado
				}
				, new Object[] {
				H000A8_A1EmpCodigo, H000A8_A1069PdeCodigo, H000A8_A1079PdeFchHorEliminado, H000A8_n1079PdeFchHorEliminado, H000A8_A1070PdeApodo
				}
			}
			);
			// Gx_date takes today's date from the context after the provider is built. The later
			// assignment under the formulas marker uses the same call, so both set the date the
			// same way.
			Gx_date = DateTimeUtil.Today( context);
			// AV211Pgmname is set to the fixed text "FENMERO" twice, before and after the formulas
			// marker.
			AV211Pgmname = "FENMERO";
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV211Pgmname = "FENMERO";
			// Clears the context error code so initialization ends with Gx_err at zero.
			context.Gx_err = 0;
			// Enabled and Visible flags use 1 for on and 0 for off. The total-records edit field
			// starts read-only.
			edtavTotalregistors_Enabled = 0;
			// EmpCodigo is hidden here and also disabled further down, so it is neither shown nor
			// editable.
			edtavEmpcodigo_Visible = 0;
			edtavCfetipogrid_Enabled = 0;
			edtavCfestatusgrid_Enabled = 0;
			edtavAcoes_Enabled = 0;
			// The only flag in this block set to 1, which leaves the CFE number edit field
			// enabled.
			edtavCfenumero_Enabled = 1;
			// The PdeCodigo and PdeApodo edit fields are each hidden here and disabled below. Both
			// flags must be changed to expose either one.
			edtavCfepdecodigo_Visible = 0;
			edtavCfepdeapodo_Visible = 0;
			// The lblTxbtst1 label starts hidden. It is the only label given a Visible flag in
			// this method.
			lblTxbtst1_Visible = 0;
			// The total-to-pay and total-pages fields start read-only, like the other display
			// fields in this block.
			edtavTotmntpagar_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
			edtavEmpcodigo_Enabled = 0;
			edtavCfepdecodigo_Enabled = 0;
			edtavCfepdeapodo_Enabled = 0;
		}

	}
}
