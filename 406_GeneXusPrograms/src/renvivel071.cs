/*
 * Serves a web page that imports receivers for the company given by the EmpRuc parameter from an
 * uploaded XLSX sheet. webExecute runs INITWEB and then a master page, which works with
 * ExecuteStartEvent (PAI12 checks the encrypted query string, STRUPI10 reads posted fields),
 * DispatchEvents (EVTI12 routes the posted event name) and RenderHtmlContent (WEI12 draws the
 * form). The Enter handler E12I12 reads sheet rows from row 1 until a fully blank row. For each
 * row it maps 13 columns into a receiver record, validates it and hands it to pdig003. Row errors
 * are counted, collected and logged through plog001, and a summary replaces the label caption.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.GxValueUtils;
using GeneXus.Programs;
using GeneXus.Http.GxNet;
using System.Security;
using System.Web.SessionState;
using GxClasses.Web;
using GeneXus.WebControls;
using System.Security.Claims;
using GxClasses.Web.Middleware;
using GeneXus.Programs.genexusserverless;
namespace GeneXus.Programs
{
	/// <summary>
	/// The event routines share their working values through fields rather than parameters. For
	/// example, S142 and S122 pass the current row's error only through AV9auxErrorDsc, and they
	/// read the row only through AV34SDT_Detalhes_Receptor.
	/// </summary>
	public class renvivel071 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor. It builds its own context, loads the data stores and sets
		/// IsMain, so cleanup later closes that context's connections.
		/// </summary>
		public renvivel071( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for use inside an existing context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public renvivel071( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the company identifier and then runs the page through ExecutePrivate and
		/// webExecute.
		/// </summary>
		public void execute( string aP0_EmpRuc )
		{
			this.AV17EmpRuc = aP0_EmpRuc;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Classifies the request by its first parameter. A 'dyncall' request is answered here in
		/// full. 'gxajaxEvt' and 'gxfullajaxEvt' re-read the parameter after the ajax check.
		/// Anything else is a plain request and keeps the parameter as received. Every failed
		/// IsValidAjaxCall sets GxWebError, and later steps test that flag to skip start and
		/// rendering.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "EmpRuc");
				// The raw value is kept before DecryptAjaxCall so that a plain request can restore
				// it below.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The dyncall request is handled with the next parameter and returns before
					// any page rendering.
					dyncall( GetNextPar( )) ;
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
					gxfirstwebparm = GetFirstPar( "EmpRuc");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "EmpRuc");
				}
				else
				{
					// A plain request is validated with false, and the undecrypted first parameter
					// is put back.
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
		/// The order matters. createObjects and initialize give the fields their values, and
		/// INITWEB may set GxWebError or finish a dyncall. Only requests that are not ajax calls
		/// reach the master page. cleanup runs on every path.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// An ajax request without errors gets a JSON response. If a redirect is pending
				// instead, the headers are written, the redirect is issued and the queued ajax
				// commands are dispatched.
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
		/// PAI12 runs first in every case. STARTI12 runs only when the request is not an ajax call
		/// and no web error was set. The method returns 1 for an ajax call and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PAI12( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTI12( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
		}

		/// <summary>
		/// Writes the head (title, optional base URL, styles and scripts), then opens the body and
		/// MAINFORM. The form action holds the page name plus the URL-encoded EmpRuc, followed by a
		/// 6-character checksum, all encrypted with the site key. PAI12 takes apart exactly this
		/// layout when the form posts back.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is only non-empty when getresponse supplied one, so a base href appears only
			// in wrapped rendering.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// When the page is not wrapped, the master page adds its own styles to the head.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty("rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// An unwrapped page starts with opacity 0 in its body style.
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
			GXKey = Crypto.GetSiteKey( );
			// For example, with EmpRuc 'X' the plain text is 'renvivel071.aspx' followed by
			// UrlEncode('X'). Its 6-character checksum is appended before UriEncrypt64 encrypts
			// the whole string with the site key.
			GXEncryptionTmp = "renvivel071.aspx"+UrlEncode(StringUtil.RTrim(AV17EmpRuc));
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel071.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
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
		/// Writes, as hidden fields, every value listed as an input of the ENTER event in
		/// InitializeDynEvents. Scalar values go as text. Structured values go through
		/// ajax_rsp_assign_sdt_attri on ajax requests and through ajax_rsp_assign_hidden_sdt
		/// otherwise.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_boolean_hidden_field( context, "vISEXIT", AV29isExit);
			GxWebStd.gx_hidden_field( context, "vAUXERRORDSC", AV9auxErrorDsc);
			// Counters are formatted with 4 digits and no decimals, then left-trimmed. For
			// example, AV15countError 3 is written as '3'.
			GxWebStd.gx_hidden_field( context, "vCOUNTERROR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15countError), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vROW", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33row), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV17EmpRuc));
			// A signed token of the same text is written next to vEMPRUC. vPGMNAME gets one the
			// same way below.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17EmpRuc, "")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDT_DETALHES_RECEPTOR", AV34SDT_Detalhes_Receptor);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDT_DETALHES_RECEPTOR", AV34SDT_Detalhes_Receptor);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCOLLECTIONERRORDSC", AV12collectionErrorDsc);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCOLLECTIONERRORDSC", AV12collectionErrorDsc);
			}
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV47Pgmname));
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47Pgmname, "")), context));
			// These A-fields carry the last row matched by cursor H00I12 in S142. They stay empty
			// until a duplicate has been found.
			GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
			GxWebStd.gx_hidden_field( context, "CADRCPTIPDOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A533CadRcpTipDoc), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "CADRCPNRODOCUMENTO", A534CadRcpNroDocumento);
			GxWebStd.gx_hidden_field( context, "CADRCPRAZSOCIAL", A532CadRcpRazSocial);
			GxWebStd.gx_hidden_field( context, "CADRCPTIPDOCDSC", A992CadRcpTipDocDsc);
			GxWebStd.gx_hidden_field( context, "CADRCPCODPAIS", StringUtil.RTrim( A539CadRcpCodPais));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTDIG003ENTRADA", AV43SDTDIG003Entrada);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTDIG003ENTRADA", AV43SDTDIG003Entrada);
			}
			// The blob is also written under the name vFILEBLOB_gxBlob. STRUPI10 reads that name
			// when the plain vFILEBLOB field posts back empty.
			GXCCtlgxBlob = "vFILEBLOB" + "_gxBlob";
			GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, AV23fileBlob);
		}

		/// <summary>
		/// The page hidden fields, focus control, encryption key, security token, component
		/// objects, server commands and state are all written inside the form before it closes. The
		/// scripts are added after the form.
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
		/// Runs only for requests that are not ajax calls and have no web error. It wraps WEI12's
		/// output in a div whose class is the form class, or 'Form' when that is blank, plus '-fx'.
		/// For example, an empty Form.Class gives 'gx-ct-body Form-fx'.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body " + ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class ) + "-fx");
				context.WriteHtmlText( ">") ;
				WEI12( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVTI12( ) ;
		}

		/// <summary>
		/// The page always reports an Enter event, handled by E12I12 and posted by the Importar
		/// button as 'EENTER.'.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return (GXWebForm)(Form) ;
		}

		/// <summary>
		/// Builds the same encrypted link as the form action in RenderHtmlOpenForm. Both methods
		/// must keep the same layout of page name, parameter and checksum.
		/// </summary>
		public override string GetSelfLink( )
		{
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel071.aspx"+UrlEncode(StringUtil.RTrim(AV17EmpRuc));
			return formatLink("renvivel071.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "RENVIVEL071" ;
		}

		public override string GetPgmdesc( )
		{
			return "Importación Receptores de la digitación" ;
		}

		/// <summary>
		/// On the first call it draws the message list, the message label and the content div, then
		/// hands over to wb_table1_4_I12. Once wbLoad is true, later calls only run the closing
		/// step and write nothing. When wrapped, this method also writes the head and opens the
		/// form itself.
		/// </summary>
		protected void WBI10( )
		{
			// Ajax requests suppress the markup output that follows.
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
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_RENVIVEL071.htm");
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio Popup", "start", "top", "", "", "div");
				wb_table1_4_I12( true) ;
			}
			else
			{
				wb_table1_4_I12( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the content div opened in WBI10 and adds the Volver button, which posts
		/// 'ECANCEL.'. Whether or not markup is generated, it sets wbLoad, so the layout is emitted
		/// only once.
		/// </summary>
		protected void wb_table1_4_I12e( bool wbgen )
		{
			if ( wbgen )
			{
				/* Div Control */
				GxWebStd.gx_div_end( context, "start", "top", "div");
				/* Div Control */
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL071.htm");
				/* Div Control */
				GxWebStd.gx_div_end( context, "start", "top", "div");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the layout flags and the request-level context values (redirect target, user
		/// return and handled flag). Only then does STRUPI10 read the inputs and run the Start
		/// event.
		/// </summary>
		protected void STARTI12( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				// Generator metadata is added only for requests that are not SPA requests and only
				// when the context exposes metadata.
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Importación Receptores de la digitación", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUPI10( ) ;
		}

		/// <summary>
		/// Start followed by event dispatch. getresponse uses it for wrapped rendering.
		/// </summary>
		protected void WSI12( )
		{
			STARTI12( ) ;
			EVTI12( ) ;
		}

		/// <summary>
		/// Acts only on POST, with no pending redirect, no user return and no error. The posted
		/// _EventName has a one-letter type prefix and, for type 'E', a trailing '.'. For example,
		/// 'EENTER.' becomes 'ENTER' and runs E12I12, 'ESTART.' runs E11I12 and 'ELOAD.' runs
		/// E13I12. Type 'M' events are left unmarked, and every other non-empty name marks the
		/// request handled.
		/// </summary>
		protected void EVTI12( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) )
				{
					if ( context.nUserReturn != 1 )
					{
						if ( ! wbErr )
						{
							/* Read Web Panel buttons. */
							sEvt = cgiGet( "_EventName");
							EvtGridId = cgiGet( "_EventGridId");
							EvtRowId = cgiGet( "_EventRowId");
							if ( ( StringUtil.Len( sEvt) > 0 ) )
							{
								// The first character is split off as the event type, and the rest
								// becomes the event name.
								sEvtType = StringUtil.Left( sEvt, 1);
								sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
								{
									if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
									{
										// For 'E' events, the last character is checked for the
										// '.' terminator before it is removed.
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
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Start */
												E11I12 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
											{
												context.wbHandled = 1;
												if ( ! wbErr )
												{
													// Rfr0gs is cleared just before the test, so the
													// Enter handler runs on every posted Enter.
													Rfr0gs = false;
													if ( ! Rfr0gs )
													{
														/* Execute user event: Enter */
														E12I12 ();
													}
													dynload_actions( ) ;
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												/* Execute user event: Load */
												E13I12 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												dynload_actions( ) ;
											}
										}
									}
									context.wbHandled = 1;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, it sets Rfr0gs and refreshes, which runs Load and draws
		/// the layout. The form is closed here only when the page is wrapped, because otherwise the
		/// master page does it.
		/// </summary>
		protected void WEI12( )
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
		/// Runs at most once per instance, guarded by nDonePA. On a plain request, a non-empty
		/// query string must decrypt with the site key to text whose checksum matches and that
		/// starts with the page name. Otherwise the response is 403 and GxWebError is set. The
		/// first parameter then becomes AV17EmpRuc, and focus goes to the file field.
		/// </summary>
		protected void PAI12( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 )
				{
					if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) && ( ! isFullAjaxMode( ) ) )
					{
						GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
						// The last 6 characters of the decrypted query string must match a
						// checksum of the rest; any mismatch, or a page name other than
						// renvivel071.aspx, ends the request with 403.
						if ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 )
						{
							// Compares the first 16 characters of the decrypted text, the length
							// of 'renvivel071.aspx', with the page name.
							if ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel071.aspx")), "renvivel071.aspx") == 0 )
							{
								// Strips the page name and the 6-character checksum,
								// leaving only the parameter text; for example, "renvivel071.aspx" + p
								// + 6 checksum characters leaves p.
								SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel071.aspx"))));
							}
							else
							{
								// A validly signed string for another page is refused with 403 in
								// the same way as a bad checksum.
								GxWebError = 1;
								context.HttpContext.Response.StatusDescription = 403.ToString();
								context.HttpContext.Response.StatusCode = 403;
								context.WriteHtmlText( "<title>403 Forbidden</title>");
								context.WriteHtmlText( "<h1>403 Forbidden</h1>");
								context.WriteHtmlText( "<p /><hr />");
								GXUtil.WriteLog("send_http_error_code " + 403.ToString());
							}
						}
						else
						{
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
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					// The first parameter is read from the request only when getresponse has not
					// already marked the parameters as received (nGotPars 0).
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "EmpRuc");
						toggleJsOutput = isJsOutputEnabled( );
						if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode() ) )
						{
							AV17EmpRuc = gxfirstwebparm ;
							AssignAttri("", false, "AV17EmpRuc", AV17EmpRuc);
							// The signed token is rewritten each time AV17EmpRuc changes, so it
							// always matches the current value.
							GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17EmpRuc, "")), context));
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavFileblob_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				// Marks the step done, so any later call on the same instance returns at once.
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
		/// On ajax requests, the before-start formulas are recomputed, which resets AV47Pgmname.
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
		/// Runs RFI12, which runs Load and draws the layout. Footer hashes are added only in
		/// full-ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFI12( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV47Pgmname = "RENVIVEL071";
		}

		/// <summary>
		/// Load runs and the layout is drawn only when no redirect is pending and the user has not
		/// returned.
		/// </summary>
		protected void RFI12( )
		{
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) )
			{
				if ( context.nUserReturn != 1 )
				{
					/* Execute user event: Load */
					E13I12 ();
					WBI10( ) ;
				}
			}
		}

		protected void send_integrity_lvl_hashesI12( )
		{
		}

		/// <summary>
		/// Sets the program name that S132 writes into each log entry and that the page sends as
		/// vPGMNAME.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV47Pgmname = "RENVIVEL071";
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// The Start event runs with wbGlbDoneStart at 0, which is set to 1 afterwards. On POST,
		/// the uploaded file reference is read from the vFILEBLOB field, or from vFILEBLOB_gxBlob
		/// when that field is blank.
		/// </summary>
		protected void STRUPI10( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E11I12 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				AV23fileBlob = cgiGet( edtavFileblob_Internalname);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23fileBlob)) )
				{
					GXCCtlgxBlob = "vFILEBLOB" + "_gxBlob";
					AV23fileBlob = cgiGet( GXCCtlgxBlob);
				}
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Public entry for the Start event. It runs the same handler as a posted 'ESTART.'.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E11I12 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Clears the message label, replacing the 'txtMensagem' placeholder set in
		/// initialize_properties.
		/// </summary>
		protected void E11I12( )
		{
			/* Start Routine */
			returnInSub = false;
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
		}

		/// <summary>
		/// Public entry for the Enter event. It runs the same handler as a posted 'EENTER.'.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E12I12 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// With no file, it passes an error text and 3 to pnuc037 and shows the result. Otherwise
		/// it opens the uploaded file as a workbook and shows the workbook's error text if opening
		/// fails. Each row is first checked by S112, and a row with all 13 cells blank ends the
		/// scan. Any other row fills a fresh record that S122 validates and inserts. A non-empty
		/// AV9auxErrorDsc after S122 counts as one error.
		/// </summary>
		protected void E12I12( )
		{
			/* Enter Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23fileBlob)) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  "Ningún archivo seleccionado. Debe seleccionar un archivo XLSX para la importación...", 3, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				// The blob reference becomes the file's source, so the workbook can be opened from
				// the file's absolute name.
				AV22file.Source = AV23fileBlob;
				AV20excel.Open(AV22file.GetAbsoluteName());
				if ( AV20excel.ErrCode == 0 )
				{
					AV35SDT_Detalhes_Receptor_Collection.Clear();
					AV14count = 0;
					// Reading starts at row 1, so the first sheet row is treated as data like
					// every other row.
					AV33row = (short)(1);
					AssignAttri("", false, "AV33row", StringUtil.LTrimStr( (decimal)(AV33row), 4, 0));
					while ( AV33row <= 99999 )
					{
						S112 ();
						if (returnInSub) return;
						// A blank row ends the loop before the counter is raised, so AV14count
						// counts only the rows that were processed.
						if ( AV29isExit )
						{
							if (true) break;
						}
						AV14count = (short)(AV14count+1);
						// A new record for every row keeps values from one row from carrying into
						// the next.
						AV34SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
						AV13column = 1;
						// Each column number from 1 to 13 selects one property of the record.
						// Columns 2 and 8 are parsed as numbers, and the rest are stored as the
						// cell text.
						while ( AV13column <= 13 )
						{
							if ( AV13column == 1 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 2 )
							{
								// The cell text is parsed with '.' as the decimal separator.
								// Rounding keeps 18 decimals, so the cast to short is what drops
								// the fraction, truncating toward zero. For example, '2.7' becomes
								// 2.
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc = (short)(Math.Round(NumberUtil.Val( AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value, "."), 18, MidpointRounding.ToEven));
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 3 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdescritivo = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 4 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 5 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 6 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 7 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 8 )
							{
								// The postal code follows the same parsing as column 2 but is cast
								// to int. For example, '1500.9' becomes 1500.
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = (int)(Math.Round(NumberUtil.Val( AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value, "."), 18, MidpointRounding.ToEven));
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 9 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 10 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpaisdescritivo = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 11 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 12 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							else if ( AV13column == 13 )
							{
								AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = AV20excel.get_Cells((int)(AV33row), (int)(AV13column), 1, 1).Value;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
							}
							AV13column = (short)(AV13column+1);
						}
						// S122 validates and inserts the row, and leaves the row's formatted error
						// text, if any, in AV9auxErrorDsc.
						S122 ();
						if (returnInSub) return;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9auxErrorDsc)) )
						{
							AV15countError = (short)(AV15countError+1);
							AssignAttri("", false, "AV15countError", StringUtil.LTrimStr( (decimal)(AV15countError), 4, 0));
						}
						// Clearing is required here. S142 runs its later checks only while
						// AV9auxErrorDsc is empty, so a leftover value would make the next row
						// fail without being checked.
						AV9auxErrorDsc = "";
						AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
						AV33row = (short)(AV33row+1);
						AssignAttri("", false, "AV33row", StringUtil.LTrimStr( (decimal)(AV33row), 4, 0));
					}
					AV20excel.Close();
					// Successes are the rows processed minus the errors. For example, 10 processed
					// rows with 3 errors gives 7.
					AV41succesCount = (short)(AV14count-AV15countError);
					// When there are errors, S132 logs every collected message, and then the mixed
					// summary is passed to pnuc037 with 2. Without errors, the success summary is
					// passed with 1.
					if ( 0 != AV15countError )
					{
						S132 ();
						if (returnInSub) return;
						GXt_char1 = "";
						new pnuc037(context ).execute(  StringUtil.Trim( StringUtil.Str( (decimal)(AV41succesCount), 4, 0))+" receptores fueron importados con éxito, "+StringUtil.Trim( StringUtil.Str( (decimal)(AV15countError), 4, 0))+" receptores no fueron importados, consulte los registros del sistema para ver los errores.", 2, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
					else
					{
						GXt_char1 = "";
						new pnuc037(context ).execute(  StringUtil.Trim( StringUtil.Str( (decimal)(AV41succesCount), 4, 0))+" receptores fueron importados con éxito.", 1, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
				}
				else
				{
					GXt_char1 = "";
					new pnuc037(context ).execute(  AV20excel.ErrDescription, 3, "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
			// The record, the insert input and the error list are sent back as ajax outputs on
			// every path, matching the ENTER output list.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDT_Detalhes_Receptor", AV34SDT_Detalhes_Receptor);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43SDTDIG003Entrada", AV43SDTDIG003Entrada);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12collectionErrorDsc", AV12collectionErrorDsc);
		}

		/// <summary>
		/// Runs S142 first. With no error, it copies the record into a new insert input in 'INS'
		/// mode for company AV17EmpRuc, cleans its text fields with S152 and calls pdig003. An
		/// error flag in the reply, or an error from S142, is rewritten with the row number and
		/// added to AV12collectionErrorDsc. For example, row 5 with 'El receptor ya existe.'
		/// becomes 'Error al importar receptor de línea [ 5 ] - El receptor ya existe.'.
		/// </summary>
		protected void S122( )
		{
			/* 'VALIDATE' Routine */
			returnInSub = false;
			S142 ();
			if (returnInSub) return;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9auxErrorDsc)) )
			{
				AV43SDTDIG003Entrada = new SdtSDTDIG003Entrada(context);
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Modo = "INS";
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc = AV17EmpRuc;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdoc = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdocdsc = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpemail = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpemail;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpostal = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpinfoadicional = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional;
				// The value read from column 10 into gxTpr_Cadrcpcodpaisdescritivo fills
				// gxTpr_Cadrcpendpais of the insert input.
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendpais = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpaisdescritivo;
				AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpenddstentrega = AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega;
				// S152 runs after every field is copied, so it cleans the final values sent to
				// pdig003.
				S152 ();
				if (returnInSub) return;
				new pdig003(context ).execute(  AV43SDTDIG003Entrada, out  AV44SDTDIG003Saida) ;
				if ( AV44SDTDIG003Saida.gxTpr_Erro )
				{
					// The row number comes from AV33row, formatted with 4 digits and trimmed, so
					// the message points to the sheet row that failed.
					AV9auxErrorDsc = "Error al importar receptor de línea [ "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33row), 4, 0))+" ] - "+StringUtil.Trim( AV44SDTDIG003Saida.gxTpr_Msgretorno);
					AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
					AV12collectionErrorDsc.Add(AV9auxErrorDsc, 0);
				}
			}
			else
			{
				AV9auxErrorDsc = "Error al importar receptor de línea [ "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33row), 4, 0))+" ] - "+StringUtil.Trim( AV9auxErrorDsc);
				AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
				AV12collectionErrorDsc.Add(AV9auxErrorDsc, 0);
			}
		}

		/// <summary>
		/// Passes 11 string fields of the insert input through pnuc399 with the same six true flags
		/// and an empty argument, and replaces each field with the result. These are every string
		/// field copied in S122 except the email, plus the company identifier. The numeric fields
		/// are left as they are. The output variable is reset to empty before each call.
		/// </summary>
		protected void S152( )
		{
			/* 'PARSEDATAVALUE' Routine */
			returnInSub = false;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Empruc = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcprazsocial = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdocdsc, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcptipdocdsc = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpnrodocumento = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendereco = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpdepartamento = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcodpais = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpcidade = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpinfoadicional, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpinfoadicional = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendpais, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpendpais = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpenddstentrega, true, true, true, true, true, true,  "", out  GXt_char1) ;
			AV43SDTDIG003Entrada.gxTpr_Dados.gxTpr_Cadrcpenddstentrega = GXt_char1;
		}

		/// <summary>
		/// The checks run in order, and the first failure wins. First, cursor H00I12 looks for an
		/// existing receiver using AV17EmpRuc and five record fields. Then come the document check
		/// by pnuc102 and a single-quote check on gxTpr_Cadrcprazsocial. Finally, when an email is
		/// given, the checks by pnuc114, pnuc306 and pblk002/pblk001 run.
		/// </summary>
		protected void S142( )
		{
			/* 'VALIDADATA' Routine */
			returnInSub = false;
			/* Using cursor H00I12 */
			pr_default.execute(0, new Object[] {AV17EmpRuc, AV34SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial, AV34SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc, AV34SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc, AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento, AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais});
			// The loop runs while the cursor status is not 101. The first row read sets the
			// duplicate error and breaks, so at most one match is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The matched row is copied into the A-fields, which SendCloseFormHiddens writes
				// back to the page.
				A539CadRcpCodPais = H00I12_A539CadRcpCodPais[0];
				n539CadRcpCodPais = H00I12_n539CadRcpCodPais[0];
				A992CadRcpTipDocDsc = H00I12_A992CadRcpTipDocDsc[0];
				n992CadRcpTipDocDsc = H00I12_n992CadRcpTipDocDsc[0];
				A532CadRcpRazSocial = H00I12_A532CadRcpRazSocial[0];
				A534CadRcpNroDocumento = H00I12_A534CadRcpNroDocumento[0];
				n534CadRcpNroDocumento = H00I12_n534CadRcpNroDocumento[0];
				A533CadRcpTipDoc = H00I12_A533CadRcpTipDoc[0];
				n533CadRcpTipDoc = H00I12_n533CadRcpTipDoc[0];
				A156EmpRuc = H00I12_A156EmpRuc[0];
				AV9auxErrorDsc = "El receptor ya existe.";
				AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed on every path before the remaining checks run.
			pr_default.close(0);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9auxErrorDsc)) )
			{
				// pnuc102 gets the document number and type, and its validity flag decides the
				// next step. Its error text becomes the row error.
				new pnuc102(context ).execute(  AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento,  AV34SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc, out  AV30isValid, out  AV18errorCode, out  AV19errorDsc) ;
				if ( ! AV30isValid )
				{
					AV9auxErrorDsc = AV19errorDsc;
					AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
				}
				else
				{
					// StringSearch returns 0 when no quote is found. For example, a value such as
					// A'B fails here.
					if ( StringUtil.StringSearch( AV34SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial, "'", 1) != 0 )
					{
						AV9auxErrorDsc = "No es permitido comilla simples en el campo Razón Social";
						AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpemail)) )
						{
							// The remaining email checks run only when pnuc114 returns true for
							// the email text. Otherwise the error text comes from pcfe025.
							if ( new pnuc114(context).executeUdp( AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpemail) )
							{
								// The collection field is passed in through a temporary variable
								// and replaced by pnuc306's output.
								GXt_objcol_char2 = AV16EmailCollection;
								new pnuc306(context ).execute(  AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpemail, out  GXt_objcol_char2, out  AV27isEmailInvalido, out  AV8auxEmail) ;
								AV16EmailCollection = GXt_objcol_char2;
								if ( AV27isEmailInvalido )
								{
									AV9auxErrorDsc = "Email Invalido";
									AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
								}
								else
								{
									// pblk002 returns a record for the email, and pblk001 updates
									// it by reference. A non-empty gxTpr_Errordsc then becomes the
									// row error.
									new pblk002(context ).execute( AV34SDT_Detalhes_Receptor.gxTpr_Cadrcpemail, out  AV6SDTBlkEmailValidacao) ;
									new pblk001(context ).execute(ref  AV6SDTBlkEmailValidacao) ;
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6SDTBlkEmailValidacao.gxTpr_Errordsc)) )
									{
										AV9auxErrorDsc = AV6SDTBlkEmailValidacao.gxTpr_Errordsc;
										AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
									}
								}
							}
							else
							{
								GXt_char1 = AV9auxErrorDsc;
								// pcfe025 is called with 620 and 0, and its output replaces the
								// row error text.
								new pcfe025(context ).execute(  (long)(620), (long)(0), out  GXt_char1) ;
								AV9auxErrorDsc = GXt_char1;
								AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets AV29isExit only when all 13 cells of the current row are blank after trimming. A
		/// row with any single filled cell, even only in column 13, is still imported.
		/// </summary>
		protected void S112( )
		{
			/* 'VALIDATEROWEMPTY' Routine */
			returnInSub = false;
			AV29isExit = false;
			AssignAttri("", false, "AV29isExit", AV29isExit);
			if ( ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(1),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(2),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(3),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(4),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(5),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(6),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(7),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(8),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(9),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(10),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(11),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(12),1, 1).Value)) == 0 ) && ( StringUtil.Len( StringUtil.Trim( AV20excel.get_Cells((int)(AV33row),(int)(13),1, 1).Value)) == 0 ) )
			{
				AV29isExit = true;
				AssignAttri("", false, "AV29isExit", AV29isExit);
			}
		}

		/// <summary>
		/// Writes each collected message through plog001, together with the company identifier and
		/// AV47Pgmname. When the loop ends, AV9auxErrorDsc holds the last message.
		/// </summary>
		protected void S132( )
		{
			/* 'WRITELOG' Routine */
			returnInSub = false;
			AV46GXV1 = 1;
			// The collection is indexed from 1, so the loop runs from 1 to Count inclusive. An
			// empty collection writes nothing.
			while ( AV46GXV1 <= AV12collectionErrorDsc.Count )
			{
				AV9auxErrorDsc = ((string)AV12collectionErrorDsc.Item(AV46GXV1));
				AssignAttri("", false, "AV9auxErrorDsc", AV9auxErrorDsc);
				new plog001(context ).execute(  0,  AV17EmpRuc,  0,  0,  "",  0,  0,  13,  0,  AV9auxErrorDsc,  AV47Pgmname,  1) ;
				AV46GXV1 = (int)(AV46GXV1+1);
			}
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load only resets returnInSub. It still runs on every refresh through RFI12.
		/// </summary>
		protected void E13I12( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Builds a three-row table. The middle row holds the prompt, the file field and the
		/// Importar button, which posts 'EENTER.'. The first and last rows are empty cells.
		/// </summary>
		protected void wb_table1_4_I12( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Write Table rows */
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<p>") ;
				context.WriteHtmlText( "Seleccione el archivo (XLSX) ") ;
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "Image";
				StyleString = "";
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
				// The file type starts as 'tmp', so an uploaded blob without an extension gets
				// 'tmp'. After a successful check, the field shows the blob's URI and its actual
				// extension.
				edtavFileblob_Filetype = "tmp";
				AssignProp("", false, edtavFileblob_Internalname, "Filetype", edtavFileblob_Filetype, true);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23fileBlob)) )
				{
					gxblobfileaux.Source = AV23fileBlob;
					if ( ! gxblobfileaux.HasExtension() || (StringUtil.StrCmp(edtavFileblob_Filetype, "tmp") != 0) )
					{
						gxblobfileaux.SetExtension(StringUtil.Trim( edtavFileblob_Filetype));
					}
					if ( gxblobfileaux.ErrCode == 0 )
					{
						AV23fileBlob = gxblobfileaux.GetURI();
						AssignProp("", false, edtavFileblob_Internalname, "URL", context.PathToRelativeUrl( AV23fileBlob), true);
						edtavFileblob_Filetype = gxblobfileaux.GetExtension();
						AssignProp("", false, edtavFileblob_Internalname, "Filetype", edtavFileblob_Filetype, true);
					}
					AssignProp("", false, edtavFileblob_Internalname, "URL", context.PathToRelativeUrl( AV23fileBlob), true);
				}
				// The content type falls back to one derived from the file type, or from the blob
				// path when the file type is empty.
				GxWebStd.gx_blob_field( context, edtavFileblob_Internalname, StringUtil.RTrim( AV23fileBlob), context.PathToRelativeUrl( AV23fileBlob), (String.IsNullOrEmpty(StringUtil.RTrim( edtavFileblob_Contenttype)) ? context.GetContentType( ((String.IsNullOrEmpty(StringUtil.RTrim( edtavFileblob_Filetype)) ? AV23fileBlob : edtavFileblob_Filetype))) : edtavFileblob_Contenttype), false, "", edtavFileblob_Parameters, 1, 1, 1, "", "", 0, 0, 250, "px", 1, "row", 0, 0, 0, edtavFileblob_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", StyleString, ClassString, "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,12);\"", "", "", "HLP_RENVIVEL071.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = " "+" onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
				ClassString = "btn-primario btn-md mt10";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttImport_Internalname, "", "Importar", bttImport_Jsonclick, 5, "Importar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL071.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_4_I12e( true) ;
			}
			else
			{
				wb_table1_4_I12e( false) ;
			}
		}

		/// <summary>
		/// Takes parameters from an object array. Element 0 becomes AV17EmpRuc, and its signed
		/// token is rewritten.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV17EmpRuc = (string)getParm(obj,0);
			AssignAttri("", false, "AV17EmpRuc", AV17EmpRuc);
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17EmpRuc, "")), context));
		}

		/// <summary>
		/// Renders the page embedded in another response. It swaps in a local message list, marks
		/// the parameters as received and the output as wrapped, then runs PAI12, WSI12 and WEI12
		/// and restores the context. The markup goes to the context, so the returned string is
		/// always empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PAI12( ) ;
			WSI12( ) ;
			WEI12( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet and every script listed in Form.Jscriptsrc, indexed from 1.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled();
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202672417362355", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("renvivel071.js", "?202672417362355", false, true);
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// vFILEBLOB here matches the field name in the ENTER metadata and the base of the _gxBlob
		/// fallback name used in STRUPI10.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			edtavFileblob_Internalname = "vFILEBLOB";
			bttImport_Internalname = "IMPORT";
			tblTable1_Internalname = "TABLE1";
			divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Resets the form appearance and the label's placeholder caption. INITWEB and getresponse
		/// call it first.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			edtavFileblob_Jsonclick = "";
			edtavFileblob_Parameters = "";
			edtavFileblob_Contenttype = "";
			edtavFileblob_Filetype = "";
			lblTxtmensagem_Caption = "txtMensagem";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			// White background with black text.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Importación Receptores de la digitación";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Declares the inputs and outputs of REFRESH and ENTER. Each description is split over two
		/// calls whose texts join into one object. These names must match the hidden fields in
		/// SendCloseFormHiddens and the AssignAttri names in E12I12.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV17EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV47Pgmname',fld:'vPGMNAME',pic:'',type:'char'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("ENTER","{handler:'E12I12',iparms:[{av:'AV23fileBlob',fld:'vFILEBLOB',pic:'',type:'bitstr'},{av:'AV29isExit',fld:'vISEXIT',pic:'',type:'boolean'},{av:'AV9auxErrorDsc',fld:'vAUXERRORDSC',pic:'',type:'svchar'},{av:'AV15countError',fld:'vCOUNTERROR',pic:'ZZZ9',type:'int'},{av:'AV33row',fld:'vROW',pic:'ZZZ9',type:'int'},{av:'AV17EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV34SDT_Detalhes_Receptor',fld:'vSDT_DETALHES_RECEPTOR',pic:''},{av:'AV12collectionErrorDsc',fld:'vCOLLECTIONERRORDSC',pic:''},{av:'AV47Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A533CadRcpTipDoc',fld:'CADRCPTIPDOC',pic:'Z9',type:'int'},{av:'A534CadRcpNroDocumento',fld:'CADRCPNRODOCUMENTO',pic:'',type:'svchar'},{av:'A532CadRcpRazSocial',fld:'CADRCPRAZSOCIAL',pic:'',type:'svchar'},{av:'A992CadRcpTipDocDsc',fld:'CADRCPTIPDOCDSC',pic:'',type:'svchar'},{av:'A539CadRcpCodPais',fld:'CADRCPCODPAIS',pic:'',type:'char'},{av:'AV43SDTDIG003Entrada',fld:'vSDTDIG003ENTRADA',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'AV33row',fld:'vROW',pic:'ZZZ9',type:'int'},{av:'AV34SDT_Detalhes_Receptor',fld:'vSDT_DETALHES_RECEPTOR',pic:''},{av:'AV15countError',fld:'vCOUNTERROR',pic:'ZZZ9',type:'int'},{av:'AV9auxErrorDsc',fld:'vAUXERRORDSC',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV29isExit',fld:'vISEXIT',pic:'',type:'boolean'},{av:'AV43SDTDIG003Entrada',fld:'vSDTDIG003ENTRADA',pic:''},{av:'AV12collectionErrorDsc',fld:'vCOLLECTIONERRORDSC',pic:''}]}");
		}

		/// <summary>
		/// Cursors are always closed. Connections are closed only by the instance that created its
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
		/// Gives every field a non-null starting value before any event runs, so handlers can
		/// append to collections and set properties on records without checks.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV17EmpRuc = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV9auxErrorDsc = "";
			AV34SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
			AV12collectionErrorDsc = new GxSimpleCollection<string>();
			AV47Pgmname = "";
			A156EmpRuc = "";
			A534CadRcpNroDocumento = "";
			A532CadRcpRazSocial = "";
			A992CadRcpTipDocDsc = "";
			A539CadRcpCodPais = "";
			AV43SDTDIG003Entrada = new SdtSDTDIG003Entrada(context);
			GXCCtlgxBlob = "";
			AV23fileBlob = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			// File objects are created with the application's physical path.
			AV22file = new GxFile( context.GetPhysicalPath( ));
			AV20excel = new GeneXus.Office.ExcelDocumentI();
			AV35SDT_Detalhes_Receptor_Collection = new GXBaseCollection<SdtSDT_Detalhes_Receptor>( context, "SDT_Detalhes_Receptor", "");
			AV44SDTDIG003Saida = new SdtSDTDIG003Saida(context);
			H00I12_A531CadRcpCodigo = new long[1] ;
			H00I12_A539CadRcpCodPais = new string[] {""} ;
			H00I12_n539CadRcpCodPais = new bool[] {false} ;
			H00I12_A992CadRcpTipDocDsc = new string[] {""} ;
			H00I12_n992CadRcpTipDocDsc = new bool[] {false} ;
			H00I12_A532CadRcpRazSocial = new string[] {""} ;
			H00I12_A534CadRcpNroDocumento = new string[] {""} ;
			H00I12_n534CadRcpNroDocumento = new bool[] {false} ;
			H00I12_A533CadRcpTipDoc = new short[1] ;
			H00I12_n533CadRcpTipDoc = new bool[] {false} ;
			H00I12_A156EmpRuc = new string[] {""} ;
			AV19errorDsc = "";
			AV16EmailCollection = new GxSimpleCollection<string>();
			GXt_objcol_char2 = new GxSimpleCollection<string>();
			AV8auxEmail = "";
			AV6SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			GXt_char1 = "";
			sStyleString = "";
			gxblobfileaux = new GxFile(context.GetPhysicalPath());
			bttImport_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Binds the H00I12 result buffers to cursor 0 in the order listed. S142 reads element
			// 0 of each buffer after executing the cursor.
			this.pr_default = new DataStoreProvider(context, new renvivel071__default(),
				new Object[][] {
					new Object[] {
					H00I12_A531CadRcpCodigo, H00I12_A539CadRcpCodPais, H00I12_n539CadRcpCodPais, H00I12_A992CadRcpTipDocDsc, H00I12_n992CadRcpTipDocDsc, H00I12_A532CadRcpRazSocial, H00I12_A534CadRcpNroDocumento, H00I12_n534CadRcpNroDocumento, H00I12_A533CadRcpTipDoc, H00I12_n533CadRcpTipDoc,
					H00I12_A156EmpRuc
					}
				}
			);
			AV47Pgmname = "RENVIVEL071";
			AV47Pgmname = "RENVIVEL071";
		}

		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// 1 when getresponse supplied the parameters. 0 makes INITWEB and PAI12 read them from the
		/// request.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Nonzero after a failed ajax check or a 403 response. Start and content rendering are
		/// then skipped.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Rows in the current import that failed validation or insertion.
		/// </summary>
		private short AV15countError ;
		/// <summary>
		/// Current sheet row, counted from 1.
		/// </summary>
		private short AV33row ;
		private short A533CadRcpTipDoc ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Guard that makes PAI12 run once.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// Rows processed, not counting the blank row that ends the scan.
		/// </summary>
		private short AV14count ;
		private short AV13column ;
		private short AV41succesCount ;
		private short AV18errorCode ;
		/// <summary>
		/// 1 when rendered through getresponse. In that case WBI10 writes the head and opens the
		/// form, and WEI12 closes it.
		/// </summary>
		private short nGXWrapped ;
		private int AV46GXV1 ;
		private int idxLst ;
		/// <summary>
		/// Company identifier from the first parameter. It is used in the duplicate lookup, the
		/// insert input and the log entries.
		/// </summary>
		private string AV17EmpRuc ;
		private string wcpOAV17EmpRuc ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string AV47Pgmname ;
		private string A156EmpRuc ;
		private string A539CadRcpCodPais ;
		private string GXCCtlgxBlob ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Jsonclick ;
		private string divDivconteudoboxmeio_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXDecQS ;
		private string edtavFileblob_Internalname ;
		private string GXt_char1 ;
		private string sStyleString ;
		private string tblTable1_Internalname ;
		private string edtavFileblob_Filetype ;
		private string edtavFileblob_Contenttype ;
		private string edtavFileblob_Parameters ;
		private string edtavFileblob_Jsonclick ;
		private string bttImport_Internalname ;
		private string bttImport_Jsonclick ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Set by S112 when every cell of the current row is blank.
		/// </summary>
		private bool AV29isExit ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Tested after each subroutine call. Each event and subroutine sets it to false on entry.
		/// </summary>
		private bool returnInSub ;
		private bool n539CadRcpCodPais ;
		private bool n992CadRcpTipDocDsc ;
		private bool n534CadRcpNroDocumento ;
		private bool n533CadRcpTipDoc ;
		private bool AV30isValid ;
		private bool AV27isEmailInvalido ;
		/// <summary>
		/// Error text for the current row. Empty means no error yet, and S142 continues its checks
		/// only while it stays empty.
		/// </summary>
		private string AV9auxErrorDsc ;
		private string A534CadRcpNroDocumento ;
		private string A532CadRcpRazSocial ;
		private string A992CadRcpTipDocDsc ;
		private string AV19errorDsc ;
		private string AV8auxEmail ;
		/// <summary>
		/// Reference to the uploaded file. It is read in STRUPI10 and replaced by its URI when the
		/// field is drawn.
		/// </summary>
		private string AV23fileBlob ;
		private GxFile gxblobfileaux ;
		private GeneXus.Office.ExcelDocumentI AV20excel ;
		private GxFile AV22file ;
		private GXWebForm Form ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDT_Detalhes_Receptor AV34SDT_Detalhes_Receptor ;
		/// <summary>
		/// Formatted row errors, written to the log by S132 at the end of an import.
		/// </summary>
		private GxSimpleCollection<string> AV12collectionErrorDsc ;
		private SdtSDTDIG003Entrada AV43SDTDIG003Entrada ;
		private GXBaseCollection<SdtSDT_Detalhes_Receptor> AV35SDT_Detalhes_Receptor_Collection ;
		private SdtSDTDIG003Saida AV44SDTDIG003Saida ;
		/// <summary>
		/// Runs cursor H00I12 as cursor 0 and fills the H00I12 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills for each row read by cursor H00I12.
		/// </summary>
		private long[] H00I12_A531CadRcpCodigo ;
		private string[] H00I12_A539CadRcpCodPais ;
		private bool[] H00I12_n539CadRcpCodPais ;
		private string[] H00I12_A992CadRcpTipDocDsc ;
		private bool[] H00I12_n992CadRcpTipDocDsc ;
		private string[] H00I12_A532CadRcpRazSocial ;
		private string[] H00I12_A534CadRcpNroDocumento ;
		private bool[] H00I12_n534CadRcpNroDocumento ;
		private short[] H00I12_A533CadRcpTipDoc ;
		private bool[] H00I12_n533CadRcpTipDoc ;
		private string[] H00I12_A156EmpRuc ;
		private GxSimpleCollection<string> AV16EmailCollection ;
		private GxSimpleCollection<string> GXt_objcol_char2 ;
		private SdtSDTBlkEmailValidacao AV6SDTBlkEmailValidacao ;
		/// <summary>
		/// Message lists swapped by getresponse, so wrapped rendering keeps its own messages and
		/// restores the caller's list afterwards.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
