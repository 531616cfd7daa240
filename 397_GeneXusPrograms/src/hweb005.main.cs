/*
 * Serves the "Informe de Volumen" page. The page is a form of year, month, company and
 * receipt-type combos over four nested grids: period grid 42 holds grid 52, each row of grid 52
 * holds a branch grid 64, and each branch row holds receipt-type grid 94 with its counts.
 * webExecute builds the combos, reads the Ajax mode in INITWEB and, unless the request is a
 * dynamic call, hands the page to the master page; the overrides below are the hooks for the start
 * event (PA9M2 then START9M2), event dispatch (EVT9M2) and rendering (WE9M2 through Refresh).
 * Drawing relies on shared fields: wbLoad makes WB9M0 write the page top only once, nGXWrapped
 * chooses between writing HTML directly and describing grids as objects for the client, and the
 * nGXsfl_*_idx counters with their padded sGXsfl_*_idx strings give every nested row its id.
 * Branch rows post their view-button events with that id appended, and EVT9M2 strips it off before
 * it picks a handler.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class hweb005 : GeneXus.Http.GXDataArea
	   ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Constructor for when the page is the main object of the request. It builds its own
		/// context, loads the data stores, takes the "Default" store and sets the theme itself.
		/// </summary>
		public hweb005( )
		{
			context = ( IGxContext )( new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for running inside another object's context. It shares that context, so it
		/// loads no data stores and sets no theme here, and IsMain stays false.
		/// </summary>
		public hweb005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry point; all the work runs through ExecutePrivate and then webExecute.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			// Marks the run as not static before the full web pipeline starts.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// webExecute calls this before initialize and INITWEB, because init_web_controls later
		/// names these four combos and fills the receipt-type list, so they must already exist.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavYear = new GXCombobox();
			cmbavMonth = new GXCombobox();
			cmbavRelatorioempcodigo = new GXCombobox();
			cmbavCfetipo = new GXCombobox();
		}

		/// <summary>
		/// Reads the first URL parameter. The page takes none of its own: only the Ajax modes
		/// (dyncall, gxajaxEvt, gxfullajaxEvt) are told apart here.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// Parameters are parsed only while none have been read. A second INITWEB call on the
			// same instance skips the parsing and goes straight to the URL push.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw first parameter is kept because DecryptAjaxCall may change it; a plain
				// (non-Ajax) request restores the raw value at the end of the chain.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// A dynamic call is answered entirely by dyncall with the next parameter. The
				// early return also skips the URL push below, and webExecute then renders nothing
				// because the page is in Ajax call mode.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// GxWebError 1 makes ExecuteStartEvent skip START9M2, makes
						// RenderHtmlContent write nothing and stops the JSON response in
						// webExecute.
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
					// The mode marker is consumed, so the parameter after it becomes the page's
					// first parameter.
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
					// A plain request is validated with false rather than true, as the three Ajax
					// modes are.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed onto the context only when the client has no local
			// storage.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Order matters: the controls exist before initialize, and INITWEB must decide the Ajax
		/// mode before the master page is loaded. cleanup runs on every path, including a dynamic
		/// call or a validation error.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// In Ajax call mode dyncall has already produced the answer, so no master page is
			// created and nothing more is written.
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name through ClassLoader and shares this context;
				// setDataArea then hooks this page into it as its content.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an Ajax request without error the output is re-enabled. If no redirect is
				// pending, the context's JSON response is appended; otherwise the headers are
				// written, the client is sent to wjLoc and the queued Ajax commands are
				// dispatched.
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

		/// <summary>
		/// The once-per-instance setup in PA9M2 always runs, but START9M2 runs only for a non-Ajax
		/// request without a URL error. The return value is 1 in Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA9M2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START9M2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Writes everything from the title to the opening of MAINFORM: the optional base URL, the
		/// styles, the core scripts, the body with the form's colours, and the hidden event fields.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// When nGXWrapped is 1, WB9M0 opens the page itself, so the master page's styles are
			// left out.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			// The script URLs carry a build-number query string and gxcfg.js a cache-invalidation
			// token, so a changed script is not served from an old cache.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// These attributes say the form has an Enter event and does not skip it, which matches
			// HasEnterEvent returning true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// When nGXWrapped is 0 the body starts fully transparent; nothing in this code makes
			// it visible again.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// The background image is added only when Form.Background is not blank after trimming
			// trailing spaces.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page, where EVT9M2 reads the three hidden event
			// fields written next.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hweb005.aspx") + "\">");
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden, disabled submit button inside a zero-height div.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Loads the site key into GXKey and does nothing else.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// The Start event rebuilds the combos and the company code on every request; the period
		/// grid's row count goes back with the form, as STRUP9M0 reads it.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// Each count is formatted with NToC and a comma as the decimal separator, then
			// left-trimmed; for example 12 rows gives "12". The period grid's count allows 8
			// digits, the company code 10 and the record count 5.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_42", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_42), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EmpCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "subGrdperiodo_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Recordcount), 5, 0, ",", "")));
		}

		/// <summary>
		/// The closing parts are written in a fixed order: the page's own hidden fields, then the
		/// focus control, the Ajax encryption key, the security token, component objects, server
		/// commands and state. Only then is the form closed, and the scripts are included after the
		/// closing tag.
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
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Content is written only for a non-Ajax request without a URL error. For example, a blank
		/// Form.Class gives the wrapper class "gx-ct-body Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE9M2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// Posted events are handled entirely by EVT9M2.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT9M2( ) ;
		}

		/// <summary>
		/// Always true; RenderHtmlOpenForm writes the matching data-HasEnter attribute on the body.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			return formatLink("hweb005.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "HWEB005" ;
		}

		public override string GetPgmdesc( )
		{
			return "Informe de Volumen" ;
		}

		/// <summary>
		/// Writes the page up to the period grid the first time (wbLoad false); later calls (each
		/// row sent, the end of a grid) only go through the tables' chain, whose closing part runs
		/// once the period grid has ended (wbEnd 42).
		/// </summary>
		protected void WB9M0( )
		{
			// During an Ajax request the HTML this method writes is suppressed.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput( );
			}
			if ( ! wbLoad )
			{
				// Only a wrapped page writes its own headers and form opening here. Otherwise the
				// master page has done so through RenderHtmlHeaders and RenderHtmlOpenForm.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				// The message list and the content tables are written only on the first call;
				// later calls pass false so that only the table chain's closing logic runs.
				wb_table1_2_9M2( true) ;
			}
			else
			{
				wb_table1_2_9M2( false) ;
			}
			// Set after every call, so the page top is written at most once per request even
			// though sendrow_649 calls WB9M0 for each branch row.
			wbLoad = true ;
		}

		/// <summary>
		/// After the content table: the footer (the back button, raising Cancel, and the link to
		/// the top) and the label that holds the hidden download frame of the Excel export.
		/// </summary>
		protected void wb_table1_2_9M2e( bool wbgen )
		{
			// With wbgen false the footer and download label are not written at all.
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The back button raises the 'ECANCEL.' event and is rendered as a standard button
				// of the context's button type.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_HWEB005.htm");
				// The "Arriba" label sits inside a link to the #MAINFORM anchor, which jumps to
				// the top of the form.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_HWEB005.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The caption comes from lblTxtiframedownload_Caption, so whatever is stored there
				// is written into the page as the label's content.
				GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", lblTxtiframedownload_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HWEB005.htm");
			}
		}

		/// <summary>
		/// Resets the per-request drawing and event flags before STRUP9M0 runs. wbLoad false means
		/// the next WB9M0 call writes the page top; wbErr false lets EVT9M2 dispatch; wjLoc cleared
		/// means no redirect is pending.
		/// </summary>
		protected void START9M2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("description", "Informe de Volumen", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP9M0( ) ;
		}

		/// <summary>
		/// Runs the start steps and then dispatches the posted event, in that order, so the event
		/// sees freshly reset flags.
		/// </summary>
		protected void WS9M2( )
		{
			START9M2( ) ;
			EVT9M2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. Enter sends the period grid's rows itself. The branch grid's
		/// view buttons post their event with the row (three groups of four digits).
		/// </summary>
		protected void EVT9M2( )
		{
			// Events are read only from a POST. A GET leaves wbHandled as START9M2 set it.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Nothing is dispatched while a redirect is pending, while the user return flag is
				// 1, or after an error.
				if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type, and only type "E" is dispatched.
						// For example, "EENTER." leaves "ENTER."; its last character is ".", so
						// there is no row suffix, and stripping the dot leaves "ENTER".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") != 0 )
							{
								/* The row of a branch grid event */
								EvtRowId = StringUtil.Right( sEvt, 12);
								// For example, "EVVISUALIZAR.CLICK.000100010001" leaves row id
								// "000100010001" and the event "VVISUALIZAR.CLICK.". The row id
								// taken from the name replaces the posted _EventRowId.
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-12));
								sEvtType = StringUtil.Right( sEvt, 1);
							}
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// A refresh runs no user event; WE9M2 later refreshes the page
								// with Rfr0gs set to true.
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// Enter is skipped if an error was raised earlier in the
									// request. Otherwise Rfr0gs is cleared before E119M2 runs.
									if ( ! wbErr )
									{
										Rfr0gs = false;
										dynload_actions( ) ;
										/* The period grid's rows it sends start at the first */
										nGXsfl_42_idx = 1;
										sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
										SubsflControlProps_422( ) ;
										/* Execute user event: Enter */
										E119M2 ();
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "'GERAEXCEL'") == 0 )
								{
									// The Excel export runs E129M2 with no row context.
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: 'GeraExcel' */
									E129M2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VVISUALIZAR.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									// Both view buttons come from branch rows. By this point their
									// row id has been stripped into EvtRowId, so only the bare
									// event name is compared.
									E189M9 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "VVISUALIZAR2.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E199M9 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									// LSCR runs only the empty dynload_actions step and no user
									// event.
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
							}
						}
						// Any non-empty event name counts as handled, even one that matched no
						// branch or did not start with "E".
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// The refresh and the closing of a wrapped form are both skipped when a redirect is
		/// pending. The refresh itself can start a redirect, which is why the check is repeated
		/// before the form is closed.
		/// </summary>
		protected void WE9M2( )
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
		/// Runs once per instance, guarded by nDonePA. It loads the site key, reads the JS output
		/// setting and names and fills the combos. Only a non-Ajax request puts the initial focus
		/// on the year combo.
		/// </summary>
		protected void PA9M2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavYear_Internalname;
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// The combos' names, and the receipt types of the type column (the list sendrow_9410 adds
		/// in an Ajax call), so that a drawn page shows each type's name.
		/// </summary>
		protected void init_web_controls( )
		{
			// The combos' names carry the "v" prefix also used by the hidden field vEMPCODIGO, and
			// only the receipt-type combo gets fixed items here.
			cmbavYear.Name = "vYEAR";
			cmbavYear.WebTags = "";
			cmbavMonth.Name = "vMONTH";
			cmbavMonth.WebTags = "";
			cmbavRelatorioempcodigo.Name = "vRELATORIOEMPCODIGO";
			cmbavRelatorioempcodigo.WebTags = "";
			cmbavCfetipo.Name = "vCFETIPO";
			cmbavCfetipo.WebTags = "";
			// Items appear in the order they are added rather than in numeric order; for example
			// 121 to 124 follow 181 and 182. Each code is stored as a string and shown with its
			// label.
			cmbavCfetipo.addItem("101", "e-Ticket", 0);
			cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavCfetipo.addItem("111", "e-Factura", 0);
			cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavCfetipo.addItem("151", "e-Boleta De Entrada", 0);
			cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavCfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
			cmbavCfetipo.addItem("181", "e-Remito", 0);
			cmbavCfetipo.addItem("182", "e-Resguardo", 0);
			cmbavCfetipo.addItem("121", "e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavCfetipo.addItem("124", "e-Remito de Exportación", 0);
			cmbavCfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
			cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavCfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavCfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavCfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
			cmbavCfetipo.addItem("281", "e-Remito en Contingencia", 0);
			cmbavCfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavCfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavCfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavCfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavCfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavCfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavCfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
		}

		/// <summary>
		/// When wrapped, the grid is written as HTML: a container div tagged with grid id 42 and a
		/// full-width table (" width: 100%;"). Otherwise it is described to the client as object
		/// properties, with a single column whose value is AV31Periodo.
		/// </summary>
		protected void StartGridControl42( )
		{
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrdperiodoContainerDivS\" data-gxgridid=\"42\">") ;
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, subGrdperiodo_Internalname, subGrdperiodo_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
				GrdperiodoContainer.AddObjectProperty("GridName", "Grdperiodo");
			}
			else
			{
				GrdperiodoContainer.AddObjectProperty("GridName", "Grdperiodo");
				GrdperiodoContainer.AddObjectProperty("Header", subGrdperiodo_Header);
				GrdperiodoContainer.AddObjectProperty("Class", "FreeStyleGrid");
				GrdperiodoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Backcolorstyle), 1, 0, ".", "")));
				GrdperiodoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Width), 9, 0, ".", "")));
				GrdperiodoContainer.AddObjectProperty("CmpContext", "");
				GrdperiodoContainer.AddObjectProperty("InMasterPage", "false");
				GrdperiodoColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdperiodoColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV31Periodo));
				GrdperiodoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPeriodo_Enabled), 5, 0, ".", "")));
				GrdperiodoContainer.AddColumnProperties(GrdperiodoColumn);
				GrdperiodoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdperiodo_Allowcollapsing), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Control names in grid 52 end with that grid's current row id, so each row's branch grid
		/// gets a distinct name such as "GRDSUCURSALES_" followed by the row id.
		/// </summary>
		protected void SubsflControlProps_528( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_52_idx;
			edtavEmprucgrid_Internalname = "vEMPRUCGRID_"+sGXsfl_52_idx;
			subGrdsucursales_Internalname = "GRDSUCURSALES_"+sGXsfl_52_idx;
		}

		/// <summary>
		/// Draws one branch row: its code, business name and total with their labels, the two view
		/// buttons, and the table of its counts per receipt type (TBLQTD, hidden until a view
		/// button shows it), the receipt-type grid 94 drawn inside it.
		/// </summary>
		protected void sendrow_649( )
		{
			// A branch row's id is its own row number padded to four digits, followed by its
			// parent's id. For example, nGXsfl_64_idx 3 gives "0003" followed by sGXsfl_52_idx.
			sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0") + sGXsfl_52_idx;
			SubsflControlProps_649( ) ;
			// Called for every row. Because wbLoad is already true after the first call, this only
			// steps through the table chain rather than rewriting the page top.
			WB9M0( ) ;
			GrdsucursalesRow = GXWebRow.GetNew(context,GrdsucursalesContainer);
			subGrdsucursales_Backstyle = 0;
			// subGrdsucursales_Backstyle is set to 0 just before this check, so every row gets the
			// same "Odd" class whenever a base class is set.
			if ( StringUtil.StrCmp(subGrdsucursales_Class, "") != 0 )
			{
				subGrdsucursales_Linesclass = subGrdsucursales_Class+"Odd";
			}
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrdsucursales_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_64_idx+"\">") ;
			}
			GrdsucursalesRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrdsucursales_Linesclass, ""});
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			// Every inner table, div and nested grid id gets the row id as a suffix, so that ids
			// stay unique across rows.
			GrdsucursalesRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(string)(tblTable5_Internalname+"_"+sGXsfl_64_idx),(short)1,"Table","","","","","","",(short)0,(short)0,"",(short)100,"","px","%",""});
			GrdsucursalesRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(string)lblTextblock2_Internalname,"Sucursal","","",(string)lblTextblock2_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection10_Internalname+"_"+sGXsfl_64_idx),(short)1,(short)0,"px",(short)0,"px","ReadonlyDetalhes","start","top","","","div"});
			// The code, business name and total are drawn with the read-only class "Detalhes"; the
			// class is cleared again before the view buttons.
			ROClassString = "Detalhes";
			// The code is sent raw with 4 digits and displayed with the picture "ZZZ9", which
			// suppresses leading zeros; for example 7 shows as "7".
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavEmpcoddgisucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37EmpCodDGISucursal), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37EmpCodDGISucursal), "ZZZ9")),"","'',false,''","","","","",(string)edtavEmpcoddgisucursal_Jsonclick,(short)0,"Detalhes","",(string)ROClassString,"","",(short)1,(int)edtavEmpcoddgisucursal_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			GrdsucursalesRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(string)lblTextblock3_Internalname,"Razón social","","",(string)lblTextblock3_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection11_Internalname+"_"+sGXsfl_64_idx),(short)1,(short)0,"px",(short)0,"px","ReadonlyDetalhes","start","top","","","div"});
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavEmprazsocial_Internalname,(string)AV39EmpRazSocial,"","","'',false,''","","","","",(string)edtavEmprazsocial_Jsonclick,(short)0,"Detalhes","",(string)ROClassString,"","",(short)1,(int)edtavEmprazsocial_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)150,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
			GrdsucursalesRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(string)lblTextblock4_Internalname,"Total","","",(string)lblTextblock4_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection12_Internalname+"_"+sGXsfl_64_idx),(short)1,(short)0,"px",(short)0,"px","ReadonlyDetalhes","start","top","","","div"});
			// The total uses an 18-digit field and picture, which matches its long type.
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41Total), 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41Total), "ZZZZZZZZZZZZZZZZZ9")),"","'',false,''","","","","",(string)edtavTotal_Jsonclick,(short)0,"Detalhes","",(string)ROClassString,"","",(short)1,(int)edtavTotal_Enabled,(short)0,"text","1",(short)18,"chr",(short)1,"row",(short)18,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
			GrdsucursalesRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			ROClassString = "";
			// The click event name ends with this row's id, which EVT9M2 cuts off (the last 12
			// characters) before it dispatches. The two buttons' visibility comes from
			// edtavVisualizar_Visible and edtavVisualizar2_Visible.
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavVisualizar_Internalname,(string)AV44Visualizar,"","","'"+""+"'"+",false,"+"'"+"EVVISUALIZAR.CLICK."+sGXsfl_64_idx+"'","","","","",(string)edtavVisualizar_Jsonclick,(short)5,"Hyperlink","",(string)ROClassString,"","",(int)edtavVisualizar_Visible,(int)edtavVisualizar_Enabled,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)200,(short)0,(short)1,(short)64,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
			GrdsucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)edtavVisualizar2_Internalname,(string)AV45Visualizar2,"","","'"+""+"'"+",false,"+"'"+"EVVISUALIZAR2.CLICK."+sGXsfl_64_idx+"'","","","","",(string)edtavVisualizar2_Jsonclick,(short)5,"Hyperlink","",(string)ROClassString,"","",(int)edtavVisualizar2_Visible,(int)edtavVisualizar2_Enabled,(short)0,"text","",(short)40,"chr",(short)1,"row",(short)200,(short)0,(short)1,(short)64,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("row");
			}
			/* The counts per receipt type */
			GrdsucursalesRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			// Whether the counts table is shown is read from tblTblqtd_Visible, which the two view
			// events set.
			GrdsucursalesRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(string)(tblTblqtd_Internalname+"_"+sGXsfl_64_idx),(int)tblTblqtd_Visible,"Table","","","","","","",(short)0,(short)0,"",(short)100,"","px","%",""});
			GrdsucursalesRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(string)lblTextblock5_Internalname,"Cantidad de Comprobantes","","",(string)lblTextblock5_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
			}
			GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
			GrdsucursalesRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GrdcomprovantesContainer"});
			// In Ajax call mode each branch row gets a fresh nested grid container, which is
			// attached to the row below. Otherwise the one shared container is cleared and reused
			// for every row.
			if ( isAjaxCallMode( ) )
			{
				GrdcomprovantesContainer = new GXWebGrid( context);
			}
			else
			{
				GrdcomprovantesContainer.Clear();
			}
			// The nested grid follows the page's wrapping mode, so it is written either as HTML or
			// as a serialized object.
			GrdcomprovantesContainer.SetWrapped(nGXWrapped);
			if ( GrdcomprovantesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrdcomprovantesContainerDivS"+"\" data-gxgridid=\"94\">") ;
				sStyleString = "";
				// Unlike the period grid's percentage width, this width is in pixels, taken from
				// subGrdcomprovantes_Width.
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(subGrdcomprovantes_Width), 10, 0) + "px;";
				GxWebStd.gx_table_start( context, subGrdcomprovantes_Internalname, subGrdcomprovantes_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				/* Subfile titles */
				subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Title";
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<th align=\"right\" class=\""+subGrdcomprovantes_Linesclass+"\">") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" class=\""+subGrdcomprovantes_Linesclass+"\">") ;
				context.SendWebValue( "Cantidad") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GrdcomprovantesContainer.AddObjectProperty("GridName", "Grdcomprovantes");
			}
			else
			{
				GrdcomprovantesContainer.AddObjectProperty("GridName", "Grdcomprovantes");
				GrdcomprovantesContainer.AddObjectProperty("Header", subGrdcomprovantes_Header);
				GrdcomprovantesContainer.AddObjectProperty("Class", "Grid tab_master");
				GrdcomprovantesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Backcolorstyle), 1, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Width), 9, 0, ".", "")));
				GrdcomprovantesContainer.AddObjectProperty("CmpContext", "");
				GrdcomprovantesContainer.AddObjectProperty("InMasterPage", "false");
				GrdcomprovantesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdcomprovantesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42CFETipo), 3, 0, ".", "")));
				GrdcomprovantesColumn.AddObjectProperty("Fontbold", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfetipo.FontBold), 1, 0, ".", "")));
				GrdcomprovantesContainer.AddColumnProperties(GrdcomprovantesColumn);
				GrdcomprovantesColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdcomprovantesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43Cantidad), 10, 0, ".", "")));
				GrdcomprovantesColumn.AddObjectProperty("Fontbold", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCantidad_Fontbold), 1, 0, ".", "")));
				GrdcomprovantesContainer.AddColumnProperties(GrdcomprovantesColumn);
				GrdcomprovantesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Allowcollapsing), 1, 0, ".", "")));
			}
			RF9M10( ) ;
			// The row count is taken as one less than nGXsfl_94_idx after RF9M10; for example, an
			// index of 6 gives a count of 5.
			nRC_GXsfl_94 = (int)(nGXsfl_94_idx-1);
			// Each branch row posts its own receipt-type count, in a hidden field named after its
			// row id, such as "nRC_GXsfl_94_" followed by sGXsfl_64_idx.
			GXCCtl = "nRC_GXsfl_94_" + sGXsfl_64_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_94), 8, 0, ",", "")));
			if ( GrdcomprovantesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
			}
			else
			{
				// When not wrapped, an Ajax call attaches the nested grid to the branch row
				// object. A full page instead serializes it into a hidden field named after the
				// row id.
				if ( isAjaxCallMode( ) )
				{
					GrdsucursalesRow.AddGrid("Grdcomprovantes", GrdcomprovantesContainer);
				}
				else
				{
					GxWebStd.gx_hidden_field( context, "GrdcomprovantesContainerData_"+sGXsfl_64_idx, GrdcomprovantesContainer.ToJavascriptSource());
				}
			}
			/* The ends of the cell, row and table TBLQTD, then of the row's cell, row and table */
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				GrdsucursalesContainer.CloseTag("cell");
				GrdsucursalesContainer.CloseTag("row");
				GrdsucursalesContainer.CloseTag("table");
				GrdsucursalesContainer.CloseTag("cell");
				GrdsucursalesContainer.CloseTag("row");
				GrdsucursalesContainer.CloseTag("table");
				GrdsucursalesContainer.CloseTag("cell");
				GrdsucursalesContainer.CloseTag("row");
			}
			send_integrity_lvl_hashes9M9( ) ;
			if ( GrdsucursalesContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlTextNl( "</tr>") ;
			}
			// The row is added to the branch grid only after its nested grid and integrity step
			// are complete.
			GrdsucursalesContainer.AddRow(GrdsucursalesRow);
			sendsecurityrow_649( ) ;
			// The index wraps back to 1 when the grid is on its last page and the next row would
			// pass the records per page; for example, with 10 per page, index 10 becomes 1.
			// Otherwise it simply increases by one.
			nGXsfl_64_idx = ((subGrdsucursales_Islastpage==1)&&(nGXsfl_64_idx+1>subGrdsucursales_fnc_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1);
			sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0") + sGXsfl_52_idx;
			// The control names are recomputed at once, so the next row starts with its own id.
			SubsflControlProps_649( ) ;
		}

		/// <summary>
		/// Like the footer hashes, this only loads the site key into GXKey.
		/// </summary>
		protected void sendsecurityrow_649( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>'Ver más' of a branch row: shows its counts per receipt type and the button that hides them.</summary>
		protected void E189M9 ()
		{
			returnInSub = false;
			tblTblqtd_Visible = 1;
			// The table and the two buttons are switched together, so that exactly one of the
			// buttons is visible at a time.
			AssignProp("", false, tblTblqtd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblqtd_Visible), 5, 0), !bGXsfl_64_Refreshing);
			edtavVisualizar_Visible = 0;
			AssignProp("", false, edtavVisualizar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVisualizar_Visible), 5, 0), !bGXsfl_64_Refreshing);
			edtavVisualizar2_Visible = 1;
			AssignProp("", false, edtavVisualizar2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVisualizar2_Visible), 5, 0), !bGXsfl_64_Refreshing);
		}

		/// <summary>'Ocultar' of a branch row: hides its counts again and shows 'Ver más'.</summary>
		protected void E199M9 ()
		{
			returnInSub = false;
			tblTblqtd_Visible = 0;
			// Each new value is pushed to the client under the control's internal name; the last
			// argument is false while grid 64 is refreshing.
			AssignProp("", false, tblTblqtd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblqtd_Visible), 5, 0), !bGXsfl_64_Refreshing);
			edtavVisualizar_Visible = 1;
			AssignProp("", false, edtavVisualizar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVisualizar_Visible), 5, 0), !bGXsfl_64_Refreshing);
			edtavVisualizar2_Visible = 0;
			AssignProp("", false, edtavVisualizar2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVisualizar2_Visible), 5, 0), !bGXsfl_64_Refreshing);
		}

		private short A1042TotCFEAno ;
		private short A1043TotCFEMes ;
		private short AV11ObjUsrConsultar ;
		private short AV12ObjUsrIncluir ;
		private short AV13ObjUsrAlterar ;
		private short AV14ObjUsrExcluir ;
		private short AV18Month ;
		private short AV19Year ;
		private short AV21ErrorCode ;
		private short AV30EmptyMonth ;
		private short AV34MonthAux ;
		private short AV37EmpCodDGISucursal ;
		private short AV42CFETipo ;
		/// <summary>
		/// 1 in Ajax call mode and 0 otherwise. It is recomputed in both ExecuteStartEvent and
		/// RenderHtmlContent.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// Set to 1 only by INITWEB when Ajax call validation fails. Any nonzero value stops the
		/// start event, the content and the JSON response.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// 0 until PA9M2 has run, and 1 afterwards.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// INITWEB parses the URL parameters only while this is 0.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// 1 means the page writes its own head, its form closing and its grids as plain HTML; 0
		/// leaves these to the master page and the client-side grid objects and makes the body
		/// start transparent.
		/// </summary>
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		private int AV53GXV1 ;
		private int AV54GXV2 ;
		private int AV55GXV3 ;
		private int AV56GXV4 ;
		private int AV57GXV5 ;
		private int AV58GXV6 ;
		private int edtavCantidad_Fontbold ;
		private int edtavEmpcoddgisucursal_Enabled ;
		private int edtavEmprazsocial_Enabled ;
		private int edtavEmprucgrid_Enabled ;
		private int edtavPeriodo_Enabled ;
		private int edtavTotal_Enabled ;
		private int edtavVisualizar2_Enabled ;
		private int edtavVisualizar2_Visible ;
		private int edtavVisualizar_Enabled ;
		private int edtavVisualizar_Visible ;
		private int idxLst ;
		/// <summary>
		/// Current 1-based row indexes of grids 42, 52, 64 and 94. Their sGXsfl_* strings are the
		/// padded ids used in control names and events.
		/// </summary>
		private int nGXsfl_42_idx ;
		private int nGXsfl_52_idx ;
		private int nGXsfl_64_idx ;
		private int nGXsfl_94_idx ;
		/// <summary>
		/// Row counts of each grid; those of grids 42 and 94 are posted back in hidden fields.
		/// </summary>
		private int nRC_GXsfl_42 ;
		private int nRC_GXsfl_52 ;
		private int nRC_GXsfl_64 ;
		private int nRC_GXsfl_94 ;
		private int subGrdcomprovantes_Allbackcolor ;
		private int subGrdcomprovantes_Allowcollapsing ;
		private int subGrdcomprovantes_Allowselection ;
		private int subGrdcomprovantes_Backcolor ;
		private int subGrdcomprovantes_Backcolorstyle ;
		private int subGrdcomprovantes_Backstyle ;
		private int subGrdcomprovantes_Islastpage ;
		private int subGrdcomprovantes_Width ;
		private int subGrdempresas_Allbackcolor ;
		private int subGrdempresas_Allowcollapsing ;
		private int subGrdempresas_Allowhovering ;
		private int subGrdempresas_Allowselection ;
		private int subGrdempresas_Backcolor ;
		private int subGrdempresas_Backcolorstyle ;
		private int subGrdempresas_Backstyle ;
		private int subGrdempresas_Borderwidth ;
		private int subGrdempresas_Collapsed ;
		private int subGrdempresas_Hoveringcolor ;
		private int subGrdempresas_Islastpage ;
		private int subGrdempresas_Recordcount ;
		private int subGrdempresas_Selectedindex ;
		private int subGrdempresas_Selectioncolor ;
		private int subGrdempresas_Width ;
		private int subGrdperiodo_Allbackcolor ;
		private int subGrdperiodo_Allowcollapsing ;
		private int subGrdperiodo_Backcolor ;
		private int subGrdperiodo_Backcolorstyle ;
		private int subGrdperiodo_Backstyle ;
		private int subGrdperiodo_Borderwidth ;
		private int subGrdperiodo_Height ;
		private int subGrdperiodo_Islastpage ;
		/// <summary>
		/// Posted back with 5 digits among the closing hidden fields.
		/// </summary>
		private int subGrdperiodo_Recordcount ;
		private int subGrdperiodo_Width ;
		private int subGrdsucursales_Allowcollapsing ;
		private int subGrdsucursales_Allowhovering ;
		private int subGrdsucursales_Allowselection ;
		private int subGrdsucursales_Backcolorstyle ;
		private int subGrdsucursales_Backstyle ;
		private int subGrdsucursales_Borderwidth ;
		private int subGrdsucursales_Collapsed ;
		private int subGrdsucursales_Hoveringcolor ;
		private int subGrdsucursales_Islastpage ;
		private int subGrdsucursales_Recordcount ;
		private int subGrdsucursales_Selectedindex ;
		private int subGrdsucursales_Selectioncolor ;
		private int subGrdsucursales_Width ;
		private int tblTblconsdados_Visible ;
		/// <summary>
		/// 1 shows a branch row's counts table and 0 hides it. It is set only by the two view
		/// events and read each time a branch row is drawn.
		/// </summary>
		private int tblTblqtd_Visible ;
		private long A1EmpCodigo ;
		private long A491UsrCodigo ;
		/// <summary>
		/// Sent back as the hidden field vEMPCODIGO, formatted with up to 10 digits.
		/// </summary>
		private long AV10EmpCodigo ;
		private long AV26RelatorioEmpCodigo ;
		private long AV41Total ;
		private long AV43Cantidad ;
		private long GRDCOMPROVANTES_nCurrentRecord ;
		private long GRDCOMPROVANTES_nFirstRecordOnPage ;
		private long GRDEMPRESAS_nCurrentRecord ;
		private long GRDPERIODO_nCurrentRecord ;
		private long GRDSUCURSALES_nCurrentRecord ;
		private string A2EmpNomComercial ;
		private string A508EmpChaveParceiro ;
		private string AV20Filename ;
		private string AV22ErrorDsc ;
		private string AV24EmpRuc ;
		private string AV29Diretorio ;
		/// <summary>
		/// The value of the period grid's single column.
		/// </summary>
		private string AV31Periodo ;
		private string AV36EmpRucGrid ;
		private string AV39EmpRazSocial ;
		private string AV44Visualizar ;
		private string AV45Visualizar2 ;
		private string AV46Pgmname ;
		private string AV47Pgmdesc ;
		private string bodyStyle ;
		private string bttBtnenter_Internalname ;
		private string bttBtnenter_Jsonclick ;
		private string bttBtngeraexcel_Internalname ;
		private string bttBtngeraexcel_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string ClassString ;
		private string cmbavCfetipo_Internalname ;
		private string cmbavCfetipo_Jsonclick ;
		private string cmbavMonth_Internalname ;
		private string cmbavMonth_Jsonclick ;
		private string cmbavRelatorioempcodigo_Internalname ;
		private string cmbavRelatorioempcodigo_Jsonclick ;
		private string cmbavYear_Internalname ;
		private string cmbavYear_Jsonclick ;
		private string divDivchamadapag_Internalname ;
		private string divSection10_Internalname ;
		private string divSection11_Internalname ;
		private string divSection12_Internalname ;
		private string divSection3_Internalname ;
		private string divSection4_Internalname ;
		private string divSection9_Internalname ;
		private string edtavCantidad_Internalname ;
		private string edtavCantidad_Jsonclick ;
		private string edtavEmpcoddgisucursal_Internalname ;
		private string edtavEmpcoddgisucursal_Jsonclick ;
		private string edtavEmprazsocial_Internalname ;
		private string edtavEmprazsocial_Jsonclick ;
		private string edtavEmprucgrid_Internalname ;
		private string edtavEmprucgrid_Jsonclick ;
		private string edtavPeriodo_Internalname ;
		private string edtavPeriodo_Jsonclick ;
		private string edtavTotal_Internalname ;
		private string edtavTotal_Jsonclick ;
		private string edtavVisualizar2_Internalname ;
		private string edtavVisualizar2_Jsonclick ;
		private string edtavVisualizar_Internalname ;
		private string edtavVisualizar_Jsonclick ;
		private string EvtGridId ;
		/// <summary>
		/// Holds the posted _EventRowId, unless a branch event name carried its own 12-character
		/// row id.
		/// </summary>
		private string EvtRowId ;
		private string FormProcess ;
		/// <summary>
		/// Set to the year combo on the first non-Ajax setup and written to the GX_FocusControl
		/// hidden field.
		/// </summary>
		private string GX_FocusControl ;
		/// <summary>
		/// Holds the name of the current per-row hidden field, such as "nRC_GXsfl_94_" followed by
		/// a row id.
		/// </summary>
		private string GXCCtl ;
		private string GXEncryptionTmp ;
		private string gxfirstwebparm ;
		/// <summary>
		/// The undecrypted first parameter, restored for plain requests.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// The site key, loaded by PA9M2 and again by both integrity methods.
		/// </summary>
		private string GXKey ;
		private string GXt_char2 ;
		private string lblTextblock1_Caption ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock2_Caption ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock3_Caption ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock4_Caption ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxtano_Internalname ;
		private string lblTxtano_Jsonclick ;
		private string lblTxtcabecalho2_Caption ;
		private string lblTxtcabecalho2_Internalname ;
		private string lblTxtcabecalho2_Jsonclick ;
		private string lblTxtempresa_Internalname ;
		private string lblTxtempresa_Jsonclick ;
		private string lblTxtiframedownload_Caption ;
		private string lblTxtiframedownload_Internalname ;
		private string lblTxtiframedownload_Jsonclick ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string lblTxtmes_Internalname ;
		private string lblTxtmes_Jsonclick ;
		private string lblTxttitle_Caption ;
		private string lblTxttitle_Internalname ;
		private string lblTxttitle_Jsonclick ;
		private string ROClassString ;
		private string sDynURL ;
		/// <summary>
		/// Scratch fields for EVT9M2: the event name, cut down step by step, and its one-character
		/// type.
		/// </summary>
		private string sEvt ;
		private string sEvtType ;
		private string sGXsfl_42_fel_idx ;
		private string sGXsfl_42_idx ;
		private string sGXsfl_52_idx ;
		private string sGXsfl_64_fel_idx ;
		private string sGXsfl_64_idx ;
		private string sGXsfl_94_fel_idx ;
		private string sGXsfl_94_idx ;
		private string sPrefix ;
		private string sStyleString ;
		private string StyleString ;
		private string subGrdcomprovantes_Class ;
		private string subGrdcomprovantes_Header ;
		private string subGrdcomprovantes_Internalname ;
		private string subGrdcomprovantes_Linesclass ;
		private string subGrdempresas_Class ;
		private string subGrdempresas_Header ;
		private string subGrdempresas_Internalname ;
		private string subGrdempresas_Linesclass ;
		private string subGrdperiodo_Class ;
		private string subGrdperiodo_Header ;
		private string subGrdperiodo_Internalname ;
		private string subGrdperiodo_Linesclass ;
		private string subGrdsucursales_Class ;
		private string subGrdsucursales_Header ;
		private string subGrdsucursales_Internalname ;
		private string subGrdsucursales_Linesclass ;
		private string tblTabconteudogeral_Internalname ;
		private string tblTable1_Internalname ;
		private string tblTable3_Internalname ;
		private string tblTable4_Internalname ;
		private string tblTable5_Internalname ;
		private string tblTblconsdados_Internalname ;
		private string tblTblqtd_Internalname ;
		private string TempTags ;
		private bool bGXsfl_42_Refreshing ;
		private bool bGXsfl_52_Refreshing ;
		private bool bGXsfl_64_Refreshing ;
		private bool bGXsfl_94_Refreshing ;
		private bool entryPointCalled ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		/// <summary>
		/// Cleared before Enter runs and set to true just before the refresh in WE9M2.
		/// </summary>
		private bool Rfr0gs ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Reset by START9M2; while it is true, EVT9M2 dispatches nothing and Enter does not run.
		/// </summary>
		private bool wbErr ;
		/// <summary>
		/// False until WB9M0's first call; afterwards WB9M0 writes only the table chain.
		/// </summary>
		private bool wbLoad ;
		private GXCombobox cmbavCfetipo ;
		private GXCombobox cmbavMonth ;
		private GXCombobox cmbavRelatorioempcodigo ;
		private GXCombobox cmbavYear ;
		private GXWebColumn GrdcomprovantesColumn ;
		private GXWebColumn GrdempresasColumn ;
		private GXWebColumn GrdperiodoColumn ;
		private GXWebColumn GrdsucursalesColumn ;
		/// <summary>
		/// Supplies the page's caption, meta data, colours, background, class and raw header HTML
		/// used while rendering.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Shared by all branch rows in a full page, where it is cleared per row; in Ajax call mode
		/// a fresh container is made for each row.
		/// </summary>
		private GXWebGrid GrdcomprovantesContainer ;
		private GXWebGrid GrdempresasContainer ;
		private GXWebGrid GrdperiodoContainer ;
		private GXWebGrid GrdsucursalesContainer ;
		private GXWebRow GrdcomprovantesRow ;
		private GXWebRow GrdempresasRow ;
		private GXWebRow GrdperiodoRow ;
		/// <summary>
		/// Replaced by a new row object for every branch row and added to the branch grid once it
		/// is complete.
		/// </summary>
		private GXWebRow GrdsucursalesRow ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The "Default" data store, taken from the context by both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		private IGxSession AV8WebSession ;
		private SdtSDTBread AV7SDTBRead ;
		private SdtSDTTotCFE AV28SDTTotCFE ;
		private SdtSDTTotCFE GXt_SdtSDTTotCFE1 ;
		/// <summary>
		/// Item types of AV28SDTTotCFE, one per level of its nesting: years, then months,
		/// companies, branches and receipt types.
		/// </summary>
		private SdtSDTTotCFE_AnosItem AV32SDTTotCFEAno ;
		private SdtSDTTotCFE_AnosItem_MesesItem AV33SDTTotCFEMes ;
		private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem AV35SDTTotCFEEmpresa ;
		private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV38SDTTotCFESucursal ;
		private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV40SDTTotCFETipo ;
		private SdtVariaveisGlobais AV16VariaveisGlobais ;
		private long[] H009M4_A1EmpCodigo ;
		private long[] H009M5_A169ProCodigo ;
		private long[] H009M5_A1EmpCodigo ;
		private long[] H009M6_A1EmpCodigo ;
		private long[] H009M6_A491UsrCodigo ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short[] H009M2_A1042TotCFEAno ;
		private short[] H009M3_A1043TotCFEMes ;
		private string[] H009M4_A2EmpNomComercial ;
		private string[] H009M5_A2EmpNomComercial ;
		private string[] H009M5_A508EmpChaveParceiro ;
		private string[] H009M6_A2EmpNomComercial ;
	}
}
