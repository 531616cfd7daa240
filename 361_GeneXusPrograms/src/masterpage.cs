using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs.extensoes;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Web;
using System.Web.SessionState;
using Model;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class masterpage : GeneXus.Http.GXMasterPage, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page is the top-level request. It builds its own context and loads the
		/// data stores into it before asking for "Dashboards", "Logs" and "Default". IsMain marks
		/// this instance as owning that context.
		/// </summary>
		public masterpage()
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Used when another object runs this page inside its own request. The caller's context is
		/// shared and LoadDataStores is not called, so the three stores must already be registered
		/// in that context.
		/// </summary>
		public masterpage( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Public entry point. It only forwards to ExecutePrivate, so both paths run the same
		/// steps.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate()
		{
			// The master page always runs as a dynamic page here. isStatic is cleared before
			// webExecute so nothing downstream takes the static path.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Must run before initialize and INITWEB. The later steps set properties such as Visible
		/// on these combo boxes and the checkbox, and they would not exist yet.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavNovacombo = new GXCombobox();
			cmbavTelaacaonotificacao = new GXCombobox();
			cmbavDataempambiente = new GXCombobox();
			cmbavDataempsucstatus = new GXCombobox();
			cmbavDatausrtipo = new GXCombobox();
			chkavIsfirst = new GXCheckbox();
		}

		/* Web Event Handler */
		protected void INITWEB( )
		{
			initialize_properties( ) ;
		}
		/// <summary>
		/// Full request pipeline for the master frame. On an Ajax call only object creation,
		/// initialisation and cleanup run. PA042, WS042 and WE042 are skipped, so no frame markup
		/// is produced.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PA042( ) ;
				// GxWebError is checked after PA042, so an error found there stops the rest of the
				// render. The Ajax check is repeated beside it.
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// Assigned only on a full, error-free render. Ajax calls never reach this
					// line.
					AV161Pgmname = "MasterPage";
					// The helper controls below keep their state in the form but are never shown.
					// Each one is hidden in two steps: first the server-side Visible is set to 0,
					// then AssignProp sends the same value to the client as a string. For example,
					// 0 becomes "0" through LTrimStr with 5 digits and no decimals. If the
					// AssignProp call is dropped, the client keeps its previous visibility.
					cmbavTelaacaonotificacao.Visible = 0;
					AssignProp("", true, cmbavTelaacaonotificacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTelaacaonotificacao.Visible), 5, 0), true);
					edtavTelanotsequencial_Visible = 0;
					AssignProp("", true, edtavTelanotsequencial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTelanotsequencial_Visible), 5, 0), true);
					lblJs_Visible = 0;
					AssignProp("", true, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
					edtavDatahoraatual_Visible = 0;
					AssignProp("", true, edtavDatahoraatual_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatahoraatual_Visible), 5, 0), true);
					tblTableauxcombo_Visible = 0;
					AssignProp("", true, tblTableauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableauxcombo_Visible), 5, 0), true);
					bttBtnauxcombo_Visible = 0;
					AssignProp("", true, bttBtnauxcombo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnauxcombo_Visible), 5, 0), true);
					bttBtnsair_Visible = 0;
					AssignProp("", true, bttBtnsair_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsair_Visible), 5, 0), true);
					bttOpenext_Visible = 0;
					AssignProp("", true, bttOpenext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttOpenext_Visible), 5, 0), true);
					edtavExtwlcolor_Visible = 0;
					AssignProp("", true, edtavExtwlcolor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExtwlcolor_Visible), 5, 0), true);
					// The checkbox keeps its visibility on the control object itself, not in a
					// separate _Visible field. That is why chkavIsfirst.Visible is read back here.
					chkavIsfirst.Visible = 0;
					AssignProp("", true, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
					// WS042 runs only after every helper control has been hidden. It therefore
					// sees Visible = 0 for all of them.
					WS042( ) ;
					// Checked again after WS042. If the request is in Ajax mode at this point,
					// WE042 does not write the end of the page.
					if ( ! isAjaxCallMode( ) )
					{
						WE042( ) ;
					}
				}
			}
			// Reached on every path: Ajax calls, an error after PA042, and a full render.
			cleanup();
		}

		/// <summary>
		/// The data area object supplies the HTML headers. The content page, not the master,
		/// decides what goes into them.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			getDataAreaObject().RenderHtmlHeaders();
		}

		/// <summary>
		/// The opening form tag is also delegated to the data area object. There is one form per
		/// page, and the content page owns it.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			getDataAreaObject().RenderHtmlOpenForm();
		}
		/// <summary>
		/// Only loads the site key into GXKey. This method emits no hashes itself.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// A non-zero value after PA042 stops webExecute from rendering the frame.
		/// </summary>
		private short GxWebError ;
		private short AV56TemAcessoPELNORA070 ;
		private short AV84TemAcessoPELNORA092 ;
		private short AV57TemAcessoPELNORA073 ;
		private short AV98TemAcessoPELNORA037 ;
		private short AV97TemAcessoPELNORA045 ;
		private short AV79TemAcessoPELNORA029 ;
		private short wbEnd ;
		private short wbStart ;
		private short AV70telaAcaoNotificacao ;
		private short nDonePA ;
		private short AV132DATAEMPAMBIENTE ;
		private short AV137DATAEMPSUCSTATUS ;
		private short AV133DATAEMPCODDGISucursal ;
		private short AV64TemAcessoDorraViaWeb ;
		private short AV86TemAcessoFENMERO ;
		private short AV55TemAcessoDigitacao ;
		private short GXt_int5 ;
		private short GXt_int4 ;
		private short GXt_int3 ;
		private short AV53TemAcessoPELNORA033 ;
		private short GXt_int6 ;
		private short GXt_int7 ;
		private short GXt_int8 ;
		private short AV52TemAcessoHRPT001 ;
		private short GXt_int9 ;
		private short GXt_int10 ;
		private short GXt_int11 ;
		private short AV63TemAcessoRENVIVEL026 ;
		private short GXt_int12 ;
		private short GXt_int13 ;
		private short GXt_int14 ;
		private short AV60TemAcessoRENVIVEL054 ;
		private short GXt_int15 ;
		private short GXt_int16 ;
		private short GXt_int17 ;
		private short AV54TemAcessoNORVATO ;
		private short GXt_int18 ;
		private short GXt_int19 ;
		private short GXt_int20 ;
		private short GXt_int21 ;
		private short GXt_int22 ;
		private short GXt_int23 ;
		private short GXt_int24 ;
		private short GXt_int25 ;
		private short GXt_int26 ;
		private short AV80TemAcessoPELNORA075 ;
		private short GXt_int27 ;
		private short GXt_int28 ;
		private short GXt_int29 ;
		private short GXt_int30 ;
		private short GXt_int31 ;
		private short GXt_int32 ;
		private short GXt_int33 ;
		private short GXt_int34 ;
		private short GXt_int35 ;
		private short GXt_int36 ;
		private short GXt_int37 ;
		private short GXt_int38 ;
		private short AV51CFETipo ;
		private short AV117Ano ;
		private short AV78TemAcessoNotificacoes ;
		private short GXt_int41 ;
		private short GXt_int40 ;
		private short GXt_int39 ;
		private short AV109Diff ;
		private short AV68AcaoNotificacao ;
		private short AV99ute ;
		private short AV100EmptyNotAcao ;
		private short AV69MaxCharsNotificacao ;
		private short AV24ContadorNot ;
		private short AV67auxNumeric ;
		private short AV33linhas ;
		private short AV173GXLvl1083 ;
		private short AV174GXLvl1095 ;
		private short nGotPars ;
		private short nGXWrapped ;
		/// <summary>
		/// Visibility flags for controls with no control object of their own. 0 hides the control,
		/// and the value is sent to the client through AssignProp as "Visible".
		/// </summary>
		private int edtavTelanotsequencial_Visible ;
		private int lblJs_Visible ;
		private int edtavDatahoraatual_Visible ;
		private int tblTableauxcombo_Visible ;
		private int bttBtnauxcombo_Visible ;
		private int bttBtnsair_Visible ;
		private int bttOpenext_Visible ;
		private int edtavExtwlcolor_Visible ;
		private int divAvisohomologacao_Visible ;
		private int lblTxtajuda_Visible ;
		private int lblQtdnotificacoes_Visible ;
		private int divDivmobile_Visible ;
		private int AV163GXV2 ;
		private int AV165GXV4 ;
		private int AV167GXV6 ;
		private int AV169GXV8 ;
		private int AV170GXV9 ;
		private int AV171GXV10 ;
		private int AV172GXV11 ;
		private int AV175GXV12 ;
		private int AV176GXV13 ;
		private int idxLst ;
		private long AV74QtdNotificacoes ;
		private long AV114CountNotificacao ;
		private long AV150SocSequencial ;
		private long A1574SocSequencial ;
		private long AV151ExtSeq ;
		private long AV73telaNotSequencial ;
		private long AV134DATAEMPCODIGO ;
		private long AV127EmpCodigo ;
		private long AV41Count ;
		/// <summary>
		/// An array, unlike the single counters around it.
		/// </summary>
		private long[] AV72AcaoNotificacaoCount ;
		private long A491UsrCodigo ;
		private long A1EmpCodigo ;
		private decimal AV82NumeroVersao ;
		/// <summary>
		/// Assigned "MasterPage" only on the full render path in webExecute.
		/// </summary>
		private string AV161Pgmname ;
		private string cmbavTelaacaonotificacao_Internalname ;
		private string edtavTelanotsequencial_Internalname ;
		private string lblJs_Internalname ;
		private string edtavDatahoraatual_Internalname ;
		private string tblTableauxcombo_Internalname ;
		private string bttBtnauxcombo_Internalname ;
		private string bttBtnsair_Internalname ;
		private string bttOpenext_Internalname ;
		private string edtavExtwlcolor_Internalname ;
		private string chkavIsfirst_Internalname ;
		/// <summary>
		/// Filled from Crypto.GetSiteKey in send_integrity_footer_hashes.
		/// </summary>
		private string GXKey ;
		private string sPrefix ;
		private string divAvisohomologacao_Internalname ;
		private string divDivtudo_Internalname ;
		private string divDivtudo_Class ;
		private string divDivtudocabecalho_Internalname ;
		private string divDados_user_logado_Internalname ;
		private string lblDiviconebemvindo_Internalname ;
		private string lblDiviconebemvindo_Jsonclick ;
		private string lblTxbboasvindas_Internalname ;
		private string lblTxbboasvindas_Caption ;
		private string lblTxbboasvindas_Jsonclick ;
		private string divMenusuperior_Internalname ;
		private string lblExtensions_Internalname ;
		private string lblExtensions_Caption ;
		private string lblExtensions_Jsonclick ;
		private string lblNews_Internalname ;
		private string lblNews_Caption ;
		private string lblNews_Jsonclick ;
		private string lblCt_inicio_Internalname ;
		private string lblCt_inicio_Jsonclick ;
		private string lblTxtajuda_Internalname ;
		private string lblTxtajuda_Caption ;
		private string lblTxtajuda_Jsonclick ;
		private string lblCt_sair_Internalname ;
		private string lblCt_sair_Jsonclick ;
		private string lblLogocomlink_Internalname ;
		private string lblLogocomlink_Caption ;
		private string lblLogocomlink_Jsonclick ;
		private string divMenu_config_Internalname ;
		private string lblTxbhtmlempresasacess_Internalname ;
		private string lblTxbhtmlempresasacess_Caption ;
		private string lblTxbhtmlempresasacess_Jsonclick ;
		private string divSelecaoempresas_Internalname ;
		private string TempTags ;
		private string cmbavNovacombo_Internalname ;
		private string cmbavNovacombo_Jsonclick ;
		private string lblIcobellnotif_Internalname ;
		private string lblIcobellnotif_Jsonclick ;
		private string lblQtdnotificacoes_Internalname ;
		private string lblQtdnotificacoes_Caption ;
		private string lblQtdnotificacoes_Jsonclick ;
		private string divConteudo_notificacoes_Internalname ;
		private string lblIcocogconfig_Internalname ;
		private string lblIcocogconfig_Jsonclick ;
		private string divConteudo_configuracoes_Internalname ;
		private string divSidebar_wrapper_Internalname ;
		private string divMenu_master_wrapper_Internalname ;
		private string divMenu_master_Internalname ;
		private string divSandwich_menu_Internalname ;
		private string lblTxbmenusandwich_Internalname ;
		private string lblTxbmenusandwich_Caption ;
		private string lblTxbmenusandwich_Jsonclick ;
		private string divMenu_principal_Internalname ;
		private string lblTxbinicio_Internalname ;
		private string lblTxbinicio_Caption ;
		private string lblTxbinicio_Jsonclick ;
		private string lblTxbemitircfe_Internalname ;
		private string lblTxbemitircfe_Caption ;
		private string lblTxbemitircfe_Jsonclick ;
		private string lblTxbconsultarcfe_Internalname ;
		private string lblTxbconsultarcfe_Caption ;
		private string lblTxbconsultarcfe_Jsonclick ;
		private string lblTxbreporte_Internalname ;
		private string lblTxbreporte_Caption ;
		private string lblTxbreporte_Jsonclick ;
		private string lblTxbcfesrecebidos_Internalname ;
		private string lblTxbcfesrecebidos_Caption ;
		private string lblTxbcfesrecebidos_Jsonclick ;
		private string lblTxbpaineldecontrole_Internalname ;
		private string lblTxbpaineldecontrole_Caption ;
		private string lblTxbpaineldecontrole_Jsonclick ;
		private string lblTxbdashboard_Internalname ;
		private string lblTxbdashboard_Caption ;
		private string lblTxbdashboard_Jsonclick ;
		private string divDivmobile_Internalname ;
		private string lblTxbmenumobile_Internalname ;
		private string lblTxbmenumobile_Caption ;
		private string lblTxbmenumobile_Jsonclick ;
		private string lblTxbboasvindas2_Internalname ;
		private string lblTxbboasvindas2_Caption ;
		private string lblTxbboasvindas2_Jsonclick ;
		private string lblTextversao2_Internalname ;
		private string lblTextversao2_Caption ;
		private string lblTextversao2_Jsonclick ;
		private string lblTxbprivacidadrodape_Internalname ;
		private string lblTxbprivacidadrodape_Caption ;
		private string lblTxbprivacidadrodape_Jsonclick ;
		private string divBread_Internalname ;
		private string divConteudo_bread_Internalname ;
		private string divSection1_Internalname ;
		private string lblTxbhtmlnotificacao_Internalname ;
		private string lblTxbhtmlnotificacao_Caption ;
		private string lblTxbhtmlnotificacao_Jsonclick ;
		private string lblTxbhtmlbread_Internalname ;
		private string lblTxbhtmlbread_Caption ;
		private string lblTxbhtmlbread_Jsonclick ;
		private string lblTxbhtmlconfiguracoes_Internalname ;
		private string lblTxbhtmlconfiguracoes_Caption ;
		private string lblTxbhtmlconfiguracoes_Jsonclick ;
		private string lblTxbjsbrowser_Internalname ;
		private string lblTxbjsbrowser_Caption ;
		private string lblTxbjsbrowser_Jsonclick ;
		private string divSection_Internalname ;
		private string divDivvariaveisocultas_Internalname ;
		private string cmbavTelaacaonotificacao_Jsonclick ;
		private string edtavTelanotsequencial_Jsonclick ;
		private string lblJs_Jsonclick ;
		private string edtavDatahoraatual_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnauxcombo_Jsonclick ;
		private string bttBtnsair_Jsonclick ;
		private string lblJsext_Internalname ;
		private string lblJsext_Caption ;
		private string lblJsext_Jsonclick ;
		private string bttOpenext_Jsonclick ;
		private string edtavExtwlcolor_Jsonclick ;
		private string lblTxbgoogleanalytics_Internalname ;
		private string lblTxbgoogleanalytics_Caption ;
		private string lblTxbgoogleanalytics_Jsonclick ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GX_FocusControl ;
		private string cmbavDataempambiente_Internalname ;
		private string edtavDataempcoddgisucursal_Internalname ;
		private string edtavDataempcodigo_Internalname ;
		private string edtavDataempnomsucursal_Internalname ;
		private string edtavDataemprazsocial_Internalname ;
		private string cmbavDataempsucstatus_Internalname ;
		private string AV138DATARUC ;
		private string edtavDataruc_Internalname ;
		private string cmbavDatausrtipo_Internalname ;
		private string GXEncryptionTmp ;
		private string GXt_char2 ;
		private string sStyleString ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string cmbavDataempambiente_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtavDataempcoddgisucursal_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavDataempcodigo_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavDataempnomsucursal_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtavDataemprazsocial_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string cmbavDataempsucstatus_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtavDataruc_Jsonclick ;
		private string cmbavDatausrtipo_Jsonclick ;
		private string tblTable1_Internalname ;
		private string sDynURL ;
		private DateTime AV116DataHoraAtual ;
		private DateTime AV108NotDateTime ;
		private DateTime AV110Now ;
		private DateTime GXt_dtime43 ;
		private bool AV146isNuvem ;
		private bool wbLoad ;
		private bool AV158isFirst ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool toggleJsOutput ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool GXt_boolean1 ;
		private bool AV160isDashVisivel ;
		private bool AV145isSemAcessoEmpresa ;
		private bool AV154isHabilitada ;
		private string AV50ModeloMenuHTML ;
		private string AV96WhiteLabelHTML ;
		private string AV23ConteudoNotificacao ;
		private string AV31HTMLBRead ;
		private string AV58HtmlPadraoConfiguracoes ;
		private string AV35HtmlConfiguracoes ;
		private string AV142UsrPrefJSON ;
		private string AV81VersaoStr ;
		private string AV59LinkLogo ;
		private string A1575SocClaveSocio ;
		private string AV140NovaCombo ;
		private string AV157ExtWLColor ;
		private string AV141DATAUSRTIPO ;
		private string AV135DATAEMPNOMSUCURSAL ;
		private string AV136DATAEMPRAZSOCIAL ;
		private string AV66SisObjNome ;
		private string AV17URLAtual ;
		private string AV39ClasseInicio ;
		private string AV45ClasseEmitirCFE ;
		private string AV46ClasseConsultaCFE ;
		private string AV47ClasseReportes ;
		private string AV48ClasseCFEsRecebidos ;
		private string AV44ClassePainelControle ;
		private string AV65ClasseImportarXML ;
		private string AV159ClasseDashboard ;
		private string AV49ScriptName ;
		private string AV61labelReporte ;
		private string AV62linkReporte ;
		private string AV95ImgLogoURL ;
		private string AV119ImgIconURL ;
		private string AV129WLbLinkAjuda ;
		private string AV118TextVarchar ;
		private string AV147URLNews ;
		private string AV148URLPrivacidad ;
		private string AV111NomSessao ;
		private string AV105Parametros ;
		private string AV104UrlCompleta ;
		private string AV42ClasseNotificacao ;
		private string AV123AuxErrorDsc ;
		private string AV71auxVarchar ;
		private string AV122AuxNotDescricao ;
		private string A508EmpChaveParceiro ;
		private GxHttpRequest AV5HttpRequest ;
		private IGxSession AV13WebSession ;
		private GXCombobox cmbavNovacombo ;
		/// <summary>
		/// The placeholder where the content page renders inside the master frame.
		/// </summary>
		private GXDataAreaControl Contholder1 ;
		private GXCombobox cmbavTelaacaonotificacao ;
		private GXCombobox cmbavDataempambiente ;
		private GXCombobox cmbavDataempsucstatus ;
		private GXCombobox cmbavDatausrtipo ;
		/// <summary>
		/// Hidden on every full render in webExecute, together with the other helper controls.
		/// </summary>
		private GXCheckbox chkavIsfirst ;
		/// <summary>
		/// The provider for data access. It is separate from the three data stores that both
		/// constructors fetch.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] H00042_A491UsrCodigo ;
		private long[] H00042_A1EmpCodigo ;
		private long[] H00043_A169ProCodigo ;
		private string[] H00043_A508EmpChaveParceiro ;
		private long[] H00043_A1EmpCodigo ;
		private string[] H00044_A1575SocClaveSocio ;
		private long[] H00044_A1574SocSequencial ;
		private GXWindow AV12Window ;
		private SdtVariaveisGlobais AV9VariaveisGlobais ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV143VG_Empresas ;
		private SdtVariaveisGlobais_EmpresasItem AV144empresa ;
		private GXBaseCollection<SdtSDTCollectionDatosExtension_Item> AV152SDTCollectionDatosExtension ;
		private SdtSDTCollectionDatosExtension_Item AV155SDTCollectionDatosExtensionItem ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV125AuxSDTNotificacoes ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV76SDTNotificacoes ;
		private GxSimpleCollection<long> AV156AllExtSeqCollection ;
		private GxSimpleCollection<long> AV149ExtSeqCollection ;
		private SdtSDTDatosExtension AV153SDTDatosExtension ;
		private SdtSDTWhiteLabel AV94SDTWhiteLabel ;
		private SdtSDTWhiteLabel GXt_SdtSDTWhiteLabel42 ;
		private GxSimpleCollection<short> AV162GXV1 ;
		private GxSimpleCollection<short> AV164GXV3 ;
		private GXBaseCollection<SdtSDTCountNotificacoes_SDTCountNotificacoesItem> AV112SDTCountNotificacoes ;
		private GxSimpleCollection<short> AV166GXV5 ;
		private SdtSDTCountNotificacoes_SDTCountNotificacoesItem AV113SDTCountNotificacoes_Item ;
		private GxSimpleCollection<short> AV168GXV7 ;
		private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> GXt_objcol_SdtSDTNotificacoes_SDTNotificacoesItem44 ;
		private SdtSDTNotificacoes_SDTNotificacoesItem AV77SDTNotificacoesItem ;
		private GxSimpleCollection<string> AV34textos ;
		private SdtSDTBread AV32SdtBread ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private SdtSDTNotificacoes_SDTNotificacoesItem AV124AuxSDTNotificacoesItem ;
		/// <summary>
		/// Fetched by both constructors. The parameterless one loads the stores first, the other
		/// relies on the caller's context.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
	}

}
