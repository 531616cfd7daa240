using GeneXus.Http.Server;
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Grids;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using System.Data.SqlClient;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class tnuc016 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "RecCodigo");
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The first parameter doubles as the dispatch keyword for the ajax branches below; it
			// is decrypted before being compared, while the raw copy is kept for the non-ajax
			// path.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
			toggleJsOutput = isJsOutputEnabled( );
			// Each ajax branch switches to ajax mode and validates the call before doing any work;
			// a failed check sets GxWebError and returns, and webExecute then skips the master
			// page entirely.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_18_0K300( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel16_RECCODIGO") == 0 )
			{
				// The mode has to be read before the validation call so the aggregate-select
				// handler gets the caller's insert, update or display mode.
				Gx_mode = GetPar( "Mode");
				AssignAttri("", false, "Gx_mode", Gx_mode);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX16ASARECCODIGO0K300( Gx_mode) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_20") == 0 )
			{
				// The parameter is parsed with "." as the decimal separator and rounded
				// half-to-even before the cast to long, so "7.5" becomes 8 and "6.5" becomes 6.
				A260WsvAcuseEnvio = (long)(Math.Round(NumberUtil.Val( GetPar( "WsvAcuseEnvio"), "."), 18, MidpointRounding.ToEven));
				n260WsvAcuseEnvio = false;
				// The key is sent back to the client as an untrimmed-left string of up to 10
				// digits with no decimals.
				AssignAttri("", false, "A260WsvAcuseEnvio", StringUtil.LTrimStr( (decimal)(A260WsvAcuseEnvio), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_20( A260WsvAcuseEnvio) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_21") == 0 )
			{
				A262WsvAceitacaoCFE = (long)(Math.Round(NumberUtil.Val( GetPar( "WsvAceitacaoCFE"), "."), 18, MidpointRounding.ToEven));
				n262WsvAceitacaoCFE = false;
				AssignAttri("", false, "A262WsvAceitacaoCFE", StringUtil.LTrimStr( (decimal)(A262WsvAceitacaoCFE), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_21( A262WsvAceitacaoCFE) ;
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
				// In event mode the first parameter is read again, so the record key replaces the
				// dispatch keyword before the form is processed.
				gxfirstwebparm = GetFirstPar( "RecCodigo");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "RecCodigo");
			}
			else
			{
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				// Restores the raw first parameter, because DecryptAjaxCall may have changed it
				// and a normal page request must read its key from the unaltered value.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			if ( toggleJsOutput )
			{
			}
			GXKey = Crypto.GetSiteKey( );
			// The encrypted query string is checked only on plain page requests; ajax and
			// full-ajax calls were already validated by IsValidAjaxCall above, so decrypting here
			// would reject them.
			if ( (StringUtil.StrCmp(context.GetRequestQueryString( ), "")!=0) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode() ) )
			{
				GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
				// The last 6 characters of the decrypted query string must equal a 6-character
				// checksum of everything before them, and the text must begin with this page's
				// name; otherwise the request is answered with 403. For example, a decrypted value
				// of "tnuc016.aspx" + "5,ABC" + a 6-character checksum passes only if that
				// checksum matches "tnuc016.aspx5,ABC".
				if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) != 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "tnuc016.aspx")), "tnuc016.aspx") != 0 ) )
				{
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
					// Strips the 6-character checksum from the end and the page name from the
					// front, leaving only the parameters. With a 24-character decrypted value,
					// Left keeps 18 characters and Right then keeps 18 - 12 = 6 of them.
					SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "tnuc016.aspx"))));
				}
			}
			if ( isAjaxCallMode( ) || isFullAjaxMode() )
			{
			}
			else
			{
				entryPointCalled = false;
				// The key is read once more here because on a normal request the earlier value was
				// the decrypted dispatch candidate, not necessarily the key.
				gxfirstwebparm = GetFirstPar( "RecCodigo");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ( ! entryPointCalled ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode() ) )
				{
					// A non-numeric first parameter, such as "viewer", is converted to a number
					// here as well; the check below then avoids reading RUC and mode for that
					// case.
					A257RecCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "A257RecCodigo", StringUtil.LTrimStr( (decimal)(A257RecCodigo), 10, 0));
					// Only when the first parameter is not "viewer" are the RUC and the mode taken
					// from the request.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						A258RecRUC = GetPar( "RecRUC");
						AssignAttri("", false, "A258RecRUC", A258RecRUC);
						Gx_mode = GetPar( "Mode");
						AssignAttri("", false, "Gx_mode", Gx_mode);
					}
				}
				if ( toggleJsOutput )
				{
				}
			}
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
			}
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Datos del Emisor Electrónico", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			if ( ! context.isAjaxRequest( ) )
			{
				// On a full page load, focus starts on the start-date field; ajax requests keep
				// the focus the client already has.
				GX_FocusControl = edtRecFchInicio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Blank", false);
			// Without local storage the current URL is pushed onto the server-side stack so a
			// later return can navigate back to it.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Top-level entry: this instance owns a new context, loads the data stores and is marked
		/// as the main program.
		/// </summary>
		public tnuc016( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded use: the caller's context is shared, so connections and state belong to the
		/// caller and IsMain stays false.
		/// </summary>
		public tnuc016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Sets the key (code and RUC) and the mode before running, so the page opens on that
		/// record in that mode.
		/// </summary>
		public void execute( long aP0_RecCodigo ,
							 string aP1_RecRUC ,
							 string aP2_Gx_mode )
		{
			this.A257RecCodigo = aP0_RecCodigo;
			this.A258RecRUC = aP1_RecRUC;
			this.Gx_mode = aP2_Gx_mode;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbRecAtivo = new GXCombobox();
		}

		/// <summary>
		/// Order matters: controls must exist before initialize, and INITTRN must run before the
		/// master page so a GxWebError raised there, such as a 403, stops rendering.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			// Ajax calls have already been answered inside INITTRN, so the master page is built
			// only for regular requests.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					// This inner test can never be true inside a branch already limited to ajax
					// requests, so the no-store header is not added on this path.
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( ));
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
			// Cleanup runs on every path, including errors and ajax calls.
			cleanup();
		}

		/// <summary>
		/// Forces the active-status value to one the combo box offers; with an empty combo the
		/// stored value is left unchanged.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbRecAtivo.ItemCount > 0 )
			{
				A265RecAtivo = cmbRecAtivo.getValidValue(A265RecAtivo);
				AssignAttri("", false, "A265RecAtivo", A265RecAtivo);
			}
		}

		protected void Draw( )
		{
			// Ajax requests get a JSON response, so HTML drawing is suppressed for them.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// When a redirect is pending, the form is not drawn at all.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		private short Z264RecTipoLayout ;
		private short GxWebError ;
		private short AnyError ;
		private short IsModified ;
		private short IsConfirmed ;
		private short nKeyPressed ;
		private short A264RecTipoLayout ;
		private short RcdFound300 ;
		private short AV9TemAcessoConsultar ;
		private short AV17TemAcessoIncluir ;
		private short AV18TemAcessoAlterar ;
		private short AV19TemAcessoExcluir ;
		private short Gx_BScreen ;
		private short gxajaxcallmode ;
		private short i264RecTipoLayout ;
		private int trnEnded ;
		private int edtRecRUC_Enabled ;
		private int edtRecFchInicio_Enabled ;
		private int lblTxbrecfchfintransicion_Visible ;
		private int edtRecRazSocial_Enabled ;
		private int edtRecFchFinTransicion_Visible ;
		private int edtRecFchFinTransicion_Enabled ;
		private int lblTxbrecfchfin_Visible ;
		private int edtRecEmail_Enabled ;
		private int edtRecFchFin_Visible ;
		private int edtRecFchFin_Enabled ;
		private int edtRecWsvURL_Enabled ;
		private int edtRecRespTecEmail_Enabled ;
		private int lblTxbrecdathoractualizacioncorreo_Visible ;
		private int edtRecCodigo_Enabled ;
		private int edtRecCodigo_Visible ;
		private int edtRecDatHorActualizacionCorreo_Visible ;
		private int edtRecDatHorActualizacionCorreo_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtnvoltar_Visible ;
		private int idxLst ;
		private long wcpOA257RecCodigo ;
		private long Z257RecCodigo ;
		private long Z260WsvAcuseEnvio ;
		private long Z262WsvAceitacaoCFE ;
		private long A260WsvAcuseEnvio ;
		private long A262WsvAceitacaoCFE ;
		private long A257RecCodigo ;
		private long GXt_int2 ;
		private decimal Z494RecVerAcuse ;
		private decimal Z495RecVerAceptacion ;
		private decimal Z557RecVerAcuseAnulacao ;
		private decimal A494RecVerAcuse ;
		private decimal A495RecVerAceptacion ;
		private decimal A557RecVerAcuseAnulacao ;
		private string sPrefix ;
		private string wcpOA258RecRUC ;
		private string wcpOGx_mode ;
		private string Z258RecRUC ;
		private string Z261WsvAcuseEnvioMetodo ;
		private string Z263WsvAceitacaoCFEMetodo ;
		private string Z265RecAtivo ;
		private string Z973RecRazSocial ;
		private string Z972RecEmail ;
		private string Z2316RecWsvURL ;
		private string Z2317RecRespTecEmail ;
		private string A265RecAtivo ;
		private string A973RecRazSocial ;
		private string A972RecEmail ;
		private string A2316RecWsvURL ;
		private string A2317RecRespTecEmail ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string Gx_mode ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXKey ;
		private string GXDecQS ;
		private string A258RecRUC ;
		private string edtRecRUC_Internalname ;
		private string cmbRecAtivo_Internalname ;
		private string edtRecFchInicio_Internalname ;
		private string edtRecRazSocial_Internalname ;
		private string edtRecFchFinTransicion_Internalname ;
		private string edtRecEmail_Internalname ;
		private string edtRecFchFin_Internalname ;
		private string edtRecWsvURL_Internalname ;
		private string edtRecRespTecEmail_Internalname ;
		private string A261WsvAcuseEnvioMetodo ;
		private string A263WsvAceitacaoCFEMetodo ;
		private string A269WsvAcuseEnvioDescricao ;
		private string A270WsvAceitacaoCFEDescricao ;
		private string Z269WsvAcuseEnvioDescricao ;
		private string Z270WsvAceitacaoCFEDescricao ;
		private string edtRecCodigo_Internalname ;
		private string edtRecDatHorActualizacionCorreo_Internalname ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Caption ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string AV27Pgmname ;
		private string AV28Pgmdesc ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private DateTime Z1596RecDatHorActualizacionCorreo ;
		private DateTime A1596RecDatHorActualizacionCorreo ;
		private DateTime Z1179RecFchInicio ;
		private DateTime Z2065RecFchFinTransicion ;
		private DateTime Z1593RecFchFin ;
		private DateTime A1179RecFchInicio ;
		private DateTime A2065RecFchFinTransicion ;
		private DateTime A1593RecFchFin ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n260WsvAcuseEnvio ;
		private bool n262WsvAceitacaoCFE ;
		private bool wbErr ;
		private bool n261WsvAcuseEnvioMetodo ;
		private bool n263WsvAceitacaoCFEMetodo ;
		private bool n494RecVerAcuse ;
		private bool n495RecVerAceptacion ;
		private bool n557RecVerAcuseAnulacao ;
		private bool n973RecRazSocial ;
		private bool n972RecEmail ;
		private bool n1179RecFchInicio ;
		private bool n2065RecFchFinTransicion ;
		private bool n1593RecFchFin ;
		private bool n1596RecDatHorActualizacionCorreo ;
		private bool n2316RecWsvURL ;
		private bool n2317RecRespTecEmail ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string sStyleString ;
		private string tblTable3_Internalname ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string divSection1_Internalname ;
		private string tblTable2_Internalname ;
		private string lblTextblockrecruc_Internalname ;
		private string lblTextblockrecruc_Jsonclick ;
		private string TempTags ;
		private string edtRecRUC_Jsonclick ;
		private string edtRecRUC_Class ;
		private string lblTextblockrecfchinicio_Internalname ;
		private string lblTextblockrecfchinicio_Jsonclick ;
		private string edtRecFchInicio_Jsonclick ;
		private string edtRecFchInicio_Class ;
		private string lblTxtrecrazsocial_Internalname ;
		private string lblTxtrecrazsocial_Jsonclick ;
		private string lblTxbrecfchfintransicion_Internalname ;
		private string lblTxbrecfchfintransicion_Jsonclick ;
		private string edtRecRazSocial_Jsonclick ;
		private string edtRecRazSocial_Class ;
		private string edtRecFchFinTransicion_Jsonclick ;
		private string edtRecFchFinTransicion_Class ;
		private string lblTxtrecemail_Internalname ;
		private string lblTxtrecemail_Jsonclick ;
		private string lblTxbrecfchfin_Internalname ;
		private string lblTxbrecfchfin_Jsonclick ;
		private string edtRecEmail_Jsonclick ;
		private string edtRecEmail_Class ;
		private string edtRecFchFin_Jsonclick ;
		private string lblTxtrecwsvurl_Internalname ;
		private string lblTxtrecwsvurl_Jsonclick ;
		private string lblTxtrecemailtecnico_Internalname ;
		private string lblTxtrecemailtecnico_Jsonclick ;
		private string edtRecWsvURL_Jsonclick ;
		private string edtRecWsvURL_Class ;
		private string edtRecRespTecEmail_Jsonclick ;
		private string edtRecRespTecEmail_Class ;
		private string lblTextblockrectipolayout2_Internalname ;
		private string lblTextblockrectipolayout2_Jsonclick ;
		private string lblTxbrecdathoractualizacioncorreo_Internalname ;
		private string lblTxbrecdathoractualizacioncorreo_Jsonclick ;
		private string cmbRecAtivo_Jsonclick ;
		private string cmbRecAtivo_Class ;
		private string edtRecCodigo_Jsonclick ;
		private string edtRecDatHorActualizacionCorreo_Jsonclick ;
		private string divChm_pag_Internalname ;
		private string lblTxbmensagem_Internalname ;
		private string lblTxbmensagem_Caption ;
		private string lblTxbmensagem_Jsonclick ;
		private string lblTxtmsg_Internalname ;
		private string lblTxtmsg_Jsonclick ;
		private string divDivconteudoboxmeio_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxtmsgaux_Internalname ;
		private string lblTxtmsgaux_Jsonclick ;
		private string hsh ;
		private string sMode300 ;
		private string GXEncryptionTmp ;
		private string GXt_char1 ;
		private GeneXus.Utils.GXProperties forbiddenHiddens ;
		private GeneXus.Http.IGxSession AV12WebSession ;
		private GeneXus.Http.GXWebForm Form ;
		private GeneXus.Application.GXWindow AV10Window ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.WebControls.GXCombobox cmbRecAtivo ;
		private SdtSDTBread AV11SDTBRead ;
		private IDataStoreProvider pr_default ;
		private long[] T000K6_A257RecCodigo ;
		private string[] T000K6_A258RecRUC ;
		private short[] T000K6_A264RecTipoLayout ;
		private string[] T000K6_A269WsvAcuseEnvioDescricao ;
		private string[] T000K6_A261WsvAcuseEnvioMetodo ;
		private bool[] T000K6_n261WsvAcuseEnvioMetodo ;
		private string[] T000K6_A270WsvAceitacaoCFEDescricao ;
		private string[] T000K6_A263WsvAceitacaoCFEMetodo ;
		private bool[] T000K6_n263WsvAceitacaoCFEMetodo ;
		private string[] T000K6_A265RecAtivo ;
		private decimal[] T000K6_A494RecVerAcuse ;
		private bool[] T000K6_n494RecVerAcuse ;
		private decimal[] T000K6_A495RecVerAceptacion ;
		private bool[] T000K6_n495RecVerAceptacion ;
		private decimal[] T000K6_A557RecVerAcuseAnulacao ;
		private bool[] T000K6_n557RecVerAcuseAnulacao ;
		private string[] T000K6_A973RecRazSocial ;
		private bool[] T000K6_n973RecRazSocial ;
		private string[] T000K6_A972RecEmail ;
		private bool[] T000K6_n972RecEmail ;
		private DateTime[] T000K6_A1179RecFchInicio ;
		private bool[] T000K6_n1179RecFchInicio ;
		private DateTime[] T000K6_A2065RecFchFinTransicion ;
		private bool[] T000K6_n2065RecFchFinTransicion ;
		private DateTime[] T000K6_A1593RecFchFin ;
		private bool[] T000K6_n1593RecFchFin ;
		private DateTime[] T000K6_A1596RecDatHorActualizacionCorreo ;
		private bool[] T000K6_n1596RecDatHorActualizacionCorreo ;
		private string[] T000K6_A2316RecWsvURL ;
		private bool[] T000K6_n2316RecWsvURL ;
		private string[] T000K6_A2317RecRespTecEmail ;
		private bool[] T000K6_n2317RecRespTecEmail ;
		private long[] T000K6_A260WsvAcuseEnvio ;
		private bool[] T000K6_n260WsvAcuseEnvio ;
		private long[] T000K6_A262WsvAceitacaoCFE ;
		private bool[] T000K6_n262WsvAceitacaoCFE ;
		private bool[] T000K3_n2065RecFchFinTransicion ;
		private bool[] T000K3_n1593RecFchFin ;
		private bool[] T000K3_n1596RecDatHorActualizacionCorreo ;
		private string[] T000K4_A269WsvAcuseEnvioDescricao ;
		private string[] T000K5_A270WsvAceitacaoCFEDescricao ;
		private string[] T000K7_A269WsvAcuseEnvioDescricao ;
		private string[] T000K8_A270WsvAceitacaoCFEDescricao ;
		private long[] T000K9_A257RecCodigo ;
		private string[] T000K9_A258RecRUC ;
		private long[] T000K3_A257RecCodigo ;
		private string[] T000K3_A258RecRUC ;
		private short[] T000K3_A264RecTipoLayout ;
		private string[] T000K3_A261WsvAcuseEnvioMetodo ;
		private bool[] T000K3_n261WsvAcuseEnvioMetodo ;
		private string[] T000K3_A263WsvAceitacaoCFEMetodo ;
		private bool[] T000K3_n263WsvAceitacaoCFEMetodo ;
		private string[] T000K3_A265RecAtivo ;
		private decimal[] T000K3_A494RecVerAcuse ;
		private bool[] T000K3_n494RecVerAcuse ;
		private decimal[] T000K3_A495RecVerAceptacion ;
		private bool[] T000K3_n495RecVerAceptacion ;
		private decimal[] T000K3_A557RecVerAcuseAnulacao ;
		private bool[] T000K3_n557RecVerAcuseAnulacao ;
		private string[] T000K3_A973RecRazSocial ;
		private bool[] T000K3_n973RecRazSocial ;
		private string[] T000K3_A972RecEmail ;
		private bool[] T000K3_n972RecEmail ;
		private DateTime[] T000K3_A1179RecFchInicio ;
		private bool[] T000K3_n1179RecFchInicio ;
		private DateTime[] T000K3_A2065RecFchFinTransicion ;
		private DateTime[] T000K3_A1593RecFchFin ;
		private DateTime[] T000K3_A1596RecDatHorActualizacionCorreo ;
		private string[] T000K3_A2316RecWsvURL ;
		private bool[] T000K3_n2316RecWsvURL ;
		private string[] T000K3_A2317RecRespTecEmail ;
		private bool[] T000K3_n2317RecRespTecEmail ;
		private long[] T000K3_A260WsvAcuseEnvio ;
		private bool[] T000K3_n260WsvAcuseEnvio ;
		private long[] T000K3_A262WsvAceitacaoCFE ;
		private bool[] T000K3_n262WsvAceitacaoCFE ;
		private long[] T000K10_A257RecCodigo ;
		private string[] T000K10_A258RecRUC ;
		private long[] T000K11_A257RecCodigo ;
		private string[] T000K11_A258RecRUC ;
		private long[] T000K2_A257RecCodigo ;
		private string[] T000K2_A258RecRUC ;
		private short[] T000K2_A264RecTipoLayout ;
		private string[] T000K2_A261WsvAcuseEnvioMetodo ;
		private bool[] T000K2_n261WsvAcuseEnvioMetodo ;
		private string[] T000K2_A263WsvAceitacaoCFEMetodo ;
		private bool[] T000K2_n263WsvAceitacaoCFEMetodo ;
		private string[] T000K2_A265RecAtivo ;
		private decimal[] T000K2_A494RecVerAcuse ;
		private bool[] T000K2_n494RecVerAcuse ;
		private decimal[] T000K2_A495RecVerAceptacion ;
		private bool[] T000K2_n495RecVerAceptacion ;
		private decimal[] T000K2_A557RecVerAcuseAnulacao ;
		private bool[] T000K2_n557RecVerAcuseAnulacao ;
		private string[] T000K2_A973RecRazSocial ;
		private bool[] T000K2_n973RecRazSocial ;
		private string[] T000K2_A972RecEmail ;
		private bool[] T000K2_n972RecEmail ;
		private DateTime[] T000K2_A1179RecFchInicio ;
		private bool[] T000K2_n1179RecFchInicio ;
		private DateTime[] T000K2_A2065RecFchFinTransicion ;
		private bool[] T000K2_n2065RecFchFinTransicion ;
		private DateTime[] T000K2_A1593RecFchFin ;
		private bool[] T000K2_n1593RecFchFin ;
		private DateTime[] T000K2_A1596RecDatHorActualizacionCorreo ;
		private bool[] T000K2_n1596RecDatHorActualizacionCorreo ;
		private string[] T000K2_A2316RecWsvURL ;
		private bool[] T000K2_n2316RecWsvURL ;
		private string[] T000K2_A2317RecRespTecEmail ;
		private bool[] T000K2_n2317RecRespTecEmail ;
		private long[] T000K2_A260WsvAcuseEnvio ;
		private bool[] T000K2_n260WsvAcuseEnvio ;
		private long[] T000K2_A262WsvAceitacaoCFE ;
		private bool[] T000K2_n262WsvAceitacaoCFE ;
		private string[] T000K15_A269WsvAcuseEnvioDescricao ;
		private string[] T000K16_A270WsvAceitacaoCFEDescricao ;
		private long[] T000K17_A257RecCodigo ;
		private string[] T000K17_A258RecRUC ;
		private IDataStoreProvider pr_logs ;
	}

}
