/*
 * Lists the branches that cursor H00DP2 returns for the RUC in A156EmpRuc in grid Tblsucursais,
 * lets the user tick them, and keeps the ticked ones as XML in the web session under
 * "SDTWizardLicenciamiento". A full draw runs PADP2, then WSDP2 (STARTDP2, then EVTDP2), then
 * WEDP2, whose Refresh calls RFDP2 to read the rows. RFDP2 runs E14DP2 for each row, and E14DP2
 * draws the row through sendrow_132. The row counter nGXsfl_13_idx builds each row's control
 * names, and each drawn row carries a hash that CheckSecurityRowDP13 checks before a row event
 * runs. Continuar saves the list and redirects to hlic006.aspx.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IRequiresSessionState so ASP.NET gives the request a session; AV31WebSession
	/// relies on it to carry the branch selection from one request to the next.
	/// </summary>
	public class hlic007 : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Constructor for a top-level request: it builds its own context and data stores, and
		/// IsMain = true makes cleanup close the connections. With no prefix set, it falls back to
		/// the "Blank" theme.
		/// </summary>
		public hlic007()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			if (StringUtil.Len( sPrefix) == 0)
			{
				context.SetDefaultTheme("Blank");
			}
		}

		/// <summary>
		/// Constructor for hosting inside another object's context. IsMain = false, so cleanup
		/// leaves the host's connections open.
		/// </summary>
		public hlic007(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the RUC as the key for cursor H00DP2 and runs the normal web flow with it.
		/// </summary>
		public void execute(string aP0_EmpRuc)
		{
			this.A156EmpRuc = aP0_EmpRuc;
			executePrivate();
		}

		void executePrivate()
		{
			isStatic = false;
			webExecute();
		}
		/// <summary>
		/// The prefix set here is prepended to every control and hidden-field name. An empty prefix
		/// means the object renders as its own page instead of as an embedded component.
		/// </summary>
		public override void SetPrefix(string sPPrefix)
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// The checkbox and the two combos must exist before initialize, init_web_controls and
		/// sendrow_132 set their names and add their items.
		/// </summary>
		protected override void createObjects()
		{
			chkavSolicitar=new GXCheckbox();
			cmbEmpAmbiente=new GXCombobox();
			cmbEmpSucStatus = new GXCombobox();
		}

		/// <summary>
		/// Chooses the request mode from the first URL parameter, but only for a top-level object
		/// whose parameters have not yet been read. Every ajax branch first calls IsValidAjaxCall.
		/// On failure it sets GxWebError = 1 and returns, and later steps test that flag.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties();
			if (StringUtil.Len( sPrefix) == 0)
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetNextPar( );
					gxfirstwebparm_bkp = gxfirstwebparm;
					// The raw parameter is kept in gxfirstwebparm_bkp so that the fall-through
					// branch can put it back when it is not an ajax marker.
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm );
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// "dyncall" is fully served by dyncall and nothing else runs.
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// nDynComponent = 1 is set only here. webExecute throws for any non-ajax
						// request in which it stays 0, so a normal render must come through this
						// path or the component overrides.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						// The third parameter is the RUC and is passed as obj[2] to
						// componentprepare, which takes it unless a postback already supplies it.
						A156EmpRuc = GetNextPar( );
						AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)A156EmpRuc});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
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
						// For ajax events the following parameter replaces the marker and is the
						// event to handle.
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
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Tblsucursais") == 0 )
					{
						// The values are read in the fixed order the client sends them: total row
						// count, starting row index, padded row index string, then prefix.
						nRC_GXsfl_13 = (int)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_13_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_13_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrTblsucursais_newrow( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Tblsucursais") == 0 )
					{
						A156EmpRuc = GetNextPar( );
						// The date is parsed here but not used by this branch;
						// gxgrTblsucursais_refresh reads the RUC and prefix fields that were just
						// assigned.
						AV34DataHoje = context.localUtil.ParseDateParm( GetNextPar( ));
						sPrefix = GetNextPar( );
						init_default_properties();
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxgrTblsucursais_refresh( A156EmpRuc, AV34DataHoje, sPrefix) ;
						GXKey = Crypto.GetSiteKey( );
						// The JSON for the refreshed grid is collected in the context and written
						// here; the return skips the normal page rendering.
						send_integrity_footer_hashes( ) ;
						GXKey = Crypto.GetSiteKey( );
						AddString( context.getJSONResponse( ));
						return  ;
					}
					else
					{
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						// Not an ajax marker, so the original undecrypted value is put back for
						// PADP2 to parse as an ordinary parameter.
						gxfirstwebparm = gxfirstwebparm_bkp ;
					}
				}
			}
			if (StringUtil.Len( sPrefix) == 0)
			{
				// Without browser local storage, the current URL is pushed in the context so
				// navigation can return to it.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Request entry point. Ajax branches finish inside INITWEB; any other request validates,
		/// runs PADP2 and the event phase, and cleanup always runs at the end.
		/// </summary>
		public override void webExecute()
		{
			// `initialized` is never set in this class, so every call rebuilds the controls and
			// all fields.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				if (StringUtil.Len( sPrefix) == 0)
				{
					this.ValidateSpaRequest();
				}
				PADP2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// These lines match initialize_formulas: the date field is hidden and the
					// computed grid columns are read-only. They must run after PADP2, because
					// initialize_properties sets Enabled = 1 and Visible = 1.
					context.Gx_err = 0;
					edtavDatahoje_Visible = 0;
					AssignProp(sPrefix, false, edtavDatahoje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatahoje_Visible), 5, 0), true);
					edtavEmpchvcript_Enabled = 0;
					edtavGridempruc_Enabled = 0;
					edtavStatuslicenca_Enabled = 0;
					edtavDgisucursal_Enabled = 0;
					WSDP2( ) ;
					if (!isAjaxCallMode())
					{
						if ( nDynComponent == 0 )
						{
							// A plain page request that did not arrive as a dynamic component
							// stops here, before any HTML is closed.
							throw new System.Net.WebException("WebComponent is not allowed to run");
						}
					}
				}
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// When an event called CallWebObject (E11DP2 or E12DP2), output is switched
					// off and the client receives the redirect to wjLoc as ajax commands.
					// Otherwise the collected JSON is returned.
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

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and opens the form. A top-level object writes title, BASE, styles,
		/// scripts and the posting form. A component writes only a wrapper div.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.SendWebValue( "Selecao de empresas para licenciamento") ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
				}
				define_styles( ) ;
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?20215715563337", false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 140712), false, true);
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				// The HasEnter/Skiponenter attributes are added only when the output is not
				// wrapped.
				FormProcess = ((nGXWrapped==0)&&(true) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
				context.WriteHtmlText( "<body ") ;
				bodyStyle = "";
				if ( nGXWrapped == 0 )
				{
					// The body starts fully transparent whenever the output is not wrapped.
					bodyStyle += "-moz-opacity:0;opacity:0;";
				}
				context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
				context.WriteHtmlText( FormProcess+">") ;
				context.skipLines(1);
				if ( ! ( nGXWrapped == 1 ) )
				{
					GXKey = Crypto.GetSiteKey( );
					// The form action is built the same way PADP2 reads it back: the program name
					// followed by the URL-encoded RUC, then a 6-character Crypto.CheckSum of that
					// text, all encrypted with the site key. For RUC "123" the plain text is
					// "hlic007.aspx123" plus its checksum.
					GXEncryptionTmp = "hlic007.aspx"+UrlEncode(StringUtil.RTrim(A156EmpRuc));
					context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("hlic007.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
					GxWebStd.gx_hidden_field(context, "_EventName", "");
					GxWebStd.gx_hidden_field(context, "_EventGridId", "");
					GxWebStd.gx_hidden_field(context, "_EventRowId", "");
					context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
					AssignProp(sPrefix, false, "FORM", "Class", "Form", true);
				}
			}
			else
			{
				context.WriteHtmlText( "<div") ;
				// An empty form class falls back to "Form", and "-fx" is appended in both cases.
				GxWebStd.ClassAttribute(context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				toggleJsOutput = isJsOutputEnabled( );
			}
		}

		/// <summary>
		/// Only refreshes GXKey from the site key; it writes no hash fields.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( ) ;
		}

		/// <summary>
		/// These hidden fields are read back on the next post: nRC_GXsfl_13 by STRUPDP0 as the row
		/// count, wcpOA156EmpRuc by componentprepare to spot a changed RUC, and EMPRUC as the key
		/// value.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_13", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_13), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA156EmpRuc", StringUtil.RTrim( wcpOA156EmpRuc));
			GxWebStd.gx_hidden_field( context, sPrefix+"EMPRUC", StringUtil.RTrim( A156EmpRuc));
		}

		/// <summary>
		/// Closes what RenderHtmlOpenForm opened. The hidden fields and the security token go
		/// first. A top-level page then sends its ajax key and state and closes form, body and
		/// html; a component sends its state and closes its div.
		/// </summary>
		protected void RenderHtmlCloseFormDP2( )
		{
			SendCloseFormHiddens( ) ;
			if ( StringUtil.Len( sPrefix) != 0 && ( context.isAjaxRequest() || context.isSpaRequest() ) )
			{
				// A component loaded through ajax or SPA gets its own script added here, because
				// include_jscripts does not run for it.
				context.AddJavascriptSource("hlic007.js", "?20215715563340", false, true);
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			SendSecurityToken(sPrefix);
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				if ( ! ( nGXWrapped == 1 ) )
				{
					context.WriteHtmlTextNl( "</form>") ;
				}
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
			else
			{
				SendWebComponentState();
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override string GetPgmname( )
		{
			return "HLIC007" ;
		}

		public override string GetPgmdesc( )
		{
			return "Selecao de empresas para licenciamento" ;
		}

		/// <summary>
		/// Called once by RFDP2 after the rows, and once before each row by sendrow_132. While
		/// wbLoad is false, it writes the headers, the form and the grid's opening markup. Later
		/// calls reach only the grid-closing branch of wb_table1_3_DP2, and that runs once RFDP2
		/// sets wbEnd to 13.
		/// </summary>
		protected void WBDP0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if (StringUtil.Len( sPrefix) == 0)
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "hlic007.aspx");
				}
				// The message list renders before the grid, so messages from pnuc037 or from
				// validation show above the branches.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
				GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_HLIC007.htm");
				wb_table1_3_DP2( true) ;
			}
			else
			{
				wb_table1_3_DP2( false) ;
			}
		}

		/// <summary>
		/// Writes the footer buttons and ends the draw pass. Its wbLoad = true makes later WBDP0
		/// calls skip the page opening.
		/// </summary>
		protected void wb_table1_3_DP2e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivbtnrodape_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
				/* Button control */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar floatLeft";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(13), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'VOTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HLIC007.htm");
				/* Button control */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'',0)\"";
				ClassString = "btn-primario btn-md floatRight";
				StyleString = "";
				// "E'AVANCAR'." is parsed by EVTDP2 the same way and runs E11DP2.
				GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(13), 2, 0)+",null);", "Continuar", bttButton1_Jsonclick, 5, "Continuar", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AVANCAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HLIC007.htm");
				GxWebStd.gx_div_end( context, "left", "top", "div");
			}
			// Closes the grid under full-ajax mode. It mirrors the closing in wb_table1_3_DP2 but
			// does not recompute nRC_GXsfl_13.
			if ( wbEnd == 13 )
			{
				wbEnd = 0;
				if ( isFullAjaxMode( ) )
				{
					if ( TblsucursaisContainer.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+sPrefix+"TblsucursaisContainerDiv\" "+sStyleString+">"+"</div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Tblsucursais", TblsucursaisContainer);
						if ( ! isAjaxCallMode( ) && ! context.isSpaRequest() )
						{
							GxWebStd.gx_hidden_field( context, sPrefix+"TblsucursaisContainerData", TblsucursaisContainer.ToJavascriptSource());
						}
						if (context.isAjaxRequest() || context.isSpaRequest())
						{
							GxWebStd.gx_hidden_field( context, sPrefix+"TblsucursaisContainerDataV"+"", TblsucursaisContainer.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"TblsucursaisContainerDataV\" value='"+TblsucursaisContainer.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the drawing flags for a new pass. A top-level object also clears the redirect,
		/// return and handled flags and reads the posted event name.
		/// </summary>
		protected void STARTDP2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				GXKey = Crypto.GetSiteKey( ) ;
			}
			if (StringUtil.Len( sPrefix) == 0)
			{
				if (!context.isSpaRequest() )
				{
					Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
					Form.Meta.addItem("description", "Selecao de empresas para licenciamento", 0) ;
				}
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
				}
			}
			wbErr = false;
			// STRUPDP0 runs here for a page, or for a component only while drawing (nDraw 1). A
			// component handling an event gets it lazily from EVTDP2 instead.
			if (StringUtil.Len(sPrefix) == 0 || (nDraw==1))
			{
				if ( nDoneStart == 0 )
				{
					STRUPDP0( ) ;
				}
			}
		}

		/// <summary>
		/// Start must precede events, because STRUPDP0 loads the posted row count and the date that
		/// the handlers use.
		/// </summary>
		protected void WSDP2( )
		{
			STARTDP2( ) ;
			EVTDP2();
		}

		/// <summary>
		/// Runs only on a POST of an object that was not just created. A component runs only when
		/// the posted event name contains its prefix. The first character is the type ("E"); a name
		/// ending in "." is a form event, and otherwise the last four characters are a grid row
		/// number.
		/// </summary>
		protected void EVTDP2( )
		{
			sXEvt = cgiGet( "_EventName");
			if ((StringUtil.Len(sPrefix)==0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0) && ! GetJustCreated() && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ))
			{
				if ( ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) ) && ( ! wbErr ) )
				{
					if (context.wbHandled == 0)
					{
						if ( StringUtil.Len( sPrefix) == 0 )
						{
							// Only a top-level object reads the event here. A component gets sEvt
							// from componentprocess.
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
						}
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							// Example: "E'AVANCAR'." loses its type letter, becomes "'AVANCAR'."
							// and, after the trailing dot is dropped, matches "'AVANCAR'".
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// Each handler makes sure the start logic has run once for
										// a component, and does nothing while a redirect or user
										// return is pending.
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUPDP0( ) ;
										}
										if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'AVANCAR'") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUPDP0( ) ;
										}
										if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: E11DP2 */
												E11DP2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'VOTAR'") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUPDP0( ) ;
										}
										if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												/* Execute user event: E12DP2 */
												E12DP2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUPDP0( ) ;
										}
										if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
										{
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												dynload_actions( ) ;
												GX_FocusControl = chkavSolicitar_Internalname;
												AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											}
										}
										dynload_actions( ) ;
									}
								}
								else
								{
									// Grid event example: "EVSOLICITAR.CLICK.0002" becomes
									// "VSOLICITAR.CLICK.0002". The last four characters, "0002",
									// are the row, leaving "VSOLICITAR.CLICK.".
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "TBLSUCURSAIS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "VSOLICITAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "VSOLICITAR.CLICK") == 0 ) )
									{
										if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
										{
											STRUPDP0( ) ;
										}
										// The row number selects the row's control suffix, so the
										// posted values of that one row are read into the same
										// fields E15DP2 uses.
										nGXsfl_13_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
										SubsflControlProps_132( ) ;
										AV13Solicitar = StringUtil.StrToBool( cgiGet( chkavSolicitar_Internalname));
										AV11EmpChvCript = cgiGet( edtavEmpchvcript_Internalname);
										cmbEmpAmbiente.Name = cmbEmpAmbiente_Internalname;
										cmbEmpAmbiente.CurrentValue = cgiGet( cmbEmpAmbiente_Internalname);
										A451EmpAmbiente = (short)(NumberUtil.Val( cgiGet( cmbEmpAmbiente_Internalname), "."));
										AV10gridEmpRuc = cgiGet( edtavGridempruc_Internalname);
										A1EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtEmpCodigo_Internalname), ",", "."));
										A563EmpNomSucursal = cgiGet( edtEmpNomSucursal_Internalname);
										AV7StatusLicenca = cgiGet( edtavStatuslicenca_Internalname);
										cmbEmpSucStatus.Name = cmbEmpSucStatus_Internalname;
										cmbEmpSucStatus.CurrentValue = cgiGet( cmbEmpSucStatus_Internalname);
										A1285EmpSucStatus = (short)(NumberUtil.Val( cgiGet( cmbEmpSucStatus_Internalname), "."));
										// DGISucursal must parse to between 0 and 9999. Otherwise
										// GXM_badnum is queued, focus moves to the field, wbErr
										// stops the handler, and the value becomes 0.
										if ( ( context.localUtil.CToN( cgiGet( edtavDgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
										{
											GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDGISUCURSAL");
											GX_FocusControl = edtavDgisucursal_Internalname;
											AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
											wbErr = true;
											AV35DGISucursal = 0;
										}
										else
										{
											AV35DGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavDgisucursal_Internalname), ",", "."));
										}
										A508EmpChaveParceiro = cgiGet( edtEmpChaveParceiro_Internalname);
										// The posted read-only values of the row must match the
										// hash written when it was drawn. On mismatch, GxWebError
										// is set and the method returns before any handler runs.
										CheckSecurityRowDP13 (sGXsfl_13_idx);
										if (GxWebError != 0) return;
										// After the row suffix is removed, the name ends with "."
										// and the dot is stripped, so "VSOLICITAR.CLICK." becomes
										// "VSOLICITAR.CLICK".
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = chkavSolicitar_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														/* Execute user event: E13DP2 */
														E13DP2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "TBLSUCURSAIS.LOAD") == 0 )
											{
												if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = chkavSolicitar_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														/* Execute user event: E14DP2 */
														E14DP2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "VSOLICITAR.CLICK") == 0 )
											{
												if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = chkavSolicitar_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
														/* Execute user event: E15DP2 */
														E15DP2 ();
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														// ENTER triggers no user event; it only clears
														// Rfr0gs.
														if ( ! wbErr )
														{
															Rfr0gs = false;
															dynload_actions( ) ;
														}
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
												{
													STRUPDP0( ) ;
												}
												if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														GX_FocusControl = chkavSolicitar_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
											}
										}
									}
								}
							}
							// Any non-empty event string marks the request handled, including
							// names that match no branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a handler has queued a redirect, re-reads and redraws the grid, then closes the
		/// form. A redirect found after Refresh skips the closing markup.
		/// </summary>
		protected void WEDP2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if (!GxWebStd.gx_redirect( context))
					RenderHtmlCloseFormDP2( ) ;
			}
		}

		/// <summary>
		/// Runs once per request (nDonePA). For a top-level non-ajax request it checks the
		/// encrypted query string, then sets up the controls and the initial focus.
		/// </summary>
		protected void PADP2( )
		{
			if ( nDonePA == 0 )
			{
				if (StringUtil.Len( sPrefix) != 0)
				{
					initialize_properties( ) ;
				}
				GXKey = Crypto.GetSiteKey( );
				if (StringUtil.Len( sPrefix) == 0)
				{
					if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
					{
						// Reverses the encoding from RenderHtmlOpenForm: the last 6 characters
						// must equal the checksum of the rest, and the text must start with
						// "hlic007.aspx". Only the text between the name and the checksum, the
						// URL-encoded RUC, becomes the query string for GetNextPar.
						GXDecQS = Decrypt64( context.GetRequestQueryString( ), GXKey );
						if (0 == StringUtil.StrCmp( StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6))&&( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hlic007.aspx")), "hlic007.aspx")==0))
						{
							SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hlic007.aspx"))));
						}
						else
						{
							// A wrong checksum or program name ends with HTTP 403 and GxWebError =
							// 1, which stops the later phases in webExecute.
							GxWebError = 1;
							context.HttpContext.Response.StatusDescription = 403.ToString();
	                        context.HttpContext.Response.StatusCode = 403;
							context.WriteHtmlText( "<title>403 Forbidden</title>");
							context.WriteHtmlText( "<h1>403 Forbidden</h1>");
	                        context.WriteHtmlText( "<p /><hr />");
	                        GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						}
					}
				}
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode() )
				{
					if (StringUtil.Len( sPrefix) == 0)
					{
						if ( nGotPars == 0 )
						{
							entryPointCalled = false;
							gxfirstwebparm = GetNextPar( );
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					// On a non-ajax draw, focus starts on the date field.
					GX_FocusControl = edtavDatahoje_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Serves the "gxajaxNewRow_Tblsucursais" request. It draws rows from the current field
		/// values, starting at the row index the client sent, while the index stays within
		/// nRC_GXsfl_13, and returns the grid container as JSON.
		/// </summary>
		protected void gxnrTblsucursais_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_132( ) ;
			while ( nGXsfl_13_idx <= nRC_GXsfl_13 )
			{
				sendrow_132( ) ;
				sendsecurityrow_132( ) ;
				nGXsfl_13_idx = (subTblsucursais_Islastpage==1)&&(nGXsfl_13_idx+1>subTblsucursais_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1;
				sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
				SubsflControlProps_132( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( TblsucursaisContainer));
			/* End function gxnrTblsucursais_newrow */
		}

		/// <summary>
		/// The parameters share names with the fields. RFDP2 reads the fields, which INITWEB has
		/// just set from the same request values. Messages go to the component's own list while the
		/// grid is redrawn, and the shared list is restored afterwards.
		/// </summary>
		protected void gxgrTblsucursais_refresh( string A156EmpRuc ,
		                                         DateTime AV34DataHoje ,
		                                         string sPrefix )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			TBLSUCURSAIS_nCurrentRecord = 0;
			RFDP2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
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

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Redraws the grid through RFDP2. In full-ajax mode it then calls
		/// send_integrity_footer_hashes, which only refreshes GXKey.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFDP2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Applied before each refresh so the grid columns are drawn read-only and the date stays
		/// hidden. before_start_formulas and webExecute set the same values.
		/// </summary>
		protected void initialize_formulas( )
		{
			context.Gx_err = 0;
			edtavDatahoje_Visible = 0;
			AssignProp(sPrefix, false, edtavDatahoje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatahoje_Visible), 5, 0), true);
			edtavEmpchvcript_Enabled = 0;
			edtavGridempruc_Enabled = 0;
			edtavStatuslicenca_Enabled = 0;
			edtavDgisucursal_Enabled = 0;
		}

		/// <summary>
		/// Restarts the row index at 1, then runs cursor H00DP2 with A156EmpRuc. E14DP2 draws each
		/// fetched row, and the loop ends when the cursor status is 101. With no rows the loop is
		/// skipped, and WBDP0 still writes the empty grid and footer.
		/// </summary>
		protected void RFDP2( )
		{
			if ( isAjaxCallMode( ) )
			{
				// In ajax call mode, rows from an earlier pass are dropped so the redraw does not
				// append to them.
				TblsucursaisContainer.ClearRows();
			}
			wbStart = 13;
			nGXsfl_13_idx = 1;
			sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
			SubsflControlProps_132( ) ;
			bGXsfl_13_Refreshing = true;
			TblsucursaisContainer.AddObjectProperty("GridName", "Tblsucursais");
			TblsucursaisContainer.AddObjectProperty("CmpContext", sPrefix);
			TblsucursaisContainer.AddObjectProperty("InMasterPage", "false");
			TblsucursaisContainer.AddObjectProperty("Class", "Grid tab_master");
			TblsucursaisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			TblsucursaisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			TblsucursaisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Backcolorstyle), 1, 0, ".", "")));
			TblsucursaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Width), 9, 0, ".", "")));
			// Recordsperpage returns -1, so PageSize is -1 for this grid.
			TblsucursaisContainer.PageSize = subTblsucursais_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_132( ) ;
				/* Using cursor H00DP2 */
				pr_default.execute(0, new Object[] {A156EmpRuc});
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The cursor writes each record into element 0 of the H00DP2 buffers; these
					// are copied into the fields that E14DP2 and sendrow_132 read.
					A170EmpChvCript = H00DP2_A170EmpChvCript[0];
					A1435EmpStatusLicenca = H00DP2_A1435EmpStatusLicenca[0];
					A508EmpChaveParceiro = H00DP2_A508EmpChaveParceiro[0];
					A1285EmpSucStatus = H00DP2_A1285EmpSucStatus[0];
					A563EmpNomSucursal = H00DP2_A563EmpNomSucursal[0];
					A1EmpCodigo = H00DP2_A1EmpCodigo[0];
					A451EmpAmbiente = H00DP2_A451EmpAmbiente[0];
					A1285EmpSucStatus = H00DP2_A1285EmpSucStatus[0];
					A563EmpNomSucursal = H00DP2_A563EmpNomSucursal[0];
					/* Execute user event: E14DP2 */
					E14DP2 ();
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// wbEnd 13 signals WBDP0 that all rows are drawn. It then closes the grid, records
				// nRC_GXsfl_13 and writes the date field and buttons.
				wbEnd = 13;
				WBDP0( ) ;
			}
			bGXsfl_13_Refreshing = true;
			/* End function RFDP2 */
		}

		protected void send_integrity_lvl_hashesDP2( )
		{
		}

		/// <summary>
		/// Rebuilds the property list that sendsecurityrow_132 hashed, but from the posted values.
		/// The salt is the prefix, "hsh_13_", the row and "HLIC007". Keys, order and formats must
		/// match sendsecurityrow_132 exactly, or every row post fails with 403.
		/// </summary>
		protected void CheckSecurityRowDP13( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( ) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", sPrefix+"hsh_13_"+sGXChecksfl_idx+"HLIC007");
			forbiddenHiddens.Add("EmpChvCript", StringUtil.RTrim( context.localUtil.Format( AV11EmpChvCript, "")));
			forbiddenHiddens.Add("EmpAmbiente", context.localUtil.Format( (decimal)(A451EmpAmbiente), "9"));
			forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("StatusLicenca", StringUtil.RTrim( context.localUtil.Format( AV7StatusLicenca, "")));
			forbiddenHiddens.Add("DGISucursal", context.localUtil.Format( (decimal)(AV35DGISucursal), "ZZZ9"));
			forbiddenHiddens.Add("EmpChaveParceiro", StringUtil.RTrim( context.localUtil.Format( A508EmpChaveParceiro, "")));
			hsh = cgiGet( sPrefix+"hsh_13_"+sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("hlic007:[ SecurityCheckFailed (403 Forbidden) ]");
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = 403.ToString();
	            context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>");
				context.WriteHtmlText( "<h1>403 Forbidden</h1>");
	            context.WriteHtmlText( "<p /><hr />");
	            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				return  ;
			}
		}

		/// <summary>
		/// The paging helpers all return -1 for this grid.
		/// </summary>
		protected int subTblsucursais_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subTblsucursais_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subTblsucursais_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subTblsucursais_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavDatahoje_Visible = 0;
			AssignProp(sPrefix, false, edtavDatahoje_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatahoje_Visible), 5, 0), true);
			edtavEmpchvcript_Enabled = 0;
			edtavGridempruc_Enabled = 0;
			edtavStatuslicenca_Enabled = 0;
			edtavDgisucursal_Enabled = 0;
		}

		/// <summary>
		/// Start phase, run at most once per request (nDoneStart). It applies the formulas and runs
		/// E13DP2. On a postback it then restores the row count, the previous RUC and the posted
		/// date.
		/// </summary>
		protected void STRUPDP0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while E13DP2 runs and is 1 afterwards. componentprepare reads
			// it to decide whether to take the RUC from the posted fields.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E13DP2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read saved values. */
			sXEvt = cgiGet( "_EventName");
			if ( ! GetJustCreated() && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ))
			{
				nRC_GXsfl_13 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_13"), ",", "."));
				wcpOA156EmpRuc = cgiGet( sPrefix+"wcpOA156EmpRuc");
				/* Read variables values. */
				if ( context.localUtil.VCDate( cgiGet( edtavDatahoje_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Hoje"}), 1, "vDATAHOJE");
					GX_FocusControl = edtavDatahoje_Internalname;
					AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV34DataHoje = DateTime.MinValue;
					AssignAttri(sPrefix, false, "AV34DataHoje", context.localUtil.Format(AV34DataHoje, "99/99/99"));
				}
				else
				{
					AV34DataHoje = context.localUtil.CToD( cgiGet( edtavDatahoje_Internalname), 2);
					AssignAttri(sPrefix, false, "AV34DataHoje", context.localUtil.Format(AV34DataHoje, "99/99/99"));
				}
				/* Read subfile selected row values. */
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E13DP2 */
			E13DP2 ();
			// returnInSub is never set in this class, so this check never leaves early.
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the message label, then sets AV34DataHoje to the date-time returned by pnuc140
		/// with its time part reset. The date is pushed to the client in "99/99/99" format.
		/// </summary>
		protected void E13DP2( )
		{
			lblTxbmensagem_Caption = "";
			AssignProp(sPrefix, false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			GXt_dtime1 = DateTimeUtil.ResetTime(AV34DataHoje);
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV34DataHoje = DateTimeUtil.ResetTime(GXt_dtime1);
			AssignAttri(sPrefix, false, "AV34DataHoje", context.localUtil.Format(AV34DataHoje, "99/99/99"));
		}

		/// <summary>
		/// Row load: fills the computed columns for the record just fetched and draws it. The
		/// session list is reparsed for every row; the row is ticked when any entry has its
		/// EmpCodigo, and the search stops at the first match.
		/// </summary>
		private void E14DP2( )
		{
			/* Tblsucursais_Load Routine */
			AV29SDTWizardLicenciamiento.FromXml(AV31WebSession.Get("SDTWizardLicenciamiento"), null, "SDTWizardLicenciamiento", "");
			AV13Solicitar = false;
			AV39GXV1 = 1;
			while ( AV39GXV1 <= AV29SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV30SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV29SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV39GXV1));
				if ( AV30SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo == A1EmpCodigo )
				{
					AV13Solicitar = true;
					if (true) break;
				}
				AV39GXV1 = (int)(AV39GXV1+1);
			}
			// A blank stored key means a new one comes from Crypto.GetEncryptionKey and is passed
			// to plic009 with the code, the trimmed partner key and AV23NullAmbienteWS (0, by
			// ref). A stored key is shown as it is.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A170EmpChvCript)) )
			{
				AV11EmpChvCript = Crypto.GetEncryptionKey( );
				AV23NullAmbienteWS = 0;
				new plic009(context ).execute(  A1EmpCodigo,  AV11EmpChvCript,  StringUtil.Trim( A508EmpChaveParceiro), ref  AV23NullAmbienteWS) ;
			}
			else
			{
				AV11EmpChvCript = A170EmpChvCript;
			}
			// plic019 returns the status id, a validity flag and the last query date from the code
			// and stored status. Only the status id is used, for both the label and the colour.
			new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV24StatusIdLicenca, out  AV25isLicencaValida, out  AV36dataUltimaConsultaLicenca) ;
			AV7StatusLicenca = gxdomainstatussollicenca.getDescription(context,(short)AV24StatusIdLicenca);
			// Status 3 appends the environment description and uses RGB(0, 139, 49). Status 2 uses
			// RGB(255, 0, 0). Any other status uses RGB(0, 0, 0).
			if ( AV24StatusIdLicenca == 3 )
			{
				AV7StatusLicenca = AV7StatusLicenca + " " + gxdomainambientelicenca.getDescription(context,(short)A451EmpAmbiente);
				edtavStatuslicenca_Forecolor = (int)(GXUtil.RGB( 0, 139, 49));
			}
			else if ( AV24StatusIdLicenca == 2 )
			{
				edtavStatuslicenca_Forecolor = (int)(GXUtil.RGB( 255, 0, 0));
			}
			else
			{
				edtavStatuslicenca_Forecolor = (int)(GXUtil.RGB( 0, 0, 0));
			}
			GXt_int2 = AV35DGISucursal;
			// pnuc389 derives the branch's DGI code from the code and AV34DataHoje, so the date
			// must be set before rows load.
			new pnuc389(context ).execute(  A1EmpCodigo,  AV34DataHoje, out  GXt_int2) ;
			AV35DGISucursal = GXt_int2;
			if ( wbStart != -1 )
			{
				wbStart = 13;
			}
			sendrow_132( ) ;
		}

		/// <summary>
		/// Checkbox handler. EVTDP2 has already loaded the clicked row's posted values into the
		/// fields. Ticking appends a new item built from them; unticking removes entries with the
		/// row's EmpCodigo.
		/// </summary>
		protected void E15DP2( )
		{
			/* VSolicitar_Click Routine */
			AV29SDTWizardLicenciamiento.FromXml(AV31WebSession.Get("SDTWizardLicenciamiento"), null, "SDTWizardLicenciamiento", "");
			if ( AV13Solicitar )
			{
				// Each field assignment re-sends the item to the ajax response. The add path does
				// not search the list first.
				AV30SDTWizardLicenciamiento_Sucursales = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
				AV30SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo = A1EmpCodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30SDTWizardLicenciamiento_Sucursales", AV30SDTWizardLicenciamiento_Sucursales);
				AV30SDTWizardLicenciamiento_Sucursales.gxTpr_Empcoddgisucursal = AV35DGISucursal;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30SDTWizardLicenciamiento_Sucursales", AV30SDTWizardLicenciamiento_Sucursales);
				AV30SDTWizardLicenciamiento_Sucursales.gxTpr_Empnomsucursal = A563EmpNomSucursal;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30SDTWizardLicenciamiento_Sucursales", AV30SDTWizardLicenciamiento_Sucursales);
				AV30SDTWizardLicenciamiento_Sucursales.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30SDTWizardLicenciamiento_Sucursales", AV30SDTWizardLicenciamiento_Sucursales);
				AV30SDTWizardLicenciamiento_Sucursales.gxTpr_Empchvcript = AV11EmpChvCript;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30SDTWizardLicenciamiento_Sucursales", AV30SDTWizardLicenciamiento_Sucursales);
				// The current status label is stored as Empambatual for the next wizard step.
				AV30SDTWizardLicenciamiento_Sucursales.gxTpr_Empambatual = AV7StatusLicenca;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV30SDTWizardLicenciamiento_Sucursales", AV30SDTWizardLicenciamiento_Sucursales);
				AV29SDTWizardLicenciamiento.gxTpr_Sucursales.Add(AV30SDTWizardLicenciamiento_Sucursales, 0);
			}
			else
			{
				AV32i = 0;
				AV40GXV2 = 1;
				while ( AV40GXV2 <= AV29SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
				{
					// AV32i counts positions from 1 and is passed to RemoveItem. In the list [10,
					// 20], unticking code 10 removes position 1.
					AV30SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV29SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV40GXV2));
					AV32i = (short)(AV32i+1);
					if ( AV30SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo == A1EmpCodigo )
					{
						AV29SDTWizardLicenciamiento.gxTpr_Sucursales.RemoveItem((int)(AV32i));
					}
					AV40GXV2 = (int)(AV40GXV2+1);
				}
			}
			// An empty list removes the session key entirely instead of storing an empty document.
			if ( 0 == AV29SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV31WebSession.Remove("SDTWizardLicenciamiento");
			}
			else
			{
				AV31WebSession.Set("SDTWizardLicenciamiento", AV29SDTWizardLicenciamiento.ToXml(false, true, "SDTWizardLicenciamiento", ""));
			}
		}

		/// <summary>
		/// Continuar handler. With at least one branch ticked, it stamps the RUC into the list,
		/// saves it to the session and redirects. With none, it shows a message built by pnuc037.
		/// </summary>
		protected void E11DP2( )
		{
			/* 'Avancar' Routine */
			AV29SDTWizardLicenciamiento.FromXml(AV31WebSession.Get("SDTWizardLicenciamiento"), null, "SDTWizardLicenciamiento", "");
			if ( 0 != AV29SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV29SDTWizardLicenciamiento.gxTpr_Empruc = A156EmpRuc;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29SDTWizardLicenciamiento", AV29SDTWizardLicenciamiento);
				AV31WebSession.Set("SDTWizardLicenciamiento", AV29SDTWizardLicenciamiento.ToXml(false, true, "SDTWizardLicenciamiento", ""));
				GXKey = Crypto.GetSiteKey( );
				// The target URL uses the same scheme PADP2 checks: the program name, the
				// URL-encoded RUC, "," and "2", then a 6-character checksum, all encrypted with
				// the site key.
				GXEncryptionTmp = "hlic006.aspx"+UrlEncode(StringUtil.RTrim(A156EmpRuc))+","+UrlEncode(StringUtil.RTrim("2"));
				CallWebObject(formatLink("hlic006.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				// wjLocDisableFrm is set after the redirect is queued, with the same value E12DP2
				// uses.
				context.wjLocDisableFrm = 1;
			}
			else
			{
				GXt_char3 = "";
				new pnuc037(context ).execute( "Seleccione al menos una sucursal para la solicitud de licencia",  (short)(3),  "", out  GXt_char3) ;
				lblTxbmensagem_Caption = GXt_char3;
				AssignProp(sPrefix, false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
		}

		/// <summary>
		/// 'Votar' (Back) handler. It redirects to pelnora010 without touching the session list, so
		/// the branch selection survives a return to this step.
		/// </summary>
		protected void E12DP2( )
		{
			/* 'Votar' Routine */
			CallWebObject(formatLink("pelnora010.aspx"));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Writes the outer layout table: wizard steps div, heading label, grid and date field. It
		/// must produce the grid's opening before any row is sent, and its closing only after wbEnd
		/// becomes 13.
		/// </summary>
		protected void wb_table1_3_DP2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 1, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;height:21px")+"\">") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divWizardsteps_Internalname, 1, 0, "px", 0, "px", "wizard full-width", "left", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "left", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Seleccione las empresas/sucursales para las que desea solicitar licencia ", "", "", lblTxbcabecalho2_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_HLIC007.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// nGXWrapped is 1 only on the getresponse path. A wrapped grid is written as a
				// plain HTML table; otherwise it is a container that the client builds from JSON.
				TblsucursaisContainer.SetWrapped((int)(nGXWrapped));
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<div id=\""+sPrefix+"TblsucursaisContainerDivS\" data-gxgridid=\"13\">") ;
					sStyleString = "";
					sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
					GxWebStd.gx_table_start( context, subTblsucursais_Internalname, subTblsucursais_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
					/* Subfile titles */
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Header row class: style 0 uses Class+"Title", style 1 uses
					// Class+"UniformTitle" and the uniform colour, and any other style uses
					// Class+"Title" again. With the default "Grid tab_master", style 0 gives "Grid
					// tab_masterTitle".
					if ( subTblsucursais_Backcolorstyle == 0 )
					{
						subTblsucursais_Titlebackstyle = 0;
						if ( StringUtil.Len( subTblsucursais_Class) > 0 )
						{
							subTblsucursais_Linesclass = subTblsucursais_Class+"Title";
						}
					}
					else
					{
						subTblsucursais_Titlebackstyle = 1;
						if ( subTblsucursais_Backcolorstyle == 1 )
						{
							subTblsucursais_Titlebackcolor = subTblsucursais_Allbackcolor;
							if ( StringUtil.Len( subTblsucursais_Class) > 0 )
							{
								subTblsucursais_Linesclass = subTblsucursais_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subTblsucursais_Class) > 0 )
							{
								subTblsucursais_Linesclass = subTblsucursais_Class+"Title";
							}
						}
					}
					context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The hidden header cells (display:none) match the hidden key, environment,
					// RUT and partner-key cells that sendrow_132 writes, so visible headers line
					// up with visible data.
					context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( 234, 4, 0)+"px"+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Chave de criptografica") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( 115, 4, 0)+"px"+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Ambiente da licença") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( 109, 4, 0)+"px"+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "RUT de la empresa") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( 124, 4, 0)+"px"+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "Codigo de integración") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( 290, 4, 0)+"px"+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "Apodo de la sucursal") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( 150, 4, 0)+"px"+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "Licencia") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( 150, 4, 0)+"px"+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "Estado de la Sucursal") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\" "+" nowrap=\"nowrap\" "+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
					context.SendWebValue( "Código de la sucursal de la DGI") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( 290, 4, 0)+"px"+" class=\""+subTblsucursais_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
					context.SendWebValue( "Clave del Socio") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					TblsucursaisContainer.AddObjectProperty("GridName", "Tblsucursais");
				}
				else
				{
					if ( isAjaxCallMode( ) )
					{
						// An ajax call starts a fresh container; a normal draw clears the existing
						// one.
						TblsucursaisContainer = new GXWebGrid( context);
					}
					else
					{
						TblsucursaisContainer.Clear();
					}
					TblsucursaisContainer.SetWrapped((int)(nGXWrapped));
					TblsucursaisContainer.AddObjectProperty("GridName", "Tblsucursais");
					TblsucursaisContainer.AddObjectProperty("Header", subTblsucursais_Header);
					TblsucursaisContainer.AddObjectProperty("Class", "Grid tab_master");
					TblsucursaisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Backcolorstyle), 1, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Width), 9, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("CmpContext", sPrefix);
					TblsucursaisContainer.AddObjectProperty("InMasterPage", "false");
					// The column definitions must stay in the order sendrow_132 adds cells: tick,
					// key, environment, RUT, code, name, status, branch status, DGI code, partner
					// key.
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV13Solicitar));
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", StringUtil.RTrim( AV11EmpChvCript));
					TblsucursaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpchvcript_Enabled), 5, 0, ".", "")));
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A451EmpAmbiente), 1, 0, ".", "")));
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", StringUtil.RTrim( AV10gridEmpRuc));
					TblsucursaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridempruc_Enabled), 5, 0, ".", "")));
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ".", "")));
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", A563EmpNomSucursal);
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", AV7StatusLicenca);
					TblsucursaisColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavStatuslicenca_Forecolor), 9, 0, ".", "")));
					TblsucursaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavStatuslicenca_Enabled), 5, 0, ".", "")));
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1285EmpSucStatus), 1, 0, ".", "")));
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35DGISucursal), 4, 0, ".", "")));
					TblsucursaisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDgisucursal_Enabled), 5, 0, ".", "")));
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
					TblsucursaisColumn.AddObjectProperty("Value", A508EmpChaveParceiro);
					TblsucursaisContainer.AddColumnProperties(TblsucursaisColumn);
					TblsucursaisContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Selectedindex), 4, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Allowselection), 1, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Selectioncolor), 9, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Allowhovering), 1, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Hoveringcolor), 9, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Allowcollapsing), 1, 0, ".", "")));
					TblsucursaisContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTblsucursais_Collapsed), 1, 0, ".", "")));
				}
			}
			if ( wbEnd == 13 )
			{
				wbEnd = 0;
				// The index is one past the last drawn row, so after three rows it is 4 and the
				// count is 3. This count goes into nRC_GXsfl_13 and is posted back for STRUPDP0.
				nRC_GXsfl_13 = (int)(nGXsfl_13_idx-1);
				if ( TblsucursaisContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"TblsucursaisContainerDiv\" "+sStyleString+">"+"</div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Tblsucursais", TblsucursaisContainer);
					if ( ! isAjaxCallMode( ) && ! context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"TblsucursaisContainerData", TblsucursaisContainer.ToJavascriptSource());
					}
					if (context.isAjaxRequest() || context.isSpaRequest())
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"TblsucursaisContainerDataV"+"", TblsucursaisContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"TblsucursaisContainerDataV\" value='"+TblsucursaisContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',0)\"";
				context.WriteHtmlText( "<div id=\""+edtavDatahoje_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
				// The date field is drawn with edtavDatahoje_Visible, which the formulas set to 0.
				// Its picker trigger hides along with it.
				GxWebStd.gx_single_line_edit( context, edtavDatahoje_Internalname, context.localUtil.Format(AV34DataHoje, "99/99/99"), context.localUtil.Format( AV34DataHoje, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,26);\"", "'"+sPrefix+"'"+",false,"+"''", "", "", "", "", edtavDatahoje_Jsonclick, 0, "Attribute", "", "", "", "", edtavDatahoje_Visible, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HLIC007.htm");
				GxWebStd.gx_bitmap( context, edtavDatahoje_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", (edtavDatahoje_Visible==0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_HLIC007.htm");
				context.WriteHtmlTextNl( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_DP2e( true) ;
			}
			else
			{
				wb_table1_3_DP2e( false) ;
			}
		}

		/// <summary>
		/// Rebuilds the controls and fields, then takes the RUC from obj[0] and pushes it to the
		/// client.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			A156EmpRuc = (string)getParm(obj,0);
			AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
		}

		/// <summary>
		/// Renders the whole component into the current response in wrapped mode. nGotPars = 1
		/// keeps INITWEB and PADP2 from reading URL parameters. The output goes to the context, and
		/// the method returns an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PADP2( ) ;
			WSDP2( ) ;
			WEDP2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		public override void componentbind( Object[] obj )
		{
			// Once the URL has been created, the bound control name for the RUC is left as it is.
			if ( IsUrlCreated( ) )
				return ;
			sCtrlA156EmpRuc = (string)getParm(obj,0);
		}

		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			// The full prefix is the component prefix plus the subfile prefix, the same way
			// componentprepare builds it.
			sPrefix = sPPrefix+sPSFPrefix;
			PADP2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares the component for this request. On a POST before any start has run, it reads
		/// the RUC from the posted fields; otherwise it takes obj[2].
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix+sSFPrefix;
			AddComponentObject(sPrefix, "hlic007", GetJustCreated());
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PADP2( ) ;
			// The parameter source depends on whether this is a postback and whether the start
			// phase has already run (wbGlbDoneStart).
			if ( ! GetJustCreated() && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				A156EmpRuc = (string)getParm(obj,2);
				AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
			}
			wcpOA156EmpRuc = cgiGet( sPrefix+"wcpOA156EmpRuc");
			// A RUC that differs from the previous one (for example "A" posted and "B" now) marks
			// the component as just created. STRUPDP0 and EVTDP2 then ignore the stale posted
			// values and events.
			if ( ! GetJustCreated() && ( StringUtil.StrCmp(A156EmpRuc, wcpOA156EmpRuc) != 0 ) )
			{
				setjustcreated();
			}
			wcpOA156EmpRuc = A156EmpRuc;
		}

		/// <summary>
		/// With a bound control name posted in &lt;prefix&gt;A156EmpRuc_CTRL, the RUC is that
		/// control's value. Otherwise it comes from the &lt;prefix&gt;A156EmpRuc_PARM hidden field.
		/// WCParametersSet writes both fields.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read variables values. */
			sCtrlA156EmpRuc = cgiGet( sPrefix+"A156EmpRuc_CTRL");
			if ( StringUtil.Len( sCtrlA156EmpRuc) > 0 )
			{
				A156EmpRuc = cgiGet( sCtrlA156EmpRuc);
				AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
			}
			else
			{
				A156EmpRuc = cgiGet( sPrefix+"A156EmpRuc_PARM");
			}
		}

		/// <summary>
		/// Handles an event sent to an already drawn component. nDraw = 0 keeps STARTDP2 from
		/// running the start phase, so EVTDP2 runs STRUPDP0 itself if needed before the handler.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		                                       string sPSFPrefix ,
		                                       string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix+sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PADP2( ) ;
			// A component's event comes from the host instead of the posted _EventName.
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WSDP2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		public override void componentstart( )
		{
			if ( ( nDoneStart == 0 ) )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// nDraw = 1 lets STARTDP2 run STRUPDP0, so the start event and the posted values load
		/// before drawing.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			WSDP2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		protected void WCParametersSet( )
		{
			/* Send hidden variables. */
            GxWebStd.gx_hidden_field(context, sPrefix+"A156EmpRuc_PARM", StringUtil.RTrim(A156EmpRuc));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlA156EmpRuc)) > 0 )
			{
				GxWebStd.gx_hidden_field(context, sPrefix+"A156EmpRuc_CTRL", StringUtil.RTrim( sCtrlA156EmpRuc));
			}
		}

		/// <summary>
		/// Runs the start phase if it has not run, writes the parameter hidden fields, then
		/// refreshes and closes the output through WEDP2.
		/// </summary>
		public override void componentdraw( )
		{
			if ( ( nDoneStart == 0 ) )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			WCParametersSet( ) ;
			WEDP2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
		}

		/// <summary>
		/// A leading "&amp;" is dropped and the rest is upper-cased after "v". For "&amp;DataHoje"
		/// this returns the posted value of &lt;prefix&gt;vDATAHOJE.
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName = "";
			if (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
		}

		public override void componentjscripts()
		{
			include_jscripts( ) ;
		}

		public override void componentthemes()
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Adds the calendar and theme stylesheets, then every script listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20215715563389", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// The component's own script is added only when not wrapped. RenderHtmlCloseFormDP2 adds
		/// it for components served through ajax or SPA.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( ! ( nGXWrapped == 1 ) )
			{
				context.AddJavascriptSource("hlic007.js", "?20215715563389", false, true);
			}
		}

		/// <summary>
		/// Suffixes each grid control name with the four-digit row index. With no prefix, row 3
		/// gives "vSOLICITAR_0003". It must run after every change to sGXsfl_13_idx and before row
		/// controls are read or written.
		/// </summary>
		protected void SubsflControlProps_132( )
		{
			chkavSolicitar_Internalname = sPrefix+"vSOLICITAR_"+sGXsfl_13_idx;
			edtavEmpchvcript_Internalname = sPrefix+"vEMPCHVCRIPT_"+sGXsfl_13_idx;
			cmbEmpAmbiente_Internalname = sPrefix+"EMPAMBIENTE_"+sGXsfl_13_idx;
			edtavGridempruc_Internalname = sPrefix+"vGRIDEMPRUC_"+sGXsfl_13_idx;
			edtEmpCodigo_Internalname = sPrefix+"EMPCODIGO_"+sGXsfl_13_idx;
			edtEmpNomSucursal_Internalname = sPrefix+"EMPNOMSUCURSAL_"+sGXsfl_13_idx;
			edtavStatuslicenca_Internalname = sPrefix+"vSTATUSLICENCA_"+sGXsfl_13_idx;
			cmbEmpSucStatus_Internalname = sPrefix+"EMPSUCSTATUS_"+sGXsfl_13_idx;
			edtavDgisucursal_Internalname = sPrefix+"vDGISUCURSAL_"+sGXsfl_13_idx;
			edtEmpChaveParceiro_Internalname = sPrefix+"EMPCHAVEPARCEIRO_"+sGXsfl_13_idx;
		}

		/// <summary>
		/// Same naming, but driven by sGXsfl_13_fel_idx instead of the draw index.
		/// </summary>
		protected void SubsflControlProps_fel_132( )
		{
			chkavSolicitar_Internalname = sPrefix+"vSOLICITAR_"+sGXsfl_13_fel_idx;
			edtavEmpchvcript_Internalname = sPrefix+"vEMPCHVCRIPT_"+sGXsfl_13_fel_idx;
			cmbEmpAmbiente_Internalname = sPrefix+"EMPAMBIENTE_"+sGXsfl_13_fel_idx;
			edtavGridempruc_Internalname = sPrefix+"vGRIDEMPRUC_"+sGXsfl_13_fel_idx;
			edtEmpCodigo_Internalname = sPrefix+"EMPCODIGO_"+sGXsfl_13_fel_idx;
			edtEmpNomSucursal_Internalname = sPrefix+"EMPNOMSUCURSAL_"+sGXsfl_13_fel_idx;
			edtavStatuslicenca_Internalname = sPrefix+"vSTATUSLICENCA_"+sGXsfl_13_fel_idx;
			cmbEmpSucStatus_Internalname = sPrefix+"EMPSUCSTATUS_"+sGXsfl_13_fel_idx;
			edtavDgisucursal_Internalname = sPrefix+"vDGISUCURSAL_"+sGXsfl_13_fel_idx;
			edtEmpChaveParceiro_Internalname = sPrefix+"EMPCHAVEPARCEIRO_"+sGXsfl_13_fel_idx;
		}

		/// <summary>
		/// Adds one grid row from the current field values and hashes its read-only values. It then
		/// moves on to the next row index and renames the controls. WBDP0 runs first so the grid's
		/// opening exists before the first row.
		/// </summary>
		protected void sendrow_132( )
		{
			SubsflControlProps_132( ) ;
			WBDP0( ) ;
			TblsucursaisRow = GXWebRow.GetNew(context,TblsucursaisContainer);
			// The row class depends on Backcolorstyle. Style 3 alternates Even/Odd by index
			// parity, so row 2 gets Even. With the default style 0 and class "Grid tab_master",
			// every row gets "Grid tab_masterOdd".
			if ( subTblsucursais_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subTblsucursais_Backstyle = 0;
				if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
				{
					subTblsucursais_Linesclass = subTblsucursais_Class+"Odd";
				}
			}
			else if ( subTblsucursais_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subTblsucursais_Backstyle = 0;
				subTblsucursais_Backcolor = subTblsucursais_Allbackcolor;
				if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
				{
					subTblsucursais_Linesclass = subTblsucursais_Class+"Uniform";
				}
			}
			else if ( subTblsucursais_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subTblsucursais_Backstyle = 1;
				if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
				{
					subTblsucursais_Linesclass = subTblsucursais_Class+"Odd";
				}
				subTblsucursais_Backcolor = 0;
			}
			else if ( subTblsucursais_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subTblsucursais_Backstyle = 1;
				if ( ((int)((nGXsfl_13_idx) % (2))) == 0 )
				{
					subTblsucursais_Backcolor = 0;
					if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
					{
						subTblsucursais_Linesclass = subTblsucursais_Class+"Even";
					}
				}
				else
				{
					subTblsucursais_Backcolor = 0;
					if ( StringUtil.StrCmp(subTblsucursais_Class, "") != 0 )
					{
						subTblsucursais_Linesclass = subTblsucursais_Class+"Odd";
					}
				}
			}
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\"" + subTblsucursais_Linesclass + "\" style=\"" + "" + "\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_13_idx+"\">") ;
			}
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+""+"\">") ;
			}
			/* Check box */
			TempTags = " "+((chkavSolicitar.Enabled!=0)&&(chkavSolicitar.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
			ClassString = "";
			StyleString = "";
			GXCCtl = "vSOLICITAR_" + sGXsfl_13_idx;
			chkavSolicitar.Name = GXCCtl;
			chkavSolicitar.WebTags = "";
			chkavSolicitar.Caption = "";
			chkavSolicitar.CheckedValue = "false";
			TblsucursaisRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavSolicitar_Internalname,StringUtil.BoolToStr( AV13Solicitar),"","",(short)-1,(short)1,"true","",StyleString,ClassString,"","",TempTags+((chkavSolicitar.Enabled!=0)&&(chkavSolicitar.Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,14);\"" : " ")});
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
			}
			/* Single line edit */
			TempTags = " "+((edtavEmpchvcript_Enabled!=0)&&(edtavEmpchvcript_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 15,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
			ROClassString = "Attribute";
			TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavEmpchvcript_Internalname,StringUtil.RTrim( AV11EmpChvCript),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavEmpchvcript_Enabled!=0)&&(edtavEmpchvcript_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,15);\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavEmpchvcript_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavEmpchvcript_Enabled,(short)0,"text","",(short)234,"px",(short)17,"px",(short)32,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
			}
			/* Combobox */
			if ( cmbEmpAmbiente.ItemCount == 0 && isAjaxCallMode( ) )
			{
				GXCCtl = "EMPAMBIENTE_" + sGXsfl_13_idx;
				cmbEmpAmbiente.Name = GXCCtl;
				cmbEmpAmbiente.WebTags = "";
				cmbEmpAmbiente.addItem("1", "Testing", 0);
				cmbEmpAmbiente.addItem("2", "Homologación", 0);
				cmbEmpAmbiente.addItem("3", "Producción", 0);
				if ( cmbEmpAmbiente.ItemCount > 0 )
				{
					A451EmpAmbiente = (short)(NumberUtil.Val( cmbEmpAmbiente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A451EmpAmbiente), 1, 0))), "."));
				}
			}
			TblsucursaisRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbEmpAmbiente,(string)cmbEmpAmbiente_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A451EmpAmbiente), 1, 0)),(short)1,(string)cmbEmpAmbiente_Jsonclick,(short)0,"'"+sPrefix+"'"+",false,"+"''","int","",(short)0,(short)0,(short)0,(short)0,(short)115,"px",(short)0,"px","","Attribute","","","","",true});
			cmbEmpAmbiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A451EmpAmbiente), 1, 0));
			AssignProp(sPrefix, false, cmbEmpAmbiente_Internalname, "Values", (String)(cmbEmpAmbiente.ToJavascriptSource()), !bGXsfl_13_Refreshing);
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
			}
			/* Single line edit */
			TempTags = " "+((edtavGridempruc_Enabled!=0)&&(edtavGridempruc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
			ROClassString = "Attribute";
			TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavGridempruc_Internalname,StringUtil.RTrim( AV10gridEmpRuc),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavGridempruc_Enabled!=0)&&(edtavGridempruc_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,17);\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavGridempruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavGridempruc_Enabled,(short)0,"text","",(short)109,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			ROClassString = "";
			TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEmpCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")),context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"),"","'"+sPrefix+"'"+",false,"+"''","","","","",edtEmpCodigo_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"number","1",(short)124,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)13,(short)0,(short)-1,(short)0,(bool)true,"Codigo","right",(bool)false,""});
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			ROClassString = "";
			TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEmpNomSucursal_Internalname,A563EmpNomSucursal,"","","'"+sPrefix+"'"+",false,"+"''","","","","",edtEmpNomSucursal_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)290,"px",(short)17,"px",(short)34,(short)0,(short)0,(short)13,(short)0,(short)-1,(short)-1,(bool)true,"NomSucursal","left",(bool)true,""});
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " "+((edtavStatuslicenca_Enabled!=0)&&(edtavStatuslicenca_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 20,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
			ROClassString = "";
			TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavStatuslicenca_Internalname,AV7StatusLicenca,"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavStatuslicenca_Enabled!=0)&&(edtavStatuslicenca_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,20);\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavStatuslicenca_Jsonclick,(short)0,"","color:"+context.BuildHTMLColor( edtavStatuslicenca_Forecolor)+";",ROClassString,"","",(short)-1,edtavStatuslicenca_Enabled,(short)0,"text","",(short)150,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)13,(short)0,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Combobox */
			GXCCtl = "EMPSUCSTATUS_" + sGXsfl_13_idx;
			cmbEmpSucStatus.Name = GXCCtl;
			cmbEmpSucStatus.WebTags = "";
			// The branch-status items are added on every row drawn. The value is then passed
			// through getValidValue so the combo shows a known value.
			cmbEmpSucStatus.addItem("1", "Liberada", 0);
			cmbEmpSucStatus.addItem("2", "Bloqueada", 0);
			cmbEmpSucStatus.addItem("3", "Inactiva", 0);
			if ( cmbEmpSucStatus.ItemCount > 0 )
			{
				A1285EmpSucStatus = (short)(NumberUtil.Val( cmbEmpSucStatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1285EmpSucStatus), 1, 0))), "."));
			}
			TblsucursaisRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbEmpSucStatus,(string)cmbEmpSucStatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1285EmpSucStatus), 1, 0)),(short)1,(string)cmbEmpSucStatus_Jsonclick,(short)0,"'"+sPrefix+"'"+",false,"+"''","int","",(short)-1,(short)0,(short)1,(short)0,(short)150,"px",(short)0,"px","","","","","","",true});
			cmbEmpSucStatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1285EmpSucStatus), 1, 0));
			AssignProp(sPrefix, false, cmbEmpSucStatus_Internalname, "Values", (String)(cmbEmpSucStatus.ToJavascriptSource()), !bGXsfl_13_Refreshing);
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
			}
			/* Single line edit */
			TempTags = " "+((edtavDgisucursal_Enabled!=0)&&(edtavDgisucursal_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"" : " ");
			ROClassString = "";
			TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDgisucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35DGISucursal), 4, 0, ",", "")),((edtavDgisucursal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35DGISucursal), "ZZZ9")) : context.localUtil.Format( (decimal)(AV35DGISucursal), "ZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavDgisucursal_Enabled!=0)&&(edtavDgisucursal_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,22);\"" : " "),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavDgisucursal_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavDgisucursal_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)13,(short)0,(short)-1,(short)0,(bool)true,"DGISucursal","right",(bool)false,""});
			if ( TblsucursaisContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+"display:none;"+"\">") ;
			}
			/* Single line edit */
			ROClassString = "Attribute";
			TblsucursaisRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEmpChaveParceiro_Internalname,A508EmpChaveParceiro,"","","'"+sPrefix+"'"+",false,"+"''","","","","",edtEmpChaveParceiro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)290,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,"ChaveParceiro","left",(bool)true,""});
			send_integrity_lvl_hashesDP2( ) ;
			TblsucursaisContainer.AddRow(TblsucursaisRow);
			sendsecurityrow_132( ) ;
			// Recordsperpage is -1, so the reset to 1 would happen whenever Islastpage is 1.
			// Islastpage is not assigned in this class and stays 0, so the index simply advances.
			nGXsfl_13_idx = (subTblsucursais_Islastpage==1)&&(nGXsfl_13_idx+1>subTblsucursais_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1;
			sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
			SubsflControlProps_132( ) ;
			/* End function sendrow_132 */
		}

		/// <summary>
		/// Writes hidden field hsh_13_&lt;row&gt; with an encrypted hash of the row's read-only
		/// values. With no prefix, row "0001" uses the salt "hsh_13_0001HLIC007".
		/// CheckSecurityRowDP13 rebuilds the same list to verify a post.
		/// </summary>
		protected void sendsecurityrow_132( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", sPrefix+"hsh_13_"+sGXsfl_13_idx+"HLIC007");
			forbiddenHiddens.Add("EmpChvCript", StringUtil.RTrim( context.localUtil.Format( AV11EmpChvCript, "")));
			forbiddenHiddens.Add("EmpAmbiente", context.localUtil.Format( (decimal)(A451EmpAmbiente), "9"));
			forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("StatusLicenca", StringUtil.RTrim( context.localUtil.Format( AV7StatusLicenca, "")));
			forbiddenHiddens.Add("DGISucursal", context.localUtil.Format( (decimal)(AV35DGISucursal), "ZZZ9"));
			forbiddenHiddens.Add("EmpChaveParceiro", StringUtil.RTrim( context.localUtil.Format( A508EmpChaveParceiro, "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"hsh_13_"+sGXsfl_13_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("hlic007:[ SendSecurityCheck ]");
		}

		/// <summary>
		/// Names the controls with the current row suffix and loads the combo items (1, 2, 3) used
		/// to show and validate the stored codes.
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "vSOLICITAR_" + sGXsfl_13_idx;
			chkavSolicitar.Name = GXCCtl;
			chkavSolicitar.WebTags = "";
			chkavSolicitar.Caption = "";
			chkavSolicitar.CheckedValue = "false";
			GXCCtl = "EMPAMBIENTE_" + sGXsfl_13_idx;
			cmbEmpAmbiente.Name = GXCCtl;
			cmbEmpAmbiente.WebTags = "";
			cmbEmpAmbiente.addItem("1", "Testing", 0);
			cmbEmpAmbiente.addItem("2", "Homologación", 0);
			cmbEmpAmbiente.addItem("3", "Producción", 0);
			GXCCtl = "EMPSUCSTATUS_" + sGXsfl_13_idx;
			cmbEmpSucStatus.Name = GXCCtl;
			cmbEmpSucStatus.WebTags = "";
			cmbEmpSucStatus.addItem("1", "Liberada", 0);
			cmbEmpSucStatus.addItem("2", "Bloqueada", 0);
			cmbEmpSucStatus.addItem("3", "Inactiva", 0);
		}

		/// <summary>
		/// Base control names without a row suffix. SubsflControlProps_132 replaces the grid ones
		/// with suffixed names.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbmensagem_Internalname = sPrefix+"TXBMENSAGEM";
			divWizardsteps_Internalname = sPrefix+"WIZARDSTEPS";
			lblTxbcabecalho2_Internalname = sPrefix+"TXBCABECALHO2";
			chkavSolicitar_Internalname = sPrefix+"vSOLICITAR";
			edtavEmpchvcript_Internalname = sPrefix+"vEMPCHVCRIPT";
			cmbEmpAmbiente_Internalname = sPrefix+"EMPAMBIENTE";
			edtavGridempruc_Internalname = sPrefix+"vGRIDEMPRUC";
			edtEmpCodigo_Internalname = sPrefix+"EMPCODIGO";
			edtEmpNomSucursal_Internalname = sPrefix+"EMPNOMSUCURSAL";
			edtavStatuslicenca_Internalname = sPrefix+"vSTATUSLICENCA";
			cmbEmpSucStatus_Internalname = sPrefix+"EMPSUCSTATUS";
			edtavDgisucursal_Internalname = sPrefix+"vDGISUCURSAL";
			edtEmpChaveParceiro_Internalname = sPrefix+"EMPCHAVEPARCEIRO";
			edtavDatahoje_Internalname = sPrefix+"vDATAHOJE";
			tblTable1_Internalname = sPrefix+"TABLE1";
			bttBtnvoltar_Internalname = sPrefix+"BTNVOLTAR";
			bttButton1_Internalname = sPrefix+"BUTTON1";
			divDivbtnrodape_Internalname = sPrefix+"DIVBTNRODAPE";
			Form.Internalname = sPrefix+"FORM";
			subTblsucursais_Internalname = sPrefix+"TBLSUCURSAIS";
		}

		/// <summary>
		/// Default appearance. The Enabled = 1 and Visible = 1 values set here are overridden to 0
		/// by the formula methods before drawing.
		/// </summary>
		public override void initialize_properties( )
		{
			if (StringUtil.Len( sPrefix) == 0)
			{
				context.SetDefaultTheme("Blank");
			}
			init_default_properties( ) ;
			edtEmpChaveParceiro_Jsonclick = "";
			edtavDgisucursal_Jsonclick = "";
			edtavDgisucursal_Visible = -1;
			cmbEmpSucStatus_Jsonclick = "";
			edtavStatuslicenca_Jsonclick = "";
			edtavStatuslicenca_Visible = -1;
			edtEmpNomSucursal_Jsonclick = "";
			edtEmpCodigo_Jsonclick = "";
			edtavGridempruc_Jsonclick = "";
			edtavGridempruc_Visible = 0;
			cmbEmpAmbiente_Jsonclick = "";
			edtavEmpchvcript_Jsonclick = "";
			edtavEmpchvcript_Visible = 0;
			chkavSolicitar.Visible = -1;
			chkavSolicitar.Enabled = 1;
			edtavDatahoje_Jsonclick = "";
			edtavDatahoje_Visible = 1;
			subTblsucursais_Allowcollapsing = 0;
			subTblsucursais_Allowselection = 0;
			edtavDgisucursal_Enabled = 1;
			edtavStatuslicenca_Enabled = 1;
			edtavStatuslicenca_Forecolor = 0;
			edtavGridempruc_Enabled = 1;
			edtavEmpchvcript_Enabled = 1;
			subTblsucursais_Header = "";
			subTblsucursais_Class = "Grid tab_master";
			subTblsucursais_Width = 100;
			subTblsucursais_Backcolorstyle = 0;
			lblTxbmensagem_Caption = "TxbMensagem";
		}

		protected override bool IsSpaSupported()
		{
			return false;
		}
		/// <summary>
		/// Each event's metadata is given in two calls: the first opens the handler object with its
		/// input parameters, and the second adds the output parameters and closes it.
		/// </summary>
		public override void InitializeDynEvents()
		{
			setEventMetadata("VALIDV_DATAHOJE", "{handler:'Validv_Datahoje',iparms:[]");
			setEventMetadata("VALIDV_DATAHOJE", ",oparms:[]}");
			setEventMetadata("VALID_EMPCODIGO", "{handler:'Valid_Empcodigo',iparms:[]");
			setEventMetadata("VALID_EMPCODIGO", ",oparms:[]}");
			setEventMetadata("NULL","{handler:'Valid_Empchaveparceiro',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Writes buffered output and closes cursors. Connections are closed only by the object
		/// that owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			wcpOA156EmpRuc = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV34DataHoje = DateTime.MinValue;
			GXKey = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXEncryptionTmp = "";
			GX_FocusControl = "";
			lblTxbmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			bttButton1_Jsonclick = "";
			TblsucursaisContainer = new GXWebGrid( context);
			sStyleString = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV11EmpChvCript = "";
			AV10gridEmpRuc = "";
			A563EmpNomSucursal = "";
			AV7StatusLicenca = "";
			A508EmpChaveParceiro = "";
			GXDecQS = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			scmdbuf = "";
			// One-element buffers that cursor H00DP2 fills for each fetched record. Their order in
			// the provider below matches the cursor's columns, and RFDP2 reads element 0.
			H00DP2_A169ProCodigo = new long[1] ;
			H00DP2_A156EmpRuc = new string[] {""} ;
			H00DP2_A170EmpChvCript = new string[] {""} ;
			H00DP2_A1435EmpStatusLicenca = new string[] {""} ;
			H00DP2_A508EmpChaveParceiro = new string[] {""} ;
			H00DP2_A1285EmpSucStatus = new short[1] ;
			H00DP2_A563EmpNomSucursal = new string[] {""} ;
			H00DP2_A1EmpCodigo = new long[1] ;
			H00DP2_A451EmpAmbiente = new short[1] ;
			A170EmpChvCript = "";
			A1435EmpStatusLicenca = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// The session and the wizard structure are created once here and reused by each
			// handler, which reparses the session XML before using them.
			AV29SDTWizardLicenciamiento = new SdtSDTWizardLicenciamiento(context);
			AV31WebSession = context.GetSession();
			AV30SDTWizardLicenciamiento_Sucursales = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
			AV36dataUltimaConsultaLicenca = DateTime.MinValue;
			GXt_char3 = "";
			lblTxbcabecalho2_Jsonclick = "";
			subTblsucursais_Linesclass = "";
			TblsucursaisColumn = new GXWebColumn();
			sCtrlA156EmpRuc = "";
			TblsucursaisRow = new GXWebRow();
			GXCCtl = "";
			ROClassString = "";
			pr_default = new DataStoreProvider(context, new hlic007__default(),
				new Object[][] {
					new Object[] {
					H00DP2_A169ProCodigo, H00DP2_A156EmpRuc, H00DP2_A170EmpChvCript, H00DP2_A1435EmpStatusLicenca, H00DP2_A508EmpChaveParceiro, H00DP2_A1285EmpSucStatus, H00DP2_A563EmpNomSucursal, H00DP2_A1EmpCodigo, H00DP2_A451EmpAmbiente
					}
				}
			);
			// initialize ends with the same formula values, so the read-only state holds even
			// before the first refresh.
			context.Gx_err = 0;
			edtavDatahoje_Visible = 0;
			edtavEmpchvcript_Enabled = 0;
			edtavGridempruc_Enabled = 0;
			edtavStatuslicenca_Enabled = 0;
			edtavDgisucursal_Enabled = 0;
		}

		/// <summary>
		/// Set to 1 by getresponse so INITWEB and PADP2 skip reading URL parameters.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Non-zero after a failed ajax validation, a bad query string or a bad row hash. Later
		/// phases test it to stop processing.
		/// </summary>
		private short GxWebError ;
		private short nDynComponent ;
		private short initialized ;
		/// <summary>
		/// 1 only on the getresponse path. It switches the grid to plain HTML and leaves out the
		/// form tag and the page script.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// Set to 13 by RFDP2 after the last row. The grid-closing code in wb_table1_3_DP2 resets
		/// it to 0 once it has run.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		/// <summary>
		/// Start-phase guard: 1 after STRUPDP0 has run for this object.
		/// </summary>
		private short nDoneStart ;
		private short A451EmpAmbiente ;
		private short A1285EmpSucStatus ;
		private short AV35DGISucursal ;
		/// <summary>
		/// PADP2 guard: 1 after the query-string check and control setup.
		/// </summary>
		private short nDonePA ;
		private short subTblsucursais_Backcolorstyle ;
		private short AV23NullAmbienteWS ;
		private short AV24StatusIdLicenca ;
		private short GXt_int2 ;
		private short AV32i ;
		private short subTblsucursais_Titlebackstyle ;
		private short subTblsucursais_Allowselection ;
		private short subTblsucursais_Allowhovering ;
		private short subTblsucursais_Allowcollapsing ;
		private short subTblsucursais_Collapsed ;
		private short subTblsucursais_Backstyle ;
		private short TBLSUCURSAIS_nEOF ;
		/// <summary>
		/// Number of grid rows drawn, computed when the grid closes and posted back in the
		/// nRC_GXsfl_13 hidden field.
		/// </summary>
		private int nRC_GXsfl_13 ;
		private int edtavDatahoje_Visible ;
		private int edtavEmpchvcript_Enabled ;
		private int edtavGridempruc_Enabled ;
		private int edtavStatuslicenca_Enabled ;
		private int edtavDgisucursal_Enabled ;
		private int subTblsucursais_Islastpage ;
		private int subTblsucursais_Width ;
		private int AV39GXV1 ;
		private int edtavStatuslicenca_Forecolor ;
		private int AV40GXV2 ;
		private int idxLst ;
		private int subTblsucursais_Titlebackcolor ;
		private int subTblsucursais_Allbackcolor ;
		private int subTblsucursais_Selectedindex ;
		private int subTblsucursais_Selectioncolor ;
		private int subTblsucursais_Hoveringcolor ;
		private int subTblsucursais_Backcolor ;
		private int edtavEmpchvcript_Visible ;
		private int edtavGridempruc_Visible ;
		private int edtavStatuslicenca_Visible ;
		private int edtavDgisucursal_Visible ;
		/// <summary>
		/// Current row, from 1. sGXsfl_13_idx holds the same number padded to four digits for
		/// control names.
		/// </summary>
		private int nGXsfl_13_idx=1 ;
		private long A1EmpCodigo ;
		private long TBLSUCURSAIS_nCurrentRecord ;
		private long TBLSUCURSAIS_nFirstRecordOnPage ;
		private string A156EmpRuc ;
		/// <summary>
		/// RUC from the previous request, posted back so componentprepare can tell whether the RUC
		/// changed.
		/// </summary>
		private string wcpOA156EmpRuc ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Empty for a top-level page; otherwise prepended to all names of the embedded component.
		/// </summary>
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string GXKey ;
		private string edtavDatahoje_Internalname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXEncryptionTmp ;
		private string GX_FocusControl ;
		private string lblTxbmensagem_Internalname ;
		private string lblTxbmensagem_Caption ;
		private string lblTxbmensagem_Jsonclick ;
		private string divDivbtnrodape_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string sStyleString ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string chkavSolicitar_Internalname ;
		private string AV11EmpChvCript ;
		private string edtavEmpchvcript_Internalname ;
		private string cmbEmpAmbiente_Internalname ;
		private string AV10gridEmpRuc ;
		private string edtavGridempruc_Internalname ;
		private string edtEmpCodigo_Internalname ;
		private string edtEmpNomSucursal_Internalname ;
		private string edtavStatuslicenca_Internalname ;
		private string cmbEmpSucStatus_Internalname ;
		private string edtavDgisucursal_Internalname ;
		private string edtEmpChaveParceiro_Internalname ;
		private string GXDecQS ;
		private string scmdbuf ;
		private string A170EmpChvCript ;
		private string hsh ;
		private string GXt_char3 ;
		private string tblTable1_Internalname ;
		private string divWizardsteps_Internalname ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string subTblsucursais_Internalname ;
		private string subTblsucursais_Class ;
		private string subTblsucursais_Linesclass ;
		private string subTblsucursais_Header ;
		private string edtavDatahoje_Jsonclick ;
		private string sCtrlA156EmpRuc ;
		private string GXCCtl ;
		private string ROClassString ;
		private string edtavEmpchvcript_Jsonclick ;
		private string cmbEmpAmbiente_Jsonclick ;
		private string edtavGridempruc_Jsonclick ;
		private string edtEmpCodigo_Jsonclick ;
		private string edtEmpNomSucursal_Jsonclick ;
		private string edtavStatuslicenca_Jsonclick ;
		private string cmbEmpSucStatus_Jsonclick ;
		private string edtavDgisucursal_Jsonclick ;
		private string edtEmpChaveParceiro_Jsonclick ;
		private string sGXsfl_13_idx="0001" ;
		private string sGXsfl_13_fel_idx="0001" ;
		private DateTime GXt_dtime1 ;
		private DateTime AV36dataUltimaConsultaLicenca ;
		private DateTime AV34DataHoje ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// False until the first draw pass has written the page opening; WBDP0 uses it to write
		/// that only once.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by a failed value conversion. Handlers check it and skip the user event.
		/// </summary>
		private bool wbErr ;
		/// <summary>
		/// Tick state of the row being drawn or posted.
		/// </summary>
		private bool AV13Solicitar ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool bGXsfl_13_Refreshing=false ;
		private bool AV25isLicencaValida ;
		private string A563EmpNomSucursal ;
		private string AV7StatusLicenca ;
		private string A508EmpChaveParceiro ;
		private string A1435EmpStatusLicenca ;
		private GXWebGrid TblsucursaisContainer ;
		private GXWebRow TblsucursaisRow ;
		private GXWebColumn TblsucursaisColumn ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		private GXCheckbox chkavSolicitar ;
		private GXCombobox cmbEmpAmbiente ;
		private GXCombobox cmbEmpSucStatus ;
		/// <summary>
		/// Web session holding the ticked branches as XML under "SDTWizardLicenciamiento".
		/// </summary>
		private IGxSession AV31WebSession ;
		/// <summary>
		/// Name/value list of a row's read-only values, rebuilt by both hash methods.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// Holds the shared message list while LclMsgLst collects this component's messages; it is
		/// restored after each component phase.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Data store provider for cursor H00DP2, bound to the buffers declared below.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] H00DP2_A169ProCodigo ;
		private string[] H00DP2_A156EmpRuc ;
		private string[] H00DP2_A170EmpChvCript ;
		private string[] H00DP2_A1435EmpStatusLicenca ;
		private string[] H00DP2_A508EmpChaveParceiro ;
		private short[] H00DP2_A1285EmpSucStatus ;
		private string[] H00DP2_A563EmpNomSucursal ;
		private long[] H00DP2_A1EmpCodigo ;
		private short[] H00DP2_A451EmpAmbiente ;
		/// <summary>
		/// Wizard state parsed from the session. E11DP2, E14DP2 and E15DP2 each reload it before
		/// use.
		/// </summary>
		private SdtSDTWizardLicenciamiento AV29SDTWizardLicenciamiento ;
		private SdtSDTWizardLicenciamiento_SucursalesItem AV30SDTWizardLicenciamiento_Sucursales ;
	}

}
