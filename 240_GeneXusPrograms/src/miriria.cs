/*
 * Renders and drives a web page that follows a database cleanup over a set of selected companies
 * or branches. It shows one grid of branches with their status and elapsed time, and a second grid
 * with the per-process status of one chosen branch. The selected set is loaded from the web
 * session at start. The first Refresh launches pnuc365 once, and every Refresh rebuilds both grids
 * from pnuc366 (branch statuses) and pnuc367 (processes of AV55AuxEmpCodigo); the chronometer tick
 * and the branch-link event both ask for that Refresh through DoAjaxRefresh. Flags and the three
 * collections round-trip through hidden fields and the ajax parameters declared in
 * InitializeDynEvents, and output is written in stages: WBC30 opens the layout, sendrow_82 and
 * sendrow_163 append rows, and RFC32 then RFC33 close the two grids.
 */
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.SessionState;
using GeneXus.Http;

namespace GeneXus.Programs {
	/// <summary>
	/// All request state lives in instance fields. The AV-prefixed flags and collections outlast a
	/// request only by being written to hidden fields or the ajax response and read back on the
	/// next one (STRUPC30, the *_refresh_invoke methods). Any new state variable has to take the
	/// same route, or it resets to its initialize value on every tick.
	/// </summary>
	public class miriria : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level entry: builds its own context and loads the three named data stores. IsMain is
		/// set to true so that cleanup closes the connections this instance opened.
		/// </summary>
		public miriria( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another object already owns a context. IsMain stays false, so cleanup leaves
		/// the shared connections open for the caller.
		/// </summary>
		public miriria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			ExecutePrivate();
		}

