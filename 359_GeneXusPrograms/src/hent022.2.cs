/*
 * Serves a page for answering CFEs selected earlier. It lists each rejected CFE and lets the
 * person give a rejection reason and detail, either for each CFE or through one global reason. On
 * every request the Start routine E129X2 checks the alter right and loads the company. It reads
 * the selection saved in the session under a company-coded key and builds AV16SDTENTAceptacion
 * with pact004. If nothing in that structure is rejected, it saves it and moves on to hent020 at
 * once. RF9X2 fills the grid through E139X2 and sendrow_352, while the WB9X0/wb_table chain writes
 * the layout in two halves around the rows. On a POST, EVT9X2 decodes the event name, and Enter
 * (E119X2) reads every posted row back, writes the chosen reasons into the structure, stores it in
 * the session and redirects.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IRequiresSessionState because the page reads and writes session values: the
	/// selection, the acceptance structure, the breadcrumb and the alert message. These values
	/// connect it to the pages it comes from and goes to.
	/// </summary>
	public class hent022 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor. It builds its own context and loads the data stores, so IsMain is
		/// true and cleanup closes the connections when the request ends.
		/// </summary>
		public hent022( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for running inside another object's context. The caller's context is reused
		/// and IsMain stays false, so cleanup leaves the shared connections open for the caller to
		/// close.
		/// </summary>
		public hent022( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// A direct call runs the whole web cycle. executePrivate clears isStatic and then
			// calls webExecute.
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the four combo boxes with no items. PA9X2 later fills the type and status lists,
		/// and E129X2 fills both reason lists. Code that tests ItemCount before those routines run
		/// sees 0 and leaves its variable unchanged.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavCferechazomotivoglobal = new GXCombobox();
			cmbavCfetipo = new GXCombobox();
			cmbavStatusaceptacionusuario = new GXCombobox();
			cmbavCferechazomotivo = new GXCombobox();
		}

		/// <summary>
		/// Decodes the first request parameter to decide what kind of request this is. The dynamic
		/// call, new-row and grid-refresh AJAX kinds are answered here and return early. For those
		/// kinds, the remaining parameters must be read with GetNextPar in the exact order the
		/// client sends them. A failed IsValidAjaxCall sets GxWebError to 1, which later keeps the
		/// start and render phases from running.
		/// </summary>
		protected void INITWEB( )
		{
			context.SetDefaultTheme("Blank");
			initialize_properties( ) ;
			// nGotPars is set to 1 by getresponse. Any other value means the URL parameters still
			// have to be parsed here.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The undecrypted value is kept so it can be put back at the end for ordinary page
				// requests.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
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
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcfe") == 0 )
				{
					// New-row request. The parameters arrive as row count, starting index, padded
					// index text and row reason, in that order. gxnrGrdcfe_newrow then writes rows
					// while the index is at most the count.
					nRC_GXsfl_35 = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_35_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_35_idx = GetNextPar( );
					AV18CFERechazoMotivo = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdcfe_newrow( ) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdcfe") == 0 )
				{
					// Grid refresh request. The row reason and the serialized acceptance structure
					// are read into the page's fields first, because RF9X2 and E139X2 work from
					// those fields.
					AV18CFERechazoMotivo = GetNextPar( );
					ajax_req_read_hidden_sdt(GetNextPar( ), AV16SDTENTAceptacion);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxgrGrdcfe_refresh( AV18CFERechazoMotivo, AV16SDTENTAceptacion) ;
					context.GX_webresponse.AddString(context.getJSONResponse( ));
					return  ;
				}
				// Ordinary page requests and the two event kinds above reach this point. They are
				// checked without the strict flag and then continue with the original first
				// parameter restored.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Runs one request. Objects and defaults are set up while initialized is 0, and INITWEB
		/// classifies the request. For everything except the early-answered AJAX calls, the page is
		/// then executed inside the master page. cleanup runs last on every path that reaches the
		/// end of this method.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is created by name through ClassLoader. It gets a new context
				// that shares this one's handle, data stores and HTTP context, and this page is
				// set as its data area.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// An AJAX request gets no HTML body. If no redirect was set (wjLoc empty), the
				// collected JSON is returned. Otherwise headers are written and the client is sent
				// to wjLoc.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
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

		public override short ExecuteStartEvent( )
		{
			// PA9X2 runs first so the combos exist with their lists. START9X2, which runs the
			// Start event, runs only when the request is not AJAX and no error was raised. The
			// method returns 1 in AJAX mode and 0 otherwise.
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
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
		}

		/// <summary>
		/// Writes the head and opens the form. The form posts back to this same page. The three
		/// hidden fields _EventName, _EventGridId and _EventRowId are what EVT9X2 reads to choose
		/// the event to run.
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
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("gxcfg.js", "?2019221196011");
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// When the page is not wrapped, the body starts fully transparent (opacity 0).
			if ( nGXWrapped == 0 )
			{
				bodyStyle += ";-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" novalidate action=\"" + formatLink("hent022.aspx") + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden submit button lets pressing Enter in a field submit the form, consistent
			// with data-HasEnter being true above.
			context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
			toggleJsOutput = isJsOutputEnabled( );
		}

		public override void RenderHtmlCloseForm( )
		{
			// Writes the number of rows sent as the hidden field nRC_GXsfl_35. STRUP9X0 and E119X2
			// read it back on the next POST to know how many posted rows to scan.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_35", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_35), 4, 0, ",", "")));
			// The acceptance structure goes to the client too: as an SDT attribute on AJAX, or as
			// a hidden SDT otherwise. The grid refresh request sends it back from there.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTENTACEPTACION", AV16SDTENTAceptacion);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTENTACEPTACION", AV16SDTENTAceptacion);
			}
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Only full, non-AJAX responses without an error get the body wrapper. WE9X2 inside it
		/// triggers the refresh that writes the grid.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body" + " " + ((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "Form" : Form.Class) + "-fx");
				context.WriteHtmlText( ">") ;
				WE9X2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			// Posted events are decoded and run by EVT9X2.
			EVT9X2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// The page has an Enter event, handled by E119X2.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			return formatLink("hent022.aspx")  ;
		}

		public override String GetPgmname( )
		{
			// The same text is assigned to AV42Pgmname. That variable is passed to the rights
			// check and to the error page.
			return "HENT022" ;
		}

		public override String GetPgmdesc( )
		{
			return "Responder CFE" ;
		}

		/// <summary>
		/// Writes the page layout outside the grid rows. The first call (wbLoad false) writes the
		/// message list, the two labels and the opening tables down to the start of the grid. Later
		/// calls take the false branch, which writes nothing until wbEnd is 35; that call closes
		/// the grid and writes the Confirm and Back buttons. sendrow_352 calls this before each row
		/// and RF9X2 calls it once after loading, so the page comes out in two halves around the
		/// rows.
		/// </summary>
		protected void WB9X0( )
		{
			// On AJAX requests output is turned off, so the layout HTML is not sent; only grid
			// data and attribute changes go back.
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
				GxWebStd.gx_label_ctrl( context, lblTxtmsg_Internalname, lblTxtmsg_Caption, "", "", lblTxtmsg_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_HENT022.htm");
				// This label's caption later holds the script built in E129X2. That script
				// controls the client behaviour of the row reason and detail fields.
				GxWebStd.gx_label_ctrl( context, lblTxthtmljs_Internalname, lblTxthtmljs_Caption, "", "", lblTxthtmljs_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 2, "HLP_HENT022.htm");
				wb_table1_4_9X2( true) ;
			}
			else
			{
				wb_table1_4_9X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the outer layout by writing the Back button, which raises ECANCEL, and the link
		/// to the top of the form. wbLoad is set on both branches, so the top half of the layout is
		/// written at most once per request.
		/// </summary>
		protected void wb_table1_4_9X2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The grid number 35 is passed to setGridEvt, tying the click to this page's grid.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(35), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_HENT022.htm");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 1, "HLP_HENT022.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "left", "top");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags, clears any pending redirect and the user-return flag, and then
		/// runs STRUP9X0, which executes Start. wjLoc is cleared first, so any redirect present
		/// afterwards was set by Start in this request.
		/// </summary>
		protected void START9X2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 10_3_11-108056", 0) ;
				((GXWebListControl)Form.Meta).addItem("description", "Responder CFE", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// The empty POST branch reads no grid data at this stage. Posted row values are read
			// later, by EVT9X2 or E119X2.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Web Grid Data Forward-Only */
			}
			wbErr = false;
			STRUP9X0( ) ;
		}

		/// <summary>
		/// Used by getresponse. Start runs before events are dispatched, so AV16SDTENTAceptacion
		/// and AV8EmpCodigo are already rebuilt from the session when Enter reads rows into them.
		/// </summary>
		protected void WS9X2( )
		{
			START9X2( ) ;
			EVT9X2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event only when no redirect is pending, the user did not return, and
		/// no conversion error was raised. If Start already redirected, for example because nothing
		/// was rejected, no event runs. The first character of the event name gives its kind. 'M'
		/// kinds are ignored. 'E' kinds are either page events ending in '.' or grid events ending
		/// in a four-digit row number.
		/// </summary>
		protected void EVT9X2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Example: _EventName 'EENTER.' gives kind 'E' and leaves 'ENTER.'.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( ( StringUtil.StrCmp(sEvtType, "M") != 0 ) )
						{
							if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
								{
									// The trailing '.' is removed, so 'ENTER.' becomes 'ENTER' and
									// the Enter branch runs E119X2.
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
											// Rfr0gs is cleared so the Enter routine runs; WE9X2
											// sets it back to true before refreshing.
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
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
									// Grid event example: 'GRDCFE.LOAD.0003' yields the row suffix
									// '0003' and the name 'GRDCFE.LOAD.'. That name loses its
									// trailing '.' further down before being matched.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "GRDCFE.LOAD") == 0 ) )
									{
										// The suffix chooses the row whose posted controls are
										// read. SubsflControlProps_352 renames every row control
										// field to end in that suffix, so each cgiGet below reads
										// that row's value.
										nGXsfl_35_idx = (short)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
										SubsflControlProps_352( ) ;
										AV36EmisorDescripcion = cgiGet( edtavEmisordescripcion_Internalname);
										cmbavCfetipo.Name = cmbavCfetipo_Internalname;
										cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
										AV32CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
										AV31CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
										// Number check. A value below 0 or above 9999999 (seven
										// digits, matching the ZZZZZZ9 picture) adds a GXM_badnum
										// message, moves focus to the field, sets wbErr and uses
										// 0.
										if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
											GX_FocusControl = edtavCfenumero_Internalname;
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV30CFENumero = 0;
										}
										else
										{
											AV30CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
										}
										cmbavStatusaceptacionusuario.Name = cmbavStatusaceptacionusuario_Internalname;
										cmbavStatusaceptacionusuario.CurrentValue = cgiGet( cmbavStatusaceptacionusuario_Internalname);
										AV35StatusAceptacionUsuario = cgiGet( cmbavStatusaceptacionusuario_Internalname);
										AV28EntRutEmi = cgiGet( edtavEntrutemi_Internalname);
										// The emitter id allows up to ten digits, 0 to 9999999999.
										// A value outside that range is handled like a bad number
										// above.
										if ( ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTIDEMISOR");
											GX_FocusControl = edtavEntidemisor_Internalname;
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV29EntIdEmisor = 0;
										}
										else
										{
											AV29EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."));
										}
										cmbavCferechazomotivo.Name = cmbavCferechazomotivo_Internalname;
										cmbavCferechazomotivo.CurrentValue = cgiGet( cmbavCferechazomotivo_Internalname);
										AV18CFERechazoMotivo = cgiGet( cmbavCferechazomotivo_Internalname);
										AV19CFERechazoDetalle = cgiGet( edtavCferechazodetalle_Internalname);
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E129X2 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "GRDCFE.LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E139X2 ();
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
							// Any event whose kind is not 'M' is marked as handled, even when its
							// name matched none of the branches.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, sets Rfr0gs and calls Refresh, which reloads and writes
		/// the grid. The form is closed here only in wrapped mode (nGXWrapped 1), and only if the
		/// refresh left no redirect.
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
		/// One-time setup for each instance, guarded by nDonePA. It reads the site key, names the
		/// combos and loads the fixed lists of CFE types and of status ('C' Confirmar, 'R'
		/// Rechazar). Each getValidValue call checks the current variable against its list. The
		/// reason combos are filled only by E129X2, so on a fresh instance their ItemCount test
		/// fails here and their values are left as they are.
		/// </summary>
		protected void PA9X2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				cmbavCferechazomotivoglobal.Name = "vCFERECHAZOMOTIVOGLOBAL";
				cmbavCferechazomotivoglobal.WebTags = "";
				if ( cmbavCferechazomotivoglobal.ItemCount > 0 )
				{
					AV33CFERechazoMotivoGlobal = cmbavCferechazomotivoglobal.getValidValue(AV33CFERechazoMotivoGlobal);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33CFERechazoMotivoGlobal", AV33CFERechazoMotivoGlobal);
				}
				// GXCCtl holds the row-suffixed control name, for example 'vCFETIPO_0001' for row
				// 1.
				GXCCtl = "vCFETIPO_" + sGXsfl_35_idx;
				cmbavCfetipo.Name = GXCCtl;
				cmbavCfetipo.WebTags = "";
				cmbavCfetipo.addItem("101", "e-Ticket", 0);
				cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
				cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
				cmbavCfetipo.addItem("111", "e-Factura", 0);
				cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
				cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
				cmbavCfetipo.addItem("151", "e-Boleta", 0);
				cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
				cmbavCfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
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
				cmbavCfetipo.addItem("251", "e-Boleta en contingencia", 0);
				cmbavCfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
				cmbavCfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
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
					// The type number is turned into three-digit text, checked against the list
					// and parsed back. For example, 111 becomes '111', which is an item, and comes
					// back as 111.
					AV32CFETipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0))), "."));
				}
				GXCCtl = "vSTATUSACEPTACIONUSUARIO_" + sGXsfl_35_idx;
				cmbavStatusaceptacionusuario.Name = GXCCtl;
				cmbavStatusaceptacionusuario.WebTags = "";
				cmbavStatusaceptacionusuario.addItem("C", "Confirmar", 0);
				cmbavStatusaceptacionusuario.addItem("R", "Rechazar", 0);
				if ( cmbavStatusaceptacionusuario.ItemCount > 0 )
				{
					AV35StatusAceptacionUsuario = cmbavStatusaceptacionusuario.getValidValue(AV35StatusAceptacionUsuario);
				}
				GXCCtl = "vCFERECHAZOMOTIVO_" + sGXsfl_35_idx;
				cmbavCferechazomotivo.Name = GXCCtl;
				cmbavCferechazomotivo.WebTags = "";
				if ( cmbavCferechazomotivo.ItemCount > 0 )
				{
					AV18CFERechazoMotivo = cmbavCferechazomotivo.getValidValue(AV18CFERechazoMotivo);
				}
				if ( toggleJsOutput )
				{
				}
				// On full-page requests, the initial focus goes to the global reason combo.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavCferechazomotivoglobal_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers a new-row AJAX request. It writes rows with sendrow_352, using the current field
		/// values, while the index is at most nRC_GXsfl_35. It then returns the grid container as
		/// JavaScript.
		/// </summary>
		protected void gxnrGrdcfe_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_352( ) ;
			while ( nGXsfl_35_idx <= nRC_GXsfl_35 )
			{
				sendrow_352( ) ;
				nGXsfl_35_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_35_idx+1>subGrdcfe_Recordsperpage( ))) ? 1 : nGXsfl_35_idx+1);
				sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
				SubsflControlProps_352( ) ;
			}
			context.GX_webresponse.AddString(GrdcfeContainer.ToJavascriptSource());
			/* End function gxnrGrdcfe_newrow */
		}

		/// <summary>
		/// Answers a grid-refresh AJAX request. The context's message list is swapped for LclMsgLst
		/// during RF9X2 and restored afterwards, so messages raised while reloading go to the local
		/// list. The record counter is reset to 0 before the reload.
		/// </summary>
		protected void gxgrGrdcfe_refresh( String AV18CFERechazoMotivo ,
                                           SdtSDTENTAceptacion AV16SDTENTAceptacion )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			GRDCFE_nCurrentRecord = 0;
			RF9X2( ) ;
			context.GX_msglist = BackMsgLst;
			/* End function gxgrGrdcfe_refresh */
		}

		/// <summary>
		/// Reloads and writes the grid; WE9X2 calls this during normal rendering.
		/// </summary>
		public void Refresh( )
		{
			RF9X2( ) ;
			/* End function Refresh */
		}

		/// <summary>
		/// Sets the fixed values: program name, description and the state of the row columns. The
		/// emitter RUT and id are hidden (Visible 0). Description, type, series, number, status and
		/// RUT are read-only, leaving only each row's reason and detail for input. STRUP9X0 and
		/// initialize set the same values.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV43Pgmdesc = "Responder CFE";
			AV42Pgmname = "HENT022";
			context.Gx_err = 0;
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
		/// Rebuilds the grid from AV16SDTENTAceptacion. It clears existing rows on AJAX, restarts
		/// the row index at 1 ('0001') and sets the container properties. It then runs the load
		/// event E139X2, which sends the rows, and WB9X0 with wbEnd 35 to close the grid and write
		/// the trailing layout. nGXsfl_35_Refreshing is 1 only while this runs, and nothing is
		/// loaded when a redirect is pending.
		/// </summary>
		protected void RF9X2( )
		{
			if ( isAjaxCallMode( ) )
			{
				GrdcfeContainer.ClearRows();
			}
			wbStart = 35;
			nGXsfl_35_idx = 1;
			sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
			SubsflControlProps_352( ) ;
			nGXsfl_35_Refreshing = 1;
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
			// PageSize takes the value of subGrdcfe_Recordsperpage, which returns -1.
			GrdcfeContainer.PageSize = subGrdcfe_Recordsperpage( );
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_352( ) ;
				E139X2 ();
				wbEnd = 35;
				WB9X0( ) ;
			}
			nGXsfl_35_Refreshing = 0;
		}

		/// <summary>
		/// Each of the four paging helpers returns -1; no page or record count is kept in this
		/// class.
		/// </summary>
		protected int subGrdcfe_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdcfe_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdcfe_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdcfe_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Runs before events. It sets the fixed values, executes Start (E129X2) between
		/// wbGlbDoneStart 0 and 1, and on a POST reads back the global reason, the global detail
		/// and the row count from the form. The global values are read after Start sets the default
		/// 'E05', so on a POST the posted choice replaces the default before Enter uses it.
		/// </summary>
		protected void STRUP9X0( )
		{
			/* Before Start, stand alone formulas. */
			AV43Pgmdesc = "Responder CFE";
			AV42Pgmname = "HENT022";
			context.Gx_err = 0;
			edtavEntrutemi_Visible = 0;
			edtavEntidemisor_Visible = 0;
			edtavEmisordescripcion_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			edtavCfeserie_Enabled = 0;
			edtavCfenumero_Enabled = 0;
			cmbavStatusaceptacionusuario.Enabled = 0;
			edtavEntrutemi_Enabled = 0;
			/* Execute user event: Start */
			context.wbGlbDoneStart = 0;
			E129X2 ();
			context.wbGlbDoneStart = 1;
			/* Read saved values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				cmbavCferechazomotivoglobal.Name = cmbavCferechazomotivoglobal_Internalname;
				cmbavCferechazomotivoglobal.CurrentValue = cgiGet( cmbavCferechazomotivoglobal_Internalname);
				AV33CFERechazoMotivoGlobal = cgiGet( cmbavCferechazomotivoglobal_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33CFERechazoMotivoGlobal", AV33CFERechazoMotivoGlobal);
				AV34CFERechazoDetalleGlobal = cgiGet( edtavCferechazodetalleglobal_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34CFERechazoDetalleGlobal", AV34CFERechazoDetalleGlobal);
				nRC_GXsfl_35 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."));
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
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event, run on every request through STRUP9X0. It checks rights, loads company data
		/// and the breadcrumb, fills both reason lists, and builds AV16SDTENTAceptacion from the
		/// session selection. It also builds the client script for the detail fields. Three
		/// outcomes end with a redirect in context.wjLoc instead of this page: no alter right, an
		/// empty selection, or a selection with no rejected CFE.
		/// </summary>
		protected void E129X2( )
		{
			/* Start Routine */
			new pnuc002(context ).execute(  AV42Pgmname, out  AV11ObjUsrConsultar, out  AV12ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV13ObjUsrExcluir) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11ObjUsrConsultar", StringUtil.Str( (decimal)(AV11ObjUsrConsultar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ObjUsrIncluir", StringUtil.Str( (decimal)(AV12ObjUsrIncluir), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10ObjUsrAlterar", StringUtil.Str( (decimal)(AV10ObjUsrAlterar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ObjUsrExcluir", StringUtil.Str( (decimal)(AV13ObjUsrExcluir), 1, 0));
			// A user without the alter right is sent to pelnora004.aspx. The target and its arguments
			// are encrypted with the site key and carry a 6-character checksum.
			if ( 0 == AV10ObjUsrAlterar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" +2) + "," + UrlEncode(StringUtil.RTrim(AV42Pgmname));
				context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)
				, GXKey);
				context.wjLocDisableFrm = 1;
				return  ;
			}
			// pnuc004, called with 2, fills the shared variables. The company code and RUC are
			// taken from them, and the company code is later part of every session key this page
			// uses.
			new pnuc004(context ).execute(  2, ref  AV7VariaveisGlobais) ;
			AV8EmpCodigo = AV7VariaveisGlobais.gxTpr_Codigoempresa;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)));
			AV9EmpRuc = AV7VariaveisGlobais.gxTpr_Rucempresa;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9EmpRuc", AV9EmpRuc);
			// The breadcrumb names this page, links back to norvato as the previous page, and is
			// stored in the session as XML under 'Bread'.
			AV15SDTBRead.gxTpr_Nometelaatual = AV43Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
			AV15SDTBRead.gxTpr_Nometelaanterior1 = "CFE Recibidos";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
			AV15SDTBRead.gxTpr_Linktelaanterior1 = formatLink("norvato.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SDTBRead", AV15SDTBRead);
			AV5WebSession.Set("Bread", AV15SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
			// The message label is cleared on each Start.
			lblTxtmsg_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			// Both reason lists are rebuilt from scratch, so repeated Starts do not add
			// duplicates. The row list begins with an empty item whose text says the global reason
			// and detail apply; E119X2 treats an empty row reason in exactly that way.
			cmbavCferechazomotivo.removeAllItems();
			cmbavCferechazomotivo.addItem("", "Utilizar el motivo y detalle de rechazo global", 0);
			cmbavCferechazomotivoglobal.removeAllItems();
			AV25i = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25i), 4, 0)));
			// Codes for i from 1 to 60 are tried, except 1 and 8. The number is padded to two
			// digits, so i = 5 gives 'E05' and i = 12 gives 'E12'. pnuc086 looks up each code's
			// text with kind 'E'. Only codes that return text are offered, in both lists, as 'code
			// - text'.
			while ( AV25i <= 60 )
			{
				if ( ( AV25i != 1 ) && ( AV25i != 8 ) )
				{
					AV26Motivo = "E"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV25i), 4, 0)), 2, "0");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Motivo", AV26Motivo);
					// GXt_char1 takes the out parameter, and its result is copied back to
					// AV24CFERechazoGlosa.
					GXt_char1 = AV24CFERechazoGlosa;
					new pnuc086(context ).execute(  AV26Motivo, "E", out  GXt_char1) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Motivo", AV26Motivo);
					AV24CFERechazoGlosa = GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24CFERechazoGlosa", AV24CFERechazoGlosa);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CFERechazoGlosa)) )
					{
						cmbavCferechazomotivo.addItem(AV26Motivo, AV26Motivo+" - "+AV24CFERechazoGlosa, 0);
						cmbavCferechazomotivoglobal.addItem(AV26Motivo, AV26Motivo+" - "+AV24CFERechazoGlosa, 0);
					}
				}
				AV25i = (short)(AV25i+1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV25i), 4, 0)));
			}
			// The global reason starts as 'E05'. On a POST, STRUP9X0 replaces it with the posted
			// choice right after this routine returns.
			AV33CFERechazoMotivoGlobal = "E05";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33CFERechazoMotivoGlobal", AV33CFERechazoMotivoGlobal);
			// The selection made on norvato is read from a key that includes the company code.
			// Another company's selection in the same session is never picked up.
			AV6SDTENT001Selecionadas.FromXml(AV5WebSession.Get("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0))), "");
			// An empty or missing selection shows an alert and redirects back to norvato.aspx.
			if ( AV6SDTENT001Selecionadas.Count > 0 )
			{
				// pact004 turns the selected CFEs into the acceptance structure: emitter items
				// (ACKCFE), each holding CFE details. The company code is then written into the
				// structure.
				GXt_SdtSDTENTAceptacion2 = AV16SDTENTAceptacion;
				new pact004(context ).execute( AV6SDTENT001Selecionadas, out  GXt_SdtSDTENTAceptacion2) ;
				AV16SDTENTAceptacion = GXt_SdtSDTENTAceptacion2;
				AV16SDTENTAceptacion.gxTpr_Empcodigo = AV8EmpCodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTENTAceptacion", AV16SDTENTAceptacion);
				// AV38countRechazados works as a flag. Both loops stop at the first detail with
				// status 'R', so the count ends as 0 or 1. Example: items A (C, C) and B (C, R)
				// give 1 when B's second detail is reached.
				AV38countRechazados = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38countRechazados", StringUtil.LTrim( StringUtil.Str( (decimal)(AV38countRechazados), 4, 0)));
				AV44GXV1 = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44GXV1), 8, 0)));
				while ( AV44GXV1 <= AV16SDTENTAceptacion.gxTpr_Ackcfe.Count )
				{
					AV20SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV16SDTENTAceptacion.gxTpr_Ackcfe.Item(AV44GXV1));
					AV45GXV2 = 1;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45GXV2), 8, 0)));
					while ( AV45GXV2 <= AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
					{
						AV21SDTENTAceptacion_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV45GXV2));
						if ( StringUtil.StrCmp(AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "R") == 0 )
						{
							AV38countRechazados = (short)(AV38countRechazados+1);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38countRechazados", StringUtil.LTrim( StringUtil.Str( (decimal)(AV38countRechazados), 4, 0)));
							if (true) break;
						}
						AV45GXV2 = (int)(AV45GXV2+1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45GXV2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45GXV2), 8, 0)));
					}
					if ( AV38countRechazados > 0 )
					{
						if (true) break;
					}
					AV44GXV1 = (int)(AV44GXV1+1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44GXV1), 8, 0)));
				}
				// With nothing rejected there is nothing to ask. The selection key is removed and
				// the acceptance XML is saved under 'SDTENTAceptacion_' plus the company code, for
				// example 'SDTENTAceptacion_42'. The request then goes to hent020 with the form
				// disabled.
				if ( 0 == AV38countRechazados )
				{
					AV5WebSession.Remove("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)));
					AV5WebSession.Set("SDTENTAceptacion_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)), AV16SDTENTAceptacion.ToXml(false, true, "SDTENTAceptacion", "KB_DorraViaUY"));
					context.wjLoc = formatLink("hent020.aspx") ;
					context.wjLocDisableFrm = 1;
				}
			}
			else
			{
				AV5WebSession.Set("Msg_Retorno_Alerta", "¡Seleccione los CFE que desea responder!");
				context.wjLoc = formatLink("norvato.aspx") ;
				context.wjLocDisableFrm = 1;
			}
			// The remaining lines build a jQuery script as text and put it in the lblTxthtmljs
			// caption. Each append is also sent to the AJAX response. The script waits 500 ms and
			// then acts on document ready.
			AV37auxHTML = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "<script type=\"text/javascript\">";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\tsetTimeout(function() {";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\tvar detalles = {};";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t$(document).ready(function() {";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\tvar placeholder = 'El rechazo global será utilizado para este CFE. Haga clic aquí si desea especificar un rechazo diferente.';";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			// Every row detail field (class cfeRechazoDetalle) starts read-only, with a
			// placeholder saying the global rejection will be used.
			AV37auxHTML += "\t\t\t$('.cfeRechazoDetalle')";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t.attr('readonly', 'readonly')";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t.attr('placeholder', placeholder);";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			// Changing a row reason maps the combo id to its detail id by replacing 'MOTIVO' with
			// 'DETALLE', for example vCFERECHAZOMOTIVO_0002 to vCFERECHAZODETALLE_0002. A
			// non-empty reason unlocks the detail and restores any text saved in detalles. An
			// empty reason saves the text, clears it and locks the field again. The trailing
			// .change() applies this once to every row at start.
			AV37auxHTML += "\t\t\t$('.cfeRechazoMotivo').change(function(){";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\tvar id = $(this).attr('id').replace('MOTIVO', 'DETALLE');";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\tif ($(this).val()) {";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t$('#' + id).removeAttr('readonly placeholder');";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\tif (typeof(detalles[id]) != undefined && detalles[id] != null) {";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t\t$('#' + id).val(detalles[id]);";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t\tdetalles[id] = null;";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t}";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t} else {";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\tdetalles[id] = $('#' + id).val();";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t$('#' + id)";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t\t.attr('readonly', 'readonly')";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t\t.attr('placeholder', placeholder)";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t\t.val('');";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t}";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t}).change();";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			// Clicking a locked detail copies the global reason into that row's combo and unlocks
			// the field, switching the row to its own rejection in one click.
			AV37auxHTML += "\t\t\t$('.cfeRechazoDetalle[readonly]').click(function() {";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\tif ($(this).attr('readonly') != undefined) {";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\tvar thisId = $(this).attr('id');";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\tvar id = thisId.replace('DETALLE', 'MOTIVO');";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			// The global combo's id is inserted from cmbavCferechazomotivoglobal_Internalname
			// ('vCFERECHAZOMOTIVOGLOBAL'), so renaming that control changes this selector too.
			AV37auxHTML = AV37auxHTML + "\t\t\t\t\t$('#' + id).val($('#" + cmbavCferechazomotivoglobal_Internalname + "').val());";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t$(this).removeAttr('readonly placeholder');";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\tif (detalles[thisId] != undefined && detalles[thisId] != null) {";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t\t$(this).val(detalles[thisId]);";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t\tdetalles[thisId] = null;";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t\t}";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t\t}";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t\t});";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t\t});";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "\t}, 500);";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			AV37auxHTML += "</script>";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37auxHTML", AV37auxHTML);
			lblTxthtmljs_Caption = AV37auxHTML;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmljs_Internalname, "Caption", lblTxthtmljs_Caption);
		}

		/// <summary>
		/// Grid load. It walks every emitter item and each of its details, filling the row fields
		/// and sending a row only for details with status 'R'. The emitter fields are set once per
		/// item and reused for all its rows. Example: one emitter with details C, R, R yields rows
		/// 0001 and 0002, and nRC_GXsfl_35 becomes 2 when the grid is closed.
		/// </summary>
		protected void E139X2( )
		{
			/* Grdcfe_Load Routine */
			AV46GXV3 = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46GXV3), 8, 0)));
			while ( AV46GXV3 <= AV16SDTENTAceptacion.gxTpr_Ackcfe.Count )
			{
				AV20SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV16SDTENTAceptacion.gxTpr_Ackcfe.Item(AV46GXV3));
				// The RUT and id go into hidden row fields. E119X2 reads them back to find the
				// same emitter. The visible description is the RUT, ' - ' and the trimmed business
				// name.
				AV28EntRutEmi = AV20SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi;
				AV29EntIdEmisor = AV20SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor;
				AV36EmisorDescripcion = AV20SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi + " - " + StringUtil.Trim( AV20SDTENTAceptacion_ACKCFE.gxTpr_Entemirazsocial);
				AV47GXV4 = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47GXV4), 8, 0)));
				while ( AV47GXV4 <= AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
				{
					AV21SDTENTAceptacion_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV47GXV4));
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
					AV47GXV4 = (int)(AV47GXV4+1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47GXV4), 8, 0)));
				}
				AV46GXV3 = (int)(AV46GXV3+1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46GXV3", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46GXV3), 8, 0)));
			}
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E119X2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event. It copies each posted row's reason into the acceptance structure, then
		/// saves the structure and redirects to hent020. Rows are read with the separate _fel_
		/// index and SubsflControlProps_fel_352, one for each index from 1 to the posted count. It
		/// relies on AV16SDTENTAceptacion and AV8EmpCodigo having been set by Start earlier in the
		/// request, as WS9X2 orders it.
		/// </summary>
		protected void E119X2( )
		{
			/* Enter Routine */
			nRC_GXsfl_35 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_35"), ",", "."));
			nGXsfl_35_fel_idx = 0;
			while ( nGXsfl_35_fel_idx < nRC_GXsfl_35 )
			{
				// subGrdcfe_Islastpage is not assigned in this class, so it stays 0 and the index
				// counts 1, 2, … up to the count.
				nGXsfl_35_fel_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_35_fel_idx+1>subGrdcfe_Recordsperpage( ))) ? 1 : nGXsfl_35_fel_idx+1);
				sGXsfl_35_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_fel_idx), 4, 0)), 4, "0");
				SubsflControlProps_fel_352( ) ;
				AV36EmisorDescripcion = cgiGet( edtavEmisordescripcion_Internalname);
				cmbavCfetipo.Name = cmbavCfetipo_Internalname;
				cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
				AV32CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
				AV31CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				// A number outside 0 to 9999999 raises the GXM_badnum message, sets wbErr and is
				// then compared as 0 when the row looks for its CFE.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					wbErr = true;
					AV30CFENumero = 0;
				}
				else
				{
					AV30CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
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
					AV29EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtavEntidemisor_Internalname), ",", "."));
				}
				cmbavCferechazomotivo.Name = cmbavCferechazomotivo_Internalname;
				cmbavCferechazomotivo.CurrentValue = cgiGet( cmbavCferechazomotivo_Internalname);
				AV18CFERechazoMotivo = cgiGet( cmbavCferechazomotivo_Internalname);
				AV19CFERechazoDetalle = cgiGet( edtavCferechazodetalle_Internalname);
				AV49GXV5 = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49GXV5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49GXV5), 8, 0)));
				while ( AV49GXV5 <= AV16SDTENTAceptacion.gxTpr_Ackcfe.Count )
				{
					AV20SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV16SDTENTAceptacion.gxTpr_Ackcfe.Item(AV49GXV5));
					// A row belongs to an emitter item when both the RUT text and the numeric id
					// are equal. The search stops at the first matching item, whether or not that
					// item holds a matching detail.
					if ( ( StringUtil.StrCmp(AV28EntRutEmi, AV20SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi) == 0 ) && ( AV29EntIdEmisor == AV20SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor ) )
					{
						AV50GXV6 = 1;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50GXV6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50GXV6), 8, 0)));
						while ( AV50GXV6 <= AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
						{
							AV21SDTENTAceptacion_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV50GXV6));
							// Within the emitter, the detail is found by type, series and number
							// together. Only a detail still marked 'R' is changed. Its reason list
							// is emptied first, so it ends with exactly one reason.
							if ( ( AV32CFETipo == AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Enttipo ) && ( StringUtil.StrCmp(AV31CFESerie, AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Entserie) == 0 ) && ( AV30CFENumero == AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Entnumero ) )
							{
								if ( StringUtil.StrCmp(AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "R") == 0 )
								{
									AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Motivosrechazo.Clear();
									AV27SDTENTAceptacion_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
									// An empty row reason means the global one applies. The reason
									// gets the global code, its text from pnuc086, and the global
									// detail with each newline replaced by a space, so 'line
									// one\nline two' becomes 'line one line two'.
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18CFERechazoMotivo)) )
									{
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Motivo = AV33CFERechazoMotivoGlobal;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
										GXt_char1 = "";
										new pnuc086(context ).execute(  AV33CFERechazoMotivoGlobal, "E", out  GXt_char1) ;
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33CFERechazoMotivoGlobal", AV33CFERechazoMotivoGlobal);
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
										AV39auxCFERechazoDetalleGlobal = GxRegex.Replace(AV34CFERechazoDetalleGlobal, "\\n", " ");
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39auxCFERechazoDetalleGlobal", AV39auxCFERechazoDetalleGlobal);
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Detalle = AV39auxCFERechazoDetalleGlobal;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
									}
									else
									{
										// A row with its own reason gets that code, its text from
										// pnuc086, and the row detail exactly as typed, without
										// the newline replacement.
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Motivo = AV18CFERechazoMotivo;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
										GXt_char1 = "";
										new pnuc086(context ).execute(  AV18CFERechazoMotivo, "E", out  GXt_char1) ;
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
										AV27SDTENTAceptacion_ACKCFE_Det_Motivo.gxTpr_Detalle = AV19CFERechazoDetalle;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDTENTAceptacion_ACKCFE_Det_Motivo", AV27SDTENTAceptacion_ACKCFE_Det_Motivo);
									}
									AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Motivosrechazo.Add(AV27SDTENTAceptacion_ACKCFE_Det_Motivo, 0);
								}
								if (true) break;
							}
							AV50GXV6 = (int)(AV50GXV6+1);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50GXV6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50GXV6), 8, 0)));
						}
						if (true) break;
					}
					AV49GXV5 = (int)(AV49GXV5+1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49GXV5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV49GXV5), 8, 0)));
				}
			}
			// When no row was read, the rendering index is reset to 1 ('0001'), so the control
			// names point at the first row again.
			if ( nGXsfl_35_fel_idx == 0 )
			{
				nGXsfl_35_idx = 1;
				sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
				SubsflControlProps_352( ) ;
			}
			nGXsfl_35_fel_idx = 1;
			// Saving works as in the no-rejection case of E129X2. The selection key is dropped,
			// the acceptance XML is stored under the company-coded key, and hent020 is loaded with
			// the form disabled.
			AV5WebSession.Remove("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)));
			AV5WebSession.Set("SDTENTAceptacion_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0)), AV16SDTENTAceptacion.ToXml(false, true, "SDTENTAceptacion", "KB_DorraViaUY"));
			context.wjLoc = formatLink("hent020.aspx") ;
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Opens the outer table, the title and the content box, then goes down into
		/// wb_table2_12_9X2. The matching closing code is in the methods ending in 'e', which run
		/// in the reverse order.
		/// </summary>
		protected void wb_table1_4_9X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table mb10", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxttit_Internalname, "Seleccione un motivo y informe los detalles del rechazo, si desea.", "", "", lblTxttit_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, "HLP_HENT022.htm");
				GxWebStd.gx_div_end( context, "left", "top");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio padding10", "left", "top", "", "", "div");
				wb_table2_12_9X2( true) ;
			}
			else
			{
				wb_table2_12_9X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Writes the Confirm button. Its event text 'EENTER.' is what EVT9X2 turns into the Enter
		/// event. The method then closes this table and passes on to wb_table1_4_9X2e.
		/// </summary>
		protected void wb_table2_12_9X2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, divDivbtnconfirmar_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
				ClassString = "btn-primario btn-md mt10";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnconfirmar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(35), 2, 0)+",null);", "Confirmar", bttBtnconfirmar_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_HENT022.htm");
				GxWebStd.gx_div_end( context, "left", "top");
				GxWebStd.gx_div_end( context, "left", "top");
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
		/// Opens the content table and goes down into wb_table3_15_9X2 for the global rejection
		/// block.
		/// </summary>
		protected void wb_table2_12_9X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
				GxWebStd.gx_table_start( context, tblTblcontroleconteudo_Internalname, tblTblcontroleconteudo_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table3_15_9X2( true) ;
			}
			else
			{
				wb_table3_15_9X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Starts the grid block, and closes it when wbEnd is 35. The grid div carries
		/// divDivgrdcfe_Class, which initialize_properties sets to 'displayNone'.
		/// </summary>
		protected void wb_table3_15_9X2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divDivgrdcfe_Internalname, 1, 0, "px", 0, "px", divDivgrdcfe_Class, "left", "top", "", "", "div");
				GrdcfeContainer.SetIsFreestyle(true);
				GrdcfeContainer.SetWrapped(nGXWrapped);
				// Wrapped mode writes the grid as a real HTML table. Otherwise the container
				// collects column definitions here, and the rows travel as data.
				if ( GrdcfeContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\"GrdcfeContainerDivS\" gxgridid=\"35\">") ;
					sStyleString = "";
					sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
					GxWebStd.gx_table_start( context, subGrdcfe_Internalname, subGrdcfe_Internalname, "", "a tab_cferesp", 0, "", "", 1, 2, sStyleString, "none", 0);
					GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
				}
				else
				{
					GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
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
					// Columns are added in the order the row items appear in sendrow_352. Only the
					// columns that carry a value, enabled state or visibility get properties.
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
					GrdcfeColumn.AddObjectProperty("Value", AV36EmisorDescripcion);
					GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmisordescripcion_Enabled), 5, 0, ".", "")));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32CFETipo), 3, 0, ".", "")));
					GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfetipo.Enabled), 5, 0, ".", "")));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeColumn.AddObjectProperty("Value", AV31CFESerie);
					GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeserie_Enabled), 5, 0, ".", "")));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30CFENumero), 7, 0, ".", "")));
					GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfenumero_Enabled), 5, 0, ".", "")));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeColumn.AddObjectProperty("Value", AV35StatusAceptacionUsuario);
					GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavStatusaceptacionusuario.Enabled), 5, 0, ".", "")));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeColumn.AddObjectProperty("Value", StringUtil.RTrim( AV28EntRutEmi));
					GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEntrutemi_Enabled), 5, 0, ".", "")));
					GrdcfeColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEntrutemi_Visible), 5, 0, ".", "")));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EntIdEmisor), 10, 0, ".", "")));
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
					GrdcfeColumn.AddObjectProperty("Value", AV18CFERechazoMotivo);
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
					GrdcfeColumn.AddObjectProperty("Value", AV19CFERechazoDetalle);
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
					GrdcfeContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowselection), 1, 0, ".", "")));
					GrdcfeContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Selectioncolor), 9, 0, ".", "")));
					GrdcfeContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowhovering), 1, 0, ".", "")));
					GrdcfeContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Hoveringcolor), 9, 0, ".", "")));
					GrdcfeContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowcollapsing), 1, 0, ".", "")));
					GrdcfeContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Collapsed), 1, 0, ".", "")));
				}
			}
			// wbEnd is 35 only in the final WB9X0 call from RF9X2, after all rows are sent. The
			// row count is the next free index minus one: after rows 0001 to 0003 the index is 4,
			// so nRC_GXsfl_35 is 3. wbEnd is reset first, so the grid is closed once.
			if ( wbEnd == 35 )
			{
				wbEnd = 0;
				nRC_GXsfl_35 = (short)(nGXsfl_35_idx-1);
				if ( GrdcfeContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"GrdcfeContainerDiv\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcfe", GrdcfeContainer);
					// Full-page responses carry the grid definition in GrdcfeContainerData. Every
					// response carries the row values in GrdcfeContainerDataV: through
					// gx_hidden_field on AJAX or SPA, and as a literal input otherwise.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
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
				GxWebStd.gx_div_end( context, "left", "top");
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
		/// Writes the global rejection block: the global reason combo and the global detail text
		/// area. It also writes a label that runs the client event e149x1_client, followed by a
		/// first-line cell.
		/// </summary>
		protected void wb_table3_15_9X2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
				GxWebStd.gx_table_start( context, tblTblrechazoglobal_Internalname, tblTblrechazoglobal_Internalname, "", "tab_cferesp grdCFERespondidos", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtmotivoglobal_Internalname, "Motivo:", "", "", lblTxtmotivoglobal_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HENT022.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'" + sGXsfl_35_idx + "',0)\"";
				/* ComboBox */
				GxWebStd.gx_combobox_ctrl1( context, cmbavCferechazomotivoglobal, cmbavCferechazomotivoglobal_Internalname, StringUtil.RTrim( AV33CFERechazoMotivoGlobal), 1, cmbavCferechazomotivoglobal_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, cmbavCferechazomotivoglobal.Enabled, 0, 0, 0, "em", 0, "", "", "Teste", "", TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(this,20);\"", "", true, "HLP_HENT022.htm");
				// The combo's list goes to the client as 'Values', so the options filled in E129X2
				// reach the page on AJAX responses as well.
				cmbavCferechazomotivoglobal.CurrentValue = StringUtil.RTrim( AV33CFERechazoMotivoGlobal);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCferechazomotivoglobal_Internalname, "Values", cmbavCferechazomotivoglobal.ToJavascriptSource());
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtdetalleglobal_Internalname, "Detalle:", "", "", lblTxtdetalleglobal_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HENT022.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'" + sGXsfl_35_idx + "',0)\"";
				ClassString = "Teste";
				StyleString = "";
				ClassString = "Teste";
				StyleString = "";
				GxWebStd.gx_html_textarea( context, edtavCferechazodetalleglobal_Internalname, AV34CFERechazoDetalleGlobal, "", TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(this,25);\"", 0, 1, edtavCferechazodetalleglobal_Enabled, 0, 80, "chr", 7, "row", StyleString, ClassString, "", "500", -1, "", "", -1, true, "CFERechazoDetalle", "HLP_HENT022.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtlinkrejeicaoespecifica_Internalname, "Si desea especificar un rechazo diferente para cada CFE, clic aquí.", "", "", lblTxtlinkrejeicaoespecifica_Jsonclick, "'"+""+"'"+",false,"+"'"+"e149x1_client"+"'", "", "TextBlock", 7, "", 1, 1, 0, "HLP_HENT022.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				// This cell uses cellTdprimeiralinha_Class, which initialize_properties sets to 'a
				// displayNone'.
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

		public override void setparameters( Object[] obj )
		{
			// Parameters are ignored; only objects and defaults are set up.
			createObjects();
			initialize();
		}

		/// <summary>
		/// Runs the page in wrapped mode and writes it into the response directly. The message list
		/// is swapped out and nGotPars is set to 1, meaning no URL parameters are parsed. PA9X2,
		/// WS9X2 and WE9X2 then run in that order. Afterwards wrapping is turned off and the
		/// message list is restored, and the method returns an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			context.SetDefaultTheme("Blank");
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA9X2( ) ;
			WS9X2( ) ;
			WE9X2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme style sheet and every script listed in Form.Jscriptsrc, which is walked
		/// from index 1 to its count.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?1703877");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2019221196132");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the message script and this page's own script at the end of the form.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+context.GetBuildNumber( 108056));
			context.AddJavascriptSource("hent022.js", "?2019221196132");
		}

		/// <summary>
		/// Points every row control name at the current row by appending sGXsfl_35_idx; for
		/// example, '0002' gives 'vCFERECHAZOMOTIVO_0002'. These names are used both to write rows
		/// and for cgiGet to find posted values, so this must run after every change of the index.
		/// The client script relies on the 'MOTIVO' and 'DETALLE' parts of these names.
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
		/// Builds the same names from the separate _fel_ index. E119X2 uses it while scanning
		/// posted rows, which leaves the rendering index untouched.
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
		/// Writes one grid row from the current field values and then advances the row index. It
		/// first calls WB9X0, which on the first row writes the layout down to the grid. Each row
		/// is a nested table with several lines: a header line (Emisor, Tipo, Serie, Numero,
		/// Acción); the read-only values and status; the hidden RUT and id; then the reason line
		/// and the detail line.
		/// </summary>
		protected void sendrow_352( )
		{
			SubsflControlProps_352( ) ;
			WB9X0( ) ;
			GrdcfeRow = GXWebRow.GetNew(context,GrdcfeContainer);
			// subGrdcfe_Backcolorstyle is set to 0 in initialize_properties, so this first branch
			// applies. The line class becomes the grid class plus 'Odd', that is 'a
			// tab_cferespOdd'.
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
				// Report style alternates by index: row 1 gives (1 - 1) % 2 = 0 and the class
				// 'Odd', and row 2 gives 1 and the class 'Even'.
				if ( ((int)((nGXsfl_35_idx-1) % (2))) == 0 )
				{
					subGrdcfe_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
					{
						subGrdcfe_Linesclass = subGrdcfe_Class+"Odd";
					}
				}
				else
				{
					subGrdcfe_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrdcfe_Class, "") != 0 )
					{
						subGrdcfe_Linesclass = subGrdcfe_Class+"Even";
					}
				}
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrdcfe_Linesclass+"\" style=\""+""+"\" gxrow=\""+sGXsfl_35_idx+"\">") ;
			}
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdcfe_Linesclass,(String)""});
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTblcfe_Internalname+"_"+sGXsfl_35_idx,(short)1,(String)"tab_master lista_cfe_respondido",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)1,(short)2,(String)"",(short)100,(String)"",(String)"px",(String)"%"});
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblock1_Internalname,(String)"Emisor",(String)"",(String)"",(String)lblTextblock1_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"bold",(short)0,(String)"",(short)1,(short)1,(short)0});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblock2_Internalname,(String)"Tipo",(String)"",(String)"",(String)lblTextblock2_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"bold",(short)0,(String)"",(short)1,(short)1,(short)0});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblock3_Internalname,(String)"Serie",(String)"",(String)"",(String)lblTextblock3_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"bold",(short)0,(String)"",(short)1,(short)1,(short)0});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblock4_Internalname,(String)"Numero",(String)"",(String)"",(String)lblTextblock4_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"bold",(short)0,(String)"",(short)1,(short)1,(short)0});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTxtacao_Internalname,(String)"Acción",(String)"",(String)"",(String)lblTxtacao_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"bold",(short)0,(String)"",(short)1,(short)1,(short)0});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify("height:20px")+"\""});
			TempTags = " " + ((((edtavEmisordescripcion_Enabled!=0)&&(edtavEmisordescripcion_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 52,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			ROClassString = subGrdcfe_Linesclass;
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavEmisordescripcion_Internalname,(String)AV36EmisorDescripcion,(String)"",TempTags + ((((edtavEmisordescripcion_Enabled!=0)&&(edtavEmisordescripcion_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((edtavEmisordescripcion_Enabled!=0)&&(edtavEmisordescripcion_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,52);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavEmisordescripcion_Jsonclick,(short)0,subGrdcfe_Linesclass,"",ROClassString,"",(short)1,(int)edtavEmisordescripcion_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)100,(short)0,(short)0,(short)35,(short)0,(short)(-1),(short)(-1),(bool)true,"","left"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			TempTags = " " + ((((cmbavCfetipo.Enabled!=0)&&(cmbavCfetipo.Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 54,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			// On the first row of an AJAX response, the type list is built under that row's
			// control name and the type value is checked against it, as in PA9X2.
			if ( ( nGXsfl_35_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "vCFETIPO_" + sGXsfl_35_idx;
				cmbavCfetipo.Name = GXCCtl;
				cmbavCfetipo.WebTags = "";
				cmbavCfetipo.addItem("101", "e-Ticket", 0);
				cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
				cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
				cmbavCfetipo.addItem("111", "e-Factura", 0);
				cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
				cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
				cmbavCfetipo.addItem("151", "e-Boleta", 0);
				cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
				cmbavCfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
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
				cmbavCfetipo.addItem("251", "e-Boleta en contingencia", 0);
				cmbavCfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
				cmbavCfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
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
					AV32CFETipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0))), "."));
				}
			}
			GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(Object)(cmbavCfetipo),(String)cmbavCfetipo_Internalname,(String)StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0)),(short)1,(String)cmbavCfetipo_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)1,(int)cmbavCfetipo.Enabled,(short)0,(short)0,(short)0,"em",(short)0,"","",(String)subGrdcfe_Linesclass,"",TempTags + ((((cmbavCfetipo.Enabled!=0)&&(cmbavCfetipo.Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((cmbavCfetipo.Enabled!=0)&&(cmbavCfetipo.Visible!=0))) ? " onblur=\";gx.evt.onblur(this,54);\"" : " "),"",(bool)true});
			// The combo's current value is the three-digit type text, so the row shows the item
			// whose code equals AV32CFETipo.
			cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32CFETipo), 3, 0));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfetipo_Internalname, "Values", cmbavCfetipo.ToJavascriptSource());
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			TempTags = " " + ((((edtavCfeserie_Enabled!=0)&&(edtavCfeserie_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 56,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			ROClassString = subGrdcfe_Linesclass;
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavCfeserie_Internalname,(String)AV31CFESerie,(String)StringUtil.RTrim( context.localUtil.Format( AV31CFESerie, "@!")),TempTags + ((((edtavCfeserie_Enabled!=0)&&(edtavCfeserie_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((edtavCfeserie_Enabled!=0)&&(edtavCfeserie_Visible!=0))) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,56);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfeserie_Jsonclick,(short)0,subGrdcfe_Linesclass,"",ROClassString,"",(short)1,(int)edtavCfeserie_Enabled,(short)0,"text","",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)35,(short)0,(short)(-1),(short)(-1),(bool)true,"","left"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			TempTags = " " + ((((edtavCfenumero_Enabled!=0)&&(edtavCfenumero_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 58,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			ROClassString = subGrdcfe_Linesclass;
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavCfenumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30CFENumero), 7, 0, ",", "")),(edtavCfenumero_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV30CFENumero), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(AV30CFENumero), "ZZZZZZ9"),TempTags + ((((edtavCfenumero_Enabled!=0)&&(edtavCfenumero_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((edtavCfenumero_Enabled!=0)&&(edtavCfenumero_Visible!=0))) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,58);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCfenumero_Jsonclick,(short)0,subGrdcfe_Linesclass,"",ROClassString,"",(short)1,(int)edtavCfenumero_Enabled,(short)0,"text","",(short)7,"chr",(short)1,"row",(short)7,(short)0,(short)0,(short)35,(short)0,(short)(-1),(short)0,(bool)true,"","right"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			TempTags = " " + ((((cmbavStatusaceptacionusuario.Enabled!=0)&&(cmbavStatusaceptacionusuario.Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 60,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			// On the first row of an AJAX response, the status list is built under that row's
			// control name, as in PA9X2.
			if ( ( nGXsfl_35_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "vSTATUSACEPTACIONUSUARIO_" + sGXsfl_35_idx;
				cmbavStatusaceptacionusuario.Name = GXCCtl;
				cmbavStatusaceptacionusuario.WebTags = "";
				cmbavStatusaceptacionusuario.addItem("C", "Confirmar", 0);
				cmbavStatusaceptacionusuario.addItem("R", "Rechazar", 0);
				if ( cmbavStatusaceptacionusuario.ItemCount > 0 )
				{
					AV35StatusAceptacionUsuario = cmbavStatusaceptacionusuario.getValidValue(AV35StatusAceptacionUsuario);
				}
			}
			GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(Object)(cmbavStatusaceptacionusuario),(String)cmbavStatusaceptacionusuario_Internalname,StringUtil.RTrim( AV35StatusAceptacionUsuario),(short)1,(String)cmbavStatusaceptacionusuario_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'","svchar","",(short)1,(int)cmbavStatusaceptacionusuario.Enabled,(short)0,(short)0,(short)0,"em",(short)0,"","","a statusRejeitado","",TempTags + ((((cmbavStatusaceptacionusuario.Enabled!=0)&&(cmbavStatusaceptacionusuario.Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((cmbavStatusaceptacionusuario.Enabled!=0)&&(cmbavStatusaceptacionusuario.Visible!=0))) ? " onblur=\";gx.evt.onblur(this,60);\"" : " "),"",(bool)true});
			cmbavStatusaceptacionusuario.CurrentValue = StringUtil.RTrim( AV35StatusAceptacionUsuario);
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavStatusaceptacionusuario_Internalname, "Values", cmbavStatusaceptacionusuario.ToJavascriptSource());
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
			TempTags = " " + ((((edtavEntrutemi_Enabled!=0)&&(edtavEntrutemi_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 61,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			// The RUT and emitter id are written with their Visible flags, which
			// initialize_formulas sets to 0. They travel with each row without being shown, and
			// E119X2 matches rows to emitters by them.
			ROClassString = "Attribute";
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavEntrutemi_Internalname,StringUtil.RTrim( AV28EntRutEmi),(String)"",TempTags + ((((edtavEntrutemi_Enabled!=0)&&(edtavEntrutemi_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((edtavEntrutemi_Enabled!=0)&&(edtavEntrutemi_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,61);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavEntrutemi_Jsonclick,(short)0,"Attribute","",ROClassString,"",(int)edtavEntrutemi_Visible,(int)edtavEntrutemi_Enabled,(short)0,"text","",(short)12,"chr",(short)1,"row",(short)12,(short)0,(short)0,(short)35,(short)1,(short)(-1),(short)(-1),(bool)true,"","left"});
			TempTags = " " + ((((edtavEntidemisor_Enabled!=0)&&(edtavEntidemisor_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 62,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			ROClassString = "Attribute";
			GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavEntidemisor_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EntIdEmisor), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV29EntIdEmisor), "ZZZZZZZZZ9")),TempTags + ((((edtavEntidemisor_Enabled!=0)&&(edtavEntidemisor_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((edtavEntidemisor_Enabled!=0)&&(edtavEntidemisor_Visible!=0))) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,62);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavEntidemisor_Jsonclick,(short)0,"Attribute","",ROClassString,"",(int)edtavEntidemisor_Visible,(short)1,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)35,(short)1,(short)(-1),(short)0,(bool)true,"","right"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdcfe_Linesclass,(String)""});
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTxtmotivo_Internalname,(String)"Motivo:",(String)"",(String)"",(String)lblTxtmotivo_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			TempTags = " " + ((((cmbavCferechazomotivo.Enabled!=0)&&(cmbavCferechazomotivo.Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 67,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			// On the first AJAX row the reason combo is renamed for that row. Its items are the
			// ones E129X2 added earlier in the request.
			if ( ( nGXsfl_35_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "vCFERECHAZOMOTIVO_" + sGXsfl_35_idx;
				cmbavCferechazomotivo.Name = GXCCtl;
				cmbavCferechazomotivo.WebTags = "";
				if ( cmbavCferechazomotivo.ItemCount > 0 )
				{
					AV18CFERechazoMotivo = cmbavCferechazomotivo.getValidValue(AV18CFERechazoMotivo);
				}
			}
			// The row reason combo is given an enabled flag of 1 directly, and the class
			// 'cfeRechazoMotivo', which the client script binds its change handler to.
			GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {(Object)(cmbavCferechazomotivo),(String)cmbavCferechazomotivo_Internalname,StringUtil.RTrim( AV18CFERechazoMotivo),(short)1,(String)cmbavCferechazomotivo_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'","svchar","",(short)1,(short)1,(short)0,(short)0,(short)0,"em",(short)0,"","","Teste cfeRechazoMotivo","",TempTags + ((((cmbavCferechazomotivo.Enabled!=0)&&(cmbavCferechazomotivo.Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((cmbavCferechazomotivo.Enabled!=0)&&(cmbavCferechazomotivo.Visible!=0))) ? " onblur=\";gx.evt.onblur(this,67);\"" : " "),"",(bool)true});
			cmbavCferechazomotivo.CurrentValue = StringUtil.RTrim( AV18CFERechazoMotivo);
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCferechazomotivo_Internalname, "Values", cmbavCferechazomotivo.ToJavascriptSource());
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdcfe_Linesclass,(String)""});
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			GrdcfeRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTxtdetalle_Internalname,(String)"Detalle:",(String)"",(String)"",(String)lblTxtdetalle_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
			TempTags = " " + ((((edtavCferechazodetalle_Enabled!=0)&&(edtavCferechazodetalle_Visible!=0))) ? " onfocus=\"gx.evt.onfocus(this, 72,'',false,'" + sGXsfl_35_idx + "',35)\"" : " ") ;
			// 'cfeRechazoDetalle' is the class the client script keeps read-only until a row
			// reason is chosen.
			ClassString = "Teste cfeRechazoDetalle";
			StyleString = "";
			ClassString = "Teste cfeRechazoDetalle";
			StyleString = "";
			GrdcfeRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(String)edtavCferechazodetalle_Internalname,(String)AV19CFERechazoDetalle,(String)"",TempTags + ((((edtavCferechazodetalle_Enabled!=0)&&(edtavCferechazodetalle_Visible!=0))) ? " onchange=\"gx.evt.onchange(this)\" " : " ") + ((((edtavCferechazodetalle_Enabled!=0)&&(edtavCferechazodetalle_Visible!=0))) ? " onblur=\";gx.evt.onblur(this,72);\"" : " "),(short)0,(short)1,(short)1,(short)0,(short)80,"chr",(short)7,"row",StyleString,ClassString,"","500",(short)(-1),"","",(short)(-1),(bool)true,"CFERechazoDetalle"});
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("cell");
			}
			if ( GrdcfeContainer.GetWrapped() == 1 )
			{
				GrdcfeContainer.CloseTag("row");
			}
			GrdcfeRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdcfe_Linesclass,(String)""});
			GrdcfeRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)""});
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
				// x % 1 is 0 for every index, so each wrapped row is closed here.
				if ( ((int)((nGXsfl_35_idx) % (1))) == 0 )
				{
					context.WriteHtmlTextNl( "</tr>") ;
				}
			}
			// After AddRow the index moves on, for example from 3 to 4 ('0004'), and the control
			// names are rebuilt for the next row. Closing the grid uses this next index to compute
			// the row count.
			GrdcfeContainer.AddRow(GrdcfeRow);
			nGXsfl_35_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_35_idx+1>subGrdcfe_Recordsperpage( ))) ? 1 : nGXsfl_35_idx+1);
			sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
			SubsflControlProps_352( ) ;
		}

		/// <summary>
		/// Sets the fixed names of the controls outside the rows.
		/// cmbavCferechazomotivoglobal_Internalname is also written into the client script built in
		/// E129X2.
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
			tblTblcfe_Internalname = "TBLCFE";
			divDivgrdcfe_Internalname = "DIVGRDCFE";
			tblTblcontroleconteudo_Internalname = "TBLCONTROLECONTEUDO";
			bttBtnconfirmar_Internalname = "BTNCONFIRMAR";
			divDivbtnconfirmar_Internalname = "DIVBTNCONFIRMAR";
			divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
			tblTable1_Internalname = "TABLE1";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			div_Internalname = "";
			Form.Internalname = "FORM";
			subGrdcfe_Internalname = "GRDCFE";
		}

		/// <summary>
		/// Resets control defaults on each request before any event runs. Most row columns are
		/// enabled and visible here. STRUP9X0 and initialize_formulas later disable or hide them,
		/// so the order of these calls decides the final state.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavCferechazodetalle_Visible = 1;
			edtavCferechazodetalle_Enabled = 1;
			cmbavCferechazomotivo_Jsonclick = "";
			cmbavCferechazomotivo.Visible = 1;
			cmbavCferechazomotivo.Enabled = 1;
			edtavEntidemisor_Jsonclick = "";
			edtavEntidemisor_Enabled = 1;
			edtavEntrutemi_Jsonclick = "";
			cmbavStatusaceptacionusuario_Jsonclick = "";
			cmbavStatusaceptacionusuario.Visible = 1;
			edtavCfenumero_Jsonclick = "";
			edtavCfenumero_Visible = 1;
			edtavCfeserie_Jsonclick = "";
			edtavCfeserie_Visible = 1;
			cmbavCfetipo_Jsonclick = "";
			cmbavCfetipo.Visible = 1;
			edtavEmisordescripcion_Jsonclick = "";
			edtavEmisordescripcion_Visible = 1;
			subGrdcfe_Class = "a tab_cferesp";
			cellTdprimeiralinha_Class = "a displayNone";
			edtavCferechazodetalleglobal_Enabled = 1;
			cmbavCferechazomotivoglobal_Jsonclick = "";
			cmbavCferechazomotivoglobal.Enabled = 1;
			subGrdcfe_Allowcollapsing = 0;
			lblTxtdetalleglobal_Caption = "Detalle:";
			lblTxtmotivoglobal_Caption = "Motivo:";
			edtavEntidemisor_Visible = 1;
			edtavEntrutemi_Visible = 1;
			edtavEntrutemi_Enabled = 1;
			cmbavStatusaceptacionusuario.Enabled = 1;
			edtavCfenumero_Enabled = 1;
			edtavCfeserie_Enabled = 1;
			cmbavCfetipo.Enabled = 1;
			edtavEmisordescripcion_Enabled = 1;
			lblTxtacao_Caption = "Acción";
			lblTextblock4_Caption = "Numero";
			lblTextblock3_Caption = "Serie";
			lblTextblock2_Caption = "Tipo";
			lblTextblock1_Caption = "Emisor";
			divDivgrdcfe_Class = "displayNone";
			subGrdcfe_Width = 100;
			subGrdcfe_Backcolorstyle = 0;
			lblTxthtmljs_Caption = "txtHTMLJS";
			lblTxtmsg_Caption = "txtMsg";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Responder CFE";
		}

		protected override bool IsSpaSupported()
		{
			// SPA requests are not supported by this page.
			return false;
		}

		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// Flushes output and closes connections only for the top-level instance (IsMain), the one
		/// that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every string field an empty value and creates the SDT, grid and session objects
		/// the events use. It ends with the same fixed values as initialize_formulas.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV18CFERechazoMotivo = "";
			AV16SDTENTAceptacion = new SdtSDTENTAceptacion(context);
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
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV36EmisorDescripcion = "";
			edtavEmisordescripcion_Internalname = "";
			cmbavCfetipo_Internalname = "";
			AV31CFESerie = "";
			edtavCfeserie_Internalname = "";
			edtavCfenumero_Internalname = "";
			cmbavStatusaceptacionusuario_Internalname = "";
			AV35StatusAceptacionUsuario = "";
			AV28EntRutEmi = "";
			edtavEntrutemi_Internalname = "";
			edtavEntidemisor_Internalname = "";
			cmbavCferechazomotivo_Internalname = "";
			AV19CFERechazoDetalle = "";
			edtavCferechazodetalle_Internalname = "";
			GXKey = "";
			AV33CFERechazoMotivoGlobal = "";
			GXCCtl = "";
			GrdcfeContainer = new GXWebGrid( context);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			AV43Pgmdesc = "";
			AV42Pgmname = "";
			AV34CFERechazoDetalleGlobal = "";
			GXEncryptionTmp = "";
			AV7VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV9EmpRuc = "";
			AV15SDTBRead = new SdtSDTBread(context);
			// The session object is taken once here and shared by Start and Enter for every
			// session key they read or write.
			AV5WebSession = context.GetSession();
			AV26Motivo = "";
			AV24CFERechazoGlosa = "";
			// Collection of selected-CFE items, filled from session XML in E129X2 and passed to
			// pact004.
			AV6SDTENT001Selecionadas = new GxObjectCollection( context, "SDTENT001Selecionadas.CFE", "KB_DorraViaUY", "SdtSDTENT001Selecionadas_CFE", "GeneXus.Programs");
			GXt_SdtSDTENTAceptacion2 = new SdtSDTENTAceptacion(context);
			AV20SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
			AV21SDTENTAceptacion_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
			AV37auxHTML = "";
			AV27SDTENTAceptacion_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			AV39auxCFERechazoDetalleGlobal = "";
			GXt_char1 = "";
			sStyleString = "";
			lblTxttit_Jsonclick = "";
			bttBtnconfirmar_Jsonclick = "";
			GrdcfeColumn = new GXWebColumn();
			lblTxtmotivoglobal_Jsonclick = "";
			lblTxtdetalleglobal_Jsonclick = "";
			lblTxtlinkrejeicaoespecifica_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock2_Internalname = "";
			lblTextblock3_Internalname = "";
			lblTextblock4_Internalname = "";
			lblTxtacao_Internalname = "";
			lblTxtmotivo_Internalname = "";
			lblTxtdetalle_Internalname = "";
			GrdcfeRow = new GXWebRow();
			subGrdcfe_Linesclass = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTxtacao_Jsonclick = "";
			ROClassString = "";
			lblTxtmotivo_Jsonclick = "";
			lblTxtdetalle_Jsonclick = "";
			/* GeneXus formulas. */
			AV43Pgmdesc = "Responder CFE";
			AV42Pgmname = "HENT022";
			context.Gx_err = 0;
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
		private short GxWebError ;
		/// <summary>
		/// Row index used while writing rows. It starts at 1, RF9X2 resets it to 1, and sendrow_352
		/// advances it.
		/// </summary>
		private short nGXsfl_35_idx=1 ;
		/// <summary>
		/// Number of rows sent. It is set when the grid closes, written as a hidden field, and read
		/// back from the form on a POST.
		/// </summary>
		private short nRC_GXsfl_35 ;
		private short nGXsfl_35_Refreshing=0 ;
		/// <summary>
		/// Row index used only while E119X2 reads posted rows.
		/// </summary>
		private short nGXsfl_35_fel_idx=1 ;
		private short initialized ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Set to 35 to make the layout chain close the grid; otherwise 0.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private short AV32CFETipo ;
		/// <summary>
		/// Set to 1 once PA9X2 has run for this instance, so the lists are built once.
		/// </summary>
		private short nDonePA ;
		private short subGrdcfe_Backcolorstyle ;
		private short AV11ObjUsrConsultar ;
		private short AV12ObjUsrIncluir ;
		/// <summary>
		/// Alter right from pnuc002. A value of 0 sends the request to the error page.
		/// </summary>
		private short AV10ObjUsrAlterar ;
		private short AV13ObjUsrExcluir ;
		private short AV25i ;
		/// <summary>
		/// 0 or 1, set in E129X2. A value of 0 sends the request straight on to hent020.
		/// </summary>
		private short AV38countRechazados ;
		private short subGrdcfe_Allowselection ;
		private short subGrdcfe_Allowhovering ;
		private short subGrdcfe_Allowcollapsing ;
		private short subGrdcfe_Collapsed ;
		/// <summary>
		/// 1 when getresponse renders the page. WB9X0 and WE9X2 then write the head and close the
		/// form themselves.
		/// </summary>
		private short nGXWrapped ;
		private short subGrdcfe_Backstyle ;
		private short GRDCFE_nEOF ;
		private int AV30CFENumero ;
		private int subGrdcfe_Islastpage ;
		private int edtavEntrutemi_Visible ;
		private int edtavEntidemisor_Visible ;
		private int edtavEmisordescripcion_Enabled ;
		private int edtavCfeserie_Enabled ;
		private int edtavCfenumero_Enabled ;
		private int edtavEntrutemi_Enabled ;
		private int subGrdcfe_Width ;
		private int AV44GXV1 ;
		private int AV45GXV2 ;
		private int AV46GXV3 ;
		private int AV47GXV4 ;
		private int AV49GXV5 ;
		private int AV50GXV6 ;
		private int subGrdcfe_Selectioncolor ;
		private int subGrdcfe_Hoveringcolor ;
		private int edtavCferechazodetalleglobal_Enabled ;
		private int idxLst ;
		private int subGrdcfe_Backcolor ;
		private int subGrdcfe_Allbackcolor ;
		private int edtavEmisordescripcion_Visible ;
		private int edtavCfeserie_Visible ;
		private int edtavCfenumero_Visible ;
		private int edtavEntidemisor_Enabled ;
		private int edtavCferechazodetalle_Enabled ;
		private int edtavCferechazodetalle_Visible ;
		private long AV29EntIdEmisor ;
		private long GRDCFE_nCurrentRecord ;
		private long AV8EmpCodigo ;
		private long GRDCFE_nFirstRecordOnPage ;
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		/// <summary>
		/// Four-digit, zero-padded form of nGXsfl_35_idx, used as the suffix of the row control
		/// names.
		/// </summary>
		private String sGXsfl_35_idx="0001" ;
		/// <summary>
		/// Zero-padded form of the _fel_ index, used only while reading posted rows.
		/// </summary>
		private String sGXsfl_35_fel_idx="0001" ;
		/// <summary>
		/// A row's reason code. Empty means the global reason and detail apply to that CFE.
		/// </summary>
		private String AV18CFERechazoMotivo ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String GX_FocusControl ;
		private String sPrefix ;
		private String lblTxtmsg_Internalname ;
		private String lblTxtmsg_Caption ;
		private String lblTxtmsg_Jsonclick ;
		private String lblTxthtmljs_Internalname ;
		private String lblTxthtmljs_Caption ;
		private String lblTxthtmljs_Jsonclick ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String bttBtnvoltar_Internalname ;
		private String bttBtnvoltar_Jsonclick ;
		private String lblTxbtopo_Internalname ;
		private String lblTxbtopo_Jsonclick ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String AV36EmisorDescripcion ;
		private String AV31CFESerie ;
		private String AV35StatusAceptacionUsuario ;
		private String AV28EntRutEmi ;
		/// <summary>
		/// A row's detail text, stored unchanged when the row has its own reason.
		/// </summary>
		private String AV19CFERechazoDetalle ;
		private String edtavEmisordescripcion_Internalname ;
		private String cmbavCfetipo_Internalname ;
		private String edtavCfeserie_Internalname ;
		private String edtavCfenumero_Internalname ;
		private String cmbavStatusaceptacionusuario_Internalname ;
		private String edtavEntrutemi_Internalname ;
		private String edtavEntidemisor_Internalname ;
		private String cmbavCferechazomotivo_Internalname ;
		private String edtavCferechazodetalle_Internalname ;
		private String GXKey ;
		private String GXCCtl ;
		/// <summary>
		/// Global reason code. Start defaults it to 'E05', and on a POST it is replaced by the
		/// posted value.
		/// </summary>
		private String AV33CFERechazoMotivoGlobal ;
		private String cmbavCferechazomotivoglobal_Internalname ;
		private String AV43Pgmdesc ;
		private String AV42Pgmname ;
		/// <summary>
		/// Global detail text. Newlines become spaces when it is copied into a CFE.
		/// </summary>
		private String AV34CFERechazoDetalleGlobal ;
		private String edtavCferechazodetalleglobal_Internalname ;
		private String GXEncryptionTmp ;
		private String AV9EmpRuc ;
		private String AV26Motivo ;
		private String AV24CFERechazoGlosa ;
		private String AV39auxCFERechazoDetalleGlobal ;
		private String GXt_char1 ;
		private String sStyleString ;
		private String tblTable1_Internalname ;
		private String divDivchamadapag_Internalname ;
		private String lblTxttit_Internalname ;
		private String lblTxttit_Jsonclick ;
		private String divDivconteudoboxmeio_Internalname ;
		private String divDivbtnconfirmar_Internalname ;
		private String bttBtnconfirmar_Internalname ;
		private String bttBtnconfirmar_Jsonclick ;
		private String tblTblcontroleconteudo_Internalname ;
		private String divDivgrdcfe_Internalname ;
		private String divDivgrdcfe_Class ;
		private String subGrdcfe_Internalname ;
		private String lblTextblock1_Caption ;
		private String lblTextblock2_Caption ;
		private String lblTextblock3_Caption ;
		private String lblTextblock4_Caption ;
		private String lblTxtacao_Caption ;
		private String lblTxtmotivoglobal_Caption ;
		private String lblTxtdetalleglobal_Caption ;
		private String tblTblrechazoglobal_Internalname ;
		private String lblTxtmotivoglobal_Internalname ;
		private String lblTxtmotivoglobal_Jsonclick ;
		private String cmbavCferechazomotivoglobal_Jsonclick ;
		private String lblTxtdetalleglobal_Internalname ;
		private String lblTxtdetalleglobal_Jsonclick ;
		private String lblTxtlinkrejeicaoespecifica_Internalname ;
		private String lblTxtlinkrejeicaoespecifica_Jsonclick ;
		private String cellTdprimeiralinha_Internalname ;
		private String cellTdprimeiralinha_Class ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock4_Internalname ;
		private String lblTxtacao_Internalname ;
		private String lblTxtmotivo_Internalname ;
		private String lblTxtdetalle_Internalname ;
		private String subGrdcfe_Class ;
		private String subGrdcfe_Linesclass ;
		private String tblTblcfe_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String lblTextblock2_Jsonclick ;
		private String lblTextblock3_Jsonclick ;
		private String lblTextblock4_Jsonclick ;
		private String lblTxtacao_Jsonclick ;
		private String ROClassString ;
		private String edtavEmisordescripcion_Jsonclick ;
		private String cmbavCfetipo_Jsonclick ;
		private String edtavCfeserie_Jsonclick ;
		private String edtavCfenumero_Jsonclick ;
		private String cmbavStatusaceptacionusuario_Jsonclick ;
		private String edtavEntrutemi_Jsonclick ;
		private String edtavEntidemisor_Jsonclick ;
		private String lblTxtmotivo_Jsonclick ;
		private String cmbavCferechazomotivo_Jsonclick ;
		private String lblTxtdetalle_Jsonclick ;
		private String div_Internalname ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// True once the top half of the layout has been written in this request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by a number conversion error. It is checked at the start of EVT9X2 and again before
		/// Enter runs.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private String AV37auxHTML ;
		private GXWebGrid GrdcfeContainer ;
		private GXWebRow GrdcfeRow ;
		private GXWebColumn GrdcfeColumn ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavCferechazomotivoglobal ;
		private GXCombobox cmbavCfetipo ;
		private GXCombobox cmbavStatusaceptacionusuario ;
		private GXCombobox cmbavCferechazomotivo ;
		/// <summary>
		/// BackMsgLst keeps the context's message list while LclMsgLst stands in for it during
		/// refresh and getresponse.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxSession AV5WebSession ;
		[ObjectCollection(ItemType=typeof( SdtSDTENT001Selecionadas_CFE ))]
		private IGxCollection AV6SDTENT001Selecionadas ;
		private GXWebForm Form ;
		private SdtSDTBread AV15SDTBRead ;
		/// <summary>
		/// The acceptance structure the page edits: emitter items, each with CFE details, each
		/// detail with a list of rejection reasons. It is rebuilt by Start on every request and
		/// saved to the session by Enter.
		/// </summary>
		private SdtSDTENTAceptacion AV16SDTENTAceptacion ;
		private SdtSDTENTAceptacion GXt_SdtSDTENTAceptacion2 ;
		private SdtSDTENTAceptacion_ACKCFEItem AV20SDTENTAceptacion_ACKCFE ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV21SDTENTAceptacion_ACKCFE_Det ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV27SDTENTAceptacion_ACKCFE_Det_Motivo ;
		private SdtVariaveisGlobais AV7VariaveisGlobais ;
	}

}
