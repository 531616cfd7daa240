/*
 * Serves the edit page for one solution record, keyed by a sequence number and a mode string that
 * come either from execute or from an encrypted, checksummed query string. webExecute creates the
 * combos and lets INITWEB answer the ajax calls it recognizes: dynamic calls, the partner list and
 * new grid rows. Otherwise it loads a master page, hands it this object and runs it. The overrides
 * split the rest: ExecuteStartEvent decodes parameters and resets state, DispatchEvents routes
 * posted events, and the RenderHtml methods write the form, its signed hidden fields and the
 * process and partner grids. Grid drawing resumes across calls, with its position kept in wbLoad
 * and wbEnd.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class pelnora175 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page serves the request itself. It builds a fresh context and loads the
		/// data stores before taking Logs and Default from it, then marks itself main and sets the
		/// Blank theme.
		/// </summary>
		public pelnora175( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another object runs this page. The caller's context and its data stores are
		/// shared, IsMain is false and no theme is set here.
		/// </summary>
		public pelnora175( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies both arguments into the page's variables and runs the whole web cycle. It then
		/// copies AV34SolSequencial back into the ref argument, so the caller sees whatever value
		/// the page left there; pModo is passed in only.
		/// </summary>
		public void execute( ref long aP0_SolSequencial ,
							 String aP1_pModo )
		{
			this.AV34SolSequencial = aP0_SolSequencial;
			this.AV29pModo = aP1_pModo;
			ExecutePrivate();
			aP0_SolSequencial=this.AV34SolSequencial;
		}

		protected override void ExecutePrivate( )
		{
			// isStatic is cleared before the cycle starts; webExecute does all of the work.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// The combos must exist before initialize and INITWEB run, because drawing and event
			// reading work on these objects; EVTHO2, for example, sets the name and value of
			// cmbavGridprocessos.
			cmbavSolucionsoftware = new GXCombobox();
			cmbavProcessofaturacao = new GXCombobox();
			cmbavGridprocessos = new GXCombobox();
			dynavGridsocioadicionar = new GXCombobox();
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// Routing happens only while no parameters have been taken. The first parameter is
			// read under the name SolSequencial, and it may instead hold an ajax marker.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "SolSequencial");
				// The raw value is kept because DecryptAjaxCall may change it. A plain request
				// gets the raw value back at the end of the routing.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// A dynamic call is validated and then handed the next parameter. Ajax call mode
				// makes webExecute skip the master page, so nothing else is drawn.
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
				// A request for the partner picker's items is answered with the JSON list built by
				// GXDLVvGRIDSOCIOADICIONARHO2, and the page stops there.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vGRIDSOCIOADICIONAR") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLVvGRIDSOCIOADICIONARHO2( ) ;
					return  ;
				}
				// For gxajaxEvt and gxfullajaxEvt the call is validated and the first parameter is
				// read again. Only gxajaxEvt switches to event mode, and both go on into the
				// normal cycle.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "SolSequencial");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "SolSequencial");
				}
				else
				{
					// New-row requests return before the general check below. Their invoke methods
					// switch to ajax mode and run IsValidAjaxCall(true) themselves.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdproceso") == 0 )
					{
						gxnrGrdproceso_newrow_invoke( ) ;
						return  ;
					}
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdsocios") == 0 )
					{
						gxnrGrdsocios_newrow_invoke( ) ;
						return  ;
					}
					// Any other value is a plain request and is checked with
					// IsValidAjaxCall(false). A failure sets GxWebError, which stops the start and
					// draw steps.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed only when the client lacks local storage.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		protected void gxnrGrdproceso_newrow_invoke( )
		{
			// The client posts how many rows it holds and the index to start from. Each number
			// goes through Val, is rounded to 18 places and is then cast to int, which drops any
			// fraction, so "2.7" gives 2.
			nRC_GXsfl_170 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_170"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_170_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_170_idx"), "."), 18, MidpointRounding.ToEven));
			// The padded string index is taken exactly as posted; it is not rebuilt from the
			// number.
			sGXsfl_170_idx = GetPar( "sGXsfl_170_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// Rows are drawn only after the ajax check passes. A failure leaves GxWebError set and
			// sends no rows.
			gxnrGrdproceso_newrow( ) ;
		}

		protected void gxnrGrdsocios_newrow_invoke( )
		{
			// The same handshake as for the process grid, here for the partner grid 259. Its row
			// count was written earlier as the hidden field nRC_GXsfl_259.
			nRC_GXsfl_259 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_259"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_259_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_259_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_259_idx = GetPar( "sGXsfl_259_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrdsocios_newrow( ) ;
		}

		public override void webExecute( )
		{
			// The order matters: the controls are created, then initialize runs, then INITWEB,
			// which may switch to ajax call mode and answer the request itself.
			createObjects();
			initialize();
			INITWEB( ) ;
			// When INITWEB has answered an ajax call, the master page is skipped and only cleanup
			// runs.
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by class name with this page's context, and it is
				// given this object as its data area before it runs.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page runs, an ajax request without error gets one of two
				// answers. With no redirect pending it gets the JSON response; otherwise it gets
				// the headers, the redirect to wjLoc and the queued ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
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
			// cleanup runs on every path that returns normally, including the ajax answers INITWEB
			// gave.
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			// PAHO2 runs first, so the parameters are decoded and checked. STARTHO2 then resets
			// the draw and event state, but only outside ajax mode and when no error was raised,
			// for example not after a 403 for a bad query string.
			PAHO2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTHO2( ) ;
			}
			// Returns 1 in ajax call mode and 0 otherwise.
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		public override void RenderHtmlOpenForm( )
		{
			// The window title is the form's caption, written through SendWebValue.
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A base href is written only when sDynURL is not empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"") ;
				context.WriteHtmlText( sDynURL) ;
				context.WriteHtmlText( "\" />") ;
			}
			define_styles ();
			// Master page styles are added unless the page is wrapped.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 186738), false, true);
			// gxcfg.js gets a cache invalidation token as its query string, while the other two
			// scripts get a build number.
			context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The data-HasEnter and data-Skiponenter attributes are written only when nGXWrapped
			// is 0, and they agree with HasEnterEvent returning false.
			FormProcess = (nGXWrapped==0 ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// The colors come from the form and give "background-color:<c1>;color:<c2>;". When the
			// page is not wrapped, opacity 0 is appended. A background image is added only when
			// Form.Background is not blank.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form element and the event hidden fields are written only when the page is not
			// wrapped; RenderHtmlCloseForm writes the matching </form> under the same test.
			if ( nGXWrapped != 1 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The action's plain text is the page name, the unpadded sequence and the mode,
				// each URL-encoded and joined by a comma: sequence 42 and mode X give
				// "pelnora175.aspx42,X". A 6-character checksum of that text is appended, and the
				// whole is encrypted with the site key; PAHO2 reverses these steps.
				GXEncryptionTmp = "pelnora175.aspx" + UrlEncode(StringUtil.LTrimStr(AV34SolSequencial,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV29pModo));
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora175.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) + "\">") ;
				// These three hidden fields carry the posted event's name, grid and row, which
				// EVTHO2 reads back through cgiGet.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
				// The form's class is also assigned as a property, so the client side receives it.
				AssignProp("", false, "FORM", "Class", "Form", true);
			}
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// Only loads the site key into GXKey; no footer field is written here.
			GXKey = Crypto.GetSiteKey( );
		}

		protected void SendCloseFormHiddens( )
		{
			// Each gxhash_ field holds a signed token built from the same formatted text as the
			// value written beside it.
			send_integrity_footer_hashes( ) ;
			// Row counts are written without padding or separators, so 3 rows give "3". The
			// new-row invokes read them back under the same names.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_170", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_170), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_259", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_259), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vISEXECUTADA", StringUtil.RTrim( AV42isExecutada));
			// The token for a character variable is built from its formatted, right-trimmed text,
			// which is the same text the field itself carries.
			GxWebStd.gx_hidden_field( context, "gxhash_vISEXECUTADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42isExecutada, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISONCE", AV21isonce);
			GxWebStd.gx_hidden_field( context, "gxhash_vISONCE", GetSecureSignedToken( "", AV21isonce, context));
			GxWebStd.gx_hidden_field( context, "vMODO", AV22Modo);
			GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22Modo, "")), context));
			// Both the record's sequence (A2188SolSequencial) and the page parameter
			// (AV34SolSequencial) are sent, each as plain digits of up to 10 positions.
			GxWebStd.gx_hidden_field( context, "SOLSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2188SolSequencial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vSOLSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34SolSequencial), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOLCODPRODUTO", StringUtil.LTrim( StringUtil.NToC( A2190SolCodProduto, 20, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOLNOMSOFTWARE", A2189SolNomSoftware);
			GxWebStd.gx_hidden_field( context, "SOLMODULO", A2192SolModulo);
			GxWebStd.gx_hidden_field( context, "SOLSOLSOFTWARE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2191SolSolSoftware), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOCSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1574SocSequencial), 10, 0, ",", "")));
			// Structured collections go out as ajax attributes during an ajax request and as
			// hidden structured fields in a full page. The same choice is repeated for each
			// collection below.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLLECTIONPARCEIROSOCIO", AV9CollectionParceiroSocio);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLLECTIONPARCEIROSOCIO", AV9CollectionParceiroSocio);
			}
			GxWebStd.gx_hidden_field( context, "SOLPROCESSO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2194SolProcesso), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "SOLPROSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2193SolProSequencial), 10, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLLECTIONSOLUCIONESPROCESSOS", AV38CollectionSolucionesProcessos);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLLECTIONSOLUCIONESPROCESSOS", AV38CollectionSolucionesProcessos);
			}
			GxWebStd.gx_hidden_field( context, "SOCRAZAOSOCIAL", A1577SocRazaoSocial);
			GxWebStd.gx_hidden_field( context, "SOCCLAVESOCIO", A1575SocClaveSocio);
			GxWebStd.gx_boolean_hidden_field( context, "vISERROR", AV39isError);
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV36VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV36VariaveisGlobais);
			}
			// VariaveisGlobais also gets a signed token beside its hidden value.
			GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV36VariaveisGlobais, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPARAMETROSDECLARACIONPROV", AV31SDTParametrosDeclaracionProv);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPARAMETROSDECLARACIONPROV", AV31SDTParametrosDeclaracionProv);
			}
			GxWebStd.gx_hidden_field( context, "vEXTPARAMETROS", AV11ExtParametros);
			GxWebStd.gx_hidden_field( context, "gxhash_vEXTPARAMETROS", GetSecureSignedToken( "", AV11ExtParametros, context));
			// The mode is signed again here, with the same formatting PAHO2 uses when it first
			// reads pModo.
			GxWebStd.gx_hidden_field( context, "vPMODO", AV29pModo);
			GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29pModo, "")), context));
			// The record counts of the two grids are written with up to 5 digits.
			GxWebStd.gx_hidden_field( context, "subGrdproceso_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdproceso_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGrdsocios_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsocios_Recordcount), 5, 0, ",", "")));
		}

		public override void RenderHtmlCloseForm( )
		{
			// The hidden values go first, followed by the focus control, the ajax key, the
			// security token, component objects, server commands and state. The form is closed
			// only when the page is not wrapped, and the scripts come last.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// Content is drawn only outside ajax call mode and when GxWebError is 0.
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The body class ends in "-fx": an empty Form.Class gives "gx-ct-body Form-fx",
				// and a class Panel gives "gx-ct-body Panel-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0 ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEHO2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Posted events go to EVTHO2 with no start step; WSHO2 is the variant that runs
			// STARTHO2 first.
			EVTHO2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// There is no Enter event, which matches the data-HasEnter="false" attribute written
			// on the form.
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// Builds the same encrypted, checksummed link as the form action, from the current
			// AV34SolSequencial and AV29pModo, so PAHO2's checks accept it.
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "pelnora175.aspx" + UrlEncode(StringUtil.LTrimStr(AV34SolSequencial,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV29pModo));
			return formatLink("pelnora175.aspx") + "?" + UriEncrypt64(GXEncryptionTmp + GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "PELNORA175" ;
		}

		public override string GetPgmdesc( )
		{
			// The same description is used in the meta tag STARTHO2 adds and as the title label on
			// the page.
			return "Datos de la Solución" ;
		}

		/// <summary>
		/// The drawing. The first call (wbLoad false) writes the page down to the process grid; the
		/// calls made after each grid's rows (wbEnd 170, then 259) close that grid and write what
		/// follows it.
		/// </summary>
		protected void WBHO0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				// During an ajax request, output is disabled before any drawing.
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// A wrapped page writes its own headers and opening markup here, before the
				// message list.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_HO2( true) ;
			}
			else
			{
				wb_table1_2_HO2( false) ;
			}
			// wbLoad stays true afterwards, so later calls only resume at the grid named by wbEnd.
			wbLoad = true;
		}

		/// <summary>
		/// After the form's table: the footer with Volver and the link back to the top.
		/// </summary>
		protected void wb_table1_2_HO2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				// The focus handler carries control number 270, and the button posts the event
				// ECANCEL through grid 259.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 270,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(259), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA175.htm");
				// The link points at #MAINFORM, the id of the form that RenderHtmlOpenForm writes.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
		}

		/// <summary>
		/// The form's table (TABLEINFORME1): title and message, the solution's fields each with its
		/// label and required mark, the process picker and its grid, the partner picker and its
		/// grid, and the Guardar button.
		/// </summary>
		protected void wb_table1_2_HO2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// LTrimStr(100,10,0) gives "100", so the table style is " width: 100%;".
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTableinforme1_Internalname, tblTableinforme1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, "Datos de la Solución", "", "", lblTitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA175.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The message label's caption comes from the field lblTxbmensagem_Caption rather
				// than from a constant.
				GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Nombre del SW", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				// Each "*" label with class obrigatorio marks the field beside it as required.
				GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "*", "", "", lblTextblock15_Jsonclick, "'"+""+"'"+",false,"+"''", "", "obrigatorio", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				// The onfocus and onblur handlers of a control pass the same control number, here
				// 20 for the software name.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavNombresw_Internalname, AV24NombreSW, StringUtil.RTrim( context.localUtil.Format( AV24NombreSW, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,20);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavNombresw_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Código del Producto", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "*", "", "", lblTextblock16_Jsonclick, "'"+""+"'"+",false,"+"''", "", "obrigatorio", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
				// The product code is written twice: as plain digits for the value (123 gives
				// "123") and through the picture Z...9 for display, which drops leading zeros but
				// keeps a single 0 for zero. The browser limits input to digits and validates
				// integers on change and blur.
				GxWebStd.gx_single_line_edit( context, edtavCodigoproduto_Internalname, StringUtil.LTrim( StringUtil.NToC( AV8CodigoProduto, 20, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV8CodigoProduto, "ZZZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCodigoproduto_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblHelpbuttoncodproduto_Internalname, lblHelpbuttoncodproduto_Caption, "", "", lblHelpbuttoncodproduto_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Módulo", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "*", "", "", lblTextblock18_Jsonclick, "'"+""+"'"+",false,"+"''", "", "obrigatorio", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavModulo_Internalname, AV23Modulo, StringUtil.RTrim( context.localUtil.Format( AV23Modulo, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,36);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavModulo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Solución de Software", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "*", "", "", lblTextblock17_Jsonclick, "'"+""+"'"+",false,"+"''", "", "obrigatorio", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
				// The combo's value is the number as trimmed text, so 7 gives "7". CurrentValue
				// gets the same text, and the item list is sent to the client as the Values
				// property.
				GxWebStd.gx_combobox_ctrl1( context, cmbavSolucionsoftware, cmbavSolucionsoftware_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV35SolucionSoftware), 4, 0)), 1, cmbavSolucionsoftware_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,44);\"", "", true, 0, "HLP_PELNORA175.htm");
				cmbavSolucionsoftware.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35SolucionSoftware), 4, 0));
				AssignProp("", false, cmbavSolucionsoftware_Internalname, "Values", (string)(cmbavSolucionsoftware.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Proceso", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				GxWebStd.gx_label_ctrl( context, lblLabelprocesos_Internalname, "*", "", "", lblLabelprocesos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "obrigatorio", 0, "", 1, 1, 0, 0, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavProcessofaturacao, cmbavProcessofaturacao_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV30ProcessoFaturacao), 4, 0)), 1, cmbavProcessofaturacao_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,52);\"", "", true, 0, "HLP_PELNORA175.htm");
				cmbavProcessofaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30ProcessoFaturacao), 4, 0));
				AssignProp("", false, cmbavProcessofaturacao_Internalname, "Values", (string)(cmbavProcessofaturacao.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divDivbtnaddempresa2_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divDivbtnaddempresa3_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'',false,'',0)\"";
				ClassString = "btn-secundario btn-shadow";
				StyleString = "";
				// The button posts E'ADDPROCESSO'. (the backslashes escape the quotes inside the
				// script). EVTHO2 strips this to 'ADDPROCESSO' and hands it to E13HO2.
				GxWebStd.gx_button_ctrl( context, bttBtnaddprocesso_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(170), 3, 0)+",null);", "Agregar", bttBtnaddprocesso_Jsonclick, 5, "Agregar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ADDPROCESSO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA175.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				// The grid takes the page's wrapped state before it starts.
				GrdprocesoContainer.SetWrapped(nGXWrapped);
				StartGridControl170( ) ;
			}
			// wbEnd 170: the process rows are all sent. The grid is closed (its rows go out as
			// data when it is not wrapped) and the partner part is drawn up to its grid.
			if ( wbEnd == 170 )
			{
				wbEnd = 0;
				// After the rows, the index points one past the last row, so three rows leave
				// nGXsfl_170_idx at 4 and the count at 3. This count is later written as
				// nRC_GXsfl_170 and posted back by new-row requests.
				nRC_GXsfl_170 = (int)(nGXsfl_170_idx-1);
				// A wrapped grid closes its own HTML table. Otherwise an empty container div is
				// written, and the grid goes out as data.
				if ( GrdprocesoContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GrdprocesoContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdproceso", GrdprocesoContainer, subGrdproceso_Internalname);
					// A full page gets the grid's script data in GrdprocesoContainerData and its
					// values in a raw hidden input. An ajax or SPA request gets only the values
					// field.
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdprocesoContainerData", GrdprocesoContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdprocesoContainerDataV", GrdprocesoContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdprocesoContainerDataV"+"\" value='"+GrdprocesoContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				// The partner title, label, picker and add button each take their own visibility
				// value, so the partner section can be hidden apart from the rest of the form.
				GxWebStd.gx_label_ctrl( context, lblTxbsociotitulo_Internalname, "Socios", "", "", lblTxbsociotitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "chamada_pag displayBlock", 0, "", lblTxbsociotitulo_Visible, 1, 0, 0, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtpdesocioadd_Internalname, "Socio", "", "", lblTxtpdesocioadd_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxtpdesocioadd_Visible, 1, 0, 0, "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 251,'',false,'',0)\"";
				// The partner picker's value is written with up to 10 digits, matching the long
				// codes the picker lists.
				GxWebStd.gx_combobox_ctrl1( context, dynavGridsocioadicionar, dynavGridsocioadicionar_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17gridSocioAdicionar), 10, 0)), 1, dynavGridsocioadicionar_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", dynavGridsocioadicionar.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,251);\"", "", true, 0, "HLP_PELNORA175.htm");
				dynavGridsocioadicionar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17gridSocioAdicionar), 10, 0));
				AssignProp("", false, dynavGridsocioadicionar_Internalname, "Values", (string)(dynavGridsocioadicionar.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divDivbtnaddempresa_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divDivbtnaddempresa4_Internalname, 1, 0, "px", 0, "px", "floatLeft", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 256,'',false,'',0)\"";
				ClassString = "btn-secundario btn-shadow";
				StyleString = "";
				// This button takes its visibility from bttBtnaddsocio_Visible and posts
				// E'ADDSOCIO'., which EVTHO2 routes to E12HO2.
				GxWebStd.gx_button_ctrl( context, bttBtnaddsocio_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(259), 3, 0)+",null);", "Agregar", bttBtnaddsocio_Jsonclick, 5, "Agregar", "", StyleString, ClassString, bttBtnaddsocio_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ADDSOCIO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA175.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				GrdsociosContainer.SetWrapped(nGXWrapped);
				StartGridControl259( ) ;
			}
			// wbEnd 259: the partner rows are all sent; the grid is closed and the rest is drawn.
			if ( wbEnd == 259 )
			{
				wbEnd = 0;
				// The count is worked out as for the process grid: the index minus one.
				nRC_GXsfl_259 = (int)(nGXsfl_259_idx-1);
				if ( GrdsociosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					// The partner grid's container is written with display:none when
					// subGrdsocios_Visible is 0.
					if ( subGrdsocios_Visible == 0 )
					{
						sStyleString = " style=\"display:none;\"";
					}
					context.WriteHtmlText( "<div id=\""+"GrdsociosContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdsocios", GrdsociosContainer, subGrdsocios_Internalname);
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdsociosContainerData", GrdsociosContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdsociosContainerDataV", GrdsociosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdsociosContainerDataV"+"\" value='"+GrdsociosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 266,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow mt10";
				StyleString = "";
				// Guardar posts E'GUARDAR'., which EVTHO2 hands to E11HO2.
				GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(259), 3, 0)+",null);", "Guardar", bttBtnenter_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'GUARDAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA175.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// The footer comes after the table is closed; the call with false on other passes
				// writes nothing.
				wb_table1_2_HO2e( true) ;
			}
			else
			{
				wb_table1_2_HO2e( false) ;
			}
		}

		protected void STARTHO2( )
		{
			// The drawing state is reset so that WBHO0 starts from the top of the page.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				// The generator meta tag is added only outside SPA requests and when metadata may
				// be exposed.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Datos de la Solución", 0) ;
			// Clearing wjLoc, nUserReturn, wbHandled and wbErr matters because EVTHO2 skips events
			// when a redirect is pending, when nUserReturn is 1 or when wbErr is set.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUPHO0( ) ;
		}

		protected void WSHO2( )
		{
			STARTHO2( ) ;
			EVTHO2( ) ;
		}

		/// <summary>
		/// Runs the posted event. The buttons' events end in "."; a row's delete link posts its
		/// event with the row after it ("E'REMOVEPROCESSO'.0001"), and that row's posted values are
		/// read, and checked against the row's hash, before the handler runs.
		/// </summary>
		protected void EVTHO2( )
		{
			// Events are taken from POST requests only.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty event name does nothing.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type: "E'GUARDAR'." gives type E and
						// the name 'GUARDAR'. with a final dot, which marks a button event.
						// Without that dot, the name carries a row suffix.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Type M events are left untouched. Every other type ends with wbHandled
						// set to 1.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// RFR and LSCR only run dynload_actions; the three named
									// buttons also run their handlers.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "'GUARDAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E11HO2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ADDSOCIO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E12HO2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ADDPROCESSO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E13HO2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
								}
								else
								{
									// The last 4 characters are the row: "'REMOVEPROCESSO'.0001"
									// leaves the name "'REMOVEPROCESSO'." and the row "0001".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "GRDPROCESO.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'REMOVEPROCESSO'") == 0 ) )
									{
										// The row text becomes the index 1 and is padded back to
										// "0001". The grid's control properties are set for that
										// index before the row's delete text and process combo are
										// read.
										nGXsfl_170_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
										sGXsfl_170_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_170_idx), 4, 0), 4, "0");
										SubsflControlProps_1702( ) ;
										AV10excluir = cgiGet( edtavExcluir_Internalname);
										cmbavGridprocessos.Name = cmbavGridprocessos_Internalname;
										cmbavGridprocessos.CurrentValue = cgiGet( cmbavGridprocessos_Internalname);
										AV16gridProcessos = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGridprocessos_Internalname), "."), 18, MidpointRounding.ToEven));
										// A failed row check returns before any handler runs.
										CheckSecurityRowHO170( sGXsfl_170_idx) ;
										if ( GxWebError != 0 )
										{
											return  ;
										}
										// The dot left after the row is removed is checked and
										// stripped before the exact name match.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "GRDPROCESO.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E16HO2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'REMOVEPROCESSO'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E17HO2 ();
											}
										}
									}
									else if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "GRDSOCIOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "'REMOVESOCIO'") == 0 ) )
									{
										nGXsfl_259_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
										sGXsfl_259_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_259_idx), 4, 0), 4, "0");
										SubsflControlProps_2593( ) ;
										AV12gridExcluir = cgiGet( edtavGridexcluir_Internalname);
										// The sequence text goes through CToN with "," and ".",
										// then through the same rounding and cast as the other
										// numbers.
										AV19gridSocSequencial = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridsocsequencial_Internalname), ",", "."), 18, MidpointRounding.ToEven));
										AV18gridSocRazaoSocial = cgiGet( edtavGridsocrazaosocial_Internalname);
										CheckSecurityRowHO259( sGXsfl_259_idx) ;
										if ( GxWebError != 0 )
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "GRDSOCIOS.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E18HO3 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "'REMOVESOCIO'") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E19HO2 ();
											}
										}
									}
								}
							}
							// An event whose name matches nothing is still marked handled.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		protected void WEHO2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				// Refresh runs only when no redirect is pending. The test is repeated afterwards,
				// so a redirect set during the refresh also skips the wrapped closing form.
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Runs once per instance. The query string is the signed, encrypted "pelnora175.aspx" plus
		/// the solution's number and the mode (the form's action is built the same way); a string
		/// that fails its checksum is answered with a 403.
		/// </summary>
		protected void PAHO2( )
		{
			// nDonePA keeps this from running twice; it is set to 1 at the end.
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// Decoding applies only to a non-empty query string on a request that has no error
				// and is in neither ajax mode.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// The text is accepted when its last 6 characters equal the checksum of the
					// rest and it starts with the page name.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora175.aspx")), "pelnora175.aspx") == 0 ) )
					{
						// Both the checksum and the page name are removed before SetQueryString.
						// "pelnora175.aspx42,X" followed by its 6-character checksum leaves
						// "42,X", so the parameters read next come from that text.
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora175.aspx")))) ;
					}
					else
					{
						// A failed check sets GxWebError and answers 403 with a short page and a
						// log line; ExecuteStartEvent then skips STARTHO2.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString( );
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "SolSequencial");
						toggleJsOutput = isJsOutputEnabled( );
						if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
						{
							// The sequence is parsed with Val, rounded and cast to long, so "42"
							// gives 42.
							AV34SolSequencial = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
							AssignAttri("", false, "AV34SolSequencial", StringUtil.LTrimStr( (decimal)(AV34SolSequencial), 10, 0));
							// When the first parameter is "viewer", pModo is not read. Otherwise
							// it is read, and its signed token is written at once.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								AV29pModo = GetPar( "pModo");
								AssignAttri("", false, "AV29pModo", AV29pModo);
								GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29pModo, "")), context));
							}
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// Outside ajax requests, focus starts on the software name field.
					GX_FocusControl = edtavNombresw_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>The partner picker's items: code 0 "(Ninguno)", then every partner (H00HO2) by name.</summary>
		protected void GXDLVvGRIDSOCIOADICIONAR_dataHO2( )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// Code 0 is written as Str(0,1,0), which is "0", with "(Ninguno)" as its text, before
			// any row is read.
			gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
			gxdynajaxctrldescr.Add("(Ninguno)");
			// Cursor 0 is opened and read until its status is 101. Each pass reads element 0 of
			// the H00HO2 buffers, which is the current row, and readNext moves on; the cursor is
			// closed afterwards.
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H00HO2_A1574SocSequencial[0]), 10, 0));
				gxdynajaxctrldescr.Add(H00HO2_A1577SocRazaoSocial[0]);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>The partner picker's items answered to the browser's call ([[{"c":..,"d":..},...]]).</summary>
		protected void GXDLVvGRIDSOCIOADICIONARHO2( )
		{
			// A non-ajax request gets a no-store cache header.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLVvGRIDSOCIOADICIONAR_dataHO2( ) ;
			gxdynajaxindex = 1;
			// Items are written from index 1, each as {"c":code,"d":text} with both values escaped
			// by EncodeJSConstant; partner 5 named Y gives {"c":"5","d":"Y"}. After the first
			// item, the separator becomes ",".
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString( "]") ;
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				AddString( ",101") ;
			}
			AddString( "]") ;
		}

		protected void GXVvGRIDSOCIOADICIONAR_htmlHO2( )
		{
			// Fills the picker from the same list. Existing items are removed first unless dynamic
			// controls are being refreshed during an ajax request; AV17gridSocioAdicionar is then
			// snapped to a listed value.
			GXDLVvGRIDSOCIOADICIONAR_dataHO2( ) ;
			gxdynajaxindex = 1;
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynavGridsocioadicionar.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				dynavGridsocioadicionar.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
			if ( dynavGridsocioadicionar.ItemCount > 0 )
			{
				AV17gridSocioAdicionar = (long)(Math.Round(NumberUtil.Val( dynavGridsocioadicionar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17gridSocioAdicionar), 10, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV17gridSocioAdicionar", StringUtil.LTrimStr( (decimal)(AV17gridSocioAdicionar), 10, 0));
			}
		}

		protected void gxnrGrdproceso_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1702( ) ;
			// Sends rows from the posted start index up to the posted count. The loop relies on
			// sendrow_1702 advancing nGXsfl_170_idx, and the grid's JSON container is added to the
			// response at the end.
			while ( nGXsfl_170_idx <= nRC_GXsfl_170 )
			{
				sendrow_1702( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdprocesoContainer)) ;
			/* End function gxnrGrdproceso_newrow */
		}

		protected void gxnrGrdsocios_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_2593( ) ;
			// Same loop for the partner grid, which relies on sendrow_2593 advancing
			// nGXsfl_259_idx.
			while ( nGXsfl_259_idx <= nRC_GXsfl_259 )
			{
				sendrow_2593( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdsociosContainer)) ;
			/* End function gxnrGrdsocios_newrow */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Snaps the combos to a value they list, so a posted value outside the list is not kept.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavSolucionsoftware.ItemCount > 0 )
			{
				// The value is turned into trimmed text, checked against the list and parsed back,
				// so 7 stays 7 when the list contains it.
				AV35SolucionSoftware = (short)(Math.Round(NumberUtil.Val( cmbavSolucionsoftware.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35SolucionSoftware), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV35SolucionSoftware", StringUtil.LTrimStr( (decimal)(AV35SolucionSoftware), 4, 0));
			}
			if ( cmbavProcessofaturacao.ItemCount > 0 )
			{
				AV30ProcessoFaturacao = (short)(Math.Round(NumberUtil.Val( cmbavProcessofaturacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30ProcessoFaturacao), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV30ProcessoFaturacao", StringUtil.LTrimStr( (decimal)(AV30ProcessoFaturacao), 4, 0));
			}
			if ( dynavGridsocioadicionar.ItemCount > 0 )
			{
				AV17gridSocioAdicionar = (long)(Math.Round(NumberUtil.Val( dynavGridsocioadicionar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17gridSocioAdicionar), 10, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV17gridSocioAdicionar", StringUtil.LTrimStr( (decimal)(AV17gridSocioAdicionar), 10, 0));
			}
		}

		/// <summary>
		/// Refreshes both grids. RFHO2 runs the Refresh handler; the call from RFHO3 returns at once
		/// because of gx_refresh_fired.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			// The process grid is refreshed before the partner grid.
			RFHO2( ) ;
			RFHO3( ) ;
			// Footer hashes are sent only in full ajax mode.
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		#region Class Members
		private short nRcdExists_10 ;
		private short nIsMod_10 ;
		private short nRcdExists_9 ;
		private short nIsMod_9 ;
		private short nRcdExists_8 ;
		private short nIsMod_8 ;
		private short nRcdExists_7 ;
		private short nIsMod_7 ;
		private short nRcdExists_6 ;
		private short nIsMod_6 ;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		/// <summary>
		/// While this is 0, INITWEB and PAHO2 read the request's parameters.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Nonzero stops the start and draw steps. It is set by a failed ajax check, a bad query
		/// string or a failed row check.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// 1 in ajax call mode, 0 otherwise; set in ExecuteStartEvent and RenderHtmlContent.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// When 1, WBHO0 writes the headers and opening markup itself and WEHO2 writes the closing
		/// part. In that case the &lt;form&gt; element is left out, and each grid closes its own
		/// HTML table.
		/// </summary>
		private short nGXWrapped ;
		private short A2191SolSolSoftware ;
		private short A2194SolProcesso ;
		/// <summary>
		/// 0 while nothing is pending, or 170 or 259 for the grid whose rows have just been sent;
		/// wb_table1_2_HO2 resets it to 0 when it resumes.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private short AV16gridProcessos ;
		/// <summary>
		/// Guards PAHO2 so it runs once per instance.
		/// </summary>
		private short nDonePA ;
		private short AV35SolucionSoftware ;
		private short AV30ProcessoFaturacao ;
		private short subGrdproceso_Backcolorstyle ;
		private short subGrdsocios_Backcolorstyle ;
		private short GRDPROCESO_nEOF ;
		private short GRDSOCIOS_nEOF ;
		private short AV26ObjUsrConsultar ;
		private short AV28ObjUsrIncluir ;
		private short AV25ObjUsrAlterar ;
		private short AV27ObjUsrExcluir ;
		private short subGrdproceso_Backstyle ;
		private short subGrdsocios_Backstyle ;
		private short subGrdproceso_Titlebackstyle ;
		private short subGrdproceso_Allowselection ;
		private short subGrdproceso_Allowhovering ;
		private short subGrdproceso_Allowcollapsing ;
		private short subGrdproceso_Collapsed ;
		private short subGrdsocios_Titlebackstyle ;
		private short subGrdsocios_Allowselection ;
		private short subGrdsocios_Allowhovering ;
		private short subGrdsocios_Allowcollapsing ;
		private short subGrdsocios_Collapsed ;
		/// <summary>
		/// Row counts of the two grids, written to hidden fields and posted back by new-row
		/// requests.
		/// </summary>
		private int nRC_GXsfl_170 ;
		private int nRC_GXsfl_259 ;
		private int subGrdproceso_Recordcount ;
		private int subGrdsocios_Recordcount ;
		private int subGrdsocios_Visible ;
		private int gxdynajaxindex ;
		private int subGrdproceso_Islastpage ;
		private int subGrdsocios_Islastpage ;
		private int edtavExcluir_Enabled ;
		private int edtavGridexcluir_Enabled ;
		private int edtavGridsocsequencial_Enabled ;
		private int edtavGridsocrazaosocial_Enabled ;
		private int subGrdproceso_Width ;
		private int subGrdproceso_Height ;
		private int subGrdsocios_Width ;
		private int AV47GXV2 ;
		private int AV49GXV3 ;
		private int AV51GXV4 ;
		private int AV53GXV5 ;
		private int lblTxtpdesocioadd_Visible ;
		private int bttBtnaddsocio_Visible ;
		private int lblTxbsociotitulo_Visible ;
		private int AV45GXV1 ;
		private int idxLst ;
		private int subGrdproceso_Backcolor ;
		private int subGrdproceso_Allbackcolor ;
		private int subGrdsocios_Backcolor ;
		private int subGrdsocios_Allbackcolor ;
		private int subGrdproceso_Titlebackcolor ;
		private int subGrdproceso_Selectedindex ;
		private int subGrdproceso_Selectioncolor ;
		private int subGrdproceso_Hoveringcolor ;
		private int subGrdsocios_Titlebackcolor ;
		private int subGrdsocios_Selectedindex ;
		private int subGrdsocios_Selectioncolor ;
		private int subGrdsocios_Hoveringcolor ;
		/// <summary>
		/// The solution's sequence, taken from execute or from the decrypted query string. It goes
		/// into the self link and is returned to the caller of execute.
		/// </summary>
		private long AV34SolSequencial ;
		private long wcpOAV34SolSequencial ;
		private long A2188SolSequencial ;
		private long A1574SocSequencial ;
		private long A2193SolProSequencial ;
		private long AV19gridSocSequencial ;
		private long AV17gridSocioAdicionar ;
		private long GRDPROCESO_nFirstRecordOnPage ;
		private long GRDSOCIOS_nFirstRecordOnPage ;
		private long AV33SocSequencial ;
		private decimal A2190SolCodProduto ;
		private decimal AV8CodigoProduto ;
		/// <summary>
		/// First request parameter, which is either the sequence or an ajax marker; INITWEB keeps a
		/// copy of the raw value in gxfirstwebparm_bkp.
		/// </summary>
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String GXKey ;
		private String GXEncryptionTmp ;
		private String AV42isExecutada ;
		private String GX_FocusControl ;
		private String sPrefix ;
		private String divDivchamadapag_Internalname ;
		private String lblTitulo_Internalname ;
		private String lblTitulo_Jsonclick ;
		private String lblTxbmensagem_Internalname ;
		private String lblTxbmensagem_Caption ;
		private String lblTxbmensagem_Jsonclick ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String bttBtnvoltar_Internalname ;
		private String bttBtnvoltar_Jsonclick ;
		private String lblTxbtopo_Internalname ;
		private String lblTxbtopo_Jsonclick ;
		private String sStyleString ;
		private String subGrdproceso_Internalname ;
		private String subGrdsocios_Internalname ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String edtavExcluir_Internalname ;
		private String cmbavGridprocessos_Internalname ;
		private String edtavGridexcluir_Internalname ;
		private String edtavGridsocsequencial_Internalname ;
		private String edtavGridsocrazaosocial_Internalname ;
		/// <summary>
		/// Decrypted query string, checked by PAHO2 for its checksum and page name prefix.
		/// </summary>
		private String GXDecQS ;
		private String edtavNombresw_Internalname ;
		/// <summary>
		/// Item separator for the partner list reply, set to "," after the first item.
		/// </summary>
		private String gxwrpcisep ;
		private String AV60Pgmname ;
		private String AV44Pgmdesc ;
		private String hsh ;
		private String edtavCodigoproduto_Internalname ;
		private String edtavModulo_Internalname ;
		private String cmbavSolucionsoftware_Internalname ;
		private String cmbavProcessofaturacao_Internalname ;
		private String dynavGridsocioadicionar_Internalname ;
		private String lblHelpbuttoncodproduto_Caption ;
		private String lblHelpbuttoncodproduto_Internalname ;
		private String GXt_char1 ;
		private String lblTxtpdesocioadd_Internalname ;
		private String bttBtnaddsocio_Internalname ;
		private String lblTxbsociotitulo_Internalname ;
		private String tblTableinforme1_Internalname ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String lblTextblock15_Internalname ;
		private String lblTextblock15_Jsonclick ;
		private String edtavNombresw_Jsonclick ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String lblTextblock16_Internalname ;
		private String lblTextblock16_Jsonclick ;
		private String edtavCodigoproduto_Jsonclick ;
		private String lblHelpbuttoncodproduto_Jsonclick ;
		private String lblTextblock11_Internalname ;
		private String lblTextblock11_Jsonclick ;
		private String lblTextblock18_Internalname ;
		private String lblTextblock18_Jsonclick ;
		private String edtavModulo_Jsonclick ;
		private String lblTextblock9_Internalname ;
		private String lblTextblock9_Jsonclick ;
		private String lblTextblock17_Internalname ;
		private String lblTextblock17_Jsonclick ;
		private String cmbavSolucionsoftware_Jsonclick ;
		private String lblTextblock10_Internalname ;
		private String lblTextblock10_Jsonclick ;
		private String lblLabelprocesos_Internalname ;
		private String lblLabelprocesos_Jsonclick ;
		private String cmbavProcessofaturacao_Jsonclick ;
		private String divDivbtnaddempresa2_Internalname ;
		private String divDivbtnaddempresa3_Internalname ;
		private String bttBtnaddprocesso_Internalname ;
		private String bttBtnaddprocesso_Jsonclick ;
		private String lblTxbsociotitulo_Jsonclick ;
		private String lblTxtpdesocioadd_Jsonclick ;
		private String dynavGridsocioadicionar_Jsonclick ;
		private String divDivbtnaddempresa_Internalname ;
		private String divDivbtnaddempresa4_Internalname ;
		private String bttBtnaddsocio_Jsonclick ;
		private String bttBtnenter_Internalname ;
		private String bttBtnenter_Jsonclick ;
		private String subGrdproceso_Class ;
		private String subGrdproceso_Linesclass ;
		private String ROClassString ;
		private String edtavExcluir_Jsonclick ;
		private String GXCCtl ;
		private String cmbavGridprocessos_Jsonclick ;
		private String subGrdsocios_Class ;
		private String subGrdsocios_Linesclass ;
		private String edtavGridexcluir_Jsonclick ;
		private String edtavGridsocsequencial_Jsonclick ;
		private String edtavGridsocrazaosocial_Jsonclick ;
		private String subGrdproceso_Header ;
		private String subGrdsocios_Header ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV21isonce ;
		private bool AV39isError ;
		/// <summary>
		/// False until WBHO0 has drawn the top of the page once; STARTHO2 resets it.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool gx_refresh_fired ;
		private bool AV5isVinculada ;
		private bool AV20isAtiva ;
		private String AV11ExtParametros ;
		private String AV12gridExcluir ;
		/// <summary>
		/// Mode string from execute or from the query string; it is sent back in vPMODO together
		/// with a signed token.
		/// </summary>
		private String AV29pModo ;
		private String wcpOAV29pModo ;
		private String AV22Modo ;
		private String A2189SolNomSoftware ;
		private String A2192SolModulo ;
		private String A1577SocRazaoSocial ;
		private String A1575SocClaveSocio ;
		private String AV10excluir ;
		private String AV18gridSocRazaoSocial ;
		private String AV24NombreSW ;
		private String AV23Modulo ;
		private String AV41mensagemFinal ;
		private String AV40ErrorDsc ;
		/// <summary>
		/// Parallel lists of codes and texts for the partner picker, read together by 1-based
		/// index.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// Containers for the process grid (170) and the partner grid (259).
		/// </summary>
		private GXWebGrid GrdprocesoContainer ;
		private GXWebGrid GrdsociosContainer ;
		private GXWebRow GrdprocesoRow ;
		private GXWebRow GrdsociosRow ;
		private GXWebColumn GrdprocesoColumn ;
		private GXWebColumn GrdsociosColumn ;
		private IGxSession AV6WebSession ;
		private GXCombobox cmbavSolucionsoftware ;
		private GXCombobox cmbavProcessofaturacao ;
		private GXCombobox cmbavGridprocessos ;
		private GXCombobox dynavGridsocioadicionar ;
		private GXWebForm Form ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private long aP0_SolSequencial ;
		private GXBaseCollection<SdtSDTParceiroSocio> AV9CollectionParceiroSocio ;
		private GXBaseCollection<SdtSDTSolucionesProcessos> AV38CollectionSolucionesProcessos ;
		private SdtVariaveisGlobais AV36VariaveisGlobais ;
		private GeneXus.Programs.extensoes.SdtSDTParametrosDeclaracionProv AV31SDTParametrosDeclaracionProv ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers filled by cursor 0 of pr_default; element 0 holds the current row's sequence and
		/// name.
		/// </summary>
		private long[] H00HO2_A1574SocSequencial ;
		private String[] H00HO2_A1577SocRazaoSocial ;
		private SdtSDTBread AV43SDTBRead ;
		private SdtSDTParceiroSocio AV32SDTParceiroSocio ;
		private SdtSDTSolucionesProcessos AV37SDTSolucionesProcessos ;
		private long[] H00HO3_A2188SolSequencial ;
		private long[] H00HO3_A2193SolProSequencial ;
		private long[] H00HO4_A1574SocSequencial ;
		private long[] H00HO4_A2188SolSequencial ;
		private decimal[] H00HO4_A2190SolCodProduto ;
		private String[] H00HO4_A1577SocRazaoSocial ;
		private long[] H00HO5_A2188SolSequencial ;
		private decimal[] H00HO5_A2190SolCodProduto ;
		private String[] H00HO5_A2189SolNomSoftware ;
		private String[] H00HO5_A2192SolModulo ;
		private short[] H00HO5_A2191SolSolSoftware ;
		private long[] H00HO6_A2188SolSequencial ;
		private long[] H00HO6_A1574SocSequencial ;
		private long[] H00HO7_A2188SolSequencial ;
		private short[] H00HO7_A2194SolProcesso ;
		private long[] H00HO7_A2193SolProSequencial ;
		private String[] H00HO8_A1575SocClaveSocio ;
		private long[] H00HO8_A1574SocSequencial ;
		private long[] H00HO9_A1574SocSequencial ;
		private String[] H00HO9_A1577SocRazaoSocial ;
		private String[] H00HO9_A1575SocClaveSocio ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Row indexes start at 1, and their text forms start at "0001": four digits, zero-padded,
		/// which is the row suffix used in posted event names.
		/// </summary>
		private int nGXsfl_170_idx=1 ;
		private int nGXsfl_259_idx=1 ;
		private int nGXsfl_259_fel_idx=1 ;
		private int nGXsfl_170_fel_idx=1 ;
		private String sGXsfl_170_idx="0001" ;
		private String sGXsfl_259_idx="0001" ;
		private String sGXsfl_259_fel_idx="0001" ;
		private String sGXsfl_170_fel_idx="0001" ;
		private bool bGXsfl_170_Refreshing=false ;
		private bool bGXsfl_259_Refreshing=false ;
		#endregion
	}

}
