/*
 * Releases the page's cursors and connections, and gives every field of the CAE list page its
 * starting value before a request is handled. cleanup always closes the cursors, but closes the
 * connections only when this instance created its own context. initialize creates the one-element
 * result buffers and hands them to the data-store provider, which fills them row by row for three
 * cursors. Because of this, initialize has to run before any cursor opens. It also fixes which
 * buttons, labels and grid columns start hidden or read-only.
 */
using GeneXus.Cryptography;
using GeneXus.Configuration;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class hcae002 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Connections are closed only by the instance that owns its context.
		/// </summary>
		public override void cleanup( )
		{
			// Cursors belong to this page, so they close on every cleanup, even when the context
			// and its connections belong to a calling object.
			this.CloseCursors() ;
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// webExecute and setparameters call this right after createObjects, so a reused instance
		/// starts each request from these defaults instead of the previous request's filters and
		/// row values.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV44CAESerie = "";
			// DateTime.MinValue is the expiry filter's empty value. The first render formats it
			// into both the filter edit and its GXH_ hidden copy.
			AV47CAEDtaVencimento = DateTime.MinValue;
			AV49CAEEspecial = "";
			AV62filCAEPadrao = "";
			AV41EmpRuc = "";
			AV68Pgmname = "";
			AV69Pgmdesc = "";
			AV57HTML = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			bttBtnexcluir_Jsonclick = "";
			lblJs_Jsonclick = "";
			bttBtnanular_Jsonclick = "";
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV50EditarCFC = "";
			AV59excluir = "";
			AV35Empresas = "";
			AV66anular = "";
			AV55CAEIdGrid = "";
			AV56CAETipoCFEGrid = "";
			A149CAESerie = "";
			AV40CAEPadrao = "";
			A153CAEDtaVencimento = DateTime.MinValue;
			AV52CAEEspecialHTML = "";
			A1488CAEEspecial = "";
			A154CAEPadrao = "";
			A469CAERuc = "";
			// Each buffer holds one element because the provider writes only the current row's
			// value at index 0. The n-prefixed arrays start false, meaning not null until a row
			// says otherwise.
			H00442_A523FxaCodigo = new long[1] ;
			H00442_A469CAERuc = new string[] {""} ;
			H00442_A1560EmpCAETpoEmissao = new short[1] ;
			H00442_n1560EmpCAETpoEmissao = new bool[] {false} ;
			H00442_A1692CAETipoCAEEspecial = new short[1] ;
			H00442_n1692CAETipoCAEEspecial = new bool[] {false} ;
			H00442_A154CAEPadrao = new string[] {""} ;
			H00442_A1488CAEEspecial = new string[] {""} ;
			H00442_n1488CAEEspecial = new bool[] {false} ;
			H00442_A155CAETipoCFE = new short[1] ;
			H00442_A148CAEId = new long[1] ;
			H00442_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			H00442_A1387CAEQtdNroDisponiveis = new int[1] ;
			H00442_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			H00442_A151CAENroFim = new int[1] ;
			H00442_A150CAENroIni = new int[1] ;
			H00442_A149CAESerie = new string[] {""} ;
			H00442_A30CAESeq = new long[1] ;
			forbiddenHiddens = new GXProperties();
			hsh = "";
			H00443_AGRID1_nRecordCount = new long[1] ;
			AV31TotalRegistors = "";
			GXEncryptionTmp = "";
			// The session is taken once here. The Importar and Cadastrar handlers set FlagIsCadCAE
			// through it just before they navigate.
			AV11VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV33SDTBRead = new SdtSDTBread(context);
			AV34WebSession = context.GetSession();
			H00444_A156EmpRuc = new string[] {""} ;
			H00444_A563EmpNomSucursal = new string[] {""} ;
			H00444_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			A563EmpNomSucursal = "";
			AV48auxDateTime = (DateTime)(DateTime.MinValue);
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			AV54CAETipoCAEEspecialDescricao = "";
			AV39Mensagem = "";
			GXt_char5 = "";
			AV60Window = new GXWindow();
			lblTxttitulo_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			bttBtnfiltrar_Jsonclick = "";
			bttBtnimportar_Jsonclick = "";
			bttBtncadastrar_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTbfilsuc_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			Grid1Column = new GXWebColumn();
			// Each inner array lists the buffers that one cursor (0, 1, 2) fills for each row, in
			// the order of that query's columns, so the two must change together. The n-prefixed
			// bool arrays flag null values for the column listed just before them.
			pr_default = new DataStoreProvider(context, new hcae002__default(),
				new Object[][] {
					new Object[] {
					H00442_A523FxaCodigo, H00442_A469CAERuc, H00442_A1560EmpCAETpoEmissao, H00442_n1560EmpCAETpoEmissao, H00442_A1692CAETipoCAEEspecial, H00442_n1692CAETipoCAEEspecial, H00442_A154CAEPadrao, H00442_A1488CAEEspecial, H00442_n1488CAEEspecial, H00442_A155CAETipoCFE,
					H00442_A148CAEId, H00442_A153CAEDtaVencimento, H00442_A1387CAEQtdNroDisponiveis, H00442_n1387CAEQtdNroDisponiveis, H00442_A151CAENroFim, H00442_A150CAENroIni, H00442_A149CAESerie, H00442_A30CAESeq
					}
					, new Object[] {
					H00443_AGRID1_nRecordCount
					}
					, new Object[] {
					H00444_A156EmpRuc, H00444_A563EmpNomSucursal, H00444_A1EmpCodigo
					}
				}
			);
			AV69Pgmdesc = "Lista de CAEs";
			AV68Pgmname = "HCAE002";
			/* GeneXus formulas. */
			AV69Pgmdesc = "Lista de CAEs";
			AV68Pgmname = "HCAE002";
			// These buttons, the label and the grid's sequence column start hidden, and the grid's
			// computed columns start read-only.
			bttBtnexcluir_Visible = 0;
			bttBtnanular_Visible = 0;
			lblJs_Visible = 0;
			// The sequence edit sits in the hidden block beside the Eliminar and Anular buttons,
			// so it stays out of view even though the page draws it.
			edtavAuxcaeseq_Visible = 0;
			edtavEditarcfc_Enabled = 0;
			edtavExcluir_Enabled = 0;
			edtavEmpresas_Enabled = 0;
			edtavAnular_Enabled = 0;
			edtavCaeidgrid_Enabled = 0;
			edtavCaetipocfegrid_Enabled = 0;
			edtavCaeespecialhtml_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
	}
}
