/*
 * Renders a web page that shows a control panel: a grid of hyperlink labels grouped into boxes
 * titled Empresa, Sucursal, Digitación, Gestión and Sistema, plus a footer with a back button and
 * a jump-to-top link. webExecute runs the request in order. It creates objects, initializes, then
 * has INITWEB classify the first URL parameter. Unless the request is in Ajax call mode, it loads
 * the "masterpage" class, hands it this instance as its data area and runs it. The overrides then
 * open the HTML head and form, write the content and close the form. GxWebError, gxajaxcallmode
 * and nGXWrapped are fields shared by these steps and decide which of them emit output.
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
	public partial class pelnora020 : GeneXus.Http.GXDataArea
	   ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor, used when the page is the main request. It builds its own
		/// context, so it also has to load the data stores and pick a theme.
		/// </summary>
		public pelnora020( )
		{
			context = ( IGxContext )( new GxContext( ));
			// Loading must come before the next line, because "Default" is looked up by name in
			// the stores this call puts into the context.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// Only the standalone path sets the "Blank" theme. A page built from an existing
			// context keeps that context's theme.
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for running inside a caller's context. It marks the page as not main and
		/// does not call LoadDataStores or set a theme, so the "Default" store comes from whatever
		/// the passed context already holds.
		/// </summary>
		public pelnora020( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry point. It simply forwards to ExecutePrivate, which marks the page
		/// non-static and runs the full webExecute pipeline.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			// isStatic is cleared before webExecute so the request is handled as a live page
			// rather than static output.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Empty here, but webExecute still calls it first, so anything added must not depend on
		/// initialize or INITWEB having run.
		/// </summary>
		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Reads the first URL parameter. The page takes none of its own: only the Ajax modes
		/// (dyncall, gxajaxEvt, gxfullajaxEvt) are told apart here.
		/// </summary>
		protected void INITWEB( )
		{
			// Properties are initialized before any parameter is read, so later branches see
			// defaults even when an early return cuts parsing short.
			initialize_properties( ) ;
			// nGotPars guards the parsing: when it is nonzero the whole parameter block is skipped
			// and only the URL push at the end can run.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is kept because DecryptAjaxCall may change gxfirstwebparm. The
				// plain-request branch below restores it from this copy.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// The JavaScript-output flag is captured before the mode branches, because
				// setAjaxCallMode or setAjaxEventMode may alter what isJsOutputEnabled reports.
				// RenderHtmlOpenForm reads it again later.
				toggleJsOutput = isJsOutputEnabled( );
				// A "dyncall" request is served entirely by dyncall with the next parameter, then
				// INITWEB returns. Such requests never reach the URL push at the end, and
				// webExecute skips the master page because call mode is now set.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// An invalid Ajax call only sets GxWebError and returns. webExecute still
						// runs afterwards, but ExecuteStartEvent, RenderHtmlContent and the JSON
						// response all check GxWebError == 0 and stay silent.
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Event mode differs from call mode: isAjaxCallMode stays false, so webExecute
					// still builds the master page for gxajaxEvt requests.
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// For Ajax events the event marker is consumed and gxfirstwebparm moves on to
					// the following parameter.
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// gxfullajaxEvt is validated like gxajaxEvt, but no Ajax mode is set here
					// before the next parameter is read.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					// Any other first parameter is a plain request. It is still checked with
					// IsValidAjaxCall(false), and failure sets GxWebError = 1 just like the Ajax
					// branches.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// Restores the undecrypted value, so a plain first parameter is kept exactly
					// as it arrived.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed only when the context reports no local storage support.
			// This step runs even when nGotPars is nonzero, but not after the early returns above.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Drives one request: createObjects, initialize and INITWEB in that order, then the master
		/// page unless in Ajax call mode, and finally cleanup. cleanup is reached on every path,
		/// including after INITWEB set an error.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// In Ajax call mode (the dyncall branch) no page is built: dyncall has already
			// answered, so only cleanup follows.
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is created by class name through ClassLoader with this page's
				// context as its only constructor argument, then told via setDataArea that this
				// instance is its content.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				// The SPA request check runs after the master page has been attached and before it
				// executes, so it can act on the page pair.
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// Ajax requests with no error get their reply here instead of through normal HTML
				// output. Output is re-enabled because WB430 disables it for Ajax requests.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.WillRedirect( ) )
					{
						// Without a pending redirect, the reply body is the context's accumulated
						// JSON response.
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						// For a redirect, headers are rendered, then the redirect to wjLoc is
						// issued and the queued Ajax commands are dispatched, in that order.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs PA432 on every call. It then works out gxajaxcallmode as 1 for Ajax call mode and 0
		/// otherwise. START432 runs only when that is 0 and GxWebError is 0. For example, a dyncall
		/// request returns 1 and a request that failed validation returns 0, and neither runs
		/// START432.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA432( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START432( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			// The head is built from the form's Meta and Metaequiv collections; the other
			// arguments are fixed literals.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Writes everything from the title to the opening of MAINFORM. The steps run in document
		/// order, so moving one changes the emitted HTML: title, optional BASE, styles, script
		/// includes, raw header HTML, head close, body tag, form tag and hidden fields.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty. Relative URLs then resolve
			// against it instead of the page address.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// When nGXWrapped is 1 the master page's styles are left out, matching WB430, which
			// renders headers and the form opening itself in that case.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			// jquery.js and gxgral.js carry the build-number value as their query string, while
			// gxcfg.js below uses the cache-invalidation token. A change to either value makes
			// browsers fetch the file again.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// data-HasEnter is false, in line with HasEnterEvent returning false. The page defines
			// no Enter event for the client to fire.
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body gets dir="rtl" only when the language property "rtl" equals exactly "true".
			// Any other value, including an empty one, leaves the default direction.
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// The body style always starts with the form's back and text colors, each converted by
			// BuildHTMLColor, then optional parts are appended.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				// With nGXWrapped = 0 the body starts fully transparent (opacity 0, plus the -moz-
				// variant). A wrapped page (1) gets no opacity rule.
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// The background image is added only when Form.Background is non-blank after RTrim. A
			// value of only spaces counts as empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this page's own link, the same formatLink("pelnora020.aspx")
			// that GetSelfLink returns.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora020.aspx") + "\">");
			// These three hidden fields start empty for every render. They carry the event name,
			// grid and row of a posted event.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden, disabled submit input sits in a zero-height div, so pressing Enter does
			// not submit the form through a visible button.
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// The JavaScript-output flag is read again at the end, after the head and form opening
			// have been written.
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// The only action here is loading the site key into GXKey. No hashes or fields are
			// written by this method itself.
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// The page keeps no state in hidden fields: its Start event rebuilds everything (the
		/// globals and the link captions) on every request, and STRUP430 reads nothing back.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
		}

		/// <summary>
		/// Closes the form. The hidden fields, Ajax encryption key, security token, component
		/// objects, server commands and state must all come before "&lt;/form&gt;" to be posted
		/// with it. include_jscripts runs after the tag.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			// The security token is scoped by sPrefix, cast to string as the call expects.
			SendSecurityToken((string)(sPrefix));
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Writes the page body only when not in Ajax call mode and no error is set, using the same
		/// test as ExecuteStartEvent. In every other case nothing is emitted.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The wrapper class is "gx-ct-body " plus Form.Class and "-fx". A blank Form.Class
				// falls back to "Form", so an empty class yields "gx-ct-body Form-fx" and a class
				// of "Panel" yields "gx-ct-body Panel-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE432( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Event dispatch is delegated entirely to EVT432.
			EVT432( ) ;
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
			return formatLink("pelnora020.aspx")  ;
		}

		public override string GetPgmname( )
		{
			return "PELNORA020" ;
		}

		public override string GetPgmdesc( )
		{
			return "Panel de control" ;
		}

		/// <summary>
		/// Emits the whole panel markup. A guard makes it run at most once per instance: wbLoad is
		/// set to true at the end whether or not anything was written, so a second call in the same
		/// request adds nothing.
		/// </summary>
		protected void WB430( )
		{
			// For Ajax requests output is switched off before any markup is produced. webExecute
			// switches it back on before writing the JSON reply.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput( );
			}
			if ( ! wbLoad )
			{
				// In wrapped mode (nGXWrapped = 1) the page writes its own headers and form
				// opening here, since RenderHtmlOpenForm is then not relied on for them.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				// The two message labels take their text from the _Caption fields, which are set
				// before rendering. A blank non-breaking space separates them.
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				context.WriteHtmlText( "&nbsp;") ;
				GxWebStd.gx_label_ctrl( context, lblTxtmensimp_Internalname, lblTxtmensimp_Caption, "", "", lblTxtmensimp_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				// Box and section titles ("Panel de Control", "Empresa", "Sucursal", "Digitación",
				// "Gestión", "Sistema") are literal strings, so these labels have no _Caption
				// field.
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho1_Internalname, "Panel de Control", "", "", lblTxbcabecalho1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// Two container divs are opened here and closed only after the Sistema box. All
				// five boxes must stay between them for the nesting to balance.
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "painel_de_controle", "start", "top", "", "", "div");
				// Each box's first argument after the name is its visibility flag, so hiding a
				// whole group means setting divBox_..._Visible. The Empresa box uses class
				// "classref" while the other four use "box_painel_controle".
				GxWebStd.gx_div_start( context, divBox_empresa_Internalname, divBox_empresa_Visible, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divFundo_box_painelbox_rut_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhor_Internalname, "Empresa", "", "", lblTxbcabecalhor_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// Each link label's click string names a server event between escaped quotes; this
				// one names DADOSRUT. Its caption comes from the matching _Caption field, so an
				// empty caption still emits the control.
				GxWebStd.gx_label_ctrl( context, lblTxbdadosrut_Internalname, lblTxbdadosrut_Caption, "", "", lblTxbdadosrut_Jsonclick, "'',false,'E\\'DADOSRUT\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcertificados_Internalname, lblTxbcertificados_Caption, "", "", lblTxbcertificados_Jsonclick, "'',false,'E\\'CERTIFICADOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbemailsmtp_Internalname, lblTxbemailsmtp_Caption, "", "", lblTxbemailsmtp_Jsonclick, "'',false,'E\\'EMAILEMPRESA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbperfis_Internalname, lblTxbperfis_Caption, "", "", lblTxbperfis_Jsonclick, "'',false,'E\\'PERFIS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfnotificacoes_Internalname, lblTxbconfnotificacoes_Caption, "", "", lblTxbconfnotificacoes_Jsonclick, "'',false,'E\\'NOTIFICACOES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfiginformes_Internalname, lblTxbconfiginformes_Caption, "", "", lblTxbconfiginformes_Jsonclick, "'',false,'E\\'CONFIGINFORMES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbaddsucursal_Internalname, lblTxbaddsucursal_Caption, "", "", lblTxbaddsucursal_Jsonclick, "'',false,'E\\'ADDSUCURSAL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcae_Internalname, lblTxbcae_Caption, "", "", lblTxbcae_Jsonclick, "'',false,'E\\'CAE\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbemaildownload_Internalname, lblTxbemaildownload_Caption, "", "", lblTxbemaildownload_Jsonclick, "'',false,'E\\'EMAILDOWNLOAD\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbrecebedores_Internalname, lblTxbrecebedores_Caption, "", "", lblTxbrecebedores_Jsonclick, "'',false,'E\\'RECEBEDORES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbtarefasempresa_Internalname, lblTxbtarefasempresa_Caption, "", "", lblTxbtarefasempresa_Jsonclick, "'',false,'E\\'TAREFASAGENDADAEMPRESA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbimportacaolote_Internalname, lblTxbimportacaolote_Caption, "", "", lblTxbimportacaolote_Jsonclick, "'',false,'E\\'IMPORTACAODOCUMENTOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbexportacaolote_Internalname, lblTxbexportacaolote_Caption, "", "", lblTxbexportacaolote_Jsonclick, "'',false,'E\\'EXPORTACAODOCUMENTOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbvalidacaooc_Internalname, lblTxbvalidacaooc_Caption, "", "", lblTxbvalidacaooc_Jsonclick, "'',false,'E\\'VALIDACAOOC\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// An empty "clear" div follows the Empresa, Sucursal and Sistema boxes. None sits
				// between Digitación and Gestión.
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divBox_sucursal_Internalname, divBox_sucursal_Visible, 0, "px", 0, "px", "box_painel_controle", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divFundo_box_painelbox_empresa_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhoe_Internalname, "Sucursal", "", "", lblTxbcabecalhoe_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbmeusdados_Internalname, lblTxbmeusdados_Caption, "", "", lblTxbmeusdados_Jsonclick, "'',false,'E\\'MEUSDADOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbusuarios_Internalname, lblTxbusuarios_Caption, "", "", lblTxbusuarios_Jsonclick, "'',false,'E\\'USUARIOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblogo_Internalname, lblTxblogo_Caption, "", "", lblTxblogo_Jsonclick, "'',false,'E\\'LOGO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// The visible caption field is lblTxbconfmodulos, but the event it fires is
				// DORRAVIAWEB. The event name, not the field name, decides what runs.
				GxWebStd.gx_label_ctrl( context, lblTxbconfmodulos_Internalname, lblTxbconfmodulos_Caption, "", "", lblTxbconfmodulos_Jsonclick, "'',false,'E\\'DORRAVIAWEB\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpontosemissao_Internalname, lblTxbpontosemissao_Caption, "", "", lblTxbpontosemissao_Jsonclick, "'',false,'E\\'PONTOSEMISSAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbimpressoras_Internalname, lblTxbimpressoras_Caption, "", "", lblTxbimpressoras_Jsonclick, "'',false,'E\\'IMPRESSORAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfintegracao_Internalname, lblTxbconfintegracao_Caption, "", "", lblTxbconfintegracao_Jsonclick, "'',false,'E\\'CONFINTEGRACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divBox_digitacao_Internalname, divBox_digitacao_Visible, 0, "px", 0, "px", "box_painel_controle", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divFundo_box_painelbox_digitacion_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhoc_Internalname, "Digitación", "", "", lblTxbcabecalhoc_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbrecebedoresdigitacao_Internalname, lblTxbrecebedoresdigitacao_Caption, "", "", lblTxbrecebedoresdigitacao_Jsonclick, "'',false,'E\\'RECEBEDORESDIGITACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbitensdigitacao_Internalname, lblTxbitensdigitacao_Caption, "", "", lblTxbitensdigitacao_Jsonclick, "'',false,'E\\'ITENSDIGITACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbmandantesdigitacao_Internalname, lblTxbmandantesdigitacao_Caption, "", "", lblTxbmandantesdigitacao_Jsonclick, "'',false,'E\\'MANDANTESDIGITACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpropmercadoria_Internalname, lblTxbpropmercadoria_Caption, "", "", lblTxbpropmercadoria_Jsonclick, "'',false,'E\\'PROPRIETARIOSMERCADORIAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpersonalizacao_Internalname, lblTxbpersonalizacao_Caption, "", "", lblTxbpersonalizacao_Jsonclick, "'',false,'E\\'PERSONALIZACAO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxmediosdepagos_Internalname, lblTxmediosdepagos_Caption, "", "", lblTxmediosdepagos_Jsonclick, "'',false,'E\\'MEDIOSDEPAGOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divBox_gestion_Internalname, divBox_gestion_Visible, 0, "px", 0, "px", "box_painel_controle", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divFundo_box_painelbox_sistema2_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhog_Internalname, "Gestión", "", "", lblTxbcabecalhog_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbempresas_Internalname, lblTxbempresas_Caption, "", "", lblTxbempresas_Jsonclick, "'',false,'E\\'EMPRESAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbgestaopde_Internalname, lblTxbgestaopde_Caption, "", "", lblTxbgestaopde_Jsonclick, "'',false,'E\\'GESTAOPDE\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// Some event names contain a space, such as 'NOVA EMPRESA' here and 'FILA DE
				// TAREFAS' below. They must match the handler name exactly, space included.
				GxWebStd.gx_label_ctrl( context, lblTxbnovaempresa_Internalname, lblTxbnovaempresa_Caption, "", "", lblTxbnovaempresa_Jsonclick, "'',false,'E\\'NOVA EMPRESA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbusuariossistema_Internalname, lblTxbusuariossistema_Caption, "", "", lblTxbusuariossistema_Jsonclick, "'',false,'E\\'USUARIOSDOSISTEMA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbwhitelabel_Internalname, lblTxbwhitelabel_Caption, "", "", lblTxbwhitelabel_Jsonclick, "'',false,'E\\'WHITELABEL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblimpezadados_Internalname, lblTxblimpezadados_Caption, "", "", lblTxblimpezadados_Jsonclick, "'',false,'E\\'LIMPEZADADOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbfilatarefa_Internalname, lblTxbfilatarefa_Caption, "", "", lblTxbfilatarefa_Jsonclick, "'',false,'E\\'FILA DE TAREFAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbparceiros_Internalname, lblTxbparceiros_Caption, "", "", lblTxbparceiros_Jsonclick, "'',false,'E\\'PARCEIROS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbmodcomercial_Internalname, lblTxbmodcomercial_Caption, "", "", lblTxbmodcomercial_Jsonclick, "'',false,'E\\'MODCOMERCIAIS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblogrequisicoes_Internalname, lblTxblogrequisicoes_Caption, "", "", lblTxblogrequisicoes_Jsonclick, "'',false,'E\\'LOGSREQUISICOES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbactivacioneslicenciamiento_Internalname, lblTxbactivacioneslicenciamiento_Caption, "", "", lblTxbactivacioneslicenciamiento_Jsonclick, "'',false,'E\\'ACTIVACIONESLICENCIAMIENTO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbactivacionesfranquicia_Internalname, lblTxbactivacionesfranquicia_Caption, "", "", lblTxbactivacionesfranquicia_Jsonclick, "'',false,'E\\'ACTIVACIONESFRANQUICIA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbactivacionesdorraviamail_Internalname, lblTxbactivacionesdorraviamail_Caption, "", "", lblTxbactivacionesdorraviamail_Jsonclick, "'',false,'E\\'ACTIVACIONESDORRAVIAMAIL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbmigempresas_Internalname, lblTxbmigempresas_Caption, "", "", lblTxbmigempresas_Jsonclick, "'',false,'E\\'MIGEMPRESAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbsolucion_Internalname, lblTxbsolucion_Caption, "", "", lblTxbsolucion_Jsonclick, "'',false,'E\\'SOLUCIONES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// This Gestión link fires CREDENCIALESOAUTH, the same event as lblTxbcredoauth3 in
				// the Sistema box. Two controls reach one handler.
				GxWebStd.gx_label_ctrl( context, lblTxbcredoauth_Internalname, lblTxbcredoauth_Caption, "", "", lblTxbcredoauth_Jsonclick, "'',false,'E\\'CREDENCIALESOAUTH\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbfatintercambio_Internalname, lblTxbfatintercambio_Caption, "", "", lblTxbfatintercambio_Jsonclick, "'',false,'E\\'FACINTERECAMBIO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblogssmtp_Internalname, lblTxblogssmtp_Caption, "", "", lblTxblogssmtp_Jsonclick, "'',false,'E\\'LOGSSMTP\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbextensiones_Internalname, lblTxbextensiones_Caption, "", "", lblTxbextensiones_Jsonclick, "'',false,'E\\'EXTENSIONES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// The extension sub-section is nested inside the Gestión box with its own
				// visibility flag. It can be hidden on its own, but it is also hidden whenever
				// divBox_gestion_Visible hides its parent.
				GxWebStd.gx_div_start( context, divGestionextensao_Internalname, divGestionextensao_Visible, 0, "px", 0, "px", "flexColumn", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divTxbextensiones_Internalname, 1, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
				// Both extension labels pass 2 where the other labels pass 1 in that argument
				// position. They carry no click event.
				GxWebStd.gx_label_ctrl( context, lblTitulosubcategoriaextensiones_Internalname, lblTitulosubcategoriaextensiones_Caption, "", "", lblTitulosubcategoriaextensiones_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblExtensao_Internalname, lblExtensao_Caption, "", "", lblExtensao_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// This second end closes the Gestión box, after the extension sub-section has
				// closed itself on the line above.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, divBox_sistema_Internalname, divBox_sistema_Visible, 0, "px", 0, "px", "box_painel_controle", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "fundo_box_painel", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalhos_Internalname, "Sistema", "", "", lblTxbcabecalhos_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbparametros_Internalname, lblTxbparametros_Caption, "", "", lblTxbparametros_Jsonclick, "'',false,'E\\'PARAMETROS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxblistaesquemas_Internalname, lblTxblistaesquemas_Caption, "", "", lblTxblistaesquemas_Jsonclick, "'',false,'E\\'ESQUEMAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbmoedas_Internalname, lblTxbmoedas_Caption, "", "", lblTxbmoedas_Jsonclick, "'',false,'E\\'MOEDAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfldap_Internalname, lblTxbconfldap_Caption, "", "", lblTxbconfldap_Jsonclick, "'',false,'E\\'CONFLDAP\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfproxy_Internalname, lblTxbconfproxy_Caption, "", "", lblTxbconfproxy_Jsonclick, "'',false,'E\\'PROXY\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbpaises_Internalname, lblTxbpaises_Caption, "", "", lblTxbpaises_Jsonclick, "'',false,'E\\'PAISES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbclausulasvenda_Internalname, lblTxbclausulasvenda_Caption, "", "", lblTxbclausulasvenda_Jsonclick, "'',false,'E\\'VENDAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbwebservices_Internalname, lblTxbwebservices_Caption, "", "", lblTxbwebservices_Jsonclick, "'',false,'E\\'WEBSERVICES\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbtarefas_Internalname, lblTxbtarefas_Caption, "", "", lblTxbtarefas_Jsonclick, "'',false,'E\\'TAREFASAGENDADAS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbims_Internalname, lblTxbims_Caption, "", "", lblTxbims_Jsonclick, "'',false,'E\\'IMS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcaeespecial_Internalname, lblTxbcaeespecial_Caption, "", "", lblTxbcaeespecial_Jsonclick, "'',false,'E\\'CAEESPECIAL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbconfsmtp_Internalname, lblTxbconfsmtp_Caption, "", "", lblTxbconfsmtp_Jsonclick, "'',false,'E\\'CONFSMTP\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcertificadodgi_Internalname, lblTxbcertificadodgi_Caption, "", "", lblTxbcertificadodgi_Jsonclick, "'',false,'E\\'CERTIFICADOSDGI\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbproveedoresemail_Internalname, lblTxbproveedoresemail_Caption, "", "", lblTxbproveedoresemail_Jsonclick, "'',false,'E\\'PROVEEDOREMAIL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbcotizacionui_Internalname, lblTxbcotizacionui_Caption, "", "", lblTxbcotizacionui_Jsonclick, "'',false,'E\\'COTIZACIONUI\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				// Unlike every other link, this one has a fixed caption and its own visibility
				// field (lblTxbcredoauth3_Visible) instead of the constant 1. Its presence is
				// switched on and off while its text stays the same.
				GxWebStd.gx_label_ctrl( context, lblTxbcredoauth3_Internalname, "Credenciales OAuth", "", "", lblTxbcredoauth3_Jsonclick, "'',false,'E\\'CREDENCIALESOAUTH\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", lblTxbcredoauth3_Visible, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbretencaooutroimpostos_Internalname, lblTxbretencaooutroimpostos_Caption, "", "", lblTxbretencaooutroimpostos_Jsonclick, "'',false,'E\\'RETENCAOEOUTROSIMPOSTOS\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbtipocodigos_Internalname, lblTxbtipocodigos_Caption, "", "", lblTxbtipocodigos_Jsonclick, "'',false,'E\\'TIPOSDECODIGO\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbemailsalerta_Internalname, lblTxbemailsalerta_Caption, "", "", lblTxbemailsalerta_Jsonclick, "'',false,'E\\'EMAILSALERTA\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbblacklist_Internalname, lblTxbblacklist_Caption, "", "", lblTxbblacklist_Jsonclick, "'',false,'E\\'BLACKLIST\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbherramientassoporte_Internalname, lblTxbherramientassoporte_Caption, "", "", lblTxbherramientassoporte_Jsonclick, "'',false,'E\\'HERRAMIENTASSOPORTE\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbgestiondorraviamail_Internalname, lblTxbgestiondorraviamail_Caption, "", "", lblTxbgestiondorraviamail_Jsonclick, "'',false,'E\\'GESTIONDORRAVIAMAIL\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbtareasconerror_Internalname, lblTxbtareasconerror_Caption, "", "", lblTxbtareasconerror_Jsonclick, "'',false,'E\\'TAREASCONERROR\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_label_ctrl( context, lblTxbherramientasinteg_Internalname, lblTxbherramientasinteg_Caption, "", "", lblTxbherramientasinteg_Jsonclick, "'',false,'E\\'HERRAMIENTASINTEGRACION\\'.'", "", "Hyperlink link_painel bloco_btn_painel_controle", 5, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "clear", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// These two ends close painel_de_controle and conteudo_box_meio, which were opened
				// before the Empresa box.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				// The onfocus handler and class strings are built in scratch fields just before
				// the button that uses them.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 102,'',false,'',0)\"" ;
				ClassString = "btn-secundario btn-voltar" ;
				StyleString = "" ;
				// The "Volver" button fires ECANCEL, which is not written in the quoted E'NAME'
				// form used by the panel links.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA020.htm");
				// "Arriba" is a plain label wrapped in an anchor to #MAINFORM, so the jump to the
				// top is done by the browser without any server event.
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_PELNORA020.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The lblJs label is written after the footer div, outside every box, with its
				// caption and visibility taken from fields.
				GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblJs_Visible, 1, 0, 1, "HLP_PELNORA020.htm");
			}
			wbLoad = true ;
		}

		/// <summary>
		/// 0 means no error. INITWEB sets 1 when an Ajax call fails validation, which suppresses
		/// START432, the page body and the JSON reply.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// 1 in Ajax call mode, 0 otherwise. It is recomputed from isAjaxCallMode by both
		/// ExecuteStartEvent and RenderHtmlContent instead of being trusted from an earlier call.
		/// </summary>
		private short gxajaxcallmode ;
		private bool entryPointCalled ;
		private IGxDataStore dsDefault ;
		private short nDonePA ;
		/// <summary>
		/// Wrapping flag read by the render methods: 1 makes WB430 emit headers and form opening
		/// itself and skips master styles; 0 starts the body at opacity 0.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// Parameter-read counter checked by INITWEB. Only when it is 0 is the first URL parameter
		/// parsed.
		/// </summary>
		private short nGotPars ;
		private short wbEnd ;
		private short wbStart ;
		private short AV23TemAcesso_Digitacao ;
		private short AV26TemAcesso_Empresa ;
		private short AV27TemAcesso_Sucursal ;
		private short AV28TemAcesso ;
		private short AV34TemAcessoExpRepDiario ;
		private short AV35TemAcessoPELNORA075 ;
		private short AV36TemAcessoRENVIVEL059 ;
		private short AV37TemAcessoImpRepDiario ;
		private short AV38TemAcessoExpCefRec ;
		private short AV39TemAcessoImpCFERecebido ;
		private short AV74TemAcessoUsuario ;
		private short GXt_int3 ;
		private short GXt_int4 ;
		private short GXt_int5 ;
		private short GXt_int6 ;
		private short GXt_int7 ;
		private short GXt_int8 ;
		private short GXt_int9 ;
		private short GXt_int10 ;
		private short GXt_int11 ;
		private short AV53DiasLimiteProc ;
		private int AV83GXV1 ;
		private int AV84GXV2 ;
		/// <summary>
		/// Visibility values for the five panel boxes and the extension sub-section, passed
		/// straight into gx_div_start by WB430.
		/// </summary>
		private int divBox_digitacao_Visible ;
		private int divBox_empresa_Visible ;
		private int divBox_gestion_Visible ;
		private int divBox_sistema_Visible ;
		private int divBox_sucursal_Visible ;
		private int divGestionextensao_Visible ;
		private int idxLst ;
		private int lblJs_Visible ;
		/// <summary>
		/// Visibility of the second OAuth link. Every other panel link is rendered with a constant
		/// 1.
		/// </summary>
		private int lblTxbcredoauth3_Visible ;
		private long A1574SocSequencial ;
		private long A1EmpCodigo ;
		private long A491UsrCodigo ;
		private long AV55SocSequencial ;
		private long AV60extSeq ;
		private string A1405UsrChaveParceiro ;
		private string A1408UsrChaveWhiteLabel ;
		private string A1575SocClaveSocio ;
		private string A2332ExtInSocio ;
		private string A2335ExtInHash ;
		private string A2503SocProdutosBmsCore ;
		private string A2505ParUseBMSCoreValidations ;
		private string A864EmpBase64PDF ;
		private string AV22BtnBaseHTML ;
		private string AV30UsrChaveWhiteLabel ;
		private string AV31UsrChaveParceiro ;
		private string AV42ErrorDsc ;
		private string AV43DBMS ;
		private string AV47AuxEmpBase64PDF ;
		private string AV52DadosJson ;
		private string AV58button ;
		private string AV64Exception ;
		private string AV66ExtInHash ;
		private string AV68stringDescriptografada ;
		private string AV76ParUseBMSCoreValidations ;
		private string AV77SocProdutosBmsCore ;
		private string AV78Pgmdesc ;
		private string AV79Pgmname ;
		private string ClassString ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string FormProcess ;
		private string GXEncryptionTmp ;
		/// <summary>
		/// Holds the site key after send_integrity_footer_hashes runs during RenderHtmlCloseForm.
		/// </summary>
		private string GXKey ;
		private string GX_FocusControl ;
		private string GXt_char2 ;
		private string StyleString ;
		private string TempTags ;
		/// <summary>
		/// Rebuilt from scratch on every RenderHtmlOpenForm call, so nothing from an earlier render
		/// is carried into the body style.
		/// </summary>
		private string bodyStyle ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string divBox_digitacao_Internalname ;
		private string divBox_empresa_Internalname ;
		private string divBox_gestion_Internalname ;
		private string divBox_sistema_Internalname ;
		private string divBox_sucursal_Internalname ;
		private string divFundo_box_painelbox_digitacion_Internalname ;
		private string divFundo_box_painelbox_empresa_Internalname ;
		private string divFundo_box_painelbox_rut_Internalname ;
		private string divFundo_box_painelbox_sistema2_Internalname ;
		private string divGestionextensao_Internalname ;
		private string divSection1_Internalname ;
		private string divTxbextensiones_Internalname ;
		/// <summary>
		/// First URL parameter after DecryptAjaxCall, or the next parameter once an Ajax event
		/// marker has been consumed.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw first parameter as read, used to undo the decryption step for plain requests.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Each rendered control has up to three fields: _Internalname is its id, _Caption its
		/// dynamic text and _Jsonclick its client click data. Labels with literal text have no
		/// _Caption.
		/// </summary>
		private string lblExtensao_Caption ;
		private string lblExtensao_Internalname ;
		private string lblExtensao_Jsonclick ;
		private string lblJs_Caption ;
		private string lblJs_Internalname ;
		private string lblJs_Jsonclick ;
		private string lblTitulosubcategoriaextensiones_Caption ;
		private string lblTitulosubcategoriaextensiones_Internalname ;
		private string lblTitulosubcategoriaextensiones_Jsonclick ;
		private string lblTxbactivacionesdorraviamail_Caption ;
		private string lblTxbactivacionesdorraviamail_Internalname ;
		private string lblTxbactivacionesdorraviamail_Jsonclick ;
		private string lblTxbactivacionesfranquicia_Caption ;
		private string lblTxbactivacionesfranquicia_Internalname ;
		private string lblTxbactivacionesfranquicia_Jsonclick ;
		private string lblTxbactivacioneslicenciamiento_Caption ;
		private string lblTxbactivacioneslicenciamiento_Internalname ;
		private string lblTxbactivacioneslicenciamiento_Jsonclick ;
		private string lblTxbaddsucursal_Caption ;
		private string lblTxbaddsucursal_Internalname ;
		private string lblTxbaddsucursal_Jsonclick ;
		private string lblTxbblacklist_Caption ;
		private string lblTxbblacklist_Internalname ;
		private string lblTxbblacklist_Jsonclick ;
		private string lblTxbcabecalho1_Internalname ;
		private string lblTxbcabecalho1_Jsonclick ;
		private string lblTxbcabecalhoc_Internalname ;
		private string lblTxbcabecalhoc_Jsonclick ;
		private string lblTxbcabecalhoe_Internalname ;
		private string lblTxbcabecalhoe_Jsonclick ;
		private string lblTxbcabecalhog_Internalname ;
		private string lblTxbcabecalhog_Jsonclick ;
		private string lblTxbcabecalhor_Internalname ;
		private string lblTxbcabecalhor_Jsonclick ;
		private string lblTxbcabecalhos_Internalname ;
		private string lblTxbcabecalhos_Jsonclick ;
		private string lblTxbcae_Caption ;
		private string lblTxbcae_Internalname ;
		private string lblTxbcae_Jsonclick ;
		private string lblTxbcaeespecial_Caption ;
		private string lblTxbcaeespecial_Internalname ;
		private string lblTxbcaeespecial_Jsonclick ;
		private string lblTxbcertificadodgi_Caption ;
		private string lblTxbcertificadodgi_Internalname ;
		private string lblTxbcertificadodgi_Jsonclick ;
		private string lblTxbcertificados_Caption ;
		private string lblTxbcertificados_Internalname ;
		private string lblTxbcertificados_Jsonclick ;
		private string lblTxbclausulasvenda_Caption ;
		private string lblTxbclausulasvenda_Internalname ;
		private string lblTxbclausulasvenda_Jsonclick ;
		private string lblTxbconfiginformes_Caption ;
		private string lblTxbconfiginformes_Internalname ;
		private string lblTxbconfiginformes_Jsonclick ;
		private string lblTxbconfintegracao_Caption ;
		private string lblTxbconfintegracao_Internalname ;
		private string lblTxbconfintegracao_Jsonclick ;
		private string lblTxbconfldap_Caption ;
		private string lblTxbconfldap_Internalname ;
		private string lblTxbconfldap_Jsonclick ;
		private string lblTxbconfmodulos_Caption ;
		private string lblTxbconfmodulos_Internalname ;
		private string lblTxbconfmodulos_Jsonclick ;
		private string lblTxbconfnotificacoes_Caption ;
		private string lblTxbconfnotificacoes_Internalname ;
		private string lblTxbconfnotificacoes_Jsonclick ;
		private string lblTxbconfproxy_Caption ;
		private string lblTxbconfproxy_Internalname ;
		private string lblTxbconfproxy_Jsonclick ;
		private string lblTxbconfsmtp_Caption ;
		private string lblTxbconfsmtp_Internalname ;
		private string lblTxbconfsmtp_Jsonclick ;
		private string lblTxbcotizacionui_Caption ;
		private string lblTxbcotizacionui_Internalname ;
		private string lblTxbcotizacionui_Jsonclick ;
		private string lblTxbcredoauth3_Internalname ;
		private string lblTxbcredoauth3_Jsonclick ;
		private string lblTxbcredoauth_Caption ;
		private string lblTxbcredoauth_Internalname ;
		private string lblTxbcredoauth_Jsonclick ;
		private string lblTxbdadosrut_Caption ;
		private string lblTxbdadosrut_Internalname ;
		private string lblTxbdadosrut_Jsonclick ;
		private string lblTxbemaildownload_Caption ;
		private string lblTxbemaildownload_Internalname ;
		private string lblTxbemaildownload_Jsonclick ;
		private string lblTxbemailsalerta_Caption ;
		private string lblTxbemailsalerta_Internalname ;
		private string lblTxbemailsalerta_Jsonclick ;
		private string lblTxbemailsmtp_Caption ;
		private string lblTxbemailsmtp_Internalname ;
		private string lblTxbemailsmtp_Jsonclick ;
		private string lblTxbempresas_Caption ;
		private string lblTxbempresas_Internalname ;
		private string lblTxbempresas_Jsonclick ;
		private string lblTxbexportacaolote_Caption ;
		private string lblTxbexportacaolote_Internalname ;
		private string lblTxbexportacaolote_Jsonclick ;
		private string lblTxbextensiones_Caption ;
		private string lblTxbextensiones_Internalname ;
		private string lblTxbextensiones_Jsonclick ;
		private string lblTxbfatintercambio_Caption ;
		private string lblTxbfatintercambio_Internalname ;
		private string lblTxbfatintercambio_Jsonclick ;
		private string lblTxbfilatarefa_Caption ;
		private string lblTxbfilatarefa_Internalname ;
		private string lblTxbfilatarefa_Jsonclick ;
		private string lblTxbgestaopde_Caption ;
		private string lblTxbgestaopde_Internalname ;
		private string lblTxbgestaopde_Jsonclick ;
		private string lblTxbgestiondorraviamail_Caption ;
		private string lblTxbgestiondorraviamail_Internalname ;
		private string lblTxbgestiondorraviamail_Jsonclick ;
		private string lblTxbherramientasinteg_Caption ;
		private string lblTxbherramientasinteg_Internalname ;
		private string lblTxbherramientasinteg_Jsonclick ;
		private string lblTxbherramientassoporte_Caption ;
		private string lblTxbherramientassoporte_Internalname ;
		private string lblTxbherramientassoporte_Jsonclick ;
		private string lblTxbimportacaolote_Caption ;
		private string lblTxbimportacaolote_Internalname ;
		private string lblTxbimportacaolote_Jsonclick ;
		private string lblTxbimpressoras_Caption ;
		private string lblTxbimpressoras_Internalname ;
		private string lblTxbimpressoras_Jsonclick ;
		private string lblTxbims_Caption ;
		private string lblTxbims_Internalname ;
		private string lblTxbims_Jsonclick ;
		private string lblTxbitensdigitacao_Caption ;
		private string lblTxbitensdigitacao_Internalname ;
		private string lblTxbitensdigitacao_Jsonclick ;
		private string lblTxblimpezadados_Caption ;
		private string lblTxblimpezadados_Internalname ;
		private string lblTxblimpezadados_Jsonclick ;
		private string lblTxblistaesquemas_Caption ;
		private string lblTxblistaesquemas_Internalname ;
		private string lblTxblistaesquemas_Jsonclick ;
		private string lblTxblogo_Caption ;
		private string lblTxblogo_Internalname ;
		private string lblTxblogo_Jsonclick ;
		private string lblTxblogrequisicoes_Caption ;
		private string lblTxblogrequisicoes_Internalname ;
		private string lblTxblogrequisicoes_Jsonclick ;
		private string lblTxblogssmtp_Caption ;
		private string lblTxblogssmtp_Internalname ;
		private string lblTxblogssmtp_Jsonclick ;
		private string lblTxbmandantesdigitacao_Caption ;
		private string lblTxbmandantesdigitacao_Internalname ;
		private string lblTxbmandantesdigitacao_Jsonclick ;
		private string lblTxbmeusdados_Caption ;
		private string lblTxbmeusdados_Internalname ;
		private string lblTxbmeusdados_Jsonclick ;
		private string lblTxbmigempresas_Caption ;
		private string lblTxbmigempresas_Internalname ;
		private string lblTxbmigempresas_Jsonclick ;
		private string lblTxbmodcomercial_Caption ;
		private string lblTxbmodcomercial_Internalname ;
		private string lblTxbmodcomercial_Jsonclick ;
		private string lblTxbmoedas_Caption ;
		private string lblTxbmoedas_Internalname ;
		private string lblTxbmoedas_Jsonclick ;
		private string lblTxbnovaempresa_Caption ;
		private string lblTxbnovaempresa_Internalname ;
		private string lblTxbnovaempresa_Jsonclick ;
		private string lblTxbpaises_Caption ;
		private string lblTxbpaises_Internalname ;
		private string lblTxbpaises_Jsonclick ;
		private string lblTxbparametros_Caption ;
		private string lblTxbparametros_Internalname ;
		private string lblTxbparametros_Jsonclick ;
		private string lblTxbparceiros_Caption ;
		private string lblTxbparceiros_Internalname ;
		private string lblTxbparceiros_Jsonclick ;
		private string lblTxbperfis_Caption ;
		private string lblTxbperfis_Internalname ;
		private string lblTxbperfis_Jsonclick ;
		private string lblTxbpersonalizacao_Caption ;
		private string lblTxbpersonalizacao_Internalname ;
		private string lblTxbpersonalizacao_Jsonclick ;
		private string lblTxbpontosemissao_Caption ;
		private string lblTxbpontosemissao_Internalname ;
		private string lblTxbpontosemissao_Jsonclick ;
		private string lblTxbpropmercadoria_Caption ;
		private string lblTxbpropmercadoria_Internalname ;
		private string lblTxbpropmercadoria_Jsonclick ;
		private string lblTxbproveedoresemail_Caption ;
		private string lblTxbproveedoresemail_Internalname ;
		private string lblTxbproveedoresemail_Jsonclick ;
		private string lblTxbrecebedores_Caption ;
		private string lblTxbrecebedores_Internalname ;
		private string lblTxbrecebedores_Jsonclick ;
		private string lblTxbrecebedoresdigitacao_Caption ;
		private string lblTxbrecebedoresdigitacao_Internalname ;
		private string lblTxbrecebedoresdigitacao_Jsonclick ;
		private string lblTxbretencaooutroimpostos_Caption ;
		private string lblTxbretencaooutroimpostos_Internalname ;
		private string lblTxbretencaooutroimpostos_Jsonclick ;
		private string lblTxbsolucion_Caption ;
		private string lblTxbsolucion_Internalname ;
		private string lblTxbsolucion_Jsonclick ;
		private string lblTxbtareasconerror_Caption ;
		private string lblTxbtareasconerror_Internalname ;
		private string lblTxbtareasconerror_Jsonclick ;
		private string lblTxbtarefas_Caption ;
		private string lblTxbtarefas_Internalname ;
		private string lblTxbtarefas_Jsonclick ;
		private string lblTxbtarefasempresa_Caption ;
		private string lblTxbtarefasempresa_Internalname ;
		private string lblTxbtarefasempresa_Jsonclick ;
		private string lblTxbtipocodigos_Caption ;
		private string lblTxbtipocodigos_Internalname ;
		private string lblTxbtipocodigos_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxbusuarios_Caption ;
		private string lblTxbusuarios_Internalname ;
		private string lblTxbusuarios_Jsonclick ;
		private string lblTxbusuariossistema_Caption ;
		private string lblTxbusuariossistema_Internalname ;
		private string lblTxbusuariossistema_Jsonclick ;
		private string lblTxbvalidacaooc_Caption ;
		private string lblTxbvalidacaooc_Internalname ;
		private string lblTxbvalidacaooc_Jsonclick ;
		private string lblTxbwebservices_Caption ;
		private string lblTxbwebservices_Internalname ;
		private string lblTxbwebservices_Jsonclick ;
		private string lblTxbwhitelabel_Caption ;
		private string lblTxbwhitelabel_Internalname ;
		private string lblTxbwhitelabel_Jsonclick ;
		private string lblTxmediosdepagos_Caption ;
		private string lblTxmediosdepagos_Internalname ;
		private string lblTxmediosdepagos_Jsonclick ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string lblTxtmensimp_Caption ;
		private string lblTxtmensimp_Internalname ;
		private string lblTxtmensimp_Jsonclick ;
		/// <summary>
		/// When non-empty, RenderHtmlOpenForm writes it as the document's BASE href.
		/// </summary>
		private string sDynURL ;
		private string sEvt ;
		private string sEvtType ;
		/// <summary>
		/// Prefix passed to SendSecurityToken when the form is closed.
		/// </summary>
		private string sPrefix ;
		private bool AV63isAoMenosUmaHabilitada ;
		private bool AV75isAllowed ;
		private bool Rfr0gs ;
		private bool gxdyncontrolsrefreshing ;
		private bool n1405UsrChaveParceiro ;
		private bool n1408UsrChaveWhiteLabel ;
		private bool n1765ParSincNubeFchHoraUlt ;
		private bool n2335ExtInHash ;
		private bool n2503SocProdutosBmsCore ;
		private bool n864EmpBase64PDF ;
		private bool returnInSub ;
		/// <summary>
		/// JavaScript-output flag, read in INITWEB and again at the end of RenderHtmlOpenForm.
		/// </summary>
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Set once WB430 has run. While true, WB430 writes nothing further for this instance.
		/// </summary>
		private bool wbLoad ;
		private bool AV32isChaveValida ;
		private bool AV45isExistDirXsd ;
		private bool AV48isEnvioActivo ;
		private bool AV49isRecepcionActiva ;
		private bool AV54isAtiva ;
		private bool AV69isSocioAtiva ;
		private bool AV73isDadosIntegros ;
		private bool GXt_boolean1 ;
		private DateTime A1765ParSincNubeFchHoraUlt ;
		private DateTime AV50DateTime ;
		private DateTime AV65ParSincNubeFchHoraUlt ;
		private DataStoreProvider pr_default ;
		private DateTime[] H00435_A1765ParSincNubeFchHoraUlt ;
		private GXBaseCollection<GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item> AV61SDTCollectionDatosExtension ;
		/// <summary>
		/// Web form whose caption, meta data, colors, background, class and raw header HTML feed
		/// the header and body rendering.
		/// </summary>
		private GXWebForm Form ;
		private GXWindow AV12Window ;
		private GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item AV62item ;
		private GeneXus.Programs.extensoes.SdtSDTDatosExtension AV56SDTDatosExtension ;
		private GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail AV51ExtSDTParametrosDorraViaMail ;
		private GxSimpleCollection<long> AV59extSeqCollection ;
		private GxSimpleCollection<string> AV70SocClaveSocioCollection ;
		private IGxSession AV14WebSession ;
		private SdtGxConfigs GxConfigs ;
		private SdtGxRedis GxRedis ;
		private SdtSDTBread AV13SDTBRead ;
		private SdtVariaveisGlobais AV5VariaveisGlobais ;
		private bool[] H00432_n864EmpBase64PDF ;
		private bool[] H00433_n1405UsrChaveParceiro ;
		private bool[] H00433_n1408UsrChaveWhiteLabel ;
		private bool[] H00435_n1765ParSincNubeFchHoraUlt ;
		private bool[] H00437_n2335ExtInHash ;
		private bool[] H00439_n2503SocProdutosBmsCore ;
		private long[] H00432_A1EmpCodigo ;
		private long[] H00433_A491UsrCodigo ;
		private long[] H00434_A1574SocSequencial ;
		private long[] H00435_A224ParCodigo ;
		private long[] H00436_A1574SocSequencial ;
		private long[] H00438_A224ParCodigo ;
		private long[] H00439_A1574SocSequencial ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private short[] H00437_A2331ExtInTipo ;
		private string[] H00432_A864EmpBase64PDF ;
		private string[] H00433_A1405UsrChaveParceiro ;
		private string[] H00433_A1408UsrChaveWhiteLabel ;
		private string[] H00434_A1575SocClaveSocio ;
		private string[] H00436_A1575SocClaveSocio ;
		private string[] H00437_A2332ExtInSocio ;
		private string[] H00437_A2335ExtInHash ;
		private string[] H00438_A2505ParUseBMSCoreValidations ;
		private string[] H00439_A1575SocClaveSocio ;
		private string[] H00439_A2503SocProdutosBmsCore ;

	}
}
