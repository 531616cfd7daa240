/*
 * Page class pelnora010 serves one web data area that needs session state: it opens the Logs and
 * Default data stores, builds its combo-box and checkbox controls, and routes each request by its
 * first URL parameter. A request enters through execute, which clears isStatic and runs
 * webExecute. That creates the controls, calls initialize, then calls INITWEB to decode and
 * dispatch the first parameter. Dynamic-call, combo-refresh and grid-new-row requests are handled
 * inside INITWEB and return early, while event and ordinary requests fall through so a master page
 * can render this data area. GxWebError is the shared flag that stops further work once an ajax
 * call fails validation.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Forms;
using GeneXus.Graphics;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Security;
namespace GeneXus.Programs {
	public partial class pelnora010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Standalone construction: the object builds its own GxContext, marks itself as the main
		/// program and sets the Blank default theme.
		/// </summary>
		public pelnora010( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			// Data stores are loaded into the fresh context before the two lookups by name below,
			// since this context starts empty.
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore( "Logs") ;
			dsDefault = context.GetDataStore( "Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}
		/// <summary>
		/// Embedded construction reuses the caller's context, so no stores are loaded here and
		/// IsMain is false. Logs and Default are taken from whatever that context already holds.
		/// </summary>
		public pelnora010( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore( "Logs") ;
			dsDefault = context.GetDataStore( "Default") ;
		}

		/// <summary>
		/// Public entry point that only forwards to ExecutePrivate.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		/// <summary>
		/// Clears isStatic before running the full request pipeline in webExecute.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates one control object for each combo-box and checkbox variable. webExecute calls
		/// this before initialize and INITWEB, so later code such as the new-row handler can set
		/// properties like cmbavAuxempambiente.Visible on existing objects.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavEmpsucstatus = new GXCombobox();
			cmbavStatussollicenca = new GXCombobox();
			cmbavTipobuscasocio = new GXCombobox();
			dynavSocclavesocio = new GXCombobox();
			cmbavFilempmodcomercial = new GXCombobox();
			chkavIsliberar = new GXCheckbox();
			chkavIsbloquear = new GXCheckbox();
			chkavIsinativar = new GXCheckbox();
			chkavIslicenciar = new GXCheckbox();
			cmbavEmpsucstatusgrid = new GXCombobox();
			cmbavEmpwlativogrid = new GXCombobox();
			cmbavAuxempambiente = new GXCombobox();
			cmbavAmbientelicenca = new GXCombobox();
			cmbavMostrando2 = new GXCombobox();
			cmbavPagatual = new GXCombobox();
			chkavIsveiodamesmatela = new GXCheckbox();
			chkavIsexecrefresh = new GXCheckbox();
			chkavIsvaiaobanco = new GXCheckbox();
			chkavIsonce = new GXCheckbox();
		}

		/// <summary>
		/// The first parameter is read and dispatched only while nGotPars is 0. The undecrypted
		/// value is kept in gxfirstwebparm_bkp so the final else branch can put it back for
		/// ordinary page requests.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				// Every comparison below uses the decrypted value; only the non-ajax branch
				// reverts to the copy taken before decryption.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					// Ajax call mode is set before validation so that, back in webExecute,
					// isAjaxCallMode skips the master page for this request. The next positional
					// parameter is passed to dyncall and processing ends here either way.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vSOCCLAVESOCIO") == 0 )
				{
					// Branch for gxajaxCallCrl_vSOCCLAVESOCIO: after validation,
					// GXDLVvSOCCLAVESOCIO0H2 serves the SocClaveSocio combo and the request ends
					// without page rendering.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLVvSOCCLAVESOCIO0H2( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Event calls switch to event mode and, once validated, advance gxfirstwebparm
					// to the next parameter. Unlike the branches above they do not return, so the
					// request continues through the page lifecycle.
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
					// Handled like gxajaxEvt except that no mode is set here; after validation the
					// next parameter replaces the marker.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
				{
					// The new-row handler reads its own parameters and validates the call itself,
					// so no check is made before handing over.
					gxnrGrddados_newrow_invoke( ) ;
					return  ;
				}
				else
				{
					// Any other first parameter counts as a normal page request. It is validated
					// with false rather than true, and the pre-decryption value is restored so
					// later code sees the parameter exactly as sent.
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
			// This runs after the dispatch above, whether or not parameters were parsed, but not
			// after any of the early returns.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// PA0H2 runs for every request, and START0H2 runs only for a non-ajax request with no web
		/// error. The return value is 1 in ajax call mode and 0 otherwise, so the caller can tell
		/// which case ran.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA0H2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START0H2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Handles gxajaxNewRow_Grddados. It reads the row count and current row index of grid
		/// Grddados by name, then six visibility values by position, and only then validates the
		/// call. Each GetNextPar takes the next positional value, so the sender must keep the order
		/// Liberar, Bloquear, OnOff, ChaveParceiro, ModComercial, AuxEmpAmbiente.
		/// </summary>
		protected void gxnrGrddados_newrow_invoke( )
		{
			// NumberUtil.Val parses with '.' as the decimal separator. Rounding to 18 decimal
			// places leaves ordinary values unchanged, so the int cast is what drops the fraction:
			// "3.7" gives 3.
			nRC_GXsfl_85 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_85"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_85_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_85_idx"), "."), 18, MidpointRounding.ToEven));
			// The text form of the index is stored as sent rather than rebuilt from nGXsfl_85_idx.
			sGXsfl_85_idx = GetPar( "sGXsfl_85_idx");
			edtavBtnliberar_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			edtavBtnbloquear_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			edtavBtnonoff_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			edtavEmpchaveparceirogrid_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			edtavEmpmodcomercial_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			cmbavAuxempambiente.Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
			// Ajax mode is set and the call validated only after every parameter has been
			// consumed. On failure GxWebError becomes 1 and gxnrGrddados_newrow is not reached.
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrddados_newrow( ) ;
			/* End function gxnrGrddados_newrow_invoke */
		}

		/// <summary>
		/// Controls are created first because initialize and INITWEB set properties on them.
		/// Requests left in ajax call mode by INITWEB skip straight to cleanup. All others load the
		/// master page, which renders with this data area inside it.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB();
			if ( ! isAjaxCallMode( ) )
			{
				// The master page class is loaded by name with this request's context and is given
				// this data area before it executes.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page has run, an error-free ajax request gets output re-enabled
				// and then receives either the JSON response or a redirect.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// With no pending redirect, the context's JSON response becomes the body.
					// Otherwise output is disabled, headers are rendered, the redirect to
					// context.wjLoc is issued, and then queued ajax commands are dispatched.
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
						context.DispatchAjaxCommands();
					}
				}
			}
			// cleanup is reached on every path, including failed validation, because the early
			// returns happen inside INITWEB rather than here.
			cleanup();
		}

		/// <summary>
		/// Writes the HTML headers from the form's Meta and Metaequiv collections; webExecute calls
		/// this on the redirect path just before context.Redirect.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}
      private GeneXus.Utils.GxStringCollection gxdynajaxctrlcodr ;
      private GeneXus.Utils.GxStringCollection gxdynajaxctrldescr ;
      private GeneXus.Utils.GXProperties forbiddenHiddens ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// INITWEB parses the first parameter only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation. ExecuteStartEvent and webExecute check it for
      /// 0 before doing more work.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Holds 1 in ajax call mode and 0 otherwise, as computed and returned by ExecuteStartEvent.
      /// </summary>
      private short gxajaxcallmode ;
      private short AV16TotalPaginas ;
      private short A1285EmpSucStatus ;
      private short wbEnd ;
      private short wbStart ;
      private short AV100CurrentPage ;
      private short AV88EmpSucStatusGrid ;
      private short AV90EmpCodDGISucursalGrid ;
      private short AV165auxEmpAmbiente ;
      private short AV47AmbienteLicenca ;
      /// <summary>
      /// Row count of grid Grddados, read from the nRC_GXsfl_85 parameter on new-row requests.
      /// </summary>
      private int nRC_GXsfl_85 ;
      /// <summary>
      /// Current grid row index; it starts at 1, matching the "0001" default of sGXsfl_85_idx.
      /// </summary>
      private int nGXsfl_85_idx=1 ;
      private short nDonePA ;
      /// <summary>
      /// Column visibility values parsed as integers from a new-row request, in the same positional
      /// order as in gxnrGrddados_newrow_invoke.
      /// </summary>
      private int edtavBtnliberar_Visible ;
      private int edtavBtnbloquear_Visible ;
      private int edtavBtnonoff_Visible ;
      private int edtavEmpchaveparceirogrid_Visible ;
      private int edtavEmpmodcomercial_Visible ;
      private short AV39EmpSucStatus ;
      private short AV41StatusSolLicenca ;
      private short AV125TipoBuscaSocio ;
      private short AV23Mostrando2 ;
      private short AV14PagAtual ;
      private short subGrddados_Backcolorstyle ;
      private short GRDDADOS_nEOF ;
      private short AV79StatusIdLicenca ;
      private short AV106NovoStatusEmpresa ;
      private short AV108AntigoStatusEmpresa ;
      private short AV157auxStatusSolLicenca ;
      private short AV139resto ;
      private short AV27i ;
      private short nGXWrapped ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      private int subGrddados_Recordcount ;
      private int divOcultos_Visible ;
      private int gxdynajaxindex ;
      private int subGrddados_Islastpage ;
      private int edtavBtnliberar_Enabled ;
      private int edtavBtnbloquear_Enabled ;
      private int edtavBtnonoff_Enabled ;
      private int edtavBtnlicenciamento_Enabled ;
      private int edtavEmpcodigogrid_Enabled ;
      private int edtavEmprucgrid_Enabled ;
      private int edtavEmpnomcomercialgrid_Enabled ;
      private int edtavEmpcoddgisucursalgrid_Enabled ;
      private int edtavEmpchaveparceirogrid_Enabled ;
      private int edtavStatuslicencahtml_Enabled ;
      private int edtavDiasrestanteshtml_Enabled ;
      private int edtavEmpmodcomercial_Enabled ;
      private int edtavPopuphistorico_Enabled ;
      private int edtavEmpnomsucursalgrid_Enabled ;
      private int edtavEmprazsocialgrid_Enabled ;
      private int edtavCerfchvencimiento_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private short AV36EmpCodDGISucursal ;
      private short AV11ObjUsrConsultar ;
      private short AV13ObjUsrIncluir ;
      private short AV10ObjUsrAlterar ;
      private short AV12ObjUsrExcluir ;
      private int subGrddados_Width ;
      private long A1EmpCodigo ;
      private long AV135PonteiroSDT ;
      private long AV138TotalRegistrosSDT ;
      private long AV87EmpCodigoGrid ;
      private long AV115FilEmpModComercial ;
      private int AV168GXV1 ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private long AV7FiltroCod ;
      private long AV69DiasRestantes ;
      private long AV72Diff ;
      private long AV73DiffAux ;
      private int AV170GXV3 ;
      private int lblTxbsociodesc_Visible ;
      private int edtavEmpchaveparceiro_Visible ;
      private int lblFilmodcomercial_Visible ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int idxLst ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private long AV51EmpCodigo ;
      private long A1574SocSequencial ;
      private long A1568ModComSequencial ;
      /// <summary>
      /// First request parameter after decryption. INITWEB compares it with the ajax markers and
      /// may replace it with the next parameter.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Undecrypted copy of the first parameter, put back into gxfirstwebparm for non-ajax
      /// requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string A156EmpRuc ;
      private string AV167Pgmname ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxbmensagembloqueio_Internalname ;
      private string lblTxbmensagembloqueio_Caption ;
      private string lblTxbmensagembloqueio_Jsonclick ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string divOcultos_Internalname ;
      private string edtavPonteirosdt_Internalname ;
      private string edtavPonteirosdt_Jsonclick ;
      private string chkavIsveiodamesmatela_Internalname ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string chkavIsexecrefresh_Internalname ;
      private string edtavTotalregistrossdt_Internalname ;
      private string edtavTotalregistrossdt_Jsonclick ;
      private string chkavIsvaiaobanco_Internalname ;
      private string edtavIsfilpordata_Internalname ;
      private string edtavIsfilpordata_Jsonclick ;
      private string lblJs_Internalname ;
      private string lblJs_Caption ;
      private string lblJs_Jsonclick ;
      private string lblJs2_Internalname ;
      private string lblJs2_Caption ;
      private string lblJs2_Jsonclick ;
      private string chkavIsonce_Internalname ;
      private string lblJs3_Internalname ;
      private string lblJs3_Caption ;
      private string lblJs3_Jsonclick ;
      private string sStyleString ;
      private string subGrddados_Internalname ;
      /// <summary>
      /// Four-character text index of the current grid row, starting at "0001" to match
      /// nGXsfl_85_idx.
      /// </summary>
      private string sGXsfl_85_idx="0001" ;
      private string sGXsfl_85_fel_idx="0001" ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string chkavIsliberar_Internalname ;
      private string chkavIsbloquear_Internalname ;
      private string chkavIsinativar_Internalname ;
      private string chkavIslicenciar_Internalname ;
      private string edtavBtnliberar_Internalname ;
      private string edtavBtnbloquear_Internalname ;
      private string edtavBtnonoff_Internalname ;
      private string edtavBtnlicenciamento_Internalname ;
      private string edtavEmpcodigogrid_Internalname ;
      private string cmbavEmpsucstatusgrid_Internalname ;
      private string AV89EmpRUCGrid ;
      private string edtavEmprucgrid_Internalname ;
      private string edtavEmpnomcomercialgrid_Internalname ;
      private string edtavEmpcoddgisucursalgrid_Internalname ;
      private string edtavEmpchaveparceirogrid_Internalname ;
      private string edtavStatuslicencahtml_Internalname ;
      private string cmbavEmpwlativogrid_Internalname ;
      private string edtavDiasrestanteshtml_Internalname ;
      private string edtavEmpmodcomercial_Internalname ;
      private string cmbavAuxempambiente_Internalname ;
      private string edtavPopuphistorico_Internalname ;
      private string edtavEmpnomsucursalgrid_Internalname ;
      private string cmbavAmbientelicenca_Internalname ;
      private string edtavEmprazsocialgrid_Internalname ;
      private string edtavCerfchvencimiento_Internalname ;
      private string edtavFiltrocod_Internalname ;
      private string gxwrpcisep ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string hsh ;
      private string edtavFiltrodesc_Internalname ;
      private string AV35EmpRUC ;
      private string edtavEmpruc_Internalname ;
      private string edtavDtaini_Internalname ;
      private string edtavDtafim_Internalname ;
      private string cmbavEmpsucstatus_Internalname ;
      private string cmbavStatussollicenca_Internalname ;
      private string edtavEmpcoddgisucursal_Internalname ;
      private string edtavDtasolini_Internalname ;
      private string edtavDtasolfim_Internalname ;
      private string cmbavTipobuscasocio_Internalname ;
      private string edtavEmpchaveparceiro_Internalname ;
      private string dynavSocclavesocio_Internalname ;
      private string cmbavFilempmodcomercial_Internalname ;
      private string edtavFchultaltlicini_Internalname ;
      private string edtavFchultaltlicfin_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string GXEncryptionTmp ;
      private string edtavStatuslicencahtml_Class ;
      private string AV78auxEmpRUC ;
      private string edtavEmprucgrid_Tooltiptext ;
      private string edtavEmpnomcomercialgrid_Tooltiptext ;
      private string edtavEmpchaveparceirogrid_Tooltiptext ;
      private string edtavDiasrestanteshtml_Class ;
      private string GXt_char1 ;
      private string lblTxbsociodesc_Internalname ;
      private string lblFilmodcomercial_Internalname ;
      private string GXt_char3 ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string AV158auxRuc ;
      private string tblTable21_Internalname ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string tblTable1_Internalname ;
      private string tblTable4_Internalname ;
      private string divSection3_Internalname ;
      private string tblTable5_Internalname ;
      private string divSection2_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable6_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTbl_pag_aux_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtavFiltrocod_Jsonclick ;
      private string edtavFiltrodesc_Jsonclick ;
      private string edtavEmpruc_Jsonclick ;
      private string edtavDtaini_Jsonclick ;
      private string edtavDtafim_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string cmbavEmpsucstatus_Jsonclick ;
      private string cmbavStatussollicenca_Jsonclick ;
      private string edtavEmpcoddgisucursal_Jsonclick ;
      private string edtavDtasolini_Jsonclick ;
      private string edtavDtasolfim_Jsonclick ;
      private string lblTxbsociodesc_Jsonclick ;
      private string lblFilmodcomercial_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string cmbavTipobuscasocio_Jsonclick ;
      private string edtavEmpchaveparceiro_Jsonclick ;
      private string dynavSocclavesocio_Jsonclick ;
      private string cmbavFilempmodcomercial_Jsonclick ;
      private string edtavFchultaltlicini_Jsonclick ;
      private string edtavFchultaltlicfin_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string GXCCtl ;
      private string ROClassString ;
      private string edtavBtnliberar_Jsonclick ;
      private string edtavBtnbloquear_Jsonclick ;
      private string edtavBtnonoff_Jsonclick ;
      private string edtavBtnlicenciamento_Jsonclick ;
      private string edtavEmpcodigogrid_Jsonclick ;
      private string cmbavEmpsucstatusgrid_Jsonclick ;
      private string edtavEmprucgrid_Jsonclick ;
      private string edtavEmpnomcomercialgrid_Jsonclick ;
      private string edtavEmpcoddgisucursalgrid_Jsonclick ;
      private string edtavEmpchaveparceirogrid_Jsonclick ;
      private string edtavStatuslicencahtml_Jsonclick ;
      private string cmbavEmpwlativogrid_Jsonclick ;
      private string edtavDiasrestanteshtml_Jsonclick ;
      private string edtavEmpmodcomercial_Jsonclick ;
      private string cmbavAuxempambiente_Jsonclick ;
      private string edtavPopuphistorico_Jsonclick ;
      private string edtavEmpnomsucursalgrid_Jsonclick ;
      private string cmbavAmbientelicenca_Jsonclick ;
      private string edtavEmprazsocialgrid_Jsonclick ;
      private string edtavCerfchvencimiento_Jsonclick ;
      private string subGrddados_Header ;
      private DateTime AV68emptyDateTime ;
      private DateTime AV71CerFchVencimiento ;
      private DateTime AV118EmpDatSolLicenca ;
      private DateTime GXt_dtime2 ;
      private DateTime AV145AuxData ;
      private DateTime AV76DtaIni ;
      private DateTime AV77dtaFim ;
      private DateTime AV116DtaSolIni ;
      private DateTime AV117DtaSolFim ;
      private DateTime AV146FchUltAltLicIni ;
      private DateTime AV147FchUltAltLicFin ;
      /// <summary>
      /// Set to false in INITWEB whenever the first parameter is read.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Holds the result of isJsOutputEnabled, captured in INITWEB before dispatch.
      /// </summary>
      private bool toggleJsOutput ;
      private bool AV151isErro ;
      private bool AV49isParceiro ;
      private bool AV127isNuvem ;
      private bool AV156EmpMigradaNube ;
      private bool A1902EmpMigradaNube ;
      private bool AV159isExisteSucAtiva ;
      private bool wbLoad ;
      private bool AV144isVeioDaMesmaTela ;
      private bool AV142isExecRefresh ;
      private bool AV134isVaiAoBanco ;
      private bool AV150isFilPorData ;
      private bool AV153isOnce ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV160isLiberar ;
      private bool AV161isBloquear ;
      private bool AV162isInativar ;
      private bool AV163isLicenciar ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool GXt_boolean4 ;
      private bool AV155isTemSocio ;
      private bool AV154isTemModeloComercial ;
      private bool n1902EmpMigradaNube ;
      private bool bGXsfl_85_Refreshing=false ;
      private string AV31BtnLiberar ;
      private string AV33BtnBloquear ;
      private string AV32BtnOnOff ;
      private string AV110BtnLicenciamento ;
      private string AV119StatusLicencaHTML ;
      private string AV74DiasRestantesHtml ;
      private string AV148PopUpHistorico ;
      private string AV34BtnBaseHTML ;
      private string A2132EmpCasaPrincipal ;
      private string AV81EmpNomComercialGrid ;
      private string AV91EmpChaveParceiroGrid ;
      private string AV92EmpWLAtivoGrid ;
      private string AV113EmpModComercial ;
      private string AV97EmpNomSucursalGrid ;
      private string AV98EmpRazSocialGrid ;
      private string AV128SocClaveSocio ;
      private string AV8FiltroDesc ;
      private string AV37EmpChaveParceiro ;
      private string AV26TotalRegistors ;
      private string AV30SisObjNome ;
      private string AV67StatusLicenca ;
      private string AV105DiasRestantestxt ;
      private string AV164url ;
      private string AV56EmpWLAtivo ;
      private string A1572ModComAtivo ;
      private string A1575SocClaveSocio ;
      private string AV149auxMsg ;
      private string A1569ModComNome ;
      private IGxSession AV19WebSession ;
      /// <summary>
      /// Page form whose Meta and Metaequiv collections feed RenderHtmlHeaders.
      /// </summary>
      private GXWebForm Form ;
      private GXWindow AV21Window ;
      /// <summary>
      /// Both constructors assign these by the names Logs and Default, from a freshly loaded
      /// context or from the caller's context.
      /// </summary>
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Filter controls created in createObjects; they are never null once webExecute has started.
      /// </summary>
      private GXCombobox cmbavEmpsucstatus ;
      private GXCombobox cmbavStatussollicenca ;
      private GXCombobox cmbavTipobuscasocio ;
      private GXCombobox dynavSocclavesocio ;
      private GXCombobox cmbavFilempmodcomercial ;
      private GXCheckbox chkavIsliberar ;
      private GXCheckbox chkavIsbloquear ;
      private GXCheckbox chkavIsinativar ;
      private GXCheckbox chkavIslicenciar ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      /// <summary>
      /// Grid and paging controls, also created in createObjects; cmbavAuxempambiente's Visible may
      /// be overwritten by a new-row request.
      /// </summary>
      private GXCombobox cmbavEmpsucstatusgrid ;
      private GXCombobox cmbavEmpwlativogrid ;
      private GXCombobox cmbavAuxempambiente ;
      private GXCombobox cmbavAmbientelicenca ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Checkbox controls created with the others in createObjects before INITWEB runs.
      /// </summary>
      private GXCheckbox chkavIsveiodamesmatela ;
      private GXCheckbox chkavIsexecrefresh ;
      private GXCheckbox chkavIsvaiaobanco ;
      private GXCheckbox chkavIsonce ;
      private SdtSDTFiltrosGestionDeEmpresas AV136SDTFiltrosGestionDeEmpresas ;
      private GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> AV129SDTTNUC007 ;
      private SdtVariaveisGlobais AV18VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private long[] H000H2_A1574SocSequencial ;
      private string[] H000H2_A1575SocClaveSocio ;
      private string[] H000H2_A1577SocRazaoSocial ;
      private SdtSDTBread AV25SDTBRead ;
      private SdtSDTTNUC007_SDTTNUC007Item AV137SDTTNUC007_Item ;
      private GxSimpleCollection<short> AV169GXV2 ;
      private long[] H000H3_A1574SocSequencial ;
      private string[] H000H3_A1572ModComAtivo ;
      private string[] H000H3_A1575SocClaveSocio ;
      private string[] H000H3_A1569ModComNome ;
      private long[] H000H3_A1568ModComSequencial ;
      private long[] H000H4_A1574SocSequencial ;
      private string[] H000H5_A1569ModComNome ;
      private long[] H000H5_A1568ModComSequencial ;
      private GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> AV166aSDTTNUC007 ;
      private GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item> GXt_objcol_SdtSDTTNUC007_SDTTNUC007Item5 ;
      private string[] H000H6_A2132EmpCasaPrincipal ;
      private long[] H000H6_A1EmpCodigo ;
      private string[] H000H6_A156EmpRuc ;
      private short[] H000H7_A1285EmpSucStatus ;
      private long[] H000H7_A1EmpCodigo ;
      private string[] H000H7_A156EmpRuc ;
      private long[] H000H8_A1EmpCodigo ;
      private bool[] H000H8_A1902EmpMigradaNube ;
      private bool[] H000H8_n1902EmpMigradaNube ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
