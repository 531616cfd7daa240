/*
 * Releases this page's database resources and prepares all of its fields, query buffers and data
 * store before any request work. cleanup closes the open cursors and closes the connections only
 * when the page runs as the main program. initialize resets every field to an empty string,
 * DateTime.MinValue or a new object. It allocates one-element column buffers for each query and
 * passes them, grouped per query, to a DataStoreProvider built over pelnora070__default. It then
 * sets the program name and description and today's date, hides several filter controls and makes
 * the page-count field read-only.
 */
using GeneXus.Mime;
using GeneXus.Resources;
using System;
using System.Web;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class pelnora070 : GXDataArea, IRequiresSessionState
	{
		public override void cleanup( )
		{
			// Cursors are closed every time, but connections only when IsMain is set, so a page
			// running inside another program leaves that caller's connections open.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// These two dates are bound as @AV40DataIni and @AV39DataFim in several queries. Until
			// a caller assigns them, they hold DateTime.MinValue.
			AV40DataIni = DateTime.MinValue;
			AV39DataFim = DateTime.MinValue;
			A469CAERuc = "";
			A153CAEDtaVencimento = DateTime.MinValue;
			A154CAEPadrao = "";
			A149CAESerie = "";
			AV33EmpRuc = "";
			A152CAEDtaAutorizacao = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A525FxaApelido = "";
			// Starts as an empty collection of long codes.
			AV62collectionFxaCodigo = new GxSimpleCollection<long>();
			AV19SDTAnulacionCFE = new SdtSDTAnulacionCFE(context);
			AV20SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
			AV25VariaveisGlobais = new SdtVariaveisGlobais(context);
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A27CFESerie = "";
			A32CFEDatEmiss = DateTime.MinValue;
			A51CFERcpRazSocial = "";
			AV65Pgmdesc = "";
			AV64Pgmname = "";
			// Each H008T buffer is a one-element array. getResults overwrites index 0 on every
			// fetch, so a buffer only holds the most recently read row of its query.
			H008T2_A1EmpCodigo = new long[1] ;
			H008T2_A29CFEStatus = new short[1] ;
			H008T2_A71CFETotMntTotal = new decimal[1] ;
			H008T2_A51CFERcpRazSocial = new string[] {""} ;
			H008T2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			H008T2_A28CFENumero = new int[1] ;
			H008T2_A26CFEtipo = new short[1] ;
			H008T2_A27CFESerie = new string[] {""} ;
			forbiddenHiddens = new GXProperties();
			hsh = "";
			// Receives the single COUNT(*) value of H008T3.
			H008T3_AGRID1_nRecordCount = new long[1] ;
			AV59CAESerie = "";
			AV55TotalRegistros = "";
			GXEncryptionTmp = "";
			AV23SDTBRead = new SdtSDTBread(context);
			// The session object comes from the context rather than being newly built, so values
			// stored in it live beyond this request.
			AV26WebSession = context.GetSession();
			H008T4_A523FxaCodigo = new long[1] ;
			H008T4_A469CAERuc = new string[] {""} ;
			H008T4_A1382FsuEmpCodigo = new long[1] ;
			H008T4_A149CAESerie = new string[] {""} ;
			H008T4_A155CAETipoCFE = new short[1] ;
			H008T4_A501EmpCAENroFim = new int[1] ;
			H008T4_A500EmpCAENroIni = new int[1] ;
			H008T4_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			H008T4_A525FxaApelido = new string[] {""} ;
			H008T4_A151CAENroFim = new int[1] ;
			H008T4_A150CAENroIni = new int[1] ;
			H008T4_A30CAESeq = new long[1] ;
			H008T4_A154CAEPadrao = new string[] {""} ;
			H008T4_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			AV7auxVarchar = "";
			AV38CFETipoDesc = "";
			// Starts as an empty collection of short values.
			AV67GXV1 = new GxSimpleCollection<short>();
			H008T5_A30CAESeq = new long[1] ;
			H008T5_A155CAETipoCFE = new short[1] ;
			H008T5_A469CAERuc = new string[] {""} ;
			AV37CAETipoDesc = "";
			H008T6_A30CAESeq = new long[1] ;
			H008T6_A150CAENroIni = new int[1] ;
			H008T6_A149CAESerie = new string[] {""} ;
			H008T6_A155CAETipoCFE = new short[1] ;
			H008T6_A469CAERuc = new string[] {""} ;
			H008T7_A30CAESeq = new long[1] ;
			H008T7_A151CAENroFim = new int[1] ;
			H008T7_A149CAESerie = new string[] {""} ;
			H008T7_A155CAETipoCFE = new short[1] ;
			H008T7_A469CAERuc = new string[] {""} ;
			H008T8_A149CAESerie = new string[] {""} ;
			H008T8_A155CAETipoCFE = new short[1] ;
			H008T8_A469CAERuc = new string[] {""} ;
			H008T8_A30CAESeq = new long[1] ;
			H008T8_A523FxaCodigo = new long[1] ;
			H008T9_A30CAESeq = new long[1] ;
			H008T9_A149CAESerie = new string[] {""} ;
			H008T9_A155CAETipoCFE = new short[1] ;
			AV21SDTAnulacionCFERetorno = new SdtSDTAnulacionCFERetorno(context);
			GXt_SdtSDTAnulacionCFERetorno2 = new SdtSDTAnulacionCFERetorno(context);
			AV22SDTAnulacionCFERetorno_CFE = new SdtSDTAnulacionCFERetorno_RangoCFE(context);
			AV29auxCharacterCollection = new GxSimpleCollection<string>();
			AV30auxCharacter = "";
			GXt_char1 = "";
			lblTxtcabecalho_Jsonclick = "";
			lblTxtcabecalho2_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTxtcae_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTxtnroinicial_Jsonclick = "";
			lblTxtnrofinal_Jsonclick = "";
			lblTbstatus_Jsonclick = "";
			lblTbperiodo_Jsonclick = "";
			lblTbdatini_Jsonclick = "";
			lblTbdatfin_Jsonclick = "";
			bttBtfiltradata_Jsonclick = "";
			bttBtnanular_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			GXCCtl = "";
			ROClassString = "";
			Grid1Column = new GXWebColumn();
			// The outer array order must match def in pelnora070__default. Group 0 receives
			// H008T2's columns, group 1 the H008T3 count, and so on up to H008T9. Inside a group,
			// the arrays must follow the column order and element types that getResults writes, or
			// its casts fail.
			pr_default = new DataStoreProvider(context, new pelnora070__default(),
				new Object[][] {
					new Object[] {
					H008T2_A1EmpCodigo, H008T2_A29CFEStatus, H008T2_A71CFETotMntTotal, H008T2_A51CFERcpRazSocial, H008T2_A32CFEDatEmiss, H008T2_A28CFENumero, H008T2_A26CFEtipo, H008T2_A27CFESerie
					}
					, new Object[] {
					H008T3_AGRID1_nRecordCount
					}
					, new Object[] {
					H008T4_A523FxaCodigo, H008T4_A469CAERuc, H008T4_A1382FsuEmpCodigo, H008T4_A149CAESerie, H008T4_A155CAETipoCFE, H008T4_A501EmpCAENroFim, H008T4_A500EmpCAENroIni, H008T4_A152CAEDtaAutorizacao, H008T4_A525FxaApelido, H008T4_A151CAENroFim,
					H008T4_A150CAENroIni, H008T4_A30CAESeq, H008T4_A154CAEPadrao, H008T4_A153CAEDtaVencimento
					}
					, new Object[] {
					H008T5_A30CAESeq, H008T5_A155CAETipoCFE, H008T5_A469CAERuc
					}
					, new Object[] {
					H008T6_A30CAESeq, H008T6_A150CAENroIni, H008T6_A149CAESerie, H008T6_A155CAETipoCFE, H008T6_A469CAERuc
					}
					, new Object[] {
					H008T7_A30CAESeq, H008T7_A151CAENroFim, H008T7_A149CAESerie, H008T7_A155CAETipoCFE, H008T7_A469CAERuc
					}
					, new Object[] {
					H008T8_A149CAESerie, H008T8_A155CAETipoCFE, H008T8_A469CAERuc, H008T8_A30CAESeq, H008T8_A523FxaCodigo
					}
					, new Object[] {
					H008T9_A30CAESeq, H008T9_A149CAESerie, H008T9_A155CAETipoCFE
					}
				}
			);
			// Program description and name used by the page.
			AV65Pgmdesc = "Anular rango de CFE";
			AV64Pgmname = "PELNORA070";
			// Today's date from the context. H008T4 binds it as @Gx_date to keep only CAE rows
			// whose CAEDtaVencimento is today or later.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV65Pgmdesc = "Anular rango de CFE";
			AV64Pgmname = "PELNORA070";
			Gx_date = DateTimeUtil.Today( context);
			// Visible = 0 hides these filter inputs and the status combo. The total-pages field
			// stays in place but is disabled, so users can't edit it.
			edtavFiltrobuscarpor_Visible = 0;
			edtavFiltrocaetipocfe_Visible = 0;
			edtavFiltroperiodo_Visible = 0;
			cmbavFiltrostatuscfe.Visible = 0;
			edtavTotalpaginas_Enabled = 0;
		}

	}

}
