/*
 * Brings every field of the page to a known starting state and releases database resources when
 * the page ends. initialize sets strings to empty, dates to DateTime.MinValue and numbers to fixed
 * defaults, and creates fresh collections, web controls and message lists. It then ties cursor
 * H00ES2's output buffers to the data store provider, sets the program's name and description, and
 * hides or disables the helper and grid controls. It must run before the page reads any of these
 * fields. cleanup always closes cursors, but closes connections only for a page that owns its
 * context.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Security;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Connections are closed only when this page owns its context (IsMain); a page running
		/// inside a caller's context leaves them open for that caller.
		/// </summary>
		public override void cleanup()
		{
			// Runs on every call, whether or not the connections below are closed.
			this.CloseCursors() ;
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Resets every field to its empty or default value before the request is handled, so
		/// filters, grid rows and buttons never carry values over from an earlier use of the
		/// instance.
		/// </summary>
		public override void initialize( )
		{
			// None of the string fields may stay null, because the drawing code passes them to
			// formatting and trimming calls.
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			GXKey = "" ;
			forbiddenHiddens = new GXProperties();
			// Starts false on every request; its checkbox is both hidden and disabled at the end
			// of this method.
			AV128isVeioDaMesmaTela = false ;
			AV130SDTFiltrosCFERecibidos = new SdtSDTFiltrosCFERecibidos(context);
			// DateTime.MinValue is the empty date for this field and for every date field below,
			// including the range AV42DataInicial to AV41DataFinal.
			AV126EmptyDateTime = (DateTime)(DateTime.MinValue) ;
			AV108VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV97SDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "");
			AV8auxBotoesHTML = "" ;
			AV100SDTEnt001Selecionadas = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE>( context, "CFE", "");
			AV24auxENTRucEmi = "" ;
			AV25auxENTSerie = "" ;
			AV102StatusAceptacionUsuario = "" ;
			AV5auxEmpRuc = "" ;
			AV15auxENTEmiEmail = "" ;
			AV16auxENTEmiRazSocial = "" ;
			// One of the few non-zero defaults: it starts at 1, not 0.
			AV47EmpSucStatus = 1 ;
			AV147Pgmname = "" ;
			GX_FocusControl = "" ;
			Form = new GXWebForm();
			sPrefix = "" ;
			lblTxtmsg_Jsonclick = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			bttBtnvoltar_Jsonclick = "" ;
			lblTxbtopo_Jsonclick = "" ;
			AV103StrSDTCamposMarcados = "" ;
			lblTxtatualizar_Jsonclick = "" ;
			lblTxtjs_Jsonclick = "" ;
			Grid1Container = new GXWebGrid( context);
			sStyleString = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			AV7AcoesHTML = "" ;
			AV65ENTStatusAcuseDGIGrid = "" ;
			AV67ENTStatusRespuestaGrid = "" ;
			AV70ENTTipoGrid = "" ;
			AV63EntSerieGrid = "" ;
			AV53EntFchEmisGrid = (DateTime)(DateTime.MinValue) ;
			AV61EntRutEmiGrid = "" ;
			AV50EntEmiRazSocialGrid = "" ;
			AV107TotMntPagar = "" ;
			AV6Acoes = "" ;
			AV52EntEstadoGrid = "" ;
			AV54EntFrmValidaGrid = "" ;
			AV116EntEmiCorreo = "" ;
			AV112EmpRuc = "" ;
			AV26auxENTStatusAcuseDGI = "" ;
			AV20auxEntEstSobre = "" ;
			AV64ENTStatusAcuseDGI = "" ;
			// Starts at 5. The filter form writes it into cmbavEntestado as Str(5, 2, 0) trimmed
			// to "5", so "5" is the selected item on the first drawing.
			AV51EntEstado = 5 ;
			// These two start at 0. The filter form draws them as one-digit combo values, so "0"
			// is selected in both combos.
			AV133AuxEntPagoCuentaTerceros = 0 ;
			AV132auxEntCobranzaPropia = 0 ;
			AV148Pgmdesc = "" ;
			hsh = "" ;
			AV60EntRucEmi = "" ;
			AV49ENTEmiNomComercial = "" ;
			AV42DataInicial = (DateTime)(DateTime.MinValue) ;
			AV41DataFinal = (DateTime)(DateTime.MinValue) ;
			AV62Entserie = "" ;
			AV106TotalRegistors = "" ;
			GXEncryptionTmp = "" ;
			AV143FiltroAbaScript = "" ;
			AV96SDTBRead = new SdtSDTBread(context);
			// Holds the request's session from the context, rather than a new object like the
			// fields around it.
			AV109WebSession = context.GetSession();
			// One-element arrays: each value the cursor reads lands at index 0, and the bool array
			// is the companion flag of A1518EmpVOCChave.
			H00ES2_A156EmpRuc = new string[] {""} ;
			H00ES2_A1518EmpVOCChave = new string[] {""} ;
			H00ES2_n1518EmpVOCChave = new bool[] {false} ;
			A156EmpRuc = "" ;
			A1518EmpVOCChave = "" ;
			AV43DBMS = "" ;
			AV72ErrorDsc = "" ;
			AV28auxHTML = "" ;
			AV98SDTCFERecebido_Item = new SdtSDTCFERecebido_CFERecebido(context);
			AV32btnConfirmarLink = "" ;
			AV36btnRejeitarLink = "" ;
			AV77idBtnCheck = "" ;
			AV78idBtnX = "" ;
			AV37captionBtnCheck = "" ;
			AV38captionBtnX = "" ;
			AV39CFE = new SdtSDTENT001Selecionadas_CFE(context);
			AV30auxVarchar = "" ;
			AV31btnConfirmarHTML = "" ;
			AV35btnRejeitarHTML = "" ;
			AV99SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV34btnImprimirHTML = "" ;
			AV88LinkDownloadEE = "" ;
			AV33btnDownloadHTML = "" ;
			AV110Window = new GXWindow();
			GXt_char1 = "" ;
			AV9auxData6Meses = (DateTime)(DateTime.MinValue) ;
			AV125AuxData = (DateTime)(DateTime.MinValue) ;
			AV124SDTCFERecebido_Count = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "");
			GXt_objcol_SdtSDTCFERecebido_CFERecebido3 = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "");
			GXt_dtime4 = (DateTime)(DateTime.MinValue) ;
			AV136jsonFiltros = "" ;
			GXt_char2 = "" ;
			lblTxttitulo_Jsonclick = "" ;
			lblTxbrejeitartodos_Jsonclick = "" ;
			lblTxbconfirmartodos_Jsonclick = "" ;
			bttBtn_primeiro_Jsonclick = "" ;
			bttBtn_anterior_Jsonclick = "" ;
			bttBtn_proximo_Jsonclick = "" ;
			bttBtn_ultimo_Jsonclick = "" ;
			lblTextblock3_Jsonclick = "" ;
			lblTextblock2_Jsonclick = "" ;
			lblTextblock666_Jsonclick = "" ;
			lblTextblock1_Jsonclick = "" ;
			lblTextblock5_Jsonclick = "" ;
			lblTextblock6_Jsonclick = "" ;
			lblTxbfechainicial_Jsonclick = "" ;
			lblTxbfechafinal_Jsonclick = "" ;
			lblTextblock10_Jsonclick = "" ;
			lblTbestadocfe_Jsonclick = "" ;
			lblTextblock11_Jsonclick = "" ;
			lblTextblock15_Jsonclick = "" ;
			lblTextblock12_Jsonclick = "" ;
			lblTextblock13_Jsonclick = "" ;
			lblTxbctaterce_Jsonclick = "" ;
			lblTextblock9_Jsonclick = "" ;
			lblTextblock8_Jsonclick = "" ;
			lblTextblock7_Jsonclick = "" ;
			lblTxbsolorecel_Jsonclick = "" ;
			lblTextblock14_Jsonclick = "" ;
			bttBt_buscar_Jsonclick = "" ;
			bttBtnresponder_Jsonclick = "" ;
			bttBtnuploadcfeee_Jsonclick = "" ;
			// Both message lists start empty for each use of the instance.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "" ;
			ROClassString = "" ;
			GXCCtl = "" ;
			Grid1Column = new GXWebColumn();
			// These three one-element arrays are the output buffers of cursor H00ES2. Their order
			// must match the buf indices in norvato__default.getResults, or each value lands in
			// the wrong variable.
			pr_default = new DataStoreProvider(context, new norvato__default(),
				new Object[][] {
					new Object[] {
					H00ES2_A156EmpRuc, H00ES2_A1518EmpVOCChave, H00ES2_n1518EmpVOCChave
					}
				}
			);
			// These assignments come after the empty strings set above, so the name "NORVATO" and
			// the description "CFE Recibidos" are the values that hold.
			AV148Pgmdesc = "CFE Recibidos" ;
			AV147Pgmname = "NORVATO" ;
			AV148Pgmdesc = "CFE Recibidos" ;
			AV147Pgmname = "NORVATO" ;
			// A value of 0 hides a helper control or makes a grid column read-only, so these cells
			// only display data and never take user input.
			edtavStrsdtcamposmarcados_Visible = 0 ;
			// The confirm-all and reject-all labels start hidden.
			lblTxbrejeitartodos_Visible = 0 ;
			lblTxbconfirmartodos_Visible = 0 ;
			// This checkbox is hidden here and also disabled further down, so it neither shows nor
			// takes input.
			chkavIsveiodamesmatela.Visible = 0 ;
			edtavAcoeshtml_Enabled = 0 ;
			edtavEntstatusacusedgigrid_Enabled = 0 ;
			edtavEntstatusrespuestagrid_Enabled = 0 ;
			edtavEnttipogrid_Enabled = 0 ;
			edtavEntseriegrid_Enabled = 0 ;
			edtavEntnumerogrid_Enabled = 0 ;
			edtavEntfchemisgrid_Enabled = 0 ;
			edtavEntrutemigrid_Enabled = 0 ;
			edtavEntemirazsocialgrid_Enabled = 0 ;
			edtavTotmntpagar_Enabled = 0 ;
			edtavEntnsugrid_Enabled = 0 ;
			edtavAcoes_Enabled = 0 ;
			edtavEntestadogrid_Enabled = 0 ;
			// The Combo helper in the drawing code passes cmb.Enabled straight to
			// gx_combobox_ctrl1, so a 0 set here draws the combo disabled.
			cmbavAuxenttipo.Enabled = 0 ;
			cmbavEntfrmvalidagrid.Enabled = 0 ;
			edtavEntidemisor_Enabled = 0 ;
			edtavEntidrespuesta_Enabled = 0 ;
			edtavEntemicorreo_Enabled = 0 ;
			edtavEntcoddgisucursal_Enabled = 0 ;
			edtavEmpruc_Enabled = 0 ;
			cmbavAuxentstatusacusedgi.Enabled = 0 ;
			cmbavAuxentestsobre.Enabled = 0 ;
			cmbavAuxentestrespuesta.Enabled = 0 ;
			// wb_table5_286_ES2 passes this flag to gx_single_line_edit, so the total of records
			// is shown but cannot be edited; the total of pages below works the same way in
			// wb_table7_309_ES2.
			edtavTotalregistors_Enabled = 0 ;
			chkavIsveiodamesmatela.Enabled = 0 ;
			edtavTotalpaginas_Enabled = 0 ;
			edtavStrsdtcamposmarcados_Enabled = 0 ;
		}
	}

}
