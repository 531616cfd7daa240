/*
 * Serves an administrator page that looks up a partner by its key, shows whether that partner's
 * API access is usable, issues or revokes the partner's API key, and switches the partner's RUT
 * entries on or off from a grid of checkboxes. A request enters through webExecute, INITWEB routes
 * Ajax and new-row calls, and EVTJ52 maps a posted event name to one handler. Each action handler
 * first hides any shown key (S122), re-reads the logged user's rights (S112) and re-reads the
 * partner (S132) before it acts. RFJ52 then runs the refresh routine and the grid-load routine,
 * and WBJ50 writes the nested tables; the first grid row is what triggers the layout output. State
 * between requests travels in hidden fields written by SendCloseFormHiddens, and each grid row
 * carries a hash of its RUT that CheckSecurityRow86 checks again when the page is posted.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Web.SessionState;
using static GeneXus.Metadata.ClassLoader;
using System.Data.Common;
namespace GeneXus.Programs {
	/// <summary>
	/// Keeps all page state in instance fields. AV-prefixed fields are page variables sent to the
	/// browser through AssignAttri or AssignProp, A-prefixed fields hold partner columns copied
	/// from cursor 0 in S132, and the nGXsfl_86/sGXsfl_86 fields track which grid row is being
	/// written or read.
	/// </summary>
	public class dashextdashboard : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Builds its own context and loads the data stores itself, so it marks itself as the main
		/// object; cleanup() therefore also closes the context's connections when the request ends.
		/// </summary>
		public dashextdashboard( )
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
		/// Reuses the caller's context and leaves IsMain false, so cleanup() closes only this
		/// page's cursors and leaves the shared connections open for the caller.
		/// </summary>
		public dashextdashboard( IGxContext context )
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
		/// Clears isStatic and then runs the whole request through webExecute, which builds
		/// objects, initializes fields and parses parameters before any output is written.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The checkbox object must exist before initialize and INITWEB run, because
		/// init_web_controls and sendrow_862 rename it for each grid row.
		/// </summary>
		protected override void createObjects( )
		{
			chkavIsselecionado = new GXCheckbox();
		}
		/// <summary>
		/// Reads the first request parameter to decide what kind of call this is: a dynamic call,
		/// an Ajax event, a full Ajax event, a request for new grid rows, or a plain page request.
		/// Any call that fails its IsValidAjaxCall test sets GxWebError to 1 and returns, and later
		/// steps check that flag before writing content.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// nGotPars is set to 1 only by getresponse, so an embedded rendering skips parameter
			// parsing entirely and goes straight to the local-storage check.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				// Comparisons use the decrypted value; the raw value is kept in the backup because
				// a plain page request puts it back after validation.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// A "dyncall" request is answered completely by dyncall with the next parameter,
				// so nothing else in this method runs for it.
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
				// For both Ajax event kinds the next parameter replaces the first one once the
				// call is validated; the event itself is dispatched later by EVTJ52.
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
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridruts") == 0 )
				{
					gxnrGridruts_newrow_invoke( ) ;
					return  ;
				}
				else
				{
					// Any other first parameter is treated as an ordinary page request. It still
					// has to pass IsValidAjaxCall(false), and then the undecrypted value is
					// restored.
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
			// When the browser context lacks local storage support, the current URL is pushed onto
			// the context's URL stack.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the grid row count and the starting row index from the request, then streams rows
		/// from that index up to the count. For example, with nRC_GXsfl_86 = 5 and nGXsfl_86_idx =
		/// 3, rows 0003 to 0005 are sent back as JSON.
		/// </summary>
		protected void gxnrGridruts_newrow_invoke( )
		{
			nRC_GXsfl_86 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_86"), "."));
			nGXsfl_86_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_86_idx"), "."));
			sGXsfl_86_idx = GetPar( "sGXsfl_86_idx");
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				gxnrGridruts_newrow( ) ;
			}
			else
			{
				GxWebError = 1;
				return  ;
			}
		}

		/// <summary>
		/// Order matters here: createObjects and initialize set up controls and fields, INITWEB
		/// reads parameters, and only then is the master page run. Ajax calls skip the master page
		/// entirely. cleanup() runs in every case, including after an INITWEB error.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by class name with the same context, and setDataArea
				// hands it this page as its content; its webExecute then drives the rendering.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an Ajax request with no error, the reply is either redirect commands or the
				// JSON response that the context has gathered through the AssignAttri and
				// AssignProp calls.
				if ( (GxWebError==0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// On a redirect, headers are written, the browser is sent to context.wjLoc,
					// and the pending Ajax commands are dispatched instead of the JSON body.
					if ( context.WillRedirect( ) )
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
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
		/// PAJ52 runs on every call, while START_J52 (the Start event plus reading posted values)
		/// runs only for non-Ajax requests without an error. The return value is 1 for Ajax calls
		/// and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PAJ52( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START_J52( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
			return  ;
		}

		/// <summary>
		/// Writes the head and the opening body and form tags: the title from Form.Caption, an
		/// optional BASE tag, styles, the core scripts, and then the form element that posts back
		/// to this page.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is set only by getresponse, so the BASE tag appears only when the page is
			// rendered embedded with a dynamic URL.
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
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The data-HasEnter and data-Skiponenter attributes go on the body only when the page
			// is not wrapped (nGXWrapped 0).
			FormProcess = ( nGXWrapped == 0 ) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// Builds the inline body style from the form colours. With the defaults from
			// initialize_properties (Backcolor 0xFFFFFF, Textcolor 0) both colours come from
			// BuildHTMLColor; a page that is not wrapped also starts with opacity 0.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// When wrapped, the form tag and event hidden fields are left out because the host
			// page owns the form; the matching closing tag is skipped in RenderHtmlCloseForm under
			// the same test.
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dashextdashboard.aspx") +"\">") ;
				// These three hidden fields are filled by the client on submit and read back by
				// EVTJ52 to find the event name, grid and row.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
				context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
				AssignProp("", false, "FORM", "Class", "Form", true);
			}
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Only loads the site key into GXKey; row hashes themselves are written per row by
		/// sendsecurityrow_862.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Writes every value that the next request needs back: the grid row count, the message,
		/// the three flags, the global-variables object, the partner columns, the user code, the
		/// selected RUT collection and the grid record count. The event metadata lists many of
		/// these as handler inputs, so removing one leaves its handler reading an empty value.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// The row count is posted back and read in STRUP_J50 and S142 to know how many
			// vISSELECIONADO_nnnn rows to read.
			GxWebStd.gx_hidden_field(context, "nRC_GXsfl_86", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_86), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vAVISO", AV62Aviso);
			GxWebStd.gx_boolean_hidden_field(context, "vISADMIN", AV54isAdmin);
			GxWebStd.gx_boolean_hidden_field(context, "vISACHOU", AV57isAchou);
			GxWebStd.gx_boolean_hidden_field(context, "vISHABILITADA", AV58isHabilitada);
			// In an Ajax reply the structured variable is assigned as an attribute; on a full page
			// it goes into a hidden structured field. The RUT collection below follows the same
			// rule.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV37VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV37VariaveisGlobais);
			}
			// The partner columns last read by S132 travel as hidden fields so that the action
			// events receive them as inputs.
			GxWebStd.gx_hidden_field(context, "DSOCCLAVESOCIO", A2578dsocclavesocio);
			GxWebStd.gx_hidden_field(context, "DSOCRAZAOSOCIAL", A2579dsocrazaosocial);
			GxWebStd.gx_hidden_field(context, "DSOCAPIKEY", A2637dsocapikey);
			GxWebStd.gx_hidden_field(context, "DSOCATIVO", A2636dsocativo);
			GxWebStd.gx_hidden_field(context, "DEXTDASHSOCIO", A2633dextdashsocio);
			GxWebStd.gx_hidden_field(context, "vUSUARIOCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55UsuarioCodigo), 10, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vRUCCOLLECTION", AV66RucCollection);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vRUCCOLLECTION", AV66RucCollection);
			}
			GxWebStd.gx_hidden_field(context, "subGridruts_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Recordcount), 5, 0, ",", "")));
		}

		/// <summary>
		/// The state hidden fields must be written before the closing form tag so they are posted;
		/// scripts are added after the form is closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken((string)(sPrefix));
			SendComponentObjects();
			SendServerCommands();
			SendState();
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Wraps the page body in a div whose class is Form.Class, or "Form" when that is blank,
		/// followed by "-fx"; for example "gx-ct-body Form-fx". Nothing is written in Ajax mode or
		/// after an error.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEJ52( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVTJ52( ) ;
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
			return formatLink("dashextdashboard.aspx") ;
		}

		public override string GetPgmname( )
		{
			return "DashExtDashboard" ;
		}

		public override string GetPgmdesc( )
		{
			return "Extensión Dashboard" ;
		}

		/// <summary>
		/// Writes the page layout. Output is turned off for Ajax requests, and the full layout is
		/// written only while wbLoad is false.
		/// </summary>
		protected void WBJ50( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// wbLoad is false only until wb_table1_3_J52e sets it, so the layout is written once
			// per request. Later calls, from each sendrow_862 and the final one in RFJ52, pass
			// false down the chain, and the chain then only closes the grid when wbEnd is 86.
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", lblTxtmensagem_Visible, 1, 0, 1, "HLP_DashExtDashboard.htm");
				wb_table1_3_J52( true) ;
			}
			else
			{
				wb_table1_3_J52( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the outer layout with the back and top buttons, then handles grid closing for
		/// full Ajax mode, and finally sets wbLoad so later WBJ50 calls skip the layout.
		/// </summary>
		protected void wb_table1_3_J52e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				/* Button */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(86), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				/* Text block */
				ClassString = "btn-secundario btn-topo";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", 1, 1, 0, 1, "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// The grid is closed here only in full Ajax mode, and wbEnd is reset first. Because
			// wb_table4_60_J52 also resets wbEnd when it closes the grid earlier in the chain, the
			// grid is not closed twice.
			if ( wbEnd == 86 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GridrutsContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"GridrutsContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Gridruts", GridrutsContainer, subGridruts_Internalname);
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GridrutsContainerData", GridrutsContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GridrutsContainerDataV", GridrutsContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GridrutsContainerDataV"+"\" value='"+GridrutsContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags and the context's redirect and return state, adds the page
		/// description meta tag, and then calls STRUP_J50, which runs the Start event and reads
		/// posted values.
		/// </summary>
		protected void START_J52( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Extensión Dashboard", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
			}
			wbErr = false;
			STRUP_J50( ) ;
		}

		/// <summary>
		/// Used by getresponse for embedded rendering: start-up and value reading first, then event
		/// dispatch.
		/// </summary>
		protected void WSJ52( )
		{
			START_J52( ) ;
			EVTJ52( ) ;
		}

		/// <summary>
		/// Dispatches a posted event by the name in _EventName. The first character is the event
		/// type; for "E" events a trailing "." marks a page event, and otherwise the last four
		/// characters carry a grid row number. For example "E'BUSCAR'." becomes type "E" and name
		/// "'BUSCAR'", which runs E11J52.
		/// </summary>
		protected void EVTJ52( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Events are skipped when a redirect is pending, the user has already returned, or
				// an earlier error was flagged.
				if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) && ! wbErr )
				{
					/* Read Web Panel buttons. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty _EventName means a plain post, so nothing is dispatched.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// Events of type "M" are ignored here; every other type ends with
						// wbHandled set to 1, even when no branch below matches.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// Every handler branch calls dynload_actions, which is empty
									// in this class, and then the matching routine. RFR, 'VOLTAR'
									// and LSCR call no routine of their own.
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E11J52 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'FILTRAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E12J52 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'GENERAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E13J52 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REVOCAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E14J52 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'ACTIVAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E15J52 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DESACTIVAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E16J52 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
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
									// Grid events end in a four-digit row number. For
									// "ESTART.0003" the type character is dropped, giving
									// "START.0003"; the last four characters "0003" become the
									// row, leaving "START."; then the final "." is stripped,
									// leaving "START".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// Only these five prefixes are handled. For any of them, the
									// posted row values are loaded and the row hash is checked
									// before the event runs; other grid events fall through
									// unhandled.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRIDRUTS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										nGXsfl_86_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0");
										SubsflControlProps_862( ) ;
										// The row's posted checkbox, RUT, name, state and date
										// fill the grid variables, so the handler sees the values
										// of the row that raised the event.
										AV72isSelecionado = StringUtil.StrToBool( cgiGet( chkavIsselecionado_Internalname));
										AV73GridRuc = cgiGet( edtavGridruc_Internalname);
										AV74GridRazao = cgiGet( edtavGridrazao_Internalname);
										AV75GridEstado = cgiGet( edtavGridestado_Internalname);
										AV76GridDesde = cgiGet( edtavGriddesde_Internalname);
										// If the row hash does not match, CheckSecurityRow86 has
										// already written a 403 page and set GxWebError, so
										// dispatch stops without running the handler.
										CheckSecurityRow86( sGXsfl_86_idx) ;
										if ( GxWebError != 0 )
										{
											return;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E17J52 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E18J52 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRIDRUTS.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E19J52 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												context.wbHandled = 1;
												// ENTER runs no user routine; it only calls
												// dynload_actions, and only when no error was
												// flagged.
												if ( ! wbErr )
												{
													Rfr0gs = false;
													if ( ! Rfr0gs )
													{
													}
													dynload_actions( ) ;
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
										else
										{
										}
									}
								}
							}
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, runs Refresh, which loads the grid and writes the layout,
		/// and then closes the form itself when wrapped; unwrapped pages close the form through the
		/// master page.
		/// </summary>
		protected void WEJ52( )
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
		/// Runs once per object, guarded by nDonePA: loads the site key, sets up the row checkbox
		/// and, on full page loads, puts the focus on the partner key field.
		/// </summary>
		protected void PAJ52( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavChaveparceiro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes the response for a new-rows request. Starting at nGXsfl_86_idx, it sends each row
		/// with its hash field until the index passes nRC_GXsfl_86, then appends the grid container
		/// as JSON.
		/// </summary>
		protected void gxnrGridruts_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_862( ) ;
			while ( nGXsfl_86_idx <= nRC_GXsfl_86 )
			{
				sendrow_862( ) ;
				sendsecurityrow_862( ) ;
				// With subGridruts_Islastpage at 0, the index simply steps by one, so 3 becomes 4
				// and its padded form "0004".
				nGXsfl_86_idx = ((subGridruts_Islastpage==1)&&(nGXsfl_86_idx+1>subGridruts_fnc_Recordsperpage( )) ? 1 : nGXsfl_86_idx+1);
				sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0");
				SubsflControlProps_862( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GridrutsContainer)) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// In Ajax mode, applies before_start_formulas again so the read-only state of the display
		/// fields is resent with the response.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Runs the refresh-and-load cycle in RFJ52; in full Ajax mode the site key is loaded again
		/// afterwards.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFJ52( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the program description and makes the partner name, state, plain key and summary
		/// fields read-only, sending each change to the client. The four grid columns are only set
		/// in fields, because their state is carried per row by sendrow_862.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV79Pgmdesc = "Extensión Dashboard";
			edtavSocionome_Enabled = 0;
			AssignProp("", false, edtavSocionome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSocionome_Enabled), 5, 0), true);
			edtavEstado_Enabled = 0;
			AssignProp("", false, edtavEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstado_Enabled), 5, 0), true);
			edtavChaveclara_Enabled = 0;
			AssignProp("", false, edtavChaveclara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavChaveclara_Enabled), 5, 0), true);
			edtavResumo_Enabled = 0;
			AssignProp("", false, edtavResumo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavResumo_Enabled), 5, 0), true);
			edtavGridruc_Enabled = 0;
			edtavGridrazao_Enabled = 0;
			edtavGridestado_Enabled = 0;
			edtavGriddesde_Enabled = 0;
		}

		/// <summary>
		/// Runs one full refresh: the refresh routine E18J52 first sets visibility from the current
		/// flags, then the grid properties are set, E19J52 loads the rows, and WBJ50 writes or
		/// finishes the layout.
		/// </summary>
		protected void RFJ52( )
		{
			if ( isAjaxCallMode( ) )
			{
				// In Ajax mode, rows from the previous response are cleared so the reload does not
				// append to them.
				GridrutsContainer.ClearRows();
			}
			// wbStart 86 marks the grid as being loaded; E19J52 keeps it at 86 for each row unless
			// it was set to -1.
			wbStart = 86;
			/* Execute user event: E18J52 */
			E18J52 ();
			nGXsfl_86_idx = 1;
			sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0");
			SubsflControlProps_862( ) ;
			bGXsfl_86_Refreshing = true;
			GridrutsContainer.AddObjectProperty("GridName", "Gridruts");
			GridrutsContainer.AddObjectProperty("CmpContext", "");
			GridrutsContainer.AddObjectProperty("InMasterPage", "false");
			GridrutsContainer.AddObjectProperty("Class", "Grid tab_master");
			GridrutsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GridrutsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GridrutsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Backcolorstyle), 1, 0, ".", "")));
			GridrutsContainer.PageSize = subGridruts_fnc_Recordsperpage( );
			// This branch runs only when subGridruts_Islastpage is nonzero. Both helpers return
			// -1, so the first record on the page would be -1 - (-1) = 0.
			if ( subGridruts_Islastpage != 0 )
			{
				GRIDRUTS_nFirstRecordOnPage = (long)(subGridruts_fnc_Recordcount()-subGridruts_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRIDRUTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDRUTS_nFirstRecordOnPage), 15, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("GRIDRUTS_nFirstRecordOnPage", GRIDRUTS_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// Rows are loaded only when no redirect or user return is pending. Setting wbEnd to 86
			// before WBJ50 makes wb_table4_60_J52 close the grid and set the row count from the
			// index: after three rows the index is 4, so nRC_GXsfl_86 becomes 3.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_862( ) ;
				/* Execute user event: E19J52 */
				E19J52 ();
				wbEnd = 86;
				WBJ50( ) ;
			}
			bGXsfl_86_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes_J52( )
		{
		}

		/// <summary>
		/// Rebuilds the hash input that sendrow_862 sent for this row (the salt and the RUT now
		/// posted) and compares it with the posted hsh field using the site key. On a mismatch it
		/// logs the values, sets GxWebError, and answers with status 403 and a short HTML body.
		/// </summary>
		protected void CheckSecurityRow86( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// For row "0002" the salt is "hsh_860002DashExtDashboard" and the posted hash field is
			// "hsh_860002"; the same strings are built in sendsecurityrow_862, so the two must
			// change together.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_"+"86"+sGXChecksfl_idx+"DashExtDashboard");
			forbiddenHiddens.Add("GridRuc", StringUtil.RTrim( context.localUtil.Format( AV73GridRuc, "")));
			hsh = cgiGet( "hsh"+"_"+"86"+sGXChecksfl_idx);
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				GXUtil.WriteLogError("dashextdashboard:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = ((int)403).ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + ((int)403).ToString());
				return  ;
			}
		}

		/// <summary>
		/// Each of the four grid paging helpers returns the constant -1. The row-index step and
		/// RFJ52 use Recordsperpage and Recordcount as their page size and record count.
		/// </summary>
		protected int subGridruts_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGridruts_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGridruts_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGridruts_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Same steps as initialize_formulas, followed by the multi-value control hook; it runs
		/// before the Start event in STRUP_J50 and again for Ajax requests in
		/// clear_multi_value_controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV79Pgmdesc = "Extensión Dashboard";
			edtavSocionome_Enabled = 0;
			AssignProp("", false, edtavSocionome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSocionome_Enabled), 5, 0), true);
			edtavEstado_Enabled = 0;
			AssignProp("", false, edtavEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEstado_Enabled), 5, 0), true);
			edtavChaveclara_Enabled = 0;
			AssignProp("", false, edtavChaveclara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavChaveclara_Enabled), 5, 0), true);
			edtavResumo_Enabled = 0;
			AssignProp("", false, edtavResumo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavResumo_Enabled), 5, 0), true);
			edtavGridruc_Enabled = 0;
			edtavGridrazao_Enabled = 0;
			edtavGridestado_Enabled = 0;
			edtavGriddesde_Enabled = 0;
			fix_multi_value_controls();
		}

		/// <summary>
		/// Applies the formulas, runs the Start event E17J52 with wbGlbDoneStart at 0 and then sets
		/// it to 1, and only then reads the posted values. E17J52 therefore works from the values
		/// set by initialize(), not from the post.
		/// </summary>
		protected void STRUP_J50( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E17J52 */
			E17J52 ();
			context.wbGlbDoneStart = 1;
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				/* Read variables values. */
				nRC_GXsfl_86 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_86"), ",", "."));
				subGridruts_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGridruts_Recordcount"), ",", "."));
				// Each posted top-level field is copied into its variable and sent back with
				// AssignAttri, so an Ajax reply carries the same value the browser sent.
				AV56ChaveParceiro = cgiGet( edtavChaveparceiro_Internalname);
				AssignAttri("", false, "AV56ChaveParceiro", AV56ChaveParceiro);
				AV52SocioNome = cgiGet( edtavSocionome_Internalname);
				AssignAttri("", false, "AV52SocioNome", AV52SocioNome);
				AV53Estado = cgiGet( edtavEstado_Internalname);
				AssignAttri("", false, "AV53Estado", AV53Estado);
				AV61ChaveClara = cgiGet( edtavChaveclara_Internalname);
				AssignAttri("", false, "AV61ChaveClara", AV61ChaveClara);
				AV64Resumo = cgiGet( edtavResumo_Internalname);
				AssignAttri("", false, "AV64Resumo", AV64Resumo);
				AV63Filtro = cgiGet( edtavFiltro_Internalname);
				AssignAttri("", false, "AV63Filtro", AV63Filtro);
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event and stops if it set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E17J52 */
			E17J52 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine: S112 loads the user and admin flag first; then the plain-key field and
		/// its label are hidden, and the title label shows the program description.
		/// </summary>
		protected void E17J52( )
		{
			/* Start Routine */
			returnInSub = false;
			S112 ();
			if (returnInSub) return;
			edtavChaveclara_Visible = 0;
			AssignProp("", false, edtavChaveclara_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavChaveclara_Visible), 5, 0), true);
			lblTxtnuevaclave_Visible = 0;
			AssignProp("", false, lblTxtnuevaclave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnuevaclave_Visible), 5, 0), true);
			lblTxttitulo_Caption = AV79Pgmdesc;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
		}

		/// <summary>
		/// Refresh routine. It sets the message label, shows both data tables only for an
		/// administrator with a found partner, and shows the revoke button only when the partner
		/// has an API key.
		/// </summary>
		protected void E18J52( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			GXt_char1 = "";
			// pnuc037 receives the message, the number 4 and an empty string, and its output
			// string becomes the caption of the message label.
			new pnuc037(context ).execute(  AV62Aviso,  4,  "", out  GXt_char1) ;
			lblTxtmensagem_Caption = GXt_char1;
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// The label is hidden when the message is blank after trimming trailing spaces, and
			// shown otherwise.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV62Aviso)) )
			{
				lblTxtmensagem_Visible = 0;
			}
			else
			{
				lblTxtmensagem_Visible = 1;
			}
			AssignProp("", false, lblTxtmensagem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmensagem_Visible), 5, 0), true);
			// The partner table and the RUT table share one condition, so a non-administrator or a
			// failed lookup hides both.
			if ( AV54isAdmin && AV57isAchou )
			{
				tblTbdados_Visible = 1;
				AssignProp("", false, tblTbdados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbdados_Visible), 5, 0), true);
				tblTbruts_Visible = 1;
				AssignProp("", false, tblTbruts_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbruts_Visible), 5, 0), true);
			}
			else
			{
				tblTbdados_Visible = 0;
				AssignProp("", false, tblTbdados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbdados_Visible), 5, 0), true);
				tblTbruts_Visible = 0;
				AssignProp("", false, tblTbruts_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbruts_Visible), 5, 0), true);
			}
			// AV58isHabilitada comes from S132 (a non-blank API key), so the revoke button follows
			// the stored key.
			if ( AV58isHabilitada )
			{
				bttBtnrevocarclave_Visible = 1;
				AssignProp("", false, bttBtnrevocarclave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnrevocarclave_Visible), 5, 0), true);
			}
			else
			{
				bttBtnrevocarclave_Visible = 0;
				AssignProp("", false, bttBtnrevocarclave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnrevocarclave_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// 'Buscar' routine: clears the shown key, reloads the user, resets the filter and, for an
		/// administrator, looks up the partner by the typed key.
		/// </summary>
		protected void E11J52( )
		{
			/* 'Buscar' Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			S112 ();
			if (returnInSub) return;
			// The filter is cleared so the grid of a newly searched partner starts unfiltered.
			AV63Filtro = "";
			AssignAttri("", false, "AV63Filtro", AV63Filtro);
			if ( AV54isAdmin )
			{
				// A key that is blank after trimming sets isAchou to false and asks for the key.
				// Otherwise the trimmed key is stored before S132, so "  ABC " is looked up as
				// "ABC".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV56ChaveParceiro))) )
				{
					AV57isAchou = false;
					AssignAttri("", false, "AV57isAchou", AV57isAchou);
					AV62Aviso = "Informe la clave del socio.";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
				}
				else
				{
					AV56ChaveParceiro = StringUtil.Trim( AV56ChaveParceiro);
					AssignAttri("", false, "AV56ChaveParceiro", AV56ChaveParceiro);
					S132 ();
					if (returnInSub) return;
					if ( ! AV57isAchou )
					{
						AV62Aviso = "Socio no encontrado. Verifique la clave informada.";
						AssignAttri("", false, "AV62Aviso", AV62Aviso);
					}
				}
			}
			// The global-variables object is returned because S112 may have changed it.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37VariaveisGlobais", AV37VariaveisGlobais);
		}

		/// <summary>
		/// 'Filtrar' routine: unlike 'Buscar' it keeps AV63Filtro, and for an administrator it only
		/// re-reads the partner; the grid load in E19J52 applies the filter.
		/// </summary>
		protected void E12J52( )
		{
			/* 'Filtrar' Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			S112 ();
			if (returnInSub) return;
			if ( AV54isAdmin )
			{
				S132 ();
				if (returnInSub) return;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37VariaveisGlobais", AV37VariaveisGlobais);
		}

		/// <summary>
		/// 'Generar' routine: issues a new API key for the found partner and shows it once.
		/// </summary>
		protected void E13J52( )
		{
			/* 'Generar' Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			S112 ();
			if (returnInSub) return;
			// S132 runs even for a non-administrator, whose key S112 has already cleared; the
			// isAdmin test below then skips the action.
			S132 ();
			if (returnInSub) return;
			if ( AV54isAdmin )
			{
				if ( ! AV57isAchou )
				{
					AV62Aviso = "Socio no encontrado.";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
				}
				else
				{
					// dashchavegerar returns the plain key for the partner; a blank result is
					// reported as a failure and nothing is shown.
					new dashchavegerar(context ).execute(  AV56ChaveParceiro, out  AV61ChaveClara) ;
					AssignAttri("", false, "AV61ChaveClara", AV61ChaveClara);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV61ChaveClara)) )
					{
						AV62Aviso = "No fue posible generar la clave.";
						AssignAttri("", false, "AV62Aviso", AV62Aviso);
					}
					else
					{
						// The key field and its label are shown only on success. S122 at the start
						// of every action hides them again, so the key appears in this one
						// response only.
						edtavChaveclara_Visible = 1;
						AssignProp("", false, edtavChaveclara_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavChaveclara_Visible), 5, 0), true);
						lblTxtnuevaclave_Visible = 1;
						AssignProp("", false, lblTxtnuevaclave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnuevaclave_Visible), 5, 0), true);
						AV62Aviso = "Guárdela ahora: no se puede volver a mostrar.";
						AssignAttri("", false, "AV62Aviso", AV62Aviso);
						(new GeneXus.Core.genexus.common.SdtLog(context)).warning( "[DashExtDashboard] clave generada · socio " + StringUtil.Trim( AV56ChaveParceiro) + " · usuario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV55UsuarioCodigo), 18, 0)), "dash_v1");
						// S132 runs again after generation so AV58isHabilitada and the state text
						// reflect the stored key. The log line before it records the partner key
						// and the user code, not the plain key.
						S132 ();
						if (returnInSub) return;
					}
				}
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37VariaveisGlobais", AV37VariaveisGlobais);
		}

		/// <summary>
		/// 'Revocar' routine: same checks as 'Generar', then the key is revoked.
		/// </summary>
		protected void E14J52( )
		{
			/* 'Revocar' Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			S112 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			if ( AV54isAdmin )
			{
				if ( ! AV57isAchou )
				{
					AV62Aviso = "Socio no encontrado.";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
				}
				else
				{
					// dashchaverevogar returns nothing to this page, so the "Clave revocada."
					// message is set whenever the call returns.
					new dashchaverevogar(context ).execute(  AV56ChaveParceiro) ;
					AV62Aviso = "Clave revocada.";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
					(new GeneXus.Core.genexus.common.SdtLog(context)).warning( "[DashExtDashboard] clave revocada · socio " + StringUtil.Trim( AV56ChaveParceiro) + " · usuario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV55UsuarioCodigo), 18, 0)), "dash_v1");
					// Re-reading the partner updates the state text and, through AV58isHabilitada,
					// the revoke button shown by the refresh routine.
					S132 ();
					if (returnInSub) return;
				}
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37VariaveisGlobais", AV37VariaveisGlobais);
		}

		/// <summary>
		/// 'Activar' routine: after the usual checks, S142 collects the RUTs checked in the posted
		/// grid, and the selection is switched on for a found partner.
		/// </summary>
		protected void E15J52( )
		{
			/* 'Activar' Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			S112 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			// S142 sets returnInSub when any posted row fails its hash check, so the handler stops
			// before anything is written.
			S142 ();
			if (returnInSub) return;
			if ( AV54isAdmin )
			{
				if ( ! AV57isAchou )
				{
					AV62Aviso = "Socio no encontrado.";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
				}
				else if ( AV66RucCollection.Count == 0 )
				{
					AV62Aviso = "Seleccione al menos un RUT.";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
				}
				else
				{
					// dashextrutgravar receives the partner key, the selected RUTs, true to
					// activate, and the user code, and returns in AV67Quantidade how many rows it
					// counted as changed.
					new dashextrutgravar(context ).execute(  AV56ChaveParceiro,  AV66RucCollection,  true,  AV55UsuarioCodigo, out  AV67Quantidade) ;
					// For example, with 3 RUTs selected and 2 returned, the message reads "2 RUT
					// activado(s). Los demás ya estaban activos."
					AV62Aviso = StringUtil.Trim( StringUtil.Str( (decimal)(AV67Quantidade), 6, 0)) + " RUT activado(s).";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
					if ( AV67Quantidade < AV66RucCollection.Count )
					{
						AV62Aviso = AV62Aviso + " Los demás ya estaban activos.";
						AssignAttri("", false, "AV62Aviso", AV62Aviso);
					}
					S132 ();
					if (returnInSub) return;
				}
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37VariaveisGlobais", AV37VariaveisGlobais);
			// The collection is returned as well, because S142 rebuilt it from the posted rows.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66RucCollection", AV66RucCollection);
		}

		/// <summary>
		/// 'Desactivar' routine: the same steps as 'Activar', with false passed to dashextrutgravar
		/// and messages for deactivated RUTs.
		/// </summary>
		protected void E16J52( )
		{
			/* 'Desactivar' Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			S112 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			S142 ();
			if (returnInSub) return;
			if ( AV54isAdmin )
			{
				if ( ! AV57isAchou )
				{
					AV62Aviso = "Socio no encontrado.";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
				}
				else if ( AV66RucCollection.Count == 0 )
				{
					AV62Aviso = "Seleccione al menos un RUT.";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
				}
				else
				{
					new dashextrutgravar(context ).execute(  AV56ChaveParceiro,  AV66RucCollection,  false,  AV55UsuarioCodigo, out  AV67Quantidade) ;
					AV62Aviso = StringUtil.Trim( StringUtil.Str( (decimal)(AV67Quantidade), 6, 0)) + " RUT desactivado(s).";
					AssignAttri("", false, "AV62Aviso", AV62Aviso);
					if ( AV67Quantidade < AV66RucCollection.Count )
					{
						AV62Aviso = AV62Aviso + " Los demás ya estaban inactivos.";
						AssignAttri("", false, "AV62Aviso", AV62Aviso);
					}
					S132 ();
					if (returnInSub) return;
				}
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37VariaveisGlobais", AV37VariaveisGlobais);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV66RucCollection", AV66RucCollection);
		}

		/// <summary>
		/// Grid load routine. It lists the partner's RUTs, counts all of them and the active ones,
		/// sends a row for each RUT that matches the filter, and then sets the summary text and the
		/// visibility of the activate and deactivate buttons.
		/// </summary>
		private void E19J52( )
		{
			/* Gridruts_Load Routine */
			returnInSub = false;
			// The user and the partner are re-read here, since this routine also runs for
			// refreshes and grid loads that no action handler precedes.
			S112 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			// The counters are reset after S132 runs, so the active count from cursor 1 is
			// replaced by the count taken from the listed RUTs.
			AV69QtdRuts = 0;
			AV68QtdAtivos = 0;
			if ( AV54isAdmin && AV57isAchou )
			{
				// dashextrutlistar fills AV78DashExtRuts, which is walked with a 1-based index up
				// to Count.
				new dashextrutlistar(context ).execute(  AV56ChaveParceiro, out  AV78DashExtRuts) ;
				AV80GXV1 = 1;
				while ( AV80GXV1 <= AV78DashExtRuts.Count )
				{
					AV77DashExtRut = ((SdtDashExtRut)AV78DashExtRuts.Item(AV80GXV1));
					// Both counters include every listed RUT before the filter is applied, so the
					// summary shows the partner's totals whatever the filter hides.
					AV69QtdRuts = (int)(AV69QtdRuts+1);
					if ( AV77DashExtRut.gxTpr_Isativo )
					{
						AV68QtdAtivos = (int)(AV68QtdAtivos+1);
					}
					// A RUT is shown when the filter is blank, when its RUT contains the trimmed
					// filter, or when its name contains the filter ignoring case. With filter "
					// sur " a name "Del Sur SA" matches as "DEL SUR SA" contains "SUR".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63Filtro)) || StringUtil.Contains( AV77DashExtRut.gxTpr_Ruc, StringUtil.Trim( AV63Filtro)) || StringUtil.Contains( StringUtil.Upper( AV77DashExtRut.gxTpr_Razao), StringUtil.Upper( StringUtil.Trim( AV63Filtro))) )
					{
						// Each row starts unchecked; the checked state is only read back from the
						// post by S142 and EVTJ52.
						AV72isSelecionado = false;
						AV73GridRuc = AV77DashExtRut.gxTpr_Ruc;
						AV74GridRazao = AV77DashExtRut.gxTpr_Razao;
						AV76GridDesde = AV77DashExtRut.gxTpr_Desde;
						if ( AV77DashExtRut.gxTpr_Isativo )
						{
							AV75GridEstado = "Activado";
						}
						else
						{
							AV75GridEstado = "Desactivado";
						}
						if ( wbStart != -1 )
						{
							wbStart = 86;
						}
						// sendrow_862 writes the row, its hash field, and advances nGXsfl_86_idx.
						sendrow_862( ) ;
					}
					AV80GXV1 = (int)(AV80GXV1+1);
				}
			}
			// With 5 RUTs of which 3 are active the summary reads "3 de 5 RUT activados"; with
			// none it says the partner has no RUTs.
			if ( AV69QtdRuts == 0 )
			{
				AV64Resumo = "El socio no tiene RUT registrados.";
				AssignAttri("", false, "AV64Resumo", AV64Resumo);
			}
			else
			{
				AV64Resumo = StringUtil.Trim( StringUtil.Str( (decimal)(AV68QtdAtivos), 6, 0)) + " de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV69QtdRuts), 6, 0)) + " RUT activados";
				AssignAttri("", false, "AV64Resumo", AV64Resumo);
			}
			// Activate shows when some RUT is inactive and Deactivate when any is active: 3 of 5
			// shows both, 5 of 5 hides Activate, and 0 of 0 hides both.
			if ( AV68QtdAtivos < AV69QtdRuts )
			{
				bttBtnactivar_Visible = 1;
				AssignProp("", false, bttBtnactivar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnactivar_Visible), 5, 0), true);
			}
			else
			{
				bttBtnactivar_Visible = 0;
				AssignProp("", false, bttBtnactivar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnactivar_Visible), 5, 0), true);
			}
			if ( AV68QtdAtivos > 0 )
			{
				bttBtndesactivar_Visible = 1;
				AssignProp("", false, bttBtndesactivar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtndesactivar_Visible), 5, 0), true);
			}
			else
			{
				bttBtndesactivar_Visible = 0;
				AssignProp("", false, bttBtndesactivar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtndesactivar_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// 'ACESSODADOS' routine: loads the session's global variables and derives the user code
		/// and admin flag that every action depends on.
		/// </summary>
		protected void S112( )
		{
			/* 'ACESSODADOS' Routine */
			returnInSub = false;
			// pnuc004 receives 2 and fills AV37VariaveisGlobais by reference; the logged user
			// comes from its Usuariologado member.
			new pnuc004(context ).execute(  2, ref  AV37VariaveisGlobais) ;
			AV55UsuarioCodigo = AV37VariaveisGlobais.gxTpr_Usuariologado;
			AssignAttri("", false, "AV55UsuarioCodigo", StringUtil.LTrimStr( (decimal)(AV55UsuarioCodigo), 10, 0));
			// A user is an administrator only when the user code is nonzero and Usrtipo is exactly
			// "A"; user code 0 is never an administrator.
			AV54isAdmin = (bool)((0!=AV55UsuarioCodigo)&&(StringUtil.StrCmp(AV37VariaveisGlobais.gxTpr_Usrtipo, "A")==0));
			AssignAttri("", false, "AV54isAdmin", AV54isAdmin);
			// For a non-administrator the partner key and plain key are cleared and the access
			// message set, so the later S132 lookup and the isAdmin tests in the handlers act on
			// an empty key.
			if ( ! AV54isAdmin )
			{
				AV56ChaveParceiro = "";
				AssignAttri("", false, "AV56ChaveParceiro", AV56ChaveParceiro);
				AV61ChaveClara = "";
				AssignAttri("", false, "AV61ChaveClara", AV61ChaveClara);
				AV62Aviso = "Acceso restringido a administradores.";
				AssignAttri("", false, "AV62Aviso", AV62Aviso);
			}
		}

		/// <summary>
		/// 'LIMPARCLAVE' routine: clears the plain key and the message, and hides the key field and
		/// its label, so a key shown by 'Generar' never survives into the next action.
		/// </summary>
		protected void S122( )
		{
			/* 'LIMPARCLAVE' Routine */
			returnInSub = false;
			AV61ChaveClara = "";
			AssignAttri("", false, "AV61ChaveClara", AV61ChaveClara);
			edtavChaveclara_Visible = 0;
			AssignProp("", false, edtavChaveclara_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavChaveclara_Visible), 5, 0), true);
			lblTxtnuevaclave_Visible = 0;
			AssignProp("", false, lblTxtnuevaclave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnuevaclave_Visible), 5, 0), true);
			AV62Aviso = "";
			AssignAttri("", false, "AV62Aviso", AV62Aviso);
		}

		/// <summary>
		/// 'COLETARSELECIONADOS' routine: rebuilds AV66RucCollection from the posted grid rows,
		/// checking each row's hash before it is read.
		/// </summary>
		protected void S142( )
		{
			/* 'COLETARSELECIONADOS' Routine */
			returnInSub = false;
			AV66RucCollection.Clear();
			// The row count comes from the hidden field written by SendCloseFormHiddens on the
			// previous response.
			nRC_GXsfl_86 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_86"), ",", "."));
			nGXsfl_86_fel_idx = 0;
			// The read index starts at 0 and is stepped before each read, so with 3 posted rows it
			// reads 0001, 0002 and 0003 and then stops.
			while ( nGXsfl_86_fel_idx < nRC_GXsfl_86 )
			{
				nGXsfl_86_fel_idx = ((subGridruts_Islastpage==1)&&(nGXsfl_86_fel_idx+1>subGridruts_fnc_Recordsperpage( )) ? 1 : nGXsfl_86_fel_idx+1);
				sGXsfl_86_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_862( ) ;
				AV72isSelecionado = StringUtil.StrToBool( cgiGet( chkavIsselecionado_Internalname));
				AV73GridRuc = cgiGet( edtavGridruc_Internalname);
				AV74GridRazao = cgiGet( edtavGridrazao_Internalname);
				AV75GridEstado = cgiGet( edtavGridestado_Internalname);
				AV76GridDesde = cgiGet( edtavGriddesde_Internalname);
				// Any row failing its hash check sets returnInSub and ends collection at once,
				// leaving the collection partly filled for the caller to abandon.
				CheckSecurityRow86( sGXsfl_86_fel_idx) ;
				if ( GxWebError != 0 )
				{
					returnInSub = true;
					return;
				}
				if ( AV72isSelecionado )
				{
					// Only checked rows add their RUT, as posted and already covered by the row
					// hash.
					AV66RucCollection.Add(AV73GridRuc, 0);
				}
			}
			// When no rows were posted, the render index is put back to row 0001 so later output
			// starts at the first row.
			if ( nGXsfl_86_fel_idx == 0 )
			{
				nGXsfl_86_idx = 1;
				sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0");
				SubsflControlProps_862( ) ;
			}
			nGXsfl_86_fel_idx = 1;
		}

		/// <summary>
		/// 'LERSOCIO' routine: looks up the partner by AV56ChaveParceiro, copies its columns and
		/// derives the found, key and active flags, counts active RUTs, and builds the state text
		/// shown to the user.
		/// </summary>
		protected void S132( )
		{
			/* 'LERSOCIO' Routine */
			returnInSub = false;
			// All flags and the name are reset first, so a key that matches nothing does not leave
			// values from an earlier lookup in place.
			AV57isAchou = false;
			AssignAttri("", false, "AV57isAchou", AV57isAchou);
			AV58isHabilitada = false;
			AssignAttri("", false, "AV58isHabilitada", AV58isHabilitada);
			AV59isAtivo = false;
			AV52SocioNome = "";
			AssignAttri("", false, "AV52SocioNome", AV52SocioNome);
			/* Using cursor H00J52 */
			pr_dashboards.execute(0, new Object[] {AV56ChaveParceiro});
			if ( pr_dashboards.getStatus(0) != 101 )
			{
				A2578dsocclavesocio = H00J52_A2578dsocclavesocio[0];
				A2579dsocrazaosocial = H00J52_A2579dsocrazaosocial[0];
				A2637dsocapikey = H00J52_A2637dsocapikey[0];
				n2637dsocapikey = H00J52_n2637dsocapikey[0];
				A2636dsocativo = H00J52_A2636dsocativo[0];
				n2636dsocativo = H00J52_n2636dsocativo[0];
				AV57isAchou = true;
				AssignAttri("", false, "AV57isAchou", AV57isAchou);
				AV52SocioNome = A2579dsocrazaosocial;
				AssignAttri("", false, "AV52SocioNome", AV52SocioNome);
				// The partner counts as having a key when the API key column is non-blank, and as
				// active when its status column is exactly "A".
				AV58isHabilitada = (bool)(!String.IsNullOrEmpty(StringUtil.RTrim( A2637dsocapikey)));
				AssignAttri("", false, "AV58isHabilitada", AV58isHabilitada);
				AV59isAtivo = (bool)(StringUtil.StrCmp(A2636dsocativo, "A")==0);
			}
			pr_dashboards.close(0);
			// Cursor 1 returns the number of active RUTs, and it runs only for a found partner;
			// otherwise the count stays 0.
			AV68QtdAtivos = 0;
			if ( AV57isAchou )
			{
				/* Using cursor H00J53 */
				pr_dashboards.execute(1, new Object[] {AV56ChaveParceiro});
				cV68QtdAtivos = H00J53_AV68QtdAtivos[0];
				pr_dashboards.close(1);
				AV68QtdAtivos = (int)((AV68QtdAtivos)+cV68QtdAtivos);
			}
			// The state text is chosen in this order: not found, no key, inactive partner, no
			// active RUT, then enabled. A partner with a key, status "A" and 2 active RUTs gets
			// "API habilitada"; the same partner with 0 active RUTs gets the 403 text.
			if ( ! AV57isAchou )
			{
				AV53Estado = "Socio no encontrado";
				AssignAttri("", false, "AV53Estado", AV53Estado);
			}
			else if ( ! AV58isHabilitada )
			{
				AV53Estado = "Sin clave";
				AssignAttri("", false, "AV53Estado", AV53Estado);
			}
			else if ( ! AV59isAtivo )
			{
				AV53Estado = "Clave registrada, pero el socio está inactivo (la API responde 401)";
				AssignAttri("", false, "AV53Estado", AV53Estado);
			}
			else if ( AV68QtdAtivos == 0 )
			{
				AV53Estado = "Clave registrada, pero sin RUT activados (la API responde 403)";
				AssignAttri("", false, "AV53Estado", AV53Estado);
			}
			else
			{
				AV53Estado = "API habilitada";
				AssignAttri("", false, "AV53Estado", AV53Estado);
			}
		}

		/// <summary>
		/// Opens the outer table and its title row, then hands over to the next table. Each
		/// wb_tableN writes its table and calls the next, and each wb_tableNe closes it and calls
		/// the closing of the outer one: table1, table2, table2e, table3, table3e, table4, table4e,
		/// table1e. The same chain runs with false once the layout has been written.
		/// </summary>
		protected void wb_table1_3_J52( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", 1, 1, 0, 0, "HLP_DashExtDashboard.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
				wb_table2_10_J52( true) ;
			}
			else
			{
				wb_table2_10_J52( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the key search row, adds a 15px spacer row, and opens the cell that holds the
		/// partner table.
		/// </summary>
		protected void wb_table2_10_J52e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:15px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table3_26_J52( true) ;
			}
			else
			{
				wb_table3_26_J52( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the partner table cell, adds a spacer row, and opens the cell that holds the RUT
		/// table.
		/// </summary>
		protected void wb_table3_26_J52e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:15px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table4_60_J52( true) ;
			}
			else
			{
				wb_table4_60_J52( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the RUT table cell and the outer table, then continues to the footer in
		/// wb_table1_3_J52e.
		/// </summary>
		protected void wb_table4_60_J52e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:19px;width:100%") +"\">") ;
				context.WriteHtmlText( "<p></p>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_J52e( true) ;
			}
			else
			{
				wb_table1_3_J52e( false) ;
			}
		}

		/// <summary>
		/// Writes the RUT table: the summary, the filter box with its button, the activate and
		/// deactivate buttons, and the opening of the grid. The table is hidden with display:none
		/// when tblTbruts_Visible is 0.
		/// </summary>
		protected void wb_table4_60_J52( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTbruts_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTbruts_Internalname, tblTbruts_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "RUT del socio", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", 1, 1, 0, 0, "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Single line edit */
				ClassString = "ReadonlyDetalhes";
				StyleString = "";
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 66,'',false,'"+sGXsfl_86_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavResumo_Internalname, AV64Resumo, StringUtil.RTrim( context.localUtil.Format( AV64Resumo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,66);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavResumo_Jsonclick, (short)(0), ClassString, StyleString, "", "", "", 1, edtavResumo_Enabled, 0, "text", "", 450, "px", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Filtrar por RUT o razón social", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", 1, 1, 0, 0, "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td class='tableFlex'>") ;
				/* Single line edit */
				ClassString = "Teste floatLeft";
				StyleString = "";
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_86_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavFiltro_Internalname, AV63Filtro, StringUtil.RTrim( context.localUtil.Format( AV63Filtro, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,76);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltro_Jsonclick, (short)(0), ClassString, StyleString, "", "", "", 1, 1, 0, "text", "", 300, "px", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_DashExtDashboard.htm");
				/* Button */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 77,'',false,'',0)\"";
				ClassString = "btn-secundario btn-shadow ml10";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnfiltrar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(86), 2, 0)+",null);", "Filtrar", bttBtnfiltrar_Jsonclick, 5, "Filtrar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'FILTRAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				/* Button */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 82,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow mt10 floatLeft mr10";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnactivar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(86), 2, 0)+",null);", "Activar seleccionados", bttBtnactivar_Jsonclick, 5, "Activar seleccionados", "", StyleString, ClassString, bttBtnactivar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ACTIVAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DashExtDashboard.htm");
				/* Button */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 83,'',false,'',0)\"";
				ClassString = "btn-secundario btn-shadow mt10 floatLeft";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtndesactivar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(86), 2, 0)+",null);", "Desactivar seleccionados", bttBtndesactivar_Jsonclick, 5, "Desactivar seleccionados", "", StyleString, ClassString, bttBtndesactivar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'DESACTIVAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"3\"  style=\""+CSSHelper.Prettify( "PADDING-TOP: 10px;")+"\">") ;
				// The grid takes the wrapped mode of the page before StartGridControl86 chooses
				// between HTML table output and container properties.
				GridrutsContainer.SetWrapped(nGXWrapped);
				StartGridControl86( ) ;
			}
			// Runs on the final WBJ50 call from RFJ52, after all rows were sent. The row count is
			// the next index minus one, so after 3 rows (index 4) it is 3.
			if ( wbEnd == 86 )
			{
				wbEnd = 0;
				nRC_GXsfl_86 = (int)(nGXsfl_86_idx-1);
				if ( GridrutsContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GridrutsContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Gridruts", GridrutsContainer, subGridruts_Internalname);
					// A full page without Ajax or SPA gets the whole grid definition in
					// GridrutsContainerData; every case gets the row values in
					// GridrutsContainerDataV, as a hidden field for Ajax and SPA or as a literal
					// input otherwise.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridrutsContainerData", GridrutsContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GridrutsContainerDataV", GridrutsContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GridrutsContainerDataV"+"\" value='"+GridrutsContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_60_J52e( true) ;
			}
			else
			{
				wb_table4_60_J52e( false) ;
			}
		}

		/// <summary>
		/// Writes the partner table: name and state fields, the generate and revoke buttons, and
		/// the one-time key label and field. It is hidden when tblTbdados_Visible is 0.
		/// </summary>
		protected void wb_table3_26_J52( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				if ( tblTbdados_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTbdados_Internalname, tblTbdados_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Acceso a la API", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", 1, 1, 0, 0, "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:150px")+"\">") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Socio", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", 1, 1, 0, 0, "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Estado de la API", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", 1, 1, 0, 0, "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				ClassString = "ReadonlyDetalhes";
				StyleString = "";
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 37,'',false,'"+sGXsfl_86_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavSocionome_Internalname, AV52SocioNome, StringUtil.RTrim( context.localUtil.Format( AV52SocioNome, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,37);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSocionome_Jsonclick, (short)(0), ClassString, StyleString, "", "", "", 1, edtavSocionome_Enabled, 0, "text", "", 300, "px", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				ClassString = "ReadonlyDetalhes";
				StyleString = "";
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 39,'',false,'"+sGXsfl_86_idx+"',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEstado_Internalname, AV53Estado, StringUtil.RTrim( context.localUtil.Format( AV53Estado, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,39);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEstado_Jsonclick, (short)(0), ClassString, StyleString, "", "", "", 1, edtavEstado_Enabled, 0, "text", "", 450, "px", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Button */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow mt10 floatLeft mr10";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtngenerarclave_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(86), 2, 0)+",null);", "Generar clave", bttBtngenerarclave_Jsonclick, 5, "Generar clave", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'GENERAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Button */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 47,'',false,'',0)\"";
				ClassString = "btn-secundario btn-shadow mt10 floatLeft";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnrevocarclave_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(86), 2, 0)+",null);", "Revocar clave", bttBtnrevocarclave_Jsonclick, 5, "Revocar clave", "", StyleString, ClassString, bttBtnrevocarclave_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'REVOCAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				// The label visibility comes from lblTxtnuevaclave_Visible, which only E13J52 sets
				// to 1 after a key was generated.
				GxWebStd.gx_label_ctrl( context, lblTxtnuevaclave_Internalname, "Nueva clave (se muestra una sola vez)", "", "", lblTxtnuevaclave_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", lblTxtnuevaclave_Visible, 1, 0, 0, "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/* Single line edit */
				ClassString = "ReadonlyDetalhes";
				StyleString = "";
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 55,'',false,'"+sGXsfl_86_idx+"',0)\"";
				// The key field is visible only while edtavChaveclara_Visible is 1, following the
				// same rule as its label.
				GxWebStd.gx_single_line_edit( context, edtavChaveclara_Internalname, AV61ChaveClara, StringUtil.RTrim( context.localUtil.Format( AV61ChaveClara, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavChaveclara_Jsonclick, (short)(0), ClassString, StyleString, "", "", "", edtavChaveclara_Visible, edtavChaveclara_Enabled, 0, "text", "", 450, "px", 1, "row", 48, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_26_J52e( true) ;
			}
			else
			{
				wb_table3_26_J52e( false) ;
			}
		}

		/// <summary>
		/// Writes the top table with the partner key input and the search button.
		/// </summary>
		protected void wb_table2_10_J52( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Clave del socio", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", StyleString, ClassString, 0, "", 1, 1, 0, 0, "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				ClassString = "Teste";
				StyleString = "";
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 18,'',false,'"+sGXsfl_86_idx+"',0)\"";
				// Unlike the display fields, the key input is passed an enabled value of 1, so it
				// stays editable.
				GxWebStd.gx_single_line_edit( context, edtavChaveparceiro_Internalname, AV56ChaveParceiro, StringUtil.RTrim( context.localUtil.Format( AV56ChaveParceiro, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,18);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavChaveparceiro_Jsonclick, (short)(0), ClassString, StyleString, "", "", "", 1, 1, 0, "text", "", 300, "px", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "ChaveParceiro", "start", true, "", "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:bottom")+"\">") ;
				/* Button */
				TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow floatLeft";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(86), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'BUSCAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_DashExtDashboard.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_10_J52e( true) ;
			}
			else
			{
				wb_table2_10_J52e( false) ;
			}
		}

		/// <summary>
		/// Sets up controls and fields only; the passed array is not read.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page embedded in another page's output. It marks parameters as already read
		/// and the page as wrapped, swaps in a local message list, runs the page steps in order,
		/// and restores the context before returning an empty string.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// The caller's message list is saved and restored at the end, so messages raised while
			// rendering stay in LclMsgLst.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PAJ52( ) ;
			WSJ52( ) ;
			WEJ52( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}
		/// <summary>
		/// Adds the theme style sheet, then each script listed in Form.Jscriptsrc, walked with a
		/// 1-based index.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2026112518215390", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// The page's own scripts are added only when not wrapped; an embedded rendering leaves
		/// them to the host page.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
				context.AddJavascriptSource("dashextdashboard.js", "?2026112518215391", false, true);
			}
		}

		/// <summary>
		/// Names the row controls from the padded index, so row 7 ("0007") gives "vGRIDRUC_0007";
		/// every read or write of a row's values must call this after changing sGXsfl_86_idx.
		/// </summary>
		protected void SubsflControlProps_862( )
		{
			chkavIsselecionado_Internalname = "vISSELECIONADO_"+sGXsfl_86_idx;
			edtavGridruc_Internalname = "vGRIDRUC_"+sGXsfl_86_idx;
			edtavGridrazao_Internalname = "vGRIDRAZAO_"+sGXsfl_86_idx;
			edtavGridestado_Internalname = "vGRIDESTADO_"+sGXsfl_86_idx;
			edtavGriddesde_Internalname = "vGRIDDESDE_"+sGXsfl_86_idx;
		}

		/// <summary>
		/// Same naming from the separate read index, so S142 can read posted rows without moving
		/// the index used for writing rows.
		/// </summary>
		protected void SubsflControlProps_fel_862( )
		{
			chkavIsselecionado_Internalname = "vISSELECIONADO_"+sGXsfl_86_fel_idx;
			edtavGridruc_Internalname = "vGRIDRUC_"+sGXsfl_86_fel_idx;
			edtavGridrazao_Internalname = "vGRIDRAZAO_"+sGXsfl_86_fel_idx;
			edtavGridestado_Internalname = "vGRIDESTADO_"+sGXsfl_86_fel_idx;
			edtavGriddesde_Internalname = "vGRIDDESDE_"+sGXsfl_86_fel_idx;
		}

		/// <summary>
		/// Writes one grid row: its style class, the checkbox and four read-only text columns, the
		/// row itself, and its hash field, then steps the index to the next row.
		/// </summary>
		protected void sendrow_862( )
		{
			sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0");
			SubsflControlProps_862( ) ;
			// On the first row of a request this writes the whole page layout up to the grid; on
			// later rows WBJ50 passes false and writes nothing.
			WBJ50( ) ;
			GridrutsRow = GXWebRow.GetNew(context,GridrutsContainer);
			// Picks the row's line class from the back-colour style; with the default style 0 and
			// class "Grid tab_master" each row gets "Grid tab_masterOdd", while style 3 gives row
			// 4 "Grid tab_masterEven".
			if ( subGridruts_Backcolorstyle == 0 )
			{
				subGridruts_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridruts_Class, "") != 0 )
				{
					subGridruts_Linesclass = subGridruts_Class+"Odd";
				}
			}
			else if ( subGridruts_Backcolorstyle == 1 )
			{
				subGridruts_Backstyle = 0;
				subGridruts_Backcolor = subGridruts_Allbackcolor;
				if ( StringUtil.StrCmp(subGridruts_Class, "") != 0 )
				{
					subGridruts_Linesclass = subGridruts_Class+"Uniform";
				}
			}
			else if ( subGridruts_Backcolorstyle == 2 )
			{
				subGridruts_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridruts_Class, "") != 0 )
				{
					subGridruts_Linesclass = subGridruts_Class+"Odd";
				}
				subGridruts_Backcolor = 0;
			}
			else if ( subGridruts_Backcolorstyle == 3 )
			{
				subGridruts_Backstyle = 1;
				if ( (0==nGXsfl_86_idx%2) )
				{
					subGridruts_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridruts_Class, "") != 0 )
					{
						subGridruts_Linesclass = subGridruts_Class+"Even";
					}
				}
				else
				{
					subGridruts_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridruts_Class, "") != 0 )
					{
						subGridruts_Linesclass = subGridruts_Class+"Odd";
					}
				}
			}
			// HTML row and cell tags are written directly only when the grid is wrapped; otherwise
			// the row exists only in the container.
			if ( GridrutsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGridruts_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_86_idx+"\">") ;
			}
			if ( GridrutsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
			}
			/* Check box */
			TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_86_idx+"',86)\"";
			ClassString = "TesteJones";
			StyleString = "";
			// The checkbox is renamed for each row so its posted value arrives as
			// vISSELECIONADO_nnnn, which EVTJ52 and S142 read.
			GXCCtl = "vISSELECIONADO_" + sGXsfl_86_idx ;
			chkavIsselecionado.Name = GXCCtl;
			chkavIsselecionado.WebTags = "";
			chkavIsselecionado.Caption = "";
			chkavIsselecionado.CheckedValue = "false";
			AV72isSelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV72isSelecionado));
			GridrutsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIsselecionado_Internalname,StringUtil.BoolToStr( AV72isSelecionado),(string)"",(string)"",(short)-1,(short)1,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",TempTags+" onclick=\"gx.fn.checkboxClick(87, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,87);\""});
			if ( GridrutsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			/* Attribute/Variable Label */
			TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 88,'',false,'"+sGXsfl_86_idx+"',86)\"";
			ROClassString = "Attribute";
			// The RUT column is right-trimmed when sent and uses edtavGridruc_Enabled, which the
			// formulas set to 0, so it shows as read-only.
			GridrutsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridruc_Internalname,StringUtil.RTrim( AV73GridRuc),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,88);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridruc_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridruc_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)12,(short)0,(short)0,(short)86,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GridrutsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			/* Attribute/Variable Label */
			TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_86_idx+"',86)\"";
			ROClassString = "Attribute";
			GridrutsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridrazao_Internalname,(string)AV74GridRazao,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,89);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridrazao_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridrazao_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)150,(short)0,(short)0,(short)86,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GridrutsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			/* Attribute/Variable Label */
			TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_86_idx+"',86)\"";
			ROClassString = "Attribute";
			GridrutsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridestado_Internalname,(string)AV75GridEstado,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,90);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGridestado_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGridestado_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)15,(short)0,(short)0,(short)86,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			if ( GridrutsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
			}
			/* Attribute/Variable Label */
			TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_86_idx+"',86)\"";
			ROClassString = "Attribute";
			GridrutsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGriddesde_Internalname,(string)AV76GridDesde,(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,91);\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavGriddesde_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavGriddesde_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)60,(short)0,(short)0,(short)86,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
			send_integrity_lvl_hashes_J52( ) ;
			// The row is added before its hash field is written, and both use the same padded
			// index; the index only advances afterwards.
			GridrutsContainer.AddRow(GridrutsRow);
			sendsecurityrow_862( ) ;
			nGXsfl_86_idx = ((subGridruts_Islastpage==1)&&(nGXsfl_86_idx+1>subGridruts_fnc_Recordsperpage( )) ? 1 : nGXsfl_86_idx+1);
			sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0");
			SubsflControlProps_862( ) ;
		}

		/// <summary>
		/// Writes hsh_86&lt;row&gt; with the encrypted hash of the row's salt and RUT, which
		/// CheckSecurityRow86 recomputes from the posted RUT.
		/// </summary>
		protected void sendsecurityrow_862( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_"+"86"+sGXsfl_86_idx+"DashExtDashboard");
			forbiddenHiddens.Add("GridRuc", StringUtil.RTrim( context.localUtil.Format( AV73GridRuc, "")));
			GxWebStd.gx_hidden_field(context, "hsh"+"_"+"86"+sGXsfl_86_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Each row's salt and RUT are written to the info log as it is sent.
			GXUtil.WriteLogInfo("dashextdashboard:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Sets up the checkbox for the current row index and normalizes AV72isSelecionado by
		/// converting it to text and back.
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "vISSELECIONADO_" + sGXsfl_86_idx ;
			chkavIsselecionado.Name = GXCCtl;
			chkavIsselecionado.WebTags = "";
			chkavIsselecionado.Caption = "";
			chkavIsselecionado.CheckedValue = "false";
			AV72isSelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV72isSelecionado));
		}

		/// <summary>
		/// Starts the grid. When wrapped, it writes the table and a header row with the title class
		/// chosen from the back-colour style; otherwise it records grid and column properties on
		/// the container for the client to build.
		/// </summary>
		protected void StartGridControl86( )
		{
			if ( GridrutsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GridrutsContainerDivS"+"\" data-gxgridid=\"86\">") ;
				sStyleString = "";
				GxWebStd.gx_table_start( context, subGridruts_Internalname, subGridruts_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// With style 0 the title class is the grid class plus "Title"; style 1 uses
				// "UniformTitle" and the shared back colour; any other style uses "Title" with a
				// title back style of 1.
				if ( subGridruts_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGridruts_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridruts_Class) > 0 )
					{
						subGridruts_Linesclass = subGridruts_Class+"Title";
					}
				}
				else
				{
					subGridruts_Titlebackstyle = 1;
					if ( subGridruts_Backcolorstyle == 1 )
					{
						subGridruts_Titlebackcolor = subGridruts_Allbackcolor;
						if ( StringUtil.Len( subGridruts_Class) > 0 )
						{
							subGridruts_Linesclass = subGridruts_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridruts_Class) > 0 )
						{
							subGridruts_Linesclass = subGridruts_Class+"Title";
						}
					}
				}
				context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGridruts_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGridruts_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "RUT") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGridruts_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Razón social") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGridruts_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Dashboard") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGridruts_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Activado el") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GridrutsContainer.AddObjectProperty("GridName", "Gridruts");
			}
			else
			{
				// The five column entries are added in the same order as the cells in sendrow_862,
				// so the container's columns line up with each row's values.
				GridrutsContainer.AddObjectProperty("GridName", "Gridruts");
				GridrutsContainer.AddObjectProperty("Header", subGridruts_Header);
				GridrutsContainer.AddObjectProperty("Class", "Grid tab_master");
				GridrutsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Backcolorstyle), 1, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("CmpContext", "");
				GridrutsContainer.AddObjectProperty("InMasterPage", "false");
				GridrutsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridrutsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV72isSelecionado)));
				GridrutsContainer.AddColumnProperties(GridrutsColumn);
				GridrutsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridrutsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV73GridRuc)));
				GridrutsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridruc_Enabled), 5, 0, ".", "")));
				GridrutsContainer.AddColumnProperties(GridrutsColumn);
				GridrutsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridrutsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV74GridRazao));
				GridrutsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridrazao_Enabled), 5, 0, ".", "")));
				GridrutsContainer.AddColumnProperties(GridrutsColumn);
				GridrutsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridrutsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV75GridEstado));
				GridrutsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridestado_Enabled), 5, 0, ".", "")));
				GridrutsContainer.AddColumnProperties(GridrutsColumn);
				GridrutsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridrutsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV76GridDesde));
				GridrutsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGriddesde_Enabled), 5, 0, ".", "")));
				GridrutsContainer.AddColumnProperties(GridrutsColumn);
				GridrutsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Selectedindex), 4, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Allowselection), 1, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Selectioncolor), 9, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Allowhovering), 1, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Hoveringcolor), 9, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Allowcollapsing), 1, 0, ".", "")));
				GridrutsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridruts_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Sets the fixed client names of the page controls; the row control names are later given
		/// a _nnnn suffix by SubsflControlProps_862.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitulo_Internalname = "TXTTITULO";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavChaveparceiro_Internalname = "vCHAVEPARCEIRO";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			tblTable5_Internalname = "TABLE5";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtavSocionome_Internalname = "vSOCIONOME";
			edtavEstado_Internalname = "vESTADO";
			bttBtngenerarclave_Internalname = "BTNGENERARCLAVE";
			bttBtnrevocarclave_Internalname = "BTNREVOCARCLAVE";
			lblTxtnuevaclave_Internalname = "TXTNUEVACLAVE";
			edtavChaveclara_Internalname = "vCHAVECLARA";
			tblTbdados_Internalname = "TBDADOS";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtavResumo_Internalname = "vRESUMO";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtavFiltro_Internalname = "vFILTRO";
			bttBtnfiltrar_Internalname = "BTNFILTRAR";
			bttBtnactivar_Internalname = "BTNACTIVAR";
			bttBtndesactivar_Internalname = "BTNDESACTIVAR";
			chkavIsselecionado_Internalname = "vISSELECIONADO";
			edtavGridruc_Internalname = "vGRIDRUC";
			edtavGridrazao_Internalname = "vGRIDRAZAO";
			edtavGridestado_Internalname = "vGRIDESTADO";
			edtavGriddesde_Internalname = "vGRIDDESDE";
			tblTbruts_Internalname = "TBRUTS";
			tblTable1_Internalname = "TABLE1";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			Form.Internalname = "FORM";
			subGridruts_Internalname = "GRIDRUTS";
		}

		/// <summary>
		/// Resets the theme, control names and default control properties for each rendering.
		/// Visibility flags start at 1 and are then narrowed by E17J52, E18J52 and E19J52.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			subGridruts_Allowcollapsing = 0;
			subGridruts_Allowselection = 0;
			subGridruts_Header = "";
			edtavGriddesde_Jsonclick = "";
			edtavGriddesde_Enabled = 1;
			edtavGridestado_Jsonclick = "";
			edtavGridestado_Enabled = 1;
			edtavGridrazao_Jsonclick = "";
			edtavGridrazao_Enabled = 1;
			edtavGridruc_Jsonclick = "";
			edtavGridruc_Enabled = 1;
			subGridruts_Class = "Grid tab_master";
			edtavChaveparceiro_Jsonclick = "";
			edtavChaveclara_Jsonclick = "";
			edtavChaveclara_Enabled = 1;
			lblTxtnuevaclave_Visible = 1;
			bttBtnrevocarclave_Visible = 1;
			edtavEstado_Jsonclick = "";
			edtavEstado_Enabled = 1;
			edtavSocionome_Jsonclick = "";
			edtavSocionome_Enabled = 1;
			bttBtndesactivar_Visible = 1;
			bttBtnactivar_Visible = 1;
			edtavFiltro_Jsonclick = "";
			edtavResumo_Jsonclick = "";
			edtavResumo_Enabled = 1;
			tblTbruts_Visible = 1;
			tblTbdados_Visible = 1;
			lblTxttitulo_Caption = "txtTitulo";
			edtavChaveclara_Visible = 1;
			// Back-colour style 0 means rows use the Odd line class in sendrow_862 and the Title
			// class in StartGridControl86.
			subGridruts_Backcolorstyle = 0;
			lblTxtmensagem_Caption = "txtMensagem";
			lblTxtmensagem_Visible = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Extensión Dashboard";
		}

		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// Registers each client event with its handler, the values the client sends (iparms) and
		/// the values returned (oparms). Adding a variable to a handler's work without listing it
		/// here leaves it unsent or unreturned in Ajax calls.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDRUTS_nFirstRecordOnPage',type:'int'},{av:'GRIDRUTS_nEOF',type:'int'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV63Filtro',fld:'vFILTRO',pic:'',type:'svchar'},{av:'AV62Aviso',fld:'vAVISO',pic:'',type:'svchar'},{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV58isHabilitada',fld:'vISHABILITADA',pic:'',type:'boolean'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTxtmensagem_Visible',ctrl:'TXTMENSAGEM',prop:'Visible'},{av:'tblTbdados_Visible',ctrl:'TBDADOS',prop:'Visible'},{av:'tblTbruts_Visible',ctrl:'TBRUTS',prop:'Visible'},{ctrl:'BTNREVOCARCLAVE',prop:'Visible'}]}");
			setEventMetadata("'BUSCAR'","{handler:'E11J52',iparms:[{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A2578dsocclavesocio',fld:'DSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'A2579dsocrazaosocial',fld:'DSOCRAZAOSOCIAL',pic:'',type:'svchar'},{av:'A2637dsocapikey',fld:'DSOCAPIKEY',pic:'',type:'svchar'},{av:'A2636dsocativo',fld:'DSOCATIVO',pic:'',type:'svchar'},{av:'A2633dextdashsocio',fld:'DEXTDASHSOCIO',pic:'',type:'svchar'}]");
			setEventMetadata("'BUSCAR'",",oparms:[{av:'AV63Filtro',fld:'vFILTRO',pic:'',type:'svchar'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV62Aviso',fld:'vAVISO',pic:'',type:'svchar'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV61ChaveClara',fld:'vCHAVECLARA',pic:'',type:'svchar'},{av:'edtavChaveclara_Visible',ctrl:'vCHAVECLARA',prop:'Visible'},{av:'lblTxtnuevaclave_Visible',ctrl:'TXTNUEVACLAVE',prop:'Visible'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV58isHabilitada',fld:'vISHABILITADA',pic:'',type:'boolean'},{av:'AV52SocioNome',fld:'vSOCIONOME',pic:'',type:'svchar'},{av:'AV53Estado',fld:'vESTADO',pic:'',type:'svchar'}]}");
			setEventMetadata("'FILTRAR'","{handler:'E12J52',iparms:[{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A2578dsocclavesocio',fld:'DSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'A2579dsocrazaosocial',fld:'DSOCRAZAOSOCIAL',pic:'',type:'svchar'},{av:'A2637dsocapikey',fld:'DSOCAPIKEY',pic:'',type:'svchar'},{av:'A2636dsocativo',fld:'DSOCATIVO',pic:'',type:'svchar'},{av:'A2633dextdashsocio',fld:'DEXTDASHSOCIO',pic:'',type:'svchar'}]");
			setEventMetadata("'FILTRAR'",",oparms:[{av:'AV61ChaveClara',fld:'vCHAVECLARA',pic:'',type:'svchar'},{av:'edtavChaveclara_Visible',ctrl:'vCHAVECLARA',prop:'Visible'},{av:'lblTxtnuevaclave_Visible',ctrl:'TXTNUEVACLAVE',prop:'Visible'},{av:'AV62Aviso',fld:'vAVISO',pic:'',type:'svchar'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV58isHabilitada',fld:'vISHABILITADA',pic:'',type:'boolean'},{av:'AV52SocioNome',fld:'vSOCIONOME',pic:'',type:'svchar'},{av:'AV53Estado',fld:'vESTADO',pic:'',type:'svchar'}]}");
			setEventMetadata("'GENERAR'","{handler:'E13J52',iparms:[{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A2578dsocclavesocio',fld:'DSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'A2579dsocrazaosocial',fld:'DSOCRAZAOSOCIAL',pic:'',type:'svchar'},{av:'A2637dsocapikey',fld:'DSOCAPIKEY',pic:'',type:'svchar'},{av:'A2636dsocativo',fld:'DSOCATIVO',pic:'',type:'svchar'},{av:'A2633dextdashsocio',fld:'DEXTDASHSOCIO',pic:'',type:'svchar'}]");
			setEventMetadata("'GENERAR'",",oparms:[{av:'AV61ChaveClara',fld:'vCHAVECLARA',pic:'',type:'svchar'},{av:'edtavChaveclara_Visible',ctrl:'vCHAVECLARA',prop:'Visible'},{av:'lblTxtnuevaclave_Visible',ctrl:'TXTNUEVACLAVE',prop:'Visible'},{av:'AV62Aviso',fld:'vAVISO',pic:'',type:'svchar'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV58isHabilitada',fld:'vISHABILITADA',pic:'',type:'boolean'},{av:'AV52SocioNome',fld:'vSOCIONOME',pic:'',type:'svchar'},{av:'AV53Estado',fld:'vESTADO',pic:'',type:'svchar'}]}");
			setEventMetadata("'REVOCAR'","{handler:'E14J52',iparms:[{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A2578dsocclavesocio',fld:'DSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'A2579dsocrazaosocial',fld:'DSOCRAZAOSOCIAL',pic:'',type:'svchar'},{av:'A2637dsocapikey',fld:'DSOCAPIKEY',pic:'',type:'svchar'},{av:'A2636dsocativo',fld:'DSOCATIVO',pic:'',type:'svchar'},{av:'A2633dextdashsocio',fld:'DEXTDASHSOCIO',pic:'',type:'svchar'}]");
			setEventMetadata("'REVOCAR'",",oparms:[{av:'AV62Aviso',fld:'vAVISO',pic:'',type:'svchar'},{av:'AV61ChaveClara',fld:'vCHAVECLARA',pic:'',type:'svchar'},{av:'edtavChaveclara_Visible',ctrl:'vCHAVECLARA',prop:'Visible'},{av:'lblTxtnuevaclave_Visible',ctrl:'TXTNUEVACLAVE',prop:'Visible'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV58isHabilitada',fld:'vISHABILITADA',pic:'',type:'boolean'},{av:'AV52SocioNome',fld:'vSOCIONOME',pic:'',type:'svchar'},{av:'AV53Estado',fld:'vESTADO',pic:'',type:'svchar'}]}");
			// The activate and deactivate events also send each row's checkbox and RUT together
			// with the row count, which S142 reads through cgiGet.
			setEventMetadata("'ACTIVAR'","{handler:'E15J52',iparms:[{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV66RucCollection',fld:'vRUCCOLLECTION',pic:''},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A2578dsocclavesocio',fld:'DSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'A2579dsocrazaosocial',fld:'DSOCRAZAOSOCIAL',pic:'',type:'svchar'},{av:'A2637dsocapikey',fld:'DSOCAPIKEY',pic:'',type:'svchar'},{av:'A2636dsocativo',fld:'DSOCATIVO',pic:'',type:'svchar'},{av:'A2633dextdashsocio',fld:'DEXTDASHSOCIO',pic:'',type:'svchar'},{av:'AV72isSelecionado',fld:'vISSELECIONADO',grid:86,pic:'',type:'boolean'},{av:'GRIDRUTS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_86',ctrl:'GRIDRUTS',prop:'GridRC',grid:86,type:'int'},{av:'AV73GridRuc',fld:'vGRIDRUC',grid:86,pic:'',type:'char'}]");
			setEventMetadata("'ACTIVAR'",",oparms:[{av:'AV62Aviso',fld:'vAVISO',pic:'',type:'svchar'},{av:'AV61ChaveClara',fld:'vCHAVECLARA',pic:'',type:'svchar'},{av:'edtavChaveclara_Visible',ctrl:'vCHAVECLARA',prop:'Visible'},{av:'lblTxtnuevaclave_Visible',ctrl:'TXTNUEVACLAVE',prop:'Visible'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV58isHabilitada',fld:'vISHABILITADA',pic:'',type:'boolean'},{av:'AV52SocioNome',fld:'vSOCIONOME',pic:'',type:'svchar'},{av:'AV53Estado',fld:'vESTADO',pic:'',type:'svchar'},{av:'AV66RucCollection',fld:'vRUCCOLLECTION',pic:''}]}");
			setEventMetadata("'DESACTIVAR'","{handler:'E16J52',iparms:[{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV66RucCollection',fld:'vRUCCOLLECTION',pic:''},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A2578dsocclavesocio',fld:'DSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'A2579dsocrazaosocial',fld:'DSOCRAZAOSOCIAL',pic:'',type:'svchar'},{av:'A2637dsocapikey',fld:'DSOCAPIKEY',pic:'',type:'svchar'},{av:'A2636dsocativo',fld:'DSOCATIVO',pic:'',type:'svchar'},{av:'A2633dextdashsocio',fld:'DEXTDASHSOCIO',pic:'',type:'svchar'},{av:'AV72isSelecionado',fld:'vISSELECIONADO',grid:86,pic:'',type:'boolean'},{av:'GRIDRUTS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_86',ctrl:'GRIDRUTS',prop:'GridRC',grid:86,type:'int'},{av:'AV73GridRuc',fld:'vGRIDRUC',grid:86,pic:'',type:'char'}]");
			setEventMetadata("'DESACTIVAR'",",oparms:[{av:'AV62Aviso',fld:'vAVISO',pic:'',type:'svchar'},{av:'AV61ChaveClara',fld:'vCHAVECLARA',pic:'',type:'svchar'},{av:'edtavChaveclara_Visible',ctrl:'vCHAVECLARA',prop:'Visible'},{av:'lblTxtnuevaclave_Visible',ctrl:'TXTNUEVACLAVE',prop:'Visible'},{av:'AV37VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV55UsuarioCodigo',fld:'vUSUARIOCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV58isHabilitada',fld:'vISHABILITADA',pic:'',type:'boolean'},{av:'AV52SocioNome',fld:'vSOCIONOME',pic:'',type:'svchar'},{av:'AV53Estado',fld:'vESTADO',pic:'',type:'svchar'},{av:'AV66RucCollection',fld:'vRUCCOLLECTION',pic:''}]}");
			// The grid load returns the row variables, the summary, and the visibility of the two
			// grid buttons that E19J52 sets.
			setEventMetadata("GRIDRUTS.LOAD","{handler:'E19J52',iparms:[{av:'AV54isAdmin',fld:'vISADMIN',pic:'',type:'boolean'},{av:'AV57isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV56ChaveParceiro',fld:'vCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV63Filtro',fld:'vFILTRO',pic:'',type:'svchar'}]");
			setEventMetadata("GRIDRUTS.LOAD",",oparms:[{av:'AV72isSelecionado',fld:'vISSELECIONADO',pic:'',type:'boolean'},{av:'AV73GridRuc',fld:'vGRIDRUC',pic:'',type:'char'},{av:'AV74GridRazao',fld:'vGRIDRAZAO',pic:'',type:'svchar'},{av:'AV76GridDesde',fld:'vGRIDDESDE',pic:'',type:'svchar'},{av:'AV75GridEstado',fld:'vGRIDESTADO',pic:'',type:'svchar'},{av:'AV64Resumo',fld:'vRESUMO',pic:'',type:'svchar'},{ctrl:'BTNACTIVAR',prop:'Visible'},{ctrl:'BTNDESACTIVAR',prop:'Visible'}]}");
			setEventMetadata("VALIDV_CHAVEPARCEIRO","{handler:'Validv_Chaveparceiro',iparms:[]");
			setEventMetadata("VALIDV_CHAVEPARCEIRO",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Griddesde',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Closes this page's cursors; the connections are closed only when this object created its
		/// own context.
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
		/// Gives every string field an empty value and creates the collections, grid objects and
		/// cursor result arrays before any request step runs.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV62Aviso = "";
			AV37VariaveisGlobais = new SdtVariaveisGlobais(context);
			A2578dsocclavesocio = "";
			A2579dsocrazaosocial = "";
			A2637dsocapikey = "";
			A2636dsocativo = "";
			A2633dextdashsocio = "";
			AV66RucCollection = new GxSimpleCollection<string>();
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			GridrutsContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV73GridRuc = "";
			AV74GridRazao = "";
			AV75GridEstado = "";
			AV76GridDesde = "";
			AV79Pgmdesc = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV56ChaveParceiro = "";
			AV52SocioNome = "";
			AV53Estado = "";
			AV61ChaveClara = "";
			AV64Resumo = "";
			AV63Filtro = "";
			GXt_char1 = "";
			AV78DashExtRuts = new GXBaseCollection<SdtDashExtRut>( context, "DashExtRut", "");
			AV77DashExtRut = new SdtDashExtRut(context);
			// Cursor result arrays each hold one element, since the routines read only index 0 of
			// each result.
			H00J52_A2573dsocsequencial = new long[1] ;
			H00J52_A2578dsocclavesocio = new string[] {""} ;
			H00J52_A2579dsocrazaosocial = new string[] {""} ;
			H00J52_A2637dsocapikey = new string[] {""} ;
			H00J52_n2637dsocapikey = new bool[] {false} ;
			H00J52_A2636dsocativo = new string[] {""} ;
			H00J52_n2636dsocativo = new bool[] {false} ;
			H00J53_AV68QtdAtivos = new int[1] ;
			lblTxttitulo_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			bttBtnfiltrar_Jsonclick = "";
			bttBtnactivar_Jsonclick = "";
			bttBtndesactivar_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			bttBtngenerarclave_Jsonclick = "";
			bttBtnrevocarclave_Jsonclick = "";
			lblTxtnuevaclave_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GridrutsRow = new GXWebRow();
			subGridruts_Linesclass = "";
			GXCCtl = "";
			ROClassString = "";
			GridrutsColumn = new GXWebColumn();
			// Binds the two cursors to their result arrays: cursor 0 fills the H00J52 arrays with
			// the partner columns and their null flags, and cursor 1 fills H00J53_AV68QtdAtivos
			// with the active RUT count.
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.dashextdashboard__dashboards(),
				new Object[][] {
					new Object[] {
					H00J52_A2573dsocsequencial, H00J52_A2578dsocclavesocio, H00J52_A2579dsocrazaosocial, H00J52_A2637dsocapikey, H00J52_n2637dsocapikey, H00J52_A2636dsocativo, H00J52_n2636dsocativo
					}
					, new Object[] {
					H00J53_AV68QtdAtivos
					}
				}
			);
			AV79Pgmdesc = "Extensión Dashboard";
			/* GeneXus formulas. */
			AV79Pgmdesc = "Extensión Dashboard";
			// The display fields start read-only here as well as in the formula routines, so they
			// are disabled even before any formula runs.
			edtavSocionome_Enabled = 0;
			edtavEstado_Enabled = 0;
			edtavChaveclara_Enabled = 0;
			edtavResumo_Enabled = 0;
			edtavGridruc_Enabled = 0;
			edtavGridrazao_Enabled = 0;
			edtavGridestado_Enabled = 0;
			edtavGriddesde_Enabled = 0;
		}

		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Set to 1 only by getresponse, which makes INITWEB skip reading request parameters.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Nonzero after a failed Ajax validation or row hash check; later steps test it before
		/// writing content or dispatching events.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// 1 when rendered embedded through getresponse; it decides whether the form tags, scripts
		/// and HTML grid tags are written here.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// Set to 86 by RFJ52 after rows are loaded, telling the table chain to close the grid;
		/// reset to 0 once the grid is closed.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Makes PAJ52 run its set-up only once per object.
		/// </summary>
		private short nDonePA ;
		private short subGridruts_Backcolorstyle ;
		private short GRIDRUTS_nEOF ;
		private short subGridruts_Backstyle ;
		private short subGridruts_Titlebackstyle ;
		private short subGridruts_Allowselection ;
		private short subGridruts_Allowhovering ;
		private short subGridruts_Allowcollapsing ;
		private short subGridruts_Collapsed ;
		/// <summary>
		/// Number of grid rows, sent as a hidden field and read back on post to know how many row
		/// fields to read.
		/// </summary>
		private int nRC_GXsfl_86 ;
		private int subGridruts_Recordcount ;
		private int lblTxtmensagem_Visible ;
		/// <summary>
		/// Never assigned in this class, so it stays 0 and the row-index step always adds one.
		/// </summary>
		private int subGridruts_Islastpage ;
		private int edtavSocionome_Enabled ;
		private int edtavEstado_Enabled ;
		private int edtavChaveclara_Enabled ;
		private int edtavResumo_Enabled ;
		private int edtavGridruc_Enabled ;
		private int edtavGridrazao_Enabled ;
		private int edtavGridestado_Enabled ;
		private int edtavGriddesde_Enabled ;
		private int edtavChaveclara_Visible ;
		private int lblTxtnuevaclave_Visible ;
		private int tblTbdados_Visible ;
		private int tblTbruts_Visible ;
		private int bttBtnrevocarclave_Visible ;
		private int AV67Quantidade ;
		private int AV69QtdRuts ;
		private int AV68QtdAtivos ;
		private int AV80GXV1 ;
		private int bttBtnactivar_Visible ;
		private int bttBtndesactivar_Visible ;
		private int cV68QtdAtivos ;
		private int idxLst ;
		private int subGridruts_Backcolor ;
		private int subGridruts_Allbackcolor ;
		private int subGridruts_Titlebackcolor ;
		private int subGridruts_Selectedindex ;
		private int subGridruts_Selectioncolor ;
		private int subGridruts_Hoveringcolor ;
		private long AV55UsuarioCodigo ;
		private long GRIDRUTS_nFirstRecordOnPage ;
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String GXKey ;
		private String GX_FocusControl ;
		private String sPrefix ;
		private String lblTxtmensagem_Internalname ;
		private String lblTxtmensagem_Caption ;
		private String lblTxtmensagem_Jsonclick ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String bttBtnvoltar_Internalname ;
		private String bttBtnvoltar_Jsonclick ;
		private String lblTxbtopo_Internalname ;
		private String lblTxbtopo_Jsonclick ;
		private String sStyleString ;
		private String subGridruts_Internalname ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String chkavIsselecionado_Internalname ;
		private String AV73GridRuc ;
		private String edtavGridruc_Internalname ;
		private String edtavGridrazao_Internalname ;
		private String edtavGridestado_Internalname ;
		private String edtavGriddesde_Internalname ;
		private String edtavChaveparceiro_Internalname ;
		private String AV79Pgmdesc ;
		private String edtavSocionome_Internalname ;
		private String edtavEstado_Internalname ;
		private String edtavChaveclara_Internalname ;
		private String edtavResumo_Internalname ;
		private String hsh ;
		private String edtavFiltro_Internalname ;
		private String lblTxtnuevaclave_Internalname ;
		private String lblTxttitulo_Caption ;
		private String lblTxttitulo_Internalname ;
		private String GXt_char1 ;
		private String tblTbdados_Internalname ;
		private String tblTbruts_Internalname ;
		private String bttBtnrevocarclave_Internalname ;
		private String bttBtnactivar_Internalname ;
		private String bttBtndesactivar_Internalname ;
		private String tblTable1_Internalname ;
		private String lblTxttitulo_Jsonclick ;
		private String lblTextblock12_Internalname ;
		private String lblTextblock12_Jsonclick ;
		private String edtavResumo_Jsonclick ;
		private String lblTextblock13_Internalname ;
		private String lblTextblock13_Jsonclick ;
		private String edtavFiltro_Jsonclick ;
		private String bttBtnfiltrar_Internalname ;
		private String bttBtnfiltrar_Jsonclick ;
		private String bttBtnactivar_Jsonclick ;
		private String bttBtndesactivar_Jsonclick ;
		private String lblTextblock14_Internalname ;
		private String lblTextblock14_Jsonclick ;
		private String lblTextblock9_Internalname ;
		private String lblTextblock9_Jsonclick ;
		private String lblTextblock10_Internalname ;
		private String lblTextblock10_Jsonclick ;
		private String edtavSocionome_Jsonclick ;
		private String edtavEstado_Jsonclick ;
		private String bttBtngenerarclave_Internalname ;
		private String bttBtngenerarclave_Jsonclick ;
		private String bttBtnrevocarclave_Jsonclick ;
		private String lblTxtnuevaclave_Jsonclick ;
		private String edtavChaveclara_Jsonclick ;
		private String tblTable5_Internalname ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String edtavChaveparceiro_Jsonclick ;
		private String bttBtnpesquisar_Internalname ;
		private String bttBtnpesquisar_Jsonclick ;
		private String subGridruts_Class ;
		private String subGridruts_Linesclass ;
		private String GXCCtl ;
		private String ROClassString ;
		private String edtavGridruc_Jsonclick ;
		private String edtavGridrazao_Jsonclick ;
		private String edtavGridestado_Jsonclick ;
		private String edtavGriddesde_Jsonclick ;
		private String subGridruts_Header ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// True only for a nonzero user whose type is "A"; every action handler checks it before
		/// changing data.
		/// </summary>
		private bool AV54isAdmin ;
		private bool AV57isAchou ;
		private bool AV58isHabilitada ;
		/// <summary>
		/// False until the layout has been written once in this request; WBJ50 writes the layout
		/// only while it is false.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool AV72isSelecionado ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Set by a subroutine to make its caller stop; each handler clears it first and checks it
		/// after each call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Makes the refresh routine E18J52 run at most once per object.
		/// </summary>
		private bool gx_refresh_fired ;
		private bool AV59isAtivo ;
		private bool n2637dsocapikey ;
		private bool n2636dsocativo ;
		private String AV62Aviso ;
		private String A2578dsocclavesocio ;
		private String A2579dsocrazaosocial ;
		private String A2637dsocapikey ;
		private String A2636dsocativo ;
		private String A2633dextdashsocio ;
		private String AV74GridRazao ;
		private String AV75GridEstado ;
		private String AV76GridDesde ;
		private String AV56ChaveParceiro ;
		private String AV52SocioNome ;
		private String AV53Estado ;
		private String AV61ChaveClara ;
		private String AV64Resumo ;
		private String AV63Filtro ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid GridrutsContainer ;
		private GXWebRow GridrutsRow ;
		private GXWebColumn GridrutsColumn ;
		private GXWebForm Form ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXCheckbox chkavIsselecionado ;
		private SdtVariaveisGlobais AV37VariaveisGlobais ;
		/// <summary>
		/// The RUTs checked in the grid, rebuilt by S142 from posted rows and passed to
		/// dashextrutgravar.
		/// </summary>
		private GxSimpleCollection<string> AV66RucCollection ;
		private GXBaseCollection<SdtDashExtRut> AV78DashExtRuts ;
		private SdtDashExtRut AV77DashExtRut ;
		/// <summary>
		/// Runs the two partner cursors against the Dashboards data store, filling the result
		/// arrays bound in initialize().
		/// </summary>
		private IDataStoreProvider pr_dashboards ;
		private long[] H00J52_A2573dsocsequencial ;
		private String[] H00J52_A2578dsocclavesocio ;
		private String[] H00J52_A2579dsocrazaosocial ;
		private String[] H00J52_A2637dsocapikey ;
		private bool[] H00J52_n2637dsocapikey ;
		private String[] H00J52_A2636dsocativo ;
		private bool[] H00J52_n2636dsocativo ;
		private int[] H00J53_AV68QtdAtivos ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Index of the grid row being written; sendrow_862 advances it, and after loading it is
		/// one past the last row.
		/// </summary>
		private int nGXsfl_86_idx=1 ;
		/// <summary>
		/// Separate index used by S142 to read posted rows, so reading does not disturb the writing
		/// index.
		/// </summary>
		private int nGXsfl_86_fel_idx=1 ;
		/// <summary>
		/// Four-digit zero-padded form of the row index, used as the suffix of row control names
		/// and hash fields.
		/// </summary>
		private String sGXsfl_86_idx="0001" ;
		private String sGXsfl_86_fel_idx="0001" ;
		private bool bGXsfl_86_Refreshing=false ;
	}

}