		/// <summary>
		/// Clears isStatic before running the normal web pipeline in webExecute.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Must run before initialize and initialize_properties, because both set Visible and
		/// Caption on these controls and would dereference null without them. webExecute and
		/// setparameters keep that order.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavCextpoprocesso = new GXCombobox();
			chkavIsmostraprimeiraempresa = new GXCheckbox();
			chkavIsgravoulogs = new GXCheckbox();
			chkavIslimpezaconcluida = new GXCheckbox();
			chkavIsexecutouonuc230 = new GXCheckbox();
		}

		/// <summary>
		/// Decides from the first request parameter what kind of call this is. Grid row and grid
		/// refresh requests are answered here and return at once. Event calls only validate and
		/// consume the marker, and anything else is treated as a plain page request. GxWebError is
		/// set to 1 when ajax validation fails.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// getresponse sets nGotPars to 1, so wrapped rendering skips parameter parsing
			// entirely.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The undecrypted value is kept so a plain page request can restore it after
				// DecryptAjaxCall has run.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// "dyncall" is handled completely by dyncall with the next parameter; nothing else
				// of the page pipeline follows in this method.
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
				// For both event markers the marker itself is dropped and the next parameter
				// becomes gxfirstwebparm, so later code sees the same first parameter as a normal
				// request.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdempresas") == 0 )
				{
					gxnrGrdempresas_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdempresas") == 0 )
				{
					gxgrGrdempresas_refresh_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdprocessos") == 0 )
				{
					gxnrGrdprocessos_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdprocessos") == 0 )
				{
					gxgrGrdprocessos_refresh_invoke( ) ;
					return  ;
				}
				else
				{
					// Any other first parameter is a normal request. It is validated with false
					// instead of true, and the original, undecrypted value is put back.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed only when the context reports no local storage support.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Answers a request for more company rows. The client sends the last row number and the
		/// starting index, and gxnrGrdempresas_newrow loops from that index up to that count.
		/// </summary>
		protected void gxnrGrdempresas_newrow_invoke( )
		{
			// NumberUtil.Val parses with "." as decimal separator and rounding to 18 places keeps
			// any fraction, so the int cast truncates: "3.7" gives 3.
			nRC_GXsfl_8 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_8"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_8_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_8_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_8_idx = GetPar( "sGXsfl_8_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrdempresas_newrow( ) ;
			/* End function gxnrGrdempresas_newrow_invoke */
		}

		/// <summary>
		/// Rebuilds the company grid for an ajax refresh. Scalars are read by name, while the three
		/// collections come by position through GetNextPar, so their order relative to each other
		/// must match what the client sends.
		/// </summary>
		protected void gxgrGrdempresas_refresh_invoke( )
		{
			AV52isExecutouONUC230 = StringUtil.StrToBool( GetPar( "isExecutouONUC230"));
			ajax_req_read_hidden_sdt(GetNextPar( ), AV6SDTEmpresasSelecionadasCollection);
			AV65Temporizador = (short)(Math.Round(NumberUtil.Val( GetPar( "Temporizador"), "."), 18, MidpointRounding.ToEven));
			AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( GetPar( "isMostraPrimeiraEmpresa"));
			AV57AuxEmpNomSucursal = GetPar( "AuxEmpNomSucursal");
			AV55AuxEmpCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "AuxEmpCodigo"), "."), 18, MidpointRounding.ToEven));
			AV62isGravouLogs = StringUtil.StrToBool( GetPar( "isGravouLogs"));
			AV69Pgmname = GetPar( "Pgmname");
			ajax_req_read_hidden_sdt(GetNextPar( ), AV47SDTProcExclusao);
			ajax_req_read_hidden_sdt(GetNextPar( ), AV50SDTProcExclusao_Sucursal);
			AV53isLimpezaConcluida = StringUtil.StrToBool( GetPar( "isLimpezaConcluida"));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// The parameters are not read inside gxgrGrdempresas_refresh; the values reach the
			// refresh through the fields assigned just above.
			gxgrGrdempresas_refresh( AV52isExecutouONUC230, AV6SDTEmpresasSelecionadasCollection, AV65Temporizador, AV64isMostraPrimeiraEmpresa, AV57AuxEmpNomSucursal, AV55AuxEmpCodigo, AV62isGravouLogs, AV69Pgmname, AV47SDTProcExclusao, AV50SDTProcExclusao_Sucursal, AV53isLimpezaConcluida) ;
			GXKey = Crypto.GetSiteKey( );
			// GXKey is fetched before and after the footer step so the response is built with the
			// site key in place.
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( );
			AddString( context.getJSONResponse( )) ;
			/* End function gxgrGrdempresas_refresh_invoke */
		}

		/// <summary>
		/// Same as gxnrGrdempresas_newrow_invoke, for the processes grid with its own counters
		/// nRC_GXsfl_16 and nGXsfl_16_idx.
		/// </summary>
		protected void gxnrGrdprocessos_newrow_invoke( )
		{
			nRC_GXsfl_16 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_16"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_16_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_16_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_16_idx = GetPar( "sGXsfl_16_idx");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrdprocessos_newrow( ) ;
			/* End function gxnrGrdprocessos_newrow_invoke */
		}

		/// <summary>
		/// Reads the same values as the company refresh, since both grids are filled by the one
		/// Refresh event (E15C32) and need the same state to do it.
		/// </summary>
		protected void gxgrGrdprocessos_refresh_invoke( )
		{
			AV52isExecutouONUC230 = StringUtil.StrToBool( GetPar( "isExecutouONUC230"));
			ajax_req_read_hidden_sdt(GetNextPar( ), AV6SDTEmpresasSelecionadasCollection);
			AV65Temporizador = (short)(Math.Round(NumberUtil.Val( GetPar( "Temporizador"), "."), 18, MidpointRounding.ToEven));
			AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( GetPar( "isMostraPrimeiraEmpresa"));
			AV57AuxEmpNomSucursal = GetPar( "AuxEmpNomSucursal");
			AV55AuxEmpCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "AuxEmpCodigo"), "."), 18, MidpointRounding.ToEven));
			AV62isGravouLogs = StringUtil.StrToBool( GetPar( "isGravouLogs"));
			AV69Pgmname = GetPar( "Pgmname");
			ajax_req_read_hidden_sdt(GetNextPar( ), AV47SDTProcExclusao);
			ajax_req_read_hidden_sdt(GetNextPar( ), AV50SDTProcExclusao_Sucursal);
			AV53isLimpezaConcluida = StringUtil.StrToBool( GetPar( "isLimpezaConcluida"));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxgrGrdprocessos_refresh( AV52isExecutouONUC230, AV6SDTEmpresasSelecionadasCollection, AV65Temporizador, AV64isMostraPrimeiraEmpresa, AV57AuxEmpNomSucursal, AV55AuxEmpCodigo, AV62isGravouLogs, AV69Pgmname, AV47SDTProcExclusao, AV50SDTProcExclusao_Sucursal, AV53isLimpezaConcluida) ;
			GXKey = Crypto.GetSiteKey( );
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( );
			AddString( context.getJSONResponse( )) ;
			/* End function gxgrGrdprocessos_refresh_invoke */
		}

		/// <summary>
		/// Fixed order: controls are created, fields initialized, the request classified by
		/// INITWEB, and only for non-ajax-call requests is the master page run. cleanup runs in
		/// every case.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is created by class name and given this page as its data area
				// before it runs.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( context.WillRedirect( ) )
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						// On redirect the headers are rendered first, then the redirect and any
						// pending ajax commands are sent.
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
					else
					{
						AddString( context.getJSONResponse( )) ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs PAC32 always and STARTC32 only for a normal request without error. Returns 1 in
		/// ajax call mode so the caller knows the start phase was skipped.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PAC32( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( (0==gxajaxcallmode) && ( GxWebError == 0 ) )
			{
				STARTC32( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and opens the body and form. The four chronometer scripts are
		/// required by the TEMPORIZADOR control rendered in wb_table1_2_C32; include_jscripts adds
		/// them once more.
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
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			// The build number and cache token are appended as query strings so a new build
			// changes the script URLs.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("SDChronometer/timerjs/timer.min.js", "", false, true);
			context.AddJavascriptSource("SDChronometer/timerjs/moment.min.js", "", false, true);
			context.AddJavascriptSource("SDChronometer/timerjs/moment-duration-format.js", "", false, true);
			context.AddJavascriptSource("SDChronometer/ChronometerRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// FormProcess disables submit on Enter, matching HasEnterEvent returning false.
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText(" dir=\"rtl\" ");
			}
			// With the defaults from initialize_properties (Backcolor 0xFFFFFF, Textcolor 0) this
			// builds a white background with black text.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				// When not wrapped the body starts fully transparent.
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// A background image is appended only when Form.Background is non-blank after
			// trimming; it defaults to "".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form always posts back to miriria.aspx.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("miriria.aspx") + "\">") ;
			// EVTC32 reads these three fields back on POST to find which event fired, for which
			// grid and which row.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// The only effect is refreshing GXKey with the site key.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Writes the values that must come back on the next request. STRUPC30 reads the counters
		/// and timer fields back by the same names, so a rename must be made in both places.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// nRC_GXsfl_8 and nRC_GXsfl_16 are the row counts set by wb_table1_2_C32 when each
			// grid closes; "," is passed as thousands separator and the value is left-trimmed.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_8", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_8), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_16", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_16), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTEMPORIZADOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65Temporizador), 4, 0, ",", "")));
			// On ajax the collection goes out as an attribute assignment, on a full page as a
			// hidden SDT. The signed token beside it lets the platform check that the value comes
			// back unchanged.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTEMPRESASSELECIONADASCOLLECTION", AV6SDTEmpresasSelecionadasCollection);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTEMPRESASSELECIONADASCOLLECTION", AV6SDTEmpresasSelecionadasCollection);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTEMPRESASSELECIONADASCOLLECTION", GetSecureSignedToken( "", AV6SDTEmpresasSelecionadasCollection, context));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV69Pgmname));
			// The signed token for vPGMNAME is computed from the formatted, right-trimmed name,
			// the same form sent in the field.
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69Pgmname, "")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPROCEXCLUSAO", AV47SDTProcExclusao);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPROCEXCLUSAO", AV47SDTProcExclusao);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTPROCEXCLUSAO", GetSecureSignedToken( "", AV47SDTProcExclusao, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPROCEXCLUSAO_SUCURSAL", AV50SDTProcExclusao_Sucursal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPROCEXCLUSAO_SUCURSAL", AV50SDTProcExclusao_Sucursal);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTPROCEXCLUSAO_SUCURSAL", GetSecureSignedToken( "", AV50SDTProcExclusao_Sucursal, context));
			GxWebStd.gx_hidden_field( context, "subGrdempresas_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Recordcount), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGrdprocessos_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Recordcount), 5, 0, ",", "")));
			// The three timer properties round-trip so STRUPC30 can restore Temporizador_Enabled,
			// Tickinterval and Visible on the next POST.
			GxWebStd.gx_hidden_field( context, "TEMPORIZADOR_Enabled", StringUtil.BoolToStr( Temporizador_Enabled));
			GxWebStd.gx_hidden_field( context, "TEMPORIZADOR_Tickinterval", StringUtil.LTrim( StringUtil.NToC( (decimal)(Temporizador_Tickinterval), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TEMPORIZADOR_Visible", StringUtil.BoolToStr( Temporizador_Visible));
		}

		/// <summary>
		/// Hidden values are written before the focus control, security token, component objects
		/// and state, and the form closes only after all of them; scripts are included after the
		/// closing tag.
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
		/// Body markup is written only for a normal request without error. The wrapper class falls
		/// back to "Form" when Form.Class is blank.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( (0==gxajaxcallmode) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText(">") ;
				WEC32( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVTC32( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("miriria.aspx")  ;
		}

		/// <summary>
		/// "MIRIRIA" is the same value the formulas put in AV69Pgmname, which is passed to pnuc052
		/// when log entries are written.
		/// </summary>
		public override string GetPgmname( )
		{
			return "MIRIRIA" ;
		}

		public override string GetPgmdesc( )
		{
			return "Limpieza de la base de datos" ;
		}

		/// <summary>
		/// First call (wbLoad false) writes the message list and the layout up to the start of the
		/// company grid, plus headers and form when wrapped. Every later call only runs the
		/// grid-closing steps chosen by wbEnd. sendrow_82 and sendrow_163 call it before each row
		/// so the layout is open before rows arrive.
		/// </summary>
		protected void WBC30( )
		{
			// Output is switched off for ajax requests, so only the grid data and attribute
			// assignments reach the response.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_C32( true) ;
			}
			else
			{
				wb_table1_2_C32( false) ;
			}
		}

		/// <summary>
		/// With wbgen true it writes the hidden section (OCULTOS) holding the auxiliary inputs, the
		/// flag checkboxes and the script label. The wbEnd blocks below run only when wbEnd still
		/// holds 8 or 16 on entry.
		/// </summary>
		protected void wb_table1_2_C32e( bool wbgen )
		{
			if ( wbgen )
			{
				// These inputs carry the selected branch and the four flags between requests; the
				// formulas set divOcultos_Visible to 0 so the section is not shown. The label
				// after the checkboxes renders lblJs_Caption, the script text built in E14C32.
				GxWebStd.gx_div_start( context, divOcultos_Internalname, divOcultos_Visible, 100, "px", 100, "px", "Section", "start", "top", "", "", "div");
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_8_idx+"',0)\"";
				// The input id is edtavAuxempcodigo_Internalname, the same id that the selempresa
				// script writes the clicked branch code into. The value is limited to 10 digits by
				// the picture "ZZZZZZZZZ9".
				GxWebStd.gx_single_line_edit( context, edtavAuxempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55AuxEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV55AuxEmpCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavAuxempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxempcodigo_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_MIRIRIA.htm");
				/* Single line edit */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_8_idx+"',0)\"";
				// Receives the branch name from selempresa; its value builds the "Detalles"
				// caption in E15C32.
				GxWebStd.gx_single_line_edit( context, edtavAuxempnomsucursal_Internalname, AV57AuxEmpNomSucursal, StringUtil.RTrim( context.localUtil.Format( AV57AuxEmpNomSucursal, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,32);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavAuxempnomsucursal_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxempnomsucursal_Visible, 1, 0, "text", "", 34, "chr", 1, "row", 34, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MIRIRIA.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsmostraprimeiraempresa_Internalname, StringUtil.BoolToStr( AV64isMostraPrimeiraEmpresa), "", "", chkavIsmostraprimeiraempresa.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(33, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,33);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsgravoulogs_Internalname, StringUtil.BoolToStr( AV62isGravouLogs), "", "", chkavIsgravoulogs.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(34, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,34);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIslimpezaconcluida_Internalname, StringUtil.BoolToStr( AV53isLimpezaConcluida), "", "", chkavIslimpezaconcluida.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(35, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,35);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'"+sGXsfl_8_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsexecutouonuc230_Internalname, StringUtil.BoolToStr( AV52isExecutouONUC230), "", "", chkavIsexecutouonuc230.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(36, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,36);\"");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MIRIRIA.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// Closes the company grid when wbEnd is 8 (and the processes grid for 16), in
			// full-ajax mode only. A wrapped grid just ends its table; otherwise the container
			// data is sent as hidden fields.
			if ( wbEnd == 8 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GrdempresasContainer.GetWrapped()==1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\"GrdempresasContainerDiv\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grdempresas", GrdempresasContainer, subGrdempresas_Internalname);
						if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( )) )
						{
							GxWebStd.gx_hidden_field( context, "GrdempresasContainerData", GrdempresasContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdempresasContainerDataV", GrdempresasContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdempresasContainerDataV\" value='"+GrdempresasContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			if ( wbEnd == 16 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GrdprocessosContainer.GetWrapped()==1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\"GrdprocessosContainerDiv\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grdprocessos", GrdprocessosContainer, subGrdprocessos_Internalname);
						if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( )) )
						{
							GxWebStd.gx_hidden_field( context, "GrdprocessosContainerData", GrdprocessosContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdprocessosContainerDataV", GrdprocessosContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdprocessosContainerDataV\" value='"+GrdprocessosContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// After the first pass every later WBC30 call takes the no-layout branch.
			wbLoad = true;
		}

		/// <summary>
		/// Resets the staging counters and run flags, adds page metadata and then runs STRUPC30,
		/// which fires the Start event and reads posted values.
		/// </summary>
		protected void STARTC32( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			// The generator meta item is added only outside SPA requests and only when the context
			// allows metadata; the description item is always added.
			if ( ! context.isSpaRequest( ) )
			{
				if (context.ExposeMetadata())
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Limpieza de la base de datos", 0) ;
			context.wjLoc = "" ;
			context.nUserReturn = (short)(0);
			context.wbHandled = (short)(0);
			wbErr = false;
			STRUPC30( ) ;
		}

		/// <summary>
		/// Used for wrapped rendering: the start phase followed by event dispatch.
		/// </summary>
		protected void WSC32( )
		{
			STARTC32( ) ;
			EVTC32( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. The event name's first letter is its type ("M" is ignored,
		/// "E" is handled). A trailing "." marks a page-level event; otherwise the last four
		/// characters are a grid row number. Nothing runs if a redirect is pending, the user
		/// returned, or STRUPC30 set wbErr.
		/// </summary>
		protected void EVTC32( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Panel buttons. */
					sEvt = cgiGet( "_EventName");
					// Read for completeness; the dispatch below relies on the name alone.
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// For "EVTEMPORIZADOR.TICK." the type is "E" and sEvt becomes
						// "VTEMPORIZADOR.TICK."; the trailing "." is stripped next, leaving
						// "VTEMPORIZADOR.TICK".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "VTEMPORIZADOR.TICK") == 0 )
									{
										// The tick handler E11C32 only asks for an ajax refresh;
										// the real work happens in E15C32 during that refresh.
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: Temporizador.Tick */
										E11C32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DETALHESEMPRESA'") == 0 )
									{
										// Reached from the selempresa script and from the hidden
										// Button1; both post "E'DETALHESEMPRESA'.".
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'DetalhesEmpresa' */
										E12C32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										dynload_actions( ) ;
									}
								}
								else
								{
									// For "EGRDPROCESSOS.LOAD.0003" the last four characters
									// "0003" become the row and "GRDPROCESSOS.LOAD." remains,
									// which then loses its trailing ".".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "GRDPROCESSOS.LOAD") == 0 )
									{
										// The row number selects the per-row control names through
										// SubsflControlProps_163, so the cgiGet calls below read
										// that row's inputs.
										nGXsfl_16_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
										sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
										SubsflControlProps_163( ) ;
										AV45ImgStatusProcesso = cgiGet( edtavImgstatusprocesso_Internalname);
										cmbavCextpoprocesso.Name = cmbavCextpoprocesso_Internalname;
										cmbavCextpoprocesso.CurrentValue = cgiGet( cmbavCextpoprocesso_Internalname);
										AV43CExTpoProcesso = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCextpoprocesso_Internalname), "."), 18, MidpointRounding.ToEven));
										AV44TempoExeProcesso = cgiGet( edtavTempoexeprocesso_Internalname);
										// Only refreshes GXKey; the GxWebError check after it
										// stops dispatch if an error was already flagged.
										CheckSecurityRowC316( sGXsfl_16_idx) ;
										if (GxWebError != 0)
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "GRDPROCESSOS.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E13C33 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
									else if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "GRDEMPRESAS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
									{
										// Company grid events carry a row suffix too; the row's
										// hidden inputs are read before the event runs, so
										// handlers see that row's code and name.
										nGXsfl_8_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
										sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
										SubsflControlProps_82( ) ;
										AV40ImgStatusEmpresa = cgiGet( edtavImgstatusempresa_Internalname);
										AV17EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
										AV56NomSucHTML = cgiGet( edtavNomsuchtml_Internalname);
										AV41TempoExecEmpresa = cgiGet( edtavTempoexecempresa_Internalname);
										CheckSecurityRowC38( sGXsfl_8_idx) ;
										if (GxWebError != 0)
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												// Start, Refresh and Load run their handlers again
												// here. E15C32 guards itself with gx_refresh_fired
												// and does nothing on a second call in the same
												// request.
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Start */
												E14C32 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Refresh */
												E15C32 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDEMPRESAS.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E16C32 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												context.wbHandled = 1;
												if ( ! wbErr )
												{
													// Rfr0gs is cleared on Enter; WEC32 sets it back to
													// true before Refresh.
													Rfr0gs = false;
													dynload_actions( ) ;
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
								}
							}
							// Any event that is not of type "M" is marked handled, even when none
							// of the names matched.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Refreshes and, when wrapped, closes the form; both steps are skipped once a redirect is
		/// pending.
		/// </summary>
		protected void WEC32( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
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
		/// nDonePA makes this run once per instance, even though ExecuteStartEvent and getresponse
		/// both call it.
		/// </summary>
		protected void PAC32( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// Initial focus goes to the branch-code input, only for non-ajax requests.
					GX_FocusControl = edtavAuxempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Empty; every call to it is a no-op.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Sends rows from nGXsfl_8_idx up to nRC_GXsfl_8 and returns the grid as JSON. If the
		/// start index is already past the count, only the empty container is returned.
		/// </summary>
		protected void gxnrGrdempresas_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_82( ) ;
			while ( nGXsfl_8_idx <= nRC_GXsfl_8 )
			{
				sendrow_82( ) ;
				sendsecurityrow_82( ) ;
				// With subGrdempresas_Islastpage at 0 the index just increments. If it were 1, the
				// wrap test idx+1 > -1 (subGrdempresas_fnc_Recordsperpage) would be true for any
				// positive index and reset it to 1.
				nGXsfl_8_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_8_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1);
				// The string index is the number padded to four digits: 7 becomes "0007".
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				SubsflControlProps_82( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdempresasContainer)) ;
			/* End function gxnrGrdempresas_newrow */
		}

		/// <summary>
		/// Same row loop for the processes grid, bounded by nRC_GXsfl_16.
		/// </summary>
		protected void gxnrGrdprocessos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_163( ) ;
			while ( nGXsfl_16_idx <= nRC_GXsfl_16 )
			{
				sendrow_163( ) ;
				sendsecurityrow_163( ) ;
				nGXsfl_16_idx = ((subGrdprocessos_Islastpage==1)&&(nGXsfl_16_idx+1>subGrdprocessos_fnc_Recordsperpage( )) ? 1 : nGXsfl_16_idx+1);
				sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
				SubsflControlProps_163( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdprocessosContainer)) ;
			/* End function gxnrGrdprocessos_newrow */
		}

		/// <summary>
		/// Applies the formulas, resets the record counter and rebuilds the company grid through
		/// RFC32. The parameters are not read here.
		/// </summary>
		protected void gxgrGrdempresas_refresh( bool AV52isExecutouONUC230 ,
		                                        GXBaseCollection<SdtSDTEmpresasSelecionadas> AV6SDTEmpresasSelecionadasCollection ,
		                                        short AV65Temporizador ,
		                                        bool AV64isMostraPrimeiraEmpresa ,
		                                        string AV57AuxEmpNomSucursal ,
		                                        long AV55AuxEmpCodigo ,
		                                        bool AV62isGravouLogs ,
		                                        string AV69Pgmname ,
		                                        GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV47SDTProcExclusao ,
		                                        GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV50SDTProcExclusao_Sucursal ,
		                                        bool AV53isLimpezaConcluida )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDEMPRESAS_nCurrentRecord = 0;
			RFC32( ) ;
			/* End function gxgrGrdempresas_refresh */
		}

		/// <summary>
		/// Rebuilds through RFC33; by then E15C32 may already have run for this request and will
		/// not run again.
		/// </summary>
		protected void gxgrGrdprocessos_refresh( bool AV52isExecutouONUC230 ,
		                                         GXBaseCollection<SdtSDTEmpresasSelecionadas> AV6SDTEmpresasSelecionadasCollection ,
		                                         short AV65Temporizador ,
		                                         bool AV64isMostraPrimeiraEmpresa ,
		                                         string AV57AuxEmpNomSucursal ,
		                                         long AV55AuxEmpCodigo ,
		                                         bool AV62isGravouLogs ,
		                                         string AV69Pgmname ,
		                                         GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV47SDTProcExclusao ,
		                                         GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV50SDTProcExclusao_Sucursal ,
		                                         bool AV53isLimpezaConcluida )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDPROCESSOS_nCurrentRecord = 0;
			RFC33( ) ;
			/* End function gxgrGrdprocessos_refresh */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only for ajax requests; re-applies before_start_formulas so hidden controls and flag
		/// values are sent again.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Converts each flag to text and back, which normalizes it, then pushes it to the client
		/// so the hidden checkboxes stay in step with the server value.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( StringUtil.BoolToStr( AV64isMostraPrimeiraEmpresa));
			AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
			AV62isGravouLogs = StringUtil.StrToBool( StringUtil.BoolToStr( AV62isGravouLogs));
			AssignAttri("", false, "AV62isGravouLogs", AV62isGravouLogs);
			AV53isLimpezaConcluida = StringUtil.StrToBool( StringUtil.BoolToStr( AV53isLimpezaConcluida));
			AssignAttri("", false, "AV53isLimpezaConcluida", AV53isLimpezaConcluida);
			AV52isExecutouONUC230 = StringUtil.StrToBool( StringUtil.BoolToStr( AV52isExecutouONUC230));
			AssignAttri("", false, "AV52isExecutouONUC230", AV52isExecutouONUC230);
		}

		/// <summary>
		/// RFC32 must run before RFC33: the company grid is closed by WBC30 with wbEnd 8 before the
		/// processes grid is closed with wbEnd 16, matching the order of the layout.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFC32( ) ;
			RFC33( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Hides every auxiliary control (Button1, the four flag checkboxes, the two aux inputs and
		/// the OCULTOS section) and makes the three company columns read-only. AV69Pgmname is set
		/// here as well.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV69Pgmname = "MIRIRIA";
			bttButton1_Visible = 0;
			AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
			chkavIsexecutouonuc230.Visible = 0;
			AssignProp("", false, chkavIsexecutouonuc230_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsexecutouonuc230.Visible), 5, 0), true);
			chkavIslimpezaconcluida.Visible = 0;
			AssignProp("", false, chkavIslimpezaconcluida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIslimpezaconcluida.Visible), 5, 0), true);
			edtavAuxempcodigo_Visible = 0;
			AssignProp("", false, edtavAuxempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempcodigo_Visible), 5, 0), true);
			edtavAuxempnomsucursal_Visible = 0;
			AssignProp("", false, edtavAuxempnomsucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempnomsucursal_Visible), 5, 0), true);
			chkavIsgravoulogs.Visible = 0;
			AssignProp("", false, chkavIsgravoulogs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsgravoulogs.Visible), 5, 0), true);
			chkavIsmostraprimeiraempresa.Visible = 0;
			AssignProp("", false, chkavIsmostraprimeiraempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsmostraprimeiraempresa.Visible), 5, 0), true);
			divOcultos_Visible = 0;
			AssignProp("", false, divOcultos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOcultos_Visible), 5, 0), true);
			edtavEmpcodigo_Enabled = 0;
			edtavNomsuchtml_Enabled = 0;
			edtavTempoexecempresa_Enabled = 0;
		}

		/// <summary>
		/// Refresh for the company grid. E15C32 runs here first and, through S122 and S112, already
		/// appends rows to both grids; RFC33 later only closes the processes grid.
		/// </summary>
		protected void RFC32( )
		{
			if ( isAjaxCallMode( ) )
			{
				// In ajax call mode old rows are cleared, so each refresh replaces the grid
				// contents instead of appending to them.
				GrdempresasContainer.ClearRows();
			}
			// wbStart 8 marks the company grid as the one receiving rows; S112 and S122 switch it
			// as they send rows.
			wbStart = 8;
			/* Execute user event: Refresh */
			E15C32 ();
			nGXsfl_8_idx = 1;
			sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
			SubsflControlProps_82( ) ;
			bGXsfl_8_Refreshing = true;
			GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
			GrdempresasContainer.AddObjectProperty("CmpContext", "");
			GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
			GrdempresasContainer.AddObjectProperty("Class", "Grid tab_master");
			GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
			GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
			// The page size is -1, the value returned by subGrdempresas_fnc_Recordsperpage.
			GrdempresasContainer.PageSize = subGrdempresas_fnc_Recordsperpage( );
			if ( subGrdempresas_Islastpage != 0 )
			{
				// With both counts at -1 this gives -1 - (-1) = 0. The block runs only when
				// subGrdempresas_Islastpage is non-zero.
				GRDEMPRESAS_nFirstRecordOnPage = (long)(subGrdempresas_fnc_Recordcount( )-subGrdempresas_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDEMPRESAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDEMPRESAS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("GRDEMPRESAS_nFirstRecordOnPage", GRDEMPRESAS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Skipped when a redirect is pending or the user returned. Otherwise the load handler
			// runs and WBC30 is called with wbEnd 8 to close the company grid and open the
			// processes cell.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_82( ) ;
				E16C32 ();
				wbEnd = 8;
				WBC30( ) ;
			}
			bGXsfl_8_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesC32( )
		{
		}

		/// <summary>
		/// Only refreshes GXKey; the row index argument is not used.
		/// </summary>
		protected void CheckSecurityRowC38( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Same steps as RFC32 for the processes grid; its E15C32 call returns at once when RFC32
		/// already ran it in this request. WBC30 with wbEnd 16 closes the grid and writes the rest
		/// of the layout.
		/// </summary>
		protected void RFC33( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdprocessosContainer.ClearRows();
			}
			wbStart = 16;
			/* Execute user event: Refresh */
			E15C32 ();
			nGXsfl_16_idx = 1;
			sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
			SubsflControlProps_163( ) ;
			bGXsfl_16_Refreshing = true;
			GrdprocessosContainer.AddObjectProperty("GridName", "Grdprocessos");
			GrdprocessosContainer.AddObjectProperty("CmpContext", "");
			GrdprocessosContainer.AddObjectProperty("InMasterPage", "false");
			GrdprocessosContainer.AddObjectProperty("Class", "Grid tab_master");
			GrdprocessosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdprocessosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdprocessosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Backcolorstyle), 1, 0, ".", "")));
			GrdprocessosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Width), 9, 0, ".", "")));
			GrdprocessosContainer.PageSize = subGrdprocessos_fnc_Recordsperpage( );
			if ( subGrdempresas_Islastpage != 0 )
			{
				GRDEMPRESAS_nFirstRecordOnPage = (long)(subGrdempresas_fnc_Recordcount( )-subGrdempresas_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDEMPRESAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDEMPRESAS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("GRDEMPRESAS_nFirstRecordOnPage", GRDEMPRESAS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_163( ) ;
				E13C33 ();
				wbEnd = 16;
				WBC30( ) ;
			}
			bGXsfl_16_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesC33( )
		{
		}

		protected void CheckSecurityRowC316( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// All eight paging functions return -1 for both grids; RFC32, RFC33 and the row loops use
		/// these values as they are.
		/// </summary>
		protected int subGrdempresas_fnc_Pagecount( )
		{
			return (int)(-1) ;
		}

		protected int subGrdempresas_fnc_Recordcount( )
		{
			return (int)(-1) ;
		}

		protected int subGrdempresas_fnc_Recordsperpage( )
		{
			return (int)(-1) ;
		}

		protected int subGrdempresas_fnc_Currentpage( )
		{
			return (int)(-1) ;
		}

		protected int subGrdprocessos_fnc_Pagecount( )
		{
			return (int)(-1) ;
		}

		protected int subGrdprocessos_fnc_Recordcount( )
		{
			return (int)(-1) ;
		}

		protected int subGrdprocessos_fnc_Recordsperpage( )
		{
			return (int)(-1) ;
		}

		protected int subGrdprocessos_fnc_Currentpage( )
		{
			return (int)(-1) ;
		}

		/// <summary>
		/// Same hiding and read-only settings as initialize_formulas, followed by
		/// fix_multi_value_controls so the flag values are also pushed.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV69Pgmname = "MIRIRIA";
			bttButton1_Visible = 0;
			AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
			chkavIsexecutouonuc230.Visible = 0;
			AssignProp("", false, chkavIsexecutouonuc230_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsexecutouonuc230.Visible), 5, 0), true);
			chkavIslimpezaconcluida.Visible = 0;
			AssignProp("", false, chkavIslimpezaconcluida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIslimpezaconcluida.Visible), 5, 0), true);
			edtavAuxempcodigo_Visible = 0;
			AssignProp("", false, edtavAuxempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempcodigo_Visible), 5, 0), true);
			edtavAuxempnomsucursal_Visible = 0;
			AssignProp("", false, edtavAuxempnomsucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempnomsucursal_Visible), 5, 0), true);
			chkavIsgravoulogs.Visible = 0;
			AssignProp("", false, chkavIsgravoulogs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsgravoulogs.Visible), 5, 0), true);
			chkavIsmostraprimeiraempresa.Visible = 0;
			AssignProp("", false, chkavIsmostraprimeiraempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsmostraprimeiraempresa.Visible), 5, 0), true);
			divOcultos_Visible = 0;
			AssignProp("", false, divOcultos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOcultos_Visible), 5, 0), true);
			edtavEmpcodigo_Enabled = 0;
			edtavNomsuchtml_Enabled = 0;
			edtavTempoexecempresa_Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the formulas and the Start event, then on POST restores the hidden counters, timer
		/// properties, auxiliary inputs, flags and the selected company row. On GET nothing is read
		/// back.
		/// </summary>
		protected void STRUPC30( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E14C32 ();
			// wbGlbDoneStart is 0 while E14C32 runs and 1 afterwards.
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_8 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_8"), ",", "."), 18, MidpointRounding.ToEven));
				nRC_GXsfl_16 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_16"), ",", "."), 18, MidpointRounding.ToEven));
				// The counter comes back from vTEMPORIZADOR; E15C32 compares it against 1850 to
				// detect a timeout.
				AV65Temporizador = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vTEMPORIZADOR"), ",", "."), 18, MidpointRounding.ToEven));
				subGrdempresas_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdempresas_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				subGrdprocessos_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdprocessos_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				Temporizador_Enabled = StringUtil.StrToBool( cgiGet( "TEMPORIZADOR_Enabled"));
				Temporizador_Tickinterval = (int)(Math.Round(context.localUtil.CToN( cgiGet( "TEMPORIZADOR_Tickinterval"), ",", "."), 18, MidpointRounding.ToEven));
				Temporizador_Visible = StringUtil.StrToBool( cgiGet( "TEMPORIZADOR_Visible"));
				/* Read variables values. */
				if ( ( ( context.localUtil.CToN( cgiGet( edtavAuxempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavAuxempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAUXEMPCODIGO");
					GX_FocusControl = edtavAuxempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV55AuxEmpCodigo = 0;
					AssignAttri("", false, "AV55AuxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV55AuxEmpCodigo), 10, 0));
				}
				else
				{
					AV55AuxEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavAuxempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV55AuxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV55AuxEmpCodigo), 10, 0));
				}
				// The name is taken as posted, with no range check.
				AV57AuxEmpNomSucursal = cgiGet( edtavAuxempnomsucursal_Internalname);
				AssignAttri("", false, "AV57AuxEmpNomSucursal", AV57AuxEmpNomSucursal);
				AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( cgiGet( chkavIsmostraprimeiraempresa_Internalname));
				AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
				AV62isGravouLogs = StringUtil.StrToBool( cgiGet( chkavIsgravoulogs_Internalname));
				AssignAttri("", false, "AV62isGravouLogs", AV62isGravouLogs);
				AV53isLimpezaConcluida = StringUtil.StrToBool( cgiGet( chkavIslimpezaconcluida_Internalname));
				AssignAttri("", false, "AV53isLimpezaConcluida", AV53isLimpezaConcluida);
				AV52isExecutouONUC230 = StringUtil.StrToBool( cgiGet( chkavIsexecutouonuc230_Internalname));
				AssignAttri("", false, "AV52isExecutouONUC230", AV52isExecutouONUC230);
				/* Read subfile selected row values. */
				nGXsfl_8_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGrdempresas_Internalname+"_ROW"), ",", "."), 18, MidpointRounding.ToEven));
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				SubsflControlProps_82( ) ;
				// Row values are read only when a row is selected (index above 0).
				if ( nGXsfl_8_idx > 0 )
				{
					AV40ImgStatusEmpresa = cgiGet( edtavImgstatusempresa_Internalname);
					AV17EmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AV56NomSucHTML = cgiGet( edtavNomsuchtml_Internalname);
					AV41TempoExecEmpresa = cgiGet( edtavTempoexecempresa_Internalname);
					CheckSecurityRowC38( sGXsfl_8_idx) ;
					if (GxWebError != 0)
					{
						return  ;
					}
				}
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// On GET nothing is read back; dynload_actions is empty.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event. The returnInSub check has nothing left after it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E14C32 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the process message and defines the selempresa script before loading the selected
		/// companies.
		/// </summary>
		protected void E14C32( )
		{
			/* Start Routine */
			returnInSub = false;
			lblTxtmsgprocessos_Caption = "";
			AssignProp("", false, lblTxtmsgprocessos_Internalname, "Caption", lblTxtmsgprocessos_Caption, true);
			// selempresa writes a code and name into the hidden aux inputs and fires the event. In
			// C# "\\'" becomes "\'" in JavaScript, so the event argument reads E'DETALHESEMPRESA'.
			// which EVTC32 matches after stripping "E" and ".".
			lblJs_Caption = "<script>function selempresa(succod, sucnom) { document.getElementById('" + edtavAuxempcodigo_Internalname + "').value= succod; document.getElementById('" + edtavAuxempnomsucursal_Internalname + "').value= sucnom; gx.evt.execEvt('',false,'E\\'DETALHESEMPRESA\\'.',this); } </script>";
			AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
			// The selected companies come from the session key "VELSADEXEmpresasSelecionadas". This
			// page only reads that key. On full posts the collection is not read from the form, so
			// it keeps the copy loaded here.
			AV6SDTEmpresasSelecionadasCollection.FromXml(AV7WebSession.Get("VELSADEXEmpresasSelecionadas"), null, "SDTEmpresasSelecionadasCollection", "");
		}

		/// <summary>
		/// The page's main work: launches the cleanup once, keeps the timer running, reloads
		/// statuses, picks the shown branch, fills both grids, writes logs once and picks the
		/// status message. RFC32 and RFC33 both call it, so the guard below matters.
		/// </summary>
		protected void E15C32( )
		{
			// gx_refresh_fired makes this run at most once per request, however many refresh paths
			// call it.
			if (gx_refresh_fired) return;
			gx_refresh_fired = true;
			/* Refresh Routine */
			returnInSub = false;
			// AV52isExecutouONUC230 comes back from the hidden checkbox and ajax parameters, so
			// pnuc365 is submitted only on the first refresh of the page. The same refresh turns
			// on AV64isMostraPrimeiraEmpresa to select the first branch.
			if ( ! AV52isExecutouONUC230 )
			{
				AV52isExecutouONUC230 = true;
				AssignAttri("", false, "AV52isExecutouONUC230", AV52isExecutouONUC230);
				new GeneXus.Programs.pnuc365(context ).executeSubmit(  AV6SDTEmpresasSelecionadasCollection) ;
				AV64isMostraPrimeiraEmpresa = true;
				AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
				// An extra ajax refresh is requested right after the submit.
				context.DoAjaxRefresh();
			}
			// The counter starts at 0 from initialize; the first refresh sets it to 1 and starts
			// the TEMPORIZADORContainer control, and later refreshes see a non-zero value and
			// leave it alone.
			if ( AV65Temporizador == 0 )
			{
				AV65Temporizador = 1;
				AssignAttri("", false, "AV65Temporizador", StringUtil.LTrimStr( (decimal)(AV65Temporizador), 4, 0));
				this.executeUsercontrolMethod("", false, "TEMPORIZADORContainer", "Start", "", new Object[] {});
			}
			// pnuc366 receives the selected companies and fills AV50SDTProcExclusao_Sucursal and
			// AV53isLimpezaConcluida through out parameters; both are replaced on every refresh.
			new GeneXus.Programs.pnuc366(context ).execute(  AV6SDTEmpresasSelecionadasCollection, out  AV50SDTProcExclusao_Sucursal, out  AV53isLimpezaConcluida) ;
			AssignAttri("", false, "AV53isLimpezaConcluida", AV53isLimpezaConcluida);
			// The loop ends at its first pass through break, so the first item of the collection
			// becomes the shown branch. With an empty collection the loop does not run and the
			// previous aux code and name stay.
			if ( AV64isMostraPrimeiraEmpresa )
			{
				AV64isMostraPrimeiraEmpresa = false;
				AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
				AV66GXV1 = 1;
				while ( AV66GXV1 <= AV6SDTEmpresasSelecionadasCollection.Count )
				{
					AV63AuxEmpresa = ((SdtSDTEmpresasSelecionadas)AV6SDTEmpresasSelecionadasCollection.Item(AV66GXV1));
					AV55AuxEmpCodigo = AV63AuxEmpresa.gxTpr_Empcodigo;
					AssignAttri("", false, "AV55AuxEmpCodigo", StringUtil.LTrimStr( (decimal)(AV55AuxEmpCodigo), 10, 0));
					AV57AuxEmpNomSucursal = AV63AuxEmpresa.gxTpr_Empnomsucursal;
					AssignAttri("", false, "AV57AuxEmpNomSucursal", AV57AuxEmpNomSucursal);
					break;
				}
			}
			// The caption is "Detalles " plus the shown name; for a branch named "Centro" it reads
			// "Detalles Centro".
			lblTxbprocempresa_Caption = "Detalles " + AV57AuxEmpNomSucursal;
			AssignProp("", false, lblTxbprocempresa_Internalname, "Caption", lblTxbprocempresa_Caption, true);
			// The process list is reloaded for whichever code is current: the first branch, or the
			// one the selempresa script wrote.
			new GeneXus.Programs.pnuc367(context ).execute(  AV55AuxEmpCodigo, out  AV47SDTProcExclusao) ;
			// The process list is also stored in the session as JSON under "MostrarDetalhesSuc".
			AV7WebSession.Set("MostrarDetalhesSuc", AV47SDTProcExclusao.ToJSonString(false));
			// S112 has to run after pnuc367 so the processes grid shows the list just loaded.
			S112 ();
			if (returnInSub) return;
			// Recomputed on every refresh from the current branch statuses.
			AV54isTeveErro = false;
			// Completion re-enables the back button and stops the chronometer before checking the
			// branches for errors.
			if ( AV53isLimpezaConcluida )
			{
				bttBtnvoltar_Enabled = 1;
				AssignProp("", false, bttBtnvoltar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Enabled), 5, 0), true);
				this.executeUsercontrolMethod("", false, "TEMPORIZADORContainer", "Stop", "", new Object[] {});
				AV67GXV2 = 1;
				// Any branch with status 3 marks the run as having an error; the loop does not
				// stop early.
				while ( AV67GXV2 <= AV50SDTProcExclusao_Sucursal.Count )
				{
					AV58ProcExclusao_Sucursal_aux = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV50SDTProcExclusao_Sucursal.Item(AV67GXV2));
					if ( AV58ProcExclusao_Sucursal_aux.gxTpr_Cexstatus == 3 )
					{
						AV54isTeveErro = true;
					}
					AV67GXV2 = (int)(AV67GXV2+1);
				}
				// Logs are written once per page: AV62isGravouLogs round-trips, so later refreshes
				// skip this block. Inside it every branch with status 2 is logged, since the flag
				// is only tested before the loop.
				if ( ! AV62isGravouLogs )
				{
					AV68GXV3 = 1;
					while ( AV68GXV3 <= AV50SDTProcExclusao_Sucursal.Count )
					{
						AV58ProcExclusao_Sucursal_aux = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV50SDTProcExclusao_Sucursal.Item(AV68GXV3));
						if ( AV58ProcExclusao_Sucursal_aux.gxTpr_Cexstatus == 2 )
						{
							// The environment value is read from the session key "AmbienteLicenca"
							// and parsed with "." as decimal separator.
							AV59AmbienteLicenca = (short)(Math.Round(NumberUtil.Val( AV7WebSession.Get("AmbienteLicenca"), "."), 18, MidpointRounding.ToEven));
							GXt_char1 = AV60AuxMsg;
							// pcfe025 returns a message text through its out parameter;
							// StringUtil.Format then puts the domain description of the
							// environment into its first placeholder.
							new GeneXus.Programs.pcfe025(context ).execute(  239,  0, out  GXt_char1) ;
							AV60AuxMsg = GXt_char1;
							AV60AuxMsg = StringUtil.Format( AV60AuxMsg, gxdomainambientelicenca.getDescription(context,AV59AmbienteLicenca), "", "", "", "", "", "", "", "");
							// One entry per branch with status 2, tagged with AV69Pgmname
							// ("MIRIRIA", set by the formulas) and that branch's code.
							new GeneXus.Programs.pnuc052(context ).execute(  0,  AV60AuxMsg,  AV69Pgmname,  AV58ProcExclusao_Sucursal_aux.gxTpr_Empcodigo) ;
							// Set inside the loop; this does not stop the loop, it only stops
							// logging on later refreshes.
							AV62isGravouLogs = true;
							AssignAttri("", false, "AV62isGravouLogs", AV62isGravouLogs);
						}
						AV68GXV3 = (int)(AV68GXV3+1);
					}
				}
				// The final message depends only on AV54isTeveErro; the second argument to pnuc037
				// differs between the error and success texts.
				if ( AV54isTeveErro )
				{
					GXt_char1 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  "¡Listo! Se generó problemas en algunos de los procesos. Clic en Empresa/Sucursal para mas informaciones.",  4,  "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				else
				{
					GXt_char1 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  "¡Proceso realizado con éxito!",  1,  "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
			else
			{
				// While the cleanup is running the back button is disabled on every refresh and
				// the "may be slow" text is shown.
				GXt_char1 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  "El proceso puede ser lento. No cierre esta pantalla o el explorador hasta la finalización de TODOS los procesos de limpieza. Si generar algún error, se generará al fin del proceso.",  2,  "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				bttBtnvoltar_Enabled = 0;
				AssignProp("", false, bttBtnvoltar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Enabled), 5, 0), true);
				// The counter is only set to 1 by this code; its later values come back from
				// vTEMPORIZADOR. At 1851 the timer is stopped, the back button re-enabled and the
				// timeout text shown; at 1850 nothing changes.
				if ( AV65Temporizador > 1850 )
				{
					this.executeUsercontrolMethod("", false, "TEMPORIZADORContainer", "Stop", "", new Object[] {});
					bttBtnvoltar_Enabled = 1;
					AssignProp("", false, bttBtnvoltar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Enabled), 5, 0), true);
					GXt_char1 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  "El proceso de limpieza no tuvo respuesta en el tiempo esperado y puede haber sido interrumpido. Cierre esta pantalla y verifique el estado de la empresa antes de intentar nuevamente.",  3,  "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
			// S122 fills the company grid after the messages are set.
			S122 ();
			if (returnInSub) return;
			// The three collections are pushed back so the next event sends them again as inputs.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTEmpresasSelecionadasCollection", AV6SDTEmpresasSelecionadasCollection);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTProcExclusao_Sucursal", AV50SDTProcExclusao_Sucursal);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTProcExclusao", AV47SDTProcExclusao);
			// The combobox value left here is the process type of the last row S112 sent.
			cmbavCextpoprocesso.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0));
		}

		/// <summary>
		/// Does no work of its own: the aux code and name were already posted from the hidden
		/// inputs, and the refresh it requests reloads the processes for that branch.
		/// </summary>
		protected void E12C32( )
		{
			/* 'DetalhesEmpresa' Routine */
			returnInSub = false;
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTEmpresasSelecionadasCollection", AV6SDTEmpresasSelecionadasCollection);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTProcExclusao_Sucursal", AV50SDTProcExclusao_Sucursal);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTProcExclusao", AV47SDTProcExclusao);
			cmbavCextpoprocesso.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0));
		}

		/// <summary>
		/// Sends one processes-grid row per item of AV47SDTProcExclusao, choosing a status image
		/// and, for status 3, an error message.
		/// </summary>
		protected void S112( )
		{
			/* 'MOSTRAPROCESSOS' Routine */
			returnInSub = false;
			// Cleared first, so only the last status-3 row's message stays shown.
			lblTxtmsgprocessos_Caption = "";
			AssignProp("", false, lblTxtmsgprocessos_Internalname, "Caption", lblTxtmsgprocessos_Caption, true);
			AV70GXV4 = 1;
			while ( AV70GXV4 <= AV47SDTProcExclusao.Count )
			{
				AV48SDTProcExclusaoItem = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV47SDTProcExclusao.Item(AV70GXV4));
				AV43CExTpoProcesso = AV48SDTProcExclusaoItem.gxTpr_Cextpoprocesso;
				AV15CExStatus = AV48SDTProcExclusaoItem.gxTpr_Cexstatus;
				AV19CExMsgErro = AV48SDTProcExclusaoItem.gxTpr_Cexmsgerro;
				AV44TempoExeProcesso = AV48SDTProcExclusaoItem.gxTpr_Tempostring;
				// Statuses 0, 1, 2, 4 and 3 each get an image. Any other value keeps the image
				// variables from the previous row, because they are not cleared between rows.
				if ( AV15CExStatus == 0 )
				{
					AV45ImgStatusProcesso = context.GetImagePath( "8c9e501e-5657-4124-a2fa-fbe3721d29eb", "", context.GetTheme( ));
					AV71Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8c9e501e-5657-4124-a2fa-fbe3721d29eb", "", context.GetTheme( )), context);
				}
				else if ( AV15CExStatus == 1 )
				{
					AV45ImgStatusProcesso = context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( ));
					AV71Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( )), context);
				}
				else if ( AV15CExStatus == 2 )
				{
					AV45ImgStatusProcesso = context.GetImagePath( "5b607ec6-be3c-4005-8140-d47f97e6cd57", "", context.GetTheme( ));
					AV71Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5b607ec6-be3c-4005-8140-d47f97e6cd57", "", context.GetTheme( )), context);
				}
				else if ( AV15CExStatus == 4 )
				{
					AV45ImgStatusProcesso = context.GetImagePath( "514c92e5-8c84-41b1-ae40-446bb44cf501", "", context.GetTheme( ));
					AV71Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "514c92e5-8c84-41b1-ae40-446bb44cf501", "", context.GetTheme( )), context);
				}
				else if ( AV15CExStatus == 3 )
				{
					AV45ImgStatusProcesso = context.GetImagePath( "1d3ae4fe-7998-40e7-9ba6-21ce64e7d9a3", "", context.GetTheme( ));
					AV71Imgstatusprocesso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "1d3ae4fe-7998-40e7-9ba6-21ce64e7d9a3", "", context.GetTheme( )), context);
					// The error message passes the row's CExMsgErro to pnuc037 as its third
					// argument, so each process's own error detail goes into the text.
					GXt_char1 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  "¡Ocurrió un error en el proceso de limpieza de los datos de la empresa/sucursal! Intente realizar el proceso nuevamente y caso ocurra error nuevamente entre en contacto con el administrador de la aplicación.",  3,  AV19CExMsgErro, out  GXt_char1) ;
					lblTxtmsgprocessos_Caption = GXt_char1;
					AssignProp("", false, lblTxtmsgprocessos_Internalname, "Caption", lblTxtmsgprocessos_Caption, true);
				}
				// wbStart is set to 16 unless it holds -1.
				if ( ( wbStart != -1 ) )
				{
					wbStart = 16;
				}
				// sendrow_163 reads the AV-variables set above, so they must be assigned before
				// this call.
				sendrow_163( ) ;
				sendsecurityrow_163( ) ;
				AV70GXV4 = (int)(AV70GXV4+1);
			}
		}

		/// <summary>
		/// Sends one company-grid row per branch of AV50SDTProcExclusao_Sucursal, with a status
		/// image, the code and a clickable name.
		/// </summary>
		protected void S122( )
		{
			/* 'MOSTRAEMPRESAS' Routine */
			returnInSub = false;
			AV72GXV5 = 1;
			while ( AV72GXV5 <= AV50SDTProcExclusao_Sucursal.Count )
			{
				AV51ProcExclusao_Sucursal = ((SdtSDTProcExclusao_SDTProcExclusaoItem)AV50SDTProcExclusao_Sucursal.Item(AV72GXV5));
				// Only statuses 0 to 3 are mapped here; status 4 and others keep the previous
				// row's image.
				if ( AV51ProcExclusao_Sucursal.gxTpr_Cexstatus == 0 )
				{
					AV40ImgStatusEmpresa = context.GetImagePath( "8c9e501e-5657-4124-a2fa-fbe3721d29eb", "", context.GetTheme( ));
					AV73Imgstatusempresa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8c9e501e-5657-4124-a2fa-fbe3721d29eb", "", context.GetTheme( )), context);
				}
				else if ( AV51ProcExclusao_Sucursal.gxTpr_Cexstatus == 1 )
				{
					AV40ImgStatusEmpresa = context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( ));
					AV73Imgstatusempresa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( )), context);
				}
				else if ( AV51ProcExclusao_Sucursal.gxTpr_Cexstatus == 2 )
				{
					AV40ImgStatusEmpresa = context.GetImagePath( "5b607ec6-be3c-4005-8140-d47f97e6cd57", "", context.GetTheme( ));
					AV73Imgstatusempresa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5b607ec6-be3c-4005-8140-d47f97e6cd57", "", context.GetTheme( )), context);
				}
				else if ( AV51ProcExclusao_Sucursal.gxTpr_Cexstatus == 3 )
				{
					AV40ImgStatusEmpresa = context.GetImagePath( "1d3ae4fe-7998-40e7-9ba6-21ce64e7d9a3", "", context.GetTheme( ));
					AV73Imgstatusempresa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "1d3ae4fe-7998-40e7-9ba6-21ce64e7d9a3", "", context.GetTheme( )), context);
				}
				AV17EmpCodigo = AV51ProcExclusao_Sucursal.gxTpr_Empcodigo;
				AV42EmpNomSucursal = AV51ProcExclusao_Sucursal.gxTpr_Empnomsucursal;
				// Builds a link calling selempresa(code,'name'). The name is JavaScript-escaped
				// and then attribute-encoded, in that order, because the browser decodes the href
				// attribute before running the script; the visible text is HTML-encoded
				// separately.
				AV56NomSucHTML = "<a href=\"javascript:selempresa(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0)) + ",'" + System.Web.HttpUtility.HtmlAttributeEncode( System.Web.HttpUtility.JavaScriptStringEncode( AV42EmpNomSucursal)) + "');\"><span>" + System.Web.HttpUtility.HtmlEncode( AV42EmpNomSucursal) + "</span></a>";
				AV41TempoExecEmpresa = AV51ProcExclusao_Sucursal.gxTpr_Tempostring;
				if ( ( wbStart != -1 ) )
				{
					wbStart = 8;
				}
				// The row is sent with the AV-variables just set, then the security step only
				// refreshes GXKey.
				sendrow_82( ) ;
				sendsecurityrow_82( ) ;
				AV72GXV5 = (int)(AV72GXV5+1);
			}
		}

		/// <summary>
		/// The tick does no work of its own; it asks for an ajax refresh, which runs E15C32 and
		/// reloads all statuses.
		/// </summary>
		protected void E11C32( )
		{
			/* Temporizador_Tick Routine */
			returnInSub = false;
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV6SDTEmpresasSelecionadasCollection", AV6SDTEmpresasSelecionadasCollection);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTProcExclusao_Sucursal", AV50SDTProcExclusao_Sucursal);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV47SDTProcExclusao", AV47SDTProcExclusao);
			cmbavCextpoprocesso.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0));
		}

		/// <summary>
		/// Only marks the company grid as the target when wbStart is not -1; the rows are already
		/// sent by S122.
		/// </summary>
		private void E16C32( )
		{
			/* Grdempresas_Load Routine */
			returnInSub = false;
			if ( ( wbStart != -1 ) )
			{
				wbStart = 8;
			}
		}

		/// <summary>
		/// Same as E16C32 for the processes grid, with wbStart 16.
		/// </summary>
		private void E13C33( )
		{
			/* Grdprocessos_Load Routine */
			returnInSub = false;
			if ( ( wbStart != -1 ) )
			{
				wbStart = 16;
			}
		}

		/// <summary>
		/// Writes the layout in three stages. With wbgen true it writes the message row and opens
		/// the company grid. With wbEnd 8 it closes that grid and opens the processes grid. With
		/// wbEnd 16 it closes the processes grid, writes the buttons and timer, and calls
		/// wb_table1_2_C32e(true) for the hidden section.
		/// </summary>
		protected void wb_table1_2_C32( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				/* Table start */
				GxWebStd.gx_table_start( context, tblTblcontainer_Internalname, tblTblcontainer_Internalname, "", "tab_cadastro tab_branca", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:5%")+"\" class='borderNone'>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MIRIRIA.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:40%")+"\">") ;
				// The grid takes the page's wrapping mode, which decides whether rows are written
				// as HTML table rows or sent as container data.
				GrdempresasContainer.SetWrapped(nGXWrapped);
				StartGridControl8( ) ;
			}
			if ( wbEnd == 8 )
			{
				wbEnd = 0;
				// sendrow_82 leaves the index one past the last row, so the count is index minus
				// one: after three rows the index is 4 and nRC_GXsfl_8 is 3.
				nRC_GXsfl_8 = (int)(nGXsfl_8_idx-1);
				if ( GrdempresasContainer.GetWrapped()==1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GrdempresasContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdempresas", GrdempresasContainer, subGrdempresas_Internalname);
					// Full-page requests get the whole grid as JavaScript source; ajax and SPA
					// requests get only the values field, written as a hidden field for them and
					// as a raw input otherwise.
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( )) )
					{
						GxWebStd.gx_hidden_field( context, "GrdempresasContainerData", GrdempresasContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdempresasContainerDataV", GrdempresasContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdempresasContainerDataV\" value='"+GrdempresasContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td id=\""+cellTdprocessos_Internalname+"\" data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:top;width:60%")+"\" class=''>") ;
				GxWebStd.gx_div_start( context, divDivprocessos_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbprocempresa_Internalname, lblTxbprocempresa_Caption, "", "", lblTxbprocempresa_Jsonclick, "'"+""+"'"+",false,"+"''", "", "chamada_pag displayBlock", 0, "", 1, 1, 0, 0, "HLP_MIRIRIA.htm");
				GrdprocessosContainer.SetWrapped(nGXWrapped);
				StartGridControl16( ) ;
			}
			if ( wbEnd == 16 )
			{
				wbEnd = 0;
				nRC_GXsfl_16 = (int)(nGXsfl_16_idx-1);
				if ( GrdprocessosContainer.GetWrapped()==1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GrdprocessosContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdprocessos", GrdprocessosContainer, subGrdprocessos_Internalname);
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( )) )
					{
						GxWebStd.gx_hidden_field( context, "GrdprocessosContainerData", GrdprocessosContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdprocessosContainerDataV", GrdprocessosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdprocessosContainerDataV\" value='"+GrdprocessosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmsgprocessos_Internalname, lblTxtmsgprocessos_Caption, "", "", lblTxtmsgprocessos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_MIRIRIA.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:59px")+"\">") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				/* Button */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The back button's enabled state follows bttBtnvoltar_Enabled, which E15C32 sets
				// from the progress of the cleanup.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(8), 1, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, bttBtnvoltar_Enabled, "standard", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_MIRIRIA.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				/* Button */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				// Fires the same 'DETALHESEMPRESA' event as the branch links. Its visibility comes
				// from bttButton1_Visible, which the formulas set to 0.
				GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(8), 1, 0)+",null);", "Detalhes Empresa", bttButton1_Jsonclick, 5, "Detalhes Empresa", "", StyleString, ClassString, bttButton1_Visible, 1, "standard", "'"+""+"'"+",false,"+"'E\\'DETALHESEMPRESA\\'.'", TempTags, "", context.GetButtonType( ), "HLP_MIRIRIA.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td class='displayNone'>") ;
				/* User Defined Control */
				ucTemporizador.SetProperty("Attribute", AV65Temporizador);
				// The chronometer gets AV65Temporizador as its attribute and a tick interval of 3;
				// it sits in a cell with class displayNone.
				ucTemporizador.SetProperty("TickInterval", Temporizador_Tickinterval);
				ucTemporizador.Render(context, "sdchronometer", Temporizador_Internalname, "TEMPORIZADORContainer");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of Table */
				context.WriteHtmlText( "</table>") ;
				// The hidden section is written only after the processes grid closes, as the last
				// part of the layout.
				wb_table1_2_C32e( true) ;
			}
			else
			{
				wb_table1_2_C32e( false) ;
			}
		}

		/// <summary>
		/// Creates controls and initializes fields; the parameter array is not read.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page into an outer page: swaps in a local message list, sets nGotPars and
		/// wrapping so INITWEB skips parsing, runs the start, events and end phases, and restores
		/// the caller's message list and wrapping. It always returns an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PAC32( ) ;
			WSC32( ) ;
			WEC32( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet and each script listed in Form.Jscriptsrc, walked with a
		/// 1-based index.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202611251834295", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the page's own script and the chronometer scripts at the end of the form.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("miriria.js", "?202611251834295", false, true);
			context.AddJavascriptSource("SDChronometer/timerjs/timer.min.js", "", false, true);
			context.AddJavascriptSource("SDChronometer/timerjs/moment.min.js", "", false, true);
			context.AddJavascriptSource("SDChronometer/timerjs/moment-duration-format.js", "", false, true);
			context.AddJavascriptSource("SDChronometer/ChronometerRender.js", "", false, true);
		}

		/// <summary>
		/// Per-row control names are the base name plus the padded row: row "0003" gives
		/// "vEMPCODIGO_0003". This must run after sGXsfl_8_idx changes and before row values are
		/// read or written.
		/// </summary>
		protected void SubsflControlProps_82( )
		{
			edtavImgstatusempresa_Internalname = "vIMGSTATUSEMPRESA_"+sGXsfl_8_idx;
			edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_8_idx;
			edtavNomsuchtml_Internalname = "vNOMSUCHTML_"+sGXsfl_8_idx;
			edtavTempoexecempresa_Internalname = "vTEMPOEXECEMPRESA_"+sGXsfl_8_idx;
		}

		/// <summary>
		/// Same as SubsflControlProps_82 but with sGXsfl_8_fel_idx, which keeps its initial "0001".
		/// </summary>
		protected void SubsflControlProps_fel_82( )
		{
			edtavImgstatusempresa_Internalname = "vIMGSTATUSEMPRESA_"+sGXsfl_8_fel_idx;
			edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_8_fel_idx;
			edtavNomsuchtml_Internalname = "vNOMSUCHTML_"+sGXsfl_8_fel_idx;
			edtavTempoexecempresa_Internalname = "vTEMPOEXECEMPRESA_"+sGXsfl_8_fel_idx;
		}

		/// <summary>
		/// Builds one company row from the current AV-variables, adds it to the container and
		/// advances the row index for the next call.
		/// </summary>
		protected void sendrow_82( )
		{
			sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
			SubsflControlProps_82( ) ;
			// Opens the layout if it is not open yet, so the first row follows the header.
			WBC30( ) ;
			GrdempresasRow = GXWebRow.GetNew(context,GrdempresasContainer);
			// Backcolorstyle is 0 by default (initialize_properties), so rows get the grid class
			// plus "Odd". Style 3 alternates on the index: row 2 gets "Even" and row 3 gets "Odd".
			if ( subGrdempresas_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrdempresas_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
				}
			}
			else if ( subGrdempresas_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrdempresas_Backstyle = 0;
				subGrdempresas_Backcolor = subGrdempresas_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Uniform";
				}
			}
			else if ( subGrdempresas_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrdempresas_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
				}
				subGrdempresas_Backcolor = 0;
			}
			else if ( subGrdempresas_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrdempresas_Backstyle = 1;
				if ( ((int)((nGXsfl_8_idx) % (2))) == 0 )
				{
					subGrdempresas_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
					{
						subGrdempresas_Linesclass = subGrdempresas_Class+"Even";
					}
				}
				else
				{
					subGrdempresas_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
					{
						subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
					}
				}
			}
			if ( GrdempresasContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrdempresas_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_8_idx+"\">") ;
			}
			/* Subfile cell */
			if ( GrdempresasContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
			}
			/* Static Bitmap Variable */
			ClassString = "";
			StyleString = "";
			// The image counts as a local file when AV40ImgStatusEmpresa is set, or when both it
			// and the URL variable are empty; only a set URL with an empty path uses the URL
			// variable as is.
			AV40ImgStatusEmpresa_IsBlob = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgStatusEmpresa))&&String.IsNullOrEmpty(StringUtil.RTrim( AV73Imgstatusempresa_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgStatusEmpresa))));
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgStatusEmpresa)) ? AV73Imgstatusempresa_GXI : context.PathToRelativeUrl( AV40ImgStatusEmpresa));
			GrdempresasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavImgstatusempresa_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)(-1),(short)0,(string)"",(string)"",(short)0,(short)1,(short)17,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)AV40ImgStatusEmpresa_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl),(string)"none"});
			/* Subfile cell */
			if ( GrdempresasContainer.GetWrapped()==1 )
			{
				// The code column is hidden with display:none but still sent, so EVTC32 and
				// STRUPC30 can read the row's code back.
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+"display:none;"+"\">") ;
			}
			/* Single line edit */
			ROClassString = "Attribute";
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavEmpcodigo_Enabled!=0) ? context.localUtil.Format( (decimal)(AV17EmpCodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV17EmpCodigo), "ZZZZZZZZZ9"))),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavEmpcodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavEmpcodigo_Enabled,(short)0,(string)"text",(string)"1",(short)80,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)8,(short)1,(short)(-1),(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
			/* Subfile cell */
			if ( GrdempresasContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'"+sGXsfl_8_idx+"',8)\"";
			// The name column carries the HTML link from S122; it is 570 px wide and read-only,
			// since the formulas set edtavNomsuchtml_Enabled to 0.
			ROClassString = "";
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavNomsuchtml_Internalname,(string)AV56NomSucHTML,(string)AV56NomSucHTML,TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,11);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavNomsuchtml_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)(-1),(int)edtavNomsuchtml_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)2097152,(short)0,(short)1,(short)8,(short)0,(short)0,(short)(-1),(bool)true,(string)"GeneXus\\Html",(string)"start",(bool)false,(string)""});
			/* Subfile cell */
			if ( GrdempresasContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'"+sGXsfl_8_idx+"',8)\"";
			ROClassString = "";
			GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavTempoexecempresa_Internalname,(string)AV41TempoExecEmpresa,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,12);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavTempoexecempresa_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)(-1),(int)edtavTempoexecempresa_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)8,(short)0,(short)(-1),(short)(-1),(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			send_integrity_lvl_hashesC32( ) ;
			GrdempresasContainer.AddRow(GrdempresasRow);
			sendsecurityrow_82( ) ;
			// Advances the index exactly as the newrow loop does, so a caller can send the next
			// row without resetting it.
			nGXsfl_8_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_8_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_8_idx+1);
			sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
			SubsflControlProps_82( ) ;
			/* End function sendrow_82 */
		}

		protected void sendsecurityrow_82( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		protected void SubsflControlProps_163( )
		{
			edtavImgstatusprocesso_Internalname = "vIMGSTATUSPROCESSO_"+sGXsfl_16_idx;
			cmbavCextpoprocesso_Internalname = "vCEXTPOPROCESSO_"+sGXsfl_16_idx;
			edtavTempoexeprocesso_Internalname = "vTEMPOEXEPROCESSO_"+sGXsfl_16_idx;
		}

		protected void SubsflControlProps_fel_163( )
		{
			edtavImgstatusprocesso_Internalname = "vIMGSTATUSPROCESSO_"+sGXsfl_16_fel_idx;
			cmbavCextpoprocesso_Internalname = "vCEXTPOPROCESSO_"+sGXsfl_16_fel_idx;
			edtavTempoexeprocesso_Internalname = "vTEMPOEXEPROCESSO_"+sGXsfl_16_fel_idx;
		}

		/// <summary>
		/// Builds one processes row; same structure as sendrow_82 with a combobox column for the
		/// process type.
		/// </summary>
		protected void sendrow_163( )
		{
			sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
			SubsflControlProps_163( ) ;
			WBC30( ) ;
			GrdprocessosRow = GXWebRow.GetNew(context,GrdprocessosContainer);
			if ( subGrdprocessos_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrdprocessos_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
				{
					subGrdprocessos_Linesclass = subGrdprocessos_Class+"Odd";
				}
			}
			else if ( subGrdprocessos_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrdprocessos_Backstyle = 0;
				subGrdprocessos_Backcolor = subGrdprocessos_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
				{
					subGrdprocessos_Linesclass = subGrdprocessos_Class+"Uniform";
				}
			}
			else if ( subGrdprocessos_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrdprocessos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
				{
					subGrdprocessos_Linesclass = subGrdprocessos_Class+"Odd";
				}
				subGrdprocessos_Backcolor = 0;
			}
			else if ( subGrdprocessos_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrdprocessos_Backstyle = 1;
				if ( ((int)((nGXsfl_16_idx) % (2))) == 0 )
				{
					subGrdprocessos_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
					{
						subGrdprocessos_Linesclass = subGrdprocessos_Class+"Even";
					}
				}
				else
				{
					subGrdprocessos_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdprocessos_Class, "") != 0 )
					{
						subGrdprocessos_Linesclass = subGrdprocessos_Class+"Odd";
					}
				}
			}
			if ( GrdprocessosContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrdprocessos_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_16_idx+"\">") ;
			}
			/* Subfile cell */
			if ( GrdprocessosContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
			}
			/* Static Bitmap Variable */
			ClassString = "";
			StyleString = "";
			AV45ImgStatusProcesso_IsBlob = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( AV45ImgStatusProcesso))&&String.IsNullOrEmpty(StringUtil.RTrim( AV71Imgstatusprocesso_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV45ImgStatusProcesso))));
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV45ImgStatusProcesso)) ? AV71Imgstatusprocesso_GXI : context.PathToRelativeUrl( AV45ImgStatusProcesso));
			GrdprocessosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavImgstatusprocesso_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)(-1),(short)0,(string)"",(string)"",(short)0,(short)1,(short)17,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(short)1,(bool)AV45ImgStatusProcesso_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl),(string)"none"});
			/* Subfile cell */
			if ( GrdprocessosContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
			}
			// In ajax call mode the combobox can be empty for a row, so its eight items are added
			// again, the same list init_web_controls loads.
			if ( ( cmbavCextpoprocesso.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vCEXTPOPROCESSO_" + sGXsfl_16_idx;
				cmbavCextpoprocesso.Name = GXCCtl;
				cmbavCextpoprocesso.WebTags = "";
				cmbavCextpoprocesso.addItem("1", "CFE Emitidos", 0);
				cmbavCextpoprocesso.addItem("2", "CFE Recibidos", 0);
				cmbavCextpoprocesso.addItem("3", "Reportes Diarios", 0);
				cmbavCextpoprocesso.addItem("4", "CAE", 0);
				cmbavCextpoprocesso.addItem("5", "Logs", 0);
				cmbavCextpoprocesso.addItem("6", "Notificaciones", 0);
				cmbavCextpoprocesso.addItem("7", "Repositorio", 0);
				cmbavCextpoprocesso.addItem("8", "Otros datos", 0);
				if ( cmbavCextpoprocesso.ItemCount > 0 )
				{
					// getValidValue keeps AV43CExTpoProcesso only if it matches one of the items.
					AV43CExTpoProcesso = (short)(Math.Round(NumberUtil.Val( cmbavCextpoprocesso.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0))), "."), 18, MidpointRounding.ToEven));
				}
			}
			/* ComboBox */
			GrdprocessosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCextpoprocesso,(string)cmbavCextpoprocesso_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0)),(short)1,(string)cmbavCextpoprocesso_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"''",(string)"int",(string)"",(short)(-1),(short)0,(short)0,(short)0,(short)140,(string)"px",(short)0,(string)"px",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(bool)false,(short)0});
			cmbavCextpoprocesso.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0));
			// The combobox items are pushed to the client under the row's control name; the last
			// flag is false while bGXsfl_16_Refreshing is set.
			AssignProp("", false, cmbavCextpoprocesso_Internalname, "Values", (string)(cmbavCextpoprocesso.ToJavascriptSource()), !bGXsfl_16_Refreshing);
			/* Subfile cell */
			if ( GrdprocessosContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
			}
			/* Single line edit */
			ROClassString = "";
			GrdprocessosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavTempoexeprocesso_Internalname,(string)AV44TempoExeProcesso,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavTempoexeprocesso_Jsonclick,(short)0,(string)"",(string)"",(string)ROClassString,(string)"",(string)"",(short)(-1),(short)0,(short)0,(string)"text",(string)"",(short)80,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)16,(short)0,(short)(-1),(short)(-1),(bool)false,(string)"",(string)"start",(bool)true,(string)""});
			send_integrity_lvl_hashesC33( ) ;
			GrdprocessosContainer.AddRow(GrdprocessosRow);
			sendsecurityrow_163( ) ;
			nGXsfl_16_idx = ((subGrdprocessos_Islastpage==1)&&(nGXsfl_16_idx+1>subGrdprocessos_fnc_Recordsperpage( )) ? 1 : nGXsfl_16_idx+1);
			sGXsfl_16_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_16_idx), 4, 0), 4, "0");
			SubsflControlProps_163( ) ;
			/* End function sendrow_163 */
		}

		protected void sendsecurityrow_163( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Loads the process-type combobox and sets up the four flag checkboxes, each with
		/// CheckedValue "false". Each flag is normalized and pushed to the client.
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "vCEXTPOPROCESSO_" + sGXsfl_16_idx;
			cmbavCextpoprocesso.Name = GXCCtl;
			cmbavCextpoprocesso.WebTags = "";
			cmbavCextpoprocesso.addItem("1", "CFE Emitidos", 0);
			cmbavCextpoprocesso.addItem("2", "CFE Recibidos", 0);
			cmbavCextpoprocesso.addItem("3", "Reportes Diarios", 0);
			cmbavCextpoprocesso.addItem("4", "CAE", 0);
			cmbavCextpoprocesso.addItem("5", "Logs", 0);
			cmbavCextpoprocesso.addItem("6", "Notificaciones", 0);
			cmbavCextpoprocesso.addItem("7", "Repositorio", 0);
			cmbavCextpoprocesso.addItem("8", "Otros datos", 0);
			if ( cmbavCextpoprocesso.ItemCount > 0 )
			{
				AV43CExTpoProcesso = (short)(Math.Round(NumberUtil.Val( cmbavCextpoprocesso.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43CExTpoProcesso), 2, 0))), "."), 18, MidpointRounding.ToEven));
			}
			chkavIsmostraprimeiraempresa.Name = "vISMOSTRAPRIMEIRAEMPRESA";
			chkavIsmostraprimeiraempresa.WebTags = "";
			chkavIsmostraprimeiraempresa.Caption = "";
			AssignProp("", false, chkavIsmostraprimeiraempresa_Internalname, "TitleCaption", chkavIsmostraprimeiraempresa.Caption, true);
			chkavIsmostraprimeiraempresa.CheckedValue = "false";
			AV64isMostraPrimeiraEmpresa = StringUtil.StrToBool( StringUtil.BoolToStr( AV64isMostraPrimeiraEmpresa));
			AssignAttri("", false, "AV64isMostraPrimeiraEmpresa", AV64isMostraPrimeiraEmpresa);
			chkavIsgravoulogs.Name = "vISGRAVOULOGS";
			chkavIsgravoulogs.WebTags = "";
			chkavIsgravoulogs.Caption = "";
			AssignProp("", false, chkavIsgravoulogs_Internalname, "TitleCaption", chkavIsgravoulogs.Caption, true);
			chkavIsgravoulogs.CheckedValue = "false";
			AV62isGravouLogs = StringUtil.StrToBool( StringUtil.BoolToStr( AV62isGravouLogs));
			AssignAttri("", false, "AV62isGravouLogs", AV62isGravouLogs);
			chkavIslimpezaconcluida.Name = "vISLIMPEZACONCLUIDA";
			chkavIslimpezaconcluida.WebTags = "";
			chkavIslimpezaconcluida.Caption = "";
			AssignProp("", false, chkavIslimpezaconcluida_Internalname, "TitleCaption", chkavIslimpezaconcluida.Caption, true);
			chkavIslimpezaconcluida.CheckedValue = "false";
			AV53isLimpezaConcluida = StringUtil.StrToBool( StringUtil.BoolToStr( AV53isLimpezaConcluida));
			AssignAttri("", false, "AV53isLimpezaConcluida", AV53isLimpezaConcluida);
			chkavIsexecutouonuc230.Name = "vISEXECUTOUONUC230";
			chkavIsexecutouonuc230.WebTags = "";
			chkavIsexecutouonuc230.Caption = "";
			AssignProp("", false, chkavIsexecutouonuc230_Internalname, "TitleCaption", chkavIsexecutouonuc230.Caption, true);
			chkavIsexecutouonuc230.CheckedValue = "false";
			AV52isExecutouONUC230 = StringUtil.StrToBool( StringUtil.BoolToStr( AV52isExecutouONUC230));
			AssignAttri("", false, "AV52isExecutouONUC230", AV52isExecutouONUC230);
		}

		/// <summary>
		/// Wrapped output writes the grid table and header row directly. Otherwise the grid is
		/// described as container properties and one column object per field, in the same order as
		/// the cells in sendrow_82.
		/// </summary>
		protected void StartGridControl8( )
		{
			if ( GrdempresasContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrdempresasContainer"+"DivS\" data-gxgridid=\"8\">") ;
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrdempresas_Internalname, subGrdempresas_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				if ( subGrdempresas_Backcolorstyle == 0 )
				{
					subGrdempresas_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrdempresas_Class) > 0 )
					{
						subGrdempresas_Linesclass = subGrdempresas_Class+"Title";
					}
				}
				else
				{
					subGrdempresas_Titlebackstyle = 1;
					if ( subGrdempresas_Backcolorstyle == 1 )
					{
						subGrdempresas_Titlebackcolor = subGrdempresas_Allbackcolor;
						if ( StringUtil.Len( subGrdempresas_Class) > 0 )
						{
							subGrdempresas_Linesclass = subGrdempresas_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrdempresas_Class) > 0 )
						{
							subGrdempresas_Linesclass = subGrdempresas_Class+"Title";
						}
					}
				}
				context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrdempresas_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrdempresas_Linesclass+"\"  style=\"display:none;\" >") ;
				context.SendWebValue( "Emp Codigo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGrdempresas_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Empresa/Sucursal") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrdempresas_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Tiempo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
			}
			else
			{
				GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
				GrdempresasContainer.AddObjectProperty("Header", subGrdempresas_Header);
				GrdempresasContainer.AddObjectProperty("Class", "Grid tab_master");
				GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("CmpContext", "");
				GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdempresasColumn.AddObjectProperty("Value", context.convertURL( AV40ImgStatusEmpresa));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EmpCodigo), 10, 0, ".", ""))));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcodigo_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV56NomSucHTML));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNomsuchtml_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdempresasColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV41TempoExecEmpresa));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTempoexecempresa_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectedindex), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowselection), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectioncolor), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowhovering), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Hoveringcolor), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowcollapsing), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Same as StartGridControl8 for the processes grid, whose table is 80% wide instead of
		/// 100%.
		/// </summary>
		protected void StartGridControl16( )
		{
			if ( GrdprocessosContainer.GetWrapped()==1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrdprocessosContainer"+"DivS\" data-gxgridid=\"16\">") ;
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(80), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrdprocessos_Internalname, subGrdprocessos_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				if ( subGrdprocessos_Backcolorstyle == 0 )
				{
					subGrdprocessos_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrdprocessos_Class) > 0 )
					{
						subGrdprocessos_Linesclass = subGrdprocessos_Class+"Title";
					}
				}
				else
				{
					subGrdprocessos_Titlebackstyle = 1;
					if ( subGrdprocessos_Backcolorstyle == 1 )
					{
						subGrdprocessos_Titlebackcolor = subGrdprocessos_Allbackcolor;
						if ( StringUtil.Len( subGrdprocessos_Class) > 0 )
						{
							subGrdprocessos_Linesclass = subGrdprocessos_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrdprocessos_Class) > 0 )
						{
							subGrdprocessos_Linesclass = subGrdprocessos_Class+"Title";
						}
					}
				}
				context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGrdprocessos_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(140), 4, 0)+"px class=\""+subGrdprocessos_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Proceso") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrdprocessos_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Tiempo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GrdprocessosContainer.AddObjectProperty("GridName", "Grdprocessos");
			}
			else
			{
				GrdprocessosContainer.AddObjectProperty("GridName", "Grdprocessos");
				GrdprocessosContainer.AddObjectProperty("Header", subGrdprocessos_Header);
				GrdprocessosContainer.AddObjectProperty("Class", "Grid tab_master");
				GrdprocessosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Backcolorstyle), 1, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Width), 9, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("CmpContext", "");
				GrdprocessosContainer.AddObjectProperty("InMasterPage", "false");
				GrdprocessosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdprocessosColumn.AddObjectProperty("Value", context.convertURL( AV45ImgStatusProcesso));
				GrdprocessosContainer.AddColumnProperties(GrdprocessosColumn);
				GrdprocessosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdprocessosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43CExTpoProcesso), 2, 0, ".", ""))));
				GrdprocessosContainer.AddColumnProperties(GrdprocessosColumn);
				GrdprocessosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdprocessosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV44TempoExeProcesso));
				GrdprocessosContainer.AddColumnProperties(GrdprocessosColumn);
				GrdprocessosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Selectedindex), 4, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Allowselection), 1, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Selectioncolor), 9, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Allowhovering), 1, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Hoveringcolor), 9, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Allowcollapsing), 1, 0, ".", "")));
				GrdprocessosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdprocessos_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Sets the base control names; SubsflControlProps_82 and SubsflControlProps_163 replace
		/// the grid-column names with row-suffixed ones.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			edtavImgstatusempresa_Internalname = "vIMGSTATUSEMPRESA";
			edtavEmpcodigo_Internalname = "vEMPCODIGO";
			edtavNomsuchtml_Internalname = "vNOMSUCHTML";
			edtavTempoexecempresa_Internalname = "vTEMPOEXECEMPRESA";
			lblTxbprocempresa_Internalname = "TXBPROCEMPRESA";
			edtavImgstatusprocesso_Internalname = "vIMGSTATUSPROCESSO";
			cmbavCextpoprocesso_Internalname = "vCEXTPOPROCESSO";
			edtavTempoexeprocesso_Internalname = "vTEMPOEXEPROCESSO";
			divDivprocessos_Internalname = "DIVPROCESSOS";
			cellTdprocessos_Internalname = "TDPROCESSOS";
			lblTxtmsgprocessos_Internalname = "TXTMSGPROCESSOS";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			bttButton1_Internalname = "BUTTON1";
			Temporizador_Internalname = "TEMPORIZADOR";
			tblTblcontainer_Internalname = "TBLCONTAINER";
			edtavAuxempcodigo_Internalname = "vAUXEMPCODIGO";
			edtavAuxempnomsucursal_Internalname = "vAUXEMPNOMSUCURSAL";
			chkavIsmostraprimeiraempresa_Internalname = "vISMOSTRAPRIMEIRAEMPRESA";
			chkavIsgravoulogs_Internalname = "vISGRAVOULOGS";
			chkavIslimpezaconcluida_Internalname = "vISLIMPEZACONCLUIDA";
			chkavIsexecutouonuc230_Internalname = "vISEXECUTOUONUC230";
			lblJs_Internalname = "JS";
			divOcultos_Internalname = "OCULTOS";
			Form.Internalname = "FORM";
			subGrdempresas_Internalname = "GRDEMPRESAS";
			subGrdprocessos_Internalname = "GRDPROCESSOS";
		}

		/// <summary>
		/// Sets default captions, widths, styles and visibility. The visibility values of 1 here
		/// are later overridden to 0 by initialize and the formulas.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			subGrdprocessos_Allowcollapsing = 0;
			subGrdprocessos_Allowselection = 0;
			subGrdprocessos_Header = "";
			subGrdempresas_Allowcollapsing = 0;
			subGrdempresas_Allowhovering = 0;
			// Company rows can be selected, with 0xDCDCDC as selection color; the processes grid
			// has selection off.
			subGrdempresas_Selectioncolor = (int)(0xDCDCDC);
			subGrdempresas_Allowselection = 1;
			subGrdempresas_Header = "";
			chkavIsexecutouonuc230.Caption = "";
			chkavIslimpezaconcluida.Caption = "";
			chkavIsgravoulogs.Caption = "";
			chkavIsmostraprimeiraempresa.Caption = "";
			edtavTempoexeprocesso_Jsonclick = "";
			cmbavCextpoprocesso_Jsonclick = "";
			subGrdprocessos_Class = "Grid tab_master";
			edtavTempoexecempresa_Jsonclick = "";
			edtavTempoexecempresa_Enabled = 0;
			edtavNomsuchtml_Jsonclick = "";
			edtavNomsuchtml_Enabled = 0;
			edtavEmpcodigo_Jsonclick = "";
			edtavEmpcodigo_Enabled = 0;
			subGrdempresas_Class = "Grid tab_master";
			Temporizador_Enabled = Convert.ToBoolean( 1);
			bttButton1_Visible = 1;
			bttBtnvoltar_Enabled = 1;
			lblTxtmensagem_Caption = "txtMensagem";
			lblTxbprocempresa_Caption = "TxbProcEmpresa";
			lblTxtmsgprocessos_Caption = "txtMsgProcessos";
			subGrdprocessos_Width = 80;
			subGrdprocessos_Backcolorstyle = 0;
			subGrdempresas_Width = 100;
			subGrdempresas_Backcolorstyle = 0;
			lblJs_Caption = "js";
			chkavIsexecutouonuc230.Visible = 1;
			chkavIslimpezaconcluida.Visible = 1;
			chkavIsgravoulogs.Visible = 1;
			chkavIsmostraprimeiraempresa.Visible = 1;
			edtavAuxempnomsucursal_Jsonclick = "";
			edtavAuxempnomsucursal_Visible = 1;
			edtavAuxempcodigo_Jsonclick = "";
			edtavAuxempcodigo_Visible = 1;
			divOcultos_Visible = 1;
			// Convert.ToBoolean returns true for any non-zero value, so -1 makes the chronometer
			// visible.
			Temporizador_Visible = Convert.ToBoolean( -1);
			// The chronometer's tick interval; it is passed to the control in wb_table1_2_C32 and
			// round-trips in TEMPORIZADOR_Tickinterval.
			Temporizador_Tickinterval = 3;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Limpieza de la base de datos";
		}

		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// For REFRESH, 'DETALHESEMPRESA' and VTEMPORIZADOR.TICK, iparms list the values the client
		/// sends with the event and oparms those it takes back. The collections, counter and four
		/// flags appear on both sides, which is how they carry over between ticks. A variable the
		/// refresh reads or changes has to be listed here.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDEMPRESAS_nFirstRecordOnPage',type:'int'},{av:'GRDEMPRESAS_nEOF',type:'int'},{av:'GRDPROCESSOS_nFirstRecordOnPage',type:'int'},{av:'GRDPROCESSOS_nEOF',type:'int'},{av:'AV6SDTEmpresasSelecionadasCollection',fld:'vSDTEMPRESASSELECIONADASCOLLECTION',pic:''},{av:'AV65Temporizador',fld:'vTEMPORIZADOR',pic:'ZZZ9',type:'int'},{av:'AV57AuxEmpNomSucursal',fld:'vAUXEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV55AuxEmpCodigo',fld:'vAUXEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV69Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV47SDTProcExclusao',fld:'vSDTPROCEXCLUSAO',pic:''},{av:'AV50SDTProcExclusao_Sucursal',fld:'vSDTPROCEXCLUSAO_SUCURSAL',pic:''},{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'AV6SDTEmpresasSelecionadasCollection',fld:'vSDTEMPRESASSELECIONADASCOLLECTION',pic:''},{av:'AV65Temporizador',fld:'vTEMPORIZADOR',pic:'ZZZ9',type:'int'},{av:'AV50SDTProcExclusao_Sucursal',fld:'vSDTPROCEXCLUSAO_SUCURSAL',pic:''},{av:'AV55AuxEmpCodigo',fld:'vAUXEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV57AuxEmpNomSucursal',fld:'vAUXEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'lblTxbprocempresa_Caption',ctrl:'TXBPROCEMPRESA',prop:'Caption'},{av:'AV47SDTProcExclusao',fld:'vSDTPROCEXCLUSAO',pic:''},{ctrl:'BTNVOLTAR',prop:'Enabled'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTxtmsgprocessos_Caption',ctrl:'TXTMSGPROCESSOS',prop:'Caption'},{av:'cmbavCextpoprocesso'},{av:'AV43CExTpoProcesso',fld:'vCEXTPOPROCESSO',pic:'Z9',type:'int'},{av:'AV44TempoExeProcesso',fld:'vTEMPOEXEPROCESSO',pic:'',type:'svchar'},{av:'AV45ImgStatusProcesso',fld:'vIMGSTATUSPROCESSO',pic:'',type:'bits'},{av:'AV40ImgStatusEmpresa',fld:'vIMGSTATUSEMPRESA',pic:'',type:'bits'},{av:'AV17EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56NomSucHTML',fld:'vNOMSUCHTML',pic:'',type:'vchar'},{av:'AV41TempoExecEmpresa',fld:'vTEMPOEXECEMPRESA',pic:'',type:'svchar'},{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]}");
			setEventMetadata("'DETALHESEMPRESA'","{handler:'E12C32',iparms:[{av:'GRDEMPRESAS_nFirstRecordOnPage',type:'int'},{av:'GRDEMPRESAS_nEOF',type:'int'},{av:'AV6SDTEmpresasSelecionadasCollection',fld:'vSDTEMPRESASSELECIONADASCOLLECTION',pic:''},{av:'AV65Temporizador',fld:'vTEMPORIZADOR',pic:'ZZZ9',type:'int'},{av:'AV57AuxEmpNomSucursal',fld:'vAUXEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV55AuxEmpCodigo',fld:'vAUXEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV69Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV47SDTProcExclusao',fld:'vSDTPROCEXCLUSAO',pic:''},{av:'AV50SDTProcExclusao_Sucursal',fld:'vSDTPROCEXCLUSAO_SUCURSAL',pic:''},{av:'GRDPROCESSOS_nFirstRecordOnPage',type:'int'},{av:'GRDPROCESSOS_nEOF',type:'int'},{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]");
			setEventMetadata("'DETALHESEMPRESA'",",oparms:[{av:'AV6SDTEmpresasSelecionadasCollection',fld:'vSDTEMPRESASSELECIONADASCOLLECTION',pic:''},{av:'AV65Temporizador',fld:'vTEMPORIZADOR',pic:'ZZZ9',type:'int'},{av:'AV50SDTProcExclusao_Sucursal',fld:'vSDTPROCEXCLUSAO_SUCURSAL',pic:''},{av:'AV55AuxEmpCodigo',fld:'vAUXEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV57AuxEmpNomSucursal',fld:'vAUXEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'lblTxbprocempresa_Caption',ctrl:'TXBPROCEMPRESA',prop:'Caption'},{av:'AV47SDTProcExclusao',fld:'vSDTPROCEXCLUSAO',pic:''},{ctrl:'BTNVOLTAR',prop:'Enabled'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTxtmsgprocessos_Caption',ctrl:'TXTMSGPROCESSOS',prop:'Caption'},{av:'cmbavCextpoprocesso'},{av:'AV43CExTpoProcesso',fld:'vCEXTPOPROCESSO',pic:'Z9',type:'int'},{av:'AV44TempoExeProcesso',fld:'vTEMPOEXEPROCESSO',pic:'',type:'svchar'},{av:'AV45ImgStatusProcesso',fld:'vIMGSTATUSPROCESSO',pic:'',type:'bits'},{av:'AV40ImgStatusEmpresa',fld:'vIMGSTATUSEMPRESA',pic:'',type:'bits'},{av:'AV17EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56NomSucHTML',fld:'vNOMSUCHTML',pic:'',type:'vchar'},{av:'AV41TempoExecEmpresa',fld:'vTEMPOEXECEMPRESA',pic:'',type:'svchar'},{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]}");
			setEventMetadata("VTEMPORIZADOR.TICK","{handler:'E11C32',iparms:[{av:'GRDEMPRESAS_nFirstRecordOnPage',type:'int'},{av:'GRDEMPRESAS_nEOF',type:'int'},{av:'AV6SDTEmpresasSelecionadasCollection',fld:'vSDTEMPRESASSELECIONADASCOLLECTION',pic:''},{av:'AV65Temporizador',fld:'vTEMPORIZADOR',pic:'ZZZ9',type:'int'},{av:'AV57AuxEmpNomSucursal',fld:'vAUXEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV55AuxEmpCodigo',fld:'vAUXEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV69Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV47SDTProcExclusao',fld:'vSDTPROCEXCLUSAO',pic:''},{av:'AV50SDTProcExclusao_Sucursal',fld:'vSDTPROCEXCLUSAO_SUCURSAL',pic:''},{av:'GRDPROCESSOS_nFirstRecordOnPage',type:'int'},{av:'GRDPROCESSOS_nEOF',type:'int'},{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]");
			setEventMetadata("VTEMPORIZADOR.TICK",",oparms:[{av:'AV6SDTEmpresasSelecionadasCollection',fld:'vSDTEMPRESASSELECIONADASCOLLECTION',pic:''},{av:'AV65Temporizador',fld:'vTEMPORIZADOR',pic:'ZZZ9',type:'int'},{av:'AV50SDTProcExclusao_Sucursal',fld:'vSDTPROCEXCLUSAO_SUCURSAL',pic:''},{av:'AV55AuxEmpCodigo',fld:'vAUXEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV57AuxEmpNomSucursal',fld:'vAUXEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'lblTxbprocempresa_Caption',ctrl:'TXBPROCEMPRESA',prop:'Caption'},{av:'AV47SDTProcExclusao',fld:'vSDTPROCEXCLUSAO',pic:''},{ctrl:'BTNVOLTAR',prop:'Enabled'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTxtmsgprocessos_Caption',ctrl:'TXTMSGPROCESSOS',prop:'Caption'},{av:'cmbavCextpoprocesso'},{av:'AV43CExTpoProcesso',fld:'vCEXTPOPROCESSO',pic:'Z9',type:'int'},{av:'AV44TempoExeProcesso',fld:'vTEMPOEXEPROCESSO',pic:'',type:'svchar'},{av:'AV45ImgStatusProcesso',fld:'vIMGSTATUSPROCESSO',pic:'',type:'bits'},{av:'AV40ImgStatusEmpresa',fld:'vIMGSTATUSEMPRESA',pic:'',type:'bits'},{av:'AV17EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56NomSucHTML',fld:'vNOMSUCHTML',pic:'',type:'vchar'},{av:'AV41TempoExecEmpresa',fld:'vTEMPOEXECEMPRESA',pic:'',type:'svchar'},{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]}");
			// The validation handlers only carry the four flags in and out.
			setEventMetadata("NULL","{handler:'Validv_Tempoexecempresa',iparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]");
			setEventMetadata("NULL",",oparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_CEXTPOPROCESSO","{handler:'Validv_Cextpoprocesso',iparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_CEXTPOPROCESSO",",oparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]}");
			setEventMetadata("NULL","{handler:'Validv_Tempoexeprocesso',iparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]");
			setEventMetadata("NULL",",oparms:[{av:'AV64isMostraPrimeiraEmpresa',fld:'vISMOSTRAPRIMEIRAEMPRESA',pic:'',type:'boolean'},{av:'AV62isGravouLogs',fld:'vISGRAVOULOGS',pic:'',type:'boolean'},{av:'AV53isLimpezaConcluida',fld:'vISLIMPEZACONCLUIDA',pic:'',type:'boolean'},{av:'AV52isExecutouONUC230',fld:'vISEXECUTOUONUC230',pic:'',type:'boolean'}]}");
		}

		/// <summary>
		/// Cursors are always closed; connections only when this instance created its own context
		/// (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Resets every field for a new request. The collections start empty and AV65Temporizador
		/// starts at 0, which is what E15C32 uses to detect the first refresh.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV6SDTEmpresasSelecionadasCollection = new GXBaseCollection<SdtSDTEmpresasSelecionadas>( context, "SDTEmpresasSelecionadas", "");
			AV65Temporizador = 0;
			AV57AuxEmpNomSucursal = "";
			AV69Pgmname = "";
			AV47SDTProcExclusao = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			AV50SDTProcExclusao_Sucursal = new GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem>( context, "SDTProcExclusaoItem", "");
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			lblJs_Jsonclick = "";
			GrdempresasContainer = new GXWebGrid( context);
			sStyleString = "";
			GrdprocessosContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV45ImgStatusProcesso = "";
			AV44TempoExeProcesso = "";
			AV40ImgStatusEmpresa = "";
			AV56NomSucHTML = "";
			AV41TempoExecEmpresa = "";
			// The session holds the selected companies, the environment value and
			// "MostrarDetalhesSuc".
			AV7WebSession = context.GetSession();
			AV63AuxEmpresa = new SdtSDTEmpresasSelecionadas(context);
			AV58ProcExclusao_Sucursal_aux = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			AV60AuxMsg = "";
			AV48SDTProcExclusaoItem = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			AV19CExMsgErro = "";
			AV71Imgstatusprocesso_GXI = "";
			GXt_char1 = "";
			AV51ProcExclusao_Sucursal = new SdtSDTProcExclusao_SDTProcExclusaoItem(context);
			AV73Imgstatusempresa_GXI = "";
			AV42EmpNomSucursal = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxbprocempresa_Jsonclick = "";
			lblTxtmsgprocessos_Jsonclick = "";
			bttBtnvoltar_Jsonclick = "";
			bttButton1_Jsonclick = "";
			ucTemporizador = new GXUserControl();
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GrdempresasRow = new GXWebRow();
			subGrdempresas_Linesclass = "";
			sImgUrl = "";
			ROClassString = "";
			GrdprocessosRow = new GXWebRow();
			subGrdprocessos_Linesclass = "";
			GXCCtl = "";
			GrdempresasColumn = new GXWebColumn();
			GrdprocessosColumn = new GXWebColumn();
			// Ends with the same hiding and read-only values as the formulas, so they are in place
			// before INITWEB and initialize_properties run.
			AV69Pgmname = "MIRIRIA";
			AV69Pgmname = "MIRIRIA";
			bttButton1_Visible = 0;
			chkavIsexecutouonuc230.Visible = 0;
			chkavIslimpezaconcluida.Visible = 0;
			edtavAuxempcodigo_Visible = 0;
			edtavAuxempnomsucursal_Visible = 0;
			chkavIsgravoulogs.Visible = 0;
			chkavIsmostraprimeiraempresa.Visible = 0;
			divOcultos_Visible = 0;
			edtavEmpcodigo_Enabled = 0;
			edtavNomsuchtml_Enabled = 0;
			edtavTempoexecempresa_Enabled = 0;
		}

		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Chronometer counter; 0 means not started, and above 1850 E15C32 reports a timeout.
		/// </summary>
		private short AV65Temporizador ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Which grid WBC30 should close: 8 for companies, 16 for processes, 0 for none. Cleared as
		/// soon as it is acted on.
		/// </summary>
		private short wbEnd ;
		/// <summary>
		/// Grid currently receiving rows (8 or 16); the load and show routines leave it alone when
		/// it holds -1.
		/// </summary>
		private short wbStart ;
		private short AV43CExTpoProcesso ;
		private short nDonePA ;
		private short subGrdempresas_Backcolorstyle ;
		private short subGrdprocessos_Backcolorstyle ;
		private short AV59AmbienteLicenca ;
		private short GRDEMPRESAS_nEOF ;
		private short GRDPROCESSOS_nEOF ;
		private short AV15CExStatus ;
		/// <summary>
		/// 1 when rendered inside another page through getresponse; decides whether headers, form
		/// and grid tables are written here.
		/// </summary>
		private short nGXWrapped ;
		private short subGrdempresas_Backstyle ;
		private short subGrdprocessos_Backstyle ;
		private short subGrdempresas_Titlebackstyle ;
		private short subGrdempresas_Allowselection ;
		private short subGrdempresas_Allowhovering ;
		private short subGrdempresas_Allowcollapsing ;
		private short subGrdempresas_Collapsed ;
		private short subGrdprocessos_Titlebackstyle ;
		private short subGrdprocessos_Allowselection ;
		private short subGrdprocessos_Allowhovering ;
		private short subGrdprocessos_Allowcollapsing ;
		private short subGrdprocessos_Collapsed ;
		/// <summary>
		/// Number of company rows last sent; written to nRC_GXsfl_8 and read back on POST and by
		/// the newrow request.
		/// </summary>
		private int nRC_GXsfl_8 ;
		private int nRC_GXsfl_16 ;
		private int subGrdempresas_Recordcount ;
		private int subGrdprocessos_Recordcount ;
		private int Temporizador_Tickinterval ;
		private int divOcultos_Visible ;
		private int edtavAuxempcodigo_Visible ;
		private int edtavAuxempnomsucursal_Visible ;
		/// <summary>
		/// Read by the row loops and RFC32, but no code here assigns it, so it stays 0.
		/// </summary>
		private int subGrdempresas_Islastpage ;
		private int subGrdprocessos_Islastpage ;
		private int bttButton1_Visible ;
		private int edtavEmpcodigo_Enabled ;
		private int edtavNomsuchtml_Enabled ;
		private int edtavTempoexecempresa_Enabled ;
		private int subGrdempresas_Width ;
		private int subGrdprocessos_Width ;
		private int AV66GXV1 ;
		private int bttBtnvoltar_Enabled ;
		private int AV67GXV2 ;
		private int AV68GXV3 ;
		private int AV70GXV4 ;
		private int AV72GXV5 ;
		private int idxLst ;
		private int subGrdempresas_Backcolor ;
		private int subGrdempresas_Allbackcolor ;
		private int subGrdprocessos_Backcolor ;
		private int subGrdprocessos_Allbackcolor ;
		private int subGrdempresas_Titlebackcolor ;
		private int subGrdempresas_Selectedindex ;
		private int subGrdempresas_Selectioncolor ;
		private int subGrdempresas_Hoveringcolor ;
		private int subGrdprocessos_Titlebackcolor ;
		private int subGrdprocessos_Selectedindex ;
		private int subGrdprocessos_Selectioncolor ;
		private int subGrdprocessos_Hoveringcolor ;
		private long AV55AuxEmpCodigo ;
		private long AV17EmpCodigo ;
		private long GRDEMPRESAS_nCurrentRecord ;
		private long GRDPROCESSOS_nCurrentRecord ;
		private long GRDEMPRESAS_nFirstRecordOnPage ;
		private long GRDPROCESSOS_nFirstRecordOnPage ;
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String AV69Pgmname ;
		private String GXKey ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String GX_FocusControl ;
		private String sPrefix ;
		private String divOcultos_Internalname ;
		private String TempTags ;
		private String edtavAuxempcodigo_Internalname ;
		private String edtavAuxempcodigo_Jsonclick ;
		private String edtavAuxempnomsucursal_Internalname ;
		private String edtavAuxempnomsucursal_Jsonclick ;
		private String ClassString ;
		private String StyleString ;
		private String chkavIsmostraprimeiraempresa_Internalname ;
		private String chkavIsgravoulogs_Internalname ;
		private String chkavIslimpezaconcluida_Internalname ;
		private String chkavIsexecutouonuc230_Internalname ;
		private String lblJs_Internalname ;
		private String lblJs_Caption ;
		private String lblJs_Jsonclick ;
		private String sStyleString ;
		private String subGrdempresas_Internalname ;
		private String subGrdprocessos_Internalname ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String edtavImgstatusprocesso_Internalname ;
		private String cmbavCextpoprocesso_Internalname ;
		private String edtavTempoexeprocesso_Internalname ;
		private String edtavImgstatusempresa_Internalname ;
		private String edtavEmpcodigo_Internalname ;
		private String edtavNomsuchtml_Internalname ;
		private String edtavTempoexecempresa_Internalname ;
		private String bttButton1_Internalname ;
		private String lblTxtmsgprocessos_Caption ;
		private String lblTxtmsgprocessos_Internalname ;
		private String lblTxbprocempresa_Caption ;
		private String lblTxbprocempresa_Internalname ;
		private String bttBtnvoltar_Internalname ;
		private String lblTxtmensagem_Caption ;
		private String lblTxtmensagem_Internalname ;
		private String GXt_char1 ;
		private String tblTblcontainer_Internalname ;
		private String lblTxtmensagem_Jsonclick ;
		private String cellTdprocessos_Internalname ;
		private String divDivprocessos_Internalname ;
		private String lblTxbprocempresa_Jsonclick ;
		private String lblTxtmsgprocessos_Jsonclick ;
		private String bttBtnvoltar_Jsonclick ;
		private String bttButton1_Jsonclick ;
		private String Temporizador_Internalname ;
		private String subGrdempresas_Class ;
		private String subGrdempresas_Linesclass ;
		private String sImgUrl ;
		private String ROClassString ;
		private String edtavEmpcodigo_Jsonclick ;
		private String edtavNomsuchtml_Jsonclick ;
		private String edtavTempoexecempresa_Jsonclick ;
		private String subGrdprocessos_Class ;
		private String subGrdprocessos_Linesclass ;
		private String GXCCtl ;
		private String cmbavCextpoprocesso_Jsonclick ;
		private String edtavTempoexeprocesso_Jsonclick ;
		private String subGrdempresas_Header ;
		private String subGrdprocessos_Header ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// True once pnuc365 has been submitted; keeps the launch to the first refresh.
		/// </summary>
		private bool AV52isExecutouONUC230 ;
		/// <summary>
		/// Asks the next refresh to select the first branch; E15C32 sets it on launch and clears it
		/// after use.
		/// </summary>
		private bool AV64isMostraPrimeiraEmpresa ;
		/// <summary>
		/// True once log entries have been written, so completion logs only once.
		/// </summary>
		private bool AV62isGravouLogs ;
		/// <summary>
		/// Completion flag from pnuc366; decides between the running and finished branches of
		/// E15C32.
		/// </summary>
		private bool AV53isLimpezaConcluida ;
		private bool Temporizador_Enabled ;
		private bool Temporizador_Visible ;
		/// <summary>
		/// False until WBC30 has written the opening layout.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set when the posted branch code is out of range; stops EVTC32 from dispatching events.
		/// </summary>
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		/// <summary>
		/// Ensures E15C32 runs once per request even though RFC32 and RFC33 both call it.
		/// </summary>
		private bool gx_refresh_fired ;
		/// <summary>
		/// Set when any branch reports status 3 after completion; picks the error message.
		/// </summary>
		private bool AV54isTeveErro ;
		private bool AV40ImgStatusEmpresa_IsBlob ;
		private bool AV45ImgStatusProcesso_IsBlob ;
		private String AV56NomSucHTML ;
		private String AV57AuxEmpNomSucursal ;
		private String AV44TempoExeProcesso ;
		private String AV41TempoExecEmpresa ;
		private String AV60AuxMsg ;
		private String AV19CExMsgErro ;
		private String AV71Imgstatusprocesso_GXI ;
		private String AV73Imgstatusempresa_GXI ;
		private String AV42EmpNomSucursal ;
		private String AV45ImgStatusProcesso ;
		private String AV40ImgStatusEmpresa ;
		private IGxSession AV7WebSession ;
		private GXWebGrid GrdempresasContainer ;
		private GXWebGrid GrdprocessosContainer ;
		private GXWebRow GrdempresasRow ;
		private GXWebRow GrdprocessosRow ;
		private GXWebColumn GrdempresasColumn ;
		private GXWebColumn GrdprocessosColumn ;
		private GXUserControl ucTemporizador ;
		private GXWebForm Form ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavCextpoprocesso ;
		private GXCheckbox chkavIsmostraprimeiraempresa ;
		private GXCheckbox chkavIsgravoulogs ;
		private GXCheckbox chkavIslimpezaconcluida ;
		private GXCheckbox chkavIsexecutouonuc230 ;
		/// <summary>
		/// Selected companies loaded from the session in E14C32 and passed to pnuc365 and pnuc366.
		/// </summary>
		private GXBaseCollection<SdtSDTEmpresasSelecionadas> AV6SDTEmpresasSelecionadasCollection ;
		/// <summary>
		/// Processes of the shown branch from pnuc367; the source of the processes grid rows.
		/// </summary>
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV47SDTProcExclusao ;
		/// <summary>
		/// Branch statuses from pnuc366; the source of the company grid rows and the completion
		/// checks.
		/// </summary>
		private GXBaseCollection<SdtSDTProcExclusao_SDTProcExclusaoItem> AV50SDTProcExclusao_Sucursal ;
		private SdtSDTEmpresasSelecionadas AV63AuxEmpresa ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV58ProcExclusao_Sucursal_aux ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV48SDTProcExclusaoItem ;
		private SdtSDTProcExclusao_SDTProcExclusaoItem AV51ProcExclusao_Sucursal ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Current row index for the company grid; starts at 1 and is one past the last row after
		/// sending.
		/// </summary>
		private int nGXsfl_8_idx=1 ;
		private int nGXsfl_16_idx=1 ;
		/// <summary>
		/// nGXsfl_8_idx padded to four digits, used as the suffix of the company row control names.
		/// </summary>
		private String sGXsfl_8_idx="0001" ;
		private String sGXsfl_16_idx="0001" ;
		private String sGXsfl_8_fel_idx="0001" ;
		private String sGXsfl_16_fel_idx="0001" ;
		/// <summary>
		/// Set by RFC32 and RFC33 while their grid is being rebuilt.
		/// </summary>
		private bool bGXsfl_8_Refreshing=false ;
		private bool bGXsfl_16_Refreshing=false ;
	}

}
