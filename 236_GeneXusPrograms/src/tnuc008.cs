/*
 * Serves a web page for one schema record keyed by EsqCodigo, either as a full page drawn inside
 * the master page or as a set of Ajax calls that are answered directly. A request enters through
 * execute or webExecute. webExecute creates the comboboxes, then runs initialize, INITENV and
 * INITTRN in that order, and hands drawing to the master page only when INITTRN has neither failed
 * nor switched to Ajax-call mode. INITTRN sorts the request by its first parameter and checks it;
 * for a plain request it also decrypts and verifies the query string before it reads the key, mode
 * and previous screen. GxWebError is set to 1 by any failed check, and it is the value later steps
 * test to stop work.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class tnuc008 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the page's parameters (the schema code, the mode and the screen it was opened from)
		/// or, for an Ajax call, answers it: a function of the page (dyncall), an audit action
		/// (gxJX_Action15 to 29) or the lookup of a linked web service (gxLoad_31 to 36).
		/// </summary>
		protected void INITTRN( )
		{
			// initialize_properties runs before any parameter is read, so its defaults are in
			// place for whichever branch below is taken.
			initialize_properties( ) ;
			entryPointCalled = false;
			// The first parameter has two roles. For an Ajax call it names the action once
			// decrypted; for a plain request it is the schema code. The raw text is kept in
			// gxfirstwebparm_bkp so the plain branch can restore it after DecryptAjaxCall.
			gxfirstwebparm = GetFirstPar( "EsqCodigo");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// Every Ajax branch below keeps the same order: switch to Ajax-call mode, validate the
			// call, and only then run its handler. A failed validation sets GxWebError to 1 and
			// returns, and webExecute then skips the master page and goes on to cleanup.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// dyncall gets the next request parameter as its argument. The return skips the
				// query-string and key handling further down.
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_15_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action16") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_16_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action17") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_17_0B26( ) ;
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
				XC_18_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_19_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action20") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_20_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action21") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_21_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_22_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_23_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action24") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_24_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action25") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_25_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action26") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_26_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action27") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_27_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action28") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_28_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action29") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_29_0B26( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_31") == 0 )
			{
				// In the lookup branches the parameter is parsed and published with AssignAttri
				// before the call is validated. NumberUtil.Val parses with "." as the decimal
				// separator, and the cast to long drops any fraction. So "42" becomes 42, which
				// LTrimStr writes back as "42" with room for 10 digits.
				A250EsqWsvCodigo = (long)(NumberUtil.Val( GetPar( "EsqWsvCodigo"), "."));
				AssignAttri("", false, "A250EsqWsvCodigo", StringUtil.LTrimStr( (decimal)(A250EsqWsvCodigo), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_31( A250EsqWsvCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_32") == 0 )
			{
				A465WsvAssAdmin = (long)(NumberUtil.Val( GetPar( "WsvAssAdmin"), "."));
				// A250EsqWsvCodigo has no paired flag field, so its branch clears none. Each of
				// the other five lookup codes has an n-prefixed bool that is cleared right after
				// its value is parsed.
				n465WsvAssAdmin = false;
				AssignAttri("", false, "A465WsvAssAdmin", StringUtil.LTrimStr( (decimal)(A465WsvAssAdmin), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_32( A465WsvAssAdmin) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_33") == 0 )
			{
				A466WsvAssGestao = (long)(NumberUtil.Val( GetPar( "WsvAssGestao"), "."));
				n466WsvAssGestao = false;
				AssignAttri("", false, "A466WsvAssGestao", StringUtil.LTrimStr( (decimal)(A466WsvAssGestao), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_33( A466WsvAssGestao) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_34") == 0 )
			{
				A467WsvAssFirma = (long)(NumberUtil.Val( GetPar( "WsvAssFirma"), "."));
				n467WsvAssFirma = false;
				AssignAttri("", false, "A467WsvAssFirma", StringUtil.LTrimStr( (decimal)(A467WsvAssFirma), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_34( A467WsvAssFirma) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_35") == 0 )
			{
				A1177EsqDgiCnsWsvCodigo = (long)(NumberUtil.Val( GetPar( "EsqDgiCnsWsvCodigo"), "."));
				n1177EsqDgiCnsWsvCodigo = false;
				AssignAttri("", false, "A1177EsqDgiCnsWsvCodigo", StringUtil.LTrimStr( (decimal)(A1177EsqDgiCnsWsvCodigo), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_35( A1177EsqDgiCnsWsvCodigo) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_36") == 0 )
			{
				A1366EsqDgiCnRWsvCodigo = (long)(NumberUtil.Val( GetPar( "EsqDgiCnRWsvCodigo"), "."));
				n1366EsqDgiCnRWsvCodigo = false;
				AssignAttri("", false, "A1366EsqDgiCnRWsvCodigo", StringUtil.LTrimStr( (decimal)(A1366EsqDgiCnRWsvCodigo), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_36( A1366EsqDgiCnRWsvCodigo) ;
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
				gxfirstwebparm = GetFirstPar( "EsqCodigo");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "EsqCodigo");
			}
			else
			{
				// A plain request validates with false and gets back the raw first parameter,
				// which undoes the decryption made only for the Ajax name tests above.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// The site key fetched here is the one UriDecrypt64 uses on the query string below.
			GXKey = Crypto.GetSiteKey( );
			// A plain request carries its parameters encrypted and signed (GetSelfLink): the last 6
			// characters are the checksum of the rest, which begins with the page's name.
			if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
			{
				// Worked example: if the decoded text has 40 characters, the first 34 are checked
				// against the last 6. Then the 12 characters of "tnuc008.aspx" are cut off the
				// front, so SetQueryString receives the remaining 22.
				GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
				if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "tnuc008.aspx")), "tnuc008.aspx") == 0 ) )
				{
					SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "tnuc008.aspx"))));
				}
				else
				{
					// A bad checksum or a different page name gives a 403 with a short HTML body
					// and a log line. The method keeps running, but GxWebError now makes
					// webExecute skip the master page.
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			// The key, mode and previous screen are read here only outside Ajax-call and full-Ajax
			// mode, so Ajax requests keep whatever values these fields already hold.
			if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				entryPointCalled = false;
				// The first parameter is read again after SetQueryString, so when the check passed
				// it now comes from the decrypted query rather than from the raw request.
				gxfirstwebparm = GetFirstPar( "EsqCodigo");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					A184EsqCodigo = (long)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "A184EsqCodigo", StringUtil.LTrimStr( (decimal)(A184EsqCodigo), 10, 0));
					// What gets signed into the hidden gxhash_ESQCODIGO field is the key formatted
					// with the picture ZZZZZZZZZ9, not the number itself. Changing that picture
					// therefore changes the token.
					GxWebStd.gx_hidden_field( context, "gxhash_ESQCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A184EsqCodigo), "ZZZZZZZZZ9"), context));
					// "viewer" opens the schema read-only (standaloneStartupServer): no mode and no
					// previous screen follow it.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// Mode and TelaAnterior are read by name and published with AssignAttri.
						// When the first parameter is "viewer", both keep the values they had
						// before this request step.
						Gx_mode = GetPar( "Mode");
						AssignAttri("", false, "Gx_mode", Gx_mode);
						AV18TelaAnterior = GetPar( "TelaAnterior");
						AssignAttri("", false, "AV18TelaAnterior", AV18TelaAnterior);
					}
				}
			}
			// The steps from here on run for every request that reaches this point: full pages,
			// Ajax events, and also a request already marked with the 403.
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			if ( ! context.isSpaRequest( ) )
			{
				// The generator meta tag is added only outside SPA requests and only when the
				// context exposes metadata. The description tag below is added every time.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Datos del esquema", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Focus goes to the description field only for non-Ajax requests; Ajax requests leave
			// GX_FocusControl as it was.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtEsqDescricao_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			// The Blank theme is set again on each request because the constructor that takes a
			// shared context does not set it.
			context.SetDefaultTheme("Blank", false);
			// The current URL is pushed onto the context only when the context reports no local
			// storage support.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Standalone entry: creates its own context, loads every data store into it and marks
		/// itself as main, so this page owns the context it works on.
		/// </summary>
		public tnuc008( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and takes the Logs and Default stores from it.
		/// It does not call LoadDataStores, so it uses whatever the shared context already holds.
		/// </summary>
		public tnuc008( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Opens the schema of this code in this mode (INS, UPD, DLT or DSP); the previous screen
		/// (PELNORA021, the list of schemas) adds its level to the breadcrumb.
		/// </summary>
		public void execute( long aP0_EsqCodigo ,
							 string aP1_Gx_mode ,
							 string aP2_TelaAnterior )
		{
			// The three arguments fill the same fields INITTRN reads from the request. For a full
			// page request INITTRN sets A184EsqCodigo again from the first request parameter, and
			// it sets the mode and previous screen again unless that parameter is "viewer".
			this.A184EsqCodigo = aP0_EsqCodigo;
			this.Gx_mode = aP1_Gx_mode;
			this.AV18TelaAnterior = aP2_TelaAnterior;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			// isStatic is cleared before webExecute, so this call always runs as a non-static
			// execution of the page.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// The eight comboboxes are created anew on each webExecute, before initialize runs.
			// Two of them have cmb names and six have dyn names, one for each linked code field.
			cmbEsqAtivoInativo = new GXCombobox();
			cmbEsqAmbiente = new GXCombobox();
			dynEsqWsvCodigo = new GXCombobox();
			dynEsqDgiCnsWsvCodigo = new GXCombobox();
			dynEsqDgiCnRWsvCodigo = new GXCombobox();
			dynWsvAssAdmin = new GXCombobox();
			dynWsvAssGestao = new GXCombobox();
			dynWsvAssFirma = new GXCombobox();
		}

		public override void webExecute( )
		{
			// Order matters here. Controls must exist before initialize, INITENV and INITTRN run,
			// and INITTRN decides the mode the later steps test. cleanup runs last on every path,
			// including failed checks and Ajax calls already answered inside INITTRN.
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name through ClassLoader with the same context and
				// given this page as its data area. ValidateSpaRequest runs before the master page
				// executes.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an Ajax event, output is turned back on after the master page runs. Then
				// either the JSON response is appended, or, when a redirect is pending, output is
				// turned off again, headers are written, and the redirect to wjLoc is sent with
				// the queued commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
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
			cleanup();
		}

		private short Z497EsqAmbiente ;
		private short O497EsqAmbiente ;
		/// <summary>
		/// 0 while the request is fine. Each failed check in INITTRN sets it to 1, and webExecute
		/// draws the master page only while it is still 0.
		/// </summary>
		private short GxWebError ;
		private short A497EsqAmbiente ;
		private short AnyError ;
		private short IsModified ;
		private short IsConfirmed ;
		private short nKeyPressed ;
		private short RcdFound26 ;
		private short AV9ObjUsrConsultar ;
		private short AV10ObjUsrIncluir ;
		private short AV11ObjUsrAlterar ;
		private short AV12ObjUsrExcluir ;
		private short Gx_BScreen ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Enabled and visible states of the page's controls, kept as int fields, one per edit
		/// field or button named in each.
		/// </summary>
		private int trnEnded ;
		private int edtEsqDescricao_Enabled ;
		private int edtEsqArquivoSobre_Enabled ;
		private int edtEsqVerSobre_Enabled ;
		private int edtEsqArquivoCFE_Enabled ;
		private int edtEsqVerCFE_Enabled ;
		private int edtEsqArquivoReporte_Enabled ;
		private int edtEsqVerReporte_Enabled ;
		private int edtEsqArquivoCAE_Enabled ;
		private int edtEsqVerConsulta_Enabled ;
		private int edtEsqArquivoAnulacao_Enabled ;
		private int edtEsqVerAnulacao_Enabled ;
		private int edtEsqArquivoAceitacao_Enabled ;
		private int edtEsqCodigo_Enabled ;
		private int edtEsqCodigo_Visible ;
		private int bttButton1_Visible ;
		private int bttButton1_Enabled ;
		private int bttBtnvoltar_Visible ;
		private int idxLst ;
		private int gxdynajaxindex ;
		private long wcpOA184EsqCodigo ;
		private long Z184EsqCodigo ;
		private long Z250EsqWsvCodigo ;
		private long Z465WsvAssAdmin ;
		private long Z466WsvAssGestao ;
		private long Z467WsvAssFirma ;
		private long Z1177EsqDgiCnsWsvCodigo ;
		private long Z1366EsqDgiCnRWsvCodigo ;
		private long O250EsqWsvCodigo ;
		private long O465WsvAssAdmin ;
		private long O466WsvAssGestao ;
		private long O467WsvAssFirma ;
		private long A250EsqWsvCodigo ;
		private long A1177EsqDgiCnsWsvCodigo ;
		private long A465WsvAssAdmin ;
		private long A466WsvAssGestao ;
		private long A467WsvAssFirma ;
		private long A1366EsqDgiCnRWsvCodigo ;
		/// <summary>
		/// Schema code: set by execute or, for a full page request, parsed from the first request
		/// parameter. Its formatted text is what gets signed into gxhash_ESQCODIGO.
		/// </summary>
		private long A184EsqCodigo ;
		private decimal Z187EsqVerCFE ;
		private decimal Z186EsqVerSobre ;
		private decimal Z188EsqVerConsulta ;
		private decimal Z189EsqVerReporte ;
		private decimal Z559EsqVerAnulacao ;
		private decimal O189EsqVerReporte ;
		private decimal O188EsqVerConsulta ;
		private decimal O187EsqVerCFE ;
		private decimal O186EsqVerSobre ;
		private decimal A186EsqVerSobre ;
		private decimal A187EsqVerCFE ;
		private decimal A189EsqVerReporte ;
		private decimal A188EsqVerConsulta ;
		private decimal A559EsqVerAnulacao ;
		private decimal AV14OldEsqVerSobre ;
		private decimal AV15OldEsqVerCFE ;
		private decimal AV16OldEsqVerConsulta ;
		private decimal AV17OldEsqVerReporte ;
		private decimal ZV14OldEsqVerSobre ;
		private decimal ZV15OldEsqVerCFE ;
		private decimal ZV17OldEsqVerReporte ;
		private decimal ZV16OldEsqVerConsulta ;
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string wcpOAV18TelaAnterior ;
		/// <summary>
		/// Holds in turn the raw first parameter, its decrypted form for the Ajax name tests, and
		/// for a full page request the schema code text or "viewer".
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw first parameter, copied before DecryptAjaxCall so the plain-request branch can put
		/// it back.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Site key from Crypto.GetSiteKey, passed to UriDecrypt64 when the query string is
		/// decoded.
		/// </summary>
		private string GXKey ;
		/// <summary>
		/// Decrypted query string: page name first, then the parameters, then a six-character
		/// checksum of everything before it.
		/// </summary>
		private string GXDecQS ;
		/// <summary>
		/// Mode text from the Mode parameter or from execute's second argument. It is not read from
		/// the request when the first parameter is "viewer".
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Previous screen from the TelaAnterior parameter or from execute's third argument, with
		/// the same "viewer" exception as Gx_mode.
		/// </summary>
		private string AV18TelaAnterior ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtEsqDescricao_Internalname ;
		private string sStyleString ;
		private string tblTable1_Internalname ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string tblTable4_Internalname ;
		private string lblTextblockesqdescricao_Internalname ;
		private string lblTextblockesqdescricao_Jsonclick ;
		private string TempTags ;
		private string edtEsqDescricao_Jsonclick ;
		private string lblTextblockesqativoinativo_Internalname ;
		private string lblTextblockesqativoinativo_Jsonclick ;
		private string cmbEsqAtivoInativo_Internalname ;
		private string cmbEsqAtivoInativo_Jsonclick ;
		private string lblTextblockesqarquivosobre_Internalname ;
		private string lblTextblockesqarquivosobre_Jsonclick ;
		private string edtEsqArquivoSobre_Internalname ;
		private string edtEsqArquivoSobre_Jsonclick ;
		private string lblTextblockesqversobre_Internalname ;
		private string lblTextblockesqversobre_Jsonclick ;
		private string edtEsqVerSobre_Internalname ;
		private string edtEsqVerSobre_Jsonclick ;
		private string lblTextblockesqarquivocfe_Internalname ;
		private string lblTextblockesqarquivocfe_Jsonclick ;
		private string edtEsqArquivoCFE_Internalname ;
		private string edtEsqArquivoCFE_Jsonclick ;
		private string lblTextblockesqversobre2_Internalname ;
		private string lblTextblockesqversobre2_Jsonclick ;
		private string edtEsqVerCFE_Internalname ;
		private string edtEsqVerCFE_Jsonclick ;
		private string lblTextblockesqarquivoreporte_Internalname ;
		private string lblTextblockesqarquivoreporte_Jsonclick ;
		private string edtEsqArquivoReporte_Internalname ;
		private string edtEsqArquivoReporte_Jsonclick ;
		private string lblTextblockesqverreporte_Internalname ;
		private string lblTextblockesqverreporte_Jsonclick ;
		private string edtEsqVerReporte_Internalname ;
		private string edtEsqVerReporte_Jsonclick ;
		private string lblTextblockesqarquivoreporte2_Internalname ;
		private string lblTextblockesqarquivoreporte2_Jsonclick ;
		private string edtEsqArquivoCAE_Internalname ;
		private string edtEsqArquivoCAE_Jsonclick ;
		private string lblTextblockesqverconsulta_Internalname ;
		private string lblTextblockesqverconsulta_Jsonclick ;
		private string edtEsqVerConsulta_Internalname ;
		private string edtEsqVerConsulta_Jsonclick ;
		private string lblTextblockesqarquivoreporte3_Internalname ;
		private string lblTextblockesqarquivoreporte3_Jsonclick ;
		private string edtEsqArquivoAnulacao_Internalname ;
		private string edtEsqArquivoAnulacao_Jsonclick ;
		private string lblTextblockesqverconsulta2_Internalname ;
		private string lblTextblockesqverconsulta2_Jsonclick ;
		private string edtEsqVerAnulacao_Internalname ;
		private string edtEsqVerAnulacao_Jsonclick ;
		private string lblTextblockesqarquivoreporte4_Internalname ;
		private string lblTextblockesqarquivoreporte4_Jsonclick ;
		private string edtEsqArquivoAceitacao_Internalname ;
		private string edtEsqArquivoAceitacao_Jsonclick ;
		private string lblTextblockwsvassfirma2_Internalname ;
		private string lblTextblockwsvassfirma2_Jsonclick ;
		private string cmbEsqAmbiente_Internalname ;
		private string cmbEsqAmbiente_Jsonclick ;
		private string lblTextblockesqwsvcodigo_Internalname ;
		private string lblTextblockesqwsvcodigo_Jsonclick ;
		private string dynEsqWsvCodigo_Internalname ;
		private string dynEsqWsvCodigo_Jsonclick ;
		private string lblTxtesqdgicnswsvcodigo_Internalname ;
		private string lblTxtesqdgicnswsvcodigo_Jsonclick ;
		private string dynEsqDgiCnsWsvCodigo_Internalname ;
		private string dynEsqDgiCnsWsvCodigo_Jsonclick ;
		private string lblTxtesqdgicnrwsvcodigo_Internalname ;
		private string lblTxtesqdgicnrwsvcodigo_Jsonclick ;
		private string dynEsqDgiCnRWsvCodigo_Internalname ;
		private string dynEsqDgiCnRWsvCodigo_Jsonclick ;
		private string lblTextblockwsvassadmin_Internalname ;
		private string lblTextblockwsvassadmin_Jsonclick ;
		private string dynWsvAssAdmin_Internalname ;
		private string dynWsvAssAdmin_Jsonclick ;
		private string lblTextblockwsvassadmin2_Internalname ;
		private string lblTextblockwsvassadmin2_Jsonclick ;
		private string dynWsvAssGestao_Internalname ;
		private string dynWsvAssGestao_Jsonclick ;
		private string lblTextblockwsvassfirma_Internalname ;
		private string lblTextblockwsvassfirma_Jsonclick ;
		private string dynWsvAssFirma_Internalname ;
		private string dynWsvAssFirma_Jsonclick ;
		private string edtEsqCodigo_Internalname ;
		private string edtEsqCodigo_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string AV19Pgmname ;
		private string hsh ;
		private string sMode26 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXEncryptionTmp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string gxwrpcisep ;
		/// <summary>
		/// Set to false twice in INITTRN, once at the start and once before the key is read for a
		/// full page request.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Flags paired with the five lookup codes that have one; the lookup branches of INITTRN
		/// clear each flag when its code is parsed.
		/// </summary>
		private bool n1177EsqDgiCnsWsvCodigo ;
		private bool n465WsvAssAdmin ;
		private bool n466WsvAssGestao ;
		private bool n467WsvAssFirma ;
		private bool n1366EsqDgiCnRWsvCodigo ;
		private bool wbErr ;
		private bool n1181EsqWsvDireccion ;
		private bool n1182EsqDgiCnsWsvDireccion ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private bool gxdyncontrolsrefreshing ;
		private string Z185EsqAtivoInativo ;
		private string Z450EsqDescricao ;
		private string Z190EsqArquivoSobre ;
		private string Z191EsqArquivoReporte ;
		private string Z192EsqArquivoCFE ;
		private string Z489EsqArquivoCAE ;
		private string Z558EsqArquivoAnulacao ;
		private string Z826EsqArquivoAceitacao ;
		private string O185EsqAtivoInativo ;
		private string O450EsqDescricao ;
		private string O190EsqArquivoSobre ;
		private string O191EsqArquivoReporte ;
		private string O192EsqArquivoCFE ;
		private string O489EsqArquivoCAE ;
		private string A185EsqAtivoInativo ;
		private string A450EsqDescricao ;
		private string A190EsqArquivoSobre ;
		private string A192EsqArquivoCFE ;
		private string A191EsqArquivoReporte ;
		private string A489EsqArquivoCAE ;
		private string A558EsqArquivoAnulacao ;
		private string A826EsqArquivoAceitacao ;
		private string A515EsqWsvDescricao ;
		private string A516WsvAssAdminDescricao ;
		private string A517WsvAssGestaoDescricao ;
		private string A518WsvAssFirmaDescricao ;
		private string A1181EsqWsvDireccion ;
		private string A1178EsqDgiCnsWsvDescricao ;
		private string A1182EsqDgiCnsWsvDireccion ;
		private string Z515EsqWsvDescricao ;
		private string Z1181EsqWsvDireccion ;
		private string Z1178EsqDgiCnsWsvDescricao ;
		private string Z1182EsqDgiCnsWsvDireccion ;
		private string Z516WsvAssAdminDescricao ;
		private string Z517WsvAssGestaoDescricao ;
		private string Z518WsvAssFirmaDescricao ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		private IGxSession AV8WebSession ;
		private GXWebForm Form ;
		/// <summary>
		/// Both data stores are taken from the context by name in either constructor.
		/// </summary>
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbEsqAtivoInativo ;
		private GXCombobox cmbEsqAmbiente ;
		private GXCombobox dynEsqWsvCodigo ;
		private GXCombobox dynEsqDgiCnsWsvCodigo ;
		private GXCombobox dynEsqDgiCnRWsvCodigo ;
		private GXCombobox dynWsvAssAdmin ;
		private GXCombobox dynWsvAssGestao ;
		private GXCombobox dynWsvAssFirma ;
		private SdtSDTBread AV7SdtBread ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The arrays below come in sets that share a prefix. Each array is typed to match one
		/// column, and a bool array sits beside each column that has an n-prefixed flag.
		/// </summary>
		private string[] T000B5_A516WsvAssAdminDescricao ;
		private string[] T000B6_A517WsvAssGestaoDescricao ;
		private string[] T000B7_A518WsvAssFirmaDescricao ;
		private long[] T000B10_A184EsqCodigo ;
		private decimal[] T000B10_A187EsqVerCFE ;
		private string[] T000B10_A185EsqAtivoInativo ;
		private string[] T000B10_A450EsqDescricao ;
		private short[] T000B10_A497EsqAmbiente ;
		private decimal[] T000B10_A186EsqVerSobre ;
		private decimal[] T000B10_A188EsqVerConsulta ;
		private decimal[] T000B10_A189EsqVerReporte ;
		private decimal[] T000B10_A559EsqVerAnulacao ;
		private string[] T000B10_A190EsqArquivoSobre ;
		private string[] T000B10_A191EsqArquivoReporte ;
		private string[] T000B10_A192EsqArquivoCFE ;
		private string[] T000B10_A489EsqArquivoCAE ;
		private string[] T000B10_A558EsqArquivoAnulacao ;
		private string[] T000B10_A826EsqArquivoAceitacao ;
		private string[] T000B10_A515EsqWsvDescricao ;
		private string[] T000B10_A1181EsqWsvDireccion ;
		private bool[] T000B10_n1181EsqWsvDireccion ;
		private string[] T000B10_A1178EsqDgiCnsWsvDescricao ;
		private string[] T000B10_A1182EsqDgiCnsWsvDireccion ;
		private bool[] T000B10_n1182EsqDgiCnsWsvDireccion ;
		private string[] T000B10_A516WsvAssAdminDescricao ;
		private string[] T000B10_A517WsvAssGestaoDescricao ;
		private string[] T000B10_A518WsvAssFirmaDescricao ;
		private long[] T000B10_A250EsqWsvCodigo ;
		private long[] T000B10_A465WsvAssAdmin ;
		private bool[] T000B10_n465WsvAssAdmin ;
		private long[] T000B10_A466WsvAssGestao ;
		private bool[] T000B10_n466WsvAssGestao ;
		private long[] T000B10_A467WsvAssFirma ;
		private bool[] T000B10_n467WsvAssFirma ;
		private long[] T000B10_A1177EsqDgiCnsWsvCodigo ;
		private bool[] T000B10_n1177EsqDgiCnsWsvCodigo ;
		private long[] T000B10_A1366EsqDgiCnRWsvCodigo ;
		private bool[] T000B10_n1366EsqDgiCnRWsvCodigo ;
		private string[] T000B4_A515EsqWsvDescricao ;
		private string[] T000B4_A1181EsqWsvDireccion ;
		private bool[] T000B4_n1181EsqWsvDireccion ;
		private string[] T000B8_A1178EsqDgiCnsWsvDescricao ;
		private string[] T000B8_A1182EsqDgiCnsWsvDireccion ;
		private bool[] T000B8_n1182EsqDgiCnsWsvDireccion ;
		private long[] T000B9_A1366EsqDgiCnRWsvCodigo ;
		private bool[] T000B9_n1366EsqDgiCnRWsvCodigo ;
		private string[] T000B11_A515EsqWsvDescricao ;
		private string[] T000B11_A1181EsqWsvDireccion ;
		private bool[] T000B11_n1181EsqWsvDireccion ;
		private string[] T000B12_A1178EsqDgiCnsWsvDescricao ;
		private string[] T000B12_A1182EsqDgiCnsWsvDireccion ;
		private bool[] T000B12_n1182EsqDgiCnsWsvDireccion ;
		private string[] T000B13_A516WsvAssAdminDescricao ;
		private string[] T000B14_A517WsvAssGestaoDescricao ;
		private string[] T000B15_A518WsvAssFirmaDescricao ;
		private long[] T000B16_A1366EsqDgiCnRWsvCodigo ;
		private bool[] T000B16_n1366EsqDgiCnRWsvCodigo ;
		private long[] T000B17_A184EsqCodigo ;
		/// <summary>
		/// This set and the set prefixed T000B2 carry the same column list. The set prefixed
		/// T000B10 carries those columns plus the linked description and direction columns.
		/// </summary>
		private long[] T000B3_A184EsqCodigo ;
		private decimal[] T000B3_A187EsqVerCFE ;
		private string[] T000B3_A185EsqAtivoInativo ;
		private string[] T000B3_A450EsqDescricao ;
		private short[] T000B3_A497EsqAmbiente ;
		private decimal[] T000B3_A186EsqVerSobre ;
		private decimal[] T000B3_A188EsqVerConsulta ;
		private decimal[] T000B3_A189EsqVerReporte ;
		private decimal[] T000B3_A559EsqVerAnulacao ;
		private string[] T000B3_A190EsqArquivoSobre ;
		private string[] T000B3_A191EsqArquivoReporte ;
		private string[] T000B3_A192EsqArquivoCFE ;
		private string[] T000B3_A489EsqArquivoCAE ;
		private string[] T000B3_A558EsqArquivoAnulacao ;
		private string[] T000B3_A826EsqArquivoAceitacao ;
		private long[] T000B3_A250EsqWsvCodigo ;
		private long[] T000B3_A465WsvAssAdmin ;
		private bool[] T000B3_n465WsvAssAdmin ;
		private long[] T000B3_A466WsvAssGestao ;
		private bool[] T000B3_n466WsvAssGestao ;
		private long[] T000B3_A467WsvAssFirma ;
		private bool[] T000B3_n467WsvAssFirma ;
		private long[] T000B3_A1177EsqDgiCnsWsvCodigo ;
		private bool[] T000B3_n1177EsqDgiCnsWsvCodigo ;
		private long[] T000B3_A1366EsqDgiCnRWsvCodigo ;
		private bool[] T000B3_n1366EsqDgiCnRWsvCodigo ;
		private long[] T000B18_A184EsqCodigo ;
		private long[] T000B19_A184EsqCodigo ;
		private long[] T000B2_A184EsqCodigo ;
		private decimal[] T000B2_A187EsqVerCFE ;
		private string[] T000B2_A185EsqAtivoInativo ;
		private string[] T000B2_A450EsqDescricao ;
		private short[] T000B2_A497EsqAmbiente ;
		private decimal[] T000B2_A186EsqVerSobre ;
		private decimal[] T000B2_A188EsqVerConsulta ;
		private decimal[] T000B2_A189EsqVerReporte ;
		private decimal[] T000B2_A559EsqVerAnulacao ;
		private string[] T000B2_A190EsqArquivoSobre ;
		private string[] T000B2_A191EsqArquivoReporte ;
		private string[] T000B2_A192EsqArquivoCFE ;
		private string[] T000B2_A489EsqArquivoCAE ;
		private string[] T000B2_A558EsqArquivoAnulacao ;
		private string[] T000B2_A826EsqArquivoAceitacao ;
		private long[] T000B2_A250EsqWsvCodigo ;
		private long[] T000B2_A465WsvAssAdmin ;
		private bool[] T000B2_n465WsvAssAdmin ;
		private long[] T000B2_A466WsvAssGestao ;
		private bool[] T000B2_n466WsvAssGestao ;
		private long[] T000B2_A467WsvAssFirma ;
		private bool[] T000B2_n467WsvAssFirma ;
		private long[] T000B2_A1177EsqDgiCnsWsvCodigo ;
		private bool[] T000B2_n1177EsqDgiCnsWsvCodigo ;
		private long[] T000B2_A1366EsqDgiCnRWsvCodigo ;
		private bool[] T000B2_n1366EsqDgiCnRWsvCodigo ;
		private string[] T000B23_A515EsqWsvDescricao ;
		private string[] T000B23_A1181EsqWsvDireccion ;
		private bool[] T000B23_n1181EsqWsvDireccion ;
		private string[] T000B24_A1178EsqDgiCnsWsvDescricao ;
		private string[] T000B24_A1182EsqDgiCnsWsvDireccion ;
		private bool[] T000B24_n1182EsqDgiCnsWsvDireccion ;
		private string[] T000B25_A516WsvAssAdminDescricao ;
		private string[] T000B26_A517WsvAssGestaoDescricao ;
		private string[] T000B27_A518WsvAssFirmaDescricao ;
		/// <summary>
		/// A single EmpRuc column, the only array here whose column name refers to no schema or web
		/// service field.
		/// </summary>
		private string[] T000B28_A156EmpRuc ;
		private long[] T000B29_A184EsqCodigo ;
		private long[] T000B29_A227CamCodigo ;
		private long[] T000B30_A184EsqCodigo ;
		private long[] T000B30_A247EsqRegCodigo ;
		private long[] T000B31_A184EsqCodigo ;
		/// <summary>
		/// The sets prefixed T000B32 to T000B37 each carry one of the six dyn combobox codes with a
		/// description and WsvTipo. The first three of those sets also carry WsvAmbiente.
		/// </summary>
		private long[] T000B32_A250EsqWsvCodigo ;
		private string[] T000B32_A515EsqWsvDescricao ;
		private short[] T000B32_A215WsvAmbiente ;
		private bool[] T000B32_n215WsvAmbiente ;
		private short[] T000B32_A872WsvTipo ;
		private bool[] T000B32_n872WsvTipo ;
		private long[] T000B33_A1177EsqDgiCnsWsvCodigo ;
		private bool[] T000B33_n1177EsqDgiCnsWsvCodigo ;
		private string[] T000B33_A1178EsqDgiCnsWsvDescricao ;
		private short[] T000B33_A215WsvAmbiente ;
		private bool[] T000B33_n215WsvAmbiente ;
		private short[] T000B33_A872WsvTipo ;
		private bool[] T000B33_n872WsvTipo ;
		private long[] T000B34_A1366EsqDgiCnRWsvCodigo ;
		private bool[] T000B34_n1366EsqDgiCnRWsvCodigo ;
		private string[] T000B34_A268WsvDescricao ;
		private bool[] T000B34_n268WsvDescricao ;
		private short[] T000B34_A215WsvAmbiente ;
		private bool[] T000B34_n215WsvAmbiente ;
		private short[] T000B34_A872WsvTipo ;
		private bool[] T000B34_n872WsvTipo ;
		private long[] T000B35_A465WsvAssAdmin ;
		private bool[] T000B35_n465WsvAssAdmin ;
		private string[] T000B35_A516WsvAssAdminDescricao ;
		private short[] T000B35_A872WsvTipo ;
		private bool[] T000B35_n872WsvTipo ;
		private long[] T000B36_A466WsvAssGestao ;
		private bool[] T000B36_n466WsvAssGestao ;
		private string[] T000B36_A517WsvAssGestaoDescricao ;
		private short[] T000B36_A872WsvTipo ;
		private bool[] T000B36_n872WsvTipo ;
		private long[] T000B37_A467WsvAssFirma ;
		private bool[] T000B37_n467WsvAssFirma ;
		private string[] T000B37_A518WsvAssFirmaDescricao ;
		private short[] T000B37_A872WsvTipo ;
		private bool[] T000B37_n872WsvTipo ;
		private string[] T000B38_A515EsqWsvDescricao ;
		private string[] T000B38_A1181EsqWsvDireccion ;
		private bool[] T000B38_n1181EsqWsvDireccion ;
		private string[] T000B39_A1178EsqDgiCnsWsvDescricao ;
		private string[] T000B39_A1182EsqDgiCnsWsvDireccion ;
		private bool[] T000B39_n1182EsqDgiCnsWsvDireccion ;
		private long[] T000B40_A1366EsqDgiCnRWsvCodigo ;
		private bool[] T000B40_n1366EsqDgiCnRWsvCodigo ;
		private string[] T000B41_A516WsvAssAdminDescricao ;
		private string[] T000B42_A517WsvAssGestaoDescricao ;
		private string[] T000B43_A518WsvAssFirmaDescricao ;
		private IDataStoreProvider pr_logs ;
	}
}
