/*
 * Serves a web page for one company code, given with the name of the previous screen, using the
 * GeneXus web data-area model. A caller either builds the page and calls execute, or the platform
 * calls webExecute directly. Both paths create the controls, initialise, and then let INITWEB sort
 * the request by its first parameter: a dynamic call, an ajax event, a Grid1 new-row request, or a
 * plain page request. Plain requests are rendered through a master page that hosts this data area.
 * Ajax requests end with either a JSON response or a redirect. The fields hold control state and
 * the arrays that receive the results of the page's queries.
 */
using System;
using GeneXus.Data.ADO;
using System.Data.OleDb;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Expressions;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class pelnora030 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs PA4M2 first, then records whether this is an ajax call as 1 or 0. START4M2 runs
		/// only when that flag is 0 and no web error has been set. The flag is returned so the
		/// caller can tell the two modes apart. For example, a normal page request with GxWebError
		/// 0 returns 0 after START4M2 has run, while an ajax call returns 1 and skips START4M2.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA4M2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0) ;
			if ( gxajaxcallmode == 0 && GxWebError == 0 )
			{
				START4M2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Top-level constructor. It creates its own context, loads every data store into it, looks
		/// up the three stores by name, marks the page as the main object and sets the "Blank"
		/// default theme. Use it when this page is the request being served rather than one
		/// embedded in another object.
		/// </summary>
		public pelnora030( )
		{
			context = new GxContext(  );
			// The stores must be loaded into the new context before the GetDataStore lookups below
			// can find them by name.
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded constructor. It shares the caller's context and marks the page as not main. It
		/// neither loads data stores nor sets a theme, so it relies on the supplied context already
		/// holding "Dashboards", "Logs" and "Default".
		/// </summary>
		public pelnora030( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the company code and the previous-screen name in fields before anything runs. The
		/// page logic started by ExecutePrivate then reads these fields rather than request
		/// parameters.
		/// </summary>
		public void execute( long aP0_pEmpCodigo ,
							 string aP1_TelaAnterior )
		{
			this.AV49pEmpCodigo = aP0_pEmpCodigo;
			this.AV42TelaAnterior = aP1_TelaAnterior;
			ExecutePrivate();
		}

		/// <summary>
		/// Clears isStatic and then runs the full web request cycle through webExecute.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the combo box and the checkbox used by the page. webExecute calls this before
		/// initialize and INITWEB, so the controls exist before anything configures or reads them.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavCtlemppermiteeliminardoc = new GXCombobox();
			chkavIsonce = new GXCheckbox();
		}

		/// <summary>
		/// Request dispatcher. It parses the first parameter only when nGotPars is 0, and it
		/// decrypts that parameter only to compare it with the routing markers. "dyncall" switches
		/// to ajax mode, validates, dispatches on the next parameter and returns. "gxajaxEvt"
		/// switches to event mode and validates, while "gxfullajaxEvt" only validates; both then
		/// reread "pEmpCodigo". "gxajaxNewRow_Grid1" hands over to the grid new-row handler. Any
		/// other value is validated with false and then restored. A failed validation sets
		/// GxWebError to 1 and returns early, which also skips PushCurrentUrl.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "pEmpCodigo");
				// The raw value is kept because the decrypted value overwrites gxfirstwebparm. The
				// final else branch puts the raw value back when the parameter turns out not to be
				// a routing marker.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// After a dynamic call the request is already handled, so INITWEB returns
					// without reaching the URL push below.
					dyncall( GetNextPar( )) ;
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
					// At this point gxfirstwebparm holds the marker "gxajaxEvt", so the real first
					// parameter is read again.
					gxfirstwebparm = GetFirstPar( "pEmpCodigo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "pEmpCodigo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					gxnrGrid1_newrow_invoke( ) ;
					return  ;
				}
				else
				{
					// Plain requests call the validator with false, whereas every ajax branch
					// above passes true.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// For a plain request the first parameter is the undecrypted value read at the
					// start, not the decrypted text.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed onto the context only when local storage is unsupported,
			// and only on paths that did not return early.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the grid's row count and row index from the request and keeps the index text as
		/// sent. It then switches to ajax mode, validates, and builds the new row only if
		/// validation passes. Because webExecute sees ajax mode after this, no page is rendered for
		/// this request.
		/// </summary>
		protected void gxnrGrid1_newrow_invoke( )
		{
			// NumberUtil.Val parses the text using "." as the decimal separator. Rounding to 18
			// decimal places with banker's rounding leaves ordinary values unchanged, so the int
			// cast does the actual truncation: "12" gives 12 and "3.7" gives 3.
			nRC_GXsfl_125 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_125"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_125_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_125_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_125_idx = GetPar( "sGXsfl_125_idx");
			setAjaxCallMode();
			// The parameters are read before validation, so they are already overwritten even when
			// validation fails and the row is never built.
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrid1_newrow( ) ;
		}

		/// <summary>
		/// The order matters: createObjects, then initialize, then INITWEB. For a non-ajax request
		/// the master page is loaded by name through ClassLoader, given this data area, the SPA
		/// request is checked, and then the master page renders. When that ends in an ajax request
		/// without error, the response becomes either JSON or a redirect. cleanup runs on every
		/// path, including after INITWEB finished an ajax call.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// When INITWEB put the request in ajax call mode (a dynamic call or a grid new row),
			// the work has already been done, so the whole rendering block is skipped.
			if ( ! isAjaxCallMode( ) )
			{
				GetNextPar( );
				// The master page is created by its type name through ClassLoader and receives
				// this page's context as its only constructor argument.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// The response stage runs only when no validation error occurred and the request
				// is an ajax request.
				if ( (GxWebError==0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// Without a pending redirect, the context's JSON response is written as the
					// body. With a redirect, output is switched off for ajax requests, the headers
					// are rendered, the redirect to wjLoc is issued and the queued ajax commands
					// are sent.
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes the HTML headers using the form's meta and meta-equiv collections, passing fixed
		/// values for the other arguments.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		private short nRcdExists_6 ;
		private short nIsMod_6 ;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// INITWEB parses and routes the first request parameter only while this is 0.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 whenever ajax validation fails. A nonzero value stops ExecuteStartEvent from
		/// running START4M2 and stops webExecute from writing the JSON or redirect response.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Holds 1 for an ajax call and 0 otherwise, and is the value ExecuteStartEvent returns.
		/// </summary>
		private short gxajaxcallmode ;
		private short A1687EmpSucCodDGI ;
		private short A277EmpResAno ;
		private short A1286EmpStatus ;
		private short AV44TemAcesso_ChvAcesso ;
		private short wbEnd ;
		private short wbStart ;
		private short AV97seq ;
		private short AV71gridEmpCodDGISucursal ;
		private short nDonePA ;
		private short subGrid1_Backcolorstyle ;
		private short AV100EmpSucCodDGI ;
		private short AV68newEmpCodDGISucursal ;
		private short AV35ObjUsrConsultar ;
		private short AV36ObjUsrIncluir ;
		private short AV37ObjUsrAlterar ;
		private short AV38ObjUsrExcluir ;
		private short GXt_int2 ;
		private short GXt_int3 ;
		private short GRID1_nEOF ;
		private short AV54ErrorCode ;
		private short AV129GXLvl371 ;
		private short GXt_int4 ;
		private short nGXWrapped ;
		private short subGrid1_Backstyle ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		/// <summary>
		/// Grid1 row count taken from the "nRC_GXsfl_125" request parameter by the new-row handler,
		/// truncated to an integer.
		/// </summary>
		private int nRC_GXsfl_125 ;
		private int subGrid1_Recordcount ;
		private int A166EmpEmailPort ;
		private int A464EmpEmlEntPort ;
		private int bttBtn_chave_Visible ;
		private int edtavSeq_Visible ;
		private int edtavEmpruc_Visible ;
		private int edtavEmpruc_Enabled ;
		private int lblJs_Visible ;
		private int lblJs2_Visible ;
		private int lblTopojs_Visible ;
		private int bttDelcodigosuc_Visible ;
		private int edtavId_Visible ;
		private int edtavIsedit_Visible ;
		private int subGrid1_Islastpage ;
		private int edtavGridempsucfechavigencia_Enabled ;
		private int edtavEmpcodigo_Enabled ;
		private int edtavEmpwebcodigo_Enabled ;
		private int edtavCtlempruc_Enabled ;
		private int edtavEmpsuccoddgi_Enabled ;
		private int edtavEmpsucsequencial_Enabled ;
		private int edtavDelcod_Enabled ;
		private int edtavEdit_Enabled ;
		private int edtavGridempcoddgisucursal_Enabled ;
		private int edtavEmpwebcodigo_Visible ;
		private int lblTxtempwebcodigo_Visible ;
		private int edtavCtlempnomcomercial_Enabled ;
		private int edtavCtlempnomsucursal_Enabled ;
		private int edtavCtlempdomfiscal_Enabled ;
		private int edtavCtlempdepartamento_Enabled ;
		private int edtavCtlempcidade_Enabled ;
		private int edtavCtlemptelefone_Enabled ;
		private int edtavCtlempemailresponsavel_Enabled ;
		private int edtavCtlemptelefone2_Enabled ;
		private int edtavCtlempsucemlimpressao_Enabled ;
		private int edtavCtlempemiinfadicional_Enabled ;
		private int bttBtnsave_Visible ;
		private int AV125GXV13 ;
		private int AV126GXV14 ;
		private int edtavNewempcoddgisucursal_Enabled ;
		private int AV128GXV15 ;
		private int AV108isEmailErro ;
		private int AV131GXV16 ;
		private int AV132GXV17 ;
		private int AV133GXV18 ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int edtavEmpruc_Backcolor ;
		/// <summary>
		/// Company code passed as the first argument of execute.
		/// </summary>
		private long AV49pEmpCodigo ;
		private long wcpOAV49pEmpCodigo ;
		private long AV9EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1691EmpSucSequencial ;
		private long A276EmpResNumero ;
		private long A240EmpEsqCodigo ;
		private long AV91EmpSucSequencial ;
		private long GRID1_nFirstRecordOnPage ;
		private long AV48EmpWebCodigo ;
		/// <summary>
		/// Previous-screen name passed as the second argument of execute.
		/// </summary>
		private string AV42TelaAnterior ;
		private string wcpOAV42TelaAnterior ;
		/// <summary>
		/// First request parameter. It is decrypted for the marker comparison, then either reread
		/// from the request or restored from gxfirstwebparm_bkp depending on the branch INITWEB
		/// takes.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string AV10EmpRUC ;
		private string A156EmpRuc ;
		private string AV123Pgmname ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Jsonclick ;
		private string divDivchamadapag_Internalname ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtn_chave_Internalname ;
		private string bttBtn_chave_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string edtavSeq_Internalname ;
		private string edtavSeq_Jsonclick ;
		private string edtavEmpruc_Internalname ;
		private string edtavEmpruc_Jsonclick ;
		private string chkavIsonce_Internalname ;
		private string lblJs_Internalname ;
		private string lblJs_Caption ;
		private string lblJs_Jsonclick ;
		private string lblJs2_Internalname ;
		private string lblJs2_Caption ;
		private string lblJs2_Jsonclick ;
		private string lblTopojs_Internalname ;
		private string lblTopojs_Caption ;
		private string lblTopojs_Jsonclick ;
		private string bttDelcodigosuc_Internalname ;
		private string bttDelcodigosuc_Jsonclick ;
		private string edtavId_Internalname ;
		private string edtavId_Jsonclick ;
		private string edtavIsedit_Internalname ;
		private string edtavIsedit_Jsonclick ;
		private string sStyleString ;
		private string subGrid1_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavEmpsucsequencial_Internalname ;
		private string edtavDelcod_Internalname ;
		private string edtavEdit_Internalname ;
		private string edtavGridempcoddgisucursal_Internalname ;
		private string edtavGridempsucfechavigencia_Internalname ;
		private string GXDecQS ;
		private string edtavEmpcodigo_Internalname ;
		private string edtavEmpwebcodigo_Internalname ;
		private string edtavCtlempruc_Internalname ;
		private string edtavEmpsuccoddgi_Internalname ;
		private string edtavCtlempnomcomercial_Internalname ;
		private string edtavCtlempnomsucursal_Internalname ;
		private string edtavCtlempdomfiscal_Internalname ;
		private string edtavCtlempdepartamento_Internalname ;
		private string edtavCtlempcidade_Internalname ;
		private string edtavCtlemptelefone_Internalname ;
		private string edtavCtlempemailresponsavel_Internalname ;
		private string edtavCtlemptelefone2_Internalname ;
		private string edtavCtlempsucemlimpressao_Internalname ;
		private string cmbavCtlemppermiteeliminardoc_Internalname ;
		private string edtavCtlempemiinfadicional_Internalname ;
		private string edtavNewempcoddgisucursal_Internalname ;
		private string edtavNewempsucfechavigencia_Internalname ;
		private string hsh ;
		private string lblTxtajudaemailnotificacao_Caption ;
		private string lblTxtajudaemailnotificacao_Internalname ;
		private string lblTxtajudaemailrepimpressa_Caption ;
		private string lblTxtajudaemailrepimpressa_Internalname ;
		private string lblTxtajudacodsuc_Caption ;
		private string lblTxtajudacodsuc_Internalname ;
		private string lblTxtajudapermiteeliminardoc_Caption ;
		private string lblTxtajudapermiteeliminardoc_Internalname ;
		private string lblTxtempwebcodigo_Internalname ;
		private string edtavCtlempruc_Class ;
		private string edtavCtlempnomcomercial_Class ;
		private string edtavCtlempnomsucursal_Class ;
		private string edtavCtlempdomfiscal_Class ;
		private string edtavCtlempdepartamento_Class ;
		private string edtavCtlempcidade_Class ;
		private string edtavCtlemptelefone_Class ;
		private string edtavCtlempemailresponsavel_Class ;
		private string edtavCtlemptelefone2_Class ;
		private string edtavCtlempsucemlimpressao_Class ;
		private string edtavCtlempemiinfadicional_Class ;
		private string bttBtnsave_Internalname ;
		private string bttBtnsave_Class ;
		private string bttBtnnewcoddgisuc_Internalname ;
		private string edtavNewempcoddgisucursal_Class ;
		private string bttBtnnewcoddgisuc_Caption ;
		private string GXt_char1 ;
		private string tblTable1_Internalname ;
		private string lblTxtempcodigo_Internalname ;
		private string lblTxtempcodigo_Jsonclick ;
		private string edtavEmpcodigo_Jsonclick ;
		private string lblTxtempwebcodigo_Jsonclick ;
		private string edtavEmpwebcodigo_Jsonclick ;
		private string lblTxtruc_Internalname ;
		private string lblTxtruc_Jsonclick ;
		private string edtavCtlempruc_Jsonclick ;
		private string lblTxtdgisucursal_Internalname ;
		private string lblTxtdgisucursal_Jsonclick ;
		private string edtavEmpsuccoddgi_Jsonclick ;
		private string lblTxtnomecomercial_Internalname ;
		private string lblTxtnomecomercial_Jsonclick ;
		private string edtavCtlempnomcomercial_Jsonclick ;
		private string lblTxtdginomsucursal_Internalname ;
		private string lblTxtdginomsucursal_Jsonclick ;
		private string edtavCtlempnomsucursal_Jsonclick ;
		private string lblTxtdomfiscal_Internalname ;
		private string lblTxtdomfiscal_Jsonclick ;
		private string edtavCtlempdomfiscal_Jsonclick ;
		private string lblTxtdepartamento_Internalname ;
		private string lblTxtdepartamento_Jsonclick ;
		private string edtavCtlempdepartamento_Jsonclick ;
		private string lblTxtcidade_Internalname ;
		private string lblTxtcidade_Jsonclick ;
		private string edtavCtlempcidade_Jsonclick ;
		private string lblTxttelefone_Internalname ;
		private string lblTxttelefone_Jsonclick ;
		private string edtavCtlemptelefone_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtavCtlempemailresponsavel_Jsonclick ;
		private string lblTxtajudaemailnotificacao_Jsonclick ;
		private string lblTxtsegundotelefone_Internalname ;
		private string lblTxtsegundotelefone_Jsonclick ;
		private string edtavCtlemptelefone2_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavCtlempsucemlimpressao_Jsonclick ;
		private string lblTxtajudaemailrepimpressa_Jsonclick ;
		private string lblTxtpermiteeliminardoc_Internalname ;
		private string lblTxtpermiteeliminardoc_Jsonclick ;
		private string cmbavCtlemppermiteeliminardoc_Jsonclick ;
		private string lblTxtajudapermiteeliminardoc_Jsonclick ;
		private string lblTxbinfadicional_Internalname ;
		private string lblTxbinfadicional_Jsonclick ;
		private string divDivchamadapag2_Internalname ;
		private string lblTxbcabecalho3_Internalname ;
		private string lblTxbcabecalho3_Jsonclick ;
		private string lblTxtajudacodsuc_Jsonclick ;
		private string divSctbtnsave_Internalname ;
		private string bttBtnsave_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavNewempcoddgisucursal_Jsonclick ;
		private string edtavNewempsucfechavigencia_Jsonclick ;
		private string bttBtnnewcoddgisuc_Jsonclick ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string ROClassString ;
		private string edtavEmpsucsequencial_Jsonclick ;
		private string edtavDelcod_Jsonclick ;
		private string edtavEdit_Jsonclick ;
		private string edtavGridempcoddgisucursal_Jsonclick ;
		private string edtavGridempsucfechavigencia_Jsonclick ;
		private string subGrid1_Header ;
		private DateTime AV57Now ;
		private DateTime GXt_dtime5 ;
		private DateTime A1688EmpSucFechaVigencia ;
		private DateTime AV72gridEmpSucFechaVigencia ;
		private DateTime AV69newEmpSucFechaVigencia ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV102isNumeric ;
		private bool AV103isNumeric2 ;
		private bool AV67isTeveAlteracaoEndereco ;
		private bool AV59isBoolean ;
		private bool AV58isSucessoUpd ;
		private bool wbLoad ;
		private bool AV75isOnce ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool AV101isFirst ;
		private bool n1688EmpSucFechaVigencia ;
		private bool AV78isAtualiza ;
		private bool n459EmpEmlEntUser ;
		private bool AV87isSemData ;
		private bool AV89isVigenciaAtual ;
		private bool AV83isMesmaData ;
		private bool AV53isValid ;
		private bool n869EmpEmailResponsavelRUT ;
		private bool n276EmpResNumero ;
		private bool n277EmpResAno ;
		private bool n161EmpEmailUser ;
		private bool n162EmpEmailSenha ;
		private bool n163EmpEmailHost ;
		private bool n164EmpEmailSSL ;
		private bool n166EmpEmailPort ;
		private bool n460EmpEmlEntSenha ;
		private bool n461EmpEmlEntHost ;
		private bool n462EmpEmlEntSSL ;
		private bool n464EmpEmlEntPort ;
		private bool n167EmpEmailRemetente ;
		private bool n562EmpGirMonEmissor ;
		private bool n240EmpEsqCodigo ;
		private bool n1256EmpEmlAssCFEEntEmpresas ;
		private bool n1257EmpEmlTplCFEEntEmpresas ;
		private bool n1258EmpEmlAssCFERepImpresa ;
		private bool n1259EmpEmlTplCFERepImpresa ;
		private bool n1260EmpEmlAssCFEXMLPDF ;
		private bool n1261EmpEmlTplCFEXMLPDF ;
		private bool n1262EmpEmlAssAcsRecibo ;
		private bool n1263EmpEmlTplAcsRecibo ;
		private bool n1264EmpEmlAssAceptacion ;
		private bool n1265EmpEmlTplAceptacion ;
		private bool n1266EmpEmlAssAnulacion ;
		private bool n1267EmpEmlTplAnulacion ;
		private bool AV109isPermiteEliminar ;
		private bool GXt_boolean6 ;
		private bool AV56isError ;
		private bool AV61isAmbienteProducao ;
		private bool AV62isAmbienteHomolocacion ;
		private bool AV63isAmbienteTesting ;
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool bGXsfl_125_Refreshing=false ;
		private bool AV92isAtualizaCod ;
		private string A1257EmpEmlTplCFEEntEmpresas ;
		private string A1259EmpEmlTplCFERepImpresa ;
		private string A1261EmpEmlTplCFEXMLPDF ;
		private string A1263EmpEmlTplAcsRecibo ;
		private string A1265EmpEmlTplAceptacion ;
		private string A1267EmpEmlTplAnulacion ;
		private string AV70delCod ;
		private string AV93edit ;
		private string AV52auxHTML ;
		private string A459EmpEmlEntUser ;
		private string A869EmpEmailResponsavelRUT ;
		private string A161EmpEmailUser ;
		private string A162EmpEmailSenha ;
		private string A163EmpEmailHost ;
		private string A164EmpEmailSSL ;
		private string A460EmpEmlEntSenha ;
		private string A461EmpEmlEntHost ;
		private string A462EmpEmlEntSSL ;
		private string A167EmpEmailRemetente ;
		private string A562EmpGirMonEmissor ;
		private string A1175EmpSite ;
		private string A1284EmpVldNumReferencia ;
		private string A1256EmpEmlAssCFEEntEmpresas ;
		private string A1258EmpEmlAssCFERepImpresa ;
		private string A1260EmpEmlAssCFEXMLPDF ;
		private string A1262EmpEmlAssAcsRecibo ;
		private string A1264EmpEmlAssAceptacion ;
		private string A1266EmpEmlAssAnulacion ;
		private string AV77id ;
		private string AV99isEdit ;
		private string AV51SisObjNome ;
		private string AV105EmpNomComercial ;
		private string AV106EmpNomSucursal ;
		private string AV104auxVarchar ;
		private string AV60EmpEmlEntUser ;
		private string AV55ErrorDsc ;
		private string AV64AtualEmpDomFiscal ;
		private string AV65AtualEmpCidade ;
		private string AV66AtualEmpDepartamento ;
		private string AV95ErrorDescricao ;
		/// <summary>
		/// Grid1 rendering objects: the container, the row being built and a column.
		/// </summary>
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private GeneXus.Utils.GXProperties forbiddenHiddens ;
		private GXWebForm Form ;
		/// <summary>
		/// Resolved by the names "Dashboards", "Logs" and "Default" in both constructors, from
		/// whichever context the page was given.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavCtlemppermiteeliminardoc ;
		private GXCheckbox chkavIsonce ;
		private SdtTNUC007 AV28Empresa ;
		private SdtVariaveisGlobais AV45VariaveisGlobais ;
		private SdtTNUC007RUT AV43TNUC007RUT ;
		private SdtVariaveisGlobais AV110VariaveisGlobaisSessao ;
		private SdtSDTBread AV32SdtBread ;
		/// <summary>
		/// Collection of items of the SDTTNUC007CodigosSucursal item type.
		/// AV74SDTTNUC007CodigosSucursal_Item below holds a single item of the same type.
		/// </summary>
		private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV73SDTTNUC007CodigosSucursal ;
		private IGxSession AV33WebSession ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive the columns of the H004M2 query, one array per column. The bool array prefixed
		/// with n sits beside the date array with the same number.
		/// </summary>
		private long[] H004M2_A1EmpCodigo ;
		private short[] H004M2_A1687EmpSucCodDGI ;
		private long[] H004M2_A1691EmpSucSequencial ;
		private DateTime[] H004M2_A1688EmpSucFechaVigencia ;
		private bool[] H004M2_n1688EmpSucFechaVigencia ;
		private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV74SDTTNUC007CodigosSucursal_Item ;
		/// <summary>
		/// Receive the columns of the H004M3 query. The n-prefixed bool array pairs with the value
		/// array of the same number.
		/// </summary>
		private string[] H004M3_A156EmpRuc ;
		private string[] H004M3_A459EmpEmlEntUser ;
		private bool[] H004M3_n459EmpEmlEntUser ;
		private GxSimpleCollection<DateTime> AV85EmpSucFechaVigenciaCollection ;
		private SdtSDTBlkEmailValidacao AV107SDTBlkEmailValidacao ;
		private string[] H004M4_A156EmpRuc ;
		private string[] H004M4_A869EmpEmailResponsavelRUT ;
		private bool[] H004M4_n869EmpEmailResponsavelRUT ;
		/// <summary>
		/// Receive the H004M5 query columns, one array per column. Most value arrays have an
		/// n-prefixed bool array with the same number beside them. EmpRuc, EmpSite,
		/// EmpVldNumReferencia and EmpStatus have none.
		/// </summary>
		private string[] H004M5_A156EmpRuc ;
		private long[] H004M5_A276EmpResNumero ;
		private bool[] H004M5_n276EmpResNumero ;
		private short[] H004M5_A277EmpResAno ;
		private bool[] H004M5_n277EmpResAno ;
		private string[] H004M5_A161EmpEmailUser ;
		private bool[] H004M5_n161EmpEmailUser ;
		private string[] H004M5_A162EmpEmailSenha ;
		private bool[] H004M5_n162EmpEmailSenha ;
		private string[] H004M5_A163EmpEmailHost ;
		private bool[] H004M5_n163EmpEmailHost ;
		private string[] H004M5_A164EmpEmailSSL ;
		private bool[] H004M5_n164EmpEmailSSL ;
		private int[] H004M5_A166EmpEmailPort ;
		private bool[] H004M5_n166EmpEmailPort ;
		private string[] H004M5_A459EmpEmlEntUser ;
		private bool[] H004M5_n459EmpEmlEntUser ;
		private string[] H004M5_A460EmpEmlEntSenha ;
		private bool[] H004M5_n460EmpEmlEntSenha ;
		private string[] H004M5_A461EmpEmlEntHost ;
		private bool[] H004M5_n461EmpEmlEntHost ;
		private string[] H004M5_A462EmpEmlEntSSL ;
		private bool[] H004M5_n462EmpEmlEntSSL ;
		private int[] H004M5_A464EmpEmlEntPort ;
		private bool[] H004M5_n464EmpEmlEntPort ;
		private string[] H004M5_A167EmpEmailRemetente ;
		private bool[] H004M5_n167EmpEmailRemetente ;
		private string[] H004M5_A869EmpEmailResponsavelRUT ;
		private bool[] H004M5_n869EmpEmailResponsavelRUT ;
		private string[] H004M5_A562EmpGirMonEmissor ;
		private bool[] H004M5_n562EmpGirMonEmissor ;
		private long[] H004M5_A240EmpEsqCodigo ;
		private bool[] H004M5_n240EmpEsqCodigo ;
		private string[] H004M5_A1175EmpSite ;
		private string[] H004M5_A1284EmpVldNumReferencia ;
		private string[] H004M5_A1256EmpEmlAssCFEEntEmpresas ;
		private bool[] H004M5_n1256EmpEmlAssCFEEntEmpresas ;
		private string[] H004M5_A1257EmpEmlTplCFEEntEmpresas ;
		private bool[] H004M5_n1257EmpEmlTplCFEEntEmpresas ;
		private string[] H004M5_A1258EmpEmlAssCFERepImpresa ;
		private bool[] H004M5_n1258EmpEmlAssCFERepImpresa ;
		private string[] H004M5_A1259EmpEmlTplCFERepImpresa ;
		private bool[] H004M5_n1259EmpEmlTplCFERepImpresa ;
		private string[] H004M5_A1260EmpEmlAssCFEXMLPDF ;
		private bool[] H004M5_n1260EmpEmlAssCFEXMLPDF ;
		private string[] H004M5_A1261EmpEmlTplCFEXMLPDF ;
		private bool[] H004M5_n1261EmpEmlTplCFEXMLPDF ;
		private string[] H004M5_A1262EmpEmlAssAcsRecibo ;
		private bool[] H004M5_n1262EmpEmlAssAcsRecibo ;
		private string[] H004M5_A1263EmpEmlTplAcsRecibo ;
		private bool[] H004M5_n1263EmpEmlTplAcsRecibo ;
		private string[] H004M5_A1264EmpEmlAssAceptacion ;
		private bool[] H004M5_n1264EmpEmlAssAceptacion ;
		private string[] H004M5_A1265EmpEmlTplAceptacion ;
		private bool[] H004M5_n1265EmpEmlTplAceptacion ;
		private string[] H004M5_A1266EmpEmlAssAnulacion ;
		private bool[] H004M5_n1266EmpEmlAssAnulacion ;
		private string[] H004M5_A1267EmpEmlTplAnulacion ;
		private bool[] H004M5_n1267EmpEmlTplAnulacion ;
		private short[] H004M5_A1286EmpStatus ;
		private SdtVariaveisGlobais_EmpresasItem AV46VariaveisGlobais_Empresas ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
		/// <summary>
		/// Grid1 current row index, in numeric form and in string forms. Their starting values
		/// agree: 1 and "0001". The new-row handler replaces nGXsfl_125_idx and sGXsfl_125_idx with
		/// values from the request.
		/// </summary>
		private int nGXsfl_125_idx=1 ;
		private string sGXsfl_125_idx="0001" ;
		private string sGXsfl_125_fel_idx="0001" ;
	}
}
