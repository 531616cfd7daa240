/*
 * Serves the page titled "Responder CFE", where a user gives a rejection motive and detail for
 * each selected CFE whose user status is "R", before the acceptance data is handed on to
 * hent020.aspx. On start, E129X2 checks a permission flag and loads company data. It then fills
 * the motive lists and builds AV16SDTENTAceptacion from the selection kept in session, going
 * straight to hent020.aspx when nothing is rejected. Grid load (E139X2) sends one grid row per
 * rejected detail through sendrow_352, which also writes a per-row hash that CheckSecurityRow9X35
 * verifies when rows are posted back. Enter (E119X2) reads each posted row, attaches one motive to
 * the matching rejected detail, stores the result in session and redirects. INITWEB dispatches
 * Ajax calls, START9X2 and EVT9X2 handle start-up and posted events, and the wb_table* methods
 * write the layout nested around the grid.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps all page state for one request in private fields. The grid row index fields
	/// (nGXsfl_35_idx and its four-digit string) are shared by every rendering and event method,
	/// and the per-row control names are derived from them.
	/// </summary>
	public class hent022 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected IGxDataStore dsDashboards;
		protected IGxDataStore dsLogs;
		protected IGxDataStore dsDefault;
		/// <summary>
		/// Constructor for a direct page request. It creates its own GxContext and loads the data
		/// store definitions into it before the three stores are fetched by name. It marks the
		/// instance as main, so cleanup also closes the context's connections.
		/// </summary>
		public hent022( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for use inside another object. It reuses the caller's context and sets
		/// IsMain to false, so cleanup leaves the shared connections open.
		/// </summary>
		public hent022( IGxContext context )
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

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The four combo boxes must exist before initialize and initialize_properties run, because
		/// both set Enabled on them. For that reason webExecute and setparameters call this method
		/// first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavCferechazomotivoglobal = new GXCombobox();
			cmbavCfetipo = new GXCombobox();
			cmbavStatusaceptacionusuario = new GXCombobox();
			cmbavCferechazomotivo = new GXCombobox();
		}

		/// <summary>
		/// Chooses how the request is served from its first parameter. Dynamic calls and grid-only
		/// Ajax calls are answered here and return early, and event calls move on to the next
		/// parameter. Any other value is checked as a plain request and restored to its undecrypted
		/// form. Every failed Ajax validity check sets GxWebError to 1 and stops.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( )
			;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The raw value is kept in gxfirstwebparm_bkp because the decrypted form is only
				// used to match the keywords below; the final else branch puts the raw value back.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// A "dyncall" request is answered by dyncall with the next parameter. Ajax call
				// mode is set first, so after this returns webExecute does not create the master
				// page.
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
				// For event posts, the next parameter replaces the keyword and processing
				// continues. "gxajaxEvt" also switches to Ajax event mode; "gxfullajaxEvt" does
				// not.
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
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcfe") == 0 )
				{
					gxnrGrdcfe_newrow_invoke( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdcfe") == 0 )
				{
					gxgrGrdcfe_refresh_invoke( ) ;
					return  ;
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
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the grid bookkeeping the client posts: nRC_GXsfl_35 is the last row number to send
		/// and nGXsfl_35_idx the first. The values are read before the Ajax validity check, but
		/// nothing is sent unless that check passes.
		/// </summary>
		protected void gxnrGrdcfe_newrow_invoke( )
		{
			// Math.Round to 18 decimals leaves ordinary values unchanged, so the (int) cast
			// truncates. For example "3" gives 3 and "2.7" gives 2.
			nRC_GXsfl_35 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_35"), "."), 18, MidpointRounding.ToEven));
			nGXsfl_35_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_35_idx"), "."), 18, MidpointRounding.ToEven));
			sGXsfl_35_idx = GetPar( "sGXsfl_35_idx");
			AV18CFERechazoMotivo = GetPar( "CFERechazoMotivo");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGrdcfe_newrow( ) ;
		}

		/// <summary>
		/// Reads the refresh inputs in a fixed sequence: the row motive combo as JSON, the row
		/// motive by name, the hidden acceptance SDT, then the company code by name. The two
		/// GetNextPar reads depend on the position of the values in the request, so their order
		/// must follow what the client sends.
		/// </summary>
		protected void gxgrGrdcfe_refresh_invoke( )
		{
			cmbavCferechazomotivo.FromJSonString( GetNextPar( ));
			AV18CFERechazoMotivo = GetPar( "CFERechazoMotivo");
			ajax_req_read_hidden_sdt(GetNextPar( ), AV16SDTENTAceptacion);
			AV8EmpCodigo = (long)(Math.Round(NumberUtil.Val( GetPar( "EmpCodigo"), "."), 18, MidpointRounding.ToEven));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// gxgrGrdcfe_refresh reruns Grdcfe.Load through RF9X2. The JSON response assembled
			// during that rendering is then appended to the output.
			gxgrGrdcfe_refresh( AV18CFERechazoMotivo, AV16SDTENTAceptacion, AV8EmpCodigo) ;
			GXKey = Crypto.GetSiteKey( );
			send_integrity_footer_hashes( ) ;
			GXKey = Crypto.GetSiteKey( );
			AddString( context.getJSONResponse( )) ;
		}

		/// <summary>
		/// Objects and defaults are set up first, then INITWEB dispatches the request. Only a
		/// request that is still outside Ajax call mode gets a master page, which is executed with
		/// this panel set as its data area. cleanup runs on every path, including the early returns
		/// inside INITWEB.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[]{context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
				// For an Ajax request that ended without error, the JSON response is written. If a
				// redirect is pending instead, output is turned off and the redirect to
				// context.wjLoc is issued together with the queued Ajax commands.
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
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// PA9X2 prepares the controls once. START9X2 (defaults, Start event, reading posted
		/// values) runs only outside Ajax call mode and only when no earlier error occurred. The
		/// returned flag is 1 in Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA9X2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START9X2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and the opening of MAINFORM, whose action posts back to
		/// hent022.aspx. The three empty hidden fields _EventName, _EventGridId and _EventRowId are
		/// what EVT9X2 reads to find the posted event.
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
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( );
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// The style is built from Form.Backcolor and Form.Textcolor through BuildHTMLColor.
			// Outside wrapped mode (nGXWrapped 0) opacity 0 is appended, so the body starts fully
			// transparent. A non-blank Form.Background adds a background image.
			bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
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
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hent022.aspx") + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Writes the hidden fields that carry state into the next request: the row count, the
		/// acceptance SDT with its signed token, the company code with its signed token, and the
		/// record count. In an Ajax request the SDT is sent as a client attribute; otherwise it is
		/// written as a hidden SDT field.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// NToC with 8 digits and 0 decimals, then LTrim, writes for example 12 as "12".
			// STRUP9X0 and E119X2 read this value back with CToN.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_35", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_35), 8, 0, ",", "")));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTENTACEPTACION", AV16SDTENTAceptacion);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTENTACEPTACION", AV16SDTENTAceptacion);
			}
			// The token signs the SDT as it is at this point, so changes made to
			// AV16SDTENTAceptacion later in the same request are not covered by it.
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTENTACEPTACION", GetSecureSignedToken( "", (GxUserType)(AV16SDTENTAceptacion), context));
			GxWebStd.gx_hidden_field( context, "vEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8EmpCodigo), 10, 0, ",", "")));
			// The company code is signed in its "ZZZZZZZZZ9" picture form. E129X2 writes the same
			// kind of token, in the same format, when it sets AV8EmpCodigo.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8EmpCodigo), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "subGrdcfe_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Recordcount), 5, 0, ",", "")));
		}

		/// <summary>
		/// Writes the panel's own hidden fields first, then focus, the Ajax key, the security
		/// token, component objects, server commands and state. Only after that is MAINFORM closed
		/// and the scripts added.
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
		/// Outside Ajax call mode and without errors, the body div gets the form class plus "-fx":
		/// a blank Form.Class gives "gx-ct-body Form-fx". WE9X2 then refreshes the grid inside that
		/// div.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE9X2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT9X2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			return formatLink("hent022.aspx") ;
		}

		public override String GetPgmname( )
		{
			return "HENT022" ;
		}

		public override String GetPgmdesc( )
		{
			return "Responder CFE" ;
		}

		/// <summary>
		/// Entry point for the page markup. The first call in a request (wbLoad false) writes the
		/// message list, the two labels and, through wb_table1_4_9X2(true), all layout down to the
		/// start of the grid. Later calls pass false and only reach the grid-closing checks that
		/// depend on wbEnd. sendrow_352 calls this before each row, so the layout is written before
		/// the first row, or by RF9X2's final call when there are no rows.
		/// </summary>
		protected void WB9X0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// getresponse sets nGXWrapped to 1 and creates no master page, so in that case the
				// headers and the form opening are written from here.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmsg_Internalname, lblTxtmsg_Caption, "", "", lblTxtmsg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_HENT022.htm");
				// This label's caption is the script that E129X2 builds, so the row motive and
				// detail behaviour reaches the browser through this label.
				GxWebStd.gx_label_ctrl( context, lblTxthtmljs_Internalname, lblTxthtmljs_Caption, "", "", lblTxthtmljs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_HENT022.htm");
				wb_table1_4_9X2( true) ;
			}
			else
			{
				wb_table1_4_9X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the outer layout after the grid. With wbgen true it writes the footer div, the
		/// Volver button (which posts "ECANCEL.") and a link to the top of MAINFORM. It ends by
		/// setting wbLoad, so later WB9X0 calls skip the layout.
		/// </summary>
		protected void wb_table1_4_9X2e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				/* Button */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 78,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 35, 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_HENT022.htm");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_HENT022.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			// This block runs only if wbEnd is still 35 on arrival, and acts only in full Ajax
			// mode. wb_table3_15_9X2e resets wbEnd to 0 before it calls down this chain.
			if ( wbEnd == 35 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( GrdcfeContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\"GrdcfeContainerDiv\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcfe", GrdcfeContainer, subGrdcfe_Internalname);
						if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdcfeContainerData", GrdcfeContainer.ToJavascriptSource());
						}
						if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "GrdcfeContainerDataV", GrdcfeContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdcfeContainerDataV\" value='"+GrdcfeContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the rendering flags wbLoad, wbEnd and wbStart, adds the description meta item,
		/// and clears the redirect location and handled flags. Then STRUP9X0 runs the Start event
		/// and reads the posted values.
		/// </summary>
		protected void START9X2( )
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
			Form.Meta.addItem("description", "Responder CFE", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			STRUP9X0( ) ;
		}

		/// <summary>
		/// Start-up followed by event dispatch, used by getresponse.
		/// </summary>
		protected void WS9X2( )
		{
			START9X2( ) ;
			EVT9X2( ) ;
		}

		/// <summary>
		/// Only POST requests are looked at, and only when no redirect, user return or earlier
		/// validation error is pending. _EventName holds a type letter followed by the event name,
		/// and names of type "M" are ignored. "E" names ending in "." are page events (RFR, ENTER,
		/// LSCR). Other "E" names end in a four-digit row number that selects the grid row whose
		/// posted values are read before the event runs.
		/// </summary>
		protected void EVT9X2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				if ( ! ( context.WillRedirect( ) || context.nUserReturn == 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Example: "EENTER." gives type "E" and name "ENTER.". The trailing "." is
						// then stripped to "ENTER", which runs E119X2.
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
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// Rfr0gs is set false just before the test, so Enter
											// runs here whenever wbErr is clear. WE9X2 sets Rfr0gs
											// to true before its own refresh.
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												/* Execute user event: Enter */
												E119X2 ();
											}
											dynload_actions( ) ;
										}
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
									// Example: "EGRDCFE.LOAD.0003" leaves "GRDCFE.LOAD.0003" after
									// the type letter. The last four characters, "0003", become
									// row number 3 and the name becomes "GRDCFE.LOAD.". That name
									// passes the prefix test and, once its trailing dot is
									// stripped, runs E139X2.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "GRDCFE.LOAD") == 0 ) )
									{
										nGXsfl_35_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
										sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
										// Points every per-row control name at the row suffix, for
										// example vCFENUMERO_0003, so the cgiGet calls below read
										// that row's posted values.
										SubsflControlProps_352( ) ;
										AV36EmisorDescripcion = cgiGet( edtavEmisordescripcion_Internalname);
										cmbavCfetipo.Name = cmbavCfetipo_Internalname;
										cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
										AV32CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
										AV31CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
										// A CFE number outside 0..9999999, the range of its
										// seven-digit picture, is reported as GXM_badnum. The
										// field gets the focus, wbErr is set and the number
										// becomes 0.
										if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
											GX_FocusControl = edtavCfenumero_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV30CFENumero = 0;
										}
										else
										{
											AV30CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
										}
										cmbavStatusaceptacionusuario.Name = cmbavStatusaceptacionusuario_Internalname;
										cmbavStatusaceptacionusuario.CurrentValue = cgiGet( cmbavStatusaceptacionusuario_Internalname);
										AV35StatusAceptacionUsuario = cgiGet( cmbavStatusaceptacionusuario_Internalname);
										AV28EntRutEmi = cgiGet( edtavEntrutemi_Internalname);
										// Same range check for the emitter id, with an upper bound
										// of 9999999999 to match its ten-digit picture. A failure
										// also sets wbErr and stores 0.
										if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
											GX_FocusControl = edtavEntidemisor_Internalname;
											AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV29EntIdEmisor = 0;
										}
										else
										{
											AV29EntIdEmisor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
										}
										cmbavCferechazomotivo.Name = cmbavCferechazomotivo_Internalname;
										cmbavCferechazomotivo.CurrentValue = cgiGet( cmbavCferechazomotivo_Internalname);
										AV18CFERechazoMotivo = cgiGet( cmbavCferechazomotivo_Internalname);
										AV19CFERechazoDetalle = cgiGet( edtavCferechazodetalle_Internalname);
										// Before any row event runs, the row's read-only values
										// are checked against the hash written for that row. On a
										// mismatch GxWebError is set and the method returns
										// without running the event.
										CheckSecurityRow9X35( sGXsfl_35_idx) ;
										if ( GxWebError != 0 )
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Start */
												E129X2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDCFE.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Grdcfe.Load */
												E139X2 ();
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
							// Any event whose type letter is not "M" is marked handled here,
							// whether or not one of the branches above matched it.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is already pending, sets Rfr0gs and reloads the grid through Refresh.
		/// The form is closed here only in wrapped mode, and only if the refresh did not itself set
		/// a redirect.
		/// </summary>
		protected void WE9X2( )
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
		/// Runs once per instance, guarded by nDonePA. It loads the site key and fills the fixed
		/// combo lists through init_web_controls. Outside Ajax requests it also puts the initial
		/// focus on the global motive combo.
		/// </summary>
		protected void PA9X2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavCferechazomotivoglobal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Sends grid rows starting at nGXsfl_35_idx while that index does not exceed nRC_GXsfl_35.
		/// It then answers with the grid container serialized as JSON.
		/// </summary>
		protected void gxnrGrdcfe_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_352( ) ;
			while ( nGXsfl_35_idx <= nRC_GXsfl_35 )
			{
				sendrow_352( ) ;
				sendsecurityrow_352( ) ;
				nGXsfl_35_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_35_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_idx+1);
				sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
				SubsflControlProps_352( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( GrdcfeContainer));
		}

		/// <summary>
		/// RF9X2 works from the fields that gxgrGrdcfe_refresh_invoke filled before this call.
		/// initialize_formulas runs first, so the row controls get their read-only and hidden
		/// settings before any row is sent.
		/// </summary>
		protected void gxgrGrdcfe_refresh( string AV18CFERechazoMotivo ,
                                           SdtSDTENTAceptacion AV16SDTENTAceptacion ,
                                           long AV8EmpCodigo )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRDCFE_nCurrentRecord = 0;
			RF9X2( ) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// When the global motive combo has items, the global motive is replaced by what
		/// getValidValue returns for it, and the result is pushed to the client.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavCferechazomotivoglobal.ItemCount > 0 )
			{
				AV33CFERechazoMotivoGlobal = cmbavCferechazomotivoglobal.getValidValue(AV33CFERechazoMotivoGlobal);
				AssignAttri("", false, "AV33CFERechazoMotivoGlobal", AV33CFERechazoMotivoGlobal);
			}
		}

		/// <summary>
		/// Rebuilds the grid through RF9X2; in full Ajax mode the footer hash step follows.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF9X2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Re-applies the fixed settings: program name and description, hidden RUT and emitter id
		/// fields, and read-only description, type, series, number, status and RUT. Each row's
		/// motive combo and detail textarea are sent with enabled set to 1 and stay editable.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV41Pgmdesc = "Responder CFE" ;
			AV40Pgmname = "HENT022" ;
			edtavEntrutemi_Visible = 0;
			edtavEntidemisor_Visible = 0;
			edtavEmisordescripcion_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			edtavCfeserie_Enabled = 0;
			edtavCfenumero_Enabled = 0;
			cmbavStatusaceptacionusuario.Enabled = 0;
			edtavEntrutemi_Enabled = 0;
		}

		/// <summary>
		/// Reloads the grid. In Ajax call mode the old rows are cleared, the row index restarts at
		/// 1 ("0001"), and grid-wide properties are set. Unless a redirect or user return is
		/// pending, Grdcfe.Load (E139X2) then sends the rows, wbEnd is set to 35, and WB9X0 closes
		/// the grid.
		/// </summary>
		protected void RF9X2( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdcfeContainer.ClearRows();
			}
			wbStart = 35;
			nGXsfl_35_idx = 1;
			sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
			SubsflControlProps_352( ) ;
			bGXsfl_35_Refreshing = true;
			GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
			GrdcfeContainer.AddObjectProperty("CmpContext", "");
			GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
			GrdcfeContainer.AddObjectProperty("Class", StringUtil.RTrim( "a tab_cferesp"));
			GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
			GrdcfeContainer.AddObjectProperty("Class", "a tab_cferesp");
			GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
			GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
			// All four subGrdcfe_fnc_ helpers return -1, so the page size passed here is -1.
			GrdcfeContainer.PageSize = subGrdcfe_fnc_Recordsperpage( );
			if ( subGrdcfe_Islastpage != 0 )
			{
				// With both helpers at -1, the first record works out as -1 - (-1) = 0.
				GRDCFE_nFirstRecordOnPage = (long)(subGrdcfe_fnc_Recordcount( )-subGrdcfe_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDCFE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFE_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("GRDCFE_nFirstRecordOnPage", GRDCFE_nFirstRecordOnPage);
			}
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! ( context.WillRedirect( ) || context.nUserReturn == 1 ) )
			{
				SubsflControlProps_352( ) ;
				/* Execute user event: Grdcfe.Load */
				E139X2 ();
				wbEnd = 35;
				WB9X0( ) ;
			}
			bGXsfl_35_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes9X2( )
		{
		}

		/// <summary>
		/// Rebuilds the row's protected values as sendrow's hash step wrote them. These are a salt
		/// of "hsh_35_", the row suffix and "HENT022", then CFETipo, CFESerie, CFENumero and
		/// EntRutEmi in their picture formats. They are compared, keyed by the site key, with the
		/// posted field hsh_35_ plus the row suffix. On a mismatch the method logs the values, sets
		/// GxWebError and answers 403, so callers test GxWebError and stop.
		/// </summary>
		protected void CheckSecurityRow9X35( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// Example: for row "0002" the salt is "hsh_35_0002HENT022" and the posted field read
			// is "hsh_35_0002".
			forbiddenHiddens.Add("hshsalt", "hsh"+"_35_"+sGXChecksfl_idx+"HENT022");
			forbiddenHiddens.Add("CFETipo", context.localUtil.Format( (decimal)(AV32CFETipo), "ZZ9"));
			forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( AV31CFESerie, "@!")));
			forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(AV30CFENumero), "ZZZZZZ9"));
			forbiddenHiddens.Add("EntRutEmi", StringUtil.RTrim( context.localUtil.Format( AV28EntRutEmi, "")));
			hsh = cgiGet( "hsh"+"_35_"+sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("hent022:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = 403.ToString() ;
				context.HttpContext.Response.StatusCode = 403 ;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				return  ;
			}
		}

		protected int subGrdcfe_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdcfe_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdcfe_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdcfe_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Applies the same settings as initialize_formulas and then runs fix_multi_value_controls.
		/// STRUP9X0 calls it before the Start event, and clear_multi_value_controls calls it in
		/// Ajax requests.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			AV41Pgmdesc = "Responder CFE" ;
			AV40Pgmname = "HENT022" ;
			edtavEntrutemi_Visible = 0;
			edtavEntidemisor_Visible = 0;
			edtavEmisordescripcion_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			edtavCfeserie_Enabled = 0;
			edtavCfenumero_Enabled = 0;
			cmbavStatusaceptacionusuario.Enabled = 0;
			edtavEntrutemi_Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the Start event between resetting and setting context.wbGlbDoneStart. For POST
		/// requests it then reads the row count, the record count, and the global motive and detail
		/// from the posted form; GET requests read none of these.
		/// </summary>
		protected void STRUP9X0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E129X2 ();
			context.wbGlbDoneStart = 1;
			/* Read variables values. */
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )  )
			{
				nRC_GXsfl_35 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."), 18, MidpointRounding.ToEven));
				subGrdcfe_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdcfe_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				cmbavCferechazomotivoglobal.Name = cmbavCferechazomotivoglobal_Internalname;
				cmbavCferechazomotivoglobal.CurrentValue = cgiGet( cmbavCferechazomotivoglobal_Internalname);
				AV33CFERechazoMotivoGlobal = cgiGet( cmbavCferechazomotivoglobal_Internalname);
				AssignAttri("", false, "AV33CFERechazoMotivoGlobal", AV33CFERechazoMotivoGlobal);
				AV34CFERechazoDetalleGlobal = cgiGet( edtavCferechazodetalleglobal_Internalname);
				AssignAttri("", false, "AV34CFERechazoDetalleGlobal", AV34CFERechazoDetalleGlobal);
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E129X2 ();
		}

		/// <summary>
		/// Start event. The permission check may redirect to pelnora004.aspx and stop. Otherwise
		/// company and page-trail data are stored, both motive combos are filled, and the
		/// acceptance data is built from the session selection. The page then either redirects
		/// (empty selection, or no rejected CFE) or stays to collect motives. The client script at
		/// the end is built on every path that does not return early.
		/// </summary>
		protected void E129X2( )
		{
			/* Start Routine */
			returnInSub = false;
			// pnuc002 receives the program name and returns four flags through out parameters;
			// only AV10ObjUsrAlterar is tested below.
			new pnuc002(context ).execute(  AV40Pgmname, out  AV11ObjUsrConsultar, out  AV12ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV13ObjUsrExcluir) ;
			// When the Alterar flag is 0, the user is sent to pelnora004.aspx and the rest of Start
			// is skipped.
			if ( 0 == AV10ObjUsrAlterar )
			{
				GXKey = Crypto.GetSiteKey( );
				// The plain parameter string is "pelnora004.aspx" + "2" + "," + "HENT022", which
				// gives "pelnora004.aspx2,HENT022". Crypto.CheckSum with 6 is appended, and the whole
				// string is encrypted with the site key before it goes after "?".
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV40Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
				returnInSub = true;
				if (true) return;
			}
			// pnuc004 called with 2 fills AV7VariaveisGlobais, from which the company code and Ruc
			// are taken. The company code is pushed to the client and signed in the same way as in
			// SendCloseFormHiddens.
			new pnuc004(context ).execute(  2, ref  AV7VariaveisGlobais) ;
			AV8EmpCodigo = AV7VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV8EmpCodigo", StringUtil.LTrimStr( (decimal)(AV8EmpCodigo), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8EmpCodigo), "ZZZZZZZZZ9"), context));
			AV9EmpRuc = AV7VariaveisGlobais.gxTpr_Rucempresa;
			// AV15SDTBRead gets this page's description, "CFE Recibidos" as the previous-page
			// caption and a link to norvato.aspx. Its XML is then stored in session key "Bread".
			AV15SDTBRead.gxTpr_Nometelaatual = AV41Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
			AV15SDTBRead.gxTpr_Nometelaanterior1 = "CFE Recibidos";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
			AV15SDTBRead.gxTpr_Linktelaanterior1 = formatLink("norvato.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
			AV5WebSession.Set("Bread", AV15SDTBRead.ToXml(false, true, "", ""));
			lblTxtmsg_Caption = "";
			AssignProp("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption, true);
			// The row motive combo starts with an empty value whose text offers to use the global
			// motive and detail. E119X2 treats an empty row motive as that choice.
			cmbavCferechazomotivo.removeAllItems();
			cmbavCferechazomotivo.addItem("", "Utilizar el motivo y detalle de rechazo global", 0);
			cmbavCferechazomotivoglobal.removeAllItems();
			// Builds motive codes for i from 1 to 60, skipping 1 and 8. Example: i = 5 is trimmed
			// to "5" and padded with "0" to "05", so the code is "E05". A code is added to both
			// combos only when pnuc086 returns non-blank text for it, shown as the code, " - " and
			// that text.
			AV25i = 1;
			while ( AV25i <= 60 )
			{
				if ( ( AV25i != 1 ) && ( AV25i != 8 ) )
				{
					AV26Motivo = "E" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV25i), 4, 0)), 2, "0");
					GXt_char1 = AV24CFERechazoGlosa;
					new pnuc086(context ).execute(  AV26Motivo,  "E", out  GXt_char1) ;
					AV24CFERechazoGlosa = GXt_char1;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CFERechazoGlosa)) )
					{
						cmbavCferechazomotivo.addItem(AV26Motivo, AV26Motivo + " - " + AV24CFERechazoGlosa, 0);
						cmbavCferechazomotivoglobal.addItem(AV26Motivo, AV26Motivo + " - " + AV24CFERechazoGlosa, 0);
					}
				}
				AV25i = (short)(AV25i+1);
			}
			// The global motive starts as "E05", set after the loop has filled the list.
			// fix_multi_value_controls later passes it through getValidValue.
			AV33CFERechazoMotivoGlobal = "E05";
			AssignAttri("", false, "AV33CFERechazoMotivoGlobal", AV33CFERechazoMotivoGlobal);
			// Reads the selection from session key "SDTEnt001Selecionadas_" plus the trimmed
			// company code, for example "SDTEnt001Selecionadas_42" for company 42. The same key is
			// removed when the responses are handed on.
			AV6SDTENT001Selecionadas.FromXml(AV5WebSession.Get("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0))), null, "SDTENT001Selecionadas", "");
			// If the selection is empty, the else branch stores an alert in "Msg_Retorno_Alerta"
			// and sends the user back to norvato.aspx.
			if ( AV6SDTENT001Selecionadas.Count > 0 )
			{
				GXt_SdtSDTENTAceptacion2 = AV16SDTENTAceptacion;
				// pact004 builds the acceptance SDT from the selection, and the company code is
				// then copied into it.
				new pact004(context ).execute(  AV6SDTENT001Selecionadas, out  GXt_SdtSDTENTAceptacion2) ;
				AV16SDTENTAceptacion = GXt_SdtSDTENTAceptacion2;
				AV16SDTENTAceptacion.gxTpr_Empcodigo = AV8EmpCodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTENTAceptacion", AV16SDTENTAceptacion);
				// Stops at the first detail whose user status is "R". The inner break ends the
				// detail loop and the outer test ends the group loop, so AV38countRechazados ends
				// as either 0 or 1.
				AV38countRechazados = 0;
				AV42GXV1 = 1;
				while ( AV42GXV1 <= AV16SDTENTAceptacion.gxTpr_Ackcfe.Count )
				{
					AV20SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV16SDTENTAceptacion.gxTpr_Ackcfe.Item(AV42GXV1));
					AV43GXV2 = 1;
					while ( AV43GXV2 <= AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
					{
						AV21SDTENTAceptacion_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV43GXV2));
						if ( StringUtil.StrCmp(AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "R") == 0 )
						{
							AV38countRechazados = (short)(AV38countRechazados+1);
							if (true) break;
						}
						AV43GXV2 = (int)(AV43GXV2+1);
					}
					if ( AV38countRechazados > 0 )
					{
						if (true) break;
					}
					AV42GXV1 = (int)(AV42GXV1+1);
				}
				// With no rejected detail there is nothing to ask for. The selection key is
				// removed, the acceptance SDT is stored as XML under "SDTENTAceptacion_" plus the
				// company code, and the user is sent straight to hent020.aspx, the same hand-off
				// that E119X2 performs.
				if ( 0 == AV38countRechazados )
				{
					AV5WebSession.Remove("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)));
					AV5WebSession.Set("SDTENTAceptacion_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)), AV16SDTENTAceptacion.ToXml(false, true, "", ""));
					CallWebObject(formatLink("hent020.aspx") );
					context.wjLocDisableFrm = 1;
				}
			}
			else
			{
				AV5WebSession.Set("Msg_Retorno_Alerta", "¡Seleccione los CFE que desea responder!");
				CallWebObject(formatLink("norvato.aspx") );
				context.wjLocDisableFrm = 1;
			}
			// Nothing above returns after CallWebObject, so this script is built even when a
			// redirect is set. It is shown through the TXTHTMLJS label and runs 500 ms after load.
			// It makes each row's detail textarea read-only with a placeholder until that row's
			// motive combo has a value.
			AV37auxHTML = "";
			AV37auxHTML += "<script type=\"text/javascript\">";
			AV37auxHTML += "	setTimeout(function() {";
			AV37auxHTML += "		var detalles = {};";
			AV37auxHTML += "		$(document).ready(function() {";
			AV37auxHTML += "			var placeholder = 'El rechazo global será utilizado para este CFE. Haga clic aquí si desea especificar un rechazo diferente.';";
			AV37auxHTML += "			$('.cfeRechazoDetalle')";
			AV37auxHTML += "				.attr('readonly', 'readonly')";
			AV37auxHTML += "				.attr('placeholder', placeholder);";
			AV37auxHTML += "			$('.cfeRechazoMotivo').change(function(){";
			// Row controls are matched by id: replacing MOTIVO with DETALLE turns
			// vCFERECHAZOMOTIVO_0001 into vCFERECHAZODETALLE_0001. When the motive is cleared, the
			// typed detail is saved in the detalles map and the box is emptied. Choosing a motive
			// again restores the saved text.
			AV37auxHTML += "				var id = $(this).attr('id').replace('MOTIVO', 'DETALLE');";
			AV37auxHTML += "				if ($(this).val()) {";
			AV37auxHTML += "					$('#' + id).removeAttr('readonly placeholder');";
			AV37auxHTML += "					if (typeof(detalles[id]) != undefined && detalles[id] != null) {";
			AV37auxHTML += "						$('#' + id).val(detalles[id]);";
			AV37auxHTML += "						detalles[id] = null;";
			AV37auxHTML += "					}";
			AV37auxHTML += "				} else {";
			AV37auxHTML += "					detalles[id] = $('#' + id).val();";
			AV37auxHTML += "					$('#' + id)";
			AV37auxHTML += "						.attr('readonly', 'readonly')";
			AV37auxHTML += "						.attr('placeholder', placeholder)";
			AV37auxHTML += "						.val('');";
			AV37auxHTML += "				}";
			AV37auxHTML += "			}).change();";
			AV37auxHTML += "			";
			// Clicking a read-only detail box copies the global motive into that row's combo and
			// unlocks the box, restoring any saved text. The global combo's id comes from
			// cmbavCferechazomotivoglobal_Internalname, which is "vCFERECHAZOMOTIVOGLOBAL".
			AV37auxHTML += "			$('.cfeRechazoDetalle[readonly]').click(function() {";
			AV37auxHTML += "				if ($(this).attr('readonly') != undefined) {";
			AV37auxHTML += "					var thisId = $(this).attr('id');";
			AV37auxHTML += "					var id = thisId.replace('DETALLE', 'MOTIVO');";
			AV37auxHTML += "					$('#' + id).val($('#"+cmbavCferechazomotivoglobal_Internalname+"').val());";
			AV37auxHTML += "					$(this).removeAttr('readonly placeholder');";
			AV37auxHTML += "					if (detalles[thisId] != undefined && detalles[thisId] != null) {";
			AV37auxHTML += "						$(this).val(detalles[thisId]);";
			AV37auxHTML += "						detalles[thisId] = null;";
			AV37auxHTML += "					}";
			AV37auxHTML += "				}";
			AV37auxHTML += "			});";
			AV37auxHTML += "		});";
			AV37auxHTML += "	}, 500);";
			AV37auxHTML += "</script>";
			lblTxthtmljs_Caption = AV37auxHTML;
			AssignProp("", false, lblTxthtmljs_Internalname, "Caption", lblTxthtmljs_Caption, true);
		}

		/// <summary>
		/// Grid load. For each emitter group it sets the emitter fields, and for each detail it
		/// sets type, series, number and status. Only details with status "R" are sent, so the grid
		/// lists rejected CFEs only. sendrow_352 reads these fields, so they are assigned before
		/// each call.
		/// </summary>
		protected void E139X2( )
		{
			/* Grdcfe_Load Routine */
			returnInSub = false;
			AV44GXV3 = 1;
			while ( AV44GXV3 <= AV16SDTENTAceptacion.gxTpr_Ackcfe.Count )
			{
				AV20SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV16SDTENTAceptacion.gxTpr_Ackcfe.Item(AV44GXV3));
				AV28EntRutEmi = AV20SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi;
				AV29EntIdEmisor = AV20SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor;
				// Example: RUT "2100" and name "  Sur  " are shown as "2100 - Sur"; only the name
				// is trimmed.
				AV36EmisorDescripcion = AV20SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi + " - " + StringUtil.Trim( AV20SDTENTAceptacion_ACKCFE.gxTpr_Entemirazsocial);
				AV45GXV4 = 1;
				while ( AV45GXV4 <= AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
				{
					AV21SDTENTAceptacion_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV45GXV4));
					AV32CFETipo = AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Enttipo;
					AV31CFESerie = AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Entserie;
					AV30CFENumero = AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Entnumero;
					AV35StatusAceptacionUsuario = AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Statusaceptacionusuario;
					if ( StringUtil.StrCmp(AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "R") == 0 )
					{
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_352( ) ;
					}
					AV45GXV4 = (int)(AV45GXV4+1);
				}
				AV44GXV3 = (int)(AV44GXV3+1);
			}
			// After the loops, the combos' current values reflect the last detail read, whether
			// rejected or not.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0));
			cmbavStatusaceptacionusuario.CurrentValue = StringUtil.RTrim( AV35StatusAceptacionUsuario);
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E119X2 ();
		}

		/// <summary>
		/// Enter event. It walks every posted grid row, rereads its values, verifies the row hash,
		/// and replaces the motives of the matching rejected detail with a single motive.
		/// Afterwards the selection is dropped from session, the updated SDT is stored, and the
		/// user goes to hent020.aspx.
		/// </summary>
		protected void E119X2( )
		{
			/* Enter Routine */
			returnInSub = false;
			// The loop visits rows 1 up to this count, which comes from the hidden nRC_GXsfl_35
			// field.
			nRC_GXsfl_35 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."), 18, MidpointRounding.ToEven));
			nGXsfl_35_fel_idx = 0;
			while ( nGXsfl_35_fel_idx < nRC_GXsfl_35 )
			{
				// While subGrdcfe_Islastpage is 0 this is a plain increment: 0 becomes 1, then 2,
				// and so on. The four-digit suffix built next, for example "0002", names that
				// row's controls through SubsflControlProps_fel_352.
				nGXsfl_35_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_35_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_fel_idx+1);
				sGXsfl_35_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_352( ) ;
				AV36EmisorDescripcion = cgiGet( edtavEmisordescripcion_Internalname);
				cmbavCfetipo.Name = cmbavCfetipo_Internalname;
				cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
				AV32CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
				AV31CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				// Range checks as in EVT9X2. A failing value becomes 0 and the row is still
				// processed.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					wbErr = true;
					AV30CFENumero = 0;
				}
				else
				{
					AV30CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				cmbavStatusaceptacionusuario.Name = cmbavStatusaceptacionusuario_Internalname;
				cmbavStatusaceptacionusuario.CurrentValue = cgiGet( cmbavStatusaceptacionusuario_Internalname);
				AV35StatusAceptacionUsuario = cgiGet( cmbavStatusaceptacionusuario_Internalname);
				AV28EntRutEmi = cgiGet( edtavEntrutemi_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
					GX_FocusControl = edtavEntidemisor_Internalname;
					wbErr = true;
					AV29EntIdEmisor = 0;
				}
				else
				{
					AV29EntIdEmisor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				cmbavCferechazomotivo.Name = cmbavCferechazomotivo_Internalname;
				cmbavCferechazomotivo.CurrentValue = cgiGet( cmbavCferechazomotivo_Internalname);
				AV18CFERechazoMotivo = cgiGet( cmbavCferechazomotivo_Internalname);
				AV19CFERechazoDetalle = cgiGet( edtavCferechazodetalle_Internalname);
				// A failed hash check returns at once, before the session write and the redirect.
				// No change made to the SDT in this request is stored.
				CheckSecurityRow9X35( sGXsfl_35_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				AV47GXV5 = 1;
				// Only the first group whose RUT and emitter id both match is searched. The outer
				// loop breaks after that group whether or not a detail matched. The detail loop
				// breaks at the first detail equal in type, series and number.
				while ( AV47GXV5 <= AV16SDTENTAceptacion.gxTpr_Ackcfe.Count )
				{
					AV20SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV16SDTENTAceptacion.gxTpr_Ackcfe.Item(AV47GXV5));
					if ( ( StringUtil.StrCmp(AV28EntRutEmi, AV20SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi) == 0 ) && ( AV29EntIdEmisor == AV20SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor ) )
					{
						AV48GXV6 = 1;
						while ( AV48GXV6 <= AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
						{
							AV21SDTENTAceptacion_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV48GXV6));
							if ( ( AV32CFETipo == AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Enttipo ) && ( StringUtil.StrCmp(AV31CFESerie, AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Entserie) == 0 ) && ( AV30CFENumero == AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Entnumero ) )
							{
								// A matching detail that is not marked "R" is left unchanged.
								if ( StringUtil.StrCmp(AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "R") == 0 )
								{
									// Motives are replaced, not appended: the list is cleared and
									// exactly one motive is added.
									AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Motivosrechazo.Clear();
									AV27SDTENTAceptacion_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
									// An empty row motive means the global choice applies, so the
									// global motive code, its text from pnuc086 and the global
									// detail are used. Otherwise the row's own motive, text and
									// detail are used.
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18CFERechazoMotivo)) )
									{
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Motivo = AV33CFERechazoMotivoGlobal;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
										GXt_char1 = AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Glosa;
										new pnuc086(context ).execute(  AV33CFERechazoMotivoGlobal,  "E", out  GXt_char1) ;
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
										// The C# string "\\n" is the regex \n, so each line feed
										// in the global detail becomes a space: "a\nb" gives "a
										// b". The row detail in the else branch is stored as
										// typed.
										AV39auxCFERechazoDetalleGlobal = GeneXus.Utils.GxRegex.Replace(AV34CFERechazoDetalleGlobal,"\\n"," ");
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Detalle = AV39auxCFERechazoDetalleGlobal;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
									}
									else
									{
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Motivo = AV18CFERechazoMotivo;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
										GXt_char1 = AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Glosa;
										new pnuc086(context ).execute(  AV18CFERechazoMotivo,  "E", out  GXt_char1) ;
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Detalle = AV19CFERechazoDetalle;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
									}
									AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Motivosrechazo.Add(AV27SDTENTAceptacion_ACKCFE_Det_Motivo, 0);
								}
								if (true) break;
							}
							AV48GXV6 = (int)(AV48GXV6+1);
						}
						if (true) break;
					}
					AV47GXV5 = (int)(AV47GXV5+1);
				}
			}
			// When no rows were posted (count 0) the loop never runs, so the grid index is reset
			// to row 1 here.
			if ( nGXsfl_35_fel_idx == 0 )
			{
				nGXsfl_35_idx = 1;
				sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
				SubsflControlProps_352( ) ;
			}
			nGXsfl_35_fel_idx = 1;
			// Same hand-off as in E129X2: the selection key is removed and the SDT is stored as
			// XML under "SDTENTAceptacion_" plus the company code before the redirect to
			// hent020.aspx.
			AV5WebSession.Remove("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)));
			AV5WebSession.Set("SDTENTAceptacion_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)), AV16SDTENTAceptacion.ToXml(false, true, "", ""));
			CallWebObject(formatLink("hent020.aspx") );
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// First level of a nested layout chain. This method opens table1 with the page title and
		/// calls wb_table2_12_9X2, which calls wb_table3_15_9X2. Each level finishes by calling its
		/// closing "e" method, which calls the closing method one level up. With wbgen false
		/// nothing is written on the way down, but the closing methods still run their wbEnd
		/// checks.
		/// </summary>
		protected void wb_table1_4_9X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table mb10", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxttit_Internalname, "Seleccione un motivo y informe los detalles del rechazo, si desea.", "", "", lblTxttit_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_HENT022.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio padding10", "start", "top", "", "", "div");
				wb_table2_12_9X2( true) ;
			}
			else
			{
				wb_table2_12_9X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the Confirmar button, which posts "EENTER." and so runs E119X2. It then closes
		/// the content div, cell and table and hands on to wb_table1_4_9X2e.
		/// </summary>
		protected void wb_table2_12_9X2e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivbtnconfirmar_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				/* Button */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
				ClassString = "btn-primario btn-md mt10";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnconfirmar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 35, 2, 0)+",null);", "Confirmar", bttBtnconfirmar_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_HENT022.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_4_9X2e( true) ;
			}
			else
			{
				wb_table1_4_9X2e( false) ;
			}
		}

		/// <summary>
		/// Opens the content table and its first cell, then goes on into the global rejection
		/// table.
		/// </summary>
		protected void wb_table2_12_9X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTblcontroleconteudo_Internalname, tblTblcontroleconteudo_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table3_15_9X2( true) ;
			}
			else
			{
				wb_table3_15_9X2( false) ;
			}
		}

		/// <summary>
		/// Writes the grid cell. With wbgen true it opens the grid div, whose class starts as
		/// "displayNone", and starts the grid. The part after that runs only when wbEnd is 35,
		/// which happens on RF9X2's final WB9X0 call: it closes the grid and, when unwrapped,
		/// writes the grid data as hidden fields.
		/// </summary>
		protected void wb_table3_15_9X2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivgrdcfe_Internalname, 1, 0, "px", 0, "px", divDivgrdcfe_Class, "start", "top", "", "", "div");
				GrdcfeContainer.SetIsFreestyle(true);
				GrdcfeContainer.SetWrapped(nGXWrapped);
				StartGridControl35( ) ;
			}
			if ( wbEnd == 35 )
			{
				wbEnd = 0;
				// The row index already points one past the last row sent, so after rows 1 and 2
				// it is 3 and the count becomes 2. SendCloseFormHiddens writes this count for
				// E119X2.
				nRC_GXsfl_35 = (int)(nGXsfl_35_idx-1);
				if ( GrdcfeContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GrdcfeContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcfe", GrdcfeContainer, subGrdcfe_Internalname);
					// A full page gets the grid definition in GrdcfeContainerData. The row values
					// go in GrdcfeContainerDataV, either as a hidden field (Ajax or SPA) or as a
					// plain input tag.
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdcfeContainerData", GrdcfeContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrdcfeContainerDataV", GrdcfeContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdcfeContainerDataV\" value='"+GrdcfeContainer.GridValuesHidden()+"'/>") ;
					}
				}
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_12_9X2e( true) ;
			}
			else
			{
				wb_table2_12_9X2e( false) ;
			}
		}

		/// <summary>
		/// Global rejection table: motive combo, detail textarea, the link for per-row rejections,
		/// and a first-row cell whose class starts as "a displayNone". The global values are read
		/// back in STRUP9X0 and used by E119X2 for rows whose motive is empty.
		/// </summary>
		protected void wb_table3_15_9X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTblrechazoglobal_Internalname, tblTblrechazoglobal_Internalname, "", "tab_cferesp grdCFERespondidos", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtmotivoglobal_Internalname, "Motivo:", "", "", lblTxtmotivoglobal_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HENT022.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 20,'',false,'"+sGXsfl_35_idx+"',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavCferechazomotivoglobal, cmbavCferechazomotivoglobal_Internalname, StringUtil.RTrim( AV33CFERechazoMotivoGlobal), 1, cmbavCferechazomotivoglobal_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, cmbavCferechazomotivoglobal.Enabled, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,20);\"", "", true, 1, "HLP_HENT022.htm");
				cmbavCferechazomotivoglobal.CurrentValue = StringUtil.RTrim( AV33CFERechazoMotivoGlobal);
				AssignProp("", false, cmbavCferechazomotivoglobal_Internalname, "Values", (String)(cmbavCferechazomotivoglobal.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtdetalleglobal_Internalname, "Detalle:", "", "", lblTxtdetalleglobal_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HENT022.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Multiple line edit */
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 25,'',false,'"+sGXsfl_35_idx+"',0)\"";
				ClassString = "Teste";
				StyleString = "";
				ClassString = "Teste";
				StyleString = "";
				GxWebStd.gx_html_textarea( context, edtavCferechazodetalleglobal_Internalname, AV34CFERechazoDetalleGlobal, "", TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,25);\"", 0, 1, edtavCferechazodetalleglobal_Enabled, 0, 80, "chr", 7, "row", 1, StyleString, ClassString, "", "", "500", -1, 0, "", "", -1, true, "CFERechazoDetalle", "'"+""+"'"+",false,"+"''", 0, "", "HLP_HENT022.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxtlinkrejeicaoespecifica_Internalname, "Si desea especificar un rechazo diferente para cada CFE, clic aquí.", "", "", lblTxtlinkrejeicaoespecifica_Jsonclick, "'"+"'"+",false,"+"'"+"e149x1_client"+"'", "", "TextBlock", 7, "", 1, 1, 0, 0, "HLP_HENT022.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td id=\""+cellTdprimeiralinha_Internalname+"\" bgcolor=\"#DDDDDD\" colspan=\"2\"  class='"+cellTdprimeiralinha_Class+"'>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_15_9X2e( true) ;
			}
			else
			{
				wb_table3_15_9X2e( false) ;
			}
		}

		/// <summary>
		/// Only creates the objects and applies defaults; the parameters passed in are not read.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the panel embedded in another page. The message list is swapped for a local one,
		/// wrapped mode is turned on, and PA9X2, WS9X2 and WE9X2 run in that order. Afterwards the
		/// context's wrapping and message list are restored. The markup goes to the context output,
		/// and the returned string is always empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA9X2( ) ;
			WS9X2( ) ;
			WE9X2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet, then each script listed in Form.Jscriptsrc, walked from index
		/// 1.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2026112518335084", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("hent022.js", "?2026112518335084", false, true);
		}

		/// <summary>
		/// Points each per-row control name at the current row suffix; row 7 gives
		/// "vCFENUMERO_0007" and "vCFERECHAZOMOTIVO_0007". cgiGet, the row markup and the hash
		/// field all use these names, so the method is called again after each change of the row
		/// index.
		/// </summary>
		protected void SubsflControlProps_352( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_35_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_35_idx;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_35_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_idx;
			lblTxtacao_Internalname = "TXTACAO_"+sGXsfl_35_idx;
			edtavEmisordescripcion_Internalname = "vEMISORDESCRIPCION_"+sGXsfl_35_idx;
			cmbavCfetipo_Internalname = "vCFETIPO_"+sGXsfl_35_idx;
			edtavCfeserie_Internalname = "vCFESERIE_"+sGXsfl_35_idx;
			edtavCfenumero_Internalname = "vCFENUMERO_"+sGXsfl_35_idx;
			cmbavStatusaceptacionusuario_Internalname = "vSTATUSACEPTACIONUSUARIO_"+sGXsfl_35_idx;
			edtavEntrutemi_Internalname = "vENTRUTEMI_"+sGXsfl_35_idx;
			edtavEntidemisor_Internalname = "vENTIDEMISOR_"+sGXsfl_35_idx;
			lblTxtmotivo_Internalname = "TXTMOTIVO_"+sGXsfl_35_idx;
			cmbavCferechazomotivo_Internalname = "vCFERECHAZOMOTIVO_"+sGXsfl_35_idx;
			lblTxtdetalle_Internalname = "TXTDETALLE_"+sGXsfl_35_idx;
			edtavCferechazodetalle_Internalname = "vCFERECHAZODETALLE_"+sGXsfl_35_idx;
		}

		/// <summary>
		/// Same naming, used by the Enter loop. It takes sGXsfl_35_fel_idx so that the rendering
		/// index nGXsfl_35_idx is left alone.
		/// </summary>
		protected void SubsflControlProps_fel_352( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_35_fel_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_35_fel_idx;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_35_fel_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_fel_idx;
			lblTxtacao_Internalname = "TXTACAO_"+sGXsfl_35_fel_idx;
			edtavEmisordescripcion_Internalname = "vEMISORDESCRIPCION_"+sGXsfl_35_fel_idx;
			cmbavCfetipo_Internalname = "vCFETIPO_"+sGXsfl_35_fel_idx;
			edtavCfeserie_Internalname = "vCFESERIE_"+sGXsfl_35_fel_idx;
			edtavCfenumero_Internalname = "vCFENUMERO_"+sGXsfl_35_fel_idx;
			cmbavStatusaceptacionusuario_Internalname = "vSTATUSACEPTACIONUSUARIO_"+sGXsfl_35_fel_idx;
			edtavEntrutemi_Internalname = "vENTRUTEMI_"+sGXsfl_35_fel_idx;
			edtavEntidemisor_Internalname = "vENTIDEMISOR_"+sGXsfl_35_fel_idx;
			lblTxtmotivo_Internalname = "TXTMOTIVO_"+sGXsfl_35_fel_idx;
			cmbavCferechazomotivo_Internalname = "vCFERECHAZOMOTIVO_"+sGXsfl_35_fel_idx;
			lblTxtdetalle_Internalname = "TXTDETALLE_"+sGXsfl_35_fel_idx;
			edtavCferechazodetalle_Internalname = "vCFERECHAZODETALLE_"+sGXsfl_35_fel_idx;
		}

		/// <summary>
		/// Sends one grid row built from the current field values. The row suffix is refreshed, and
		/// WB9X0 makes sure the layout before the grid has been written. A new GXWebRow is filled
		/// with a header line, the read-only CFE fields, the hidden RUT and emitter id, and, in
		/// sendrow_35230, the motive and detail controls.
		/// </summary>
		protected void sendrow_352( )
		{
			sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
			SubsflControlProps_352( ) ;
			WB9X0( ) ;
			GrdcfeRow = GXWebRow.GetNew(context,GrdcfeContainer);
			// With Backcolorstyle 0 from initialize_properties the "None" branch applies, giving
			// lines class "a tab_cferesp" + "Odd" = "a tab_cferespOdd". Style 3 alternates Even
			// and Odd by row parity.
			if ( subGrdcfe_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrdcfe_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
				{
					subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
				}
			}
			else if ( subGrdcfe_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrdcfe_Backstyle = 0;
				subGrdcfe_Backcolor = subGrdcfe_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
				{
					subGrdcfe_Linesclass = subGrdcfe_Class+"Uniform";
				}
			}
			else if ( subGrdcfe_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrdcfe_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
				{
					subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
				}
				subGrdcfe_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrdcfe_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrdcfe_Backstyle = 1;
				if ( ((int)((nGXsfl_35_idx) % (2))) == 0 )
				{
					subGrdcfe_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
					{
						subGrdcfe_Linesclass = subGrdcfe_Class+"Even";
					}
				}
				else
				{
					subGrdcfe_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
					{
						subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
					}
				}
			}
			// In wrapped mode the row's tr tag is written directly to the output, with the row
			// suffix as data-gxrow.
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr"+" class=\""+subGrdcfe_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_35_idx+"\">") ;
			}
			/* Grid-Table Start */
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrdcfe_Linesclass,(String)""});
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Grid-Table Start */
			GrdcfeRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTblcfe_Internalname+"_"+sGXsfl_35_idx),(short)(1),(String)"tab_master lista_cfe_respondido",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)(1),(short)(2),(String)"",(short)(100),(String)"",(String)"px",(String)"%",(String)""});
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"tab_masterTitle"});
			/* Text block */
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock1_Internalname,"Emisor","","",lblTextblock1_Jsonclick,"'"+""+"'"+",false,"+"''","","bold",(short)(0),"",(short)(1),(short)(1),(short)(0),(short)(0)});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"tab_masterTitle"});
			/* Text block */
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock2_Internalname,"Tipo","","",lblTextblock2_Jsonclick,"'"+""+"'"+",false,"+"''","","bold",(short)(0),"",(short)(1),(short)(1),(short)(0),(short)(0)});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"tab_masterTitle"});
			/* Text block */
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock3_Internalname,"Serie","","",lblTextblock3_Jsonclick,"'"+""+"'"+",false,"+"''","","bold",(short)(0),"",(short)(1),(short)(1),(short)(0),(short)(0)});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"tab_masterTitle"});
			/* Text block */
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock4_Internalname,"Numero","","",lblTextblock4_Jsonclick,"'"+""+"'"+",false,"+"''","","bold",(short)(0),"",(short)(1),(short)(1),(short)(0),(short)(0)});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)"tab_masterTitle"});
			/* Text block */
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxtacao_Internalname,"Acción","","",lblTxtacao_Jsonclick,"'"+""+"'"+",false,"+"''","","bold",(short)(0),"",(short)(1),(short)(1),(short)(0),(short)(0)});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Single line edit */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 52,'',false,'"+sGXsfl_35_idx+"',35)\"";
			ROClassString = "";
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEmisordescripcion_Internalname),(String)(AV36EmisorDescripcion),(String)"",(String)(TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,52);\""),(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEmisordescripcion_Jsonclick,(short)(0),(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavEmisordescripcion_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"chr",(short)1,(String)"row",(short)100,(short)0,(short)0,(short)35,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* ComboBox */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 54,'',false,'"+sGXsfl_35_idx+"',35)\"";
			// Grid-only Ajax calls leave INITWEB without reaching PA9X2, so the type list can be
			// empty here. It is then refilled with the same codes as in init_web_controls, and the
			// current type is passed through getValidValue.
			if ( ( cmbavCfetipo.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vCFETIPO_" + sGXsfl_35_idx ;
				cmbavCfetipo.Name = GXCCtl ;
				cmbavCfetipo.WebTags = "";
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
				if ( cmbavCfetipo.ItemCount > 0 )
				{
					AV32CFETipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				}
			}
			GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfetipo,(String)cmbavCfetipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0)),(short)1,(String)cmbavCfetipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''",(String)"int",(String)"",(short)1,cmbavCfetipo.Enabled,(short)0,(short)0,(short)0,(String)"em",(short)0,(String)"",(String)"",(String)"",(String)"",(String)"",(String)TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,54);\"",(String)"",(bool)true,(short)0});
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0));
			// The last argument is false while bGXsfl_35_Refreshing is true, which RF9X2 sets
			// before it loads rows.
			AssignProp("", false, cmbavCfetipo_Internalname, "Values", (String)(cmbavCfetipo.ToJavascriptSource()), !bGXsfl_35_Refreshing);
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Single line edit */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 56,'',false,'"+sGXsfl_35_idx+"',35)\"";
			ROClassString = "";
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavCfeserie_Internalname),(String)(AV31CFESerie),StringUtil.RTrim( context.localUtil.Format( AV31CFESerie, "@!")),(String)(TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,56);\""),(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeserie_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavCfeserie_Enabled,(short)0,(String)"text",(String)"",(short)2,(String)"chr",(short)1,(String)"row",(short)2,(short)0,(short)0,(short)35,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Single line edit */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 58,'',false,'"+sGXsfl_35_idx+"',35)\"";
			ROClassString = "";
			// The number is shown with the seven-digit picture "ZZZZZZ9", and the onchange and
			// onblur scripts check it as an integer in the browser.
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavCfenumero_Internalname),(String)(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30CFENumero), 7, 0, ",", ""))),StringUtil.LTrim( ((edtavCfenumero_Enabled!=0) ? context.localUtil.Format( (decimal)(AV30CFENumero), "ZZZZZZ9") : context.localUtil.Format( (decimal)(AV30CFENumero), "ZZZZZZ9"))),(String)(" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,58);\""),(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavCfenumero_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavCfenumero_Enabled,(short)0,(String)"text",(String)"1",(short)7,(String)"chr",(short)1,(String)"row",(short)7,(short)0,(short)0,(short)35,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* ComboBox */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 60,'',false,'"+sGXsfl_35_idx+"',35)\"";
			if ( ( cmbavStatusaceptacionusuario.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vSTATUSACEPTACIONUSUARIO_" + sGXsfl_35_idx ;
				cmbavStatusaceptacionusuario.Name = GXCCtl ;
				cmbavStatusaceptacionusuario.WebTags = "";
				cmbavStatusaceptacionusuario.addItem("C", "Confirmar", 0);
				cmbavStatusaceptacionusuario.addItem("R", "Rechazar", 0);
				if ( cmbavStatusaceptacionusuario.ItemCount > 0 )
				{
					AV35StatusAceptacionUsuario = cmbavStatusaceptacionusuario.getValidValue(AV35StatusAceptacionUsuario);
				}
			}
			GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavStatusaceptacionusuario,(String)cmbavStatusaceptacionusuario_Internalname,StringUtil.RTrim( AV35StatusAceptacionUsuario),(short)1,(String)cmbavStatusaceptacionusuario_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''",(String)"svchar",(String)"",(short)1,cmbavStatusaceptacionusuario.Enabled,(short)0,(short)0,(short)0,(String)"em",(short)0,(String)"",(String)"",(String)"a statusRejeitado",(String)"",(String)"",(String)TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,60);\"",(String)"",(bool)true,(short)1});
			cmbavStatusaceptacionusuario.CurrentValue = StringUtil.RTrim( AV35StatusAceptacionUsuario);
			AssignProp("", false, cmbavStatusaceptacionusuario_Internalname, "Values", (String)(cmbavStatusaceptacionusuario.ToJavascriptSource()), !bGXsfl_35_Refreshing);
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("table");
			}
			/* Single line edit */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 61,'',false,'"+sGXsfl_35_idx+"',35)\"";
			// RUT and emitter id are sent as row fields, but the formulas set their Visible flag
			// to 0. E119X2 reads them back to find the emitter group, and the RUT is also part of
			// the row hash.
			ROClassString = "Attribute";
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntrutemi_Internalname),(String)(StringUtil.RTrim( AV28EntRutEmi)),(String)"",(String)(TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,61);\""),(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntrutemi_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavEntrutemi_Visible,(int)edtavEntrutemi_Enabled,(short)0,(String)"text",(String)"",(short)12,(String)"chr",(short)1,(String)"row",(short)12,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
			/* Single line edit */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 62,'',false,'"+sGXsfl_35_idx+"',35)\"";
			ROClassString = "Attribute";
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntidemisor_Internalname),(String)(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EntIdEmisor), 10, 0, ",", ""))),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV29EntIdEmisor), "ZZZZZZZZZ9")),(String)(" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,62);\""),(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntidemisor_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavEntidemisor_Visible,(short)1,(short)0,(String)"text",(String)"1",(short)10,(String)"chr",(short)1,(String)"row",(short)10,(short)0,(short)0,(short)35,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			/* Grid-Table Start */
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrdcfe_Linesclass,(String)""});
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Text block */
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxtmotivo_Internalname,"Motivo:","","",lblTxtmotivo_Jsonclick,"'"+""+"'"+",false,"+"''","","TextBlock",(short)(0),"",(short)(1),(short)(1),(short)(0),(short)(0)});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			sendrow_35230( ) ;
		}

		/// <summary>
		/// Second half of a row: the enabled row motive combo, the detail textarea with class
		/// cfeRechazoDetalle that the page script targets, and an empty spacer row. The row is then
		/// added to the container, its hash is written, and the row index advances.
		/// </summary>
		protected void sendrow_35230( )
		{
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* ComboBox */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 67,'',false,'"+sGXsfl_35_idx+"',35)\"";
			// In this Ajax case the combo is only renamed. Its items come from the JSON that
			// gxgrGrdcfe_refresh_invoke loads with FromJSonString.
			if ( ( cmbavCferechazomotivo.ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "vCFERECHAZOMOTIVO_" + sGXsfl_35_idx ;
				cmbavCferechazomotivo.Name = GXCCtl ;
				cmbavCferechazomotivo.WebTags = "";
				if ( cmbavCferechazomotivo.ItemCount > 0 )
				{
					AV18CFERechazoMotivo = cmbavCferechazomotivo.getValidValue(AV18CFERechazoMotivo);
				}
			}
			// The class cfeRechazoMotivo is what the Start script binds its change handler to.
			GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCferechazomotivo,(String)cmbavCferechazomotivo_Internalname,StringUtil.RTrim( AV18CFERechazoMotivo),(short)1,(String)cmbavCferechazomotivo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''",(String)"svchar",(String)"",(short)1,(short)1,(short)0,(short)0,(short)0,(String)"em",(short)0,(String)"",(String)"",(String)"Teste cfeRechazoMotivo",(String)"",(String)"",(String)TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,67);\"",(String)"",(bool)true,(short)1});
			cmbavCferechazomotivo.CurrentValue = StringUtil.RTrim( AV18CFERechazoMotivo);
			AssignProp("", false, cmbavCferechazomotivo_Internalname, "Values", (String)(cmbavCferechazomotivo.ToJavascriptSource()), !bGXsfl_35_Refreshing);
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			/* Grid-Table Start */
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrdcfe_Linesclass,(String)""});
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Text block */
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxtdetalle_Internalname,"Detalle:","","",lblTxtdetalle_Jsonclick,"'"+""+"'"+",false,"+"''","","TextBlock",(short)(0),"",(short)(1),(short)(1),(short)(0),(short)(0)});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			/* Multiple line edit */
			TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 72,'',false,'"+sGXsfl_35_idx+"',35)\"";
			ClassString = "Teste cfeRechazoDetalle";
			StyleString = "";
			ClassString = "Teste cfeRechazoDetalle";
			StyleString = "";
			GrdcfeRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)(edtavCferechazodetalle_Internalname),(String)(AV19CFERechazoDetalle),(String)"",(String)(TempTags+((1==0)&&(1==0) ? " onblur=\""+""+";gx.evt.onchange(this, event);\" " : " ")+"onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,72);\""),(short)(0),(short)(1),(short)(1),(short)(0),(short)(80),(String)"chr",(short)(7),(String)"row",(short)(1),(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"500",(short)(-1),(short)(0),(String)"",(String)"",(short)(-1),(bool)true,(String)"CFERechazoDetalle",(String)"'"+""+"'"+",false,"+"''",(short)(0),(String)""});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			/* Grid-Table Start */
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGrdcfe_Linesclass,(String)""});
			/* Grid-Cell Start */
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			send_integrity_lvl_hashes9X2( ) ;
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				if ( ((int)((nGXsfl_35_idx) % (1))) == 0 )
				{
					context.WriteHtmlTextNl( "</tr>") ;
				}
			}
			GrdcfeContainer.AddRow(GrdcfeRow);
			sendsecurityrow_352( ) ;
			// While subGrdcfe_Islastpage is 0 this is index + 1, for example 2 to 3. The new
			// suffix "0003" is applied to the control names straight away.
			nGXsfl_35_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_35_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_35_idx+1);
			sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
			SubsflControlProps_352( ) ;
			/* End function sendrow_352 */
		}

		/// <summary>
		/// Writes the row hash as hidden field hsh_35_ plus the row suffix. It is computed with the
		/// site key over the salt and the row's type, series, number and RUT in picture form.
		/// CheckSecurityRow9X35 rebuilds the same string when the row is posted, so if the two
		/// lists differ in entries, order or format, every posted row fails the check. The values
		/// are also written to the info log.
		/// </summary>
		protected void sendsecurityrow_352( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_35_"+sGXsfl_35_idx+"HENT022");
			forbiddenHiddens.Add("CFETipo", context.localUtil.Format( (decimal)(AV32CFETipo), "ZZ9"));
			forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( AV31CFESerie, "@!")));
			forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(AV30CFENumero), "ZZZZZZ9"));
			forbiddenHiddens.Add("EntRutEmi", StringUtil.RTrim( context.localUtil.Format( AV28EntRutEmi, "")));
			GxWebStd.gx_hidden_field( context, "hsh"+"_35_"+sGXsfl_35_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("hent022:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Sets the fixed control names and lists. The type combo gets its code list, and the
		/// status combo gets "C" (Confirmar) and "R" (Rechazar); each current value is then passed
		/// through getValidValue. The row motive combo gets no items here, because E129X2 fills it.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavCferechazomotivoglobal.Name = "vCFERECHAZOMOTIVOGLOBAL";
			cmbavCferechazomotivoglobal.WebTags = "";
			if ( cmbavCferechazomotivoglobal.ItemCount > 0 )
			{
				AV33CFERechazoMotivoGlobal = cmbavCferechazomotivoglobal.getValidValue(AV33CFERechazoMotivoGlobal);
				AssignAttri("", false, "AV33CFERechazoMotivoGlobal", AV33CFERechazoMotivoGlobal);
			}
			/* ComboBox */
			GXCCtl = "vCFETIPO_" + sGXsfl_35_idx ;
			cmbavCfetipo.Name = GXCCtl ;
			cmbavCfetipo.WebTags = "";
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
			if ( cmbavCfetipo.ItemCount > 0 )
			{
				AV32CFETipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
			}
			/* ComboBox */
			GXCCtl = "vSTATUSACEPTACIONUSUARIO_" + sGXsfl_35_idx ;
			cmbavStatusaceptacionusuario.Name = GXCCtl ;
			cmbavStatusaceptacionusuario.WebTags = "";
			cmbavStatusaceptacionusuario.addItem("C", "Confirmar", 0);
			cmbavStatusaceptacionusuario.addItem("R", "Rechazar", 0);
			if ( cmbavStatusaceptacionusuario.ItemCount > 0 )
			{
				AV35StatusAceptacionUsuario = cmbavStatusaceptacionusuario.getValidValue(AV35StatusAceptacionUsuario);
			}
			/* ComboBox */
			GXCCtl = "vCFERECHAZOMOTIVO_" + sGXsfl_35_idx ;
			cmbavCferechazomotivo.Name = GXCCtl ;
			cmbavCferechazomotivo.WebTags = "";
			if ( cmbavCferechazomotivo.ItemCount > 0 )
			{
				AV18CFERechazoMotivo = cmbavCferechazomotivo.getValidValue(AV18CFERechazoMotivo);
			}
		}

		/// <summary>
		/// Starts the grid. In wrapped mode it writes the grid's container div and table start.
		/// Otherwise it describes the grid to the client as container properties plus a column
		/// object per row control, carrying current values and enabled or visible flags.
		/// </summary>
		protected void StartGridControl35( )
		{
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GrdcfeContainerDivS\" data-gxgridid=\"35\">") ;
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrdcfe_Internalname, subGrdcfe_Internalname, "", "a tab_cferesp", 0, "", "", 1, 2, sStyleString, "none", "", 0);
				GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
			}
			else
			{
				GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
				GrdcfeContainer.AddObjectProperty("Header", subGrdcfe_Header);
				GrdcfeContainer.AddObjectProperty("Class", StringUtil.RTrim( "a tab_cferesp"));
				GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				GrdcfeContainer.AddObjectProperty("Class", "a tab_cferesp");
				GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("CmpContext", "");
				GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", lblTextblock1_Caption);
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", lblTextblock2_Caption);
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", lblTextblock3_Caption);
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", lblTextblock4_Caption);
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", lblTxtacao_Caption);
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV36EmisorDescripcion));
				GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmisordescripcion_Enabled), 5, 0, ".", "")));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32CFETipo), 3, 0, ".", ""))));
				GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfetipo.Enabled), 5, 0, ".", "")));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV31CFESerie));
				GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeserie_Enabled), 5, 0, ".", "")));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30CFENumero), 7, 0, ".", ""))));
				GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfenumero_Enabled), 5, 0, ".", "")));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV35StatusAceptacionUsuario));
				GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavStatusaceptacionusuario.Enabled), 5, 0, ".", "")));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV28EntRutEmi)));
				GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEntrutemi_Enabled), 5, 0, ".", "")));
				GrdcfeColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEntrutemi_Visible), 5, 0, ".", "")));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EntIdEmisor), 10, 0, ".", ""))));
				GrdcfeColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEntidemisor_Visible), 5, 0, ".", "")));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", lblTxtmotivoglobal_Caption);
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV18CFERechazoMotivo));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", lblTxtdetalleglobal_Caption);
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV19CFERechazoDetalle));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
				GrdcfeContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Selectedindex), 4, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowselection), 1, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Selectioncolor), 9, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowhovering), 1, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Hoveringcolor), 9, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowcollapsing), 1, 0, ".", "")));
				GrdcfeContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Base control ids; SubsflControlProps_352 later adds the row suffix to the per-row ones.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmsg_Internalname = "TXTMSG";
			lblTxthtmljs_Internalname = "TXTHTMLJS";
			lblTxttit_Internalname = "TXTTIT";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTxtmotivoglobal_Internalname = "TXTMOTIVOGLOBAL";
			cmbavCferechazomotivoglobal_Internalname = "vCFERECHAZOMOTIVOGLOBAL";
			lblTxtdetalleglobal_Internalname = "TXTDETALLEGLOBAL";
			edtavCferechazodetalleglobal_Internalname = "vCFERECHAZODETALLEGLOBAL";
			lblTxtlinkrejeicaoespecifica_Internalname = "TXTLINKREJEICAOESPECIFICA";
			cellTdprimeiralinha_Internalname = "TDPRIMEIRALINHA";
			tblTblrechazoglobal_Internalname = "TBLRECHAZOGLOBAL";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTxtacao_Internalname = "TXTACAO";
			edtavEmisordescripcion_Internalname = "vEMISORDESCRIPCION";
			cmbavCfetipo_Internalname = "vCFETIPO";
			edtavCfeserie_Internalname = "vCFESERIE";
			edtavCfenumero_Internalname = "vCFENUMERO";
			cmbavStatusaceptacionusuario_Internalname = "vSTATUSACEPTACIONUSUARIO";
			tblTblcfe_Internalname = "TBLCFE";
			edtavEntrutemi_Internalname = "vENTRUTEMI";
			edtavEntidemisor_Internalname = "vENTIDEMISOR";
			lblTxtmotivo_Internalname = "TXTMOTIVO";
			cmbavCferechazomotivo_Internalname = "vCFERECHAZOMOTIVO";
			lblTxtdetalle_Internalname = "TXTDETALLE";
			edtavCferechazodetalle_Internalname = "vCFERECHAZODETALLE";
			divDivgrdcfe_Internalname = "DIVGRDCFE";
			tblTblcontroleconteudo_Internalname = "TBLCONTROLECONTEUDO";
			bttBtnconfirmar_Internalname = "BTNCONFIRMAR";
			divDivbtnconfirmar_Internalname = "DIVBTNCONFIRMAR";
			divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
			tblTable1_Internalname = "TABLE1";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			Form.Internalname = "FORM";
			subGrdcfe_Internalname = "GRDCFE";
		}

		/// <summary>
		/// Default captions, classes and flags. initialize_properties runs after initialize, so the
		/// enabled and visible 1s set here override the formula zeros until before_start_formulas
		/// or initialize_formulas sets them back to 0. The grid div and the first-row cell start
		/// with the classes "displayNone" and "a displayNone".
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			subGrdcfe_Allowcollapsing = 0;
			lblTxtdetalleglobal_Caption = "Detalle:";
			lblTxtmotivoglobal_Caption = "Motivo:";
			lblTxtacao_Caption = "Acción";
			lblTextblock4_Caption = "Numero";
			lblTextblock3_Caption = "Serie";
			lblTextblock2_Caption = "Tipo";
			lblTextblock1_Caption = "Emisor";
			cmbavCferechazomotivo_Jsonclick = "";
			edtavEntidemisor_Jsonclick = "";
			edtavEntidemisor_Visible = 1;
			edtavEntrutemi_Jsonclick = "";
			edtavEntrutemi_Enabled = 1;
			edtavEntrutemi_Visible = 1;
			cmbavStatusaceptacionusuario_Jsonclick = "";
			cmbavStatusaceptacionusuario.Enabled = 1;
			edtavCfenumero_Jsonclick = "";
			edtavCfenumero_Enabled = 1;
			edtavCfeserie_Jsonclick = "";
			edtavCfeserie_Enabled = 1;
			cmbavCfetipo_Jsonclick = "";
			cmbavCfetipo.Enabled = 1;
			edtavEmisordescripcion_Jsonclick = "";
			edtavEmisordescripcion_Enabled = 1;
			subGrdcfe_Class = "a tab_cferesp";
			cellTdprimeiralinha_Class = "a displayNone";
			edtavCferechazodetalleglobal_Enabled = 1;
			cmbavCferechazomotivoglobal_Jsonclick = "";
			cmbavCferechazomotivoglobal.Enabled = 1;
			divDivgrdcfe_Class = "displayNone";
			subGrdcfe_Width = 100;
			subGrdcfe_Backcolorstyle = 0;
			lblTxthtmljs_Caption = "txtHTMLJS";
			lblTxtmsg_Caption = "txtMsg";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 16777215;
			Form.Caption = "Responder CFE";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Registers each client-callable event with its handler and its input and output
		/// variables. Each event gets two calls whose strings join into one object literal: the
		/// first carries the handler and iparms, the second the oparms.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// REFRESH takes the paging values, the row motive combo and variable, the acceptance
			// SDT and the company code. gxgrGrdcfe_refresh_invoke reads the last four of these.
			setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[{av:'GRDCFE_nFirstRecordOnPage',type:'int'},{av:'GRDCFE_nEOF',type:'int'},{av:'cmbavCferechazomotivo'},{av:'AV18CFERechazoMotivo',fld:'vCFERECHAZOMOTIVO',pic:'',type:'svchar'},{av:'AV16SDTENTAceptacion',fld:'vSDTENTACEPTACION',pic:''},{av:'AV8EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// 'REJEICAOESPECIFICA' has no inputs. Its outputs are the classes of the first-row
			// cell and the grid div, the two elements that start with displayNone classes.
			setEventMetadata("'REJEICAOESPECIFICA'","{handler:'E149X1',iparms:[]");
			setEventMetadata("'REJEICAOESPECIFICA'",",oparms:[{av:'cellTdprimeiralinha_Class',ctrl:'TDPRIMEIRALINHA',prop:'Class'},{av:'divDivgrdcfe_Class',ctrl:'DIVGRDCFE',prop:'Class'}]}");
			setEventMetadata("GRDCFE.LOAD","{handler:'E139X2',iparms:[{av:'AV16SDTENTAceptacion',fld:'vSDTENTACEPTACION',pic:''}]");
			setEventMetadata("GRDCFE.LOAD",",oparms:[{av:'AV28EntRutEmi',fld:'vENTRUTEMI',pic:'',type:'char'},{av:'AV29EntIdEmisor',fld:'vENTIDEMISOR',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV36EmisorDescripcion',fld:'vEMISORDESCRIPCION',pic:'',type:'svchar'},{av:'cmbavCfetipo'},{av:'AV32CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV31CFESerie',fld:'vCFESERIE',pic:'@!',type:'svchar'},{av:'AV30CFENumero',fld:'vCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'cmbavStatusaceptacionusuario'},{av:'AV35StatusAceptacionUsuario',fld:'vSTATUSACEPTACIONUSUARIO',pic:'',type:'svchar'}]}");
			// ENTER lists every row field of grid 35 and both global values as inputs, the same
			// set E119X2 reads from the post.
			setEventMetadata("ENTER","{handler:'E119X2',iparms:[{av:'AV16SDTENTAceptacion',fld:'vSDTENTACEPTACION',pic:''},{av:'AV28EntRutEmi',fld:'vENTRUTEMI',grid:35,pic:'',type:'char'},{av:'GRDCFE_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_35',ctrl:'GRDCFE',prop:'GridRC',grid:35,type:'int'},{av:'AV29EntIdEmisor',fld:'vENTIDEMISOR',grid:35,pic:'ZZZZZZZZZ9',type:'int'},{av:'AV32CFETipo',fld:'vCFETIPO',grid:35,pic:'ZZ9',type:'int'},{av:'AV31CFESerie',fld:'vCFESERIE',grid:35,pic:'@!',type:'svchar'},{av:'AV30CFENumero',fld:'vCFENUMERO',grid:35,pic:'ZZZZZZ9',type:'int'},{av:'AV18CFERechazoMotivo',fld:'vCFERECHAZOMOTIVO',grid:35,pic:'',type:'svchar'},{av:'cmbavCferechazomotivoglobal'},{av:'AV33CFERechazoMotivoGlobal',fld:'vCFERECHAZOMOTIVOGLOBAL',pic:'',type:'svchar'},{av:'AV34CFERechazoDetalleGlobal',fld:'vCFERECHAZODETALLEGLOBAL',pic:'',type:'svchar'},{av:'AV19CFERechazoDetalle',fld:'vCFERECHAZODETALLE',grid:35,pic:'',type:'svchar'},{av:'AV8EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("VALIDV_CFETIPO","{handler:'Validv_Cfetipo',iparms:[]");
			setEventMetadata("VALIDV_CFETIPO",",oparms:[]}");
			setEventMetadata("VALIDV_STATUSACEPTACIONUSUARIO","{handler:'Validv_Statusaceptacionusuario',iparms:[]");
			setEventMetadata("VALIDV_STATUSACEPTACIONUSUARIO",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Cferechazodetalle',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this instance created its
		/// own context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Gives each string an empty start and each object a fresh instance, including the session
		/// handle, then applies the formula values. webExecute and setparameters call it right
		/// after createObjects.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV18CFERechazoMotivo = "";
			AV16SDTENTAceptacion = new SdtSDTENTAceptacion(context);
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmsg_Jsonclick = "";
			lblTxthtmljs_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			GrdcfeContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV36EmisorDescripcion = "";
			AV31CFESerie = "";
			AV35StatusAceptacionUsuario = "";
			AV28EntRutEmi = "";
			AV19CFERechazoDetalle = "";
			AV33CFERechazoMotivoGlobal = "";
			AV41Pgmdesc = "";
			AV40Pgmname = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			AV34CFERechazoDetalleGlobal = "";
			GXEncryptionTmp = "";
			AV7VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV9EmpRuc = "";
			AV15SDTBRead = new SdtSDTBread(context);
			AV5WebSession = context.GetSession();
			AV26Motivo = "";
			AV24CFERechazoGlosa = "";
			AV6SDTENT001Selecionadas = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE>( context, "CFE", "");
			GXt_SdtSDTENTAceptacion2 = new SdtSDTENTAceptacion(context);
			AV20SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
			AV21SDTENTAceptacion_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
			AV37auxHTML = "";
			AV27SDTENTAceptacion_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			AV39auxCFERechazoDetalleGlobal = "";
			GXt_char1 = "";
			lblTxttit_Jsonclick = "";
			bttBtnconfirmar_Jsonclick = "";
			lblTxtmotivoglobal_Jsonclick = "";
			lblTxtdetalleglobal_Jsonclick = "";
			lblTxtlinkrejeicaoespecifica_Jsonclick = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			GrdcfeRow = new GXWebRow();
			subGrdcfe_Linesclass = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTxtacao_Jsonclick = "";
			ROClassString = "";
			GXCCtl = "";
			lblTxtmotivo_Jsonclick = "";
			lblTxtdetalle_Jsonclick = "";
			subGrdcfe_Header = "";
			GrdcfeColumn = new GXWebColumn();
			/* GeneXus formulas. */
			AV41Pgmdesc = "Responder CFE" ;
			AV40Pgmname = "HENT022" ;
			AV41Pgmdesc = "Responder CFE" ;
			AV40Pgmname = "HENT022" ;
			edtavEntrutemi_Visible = 0;
			edtavEntidemisor_Visible = 0;
			edtavEmisordescripcion_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			edtavCfeserie_Enabled = 0;
			edtavCfenumero_Enabled = 0;
			cmbavStatusaceptacionusuario.Enabled = 0;
			edtavEntrutemi_Enabled = 0;
		}

		private short nGotPars ;
		/// <summary>
		/// Set to 1 by any failed Ajax validity check or row hash check; later steps test it to
		/// skip rendering and events.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Becomes 35 just before RF9X2's final WB9X0 call, which tells the grid-closing code to
		/// finish the grid; it is reset to 0 once the grid is closed.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private short AV32CFETipo ;
		private short nDonePA ;
		private short subGrdcfe_Backcolorstyle ;
		private short AV11ObjUsrConsultar ;
		private short AV12ObjUsrIncluir ;
		/// <summary>
		/// A value of 0 makes E129X2 redirect to pelnora004.aspx and return.
		/// </summary>
		private short AV10ObjUsrAlterar ;
		private short AV13ObjUsrExcluir ;
		private short AV25i ;
		/// <summary>
		/// Either 0 or 1 after the Start loop; 0 sends the user straight on to hent020.aspx.
		/// </summary>
		private short AV38countRechazados ;
		private short nGXWrapped ;
		private short subGrdcfe_Backstyle ;
		private short subGrdcfe_Allowselection ;
		private short subGrdcfe_Allowhovering ;
		private short subGrdcfe_Allowcollapsing ;
		private short subGrdcfe_Collapsed ;
		private short GRDCFE_nEOF ;
		/// <summary>
		/// Number of grid rows. It is read from the post in STRUP9X0 and E119X2, taken from the
		/// new-row call parameters, or set from the last row index when the grid is closed.
		/// </summary>
		private int nRC_GXsfl_35 ;
		private int subGrdcfe_Recordcount ;
		private int AV30CFENumero ;
		private int subGrdcfe_Islastpage ;
		private int edtavEntrutemi_Visible ;
		private int edtavEntidemisor_Visible ;
		private int edtavEmisordescripcion_Enabled ;
		private int edtavCfeserie_Enabled ;
		private int edtavCfenumero_Enabled ;
		private int edtavEntrutemi_Enabled ;
		private int subGrdcfe_Width ;
		private int AV42GXV1 ;
		private int AV43GXV2 ;
		private int AV44GXV3 ;
		private int AV45GXV4 ;
		private int AV47GXV5 ;
		private int AV48GXV6 ;
		private int edtavCferechazodetalleglobal_Enabled ;
		private int idxLst ;
		private int subGrdcfe_Backcolor ;
		private int subGrdcfe_Allbackcolor ;
		private int subGrdcfe_Selectedindex ;
		private int subGrdcfe_Selectioncolor ;
		private int subGrdcfe_Hoveringcolor ;
		private long AV8EmpCodigo ;
		private long AV29EntIdEmisor ;
		private long GRDCFE_nCurrentRecord ;
		private long GRDCFE_nFirstRecordOnPage ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string GXKey ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string lblTxtmsg_Internalname ;
		private string lblTxtmsg_Caption ;
		private string lblTxtmsg_Jsonclick ;
		private string lblTxthtmljs_Internalname ;
		private string lblTxthtmljs_Caption ;
		private string lblTxthtmljs_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string sStyleString ;
		private string subGrdcfe_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavEmisordescripcion_Internalname ;
		private string cmbavCfetipo_Internalname ;
		private string edtavCfeserie_Internalname ;
		private string edtavCfenumero_Internalname ;
		private string cmbavStatusaceptacionusuario_Internalname ;
		private string AV28EntRutEmi ;
		private string edtavEntrutemi_Internalname ;
		private string edtavEntidemisor_Internalname ;
		private string cmbavCferechazomotivo_Internalname ;
		private string edtavCferechazodetalle_Internalname ;
		private string cmbavCferechazomotivoglobal_Internalname ;
		private string AV41Pgmdesc ;
		private string AV40Pgmname ;
		private string hsh ;
		private string edtavCferechazodetalleglobal_Internalname ;
		private string GXEncryptionTmp ;
		private string AV9EmpRuc ;
		private string GXt_char1 ;
		private string tblTable1_Internalname ;
		private string divDivchamadapag_Internalname ;
		private string lblTxttit_Internalname ;
		private string lblTxttit_Jsonclick ;
		private string divDivconteudoboxmeio_Internalname ;
		private string divDivbtnconfirmar_Internalname ;
		private string bttBtnconfirmar_Internalname ;
		private string bttBtnconfirmar_Jsonclick ;
		private string tblTblcontroleconteudo_Internalname ;
		private string divDivgrdcfe_Internalname ;
		private string divDivgrdcfe_Class ;
		private string tblTblrechazoglobal_Internalname ;
		private string lblTxtmotivoglobal_Internalname ;
		private string lblTxtmotivoglobal_Jsonclick ;
		private string cmbavCferechazomotivoglobal_Jsonclick ;
		private string lblTxtdetalleglobal_Internalname ;
		private string lblTxtdetalleglobal_Jsonclick ;
		private string lblTxtlinkrejeicaoespecifica_Internalname ;
		private string lblTxtlinkrejeicaoespecifica_Jsonclick ;
		private string cellTdprimeiralinha_Internalname ;
		private string cellTdprimeiralinha_Class ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock4_Internalname ;
		private string lblTxtacao_Internalname ;
		private string lblTxtmotivo_Internalname ;
		private string lblTxtdetalle_Internalname ;
		private string subGrdcfe_Class ;
		private string subGrdcfe_Linesclass ;
		private string tblTblcfe_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock3_Jsonclick ;
		private string lblTextblock4_Jsonclick ;
		private string lblTxtacao_Jsonclick ;
		private string ROClassString ;
		private string edtavEmisordescripcion_Jsonclick ;
		private string GXCCtl ;
		private string cmbavCfetipo_Jsonclick ;
		private string edtavCfeserie_Jsonclick ;
		private string edtavCfenumero_Jsonclick ;
		private string cmbavStatusaceptacionusuario_Jsonclick ;
		private string edtavEntrutemi_Jsonclick ;
		private string edtavEntidemisor_Jsonclick ;
		private string lblTxtmotivo_Jsonclick ;
		private string cmbavCferechazomotivo_Jsonclick ;
		private string lblTxtdetalle_Jsonclick ;
		private string subGrdcfe_Header ;
		private string lblTextblock1_Caption ;
		private string lblTextblock2_Caption ;
		private string lblTextblock3_Caption ;
		private string lblTextblock4_Caption ;
		private string lblTxtacao_Caption ;
		private string lblTxtmotivoglobal_Caption ;
		private string lblTxtdetalleglobal_Caption ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// False until the first WB9X0 layout pass finishes; START9X2 resets it at the start of
		/// each request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set when a posted row fails a numeric range check. EVT9X2 dispatches nothing when it is
		/// already set on entry.
		/// </summary>
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private string AV37auxHTML ;
		private string AV18CFERechazoMotivo ;
		private string AV36EmisorDescripcion ;
		private string AV31CFESerie ;
		private string AV35StatusAceptacionUsuario ;
		private string AV19CFERechazoDetalle ;
		private string AV33CFERechazoMotivoGlobal ;
		private string AV34CFERechazoDetalleGlobal ;
		private string AV26Motivo ;
		private string AV24CFERechazoGlosa ;
		private string AV39auxCFERechazoDetalleGlobal ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid GrdcfeContainer ;
		private GXWebRow GrdcfeRow ;
		private GXWebColumn GrdcfeColumn ;
		private IGxSession AV5WebSession ;
		private GXWebForm Form ;
		private GXCombobox cmbavCferechazomotivoglobal ;
		private GXCombobox cmbavCfetipo ;
		private GXCombobox cmbavStatusaceptacionusuario ;
		private GXCombobox cmbavCferechazomotivo ;
		private SdtSDTENTAceptacion AV16SDTENTAceptacion ;
		private SdtVariaveisGlobais AV7VariaveisGlobais ;
		private SdtSDTBread AV15SDTBRead ;
		private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV6SDTENT001Selecionadas ;
		private SdtSDTENTAceptacion GXt_SdtSDTENTAceptacion2 ;
		private SdtSDTENTAceptacion_ACKCFEItem AV20SDTENTAceptacion_ACKCFE ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV21SDTENTAceptacion_ACKCFE_Det ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV27SDTENTAceptacion_ACKCFE_Det_Motivo ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Current grid row number, starting at 1, and the row number used by the Enter loop, kept
		/// apart from each other.
		/// </summary>
		private int nGXsfl_35_idx=1 ;
		private int nGXsfl_35_fel_idx=1 ;
		/// <summary>
		/// Four-digit forms of the two row numbers, for example "0001", used as control-name
		/// suffixes.
		/// </summary>
		private string sGXsfl_35_idx="0001" ;
		private string sGXsfl_35_fel_idx="0001" ;
		/// <summary>
		/// Set to true by RF9X2 before rows are loaded; sendrow uses its negation as the last
		/// argument of AssignProp.
		/// </summary>
		private bool bGXsfl_35_Refreshing=false ;
	}
}
