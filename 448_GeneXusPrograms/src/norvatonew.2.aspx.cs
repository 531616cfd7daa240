/*
 * Sets up the NORVATO New web page, a partial GXDataArea class that keeps ASP.NET session state.
 * init_default_properties assigns each control its client-side internal name, and
 * initialize_properties calls it first and then sets each control's default visibility, enabled
 * state, style class and caption. initialize gives every field a non-null starting value, creates
 * the single-slot cursor buffers and registers them with the data store provider, then disables
 * the grid cells and hides several controls. cleanup flushes output and closes connections when
 * the page is the main object.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GxEncryptionLibrary;
namespace GeneXus.Programs
{
	public partial class norvatonew : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives every label, edit, combo, button, table, div, the form and the grid the internal
		/// name used to identify it in the rendered page. These names must be assigned before
		/// anything refers to a control, so initialize_properties calls this method before setting
		/// any other property.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmsg_Internalname = "TXTMSG";
			lblTxttitulo_Internalname = "TXTTITULO";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			// Edit and combo controls bound to variables get names starting with "v"; labels,
			// buttons, tables and divs use their plain upper-case control names.
			edtavEntrucemi_Internalname = "vENTRUCEMI";
			edtavEnteminomcomercial_Internalname = "vENTEMINOMCOMERCIAL";
			cmbavTipodtafiltro_Internalname = "vTIPODTAFILTRO";
			edtavDatainicial_Internalname = "vDATAINICIAL";
			edtavDatafinal_Internalname = "vDATAFINAL";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTbestadocfe_Internalname = "TBESTADOCFE";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			cmbavEntstatusacusedgi_Internalname = "vENTSTATUSACUSEDGI";
			cmbavEntestado_Internalname = "vENTESTADO";
			cmbavEntstatusrespuesta_Internalname = "vENTSTATUSRESPUESTA";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtavEntnsuini_Internalname = "vENTNSUINI";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtavEntnsufim_Internalname = "vENTNSUFIM";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavEnttipo_Internalname = "vENTTIPO";
			edtavEntserie_Internalname = "vENTSERIE";
			edtavEntnumero_Internalname = "vENTNUMERO";
			// Search, respond and upload buttons of the filter area.
			bttBt_buscar_Internalname = "BT_BUSCAR";
			bttBtnresponder_Internalname = "BTNRESPONDER";
			bttBtnuploadcfeee_Internalname = "BTNUPLOADCFEEE";
			tblTable7_Internalname = "TABLE7";
			tblTable5_Internalname = "TABLE5";
			lblTxbrejeitartodos_Internalname = "TXBREJEITARTODOS";
			lblTxbconfirmartodos_Internalname = "TXBCONFIRMARTODOS";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection4_Internalname = "SECTION4";
			// First, previous, next and last paging buttons, with the current-page combo and the
			// total-pages field placed between them.
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable1_Internalname = "TABLE1";
			divSection1_Internalname = "SECTION1";
			tblTable6_Internalname = "TABLE6";
			divSection3_Internalname = "SECTION3";
			tblTable4_Internalname = "TABLE4";
			tblTable8_Internalname = "TABLE8";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			divDivbtnrodape_Internalname = "DIVBTNRODAPE";
			edtavStrsdtcamposmarcados_Internalname = "vSTRSDTCAMPOSMARCADOS";
			lblTxtatualizar_Internalname = "TXTATUALIZAR";
			lblTxtjs_Internalname = "TXTJS";
			// The form and the grid are named last, after all the controls laid out inside them.
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Builds the page's default look in one pass: the internal names first, then each property
		/// on its own, with no branching. Later code can change any of these values.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties();
			// Most grid column editors start with Visible -1 and an empty Jsonclick. The
			// Entfrmvalidagrid and Auxenttipo combos and the Entestadogrid column start at 0
			// instead.
			edtavAcoes_Jsonclick = "";
			edtavAcoes_Visible = -1;
			cmbavEntfrmvalidagrid_Jsonclick = "";
			cmbavEntfrmvalidagrid.Visible = 0;
			cmbavAuxenttipo_Jsonclick = "";
			cmbavAuxenttipo.Visible = 0;
			edtavEntestadogrid_Jsonclick = "";
			edtavEntestadogrid_Visible = 0;
			edtavEntnsugrid_Jsonclick = "";
			edtavEntnsugrid_Visible = -1;
			edtavTotmntpagar_Jsonclick = "";
			edtavTotmntpagar_Visible = -1;
			edtavEntemirazsocialgrid_Jsonclick = "";
			edtavEntemirazsocialgrid_Visible = -1;
			edtavEntrutemigrid_Jsonclick = "";
			edtavEntrutemigrid_Visible = -1;
			edtavEntfchemisgrid_Jsonclick = "";
			edtavEntfchemisgrid_Visible = -1;
			edtavEntnumerogrid_Jsonclick = "";
			edtavEntnumerogrid_Visible = -1;
			edtavEntseriegrid_Jsonclick = "";
			edtavEntseriegrid_Visible = -1;
			edtavEnttipogrid_Jsonclick = "";
			edtavEnttipogrid_Visible = -1;
			edtavEntstatusrespuestagrid_Jsonclick = "";
			edtavEntstatusrespuestagrid_Visible = -1;
			edtavEntstatusacusedgigrid_Jsonclick = "";
			edtavEntstatusacusedgigrid_Visible = -1;
			edtavAcoeshtml_Jsonclick = "";
			// The respond and upload buttons start both enabled and visible.
			bttBtnuploadcfeee_Enabled = 1;
			bttBtnuploadcfeee_Visible = 1;
			bttBtnresponder_Enabled = 1;
			bttBtnresponder_Visible = 1;
			edtavEntnumero_Jsonclick = "";
			edtavEntserie_Jsonclick = "";
			cmbavEnttipo_Jsonclick = "";
			edtavEntnsufim_Jsonclick = "";
			edtavEntnsuini_Jsonclick = "";
			cmbavEntstatusrespuesta_Jsonclick = "";
			cmbavEntestado_Jsonclick = "";
			cmbavEntstatusacusedgi_Jsonclick = "";
			edtavDatafinal_Jsonclick = "";
			edtavDatainicial_Jsonclick = "";
			cmbavTipodtafiltro_Jsonclick = "";
			edtavEnteminomcomercial_Jsonclick = "";
			edtavEntrucemi_Jsonclick = "";
			edtavTotalregistors_Jsonclick = "";
			// The total-records and total-pages fields get a zero backcolor and start enabled.
			edtavTotalregistors_Backcolor = (int)(0x0);
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0x0);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			// All four paging buttons start enabled, so at first they differ only in the style
			// classes set below.
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			// The grid starts with no collapsing or row selection, at 100 width, unsortable, with
			// backcolor style 0.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			edtavAcoes_Enabled = 1;
			edtavAcoes_Backcolor = -1;
			cmbavEntfrmvalidagrid.Enabled = 1;
			cmbavAuxenttipo.Enabled = 1;
			edtavEntestadogrid_Enabled = 1;
			edtavEntestadogrid_Columnclass = "";
			edtavEntnsugrid_Enabled = 1;
			edtavEntnsugrid_Backcolor = -1;
			edtavTotmntpagar_Enabled = 1;
			edtavTotmntpagar_Backcolor = -1;
			edtavEntemirazsocialgrid_Enabled = 1;
			edtavEntemirazsocialgrid_Backcolor = -1;
			edtavEntrutemigrid_Enabled = 1;
			edtavEntrutemigrid_Backcolor = -1;
			edtavEntfchemisgrid_Enabled = 1;
			edtavEntfchemisgrid_Backcolor = -1;
			edtavEntnumerogrid_Enabled = 1;
			edtavEntnumerogrid_Backcolor = -1;
			edtavEntseriegrid_Enabled = 1;
			edtavEntseriegrid_Backcolor = -1;
			edtavEnttipogrid_Enabled = 1;
			edtavEnttipogrid_Backcolor = -1;
			edtavEntstatusrespuestagrid_Enabled = 1;
			edtavEntstatusrespuestagrid_Backcolor = -1;
			edtavEntstatusrespuestagrid_Columnclass = "";
			edtavEntstatusacusedgigrid_Enabled = 1;
			edtavEntstatusacusedgigrid_Backcolor = -1;
			edtavEntstatusacusedgigrid_Columnclass = "";
			edtavAcoeshtml_Enabled = 1;
			edtavAcoeshtml_Backcolor = -1;
			// The grid is drawn with two CSS classes, "Grid" and "tab_master".
			subGrid1_Class = "Grid tab_master";
			lblTxbconfirmartodos_Visible = 1;
			lblTxbrejeitartodos_Visible = 1;
			// First and previous start with the inactive paging class, and next and last with the
			// active one.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			// The title label starts with the literal text "txtTitulo" as its caption until code
			// sets a real one.
			lblTxttitulo_Caption = "txtTitulo";
			subGrid1_Width = 100;
			subGrid1_Sortable = 0;
			subGrid1_Backcolorstyle = 0;
			edtavStrsdtcamposmarcados_Backcolor = (int)(0x0);
			edtavStrsdtcamposmarcados_Enabled = 1;
			edtavStrsdtcamposmarcados_Visible = 1;
			lblTxtmsg_Caption = "";
			edtavAcoeshtml_Visible = -1;
			// The grid row count starts at 0.
			subGrid1_Rows = 0;
			// The form starts with no header HTML and no background image, a text color of 0, a
			// white backcolor and the page title as its caption.
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "NORVATO New";
		}

		/// <summary>
		/// Returns false, so the GXDataArea base is told this page does not take part in
		/// single-page navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// Frees the page's resources at the end of a request, in a fixed order.
		/// </summary>
		public override void cleanup( )
		{
			// Buffered output is flushed before cursors and connections are closed.
			base.flushBuffer();
			CloseOpenCursors();
			// Database connections close only when IsMain is true. Otherwise they stay open for
			// whatever object is running this page.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every field its starting value, then builds the data store provider with the
		/// norvatonew__default cursor definitions and the buffers that receive their rows. It ends
		/// by disabling the grid cells and hiding some controls.
		/// </summary>
		public override void initialize( )
		{
		// String fields start as empty strings rather than null, so later concatenation and
		// comparison need no null checks.
		gxfirstwebparm = "";
		gxfirstwebparm_bkp = "";
		sDynURL = "";
		FormProcess = "";
		bodyStyle = "";
		AV125Pgmname = "";
		// The global-variables structure and the other SDT objects are created with the page's
		// context.
		AV85VariaveisGlobais = new SdtVariaveisGlobais( context);
		// auxEntEstado starts at 5, the same starting value given to EntEstado further down.
		AV106auxEntEstado = 5;
		// The collection is typed by its item name, knowledge-base name, item class and namespace.
		// The GXt_objcol collection created further down uses the same four arguments, so both
		// hold the same kind of item.
		AV94SDTCFERecebido = new GxObjectCollection( context, "SDTCFERecebido.CFERecebido", "KB_DorraViaUY", "SdtSDTCFERecebido_CFERecebido", "GeneXus.Programs");
		AV8auxBotoesHTML = "";
		A200RepCFESerie = "";
		GX_FocusControl = "";
		Form = new GXWebForm();
		sPrefix = "";
		lblTxtmsg_Jsonclick = "";
		TempTags = "";
		ClassString = "";
		StyleString = "";
		bttBtnvoltar_Jsonclick = "";
		lblTxbtopo_Jsonclick = "";
		AV81StrSDTCamposMarcados = "";
		lblTxtatualizar_Jsonclick = "";
		lblTxtjs_Jsonclick = "";
		sEvt = "";
		EvtGridId = "";
		EvtRowId = "";
		sEvtType = "";
		AV7AcoesHTML = "";
		edtavAcoeshtml_Internalname = "";
		AV48ENTStatusAcuseDGIGrid = "";
		edtavEntstatusacusedgigrid_Internalname = "";
		AV50ENTStatusRespuestaGrid = "";
		edtavEntstatusrespuestagrid_Internalname = "";
		AV52ENTTipoGrid = "";
		edtavEnttipogrid_Internalname = "";
		AV114EntSerieGrid = "";
		edtavEntseriegrid_Internalname = "";
		edtavEntnumerogrid_Internalname = "";
		edtavEntfchemisgrid_Internalname = "";
		// Date fields start at DateTime.MinValue rather than a real date.
		AV116EntFchEmisGrid = DateTime.MinValue;
		AV117EntRutEmiGrid = "";
		edtavEntrutemigrid_Internalname = "";
		AV118EntEmiRazSocialGrid = "";
		edtavEntemirazsocialgrid_Internalname = "";
		AV88TotMntPagar = "";
		edtavTotmntpagar_Internalname = "";
		edtavEntnsugrid_Internalname = "";
		AV41EntEstadoGrid = "";
		edtavEntestadogrid_Internalname = "";
		cmbavAuxenttipo_Internalname = "";
		cmbavEntfrmvalidagrid_Internalname = "";
		AV120EntFrmValidaGrid = "";
		AV6Acoes = "";
		edtavAcoes_Internalname = "";
		GXKey = "";
		AV47ENTStatusAcuseDGI = "";
		AV40EntEstado = 5;
		GXCCtl = "";
		// Grid1Container is created here together with its reusable column and row objects further
		// down, so the grid can be rendered.
		Grid1Container = new GXWebGrid( context);
		AV126Pgmdesc = "";
		scmdbuf = "";
		// Each array has exactly one slot because the provider writes the current row's column
		// values into slot 0. Each n-prefixed bool array sits right after the value array with the
		// same column name, in the same order as in the provider group below.
		H00EQ2_A282EntRutEmi = new string[] {""} ;
		H00EQ2_A284EntTipo = new short[1] ;
		H00EQ2_A285EntSerie = new string[] {""} ;
		H00EQ2_A286EntNumero = new int[1] ;
		H00EQ2_A156EmpRuc = new string[] {""} ;
		H00EQ2_A193RepCodigo = new long[1] ;
		H00EQ2_n193RepCodigo = new bool[] {false} ;
		H00EQ2_A932EntEstRespuesta = new short[1] ;
		H00EQ2_n932EntEstRespuesta = new bool[] {false} ;
		A156EmpRuc = "";
		// The second cursor fills a single long buffer, a record count for GRID1.
		H00EQ3_AGRID1_nRecordCount = new long[1] ;
		AV45EntRucEmi = "";
		AV39ENTEmiNomComercial = "";
		AV33DataInicial = DateTime.MinValue;
		AV32DataFinal = DateTime.MinValue;
		AV46Entserie = "";
		AV84TotalRegistors = "";
		GXEncryptionTmp = "";
		// SDTBread, the web session and the window object are created once here and kept in fields
		// for the page's later code.
		AV77SDTBRead = new SdtSDTBread(context);
		// The session is available because the class implements IRequiresSessionState.
		AV86WebSession = context.GetSession();
		// EmpSucStatus starts at 1.
		AV37EmpSucStatus = 1;
		// The third cursor's buffers: EmpRuc, plus EmpVOCChave with its paired bool array.
		H00EQ4_A156EmpRuc = new string[] {""} ;
		H00EQ4_A1518EmpVOCChave = new string[] {""} ;
		H00EQ4_n1518EmpVOCChave = new bool[] {false} ;
		A1518EmpVOCChave = "";
		AV90DBMS = "";
		AV54ErrorDsc = "";
		AV56FilDataInicial = DateTime.MinValue;
		AV55FilDataFinal = DateTime.MinValue;
		AV20auxHTML = "";
		AV97SDTCFERecebido_Item = new SdtSDTCFERecebido_CFERecebido(context);
		AV23btnConfirmarLink = "";
		AV27btnRejeitarLink = "";
		// The collection of selected items uses the same CFE item type as the single CFE object
		// created a few lines below.
		AV79SDTEnt001Selecionadas = new GxObjectCollection( context, "SDTENT001Selecionadas.CFE", "KB_DorraViaUY", "SdtSDTENT001Selecionadas_CFE", "GeneXus.Programs");
		AV109auxEntEstSobre = "";
		AV59idBtnCheck = "";
		AV60idBtnX = "";
		AV28captionBtnCheck = "";
		AV29captionBtnX = "";
		AV30CFE = new SdtSDTENT001Selecionadas_CFE(context);
		AV21auxVarchar = "";
		AV22btnConfirmarHTML = "";
		AV26btnRejeitarHTML = "";
		AV78SDTChavesTabela = new SdtSDTChavesTabela(context);
		AV25btnImprimirHTML = "";
		// The fifth-numbered buffers feed the fourth provider group. All columns after RepTipo,
		// from RepCodigo onward, have a paired n-prefixed bool array.
		H00EQ5_A194RepTipo = new short[1] ;
		H00EQ5_A193RepCodigo = new long[1] ;
		H00EQ5_n193RepCodigo = new bool[] {false} ;
		H00EQ5_A933RepEmpRuc = new string[] {""} ;
		H00EQ5_n933RepEmpRuc = new bool[] {false} ;
		H00EQ5_A199RepCFENumFim = new int[1] ;
		H00EQ5_n199RepCFENumFim = new bool[] {false} ;
		H00EQ5_A198RepCFENumIni = new int[1] ;
		H00EQ5_n198RepCFENumIni = new bool[] {false} ;
		H00EQ5_A200RepCFESerie = new string[] {""} ;
		H00EQ5_n200RepCFESerie = new bool[] {false} ;
		H00EQ5_A201RepTipCFE = new short[1] ;
		H00EQ5_n201RepTipCFE = new bool[] {false} ;
		A933RepEmpRuc = "";
		AV69LinkDownloadEE = "";
		AV24btnDownloadHTML = "";
		AV87Window = new GXWindow();
		GXt_char2 = "";
		AV17auxENTRucEmi = "";
		AV18auxENTSerie = "";
		AV80StatusAceptacionUsuario = "";
		AV5auxEmpRuc = "";
		AV12auxENTEmiEmail = "";
		AV13auxENTEmiRazSocial = "";
		GXt_char3 = "";
		AV9AuxDataFinal = DateTime.MinValue;
		AV10auxDataInicial = DateTime.MinValue;
		AV91auxData6Meses = DateTime.MinValue;
		AV93SDTFiltroDPCFERecebido = new SdtSDTFiltroDPCFERecebido(context);
		AV112auxDataInicialEmpty = DateTime.MinValue;
		AV111auxDataFinalEmpty = DateTime.MinValue;
		GXt_dtime1 = DateTime.MinValue;
		// The GXt_objcol temporary is created with the same item type as SDTCFERecebido, so a
		// result can be copied between the two.
		GXt_objcol_SdtSDTCFERecebido_CFERecebido4 = new GxObjectCollection( context, "SDTCFERecebido.CFERecebido", "KB_DorraViaUY", "SdtSDTCFERecebido_CFERecebido", "GeneXus.Programs");
		sStyleString = "";
		lblTxttitulo_Jsonclick = "";
		lblTxbrejeitartodos_Jsonclick = "";
		lblTxbconfirmartodos_Jsonclick = "";
		subGrid1_Linesclass = "";
		Grid1Column = new GXWebColumn();
		bttBtn_primeiro_Jsonclick = "";
		bttBtn_anterior_Jsonclick = "";
		bttBtn_proximo_Jsonclick = "";
		bttBtn_ultimo_Jsonclick = "";
		lblTextblock3_Jsonclick = "";
		lblTextblock2_Jsonclick = "";
		lblTextblock666_Jsonclick = "";
		lblTextblock1_Jsonclick = "";
		lblTextblock5_Jsonclick = "";
		lblTextblock6_Jsonclick = "";
		lblTextblock4_Jsonclick = "";
		lblTextblock15_Jsonclick = "";
		lblTextblock10_Jsonclick = "";
		lblTbestadocfe_Jsonclick = "";
		lblTextblock11_Jsonclick = "";
		lblTextblock12_Jsonclick = "";
		lblTextblock13_Jsonclick = "";
		lblTextblock14_Jsonclick = "";
		lblTextblock9_Jsonclick = "";
		lblTextblock8_Jsonclick = "";
		lblTextblock7_Jsonclick = "";
		bttBt_buscar_Jsonclick = "";
		bttBtnresponder_Jsonclick = "";
		bttBtnuploadcfeee_Jsonclick = "";
		// Two separate message lists are created: BackMsgLst and LclMsgLst.
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		Grid1Row = new GXWebRow();
		ROClassString = "";
		// The order of these buffer groups must match the order of the cursors declared in
		// norvatonew__default. Within each group, the order must match that cursor's selected
		// columns, because results are written by position. Adding or reordering a column means
		// changing both places together.
		pr_default = new DataStoreProvider(context, new norvatonew__default(),
			new Object[][] {
				new Object[] {
				H00EQ2_A282EntRutEmi, H00EQ2_A284EntTipo, H00EQ2_A285EntSerie, H00EQ2_A286EntNumero, H00EQ2_A156EmpRuc, H00EQ2_A193RepCodigo, H00EQ2_n193RepCodigo, H00EQ2_A932EntEstRespuesta, H00EQ2_n932EntEstRespuesta
				}
				, new Object[] {
				H00EQ3_AGRID1_nRecordCount
				}
				, new Object[] {
				H00EQ4_A156EmpRuc, H00EQ4_A1518EmpVOCChave, H00EQ4_n1518EmpVOCChave
				}
				, new Object[] {
				H00EQ5_A194RepTipo, H00EQ5_A193RepCodigo, H00EQ5_n193RepCodigo, H00EQ5_A933RepEmpRuc, H00EQ5_n933RepEmpRuc, H00EQ5_A199RepCFENumFim, H00EQ5_n199RepCFENumFim, H00EQ5_A198RepCFENumIni, H00EQ5_n198RepCFENumIni, H00EQ5_A200RepCFESerie, H00EQ5_n200RepCFESerie,
				H00EQ5_A201RepTipCFE, H00EQ5_n201RepTipCFE
				}
			}
		);
		// The program description and name are set after the provider exists. Both pairs of
		// assignments write the same values.
		AV126Pgmdesc = "NORVATO New";
		AV125Pgmname = "NORVATONew";
		AV126Pgmdesc = "NORVATO New";
		AV125Pgmname = "NORVATONew";
		// The context error code is reset to 0 so the page starts from a clean error state.
		context.Gx_err = 0;
		// These assignments overwrite the visible and enabled values of 1 that
		// initialize_properties gives the same controls. Whichever of the two methods runs later
		// decides the final state.
		edtavStrsdtcamposmarcados_Visible = 0;
		lblTxbrejeitartodos_Visible = 0;
		lblTxbconfirmartodos_Visible = 0;
		// Every grid column editor, including the Auxenttipo and Entfrmvalidagrid combos, is
		// disabled, so the grid's cells cannot be edited.
		edtavAcoeshtml_Enabled = 0;
		edtavEntstatusacusedgigrid_Enabled = 0;
		edtavEntstatusrespuestagrid_Enabled = 0;
		edtavEnttipogrid_Enabled = 0;
		edtavEntseriegrid_Enabled = 0;
		edtavEntnumerogrid_Enabled = 0;
		edtavEntfchemisgrid_Enabled = 0;
		edtavEntrutemigrid_Enabled = 0;
		edtavEntemirazsocialgrid_Enabled = 0;
		edtavTotmntpagar_Enabled = 0;
		edtavEntnsugrid_Enabled = 0;
		edtavEntestadogrid_Enabled = 0;
		cmbavAuxenttipo.Enabled = 0;
		cmbavEntfrmvalidagrid.Enabled = 0;
		edtavAcoes_Enabled = 0;
		// The total-records, total-pages and StrSDTCamposMarcados fields are disabled as well.
		// StrSDTCamposMarcados was also hidden at the start of this block.
		edtavTotalregistors_Enabled = 0;
		edtavTotalpaginas_Enabled = 0;
		edtavStrsdtcamposmarcados_Enabled = 0;
		}

	}
}
