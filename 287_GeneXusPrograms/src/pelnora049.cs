/*
 * Serves a web form for viewing and editing the inbound e-mail account settings of the current
 * company, saving them, and then checking the connection. On every request the Start event loads
 * the stored settings for the company RUC, decrypts the password and applies the edit rights. On a
 * POST, STRUP7F0 then overwrites those values with the posted fields and checks a signed hidden
 * directory value before EVT7F2 dispatches the named event. The Enter event validates and saves
 * through pnuc092, tests the inbox directly or through a queued request that S132 polls, and
 * builds one status message. Rendering runs a chain of nested table writers whose closing halves
 * run in reverse order.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IRequiresSessionState so the page can use the web session; E117F2 writes the
	/// breadcrumb XML into it under the key "Bread", and the session object itself is taken from
	/// the context in initialize.
	/// </summary>
	public class pelnora049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level entry point: it creates its own context and loads the data stores itself, so
		/// IsMain is true and cleanup closes the connections this instance opened once the request
		/// ends.
		/// </summary>
		public pelnora049( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Used when a caller hosts this page inside an existing context; IsMain stays false, so
		/// cleanup leaves the caller's connections open for the caller to close.
		/// </summary>
		public pelnora049( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// Clears isStatic before running the normal web pipeline, so execute always takes the
		/// dynamic path through webExecute.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false ;
			webExecute();
		}

		/// <summary>
		/// The four combo boxes must exist before init_web_controls adds their items and before
		/// initialize_properties sets their Enabled flags; webExecute and setparameters both call
		/// this before initialize for that reason.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavEmpemlentautentica = new GXCombobox();
			cmbavEmpemlentssl = new GXCombobox();
			cmbavEmpemlentauthmethod = new GXCombobox();
			cmbavEmpemlentgravar = new GXCombobox();
		}

		#region Service handler methods

		/// <summary>
		/// Reads the first request parameter only while nGotPars is 0; getresponse sets it to 1
		/// beforehand, so a wrapped call skips this parsing. The parameter is decrypted and matched
		/// against three ajax markers: "dyncall" runs a dynamic call and returns, "gxajaxEvt" and
		/// "gxfullajaxEvt" move on to the next parameter, and anything else restores the raw,
		/// undecrypted value from the backup. Every failed IsValidAjaxCall sets GxWebError to 1 and
		/// returns, which later keeps ExecuteStartEvent and RenderHtmlContent from doing their
		/// work.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw parameter is kept before decryption because the plain-request branch
				// below needs it back unchanged.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm );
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
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// When the client has no local storage, the context records the current URL on the
			// server side instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Drives one request: objects and defaults are built, INITWEB parses the call mode, and
		/// for a non-ajax request the master page is loaded and run, which calls back into this
		/// data area to render the content. Ajax responses are then finished here with either JSON
		/// or a redirect. cleanup runs at the end on every path, including after GxWebError was
		/// set.
		/// </summary>
		public override void webExecute( )
		{
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page gets a fresh context that shares this context's handle, data
				// stores and HttpContext, so both objects work on the same request and
				// connections.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page has run, an ajax request without errors gets either the
				// JSON payload or, when a redirect is pending, the headers, the redirect and any
				// queued ajax commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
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

		#endregion

		/// <summary>
		/// PA7F2 runs on every call, but START7F2 (the Start event, reading posted values and the
		/// hash check) runs only for a full, error-free request; the returned 1 tells the caller
		/// that this was an ajax call.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA7F2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START7F2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			// Writes the head: title from Form.Caption, a BASE tag only when a dynamic URL was
			// passed in through getresponse, the theme styles and the core scripts, then opens the
			// body and the main form.
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master page styles are skipped in wrapped mode, where no master page object takes
			// part in rendering.
			if (!(nGXWrapped == 1))
			{
				MasterPageObj.master_styles();
			}
			context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 126726), false);
			context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 126726), false);
			context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 126726), false);
			context.AddJavascriptSource("gxcfg.js", "?20199171711828", false);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// Body colors come from Form.Backcolor and Form.Textcolor, which initialize_properties
			// sets to white background and black text; unwrapped pages also start at zero opacity.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// A background image is added only when Form.Background is not blank after trimming;
			// initialize_properties leaves it empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines( 1);
			// The form posts back to this same page; the three hidden event fields written next
			// are the ones EVT7F2 reads to decide which event to run.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" "+"tabindex=-1 "+" class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("pelnora049.aspx") +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Signs the hidden directory value: the text "hshPELNORA049" followed by the right-trimmed
		/// FilesDiretorio is hashed with the site key and written as hidden field "hsh". STRUP7F0
		/// builds the same text from the posted value and answers 403 when the hashes differ, so
		/// any change to how the text is built must be made on both sides. The signed value is also
		/// written to the log.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = "hshPELNORA049";
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, ""));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens, GXKey));
			GXUtil.WriteLog("pelnora049:[SendSecurityCheck value for]"+"FilesDiretorio:"+StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")));
		}

		/// <summary>
		/// The hash goes out first, then AV54EmpEmailUser as hidden field vEMPEMAILUSER, which
		/// STRUP7F0 reads back on the next POST so the value survives the round trip.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "vEMPEMAILUSER", AV54EmpEmailUser);
		}

		/// <summary>
		/// Closes the form in a fixed order: hidden values and hash, focus control, ajax encryption
		/// key, components, server commands and state, then the closing tag and the page scripts.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands() ;
			SendState() ;
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// The body content is written only for a full request with no earlier error; ajax
			// calls and failed hash checks produce no HTML body here.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE7F2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Event dispatch is delegated entirely to EVT7F2, which reads the event name from the
			// posted hidden fields.
			EVT7F2 ();
		}

		public override bool HasEnterEvent( )
		{
			// Always true, matching the data-HasEnter attribute on the body and the Save button
			// that posts the ENTER event.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			return formatLink("pelnora049.aspx") ;
		}

		public override String GetPgmname( )
		{
			// The same name is stored in AV79Pgmname, which E117F2 passes to pnuc002 and into the
			// encrypted redirect query, and which S142 writes into the error log.
			return "PELNORA049" ;
		}

		public override String GetPgmdesc( )
		{
			return "Configuración de e-mail para descarga" ;
		}

		/// <summary>
		/// Renders the page body once per request: wbLoad is false after START7F2 and set true at
		/// the end of the table chain. Ajax requests turn output off first, so the chain still runs
		/// for its side effects without writing HTML.
		/// </summary>
		protected void WB7F0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// In wrapped mode there is no master page, so this data area writes its own
				// headers and opens its own form.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA049.htm");
				// Starts the table chain: wb_table1_3 opens the outer table and calls wb_table2_14
				// for the fields, whose closing half calls wb_table2_14_7F2e, which in turn calls
				// wb_table1_3_7F2e for the footer. With false every step only forwards the call,
				// so wbLoad still ends up true.
				wb_table1_3_7F2( true) ;
			}
			else
			{
				wb_table1_3_7F2( false) ;
			}
		}

		/// <summary>
		/// Writes the footer below the tables: the Volver button, an anchor back to the top of the
		/// page, and the hidden directory edit. Setting wbLoad last marks the body as rendered,
		/// whether or not any HTML was produced.
		/// </summary>
		protected void wb_table1_3_7F2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The Volver button posts "ECANCEL."; EVT7F2 has no branch for CANCEL, so on the
				// server that event only marks the request handled.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA049.htm");
				context.WriteHtmlText( "<a href=\"#_MPAGE\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn-secundario btn-topo", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_PELNORA049.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "left", "top", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavFilesdiretorio_Internalname, AV31FilesDiretorio, StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,76);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFilesdiretorio_Jsonclick, 0, "Attribute", "", "", "", "", edtavFilesdiretorio_Visible, edtavFilesdiretorio_Enabled, 0, "text", "", 20, "chr", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "Diretorio", "left", true, "HLP_PELNORA049.htm");
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the render and error flags for a new pass, adds the meta tags for non-SPA
		/// requests, clears any pending redirect and user return, then runs STRUP7F0. wbErr is
		/// cleared here so only parse errors from this request can block EVT7F2.
		/// </summary>
		protected void START7F2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 15_0_12-126726", 0) ;
				Form.Meta.addItem("description", "Configuración de e-mail para descarga", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUP7F0( ) ;
		}

		protected void WS7F2( )
		{
			// Full pass used by getresponse: Start and the posted values first, then event
			// dispatch.
			START7F2( ) ;
			EVT7F2( ) ;
		}

		/// <summary>
		/// Decodes the posted event name: the first character is the type and the rest the name,
		/// and an "E" event has its trailing "." stripped. For example "EENTER." gives type "E",
		/// then "ENTER." ends in "." and becomes "ENTER", which runs E127F2. Nothing runs for a
		/// GET.
		/// </summary>
		protected void EVT7F2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Events are skipped when a redirect is pending, a user return was set, or
				// STRUP7F0 found a bad number; an out-of-range port therefore stops the Enter
				// event from saving.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Events */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Splits off the type character; for "EENTER." sEvtType is "E" and sEvt
						// becomes "ENTER.".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// "M" events are passed over completely, without even marking the request
						// handled.
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// Only names ending in "." are dispatched; an "E" name without the
								// dot falls into the empty else and is just marked handled.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										// START runs the Start routine again, which reloads the
										// stored settings over the values just read from the post.
										context.wbHandled = 1;
										dynload_actions( ) ;
										E117F2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										// ENTER runs only when parsing found no error; Rfr0gs is
										// cleared right before, so the check that follows always
										// passes.
										if ( ! wbErr )
										{
											Rfr0gs = false ;
											if ( ! Rfr0gs )
											{
												E127F2 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										// REFRESH reruns the refresh routine, which may replace
										// the status message with the text from pnuc038.
										context.wbHandled = 1;
										dynload_actions( ) ;
										E137F2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E147F2 ();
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
								}
							}
							// Every non-"M" event, known or not, marks the request handled.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Ends the request body: when no redirect is pending, Rfr0gs is set and Refresh renders
		/// the content; the form is closed here only in wrapped mode, because otherwise the master
		/// page closes it.
		/// </summary>
		protected void WE7F2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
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
		/// Runs once per instance, guarded by nDonePA: takes the site key, fills the combo boxes,
		/// and, for non-ajax requests, puts the focus on the e-mail user field.
		/// </summary>
		protected void PA7F2( )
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
					GX_FocusControl = edtavEmpemlentuser_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only reaches dynload_actions, which is empty, so this has no effect in the shown code.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Passes each combo value through getValidValue once the combo has items, and sends the
		/// result to the client. The auth method is a short, so it goes to text with
		/// Str(value,1,0), is checked, and goes back with Val: 2 becomes "2", is checked, and
		/// becomes 2 again. The width of 1 holds single-digit values only, which covers the items
		/// 0, 1 and 2.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavEmpemlentautentica.ItemCount > 0 )
			{
				AV22EmpEmlEntAutentica = cmbavEmpemlentautentica.getValidValue(AV22EmpEmlEntAutentica);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22EmpEmlEntAutentica", AV22EmpEmlEntAutentica);
			}
			if ( cmbavEmpemlentssl.ItemCount > 0 )
			{
				AV23EmpEmlEntSSL = cmbavEmpemlentssl.getValidValue(AV23EmpEmlEntSSL);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
			}
			if ( cmbavEmpemlentauthmethod.ItemCount > 0 )
			{
				AV33EmpEmlEntAuthMethod = (short)(NumberUtil.Val( cmbavEmpemlentauthmethod.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0))), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
			}
			if ( cmbavEmpemlentgravar.ItemCount > 0 )
			{
				AV29EmpEmlEntGravar = cmbavEmpemlentgravar.getValidValue(AV29EmpEmlEntGravar);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
			}
		}

		/// <summary>
		/// Sends the per-row hashes, which is an empty step here, then renders through RF7F2. The
		/// footer hash is sent here only in full-ajax mode; a normal render writes it through
		/// RenderHtmlCloseForm instead.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF7F2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the program name and description and hides and disables the directory edit, the
		/// same values STRUP7F0 sets at the start of each request.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV80Pgmdesc = "Configuración de e-mail para descarga";
			AV79Pgmname = "PELNORA049";
			context.Gx_err = 0;
			edtavFilesdiretorio_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFilesdiretorio_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFilesdiretorio_Visible), 5, 0)), true);
			edtavFilesdiretorio_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFilesdiretorio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFilesdiretorio_Enabled), 5, 0)), true);
		}

		/// <summary>
		/// Refresh order: E137F2 may replace the status message, the combo values are checked while
		/// gxdyncontrolsrefreshing marks that phase, and then, unless a redirect or user return is
		/// pending, the empty Load event runs and the body is rendered.
		/// </summary>
		protected void RF7F2( )
		{
			E137F2 ();
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ( 1 != 0 ) && ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				E147F2 ();
				WB7F0( ) ;
			}
		}

		protected void send_integrity_lvl_hashes7F2( )
		{
		}

		/// <summary>
		/// Runs before any event is dispatched. It sets the stand-alone values, runs the Start
		/// event, and on a POST reads every field back from the form. The Start event runs first,
		/// so on a POST the stored settings are loaded and then replaced field by field with what
		/// the user sent; on a GET the loaded values stay. The POST branch ends with the directory
		/// hash check.
		/// </summary>
		protected void STRUP7F0( )
		{
			/* Before Start, stand alone formulas. */
			AV80Pgmdesc = "Configuración de e-mail para descarga";
			AV79Pgmname = "PELNORA049";
			context.Gx_err = 0;
			edtavFilesdiretorio_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFilesdiretorio_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFilesdiretorio_Visible), 5, 0)), true);
			edtavFilesdiretorio_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFilesdiretorio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFilesdiretorio_Enabled), 5, 0)), true);
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E117F2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				AV20EmpEmlEntUser = cgiGet( edtavEmpemlentuser_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20EmpEmlEntUser", AV20EmpEmlEntUser);
				// The port must parse to a number from 0 to 99999, the same five digits as the
				// edit mask "ZZZZ9". For example "995" is stored as 995, while "100000" adds
				// GXM_badnum to the message list, moves the focus to the port field, sets the port
				// to 0 and sets wbErr, so EVT7F2 then runs no event.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpemlentport_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpemlentport_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPEMLENTPORT");
					GX_FocusControl = edtavEmpemlentport_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV24EmpEmlEntPort = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24EmpEmlEntPort", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24EmpEmlEntPort), 5, 0)));
				}
				else
				{
					// The parsed decimal is narrowed to int; the range check above keeps it well
					// inside int.
					AV24EmpEmlEntPort = (int)(context.localUtil.CToN( cgiGet( edtavEmpemlentport_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24EmpEmlEntPort", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24EmpEmlEntPort), 5, 0)));
				}
				AV18EmpEmlEntSenha = cgiGet( edtavEmpemlentsenha_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18EmpEmlEntSenha", AV18EmpEmlEntSenha);
				// Each combo gets the posted text both as its CurrentValue and as its variable, so
				// the rendered selection and the value used by the events agree.
				cmbavEmpemlentautentica.CurrentValue = cgiGet( cmbavEmpemlentautentica_Internalname);
				AV22EmpEmlEntAutentica = cgiGet( cmbavEmpemlentautentica_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22EmpEmlEntAutentica", AV22EmpEmlEntAutentica);
				AV21EmpEmlEntHost = cgiGet( edtavEmpemlenthost_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21EmpEmlEntHost", AV21EmpEmlEntHost);
				cmbavEmpemlentssl.CurrentValue = cgiGet( cmbavEmpemlentssl_Internalname);
				AV23EmpEmlEntSSL = cgiGet( cmbavEmpemlentssl_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
				// The quantity must be from 0 to 9999999999 (ten digits, as in the edit mask),
				// otherwise the same error path as the port sets it to 0 and sets wbErr. A value
				// of 0 passes here but is rejected later by S122.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpemlqtddownload_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpemlqtddownload_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPEMLQTDDOWNLOAD");
					GX_FocusControl = edtavEmpemlqtddownload_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV53EmpEmlQtdDownload = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53EmpEmlQtdDownload), 10, 0)));
				}
				else
				{
					AV53EmpEmlQtdDownload = (long)(context.localUtil.CToN( cgiGet( edtavEmpemlqtddownload_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53EmpEmlQtdDownload), 10, 0)));
				}
				cmbavEmpemlentauthmethod.CurrentValue = cgiGet( cmbavEmpemlentauthmethod_Internalname);
				// The auth method is parsed from text with "." as decimal separator and narrowed
				// to short; an empty post yields 0.
				AV33EmpEmlEntAuthMethod = (short)(NumberUtil.Val( cgiGet( cmbavEmpemlentauthmethod_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
				cmbavEmpemlentgravar.CurrentValue = cgiGet( cmbavEmpemlentgravar_Internalname);
				AV29EmpEmlEntGravar = cgiGet( cmbavEmpemlentgravar_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
				AV30EmpEmlEntDirGravar = cgiGet( edtavEmpemlentdirgravar_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
				// The posted directory replaces the value computed in the Start event, and a fresh
				// signed token for it is sent to the client.
				AV31FilesDiretorio = cgiGet( edtavFilesdiretorio_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31FilesDiretorio", AV31FilesDiretorio);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vFILESDIRETORIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), context));
				// Restores the value that SendCloseFormHiddens wrote into hidden field
				// vEMPEMAILUSER on the previous render.
				AV54EmpEmailUser = cgiGet( "vEMPEMAILUSER");
				GXKey = Crypto.GetSiteKey( );
				// Rebuilds the text signed in send_integrity_footer_hashes ("hshPELNORA049" plus
				// the right-trimmed posted directory) and checks it against the posted hsh with
				// the site key.
				forbiddenHiddens = "hshPELNORA049";
				AV31FilesDiretorio = cgiGet( edtavFilesdiretorio_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31FilesDiretorio", AV31FilesDiretorio);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vFILESDIRETORIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), context));
				forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, ""));
				hsh = cgiGet( "hsh");
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens, hsh, GXKey) )
				{
					// On a mismatch the rejected value is logged, GxWebError is set so no page
					// body is rendered, and the response becomes status 403 with a short HTML
					// body.
					GXUtil.WriteLog("pelnora049:[SecurityCheckFailed value for]"+"FilesDiretorio:"+StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")));
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p />" );
					context.WriteHtmlText( "<hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event outside the normal pipeline and returns early when a subroutine has
		/// set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E117F2 */
			E117F2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine: pnuc002 receives the program name and fills the four ObjUsr values, of
		/// which only Consultar and Alterar are read here. The rest loads the global variables, the
		/// stored settings for the company RUC, the help texts, the breadcrumb and the directory,
		/// and then locks the form when Alterar is 0. It runs on every request before the posted
		/// values are read.
		/// </summary>
		protected void E117F2( )
		{
			/* Start Routine */
			new pnuc002(context ).execute(  AV79Pgmname, out  AV9ObjUsrConsultar, out  AV8ObjUsrIncluir, out  AV7ObjUsrAlterar, out  AV6ObjUsrExcluir) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ObjUsrAlterar", StringUtil.Str( (decimal)(AV7ObjUsrAlterar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7ObjUsrAlterar), "9"), context));
			// When Consultar is 0 the page redirects to pelnora004.aspx. The query holds "1" and
			// the program name, URL-encoded and comma-separated after the target name, plus a
			// six-character checksum, all encrypted with the site key. The routine does not return
			// here, so the rest of Start still runs.
			if ( (0==AV9ObjUsrConsultar) )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV79Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// pnuc004 called with 2 fills AV10VariaveisGlobais by reference; its Rucempresa
			// becomes AV27EmpRuc and is also the key that cursor 0 uses below.
			new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
			AV27EmpRuc = AV10VariaveisGlobais.gxTpr_Rucempresa;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27EmpRuc", AV27EmpRuc);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27EmpRuc, "")), context));
			lblTxtmensagem_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// Replaces the placeholder captions from initialize_properties with the icon and
			// tooltip HTML for the two help labels.
			lblTxtajudaemlentgravar_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px !important;\">Los e-mails bajados son estructurados en un XML definido por DorraVia, que guarda la información del RUT de la empresa, fecha del e-mail, fecha de descarga, remitente del e-mail, asunto/cuerpo del mensaje y los adjuntos del mismo.</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaemlentgravar_Internalname, "Caption", lblTxtajudaemlentgravar_Caption, true);
			lblTxtajudaempemlqtddownload_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px !important;\">El campo define cual es la cantidad de correos que serán leídos por la tarea de lectura del e-mail en cada conexión. Si la cuenta recibe constantemente una cantidad gran de correos y hay un control de número de conexiones se puede aumentar el valor del campo.</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaempemlqtddownload_Internalname, "Caption", lblTxtajudaempemlqtddownload_Caption, true);
			// Builds the breadcrumb (current screen is this page's description, previous screen is
			// "Panel de control" linking to pelnora020.aspx) and stores it as XML in the session
			// under "Bread".
			AV15SdtBread.gxTpr_Nometelaatual = AV80Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
			AV15SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
			AV15SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
			AV16WebSession.Set("Bread", AV15SdtBread.ToXml(false, true, "SDTBread", ""));
			// Without the change right (Alterar 0) the Save button is hidden and the user,
			// password, host and port edits, the directory edit and the four combos are disabled.
			// S122 checks the same flag again on save.
			if ( (0==AV7ObjUsrAlterar) )
			{
				bttBtnsalvar_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnsalvar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnsalvar_Visible), 5, 0)), true);
				edtavEmpemlentuser_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpemlentuser_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpemlentuser_Enabled), 5, 0)), true);
				edtavEmpemlentsenha_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpemlentsenha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpemlentsenha_Enabled), 5, 0)), true);
				edtavEmpemlenthost_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpemlenthost_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpemlenthost_Enabled), 5, 0)), true);
				edtavEmpemlentport_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpemlentport_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpemlentport_Enabled), 5, 0)), true);
				cmbavEmpemlentautentica.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpemlentautentica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavEmpemlentautentica.Enabled), 5, 0)), true);
				cmbavEmpemlentssl.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpemlentssl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavEmpemlentssl.Enabled), 5, 0)), true);
				cmbavEmpemlentgravar.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpemlentgravar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavEmpemlentgravar.Enabled), 5, 0)), true);
				edtavEmpemlentdirgravar_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpemlentdirgravar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpemlentdirgravar_Enabled), 5, 0)), true);
				cmbavEmpemlentauthmethod.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpemlentauthmethod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavEmpemlentauthmethod.Enabled), 5, 0)), true);
			}
			/* Using cursor H007F2 */
			pr_default.execute(0, new Object[] {AV10VariaveisGlobais.gxTpr_Rucempresa});
			// Cursor 0 selects the company row for the RUC. The loop runs while the status is not
			// 101, and its body ends with an unconditional break, so at most one row is copied.
			// When no row matches, the fields keep the values they already had.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = H007F2_A156EmpRuc[0];
				A459EmpEmlEntUser = H007F2_A459EmpEmlEntUser[0];
				n459EmpEmlEntUser = H007F2_n459EmpEmlEntUser[0];
				A460EmpEmlEntSenha = H007F2_A460EmpEmlEntSenha[0];
				n460EmpEmlEntSenha = H007F2_n460EmpEmlEntSenha[0];
				A461EmpEmlEntHost = H007F2_A461EmpEmlEntHost[0];
				n461EmpEmlEntHost = H007F2_n461EmpEmlEntHost[0];
				A464EmpEmlEntPort = H007F2_A464EmpEmlEntPort[0];
				n464EmpEmlEntPort = H007F2_n464EmpEmlEntPort[0];
				A463EmpEmlEntAutentica = H007F2_A463EmpEmlEntAutentica[0];
				n463EmpEmlEntAutentica = H007F2_n463EmpEmlEntAutentica[0];
				A462EmpEmlEntSSL = H007F2_A462EmpEmlEntSSL[0];
				n462EmpEmlEntSSL = H007F2_n462EmpEmlEntSSL[0];
				A981EmpEmailTimeout = H007F2_A981EmpEmailTimeout[0];
				A869EmpEmailResponsavelRUT = H007F2_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = H007F2_n869EmpEmailResponsavelRUT[0];
				A979EmpEmailArchivos = H007F2_A979EmpEmailArchivos[0];
				n979EmpEmailArchivos = H007F2_n979EmpEmailArchivos[0];
				A167EmpEmailRemetente = H007F2_A167EmpEmailRemetente[0];
				n167EmpEmailRemetente = H007F2_n167EmpEmailRemetente[0];
				A1433EmpEmlQtdDownload = H007F2_A1433EmpEmlQtdDownload[0];
				n1433EmpEmlQtdDownload = H007F2_n1433EmpEmlQtdDownload[0];
				A974EmpEmlEntGravar = H007F2_A974EmpEmlEntGravar[0];
				n974EmpEmlEntGravar = H007F2_n974EmpEmlEntGravar[0];
				A975EmpEmlEntDirGravar = H007F2_A975EmpEmlEntDirGravar[0];
				n975EmpEmlEntDirGravar = H007F2_n975EmpEmlEntDirGravar[0];
				A980EmpEmlEntAuthMethod = H007F2_A980EmpEmlEntAuthMethod[0];
				AV20EmpEmlEntUser = A459EmpEmlEntUser;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20EmpEmlEntUser", AV20EmpEmlEntUser);
				// pnuc005 returns a key in GXt_char1, and Decrypt64 uses it to turn the stored
				// password into the text shown in the password edit; the save path hands the plain
				// text back to pnuc092.
				GXt_char1 = AV18EmpEmlEntSenha;
				new pnuc005(context ).execute(  out  GXt_char1) ;
				AV18EmpEmlEntSenha = Decrypt64( A460EmpEmlEntSenha, GXt_char1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18EmpEmlEntSenha", AV18EmpEmlEntSenha);
				AV21EmpEmlEntHost = A461EmpEmlEntHost;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21EmpEmlEntHost", AV21EmpEmlEntHost);
				// Port, authentication and SSL flags are copied as stored; a null column arrives
				// as whatever the getter returned, because only the n-flags record the null.
				AV24EmpEmlEntPort = A464EmpEmlEntPort;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24EmpEmlEntPort", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24EmpEmlEntPort), 5, 0)));
				AV22EmpEmlEntAutentica = A463EmpEmlEntAutentica;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22EmpEmlEntAutentica", AV22EmpEmlEntAutentica);
				AV23EmpEmlEntSSL = A462EmpEmlEntSSL;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
				AV44EmpEmlTimeOut = A981EmpEmailTimeout;
				// The responsible RUT address is kept because E127F2 uses it as the first choice
				// for the test-mail recipient.
				AV47EmpEmlResponsavelRUT = A869EmpEmailResponsavelRUT;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EmpEmlResponsavelRUT", AV47EmpEmlResponsavelRUT);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPEMLRESPONSAVELRUT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47EmpEmlResponsavelRUT, "")), context));
				AV49EmpEmlArchivos = A979EmpEmailArchivos;
				AV50EmpEmlRemetente = A167EmpEmailRemetente;
				// A stored quantity of 0 or null shows as 50; for example a null column gives 50,
				// while a stored 120 shows as 120. This keeps S122 from rejecting a record that
				// was never filled in.
				if ( ( A1433EmpEmlQtdDownload == 0 ) || H007F2_n1433EmpEmlQtdDownload[0] )
				{
					AV53EmpEmlQtdDownload = 50;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53EmpEmlQtdDownload), 10, 0)));
				}
				else
				{
					AV53EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53EmpEmlQtdDownload), 10, 0)));
				}
				// The save-mails flag is copied as stored, but null or blank becomes "N", so S112
				// hides the directory fields for records that never set it.
				AV29EmpEmlEntGravar = A974EmpEmlEntGravar;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
				if ( H007F2_n974EmpEmlEntGravar[0] || String.IsNullOrEmpty(StringUtil.RTrim( A974EmpEmlEntGravar)) )
				{
					AV29EmpEmlEntGravar = "N";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
				}
				AV30EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
				// The stored auth method replaces the default of 2 that initialize set.
				AV33EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// When pnuc308.executeUdp() is true the save-mails row gets the class "displayNone";
			// the same call later chooses the queued connection test in E127F2.
			if ( new pnuc308(context).executeUdp( ) )
			{
				rowRowguardarcorreos_Class = "displayNone";
			}
			// pnuc028 returns a base directory through GXt_char1, and a signed token is sent after
			// each assignment so the client token always matches the current value.
			GXt_char1 = AV31FilesDiretorio;
			new pnuc028(context ).execute(  out  GXt_char1) ;
			AV31FilesDiretorio = GXt_char1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31FilesDiretorio", AV31FilesDiretorio);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vFILESDIRETORIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), context));
			// A case-insensitive regex replaces a "\web\" segment followed by the named folder
			// (optionally ending in "Firma" or "Web") and a backslash with "\files\". Paths
			// without that segment pass through unchanged.
			AV31FilesDiretorio = GxRegex.Replace( AV31FilesDiretorio, "(?i)\\\\web\\\\DorraVia(Firma|Web)?\\\\", "\\files\\");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31FilesDiretorio", AV31FilesDiretorio);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vFILESDIRETORIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), context));
			// S112 now shows or hides the directory fields for the loaded flag and fills in the
			// default directory when needed.
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs the Enter routine outside the normal pipeline and returns early when returnInSub is
		/// set.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E127F2 */
			E127F2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter routine. The entered account must not be one of the company's notification
		/// addresses; if it is, a warning is shown and nothing is saved. Otherwise S122 validates
		/// and saves, the inbox is tested either through the queue (polled by S132) or directly
		/// through pnuc101, the storage directory is created when needed, and a test mail goes to
		/// the responsible address. Every outcome is appended to lblTxtmensagem_Caption, which is
		/// cleared first.
		/// </summary>
		protected void E127F2( )
		{
			/* 'Enter' Routine */
			lblTxtmensagem_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// The address list is cleared so that only addresses read in this run are compared.
			AV56EmailCollection.Clear();
			/* Using cursor H007F3 */
			pr_default.execute(1, new Object[] {AV10VariaveisGlobais.gxTpr_Codigoempresa});
			// Cursor 1 reads the company row by code; the unconditional break keeps only the first
			// row. Each responsible address is added only when it is neither null nor blank after
			// trimming.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = H007F3_A156EmpRuc[0];
				A869EmpEmailResponsavelRUT = H007F3_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = H007F3_n869EmpEmailResponsavelRUT[0];
				A160EmpEmailResponsavel = H007F3_A160EmpEmailResponsavel[0];
				n160EmpEmailResponsavel = H007F3_n160EmpEmailResponsavel[0];
				A1EmpCodigo = H007F3_A1EmpCodigo[0];
				A869EmpEmailResponsavelRUT = H007F3_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = H007F3_n869EmpEmailResponsavelRUT[0];
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A160EmpEmailResponsavel)) && ! H007F3_n160EmpEmailResponsavel[0] )
				{
					AV56EmailCollection.Add(A160EmpEmailResponsavel, 0);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A869EmpEmailResponsavelRUT)) && ! H007F3_n869EmpEmailResponsavelRUT[0] )
				{
					AV56EmailCollection.Add(A869EmpEmailResponsavelRUT, 0);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			AV83GXV1 = 1;
			// The collection is 1-based. For example, with ["a@x", "b@x"] and the entered user
			// "b@x", the second pass matches, AV58isJaUsado becomes true and the loop breaks.
			while ( AV83GXV1 <= AV56EmailCollection.Count )
			{
				AV57Email = ((String)AV56EmailCollection.Item(AV83GXV1));
				if ( StringUtil.StrCmp(AV57Email, AV20EmpEmlEntUser) == 0 )
				{
					AV58isJaUsado = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58isJaUsado", AV58isJaUsado);
					if (true) break;
				}
				AV83GXV1 = (int)(AV83GXV1+1);
			}
			// A duplicate address shows a type 2 message from pnuc037, puts the focus back on the
			// user field, and skips the save, the test and S112.
			if ( AV58isJaUsado )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  "El correo para recibir los CFE debe ser diferente de los correos configurados para recibir las notificaciones de DorraVia. Verifique las pantallas \"Datos de la sucursal\" y \"Datos de la empresa.", 2, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				GX_FocusControl = edtavEmpemlentuser_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				context.DoAjaxSetFocus(GX_FocusControl);
			}
			else
			{
				// S122 validates and saves; it leaves AV26ErrorDsc empty only when pnuc092 saved
				// without error.
				S122 ();
				if (returnInSub) return;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
				{
					// Queue path: pnuc427 is called first for type 3, its outputs are sent to the
					// client and then all reset, so only the test that follows decides the result.
					if ( new pnuc308(context).executeUdp( ) )
					{
						new pnuc427(context ).execute(  AV10VariaveisGlobais.gxTpr_Rucempresa,  3,  "S",  AV10VariaveisGlobais.gxTpr_Usuariologado, out  AV46isErro, out  AV26ErrorDsc, out  AV28QtdMensagens, out  AV74isAchou) ;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10VariaveisGlobais", AV10VariaveisGlobais);
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10VariaveisGlobais", AV10VariaveisGlobais);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74isAchou", AV74isAchou);
						AV46isErro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
						AV74isAchou = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74isAchou", AV74isAchou);
						AV69ErrorCode = 0;
						AV26ErrorDsc = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
						// Any exception in building, publishing or polling the test becomes the
						// generic POP3 failure message with AV46isErro set; the exception text is
						// kept in AV68LogErrDescricao.
						try
						{
							// The test record gets its sequence number from pnuc019 for "TTSP001",
							// type 3, status "E", the RUC, the logged-in user, a timestamp from
							// pnuc140 and the connection values as entered.
							AV59SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
							GXt_int2 = 0;
							new pnuc019(context ).execute(  "TTSP001", out  GXt_int2) ;
							AV59SDTTestSmtpPop3.gxTpr_Sequencial = GXt_int2;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Smtppop3 = 3;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Status = "E";
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Empruc = AV27EmpRuc;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Usrcodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							GXt_dtime3 = DateTime.MinValue;
							new pnuc140(context ).execute( out  GXt_dtime3) ;
							AV59SDTTestSmtpPop3.gxTpr_Testdatetime = GXt_dtime3;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Empemailhost = AV21EmpEmlEntHost;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Empemailuser = AV20EmpEmlEntUser;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Empemailsenha = AV18EmpEmlEntSenha;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Empemlentautentica = AV22EmpEmlEntAutentica;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Empemlentauthmethod = AV33EmpEmlEntAuthMethod;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Empemailport = AV24EmpEmlEntPort;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							AV59SDTTestSmtpPop3.gxTpr_Empemailssl = AV23EmpEmlEntSSL;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
							// The record is published as JSON through prabbit001 with the two
							// routing names shown; a non-empty error from the publish is passed
							// with the record to pnuc428 with false.
							new prabbit001(context ).execute(  "TestSmtpPop3Entrada",  "DorraVia",  AV59SDTTestSmtpPop3.ToJSonString(false), out  AV69ErrorCode, out  AV26ErrorDsc) ;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
							{
								new pnuc428(context ).execute(  AV59SDTTestSmtpPop3,  false) ;
							}
							// The publish error is then discarded and the polling limit set to 15,
							// so S132 tries at most 16 times with a sleep after each miss.
							AV70auxTimeOut = 15;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70auxTimeOut", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70auxTimeOut), 18, 0)));
							AV46isErro = false;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
							AV26ErrorDsc = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
							AV74isAchou = false;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74isAchou", AV74isAchou);
							S132 ();
							if (returnInSub) return;
							// If polling never found a reply, the test counts as failed with the
							// POP3 failure message.
							if ( ! AV74isAchou )
							{
								AV46isErro = true;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
								AV26ErrorDsc = "Falla al probar la comunicación con el POP3. Por favor, intente nuevamente más tarde.";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
							}
						}
						catch ( Exception e)
						{
							AV68LogErrDescricao = e.ToString();
							AV46isErro = true;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
							AV26ErrorDsc = "Falla al probar la comunicación con el POP3. Por favor, intente nuevamente más tarde.";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
						}
					}
					else
					{
						// Direct path: pnuc101 tests the account with the entered values and
						// returns an error text and a message count.
						new pnuc101(context ).execute(  AV27EmpRuc,  AV20EmpEmlEntUser,  AV18EmpEmlEntSenha,  AV21EmpEmlEntHost,  AV24EmpEmlEntPort,  AV22EmpEmlEntAutentica,  AV23EmpEmlEntSSL,  AV33EmpEmlEntAuthMethod, out  AV26ErrorDsc, out  AV28QtdMensagens) ;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27EmpRuc", AV27EmpRuc);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27EmpRuc, "")), context));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20EmpEmlEntUser", AV20EmpEmlEntUser);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18EmpEmlEntSenha", AV18EmpEmlEntSenha);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21EmpEmlEntHost", AV21EmpEmlEntHost);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24EmpEmlEntPort", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24EmpEmlEntPort), 5, 0)));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22EmpEmlEntAutentica", AV22EmpEmlEntAutentica);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
					}
					// With save-mails "S" and a directory given, the directory is created when it
					// does not exist yet.
					if ( ( StringUtil.StrCmp(AV29EmpEmlEntGravar, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpEmlEntDirGravar)) )
					{
						AV32Directory.Source = AV30EmpEmlEntDirGravar;
						if ( ! AV32Directory.Exists() )
						{
							AV32Directory.Create();
						}
					}
					// If, without an earlier error, the directory still does not exist, the text
					// of pnuc020 code 87 is extended with a request to create the folder.
					if ( ! AV46isErro && ( StringUtil.StrCmp(AV29EmpEmlEntGravar, "S") == 0 ) && ! AV32Directory.Exists() )
					{
						GXt_char1 = AV26ErrorDsc;
						new pnuc020(context ).execute(  87, out  GXt_char1) ;
						AV26ErrorDsc = GXt_char1+". Por favor, cree la carpeta para almacenar los XML descargados da caja de entrada";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
					}
					// Test recipient: the responsible RUT address loaded in Start when it is not
					// blank, otherwise the company's responsible address read through cursor 2.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47EmpEmlResponsavelRUT)) )
					{
						AV48EmailTeste = AV47EmpEmlResponsavelRUT;
					}
					else
					{
						/* Using cursor H007F4 */
						pr_default.execute(2, new Object[] {AV10VariaveisGlobais.gxTpr_Codigoempresa});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1EmpCodigo = H007F4_A1EmpCodigo[0];
							A160EmpEmailResponsavel = H007F4_A160EmpEmailResponsavel[0];
							n160EmpEmailResponsavel = H007F4_n160EmpEmailResponsavel[0];
							AV48EmailTeste = A160EmpEmailResponsavel;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(2);
					}
					// On success the text of pnuc020 code 16 is followed by the message count;
					// with a count of 12 the message ends in "12". It is shown as a type 1 message
					// and AV26ErrorDsc is cleared again.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) && ! AV46isErro )
					{
						GXt_char1 = AV26ErrorDsc;
						new pnuc020(context ).execute(  16, out  GXt_char1) ;
						AV26ErrorDsc = GXt_char1+StringUtil.Trim( StringUtil.Str( (decimal)(AV28QtdMensagens), 10, 0));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
						GXt_char1 = "";
						new pnuc037(context ).execute(  "Datos grabados y validados com éxito. "+AV26ErrorDsc,  1,  "", out  GXt_char1) ;
						lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char1;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						AV26ErrorDsc = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
					}
					else
					{
						// On failure the last test record is passed to pnuc428 with true, and a
						// type 2 message reports that the data was saved but the check failed.
						new pnuc428(context ).execute(  AV59SDTTestSmtpPop3,  true) ;
						GXt_char1 = "";
						new pnuc037(context ).execute(  "Datos grabados con éxito, pero ocurrió falla en la validación: "+AV26ErrorDsc,  2,  "", out  GXt_char1) ;
						lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char1;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
					// The test mail runs only when a recipient was found; otherwise a type 3
					// message explains where to enter one.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48EmailTeste)) )
					{
						if ( new pnuc308(context).executeUdp( ) )
						{
							// Same reset pattern as the inbox test, now for type 1: the pre-call
							// outputs are discarded before the new test.
							new pnuc427(context ).execute(  AV10VariaveisGlobais.gxTpr_Rucempresa,  1,  "S",  AV10VariaveisGlobais.gxTpr_Usuariologado, out  AV46isErro, out  AV26ErrorDsc, out  AV28QtdMensagens, out  AV74isAchou) ;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10VariaveisGlobais", AV10VariaveisGlobais);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10VariaveisGlobais", AV10VariaveisGlobais);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74isAchou", AV74isAchou);
							AV46isErro = false;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
							AV74isAchou = false;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74isAchou", AV74isAchou);
							AV69ErrorCode = 0;
							AV26ErrorDsc = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
							try
							{
								AV26ErrorDsc = "";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
								AV59SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
								GXt_int2 = 0;
								new pnuc019(context ).execute(  "TTSP001", out  GXt_int2) ;
								AV59SDTTestSmtpPop3.gxTpr_Sequencial = GXt_int2;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								// The test-mail record is type 1 and carries only the recipient;
								// the account fields are sent empty, port and timeout 0, SSL "S"
								// and Archivos 2.
								AV59SDTTestSmtpPop3.gxTpr_Smtppop3 = 1;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Status = "E";
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empruc = AV27EmpRuc;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Usrcodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								GXt_dtime3 = DateTime.MinValue;
								new pnuc140(context ).execute( out  GXt_dtime3) ;
								AV59SDTTestSmtpPop3.gxTpr_Testdatetime = GXt_dtime3;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Testemail = AV48EmailTeste;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empemailhost = "";
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empemailuser = "";
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empemailsenha = "";
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empemailremetente = "";
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empemailport = 0;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empemailssl = "S";
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empemailtimeout = 0;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								AV59SDTTestSmtpPop3.gxTpr_Empemailarchivos = 2;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
								new prabbit001(context ).execute(  "TestSmtpPop3Entrada",  "DorraVia",  AV59SDTTestSmtpPop3.ToJSonString(false), out  AV69ErrorCode, out  AV26ErrorDsc) ;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
								{
									new pnuc428(context ).execute(  AV59SDTTestSmtpPop3,  false) ;
								}
								AV70auxTimeOut = 15;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70auxTimeOut", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70auxTimeOut), 18, 0)));
								AV46isErro = false;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
								AV26ErrorDsc = "";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
								AV74isAchou = false;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74isAchou", AV74isAchou);
								// S132 polls with the record's type, so this time it waits for a
								// type 1 reply.
								S132 ();
								if (returnInSub) return;
								if ( ! AV74isAchou )
								{
									AV46isErro = true;
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
									AV26ErrorDsc = "Falla en el envío del e-mail de prueba. Por favor, intente nuevamente más tarde.";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
								}
							}
							catch ( Exception e)
							{
								// The log text is built as error message, a space, the exception
								// text and the record JSON in brackets, then written by S142.
								AV68LogErrDescricao = e.ToString();
								AV46isErro = true;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
								AV26ErrorDsc = "Falla en el envío del e-mail de prueba. Por favor, intente nuevamente más tarde.";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
								AV68LogErrDescricao = AV68LogErrDescricao+" ["+AV59SDTTestSmtpPop3.ToJSonString(false)+"]";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68LogErrDescricao", AV68LogErrDescricao);
								AV68LogErrDescricao = AV26ErrorDsc+" "+AV68LogErrDescricao;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68LogErrDescricao", AV68LogErrDescricao);
								S142 ();
								if (returnInSub) return;
							}
						}
						else
						{
							// Direct path: pnuc157 sends the test mail. The error flag goes in as
							// 1 or 0 and comes back the same way; only 1 counts as an error.
							GXt_int4 = (short)(AV46isErro ? 1 : 0);
							new pnuc157(context ).execute(  AV27EmpRuc,  AV48EmailTeste,  "",  "",  "",  "",  0,  "S",  0,  2, out  AV26ErrorDsc, out  GXt_int4) ;
							AV46isErro = (bool)((GXt_int4==1) ? true : false);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27EmpRuc", AV27EmpRuc);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27EmpRuc, "")), context));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
						}
						// A failed test mail shows a type 3 message with the error and a link to
						// the outbound e-mail settings page pelnora025.aspx.
						if ( AV46isErro )
						{
							GXt_char1 = "";
							new pnuc037(context ).execute(  "Falla en los datos del e-mail para envio "+AV26ErrorDsc+" <a href='"+formatLink("pelnora025.aspx")+"'>Configuración de e-mail para envío</a>",  3,  "", out  GXt_char1) ;
							lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char1;
							context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						}
						else
						{
							GXt_char1 = "";
							// A successful test mail shows the returned text as a type 1 message,
							// appended to the inbox test result.
							new pnuc037(context ).execute(  AV26ErrorDsc,  1,  "", out  GXt_char1) ;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
							lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char1;
							context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						}
					}
					else
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  "No se encontró un correo de destino para probar la conexión. Llene un e-mail en el campo E-mail del responsable de la empresa en Datos de la Empresa o e-mail del responsable de la sucursal en Datos de la Sucursal.",  3,  "", out  GXt_char1) ;
						lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char1;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
				}
				else
				{
					GXt_char1 = "";
					// A validation or save error replaces the whole message with a type 3 message
					// instead of being appended.
					new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "", out  GXt_char1) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
					lblTxtmensagem_Caption = GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				// Reapplies the directory field visibility after Enter, since the save-mails
				// choice may have changed.
				S112 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Validates the posted settings and saves them through pnuc092. Errors are kept in
		/// AV26ErrorDsc, where each later check overwrites an earlier one: with save-mails "S", an
		/// empty directory and a quantity of 0, only the quantity message remains and nothing is
		/// saved.
		/// </summary>
		protected void S122( )
		{
			/* 'VALIDAR' Routine */
			AV26ErrorDsc = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
			// Saving needs a non-zero Alterar value from pnuc002; otherwise only the permission
			// error is returned.
			if ( ! (0==AV7ObjUsrAlterar) )
			{
				// "N" clears the directory so no stale path is saved; any other value, "S"
				// included, requires a directory.
				if ( StringUtil.StrCmp(AV29EmpEmlEntGravar, "N") == 0 )
				{
					AV30EmpEmlEntDirGravar = "";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpEmlEntDirGravar)) )
				{
					AV26ErrorDsc = "La carpeta para el almacenamiento de los e-mails debe ser llenada";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
				}
				if ( (0==AV53EmpEmlQtdDownload) )
				{
					AV26ErrorDsc = "El campo de cantidad de e-mails leídos por conexión POP3 no puede ser vació (50 es el valor predeterminado)";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
				{
					// pnuc092 receives every setting, including the plain-text password, and
					// returns its own error text; empty means the save worked.
					new pnuc092(context ).execute(  AV27EmpRuc,  AV20EmpEmlEntUser,  AV18EmpEmlEntSenha,  AV21EmpEmlEntHost,  AV24EmpEmlEntPort,  AV22EmpEmlEntAutentica,  AV23EmpEmlEntSSL,  AV29EmpEmlEntGravar,  AV30EmpEmlEntDirGravar,  AV33EmpEmlEntAuthMethod,  AV53EmpEmlQtdDownload, out  AV26ErrorDsc) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27EmpRuc", AV27EmpRuc);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27EmpRuc, "")), context));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20EmpEmlEntUser", AV20EmpEmlEntUser);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18EmpEmlEntSenha", AV18EmpEmlEntSenha);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21EmpEmlEntHost", AV21EmpEmlEntHost);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24EmpEmlEntPort", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24EmpEmlEntPort), 5, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22EmpEmlEntAutentica", AV22EmpEmlEntAutentica);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53EmpEmlQtdDownload), 10, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
				}
			}
			else
			{
				AV26ErrorDsc = "Usuario sin permiso para cambiar.";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
			}
		}

		/// <summary>
		/// Shows the directory label and edit only when save-mails is "S" and hides them for any
		/// other value. An empty directory gets a default of FilesDiretorio plus "EmailDescarga\";
		/// for example "D:\data\files\" becomes "D:\data\files\EmailDescarga\".
		/// </summary>
		protected void S112( )
		{
			/* 'LIMPARVALDIRGRAVAR' Routine */
			if ( StringUtil.StrCmp(AV29EmpEmlEntGravar, "S") == 0 )
			{
				lblTxtempemlentdirgravar_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtempemlentdirgravar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtempemlentdirgravar_Visible), 5, 0)), true);
				edtavEmpemlentdirgravar_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpemlentdirgravar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpemlentdirgravar_Visible), 5, 0)), true);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpEmlEntDirGravar)) )
				{
					AV30EmpEmlEntDirGravar = AV31FilesDiretorio+"EmailDescarga\\";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
				}
			}
			else
			{
				lblTxtempemlentdirgravar_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtempemlentdirgravar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtempemlentdirgravar_Visible), 5, 0)), true);
				edtavEmpemlentdirgravar_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpemlentdirgravar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpemlentdirgravar_Visible), 5, 0)), true);
			}
		}

		/// <summary>
		/// Refresh routine: pnuc038 called with an empty argument returns HTML, which replaces the
		/// status caption only when it is not blank, so an empty result keeps the current message.
		/// </summary>
		protected void E137F2( )
		{
			/* Refresh Routine */
			GXt_char1 = AV35auxHTML;
			new pnuc038(context ).execute(  "", out  GXt_char1) ;
			AV35auxHTML = GXt_char1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35auxHTML)) )
			{
				lblTxtmensagem_Caption = AV35auxHTML;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}

		/// <summary>
		/// Writes the error log through plog005 with the RUC from the test record, the fixed value
		/// 13, the error code and description, and the program name.
		/// </summary>
		protected void S142( )
		{
			/* 'SALVARERROLOG' Routine */
			new plog005(context ).execute(  0,  AV59SDTTestSmtpPop3.gxTpr_Empruc,  13,  AV67LogErrCodigo,  AV68LogErrDescricao,  AV79Pgmname,  1) ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68LogErrDescricao", AV68LogErrDescricao);
		}

		/// <summary>
		/// Polls pnuc427 for the test result of the record's type. For example, with AV70auxTimeOut
		/// 15, AV75i runs from 0 to 15, so there are at most 16 calls, each miss followed by
		/// GXUtil.Sleep(2); a hit sets AV74isAchou and ends the loop. Nothing is polled when
		/// AV74isAchou is already true on entry.
		/// </summary>
		protected void S132( )
		{
			/* 'VALIDARTESTCONNECTION' Routine */
			if ( ! AV74isAchou )
			{
				AV75i = 0;
				while ( AV75i <= AV70auxTimeOut )
				{
					new pnuc427(context ).execute(  AV10VariaveisGlobais.gxTpr_Rucempresa,  AV59SDTTestSmtpPop3.gxTpr_Smtppop3,  "S",  AV59SDTTestSmtpPop3.gxTpr_Usrcodigo, out  AV46isErro, out  AV26ErrorDsc, out  AV28QtdMensagens, out  AV74isAchou) ;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV10VariaveisGlobais", AV10VariaveisGlobais);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46isErro", AV46isErro);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26ErrorDsc", AV26ErrorDsc);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74isAchou", AV74isAchou);
					if ( ! AV74isAchou )
					{
						AV75i = (short)(AV75i+1);
						AV76a = GXUtil.Sleep( 2);
					}
					else
					{
						if (true) break;
					}
				}
			}
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// The Load event has no statements; RF7F2 calls it before rendering.
		/// </summary>
		protected void E147F2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Opens the outer full-width table with the title section and the top box, then hands the
		/// middle box to wb_table2_14_7F2; the table is closed later by wb_table2_14_7F2e.
		/// </summary>
		protected void wb_table1_3_7F2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// Str(100,10,0) gives "100" padded on the left; LTrim removes the padding, so the
				// style becomes " width: 100%;".
				sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/*  Section start */
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Configuración de e-mail para descarga", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_PELNORA049.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_top", "left", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "left", "top", "", "", "div");
				wb_table2_14_7F2( true) ;
			}
			else
			{
				wb_table2_14_7F2( false) ;
			}
		}

		protected void wb_table2_14_7F2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_bottom", "left", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_7F2e( true) ;
			}
			else
			{
				wb_table1_3_7F2e( false) ;
			}
		}

		/// <summary>
		/// Writes the fields table in label/field pairs, two pairs per row, and at its end calls
		/// wb_table2_14_7F2e to close the outer table.
		/// </summary>
		protected void wb_table2_14_7F2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "E-mail", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavEmpemlentuser_Internalname, AV20EmpEmlEntUser, StringUtil.RTrim( context.localUtil.Format( AV20EmpEmlEntUser, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,19);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpemlentuser_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavEmpemlentuser_Enabled, 1, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Puerto", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavEmpemlentport_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24EmpEmlEntPort), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24EmpEmlEntPort), "ZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpemlentport_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavEmpemlentport_Enabled, 1, "number", "1", 53, "px", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Contraseña", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavEmpemlentsenha_Internalname, AV18EmpEmlEntSenha, StringUtil.RTrim( context.localUtil.Format( AV18EmpEmlEntSenha, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpemlentsenha_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavEmpemlentsenha_Enabled, 1, "text", "", 50, "chr", 1, "row", 250, -1, 0, 0, 1, 0, -1, true, "", "left", true, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Autentificación", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
				/* ComboBox */
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemlentautentica, cmbavEmpemlentautentica_Internalname, StringUtil.RTrim( AV22EmpEmlEntAutentica), 1, cmbavEmpemlentautentica_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, cmbavEmpemlentautentica.Enabled, 1, 0, 65, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,32);\"", "", true, "HLP_PELNORA049.htm");
				cmbavEmpemlentautentica.CurrentValue = StringUtil.RTrim( AV22EmpEmlEntAutentica);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpemlentautentica_Internalname, "Values", cmbavEmpemlentautentica.ToJavascriptSource(), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Host", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavEmpemlenthost_Internalname, AV21EmpEmlEntHost, StringUtil.RTrim( context.localUtil.Format( AV21EmpEmlEntHost, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,37);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpemlenthost_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavEmpemlenthost_Enabled, 1, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Conexión SSL", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
				/* ComboBox */
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemlentssl, cmbavEmpemlentssl_Internalname, StringUtil.RTrim( AV23EmpEmlEntSSL), 1, cmbavEmpemlentssl_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, cmbavEmpemlentssl.Enabled, 1, 0, 65, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,41);\"", "", true, "HLP_PELNORA049.htm");
				cmbavEmpemlentssl.CurrentValue = StringUtil.RTrim( AV23EmpEmlEntSSL);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpemlentssl_Internalname, "Values", cmbavEmpemlentssl.ToJavascriptSource(), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Cantidad de e-mails leídos por conexión", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavEmpemlqtddownload_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53EmpEmlQtdDownload), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV53EmpEmlQtdDownload), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,46);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpemlqtddownload_Jsonclick, 0, "Teste floatLeft", "", "", "", "", 1, 1, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "HLP_PELNORA049.htm");
				GxWebStd.gx_label_ctrl( context, lblTxtajudaempemlqtddownload_Internalname, lblTxtajudaempemlqtddownload_Caption, "", "", lblTxtajudaempemlqtddownload_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "Hyperlink link_geral bcontexto floatLeft", 0, "", 1, 1, 1, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtempemlentauthmethod_Internalname, "Método de Autentificación", "", "", lblTxtempemlentauthmethod_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'',false,'',0)\"";
				/* ComboBox */
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemlentauthmethod, cmbavEmpemlentauthmethod_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0)), 1, cmbavEmpemlentauthmethod_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavEmpemlentauthmethod.Enabled, 1, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,51);\"", "", true, "HLP_PELNORA049.htm");
				cmbavEmpemlentauthmethod.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpemlentauthmethod_Internalname, "Values", cmbavEmpemlentauthmethod.ToJavascriptSource(), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				// The row class is "displayNone" when pnuc308 chose the queued mode in Start,
				// which hides the save-mails row.
				context.WriteHtmlText( "<tr id=\"Rowguardarcorreos\"  class='"+rowRowguardarcorreos_Class+"'>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtempemlentgravar_Internalname, "¿Guardar e-mails descargados?", "", "", lblTxtempemlentgravar_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'',false,'',0)\"";
				/* ComboBox */
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemlentgravar, cmbavEmpemlentgravar_Internalname, StringUtil.RTrim( AV29EmpEmlEntGravar), 1, cmbavEmpemlentgravar_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, cmbavEmpemlentgravar.Enabled, 1, 0, 0, "px", 0, "", "", "Teste floatLeft", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,56);\"", "", true, "HLP_PELNORA049.htm");
				cmbavEmpemlentgravar.CurrentValue = StringUtil.RTrim( AV29EmpEmlEntGravar);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEmpemlentgravar_Internalname, "Values", cmbavEmpemlentgravar.ToJavascriptSource(), true);
				GxWebStd.gx_label_ctrl( context, lblTxtajudaemlentgravar_Internalname, lblTxtajudaemlentgravar_Caption, "", "", lblTxtajudaemlentgravar_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "Hyperlink link_geral bcontexto floatLeft", 0, "", 1, 1, 1, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// Label and edit visibility for the directory come from S112.
				GxWebStd.gx_label_ctrl( context, lblTxtempemlentdirgravar_Internalname, "Directorio para guardar los e-mails", "", "", lblTxtempemlentdirgravar_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtempemlentdirgravar_Visible, 1, 0, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavEmpemlentdirgravar_Internalname, AV30EmpEmlEntDirGravar, StringUtil.RTrim( context.localUtil.Format( AV30EmpEmlEntDirGravar, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,62);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmpemlentdirgravar_Jsonclick, 0, "Teste", "", "", "", "", edtavEmpemlentdirgravar_Visible, edtavEmpemlentdirgravar_Enabled, 1, "text", "", 100, "%", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "left", true, "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
				ClassString = "btn-primario btn-shadow btn-md";
				StyleString = "";
				// The Save button posts "EENTER.", which EVT7F2 maps to E127F2; its visibility is
				// the flag the Start event clears without the change right.
				GxWebStd.gx_button_ctrl( context, bttBtnsalvar_Internalname, "", "Guardar", bttBtnsalvar_Jsonclick, 5, "Guardar", "", StyleString, ClassString, bttBtnsalvar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA049.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_14_7F2e( true) ;
			}
			else
			{
				wb_table2_14_7F2e( false) ;
			}
		}

		/// <summary>
		/// Only prepares objects and defaults; the passed parameters are not used.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page inside another page: the message list is swapped for a local one,
		/// nGotPars and nGXWrapped are set so INITWEB skips parsing and this object writes its own
		/// form, then PA, WS and WE run. Afterwards the wrapped flag and the caller's message list
		/// are restored. The HTML goes to the context output, so the returned string is always
		/// empty.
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
			PA7F2( ) ;
			WS7F2( ) ;
			WE7F2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme style sheet with a cache token, then every script listed in
		/// Form.Jscriptsrc, walked with a 1-based index.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201991717111076", true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 126726), false);
			context.AddJavascriptSource("pelnora049.js", "?201991717111077", false);
			/* End function include_jscripts */
		}

		/// <summary>
		/// Fills the combos: authentication, SSL and save-mails take "S" and "N"; the auth method
		/// takes 0, 1 and 2. Each current value is checked right after its items are added, so the
		/// default of 2 from initialize stays selected.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavEmpemlentautentica.Name = "vEMPEMLENTAUTENTICA";
			cmbavEmpemlentautentica.WebTags = "";
			cmbavEmpemlentautentica.addItem("S", "Sí", 0);
			cmbavEmpemlentautentica.addItem("N", "No", 0);
			if ( cmbavEmpemlentautentica.ItemCount > 0 )
			{
				AV22EmpEmlEntAutentica = cmbavEmpemlentautentica.getValidValue(AV22EmpEmlEntAutentica);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22EmpEmlEntAutentica", AV22EmpEmlEntAutentica);
			}
			cmbavEmpemlentssl.Name = "vEMPEMLENTSSL";
			cmbavEmpemlentssl.WebTags = "";
			cmbavEmpemlentssl.addItem("S", "Sí", 0);
			cmbavEmpemlentssl.addItem("N", "No", 0);
			if ( cmbavEmpemlentssl.ItemCount > 0 )
			{
				AV23EmpEmlEntSSL = cmbavEmpemlentssl.getValidValue(AV23EmpEmlEntSSL);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
			}
			cmbavEmpemlentauthmethod.Name = "vEMPEMLENTAUTHMETHOD";
			cmbavEmpemlentauthmethod.WebTags = "";
			cmbavEmpemlentauthmethod.addItem("0", "Texto puro", 0);
			cmbavEmpemlentauthmethod.addItem("1", "APOP", 0);
			cmbavEmpemlentauthmethod.addItem("2", "Intentar Ambos", 0);
			if ( cmbavEmpemlentauthmethod.ItemCount > 0 )
			{
				AV33EmpEmlEntAuthMethod = (short)(NumberUtil.Val( cmbavEmpemlentauthmethod.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0))), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
			}
			cmbavEmpemlentgravar.Name = "vEMPEMLENTGRAVAR";
			cmbavEmpemlentgravar.WebTags = "";
			cmbavEmpemlentgravar.addItem("S", "Sí", 0);
			cmbavEmpemlentgravar.addItem("N", "No", 0);
			if ( cmbavEmpemlentgravar.ItemCount > 0 )
			{
				AV29EmpEmlEntGravar = cmbavEmpemlentgravar.getValidValue(AV29EmpEmlEntGravar);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
			}
		}

		/// <summary>
		/// These internal names are the HTML ids and also the posted field names that STRUP7F0
		/// reads with cgiGet, so renaming one breaks reading that field back.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			divSection1_Internalname = "SECTION1";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavEmpemlentuser_Internalname = "vEMPEMLENTUSER";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavEmpemlentport_Internalname = "vEMPEMLENTPORT";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavEmpemlentsenha_Internalname = "vEMPEMLENTSENHA";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavEmpemlentautentica_Internalname = "vEMPEMLENTAUTENTICA";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavEmpemlenthost_Internalname = "vEMPEMLENTHOST";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavEmpemlentssl_Internalname = "vEMPEMLENTSSL";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavEmpemlqtddownload_Internalname = "vEMPEMLQTDDOWNLOAD";
			lblTxtajudaempemlqtddownload_Internalname = "TXTAJUDAEMPEMLQTDDOWNLOAD";
			lblTxtempemlentauthmethod_Internalname = "TXTEMPEMLENTAUTHMETHOD";
			cmbavEmpemlentauthmethod_Internalname = "vEMPEMLENTAUTHMETHOD";
			lblTxtempemlentgravar_Internalname = "TXTEMPEMLENTGRAVAR";
			cmbavEmpemlentgravar_Internalname = "vEMPEMLENTGRAVAR";
			lblTxtajudaemlentgravar_Internalname = "TXTAJUDAEMLENTGRAVAR";
			lblTxtempemlentdirgravar_Internalname = "TXTEMPEMLENTDIRGRAVAR";
			edtavEmpemlentdirgravar_Internalname = "vEMPEMLENTDIRGRAVAR";
			bttBtnsalvar_Internalname = "BTNSALVAR";
			tblTable1_Internalname = "TABLE1";
			tblTable2_Internalname = "TABLE2";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			edtavFilesdiretorio_Internalname = "vFILESDIRETORIO";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Resets the per-request display defaults: all edits enabled and visible, placeholder
		/// captions, white form background and the page caption. The Start event then changes them
		/// as needed.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties( ) ;
			bttBtnsalvar_Visible = 1;
			edtavEmpemlentdirgravar_Jsonclick = "";
			lblTxtempemlentdirgravar_Visible = 1;
			cmbavEmpemlentgravar_Jsonclick = "";
			rowRowguardarcorreos_Class = "";
			cmbavEmpemlentauthmethod_Jsonclick = "";
			edtavEmpemlqtddownload_Jsonclick = "";
			cmbavEmpemlentssl_Jsonclick = "";
			edtavEmpemlenthost_Jsonclick = "";
			cmbavEmpemlentautentica_Jsonclick = "";
			edtavEmpemlentsenha_Jsonclick = "";
			edtavEmpemlentport_Jsonclick = "";
			edtavEmpemlentuser_Jsonclick = "";
			edtavEmpemlentdirgravar_Visible = 1;
			cmbavEmpemlentauthmethod.Enabled = 1;
			edtavEmpemlentdirgravar_Enabled = 1;
			cmbavEmpemlentgravar.Enabled = 1;
			cmbavEmpemlentssl.Enabled = 1;
			cmbavEmpemlentautentica.Enabled = 1;
			edtavEmpemlentport_Enabled = 1;
			edtavEmpemlenthost_Enabled = 1;
			edtavEmpemlentsenha_Enabled = 1;
			edtavEmpemlentuser_Enabled = 1;
			lblTxtajudaempemlqtddownload_Caption = "txtAjudaEmpEmlQtdDownload";
			lblTxtajudaemlentgravar_Caption = "txtAjudaEmlEntGravar";
			edtavFilesdiretorio_Jsonclick = "";
			edtavFilesdiretorio_Enabled = 1;
			edtavFilesdiretorio_Visible = 1;
			// Placeholder that E117F2 clears and that the events then fill with status messages.
			lblTxtmensagem_Caption = "txtMensagem";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Configuración de e-mail para descarga";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// Flushes the output buffer and closes cursors; the connections are closed only when this
		/// instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets the defaults used before any data is loaded, including auth method 2 and Archivos
		/// 2, and creates the one-element cursor buffers. The buffer lists handed to
		/// DataStoreProvider must keep the exact order that pelnora049__default.getResults writes
		/// into.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			forbiddenHiddens = "";
			AV31FilesDiretorio = "";
			AV54EmpEmailUser = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV22EmpEmlEntAutentica = "";
			AV23EmpEmlEntSSL = "";
			AV33EmpEmlEntAuthMethod = 2;
			AV29EmpEmlEntGravar = "";
			AV80Pgmdesc = "";
			AV79Pgmname = "";
			AV20EmpEmlEntUser = "";
			AV18EmpEmlEntSenha = "";
			AV21EmpEmlEntHost = "";
			AV30EmpEmlEntDirGravar = "";
			hsh = "";
			GXEncryptionTmp = "";
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV27EmpRuc = "";
			AV15SdtBread = new SdtSDTBread(context);
			AV16WebSession = context.GetSession();
			scmdbuf = "";
			H007F2_A156EmpRuc = new String[] {""} ;
			H007F2_A459EmpEmlEntUser = new String[] {""} ;
			H007F2_n459EmpEmlEntUser = new bool[] {false} ;
			H007F2_A460EmpEmlEntSenha = new String[] {""} ;
			H007F2_n460EmpEmlEntSenha = new bool[] {false} ;
			H007F2_A461EmpEmlEntHost = new String[] {""} ;
			H007F2_n461EmpEmlEntHost = new bool[] {false} ;
			H007F2_A464EmpEmlEntPort = new int[1] ;
			H007F2_n464EmpEmlEntPort = new bool[] {false} ;
			H007F2_A463EmpEmlEntAutentica = new String[] {""} ;
			H007F2_n463EmpEmlEntAutentica = new bool[] {false} ;
			H007F2_A462EmpEmlEntSSL = new String[] {""} ;
			H007F2_n462EmpEmlEntSSL = new bool[] {false} ;
			H007F2_A981EmpEmailTimeout = new long[1] ;
			H007F2_A869EmpEmailResponsavelRUT = new String[] {""} ;
			H007F2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			H007F2_A979EmpEmailArchivos = new short[1] ;
			H007F2_n979EmpEmailArchivos = new bool[] {false} ;
			H007F2_A167EmpEmailRemetente = new String[] {""} ;
			H007F2_n167EmpEmailRemetente = new bool[] {false} ;
			H007F2_A1433EmpEmlQtdDownload = new long[1] ;
			H007F2_n1433EmpEmlQtdDownload = new bool[] {false} ;
			H007F2_A974EmpEmlEntGravar = new String[] {""} ;
			H007F2_n974EmpEmlEntGravar = new bool[] {false} ;
			H007F2_A975EmpEmlEntDirGravar = new String[] {""} ;
			H007F2_n975EmpEmlEntDirGravar = new bool[] {false} ;
			H007F2_A980EmpEmlEntAuthMethod = new short[1] ;
			A156EmpRuc = "";
			A459EmpEmlEntUser = "";
			A460EmpEmlEntSenha = "";
			A461EmpEmlEntHost = "";
			A463EmpEmlEntAutentica = "";
			A462EmpEmlEntSSL = "";
			A869EmpEmailResponsavelRUT = "";
			A167EmpEmailRemetente = "";
			A974EmpEmlEntGravar = "";
			A975EmpEmlEntDirGravar = "";
			AV47EmpEmlResponsavelRUT = "";
			AV49EmpEmlArchivos = 2;
			AV50EmpEmlRemetente = "";
			AV56EmailCollection = new GxSimpleCollection<String>();
			H007F3_A156EmpRuc = new String[] {""} ;
			H007F3_A869EmpEmailResponsavelRUT = new String[] {""} ;
			H007F3_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			H007F3_A160EmpEmailResponsavel = new String[] {""} ;
			H007F3_n160EmpEmailResponsavel = new bool[] {false} ;
			H007F3_A1EmpCodigo = new long[1] ;
			A160EmpEmailResponsavel = "";
			AV57Email = "";
			AV26ErrorDsc = "";
			AV59SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
			AV68LogErrDescricao = "";
			AV32Directory = new GxDirectory(context.GetPhysicalPath());
			AV48EmailTeste = "";
			H007F4_A1EmpCodigo = new long[1] ;
			H007F4_A160EmpEmailResponsavel = new String[] {""} ;
			H007F4_n160EmpEmailResponsavel = new bool[] {false} ;
			GXt_dtime3 = DateTime.MinValue;
			AV35auxHTML = "";
			GXt_char1 = "";
			sStyleString = "";
			lblTxbcabecalho2_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTxtajudaempemlqtddownload_Jsonclick = "";
			lblTxtempemlentauthmethod_Jsonclick = "";
			lblTxtempemlentgravar_Jsonclick = "";
			lblTxtajudaemlentgravar_Jsonclick = "";
			lblTxtempemlentdirgravar_Jsonclick = "";
			bttBtnsalvar_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Each inner array belongs to one cursor (0, 1, 2); getResults fills buf[n] by
			// position, so moving an array here changes which field gets which column.
			pr_default = new DataStoreProvider(context, new pelnora049__default(),
				new Object[][] {
					new Object[] {
					H007F2_A156EmpRuc, H007F2_A459EmpEmlEntUser, H007F2_n459EmpEmlEntUser, H007F2_A460EmpEmlEntSenha, H007F2_n460EmpEmlEntSenha, H007F2_A461EmpEmlEntHost, H007F2_n461EmpEmlEntHost, H007F2_A464EmpEmlEntPort, H007F2_n464EmpEmlEntPort, H007F2_A463EmpEmlEntAutentica,
					H007F2_n463EmpEmlEntAutentica, H007F2_A462EmpEmlEntSSL, H007F2_n462EmpEmlEntSSL, H007F2_A981EmpEmailTimeout, H007F2_A869EmpEmailResponsavelRUT, H007F2_n869EmpEmailResponsavelRUT, H007F2_A979EmpEmailArchivos, H007F2_n979EmpEmailArchivos, H007F2_A167EmpEmailRemetente, H007F2_n167EmpEmailRemetente,
					H007F2_A1433EmpEmlQtdDownload, H007F2_n1433EmpEmlQtdDownload, H007F2_A974EmpEmlEntGravar, H007F2_n974EmpEmlEntGravar, H007F2_A975EmpEmlEntDirGravar, H007F2_n975EmpEmlEntDirGravar, H007F2_A980EmpEmlEntAuthMethod
					}
					, new Object[] {
					H007F3_A156EmpRuc, H007F3_A869EmpEmailResponsavelRUT, H007F3_n869EmpEmailResponsavelRUT, H007F3_A160EmpEmailResponsavel, H007F3_n160EmpEmailResponsavel, H007F3_A1EmpCodigo
					}
					, new Object[] {
					H007F4_A1EmpCodigo, H007F4_A160EmpEmailResponsavel, H007F4_n160EmpEmailResponsavel
					}
				}
			);
			AV80Pgmdesc = "Configuración de e-mail para descarga";
			AV79Pgmname = "PELNORA049";
			AV80Pgmdesc = "Configuración de e-mail para descarga";
			AV79Pgmname = "PELNORA049";
			context.Gx_err = 0;
			// The directory edit starts hidden and disabled; it carries only the signed value that
			// is posted back.
			edtavFilesdiretorio_Visible = 0;
			edtavFilesdiretorio_Enabled = 0;
		}

		public override bool CompressHtmlResponse( )
		{
			return true ;
		}

		private short nGotPars ;
		/// <summary>
		/// Set to 1 by a failed ajax check or a failed hash check; while it is not 0, the Start
		/// phase and the HTML body are skipped.
		/// </summary>
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Set to 1 after PA7F2's first run, so the combo items are added only once per instance.
		/// </summary>
		private short nDonePA ;
		private short AV33EmpEmlEntAuthMethod ;
		/// <summary>
		/// Out value of pnuc002; 0 redirects to pelnora004.aspx in the Start event.
		/// </summary>
		private short AV9ObjUsrConsultar ;
		private short AV8ObjUsrIncluir ;
		/// <summary>
		/// Out value of pnuc002; 0 locks the form in Start and makes S122 refuse the save.
		/// </summary>
		private short AV7ObjUsrAlterar ;
		private short AV6ObjUsrExcluir ;
		private short A979EmpEmailArchivos ;
		private short A980EmpEmlEntAuthMethod ;
		private short AV49EmpEmlArchivos ;
		private short AV69ErrorCode ;
		private short AV67LogErrCodigo ;
		private int GXt_int4 ;
		private short AV75i ;
		private short AV76a ;
		/// <summary>
		/// 1 while getresponse renders this page inside another page; it decides who writes the
		/// headers and closes the form.
		/// </summary>
		private short nGXWrapped ;
		private int edtavFilesdiretorio_Visible ;
		private int edtavFilesdiretorio_Enabled ;
		private int AV24EmpEmlEntPort ;
		private int bttBtnsalvar_Visible ;
		private int edtavEmpemlentuser_Enabled ;
		private int edtavEmpemlentsenha_Enabled ;
		private int edtavEmpemlenthost_Enabled ;
		private int edtavEmpemlentport_Enabled ;
		private int edtavEmpemlentdirgravar_Enabled ;
		private int A464EmpEmlEntPort ;
		private int AV83GXV1 ;
		private long GXt_int2 ;
		private int lblTxtempemlentdirgravar_Visible ;
		private int edtavEmpemlentdirgravar_Visible ;
		private int idxLst ;
		private long AV53EmpEmlQtdDownload ;
		private long A981EmpEmailTimeout ;
		private long A1433EmpEmlQtdDownload ;
		private long AV44EmpEmlTimeOut ;
		private long A1EmpCodigo ;
		private long AV28QtdMensagens ;
		/// <summary>
		/// Upper bound of AV75i in S132; set to 15 before each polling run.
		/// </summary>
		private long AV70auxTimeOut ;
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String sPrefix ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String GXKey ;
		/// <summary>
		/// Text that is hashed for the hsh field: the fixed prefix followed by the right-trimmed
		/// directory.
		/// </summary>
		private String forbiddenHiddens ;
		private String GX_FocusControl ;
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
		private String edtavFilesdiretorio_Internalname ;
		private String edtavFilesdiretorio_Jsonclick ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String edtavEmpemlentuser_Internalname ;
		private String AV80Pgmdesc ;
		private String AV79Pgmname ;
		private String edtavEmpemlentport_Internalname ;
		private String edtavEmpemlentsenha_Internalname ;
		private String cmbavEmpemlentautentica_Internalname ;
		private String edtavEmpemlenthost_Internalname ;
		private String cmbavEmpemlentssl_Internalname ;
		private String edtavEmpemlqtddownload_Internalname ;
		private String cmbavEmpemlentauthmethod_Internalname ;
		private String cmbavEmpemlentgravar_Internalname ;
		private String edtavEmpemlentdirgravar_Internalname ;
		private String hsh ;
		private String GXEncryptionTmp ;
		private String AV27EmpRuc ;
		private String lblTxtajudaemlentgravar_Caption ;
		private String lblTxtajudaemlentgravar_Internalname ;
		private String lblTxtajudaempemlqtddownload_Caption ;
		private String lblTxtajudaempemlqtddownload_Internalname ;
		private String bttBtnsalvar_Internalname ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		/// <summary>
		/// Empty by default; "displayNone" when pnuc308 selects the queued mode.
		/// </summary>
		private String rowRowguardarcorreos_Class ;
		private String lblTxtempemlentdirgravar_Internalname ;
		private String GXt_char1 ;
		private String sStyleString ;
		private String tblTable2_Internalname ;
		private String divSection1_Internalname ;
		private String lblTxbcabecalho2_Internalname ;
		private String lblTxbcabecalho2_Jsonclick ;
		private String tblTable1_Internalname ;
		private String lblTextblock5_Internalname ;
		private String lblTextblock5_Jsonclick ;
		private String edtavEmpemlentuser_Jsonclick ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String edtavEmpemlentport_Jsonclick ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String edtavEmpemlentsenha_Jsonclick ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String cmbavEmpemlentautentica_Jsonclick ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String edtavEmpemlenthost_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String cmbavEmpemlentssl_Jsonclick ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String edtavEmpemlqtddownload_Jsonclick ;
		private String lblTxtajudaempemlqtddownload_Jsonclick ;
		private String lblTxtempemlentauthmethod_Internalname ;
		private String lblTxtempemlentauthmethod_Jsonclick ;
		private String cmbavEmpemlentauthmethod_Jsonclick ;
		private String lblTxtempemlentgravar_Internalname ;
		private String lblTxtempemlentgravar_Jsonclick ;
		private String cmbavEmpemlentgravar_Jsonclick ;
		private String lblTxtajudaemlentgravar_Jsonclick ;
		private String lblTxtempemlentdirgravar_Jsonclick ;
		private String edtavEmpemlentdirgravar_Jsonclick ;
		private String bttBtnsalvar_Jsonclick ;
		private DateTime GXt_dtime3 ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// False from START7F2 until the table chain has run, so WB7F0 renders the body once per
		/// pass.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by a bad port or quantity in STRUP7F0; it blocks all event dispatch in EVT7F2.
		/// </summary>
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool n459EmpEmlEntUser ;
		private bool n460EmpEmlEntSenha ;
		private bool n461EmpEmlEntHost ;
		private bool n464EmpEmlEntPort ;
		private bool n463EmpEmlEntAutentica ;
		private bool n462EmpEmlEntSSL ;
		private bool n869EmpEmailResponsavelRUT ;
		private bool n979EmpEmailArchivos ;
		private bool n167EmpEmailRemetente ;
		private bool n1433EmpEmlQtdDownload ;
		private bool n974EmpEmlEntGravar ;
		private bool n975EmpEmlEntDirGravar ;
		private bool n160EmpEmailResponsavel ;
		/// <summary>
		/// Set when the entered account matches a notification address; it makes the Enter routine
		/// skip the save.
		/// </summary>
		private bool AV58isJaUsado ;
		/// <summary>
		/// Failure flag of the latest test; it decides which message text is shown.
		/// </summary>
		private bool AV46isErro ;
		/// <summary>
		/// Set when S132 or pnuc427 found a test result; it ends the polling loop.
		/// </summary>
		private bool AV74isAchou ;
		private String AV35auxHTML ;
		private String AV31FilesDiretorio ;
		private String AV54EmpEmailUser ;
		private String AV22EmpEmlEntAutentica ;
		private String AV23EmpEmlEntSSL ;
		private String AV29EmpEmlEntGravar ;
		private String AV20EmpEmlEntUser ;
		private String AV18EmpEmlEntSenha ;
		private String AV21EmpEmlEntHost ;
		private String AV30EmpEmlEntDirGravar ;
		private String A459EmpEmlEntUser ;
		private String A460EmpEmlEntSenha ;
		private String A461EmpEmlEntHost ;
		private String A463EmpEmlEntAutentica ;
		private String A462EmpEmlEntSSL ;
		private String A869EmpEmailResponsavelRUT ;
		private String A167EmpEmailRemetente ;
		private String A974EmpEmlEntGravar ;
		private String A975EmpEmlEntDirGravar ;
		private String AV47EmpEmlResponsavelRUT ;
		private String AV50EmpEmlRemetente ;
		private String A160EmpEmailResponsavel ;
		private String AV57Email ;
		private String AV26ErrorDsc ;
		private String AV68LogErrDescricao ;
		private String AV48EmailTeste ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavEmpemlentautentica ;
		private GXCombobox cmbavEmpemlentssl ;
		private GXCombobox cmbavEmpemlentauthmethod ;
		private GXCombobox cmbavEmpemlentgravar ;
		/// <summary>
		/// Runs the three cursors described in pelnora049__default, by index 0 to 2.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] H007F2_A156EmpRuc ;
		private String[] H007F2_A459EmpEmlEntUser ;
		private bool[] H007F2_n459EmpEmlEntUser ;
		private String[] H007F2_A460EmpEmlEntSenha ;
		private bool[] H007F2_n460EmpEmlEntSenha ;
		private String[] H007F2_A461EmpEmlEntHost ;
		private bool[] H007F2_n461EmpEmlEntHost ;
		private int[] H007F2_A464EmpEmlEntPort ;
		private bool[] H007F2_n464EmpEmlEntPort ;
		private String[] H007F2_A463EmpEmlEntAutentica ;
		private bool[] H007F2_n463EmpEmlEntAutentica ;
		private String[] H007F2_A462EmpEmlEntSSL ;
		private bool[] H007F2_n462EmpEmlEntSSL ;
		private long[] H007F2_A981EmpEmailTimeout ;
		private String[] H007F2_A869EmpEmailResponsavelRUT ;
		private bool[] H007F2_n869EmpEmailResponsavelRUT ;
		private short[] H007F2_A979EmpEmailArchivos ;
		private bool[] H007F2_n979EmpEmailArchivos ;
		private String[] H007F2_A167EmpEmailRemetente ;
		private bool[] H007F2_n167EmpEmailRemetente ;
		private long[] H007F2_A1433EmpEmlQtdDownload ;
		private bool[] H007F2_n1433EmpEmlQtdDownload ;
		private String[] H007F2_A974EmpEmlEntGravar ;
		private bool[] H007F2_n974EmpEmlEntGravar ;
		private String[] H007F2_A975EmpEmlEntDirGravar ;
		private bool[] H007F2_n975EmpEmlEntDirGravar ;
		private short[] H007F2_A980EmpEmlEntAuthMethod ;
		private String[] H007F3_A156EmpRuc ;
		private String[] H007F3_A869EmpEmailResponsavelRUT ;
		private bool[] H007F3_n869EmpEmailResponsavelRUT ;
		private String[] H007F3_A160EmpEmailResponsavel ;
		private bool[] H007F3_n160EmpEmailResponsavel ;
		private long[] H007F3_A1EmpCodigo ;
		private long[] H007F4_A1EmpCodigo ;
		private String[] H007F4_A160EmpEmailResponsavel ;
		private bool[] H007F4_n160EmpEmailResponsavel ;
		private GXWebForm Form ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxSession AV16WebSession ;
		private SdtSDTBread AV15SdtBread ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
		private GxSimpleCollection<String> AV56EmailCollection ;
		private SdtSDTTestSmtpPop3 AV59SDTTestSmtpPop3 ;
		private GxDirectory AV32Directory ;
	}

	/// <summary>
	/// Describes the three read-only EMPRESA queries used by the page and copies each result row
	/// into the one-element buffers of pelnora049; the cursor index passed to pr_default.execute is
	/// the position in def.
	/// </summary>
	public class pelnora049__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor order must match the indexes 0, 1 and 2 used by E117F2 and E127F2.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Builds the definitions on first use. Cursor 0 reads the inbound settings by RUC, cursor
		/// 1 the two responsible addresses by company code, and cursor 2 the company's responsible
		/// address by code. The T-SQL hint OPTION (FAST 1) favors returning the first row quickly,
		/// which fits the callers, since each reads one row and breaks.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH007F2 ;
				// The RUC parameter is sent as fixed-length char of 18, the same width getResults
				// uses for the RUC column.
				prmH007F2 = new Object[] {
				new Object[] {"@AV10VariaveisGlobais_Rucempresa",SqlDbType.Char,18,0}
				} ;
				Object[] prmH007F3 ;
				prmH007F3 = new Object[] {
				new Object[] {"@AV10VariaveisGlobais_Codigoempresa",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmH007F4 ;
				prmH007F4 = new Object[] {
				new Object[] {"@AV10VariaveisGlobais_Codigoempresa",SqlDbType.Decimal,10,0}
				} ;
				 def = new CursorDef[] {
					 new CursorDef(@"H007F2", "SELECT EmpRuc, EmpEmlEntUser, EmpEmlEntSenha, EmpEmlEntHost, EmpEmlEntPort, EmpEmlEntAutentica, EmpEmlEntSSL, EmpEmailTimeout, EmpEmailResponsavelRUT, EmpEmailArchivos, EmpEmailRemetente, EmpEmlQtdDownload, EmpEmlEntGravar, EmpEmlEntDirGravar, EmpEmlEntAuthMethod FROM EMPRESA WHERE EmpRuc = ? ORDER BY EmpRuc  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007F2,1,0,true,false )
					,new CursorDef(@"H007F3", "SELECT EmpRuc, EmpEmailResponsavelRUT, EmpEmailResponsavel, EmpCodigo FROM EMPRESA WHERE EmpCodigo = ? ORDER BY EmpRuc  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007F3,1,0,true,true )
					,new CursorDef(@"H007F4", "SELECT EmpCodigo, EmpEmailResponsavel FROM EMPRESA WHERE EmpCodigo = ?  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007F4,1,0,true,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers by column position; after each nullable column,
		/// wasNull stores its null flag in the next buffer. Column 8 of cursor 0 (timeout) and
		/// column 15 (auth method) are read without a null flag.
		/// </summary>
		public override void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 maps 15 columns into buffers 0 to 26; the string widths (18 for
					// RUC, 50 for user, 250 for password and directory, 100 for host, 1 for the
					// flags) cap what is read.
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 18);
					((String[]) buf[1])[0] = rslt.getString(2, 50);
					((bool[]) buf[2])[0] = rslt.wasNull();
					((String[]) buf[3])[0] = rslt.getString(3, 250);
					((bool[]) buf[4])[0] = rslt.wasNull();
					((String[]) buf[5])[0] = rslt.getString(4, 100);
					((bool[]) buf[6])[0] = rslt.wasNull();
					((int[]) buf[7])[0] = rslt.getInt(5);
					((bool[]) buf[8])[0] = rslt.wasNull();
					((String[]) buf[9])[0] = rslt.getString(6, 1);
					((bool[]) buf[10])[0] = rslt.wasNull();
					((String[]) buf[11])[0] = rslt.getString(7, 1);
					((bool[]) buf[12])[0] = rslt.wasNull();
					((long[]) buf[13])[0] = rslt.getLong(8);
					((String[]) buf[14])[0] = rslt.getString(9, 18);
					((bool[]) buf[15])[0] = rslt.wasNull();
					((short[]) buf[16])[0] = rslt.getShort(10);
					((bool[]) buf[17])[0] = rslt.wasNull();
					((String[]) buf[18])[0] = rslt.getString(11, 50);
					((bool[]) buf[19])[0] = rslt.wasNull();
					((long[]) buf[20])[0] = rslt.getLong(12);
					((bool[]) buf[21])[0] = rslt.wasNull();
					((String[]) buf[22])[0] = rslt.getString(13, 1);
					((bool[]) buf[23])[0] = rslt.wasNull();
					((String[]) buf[24])[0] = rslt.getString(14, 250);
					((bool[]) buf[25])[0] = rslt.wasNull();
					((short[]) buf[26])[0] = rslt.getShort(15);
					return;
					// Cursor 1 keeps the RUC, the responsible RUT address with its null flag, the
					// responsible address (60 characters) with its null flag, and the company
					// code.
					case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 18);
					((String[]) buf[1])[0] = rslt.getString(2, 18);
					((bool[]) buf[2])[0] = rslt.wasNull();
					((String[]) buf[3])[0] = rslt.getString(3, 60);
					((bool[]) buf[4])[0] = rslt.wasNull();
					((long[]) buf[5])[0] = rslt.getLong(4);
					return;
					// Cursor 2 keeps the company code and the responsible address with its null
					// flag.
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getString(2, 60);
					((bool[]) buf[2])[0] = rslt.wasNull();
					return;
			}
		}

		public override void getResultsBlob( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
		{
		}

		/// <summary>
		/// Binds the single parameter of each cursor; cursor 0 takes the RUC as a string, cursors 1
		/// and 2 the company code as a long, and that unboxing cast requires the boxed value to be
		/// a long.
		/// </summary>
		public override void setParameters( int cursor ,
		 IFieldSetter stmt ,
		 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					return;
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
					case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
