/*
 * Sets up and releases per-request state for a web page that shows received CFE records in a grid
 * and exports them. initialize gives string fields an empty value and date fields
 * DateTime.MinValue. It gives each query output buffer a one-element array and passes those
 * buffers to a DataStoreProvider, which writes query columns into them. cleanup later closes the
 * cursors and closes the connections when the page is the main program. pr_default and the buffers
 * are shared fields, so initialize has to run before any cursor is opened through pr_default.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;
using System.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class pelnora104 : GXDataArea, IRequiresSessionState
	{
		public override void cleanup( )
		{
			// Cursors are closed on every call, whether or not the page is the main program.
			CloseCursors();
			// Connections are closed only when IsMain is true. A page that is not the main program
			// leaves the context's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Gives fields non-null starting values before any event or query code reads them. It also
		/// builds the data provider and takes today's date and the session from the context.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV93EntSerie = "";
			AV89EntRutEmi = "";
			AV95EntEmiRazSocial = "";
			AV26DataIni = DateTime.MinValue;
			AV25DataFim = DateTime.MinValue;
			AV101Today2359 = DateTime.MinValue;
			// These two export parameters start at 60 and 200000L, not zero or empty. The H00BO4
			// buffers further down carry columns of the same names, along with their null flags.
			AV110ParPerArqExportacao = 60;
			AV111ParMaxArqExportacao = 200000L;
			AV31EmpRuc = "";
			A906EntEstSobre = "";
			Gx_date = DateTime.MinValue;
			GX_FocusControl = "";
			Form = new GXWebForm();
			GrdcferecebidosContainer = new GXWebGrid( context);
			sStyleString = "";
			OldWebcomp1 = "";
			WebComp_Webcomp1_Component = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A285EntSerie = "";
			AV91Fecha = DateTime.MinValue;
			A282EntRutEmi = "";
			A296EntEmiRazSocial = "";
			A1355EntDtaHraImportacao = DateTime.MinValue;
			A289EntFchEmis = DateTime.MinValue;
			A288EntFchHorFirma = DateTime.MinValue;
			A156EmpRuc = "";
			AV113Pgmdesc = "";
			lV95EntEmiRazSocial = "";
			// Each one-element H00BO array is an output slot that the provider writes the current
			// row's column into. A paired n-prefixed bool array, such as
			// H00BO2_n1355EntDtaHraImportacao, holds that column's null flag.
			H00BO2_A906EntEstSobre = new string[] {""} ;
			H00BO2_A156EmpRuc = new string[] {""} ;
			H00BO2_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			H00BO2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			H00BO2_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
			H00BO2_n1355EntDtaHraImportacao = new bool[] {false} ;
			H00BO2_A296EntEmiRazSocial = new string[] {""} ;
			H00BO2_A282EntRutEmi = new string[] {""} ;
			H00BO2_A286EntNumero = new int[1] ;
			H00BO2_A285EntSerie = new string[] {""} ;
			H00BO2_A284EntTipo = new short[1] ;
			GXCCtl = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			// A single long slot that receives the row count for the grid query.
			H00BO3_AGRDCFERECEBIDOS_nRecordCount = new long[1] ;
			AV79TotalRegistros = "";
			GXEncryptionTmp = "";
			AV80VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV61SDTBRead = new SdtSDTBread(context);
			// The session object is read from the context once and kept in this field.
			AV81WebSession = context.GetSession();
			H00BO4_A224ParCodigo = new long[1] ;
			H00BO4_A2284ParPerArqExportacao = new short[1] ;
			H00BO4_n2284ParPerArqExportacao = new bool[] {false} ;
			H00BO4_A2283ParMaxArqExportacao = new long[1] ;
			H00BO4_n2283ParMaxArqExportacao = new bool[] {false} ;
			AV109auxDataIni = DateTime.MinValue;
			AV98SDTExpCFERecebido = new SdtSDTExpCFERecebido(context);
			AV107ArquivoExportacao = "";
			AV99SDTExpCFERecebido_CFE = new SdtSDTExpCFERecebido_CFERecebidoItem(context);
			H00BO5_A995ParExpLimite = new int[1] ;
			H00BO5_n995ParExpLimite = new bool[] {false} ;
			H00BO5_A224ParCodigo = new long[1] ;
			AV28DirArqZip = "";
			AV6ArqZip = "";
			// The error collection starts empty, with ErrosItem as its item type name.
			AV102SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
			AV103SDTErros_Item = new SdtSDTErros_ErrosItem(context);
			AV104Window = new GXWindow();
			H00BO6_A995ParExpLimite = new int[1] ;
			H00BO6_n995ParExpLimite = new bool[] {false} ;
			H00BO6_A224ParCodigo = new long[1] ;
			GXt_char4 = "";
			H00BO7_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
			H00BO7_n1355EntDtaHraImportacao = new bool[] {false} ;
			H00BO7_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			H00BO7_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			H00BO7_A296EntEmiRazSocial = new string[] {""} ;
			H00BO7_A282EntRutEmi = new string[] {""} ;
			H00BO7_A286EntNumero = new int[1] ;
			H00BO7_A285EntSerie = new string[] {""} ;
			H00BO7_A284EntTipo = new short[1] ;
			H00BO7_A906EntEstSobre = new string[] {""} ;
			H00BO7_A156EmpRuc = new string[] {""} ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			lblTxtiframedownload_Jsonclick = "";
			lblTxtcabecalho_Jsonclick = "";
			lblTxbiframedownload_Jsonclick = "";
			lblTbultimasexp2_Jsonclick = "";
			bttExportarselecionados_Jsonclick = "";
			bttExportarselecionados2_Jsonclick = "";
			lblTbultimasexp_Jsonclick = "";
			bttBtnexportar2_Jsonclick = "";
			lblTxtajuda2_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			bttBtnexportar_Jsonclick = "";
			lblTxtajuda_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			bttBtnbuscar_Jsonclick = "";
			lblCt_dataini_Jsonclick = "";
			lblCt_datafim_Jsonclick = "";
			subGrdcferecebidos_Linesclass = "";
			ROClassString = "";
			GrdcferecebidosRow = new GXWebRow();
			GrdcferecebidosColumn = new GXWebColumn();
			// The cursor slots must follow the order of the statements defined in
			// pelnora104__default: grid rows, grid record count, export limits, two export-limit
			// reads, then the export rows. Reordering either side binds columns to the wrong
			// arrays.
			pr_default = new DataStoreProvider(context, new pelnora104__default(),
				new Object[][] {
					new Object[] {
					H00BO2_A906EntEstSobre, H00BO2_A156EmpRuc, H00BO2_A288EntFchHorFirma, H00BO2_A289EntFchEmis, H00BO2_A1355EntDtaHraImportacao, H00BO2_n1355EntDtaHraImportacao, H00BO2_A296EntEmiRazSocial, H00BO2_A282EntRutEmi, H00BO2_A286EntNumero, H00BO2_A285EntSerie,
					H00BO2_A284EntTipo
					}
					, new Object[] {
					H00BO3_AGRDCFERECEBIDOS_nRecordCount
					}
					, new Object[] {
					H00BO4_A224ParCodigo, H00BO4_A2284ParPerArqExportacao, H00BO4_n2284ParPerArqExportacao, H00BO4_A2283ParMaxArqExportacao, H00BO4_n2283ParMaxArqExportacao
					}
					, new Object[] {
					H00BO5_A995ParExpLimite, H00BO5_n995ParExpLimite, H00BO5_A224ParCodigo
					}
					, new Object[] {
					H00BO6_A995ParExpLimite, H00BO6_n995ParExpLimite, H00BO6_A224ParCodigo
					}
					, new Object[] {
					H00BO7_A1355EntDtaHraImportacao, H00BO7_n1355EntDtaHraImportacao, H00BO7_A288EntFchHorFirma, H00BO7_A289EntFchEmis, H00BO7_A296EntEmiRazSocial, H00BO7_A282EntRutEmi, H00BO7_A286EntNumero, H00BO7_A285EntSerie, H00BO7_A284EntTipo, H00BO7_A906EntEstSobre,
					H00BO7_A156EmpRuc
					}
				}
			);
			// A null web component is assigned so the field holds an object rather than null. It
			// matches the empty OldWebcomp1 and WebComp_Webcomp1_Component names set above.
			WebComp_Webcomp1 = new GeneXus.Http.GXNullWebComponent();
			/* Start Routine */
			AV113Pgmdesc = "Exportación de CFE Recibidos";
			// The date comes from DateTimeUtil.Today with the request context, not from a direct
			// clock call.
			Gx_date = DateTimeUtil.Today( context);
			AV113Pgmdesc = "Exportación de CFE Recibidos";
			Gx_date = DateTimeUtil.Today( context);
			// These edit fields are display-only. Their enabled flags are 0, so users cannot type
			// in them, and the Today2359 field is also made invisible.
			edtavToday2359_Enabled = 0;
			edtavToday2359_Visible = 0;
			edtavTotalregistros_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
	}

}
