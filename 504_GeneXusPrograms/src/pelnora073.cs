/*
 * Serves a GeneXus web page that lists records in the Grdcfe grid, filtered by type, recipient
 * name, series, status, number and a date range, and carries send and batch data in SDT fields.
 * webExecute builds the controls, then INITWEB reads the first request parameter to choose between
 * dynamic calls, AJAX events, new grid rows and plain requests. Plain requests load the master
 * page, register this page with it through setDataArea and run it, while the RenderHtml* overrides
 * write the page head, body and form. All methods share state through instance fields, so filter
 * values and paging counters set before rendering are what SendCloseFormHiddens writes back to the
 * client. A GxWebError of 1 set during INITWEB stops the start event, the content and the JSON
 * response.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Springboard;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Encryption;
using GeneXus.Metadata;
using System.Web.Routing;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelnora073 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sent to the client as the single-digit hidden field GRDCFE_nEOF in SendCloseFormHiddens.
		/// </summary>
		private short GRDCFE_nEOF ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		private short gxajaxcallmode ;
		private short nGXWrapped ;
		private short nDonePA ;
		/// <summary>
		/// Row count for grid 69: gxnrGrdcfe_newrow_invoke reads it from the nRC_GXsfl_69 request
		/// parameter, and SendCloseFormHiddens writes it back as an 8-digit hidden field.
		/// </summary>
		private int nRC_GXsfl_69 ;
		/// <summary>
		/// AV21CFEtipo through AV30FiltroData hold the filter values; SendCloseFormHiddens echoes
		/// each one in a GXH_v hidden field with a fixed digit width, for example 3 for AV21CFEtipo
		/// and 7 for AV16CFENumero.
		/// </summary>
		private short AV21CFEtipo ;
		private string AV19CFERcpRazSocial ;
		private string AV20CFESerie ;
		private short AV65StatusCFE ;
		private int AV16CFENumero ;
		private short AV30FiltroData ;
		/// <summary>
		/// Written as the GRDCFE_Rows hidden field with 6 digits, formatted with "." as separator,
		/// unlike the "," used for the other numeric hidden fields.
		/// </summary>
		private int subGrdcfe_Rows ;
		private int A28CFENumero ;
		/// <summary>
		/// Numeric row index of grid 69; the new-row path overwrites it from the nGXsfl_69_idx
		/// request parameter.
		/// </summary>
		private int nGXsfl_69_idx=1 ;
		private string GXKey ;
		private string GX_FocusControl ;
		private GXWebGrid GrdcfeContainer ;
		private GXWebRow GrdcfeRow ;
		private GXWebColumn GrdcfeColumn ;
		private GXProperties forbiddenHiddens ;
		private short A480CFEProcessamento ;
		private short AV82EmpSucStatus ;
		private string AV76EmpRuc ;
		private string sPrefix ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private short wbEnd ;
		private short wbStart ;
		private short A26CFEtipo ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string sStyleString ;
		private string subGrdcfe_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private int nGXsfl_69_fel_idx=1 ;
		private bool bGXsfl_69_Refreshing=false ;
		private bool entryPointCalled ;
		private short A29CFEStatus ;
		private bool toggleJsOutput ;
		private string GXEncryptionTmp ;
		private string chkavIscfeselecionado_Internalname ;
		private string cmbavCfetipo_Internalname ;
		private string cmbavStatuscfe_Internalname ;
		private string cmbavFiltrodata_Internalname ;
		private string cmbavMostrando2_Internalname ;
		private string cmbavPagatual_Internalname ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Internalname ;
		private string lblTxtmensagem2_Caption ;
		private string lblTxtmensagem2_Internalname ;
		private string bttBtnexcluircfe_Jsonclick ;
		private string bttBtnexcluircfe_Internalname ;
		private string bttBtn_primeiro_Class ;
		private string bttBtn_primeiro_Internalname ;
		private string bttBtn_anterior_Class ;
		private string bttBtn_anterior_Internalname ;
		private string bttBtn_proximo_Class ;
		private string bttBtn_proximo_Internalname ;
		private string bttBtn_ultimo_Class ;
		private string bttBtn_ultimo_Internalname ;
		private string cmbCFEStatus_Columnclass ;
		private string lblTxbiframedownload_Caption ;
		private string lblTxbiframedownload_Internalname ;
		private string GXt_char1 ;
		private string tblTblfildatas_Internalname ;
		private string tblTbltudo_Internalname ;
		private string lblTxttitulo_Jsonclick ;
		private string lblTxbiframedownload_Jsonclick ;
		private string tblTblconteudo_Internalname ;
		private string lblTxtcabecalho2_Internalname ;
		private string lblTxtcabecalho2_Jsonclick ;
		private string divDivfiltros_Internalname ;
		private string divDivpaginacao_Internalname ;
		private string lblTxtmensagem2_Jsonclick ;
		private string divSctbtnacoes_Internalname ;
		private string bttBtngerarxml_Internalname ;
		private string bttBtngerarxml_Jsonclick ;
		private string tblTbltudopaginacao_Internalname ;
		private string divSection5_Internalname ;
		private string divSection1_Internalname ;
		private string tblTable8_Internalname ;
		private string bttBtn_primeiro_Jsonclick ;
		private string bttBtn_anterior_Jsonclick ;
		private string bttBtn_proximo_Jsonclick ;
		private string bttBtn_ultimo_Jsonclick ;
		private string tblTable7_Internalname ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string cmbavPagatual_Jsonclick ;
		private string edtavTotalpaginas_Internalname ;
		private string edtavTotalpaginas_Jsonclick ;
		private string tblTbl_pag_aux_Internalname ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string cmbavMostrando2_Jsonclick ;
		private string edtavTotalregistros_Internalname ;
		private string edtavTotalregistros_Jsonclick ;
		private string lblTextblock666_Internalname ;
		private string lblTextblock666_Jsonclick ;
		private string tblTblfiltro_Internalname ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string cmbavCfetipo_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavCfercprazsocial_Internalname ;
		private string edtavCfercprazsocial_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavCfeserie_Internalname ;
		private string edtavCfeserie_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string cmbavStatuscfe_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavCfenumero_Internalname ;
		private string edtavCfenumero_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string bttBtnbuscar_Internalname ;
		private string bttBtnbuscar_Jsonclick ;
		private string tblTblfiltrodata_Internalname ;
		private string cmbavFiltrodata_Jsonclick ;
		private string lblCt_dataini_Internalname ;
		private string lblCt_dataini_Jsonclick ;
		private string edtavDataini_Internalname ;
		private string edtavDataini_Jsonclick ;
		private string lblCt_datafim_Internalname ;
		private string lblCt_datafim_Jsonclick ;
		private string edtavDatafim_Internalname ;
		private string edtavDatafim_Jsonclick ;
		private string subGrdcfe_Class ;
		private string subGrdcfe_Linesclass ;
		private string GXCCtl ;
		/// <summary>
		/// Four-digit string form of the row index, so index 1 matches "0001"; the new-row path
		/// reads it directly from the sGXsfl_69_idx parameter instead of deriving it from
		/// nGXsfl_69_idx.
		/// </summary>
		private string sGXsfl_69_idx="0001" ;
		private string sGXsfl_69_fel_idx="0001" ;
		private string edtEmpCodigo_Internalname ;
		private string cmbCFEtipo_Internalname ;
		private string edtCFESerie_Internalname ;
		private string edtCFENumero_Internalname ;
		private string edtCFEDatEmiss_Internalname ;
		private string edtCFERcpRazSocial_Internalname ;
		private string edtavCfetotmntpagargrid_Internalname ;
		private string cmbCFEStatus_Internalname ;
		private string ROClassString ;
		private string edtEmpCodigo_Jsonclick ;
		private string cmbCFEtipo_Jsonclick ;
		private string edtCFESerie_Jsonclick ;
		private string edtCFENumero_Jsonclick ;
		private string edtCFEDatEmiss_Jsonclick ;
		private string edtCFERcpRazSocial_Jsonclick ;
		private string edtavCfetotmntpagargrid_Jsonclick ;
		private string cmbCFEStatus_Jsonclick ;
		private string subGrdcfe_Header ;
		private string AV91Pgmdesc ;
		private string AV90Pgmname ;
		private int edtavTotalregistros_Backcolor ;
		private int edtavTotalpaginas_Backcolor ;
		private string hsh ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Both filter dates are written with the mask "99/99/9999" as GXH_vDATAINI and
		/// GXH_vDATAFIM.
		/// </summary>
		private DateTime AV23DataIni ;
		private DateTime AV22DataFim ;
		/// <summary>
		/// Sent as the hidden field vTODAY, alongside a gxhash_vTODAY token signed over the same
		/// date.
		/// </summary>
		private DateTime Gx_date ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV33isCFESelecionado ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string A57CFETotTipMoeda ;
		private string A27CFESerie ;
		private string A51CFERcpRazSocial ;
		private DateTime A32CFEDatEmiss ;
		private bool gxdyncontrolsrefreshing ;
		private string AV85CFETotMntPagarGrid ;
		private string lV19CFERcpRazSocial ;
		private string AV69TotalRegistros ;
		private string AV88UsrTipo ;
		private string AV27ErrorDsc ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A1189CFETotMntCreditoFiscal ;
		private decimal A74CFETotMntPagar ;
		private bool n1189CFETotMntCreditoFiscal ;
		private long A986CFENSU ;
		private bool n986CFENSU ;
		private long AV26EmpCodigo ;
		private long A1EmpCodigo ;
		private DateTime AV10auxDate ;
		/// <summary>
		/// GRDCFE_nFirstRecordOnPage is echoed as a 15-digit hidden field so the paging position
		/// survives the next post.
		/// </summary>
		private long GRDCFE_nCurrentRecord ;
		private long GRDCFE_nFirstRecordOnPage ;
		private long GRDCFE_nRecordCount ;
		private decimal AV86totalResguardo ;
		private long AV32i ;
		private long AV75Cor ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private long AV38LotCodigo ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool AV79isCFEInvalido ;
		private bool AV36isSuccess ;
		private string AV72XMLLote ;
		private string AV24DirArquivo ;
		private string AV41NomeArquivo ;
		private string AV5Arquivo ;
		private GxFile AV29File ;
		private GxDirectory AV25Directory ;
		private GxFileCollection AV96GXV4 ;
		private GXWebForm Form ;
		private IGxSession AV71WebSession ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavCfetipo ;
		private GXCombobox cmbavStatuscfe ;
		private GXCombobox cmbavFiltrodata ;
		private GXCheckbox chkavIscfeselecionado ;
		private GXCombobox cmbCFEtipo ;
		private GXCombobox cmbCFEStatus ;
		private GXCombobox cmbavMostrando2 ;
		private GXCombobox cmbavPagatual ;
		private SdtSDTCFE001Chaves AV56SDTCFE001Chaves ;
		private SdtSDTEnvioCFE AV60SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno AV62SDTEnvioCFERetorno ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV53SDTCFE_Lote ;
		private IDataStoreProvider pr_default ;
		private decimal[] H008W2_A1189CFETotMntCreditoFiscal ;
		private bool[] H008W2_n1189CFETotMntCreditoFiscal ;
		private decimal[] H008W2_A72CFETotMntTotRetido ;
		private string[] H008W2_A57CFETotTipMoeda ;
		private decimal[] H008W2_A74CFETotMntPagar ;
		private short[] H008W2_A480CFEProcessamento ;
		private long[] H008W2_A986CFENSU ;
		private bool[] H008W2_n986CFENSU ;
		private short[] H008W2_A29CFEStatus ;
		private string[] H008W2_A51CFERcpRazSocial ;
		private DateTime[] H008W2_A32CFEDatEmiss ;
		private int[] H008W2_A28CFENumero ;
		private string[] H008W2_A27CFESerie ;
		private short[] H008W2_A26CFEtipo ;
		private long[] H008W2_A1EmpCodigo ;
		private long[] H008W3_AGRDCFE_nRecordCount ;
		private SdtVariaveisGlobais AV70VariaveisGlobais ;
		private SdtSDTBread AV52SDTBRead ;
		private SdtSDTCFE001Chaves_CFEItem AV57SDTCFE001Chaves_CFE ;
		private SdtSDTEnvioCFE_CFEItem AV61SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFERetorno_CFE AV63SDTEnvioCFERetorno_CFE ;
		private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV64SDTEnvioCFERetorno_CFE_Erros ;
		private long[] H008W4_A169ProCodigo ;
		private long[] H008W4_A1EmpCodigo ;
		private short[] H008W4_A451EmpAmbiente ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IDataStoreProvider pr_logs ;
		private short AV40Mostrando2 ;
		private short AV46PagAtual ;
		private short subGrdcfe_Backcolorstyle ;
		private int edtavCfetotmntpagargrid_Enabled ;
		private short AV67TotalPaginas ;
		private int edtavTotalregistros_Enabled ;
		private int edtavTotalpaginas_Enabled ;
		private int subGrdcfe_Width ;
		private short AV43ObjUsrConsultar ;
		private short AV45ObjUsrIncluir ;
		private short AV42ObjUsrAlterar ;
		private short AV44ObjUsrExcluir ;
		private short AV81ErrorCode ;
		private short AV78iErro ;
		private int edtEmpCodigo_Enabled ;
		private int edtCFESerie_Enabled ;
		private int edtCFENumero_Enabled ;
		private int edtCFEDatEmiss_Enabled ;
		private int edtCFERcpRazSocial_Enabled ;
		private int bttBtn_primeiro_Enabled ;
		private int bttBtn_anterior_Enabled ;
		private int bttBtn_proximo_Enabled ;
		private int bttBtn_ultimo_Enabled ;
		private int subGrdcfe_Islastpage ;
		private short A451EmpAmbiente ;
		private short AV87EmpAmbiente ;
		private int edtCFESerie_Backcolor ;
		private int edtCFENumero_Backcolor ;
		private int edtCFERcpRazSocial_Backcolor ;
		private int edtCFEDatEmiss_Backcolor ;
		private int edtavCfetotmntpagargrid_Backcolor ;
		private int AV93GXV1 ;
		private int AV94GXV2 ;
		private int AV95GXV3 ;
		private int AV97GXV5 ;
		private int tblTblfildatas_Visible ;
		private int bttBtnexcluircfe_Visible ;
		private short subGrdcfe_Backstyle ;
		private short subGrdcfe_Titlebackstyle ;
		private int idxLst ;
		private int subGrdcfe_Backcolor ;
		private int subGrdcfe_Allbackcolor ;
		private int subGrdcfe_Titlebackcolor ;
		private short subGrdcfe_Allowselection ;
		private int subGrdcfe_Selectedindex ;
		private int subGrdcfe_Selectioncolor ;
		private short subGrdcfe_Allowhovering ;
		private int subGrdcfe_Hoveringcolor ;
		private short subGrdcfe_Allowcollapsing ;
		private short subGrdcfe_Collapsed ;
		/// <summary>
		/// Standalone entry point: creates its own GxContext, loads the data stores, takes the
		/// "Logs" and "Default" stores, marks itself as main and sets the "Blank" theme.
		/// </summary>
		public pelnora073( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded entry point: reuses the caller's context, so it does not load data stores or
		/// set a theme, and it marks itself as not main.
		/// </summary>
		public pelnora073( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry point that runs the same path as ExecutePrivate, that is, a non-static
		/// webExecute.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// webExecute calls this before initialize and INITWEB, so all eight combobox and checkbox
		/// objects exist before those steps run.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavCfetipo = new GXCombobox();
			cmbavStatuscfe = new GXCombobox();
			cmbavFiltrodata = new GXCombobox();
			chkavIscfeselecionado = new GXCheckbox();
			cmbCFEtipo = new GXCombobox();
			cmbCFEStatus = new GXCombobox();
			cmbavMostrando2 = new GXCombobox();
			cmbavPagatual = new GXCombobox();
		}
		/// <summary>
		/// Parameters are parsed only when nGotPars is 0. Each keyword branch that returns early
		/// skips the final PushCurrentUrl step, and a failed validation sets GxWebError to 1, which
		/// later suppresses START8W2, the content div and the JSON response.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The undecrypted value is kept in gxfirstwebparm_bkp because the decrypted text
				// is used only to match the keywords below; the fallback branch restores the raw
				// value.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// "dyncall" enters AJAX call mode, validates, hands the next parameter to dyncall
				// and returns, so nothing later in INITWEB runs for it.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcfe") == 0 )
				{
					gxnrGrdcfe_newrow_invoke( ) ;
					return  ;
				}
				else
				{
					// Any other first parameter is a plain request, validated with false rather
					// than the true used by the AJAX branches.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if ( toggleJsOutput )
				{
				}
			}
			// Reached only when no branch returned early; the current URL is pushed only when the
			// context reports no local storage support.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the row count and both forms of the row index before validating. For example,
		/// parameters "12", "3" and "0003" give nRC_GXsfl_69 = 12, nGXsfl_69_idx = 3 and
		/// sGXsfl_69_idx = "0003". If validation fails, GxWebError becomes 1 and gxnrGrdcfe_newrow
		/// is never called.
		/// </summary>
		protected void gxnrGrdcfe_newrow_invoke( )
		{
			nRC_GXsfl_69 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_69"), "."));
			nGXsfl_69_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_69_idx"), "."));
			sGXsfl_69_idx = GetPar( "sGXsfl_69_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrdcfe_newrow ();
		}

		/// <summary>
		/// The order matters: controls are created, then initialized, then INITWEB sets the call
		/// mode that decides whether the master page is loaded at all. In AJAX call mode the whole
		/// master-page block is skipped, and cleanup runs on every path, including errors.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is created by name through ClassLoader with this page's context
				// and told that this object is its data area before it runs.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new object[] {context}) ;
				MasterPageObj.setDataArea(this, false);
				ValidateSpaRequest();
				((GXHttpHandler)MasterPageObj).webExecute();
				// Only an error-free AJAX request gets a response body from this block, either the
				// JSON response or a redirect.
				if ( GxWebError == 0 )
				{
					if ( context.isAjaxRequest( ) )
					{
						enableOutput();
						if ( ! context.isAjaxRequest( ) )
						{
							context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
						}
						if ( ! context.WillRedirect( ) )
						{
							// Without a pending redirect, the JSON collected in the context is
							// appended as the response.
							AddString( context.getJSONResponse( ));
						}
						else
						{
							/* No cookies in JSON response. */
							if ( context.isAjaxRequest( ) )
							{
								disableOutput();
							}
							// On redirect, headers are rendered, the client is sent to
							// context.wjLoc and the queued AJAX commands are dispatched.
							RenderHtmlHeaders( ) ;
							context.Redirect( context.wjLoc );
							context.DispatchAjaxCommands();
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// PA8W2 runs on every call; START8W2 runs only outside AJAX call mode with no error. The
		/// return value is 1 in AJAX call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA8W2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START8W2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the standard HTML headers from the form's meta and meta-equiv collections.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the title and an optional BASE tag when sDynURL is not empty, then styles (master
		/// styles only when nGXWrapped is not 1), script includes with cache-busting query strings,
		/// the body tag and the opening MAINFORM. For example, with nGXWrapped = 0 and no
		/// background image, bodyStyle ends with "-moz-opacity:0;opacity:0;" after the two colors.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			// data-HasEnter="true" agrees with HasEnterEvent, which also returns true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The dir="rtl" attribute is added only when the language property "rtl" is exactly
			// "true".
			if ( ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 ) )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// The background image is added only when Form.Background is non-blank after trimming
			// trailing spaces.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to pelnora073.aspx, the same link GetSelfLink returns, and the
			// three empty event fields that follow carry the event name, grid and row on submit.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora073.aspx") + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled submit input sits inside a zero-height div, so the form contains a submit
			// control that never shows on screen.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Only stores the site key in GXKey; SendCloseFormHiddens calls it between the filter
		/// fields and the grid fields.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey();
		}

		/// <summary>
		/// Numbers go through NToC with a fixed length and decimal count, then LTrim removes the
		/// leading padding, so AV21CFEtipo = 5 with length 3 is sent as "5". Amounts use 18 digits
		/// with 2 decimals. vEMPCODIGO, vEMPRUC and vTODAY are each paired with a gxhash_ token
		/// from GetSecureSignedToken.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			GxWebStd.gx_hidden_field( context, "GXH_vCFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CFEtipo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vCFERCPRAZSOCIAL", AV19CFERcpRazSocial);
			GxWebStd.gx_hidden_field( context, "GXH_vCFESERIE", AV20CFESerie);
			GxWebStd.gx_hidden_field( context, "GXH_vSTATUSCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65StatusCFE), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vCFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CFENumero), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vFILTRODATA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30FiltroData), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GXH_vDATAINI", context.localUtil.Format(AV23DataIni, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "GXH_vDATAFIM", context.localUtil.Format(AV22DataFim, "99/99/9999"));
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_69", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_69), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "CFETOTMNTTOTRETIDO", StringUtil.LTrim( StringUtil.NToC( A72CFETotMntTotRetido, 18, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "CFETOTMNTCREDITOFISCAL", StringUtil.LTrim( StringUtil.NToC( A1189CFETotMntCreditoFiscal, 18, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "CFETOTTIPMOEDA", A57CFETotTipMoeda);
			GxWebStd.gx_hidden_field( context, "CFETOTMNTPAGAR", StringUtil.LTrim( StringUtil.NToC( A74CFETotMntPagar, 18, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "CFEPROCESSAMENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A480CFEProcessamento), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EmpCodigo), 10, 0, ",", "")));
			// The token is built over AV26EmpCodigo formatted with "ZZZZZZZZZ9", not over the NToC
			// text in the hidden field above.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EmpCodigo), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vEMPSUCSTATUS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82EmpSucStatus), 1, 0, ",", "")));
			// Each SDT follows the same split: on an AJAX request it is assigned as an SDT
			// attribute of the response, otherwise it is written as a hidden SDT field. The four
			// SDTs use the names vSDTCFE001CHAVES, vSDTENVIOCFE, vSDTENVIOCFERETORNO and
			// vSDTCFE_LOTE.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFE001CHAVES", AV56SDTCFE001Chaves);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFE001CHAVES", AV56SDTCFE001Chaves);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTENVIOCFE", AV60SDTEnvioCFE);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTENVIOCFE", AV60SDTEnvioCFE);
			}
			// The RUC value is right-trimmed both in the field and in its signed token.
			GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV76EmpRuc));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76EmpRuc, "")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTENVIOCFERETORNO", AV62SDTEnvioCFERetorno);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTENVIOCFERETORNO", AV62SDTEnvioCFERetorno);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCFE_LOTE", AV53SDTCFE_Lote);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCFE_LOTE", AV53SDTCFE_Lote);
			}
			GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
			// The grid paging state (first record, end-of-file flag and page size) is written last
			// so the next request can restore the grid position.
			GxWebStd.gx_hidden_field( context, "GRDCFE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFE_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDCFE_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFE_nEOF), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
		}

		/// <summary>
		/// Order of the closing steps: page hidden fields, focus control, AJAX encryption key,
		/// security token for sPrefix, component objects, server commands and state, then the form
		/// is closed. Scripts are included only after the closing form tag.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Writes content only outside AJAX call mode with no error. The wrapper class is
		/// "gx-ct-body " plus Form.Class, or "Form" when that is blank, followed by "-fx"; an empty
		/// class gives "gx-ct-body Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE8W2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// Event dispatch is handed entirely to EVT8W2.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT8W2( ) ;
		}

		/// <summary>
		/// Always true, matching the data-HasEnter attribute written in RenderHtmlOpenForm.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return (Form) ;
		}

		/// <summary>
		/// Same target as the MAINFORM action, so post-backs return to this page.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("pelnora073.aspx") ;
		}

		/// <summary>
		/// Program name in upper case, as returned to the framework.
		/// </summary>
		public override string GetPgmname( )
		{
			return "PELNORA073" ;
		}

		public override string GetPgmdesc( )
		{
			return "Certificación Tradicional / Nuevo CFE" ;
		}

	}

}
