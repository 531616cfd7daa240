/*
 * Serves a web form for one issuer record, keyed by a numeric code and a RUC string, in insert,
 * update, delete or display mode. A request enters through webExecute or execute, which run
 * createObjects, initialize, INITENV and INITTRN in that order. INITTRN either answers one AJAX
 * call and returns, or checks the encrypted, checksummed query string and reads the key and mode
 * from the request. A full page goes to the master page object with this page as its data area.
 * The overrides RenderHtmlOpenForm, RenderHtmlContent and RenderHtmlCloseForm write the head, the
 * body (through Draw, DrawControls, DrawLabels and DrawDate) and the closing hidden fields. Those
 * hiddens carry the values as last read, the signed mode and a hash of values the client must not
 * change, and GetSelfLink rebuilds the encrypted address that INITTRN parses.
 */
using GeneXus.Http.Server;
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Grids;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
using System.Data.SqlClient;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class tnuc016 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns at once when an earlier step has set GxWebError; with no error it has nothing
		/// else to do. webExecute and UserMainFullajax both call it just before INITTRN.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Routes the request by its first parameter. Each AJAX keyword (dyncall, gxJX_Action18,
		/// the key aggregate and the two gxLoad actions) is validated, answered and returns early.
		/// Event posts and plain page loads fall through to the query-string check, key reading and
		/// form setup. Any failed validation sets GxWebError to 1 and returns, which makes
		/// webExecute skip the master page.
		/// </summary>
		protected void INITTRN( )
		{
			// initialize_properties comes first so control ids and default states exist before
			// anything below reads or assigns them.
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "RecCodigo");
			// The raw first parameter is kept because DecryptAjaxCall's result overwrites
			// gxfirstwebparm. The plain-page branch below puts the raw value back.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
			toggleJsOutput = isJsOutputEnabled( );
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// The name of the dynamic call to run is taken from the request's next parameter.
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_18_0K300( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel16_RECCODIGO") == 0 )
			{
				// The mode comes from the request's Mode parameter, is pushed to the client and is
				// then handed to the aggregate handler.
				Gx_mode = GetPar( "Mode");
				AssignAttri("", false, "Gx_mode", Gx_mode);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX16ASARECCODIGO0K300( Gx_mode) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_20") == 0 )
			{
				// The posted text is parsed with a period as the decimal mark, rounded to 18
				// places with banker's rounding and cast to long. "17" gives 17 and "17.9" gives
				// 17, because the cast drops the fraction that rounding to 18 places keeps. The
				// null flag is cleared because a value was supplied.
				A260WsvAcuseEnvio = (long)(Math.Round(NumberUtil.Val( GetPar( "WsvAcuseEnvio"), "."), 18, MidpointRounding.ToEven));
				n260WsvAcuseEnvio = false;
				AssignAttri("", false, "A260WsvAcuseEnvio", StringUtil.LTrimStr( (decimal)(A260WsvAcuseEnvio), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_20( A260WsvAcuseEnvio) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_21") == 0 )
			{
				// Parsed the same way as the gxLoad_20 branch, for the acceptance service number,
				// before gxLoad_21 receives it.
				A262WsvAceitacaoCFE = (long)(Math.Round(NumberUtil.Val( GetPar( "WsvAceitacaoCFE"), "."), 18, MidpointRounding.ToEven));
				n262WsvAceitacaoCFE = false;
				AssignAttri("", false, "A262WsvAceitacaoCFE", StringUtil.LTrimStr( (decimal)(A262WsvAceitacaoCFE), 10, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_21( A262WsvAceitacaoCFE) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// After validation, the first parameter is read again under RecCodigo, replacing
				// the event keyword held in gxfirstwebparm.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "RecCodigo");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				// A full-AJAX event is validated without switching to event mode here, then
				// re-reads the first parameter the same way as gxajaxEvt.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "RecCodigo");
			}
			else
			{
				// Plain requests pass false to IsValidAjaxCall, then restore the first parameter
				// saved before decryption.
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
			// The same site key decrypts the query string here, and later signs the integrity hash
			// and encrypts the self link.
			GXKey = Crypto.GetSiteKey( );
			// The encrypted query string is checked only on a non-AJAX request that has one and no
			// earlier error.
			if ( (StringUtil.StrCmp(context.GetRequestQueryString( ), "")!=0) && ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode() ) )
			{
				GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
				// The decrypted text must end in a 6-character checksum of everything before it,
				// and must start with the page name, which is the shape GetSelfLink builds. A
				// mismatch in either test answers 403 and sets GxWebError, so the page itself is
				// not rendered.
				if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) != 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "tnuc016.aspx")), "tnuc016.aspx") != 0 ) )
				{
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
					// Strips the checksum, then the page name. With a decrypted
					// "tnuc016.aspx42,ABC,UPD" plus its 6 checksum characters, the left part drops
					// to "tnuc016.aspx42,ABC,UPD". Taking its length minus 12 from the right
					// leaves "42,ABC,UPD" as the query string read below.
					SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "tnuc016.aspx"))));
				}
			}
			// AJAX calls keep whatever the branches above set. Only a full request reads the key,
			// RUC and mode from the parameters.
			if ( isAjaxCallMode( ) || isFullAjaxMode() )
			{
			}
			else
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "RecCodigo");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ( ! entryPointCalled ) && ( ! isAjaxCallMode( ) && ! isFullAjaxMode() ) )
				{
					// Parsed like the AJAX numbers: "42" becomes 42 after rounding to 18 places
					// and the cast to long.
					A257RecCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "A257RecCodigo", StringUtil.LTrimStr( (decimal)(A257RecCodigo), 10, 0));
					// When the first parameter is the word viewer, RecRUC and the mode are not
					// read from the request and keep their current values.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						A258RecRUC = GetPar( "RecRUC");
						AssignAttri("", false, "A258RecRUC", A258RecRUC);
						Gx_mode = GetPar( "Mode");
						AssignAttri("", false, "Gx_mode", Gx_mode);
					}
				}
				if ( toggleJsOutput )
				{
				}
			}
			toggleJsOutput = isJsOutputEnabled( );
			// Fills the combo with its two options and moves the active flag onto one of them
			// before anything draws it.
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
			}
			// The generator tag goes out only on a non-SPA request whose context allows exposing
			// metadata. The description tag is added on every request that reaches here.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Datos del Emisor Electrónico", 0) ;
			// Clears the redirect target that webExecute later passes to context.Redirect, along
			// with nUserReturn and wbHandled, before any event runs.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// Initial focus goes to the production start date, and only on a full page request.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtRecFchInicio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Blank", false);
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores into it, and binds the
		/// Logs and Default stores. IsMain is true here and false in the constructor that takes a
		/// caller's context.
		/// </summary>
		public tnuc016( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when a caller supplies the context. It reuses that context and looks up the Logs
		/// and Default stores by name without calling LoadDataStores.
		/// </summary>
		public tnuc016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Sets the key and mode before running the page. On a non-AJAX request, INITTRN reads the
		/// code, RUC and mode again from the request parameters, replacing these values.
		/// </summary>
		public void execute( long aP0_RecCodigo ,
							 string aP1_RecRUC ,
							 string aP2_Gx_mode )
		{
			this.A257RecCodigo = aP0_RecCodigo;
			this.A258RecRUC = aP1_RecRUC;
			this.Gx_mode = aP2_Gx_mode;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The combo must exist before initialize_properties and init_web_controls run, because
		/// both set properties on it.
		/// </summary>
		protected override void createObjects( )
		{
			cmbRecAtivo = new GXCombobox();
		}

		/// <summary>
		/// Order matters: objects, then initialization, then INITENV and INITTRN. An error or AJAX
		/// call mode skips the master page, and cleanup runs on whichever path is taken.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is created by name with the same context and given this page as
				// its data area before it runs.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page runs, an AJAX request gets the JSON response. When a
				// redirect is pending, it gets the headers, the redirect to wjLoc and the queued
				// AJAX commands instead.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( ));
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
		/// Keeps the active flag within the combo's list after drawing. With no items in the combo,
		/// the value is left as it is.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbRecAtivo.ItemCount > 0 )
			{
				A265RecAtivo = cmbRecAtivo.getValidValue(A265RecAtivo);
				AssignAttri("", false, "A265RecAtivo", A265RecAtivo);
			}
		}

		/// <summary>
		/// AJAX requests get no HTML output, and nothing is drawn when a redirect is pending.
		/// Otherwise button and enable states are set before DrawControls so the controls render
		/// with them, and the combo value is corrected afterwards.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Full-AJAX path: the same environment and request setup as webExecute without the master
		/// page, then startup, drawing and the closing hidden fields, in that order.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( ) ;
			UserMain();
			Draw();
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Server startup runs first, then button and enable states, then Process. Both
		/// ExecuteStartEvent and UserMain reach Process through this method.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// The form: the header (chamada_pag) with the page's description and the delete prompt,
		/// then the issuer's fields two by two (labels above their edits) in tab_cadastro, and the
		/// Volver button at the foot. Captions are the fields' own descriptions (their messages);
		/// RUT, Razón Social, the provider's web service URL and the technical e-mail take the titles
		/// of the issuers' list (pelnora016), whose rows open this page.
		/// </summary>
		protected void DrawControls( )
		{
			/* Output Form start */
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
			// Both layout tables span the full width: LTrimStr of 100 with no decimals gives
			// "100", so the style reads " width: 100%;".
			sStyleString = "";
			sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
			// The outer table TABLE3 has one cell per row: a header row with the title and
			// messages, then a row for the content box.
			GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			/* Div Control */
			GxWebStd.gx_div_start( context, divChm_pag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
			/* Text block */
			GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Datos del Emisor Electrónico", "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_TNUC016.htm");
			/* Text block */
			GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_TNUC016.htm");
			/* Text block */
			GxWebStd.gx_label_ctrl( context, lblTxtmsg_Internalname, "", "", "", lblTxtmsg_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_TNUC016.htm");
			// Closes the header div. The next row holds the content box, the section and the field
			// table nested inside it.
			GxWebStd.gx_div_end( context, "start", "top", "div");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			/* Div Control */
			GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
			/* Div Control */
			GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
			sStyleString = "";
			sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
			// The field table TABLE2 uses class tab_cadastro. Each DrawLabels caption row below is
			// followed by the row with the two matching edits.
			GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody>") ;
			/* RUT and the start of production */
			DrawLabels( lblTextblockrecruc_Internalname, "RUT", lblTextblockrecruc_Jsonclick, 1, lblTextblockrecfchinicio_Internalname, "Fecha de inicio en producción", lblTextblockrecfchinicio_Jsonclick, 1);
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			// The number in onfocus and onblur (14 here) identifies the control to the client
			// event handlers. Each edit uses its own number in both handlers, and DrawDate builds
			// the same pair from its gxIndex argument.
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 14,'',false,'',0)\"";
			// The RUC is sent right-trimmed, with 12 as both the edit's size and its length, and
			// its formatted display is trimmed the same way.
			GxWebStd.gx_single_line_edit( context, edtRecRUC_Internalname, StringUtil.RTrim( A258RecRUC), StringUtil.RTrim( context.localUtil.Format( A258RecRUC, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,14);\"", "'',false,''", "", "", "", "", edtRecRUC_Jsonclick, 0, edtRecRUC_Class, "", "", "", "", 1, edtRecRUC_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "RUC", "start", true, "", "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			// The start date uses a four-digit year: picture "99/99/9999" has 10 characters, the
			// length passed. The other two dates use "99/99/99" and 8.
			DrawDate( edtRecFchInicio_Internalname, A1179RecFchInicio, "99/99/9999", 10, 16, edtRecFchInicio_Jsonclick, edtRecFchInicio_Class, 1, edtRecFchInicio_Enabled);
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			/* Name and the end of the transition */
			DrawLabels( lblTxtrecrazsocial_Internalname, "Razón Social", lblTxtrecrazsocial_Jsonclick, 1, lblTxbrecfchfintransicion_Internalname, "Fecha fin del periodo de transición", lblTxbrecfchfintransicion_Jsonclick, lblTxbrecfchfintransicion_Visible);
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 22,'',false,'',0)\"";
			// The business name edit is 345 px wide with a length of 150. Its value is passed
			// untrimmed, while its formatted display is right-trimmed.
			GxWebStd.gx_single_line_edit( context, edtRecRazSocial_Internalname, A973RecRazSocial, StringUtil.RTrim( context.localUtil.Format( A973RecRazSocial, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,22);\"", "'',false,''", "", "", "", "", edtRecRazSocial_Jsonclick, 0, edtRecRazSocial_Class, "", "", "", "", 1, edtRecRazSocial_Enabled, 0, "text", "", 345, "px", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "RazaoSocial", "start", true, "", "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			// The transition end date and its caption each have their own visibility field, so
			// either can be hidden on its own.
			DrawDate( edtRecFchFinTransicion_Internalname, A2065RecFchFinTransicion, "99/99/99", 8, 24, edtRecFchFinTransicion_Jsonclick, edtRecFchFinTransicion_Class, edtRecFchFinTransicion_Visible, edtRecFchFinTransicion_Enabled);
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			/* E-mail and the end of production */
			DrawLabels( lblTxtrecemail_Internalname, "E-mail del receptor", lblTxtrecemail_Jsonclick, 1, lblTxbrecfchfin_Internalname, "Fecha fin de producción (Cuando empresa cerra)", lblTxbrecfchfin_Jsonclick, lblTxbrecfchfin_Visible);
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 30,'',false,'',0)\"";
			// Input type email, 345 px wide with a length of 300. Unlike the RUC, its value is not
			// trimmed before drawing.
			GxWebStd.gx_single_line_edit( context, edtRecEmail_Internalname, A972RecEmail, StringUtil.RTrim( context.localUtil.Format( A972RecEmail, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,30);\"", "'',false,''", "", "", "", "", edtRecEmail_Jsonclick, 0, edtRecEmail_Class, "", "", "", "", 1, edtRecEmail_Enabled, 0, "email", "", 345, "px", 1, "row", 300, 0, 0, 0, 1, -1, 0, true, "EmailDorraVia", "start", true, "", "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			// The production end date's edit follows edtRecFchFin_Visible, while the caption above
			// follows lblTxbrecfchfin_Visible.
			DrawDate( edtRecFchFin_Internalname, A1593RecFchFin, "99/99/99", 8, 32, edtRecFchFin_Jsonclick, "Teste", edtRecFchFin_Visible, edtRecFchFin_Enabled);
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			/* The provider's web service and the technical contact */
			DrawLabels( lblTxtrecwsvurl_Internalname, "URL para Webservice del Proveedor", lblTxtrecwsvurl_Jsonclick, 1, lblTxtrecemailtecnico_Internalname, "E-mail de contacto técnico", lblTxtrecemailtecnico_Jsonclick, 1);
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 38,'',false,'',0)\"";
			// The provider URL edit allows a length of 1000 in the same 345 px width.
			GxWebStd.gx_single_line_edit( context, edtRecWsvURL_Internalname, A2316RecWsvURL, StringUtil.RTrim( context.localUtil.Format( A2316RecWsvURL, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,38);\"", "'',false,''", "", "", "", "", edtRecWsvURL_Jsonclick, 0, edtRecWsvURL_Class, "", "", "", "", 1, edtRecWsvURL_Enabled, 0, "text", "", 345, "px", 1, "row", 1000, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 40,'',false,'',0)\"";
			// The technical contact's e-mail is an email input with a length of 100.
			GxWebStd.gx_single_line_edit( context, edtRecRespTecEmail_Internalname, A2317RecRespTecEmail, StringUtil.RTrim( context.localUtil.Format( A2317RecRespTecEmail, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,40);\"", "'',false,''", "", "", "", "", edtRecRespTecEmail_Jsonclick, 0, edtRecRespTecEmail_Class, "", "", "", "", 1, edtRecRespTecEmail_Enabled, 0, "email", "", 345, "px", 1, "row", 100, 0, 0, 0, 1, -1, 0, true, "", "start", true, "", "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			/* Active and the last update of the receiver's e-mail */
			DrawLabels( lblTextblockrectipolayout2_Internalname, "Ativo", lblTextblockrectipolayout2_Jsonclick, 1, lblTxbrecdathoractualizacioncorreo_Internalname, "ct_Data/hora da última atualização do e-mail do receptor", lblTxbrecdathoractualizacioncorreo_Jsonclick, lblTxbrecdathoractualizacioncorreo_Visible);
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			/* Combobox */
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 46,'',false,'',0)\"";
			// The combo is drawn with the right-trimmed active flag as type svchar. The next two
			// lines keep the server-side current value and the client's option list in step with
			// it.
			GxWebStd.gx_combobox_ctrl1( context, cmbRecAtivo, cmbRecAtivo_Internalname, StringUtil.RTrim( A265RecAtivo), 1, cmbRecAtivo_Jsonclick, 0, "'',false,''", "svchar", "", 1, cmbRecAtivo.Enabled, 0, 0, 0, "em", 0, "", "", cmbRecAtivo_Class, "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,46);\"", "", true, (short)(1), "HLP_TNUC016.htm");
			cmbRecAtivo.CurrentValue = StringUtil.RTrim( A265RecAtivo);
			// Sends the option list as JavaScript source, so the client combo holds the same S and
			// N items as the server.
			AssignProp("", false, cmbRecAtivo_Internalname, "Values", (string)(cmbRecAtivo.ToJavascriptSource()), true);
			/* Single line edit */
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 47,'',false,'',0)\"";
			// The record code is sent raw (NToC, 10 digits, no decimals) and shown with
			// "ZZZZZZZZZ9", which suppresses leading zeros but keeps the last digit: 0 shows "0"
			// and 42 shows "42". Both client handlers check for an integer, with '.' as the
			// decimal mark.
			GxWebStd.gx_single_line_edit( context, edtRecCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A257RecCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A257RecCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,47);\"", "'',false,''", "", "", "", "", edtRecCodigo_Jsonclick, 0, "Teste", "", "", "", "", edtRecCodigo_Visible, edtRecCodigo_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "Codigo", "end", false, "", "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			/* Single line edit */
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 49,'',false,'',0)\"";
			// The timestamp uses 8 date characters and 5 time characters, so "99/99/99 99:99" has
			// 14 in all, the length given. initialize_properties leaves this edit disabled.
			GxWebStd.gx_single_line_edit( context, edtRecDatHorActualizacionCorreo_Internalname, context.localUtil.TToC( A1596RecDatHorActualizacionCorreo, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( A1596RecDatHorActualizacionCorreo, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,49);\"", "'',false,''", "", "", "", "", edtRecDatHorActualizacionCorreo_Jsonclick, 0, "Teste", "", "", "", "", edtRecDatHorActualizacionCorreo_Visible, edtRecDatHorActualizacionCorreo_Enabled, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td colspan=\"2\" >") ;
			/* Button */
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 52,'',false,'',0)\"";
			ClassString = "btn-primario btn-md mt10";
			StyleString = "";
			// Enter fires the EENTER. event. Its caption (Guardar by default), visibility and
			// enabled state come from fields set in initialize_properties.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", bttBtn_enter_Caption, bttBtn_enter_Jsonclick, 5, bttBtn_enter_Caption, "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			GxWebStd.gx_div_end( context, "start", "top", "div");
			GxWebStd.gx_div_end( context, "start", "top", "div");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			// A footer below both tables holds the Volver button, a link back to the form's top
			// and a spare message label.
			GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
			/* Button */
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, 56,'',false,'',0)\"";
			ClassString = "btn-secundario btn-voltar";
			StyleString = "";
			// Volver fires ECANCEL. Its enabled argument is the constant 1, so only its visibility
			// can change.
			GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, bttBtnvoltar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_TNUC016.htm");
			// The anchor targets #MAINFORM, the form id written in RenderHtmlOpenForm, so Arriba
			// leads back to the top of the form.
			context.WriteHtmlText( "<a")  ;
			context.WriteHtmlText( " href=\"#MAINFORM\""+" class=\"Hyperlink link_painel\"") ;
			context.WriteHtmlText( ">") ;
			GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_TNUC016.htm");
			context.WriteHtmlText( "</a>") ;
			GxWebStd.gx_label_ctrl( context, lblTxtmsgaux_Internalname, "", "", "", lblTxtmsgaux_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_TNUC016.htm");
			GxWebStd.gx_div_end( context, "start", "top", "div");
		}

		/// <summary>One row of the form's table: the captions of the two fields drawn below them.</summary>
		protected void DrawLabels( string name1 ,
								   string caption1 ,
								   string jsonclick1 ,
								   int visible1 ,
								   string name2 ,
								   string caption2 ,
								   string jsonclick2 ,
								   int visible2 )
		{
			context.WriteHtmlText( "<tr>") ;
			// The first cell takes 50% of the row width, leaving the rest to the second column.
			// Each caption's visibility comes from its own argument.
			context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50%")+"\">") ;
			GxWebStd.gx_label_ctrl( context, name1, caption1, "", "", jsonclick1, "'',false,''", "", "TextBlock", 0, "", visible1, 1, 0, 0, "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			GxWebStd.gx_label_ctrl( context, name2, caption2, "", "", jsonclick2, "'',false,''", "", "TextBlock", 0, "", visible2, 1, 0, 0, "HLP_TNUC016.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
		}

		/// <summary>A date edit (day/month/year, as standaloneStartupServer reads it back) and its selector.</summary>
		protected void DrawDate( string name ,
								 DateTime value ,
								 string picture ,
								 int length ,
								 int gxIndex ,
								 string jsonclick ,
								 string cssClass ,
								 int visible ,
								 int enabled )
		{
			// Both handlers validate the text as a day-month-year date of the given length. With
			// length 10 and gxIndex 16, the script reads "gx.date.valid_date(this,
			// 10,'DMY',0,24,'spa',false,0);" and the focus tag reads "gx.evt.onfocus(this,
			// 16,'',false,'',0)". Str widths 2 and 3 fit the values passed here.
			string valid = "gx.date.valid_date(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(length), 2, 0))+",'DMY',0,24,'spa',false,0);";
			TempTags = "  onfocus=\""+"gx.evt.onfocus(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(gxIndex), 3, 0))+",'',false,'',0)\"";
			// The edit and its trigger image share one container, whose id is the control name
			// plus "_dp_container". The trigger's id is the name plus "_dp_trigger".
			context.WriteHtmlText( "<div id=\""+name+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
			// Both the value and its display are the date formatted with the picture, so the
			// picture and the length passed must describe the same number of characters.
			GxWebStd.gx_single_line_edit( context, name, context.localUtil.Format(value, picture), context.localUtil.Format( value, picture), TempTags+" onchange=\""+valid+";gx.evt.onchange(this, event)\" "+" onblur=\""+valid+";gx.evt.onblur(this,"+StringUtil.Trim( StringUtil.Str( (decimal)(gxIndex), 3, 0))+");\"", "'',false,''", "", "", "", "", jsonclick, 0, cssClass, "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_TNUC016.htm");
			// The trigger is shown only when the edit is both visible and enabled: visible 1 with
			// enabled 0 gives 0 and hides it.
			GxWebStd.gx_bitmap( context, name+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", ((visible==0)||(enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_TNUC016.htm");
			context.WriteHtmlTextNl( "</div>") ;
		}

		protected void init_web_controls( )
		{
			// The combo's name matches cmbRecAtivo_Internalname in init_default_properties.
			cmbRecAtivo.Name = "RECATIVO";
			cmbRecAtivo.WebTags = "";
			// Two options: S shown as Sí, and N shown as No.
			cmbRecAtivo.addItem("S", "Sí", 0);
			cmbRecAtivo.addItem("N", "No", 0);
			// The current active flag is then moved onto a listed value, the same step that
			// fix_multi_value_controls repeats after drawing.
			if ( cmbRecAtivo.ItemCount > 0 )
			{
				A265RecAtivo = cmbRecAtivo.getValidValue(A265RecAtivo);
				AssignAttri("", false, "A265RecAtivo", A265RecAtivo);
			}
		}

		/// <summary>
		/// Gives every control its HTML id. DrawControls, DrawDate and the focus setting refer to
		/// controls only through these fields, so changing a value here renames that control in the
		/// page's HTML.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTxtmsg_Internalname = "TXTMSG";
			divChm_pag_Internalname = "CHM_PAG";
			lblTextblockrecruc_Internalname = "TEXTBLOCKRECRUC";
			edtRecRUC_Internalname = "RECRUC";
			lblTextblockrecfchinicio_Internalname = "TEXTBLOCKRECFCHINICIO";
			edtRecFchInicio_Internalname = "RECFCHINICIO";
			lblTxtrecrazsocial_Internalname = "TXTRECRAZSOCIAL";
			edtRecRazSocial_Internalname = "RECRAZSOCIAL";
			lblTxbrecfchfintransicion_Internalname = "TXBRECFCHFINTRANSICION";
			edtRecFchFinTransicion_Internalname = "RECFCHFINTRANSICION";
			lblTxtrecemail_Internalname = "TXTRECEMAIL";
			edtRecEmail_Internalname = "RECEMAIL";
			lblTxbrecfchfin_Internalname = "TXBRECFCHFIN";
			edtRecFchFin_Internalname = "RECFCHFIN";
			lblTxtrecwsvurl_Internalname = "TXTRECWSVURL";
			edtRecWsvURL_Internalname = "RECWSVURL";
			lblTxtrecemailtecnico_Internalname = "TXTRECEMAILTECNICO";
			edtRecRespTecEmail_Internalname = "RECRESPTECEMAIL";
			lblTextblockrectipolayout2_Internalname = "TEXTBLOCKRECTIPOLAYOUT2";
			cmbRecAtivo_Internalname = "RECATIVO";
			edtRecCodigo_Internalname = "RECCODIGO";
			lblTxbrecdathoractualizacioncorreo_Internalname = "TXBRECDATHORACTUALIZACIONCORREO";
			edtRecDatHorActualizacionCorreo_Internalname = "RECDATHORACTUALIZACIONCORREO";
			bttBtn_enter_Internalname = "BTN_ENTER";
			tblTable2_Internalname = "TABLE2";
			divSection1_Internalname = "SECTION1";
			divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
			tblTable3_Internalname = "TABLE3";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblTxtmsgaux_Internalname = "TXTMSGAUX";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the form defaults before INITTRN reads the request. Every field is enabled except
		/// the e-mail update timestamp, every conditional caption and edit is visible, the save
		/// button is captioned Guardar and the Volver button is shown. Backcolor 0xFFFFFF and
		/// Textcolor 0 give a white background with black text.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 0xFFFFFF;
			Form.Caption = "Datos del Emisor Electrónico";
			lblTxbmensagem_Caption = "";
			bttBtnvoltar_Visible = 1;
			bttBtn_enter_Caption = "Guardar";
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			edtRecDatHorActualizacionCorreo_Jsonclick = "";
			edtRecDatHorActualizacionCorreo_Enabled = 0;
			edtRecDatHorActualizacionCorreo_Visible = 1;
			lblTxbrecdathoractualizacioncorreo_Visible = 1;
			edtRecCodigo_Jsonclick = "";
			edtRecCodigo_Enabled = 1;
			edtRecCodigo_Visible = 1;
			cmbRecAtivo_Jsonclick = "";
			cmbRecAtivo_Class = "Teste";
			cmbRecAtivo.Enabled = 1;
			edtRecRespTecEmail_Jsonclick = "";
			edtRecRespTecEmail_Class = "Teste";
			edtRecRespTecEmail_Enabled = 1;
			edtRecWsvURL_Jsonclick = "";
			edtRecWsvURL_Class = "Teste";
			edtRecWsvURL_Enabled = 1;
			edtRecFchFin_Jsonclick = "";
			edtRecFchFin_Enabled = 1;
			edtRecFchFin_Visible = 1;
			lblTxbrecfchfin_Visible = 1;
			edtRecEmail_Jsonclick = "";
			edtRecEmail_Class = "Teste";
			edtRecEmail_Enabled = 1;
			edtRecFchFinTransicion_Jsonclick = "";
			edtRecFchFinTransicion_Class = "Teste";
			edtRecFchFinTransicion_Enabled = 1;
			edtRecFchFinTransicion_Visible = 1;
			lblTxbrecfchfintransicion_Visible = 1;
			edtRecRazSocial_Jsonclick = "";
			edtRecRazSocial_Class = "Teste";
			edtRecRazSocial_Enabled = 1;
			edtRecFchInicio_Jsonclick = "";
			edtRecFchInicio_Class = "Teste";
			edtRecFchInicio_Enabled = 1;
			edtRecRUC_Jsonclick = "";
			edtRecRUC_Class = "Teste";
			edtRecRUC_Enabled = 1;
		}

		/// <summary>The page has no dynamic combo to reload before an event.</summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// The key's aggregate for the client (gxajaxAggSel16_RECCODIGO): in insert mode the code
		/// is the issuer table's next number, which BeforeInsert0K300 takes when the row is saved,
		/// so the answer is the code as it stands.
		/// </summary>
		protected void GX16ASARECCODIGO0K300( string Gx_mode )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Writes a nested JSON array that holds the code as a string: code 42 gives [["42"]].
			// NToC with 0 decimals writes no decimal mark, so the period separator never appears.
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A257RecCodigo), 10, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			AddString( "]") ;
		}

		/// <summary>
		/// The insert rule run from the client (gxJX_Action18): the log line that BeforeInsert0K300
		/// writes for a new issuer.
		/// </summary>
		protected void XC_18_0K300( )
		{
			// Logs through pnuc052 a message that holds the trimmed RUC and the program name from
			// AV27Pgmname, then answers with the text "[[],101]".
			new pnuc052(context ).execute(  0, "Fue insertado un nuevo Web Services de Recepción para el RUT "+StringUtil.Trim( A258RecRUC),  AV27Pgmname,  0) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Clears every non-key attribute to 0, "" or DateTime.MinValue with its null flag false,
		/// and clears the matching Z copies as well. The active flag and the four text fields are
		/// pushed to the client with AssignAttri; the dates and hidden values are not.
		/// </summary>
		protected void InitializeNonKey0K300( )
		{
			A260WsvAcuseEnvio = 0;
			n260WsvAcuseEnvio = false;
			A262WsvAceitacaoCFE = 0;
			n262WsvAceitacaoCFE = false;
			A261WsvAcuseEnvioMetodo = "";
			n261WsvAcuseEnvioMetodo = false;
			A263WsvAceitacaoCFEMetodo = "";
			n263WsvAceitacaoCFEMetodo = false;
			A269WsvAcuseEnvioDescricao = "";
			A270WsvAceitacaoCFEDescricao = "";
			A265RecAtivo = "";
			AssignAttri("", false, "A265RecAtivo", A265RecAtivo);
			A494RecVerAcuse = 0;
			n494RecVerAcuse = false;
			A495RecVerAceptacion = 0;
			n495RecVerAceptacion = false;
			A557RecVerAcuseAnulacao = 0;
			n557RecVerAcuseAnulacao = false;
			A973RecRazSocial = "";
			n973RecRazSocial = false;
			AssignAttri("", false, "A973RecRazSocial", A973RecRazSocial);
			A972RecEmail = "";
			n972RecEmail = false;
			AssignAttri("", false, "A972RecEmail", A972RecEmail);
			A1179RecFchInicio = DateTime.MinValue;
			n1179RecFchInicio = false;
			A2065RecFchFinTransicion = DateTime.MinValue;
			n2065RecFchFinTransicion = false;
			A1593RecFchFin = DateTime.MinValue;
			n1593RecFchFin = false;
			A1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
			n1596RecDatHorActualizacionCorreo = false;
			A2316RecWsvURL = "";
			n2316RecWsvURL = false;
			AssignAttri("", false, "A2316RecWsvURL", A2316RecWsvURL);
			A2317RecRespTecEmail = "";
			n2317RecRespTecEmail = false;
			AssignAttri("", false, "A2317RecRespTecEmail", A2317RecRespTecEmail);
			// The layout type starts at 1 while its Z copy is 0, so a freshly cleared record's
			// layout differs from its cleared old value.
			A264RecTipoLayout = 1;
			Z264RecTipoLayout = 0;
			Z261WsvAcuseEnvioMetodo = "";
			Z263WsvAceitacaoCFEMetodo = "";
			Z265RecAtivo = "";
			Z494RecVerAcuse = 0;
			Z495RecVerAceptacion = 0;
			Z557RecVerAcuseAnulacao = 0;
			Z973RecRazSocial = "";
			Z972RecEmail = "";
			Z1179RecFchInicio = DateTime.MinValue;
			Z2065RecFchFinTransicion = DateTime.MinValue;
			Z1593RecFchFin = DateTime.MinValue;
			Z1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
			Z2316RecWsvURL = "";
			Z2317RecRespTecEmail = "";
			Z260WsvAcuseEnvio = 0;
			Z262WsvAceitacaoCFE = 0;
		}

		/// <summary>
		/// Clears the key to code 0 and an empty RUC, pushes both to the client, then clears every
		/// other attribute.
		/// </summary>
		protected void InitAll0K300( )
		{
			A257RecCodigo = 0;
			AssignAttri("", false, "A257RecCodigo", StringUtil.LTrimStr( (decimal)(A257RecCodigo), 10, 0));
			A258RecRUC = "";
			AssignAttri("", false, "A258RecRUC", A258RecRUC);
			InitializeNonKey0K300( ) ;
		}

		/// <summary>
		/// The mode tests compare Gx_mode with INS, DLT, UPD and DSP through StringUtil.StrCmp. The
		/// mode comes from the Mode parameter or from execute.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Writes the head and opens the form: a title from Form.Caption, a BASE tag only when
		/// sDynURL is non-empty, the theme styles, then the master page's styles before the style
		/// block is closed.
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
			MasterPageObj.master_styles();
			CloseStyles();
			// Library scripts carry the build number as their query string and gxcfg.js carries
			// the cache invalidation token, so a new build or token gives the browser a different
			// address to fetch.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// data-HasEnter agrees with HasEnterEvent returning true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts with opacity 0, both the prefixed and the standard property.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to GetSelfLink, so each full post carries the encrypted key and
			// mode that INITTRN checks.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + GetSelfLink( ) +"\">") ;
			// Hidden fields for the event name, grid id and row id of a post are written empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			// Form.Jscriptsrc is indexed from 1 through Count inclusive, and each script gets the
			// same fixed query string.
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672418103920", true, true);
			}
		}

		/// <summary>
		/// Loads the Spanish message script and the page's own script. RenderHtmlCloseForm calls
		/// this last, so both come after the closing form tag.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("tnuc016.js", "?202672418103920", false, true);
		}

		/// <summary>
		/// The hash of the values that must come back unchanged, made as standaloneStartupServer
		/// checks it (the same names, order and pictures).
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt names this page, so the resulting hash differs from a hash over the same
			// values made with another salt.
			forbiddenHiddens.Add("hshsalt", "hshTNUC016");
			// Each value is formatted with a fixed picture, and the text enters the hash. A
			// version of 1.5 gives different text under "Z9.99" than under "9.9", so the pictures
			// here and where the hash is checked must be identical.
			forbiddenHiddens.Add("RecDatHorActualizacionCorreo", context.localUtil.Format(A1596RecDatHorActualizacionCorreo, "99/99/99 99:99"));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("RecTipoLayout", context.localUtil.Format( (decimal)(A264RecTipoLayout), "Z9"));
			forbiddenHiddens.Add("WsvAcuseEnvio", context.localUtil.Format( (decimal)(A260WsvAcuseEnvio), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("WsvAcuseEnvioMetodo", StringUtil.RTrim( context.localUtil.Format( A261WsvAcuseEnvioMetodo, "")));
			forbiddenHiddens.Add("WsvAceitacaoCFE", context.localUtil.Format( (decimal)(A262WsvAceitacaoCFE), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("WsvAceitacaoCFEMetodo", StringUtil.RTrim( context.localUtil.Format( A263WsvAceitacaoCFEMetodo, "")));
			forbiddenHiddens.Add("RecVerAcuse", context.localUtil.Format( A494RecVerAcuse, "Z9.99"));
			forbiddenHiddens.Add("RecVerAceptacion", context.localUtil.Format( A495RecVerAceptacion, "Z9.99"));
			forbiddenHiddens.Add("RecVerAcuseAnulacao", context.localUtil.Format( A557RecVerAcuseAnulacao, "9.9"));
			// The property list is turned into text and hashed with the site key into the hidden
			// field hsh.
			GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash(forbiddenHiddens.ToString(), GXKey));
			// Also logs the hashed values as JSON at info level.
			GXUtil.WriteLogInfo("tnuc016:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes the hash first. It then writes the Z copies of every stored attribute, the
		/// confirmation and modification flags, the mode twice with signed tokens, and the values
		/// that have no edit on the form.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// Numbers use NToC with a comma as decimal mark: the code and the service numbers with
			// 10 digits and no decimals, the versions with 5,2 or 3,1. Dates use DToC with "/",
			// and the timestamp uses TToC with 10 date and 8 time characters.
			GxWebStd.gx_hidden_field( context, "Z257RecCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z257RecCodigo), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z258RecRUC", StringUtil.RTrim( Z258RecRUC));
			GxWebStd.gx_hidden_field( context, "Z264RecTipoLayout", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264RecTipoLayout), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z261WsvAcuseEnvioMetodo", Z261WsvAcuseEnvioMetodo);
			GxWebStd.gx_hidden_field( context, "Z263WsvAceitacaoCFEMetodo", Z263WsvAceitacaoCFEMetodo);
			GxWebStd.gx_hidden_field( context, "Z265RecAtivo", Z265RecAtivo);
			GxWebStd.gx_hidden_field( context, "Z494RecVerAcuse", StringUtil.LTrim( StringUtil.NToC( Z494RecVerAcuse, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z495RecVerAceptacion", StringUtil.LTrim( StringUtil.NToC( Z495RecVerAceptacion, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z557RecVerAcuseAnulacao", StringUtil.LTrim( StringUtil.NToC( Z557RecVerAcuseAnulacao, 3, 1, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z973RecRazSocial", Z973RecRazSocial);
			GxWebStd.gx_hidden_field( context, "Z972RecEmail", Z972RecEmail);
			GxWebStd.gx_hidden_field( context, "Z1179RecFchInicio", context.localUtil.DToC( Z1179RecFchInicio, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z2065RecFchFinTransicion", context.localUtil.DToC( Z2065RecFchFinTransicion, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1593RecFchFin", context.localUtil.DToC( Z1593RecFchFin, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1596RecDatHorActualizacionCorreo", context.localUtil.TToC( Z1596RecDatHorActualizacionCorreo, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "Z2316RecWsvURL", Z2316RecWsvURL);
			GxWebStd.gx_hidden_field( context, "Z2317RecRespTecEmail", Z2317RecRespTecEmail);
			GxWebStd.gx_hidden_field( context, "Z260WsvAcuseEnvio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z260WsvAcuseEnvio), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z262WsvAceitacaoCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z262WsvAceitacaoCFE), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// Each mode field is paired with a signed token over the mode uppercased by "@!", so a
			// posted mode can be compared with what the server sent.
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// The layout type, service methods, versions and service numbers travel only as hidden
			// fields, and all except the two descriptions also enter the hash above.
			GxWebStd.gx_hidden_field( context, "RECTIPOLAYOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A264RecTipoLayout), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV27Pgmname));
			GxWebStd.gx_hidden_field( context, "WSVACUSEENVIOMETODO", A261WsvAcuseEnvioMetodo);
			GxWebStd.gx_hidden_field( context, "WSVACEITACAOCFEMETODO", A263WsvAceitacaoCFEMetodo);
			GxWebStd.gx_hidden_field( context, "RECVERACUSE", StringUtil.LTrim( StringUtil.NToC( A494RecVerAcuse, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "RECVERACEPTACION", StringUtil.LTrim( StringUtil.NToC( A495RecVerAceptacion, 5, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "RECVERACUSEANULACAO", StringUtil.LTrim( StringUtil.NToC( A557RecVerAcuseAnulacao, 3, 1, ",", "")));
			GxWebStd.gx_hidden_field( context, "WSVACUSEENVIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A260WsvAcuseEnvio), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "WSVACEITACAOCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A262WsvAceitacaoCFE), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "WSVACUSEENVIODESCRICAO", A269WsvAcuseEnvioDescricao);
			GxWebStd.gx_hidden_field( context, "WSVACEITACAOCFEDESCRICAO", A270WsvAceitacaoCFEDescricao);
			GxWebStd.gx_hidden_field( context, "vPGMDESC", StringUtil.RTrim( AV28Pgmdesc));
		}

		/// <summary>
		/// Closing order: the hiddens, the focus control, the AJAX key, the security token,
		/// components, server commands and state come before the closing form tag, and the scripts
		/// come after it.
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
		/// Runs startup and returns 1 in AJAX call mode, otherwise 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The body div's class is "gx-ct-body" plus the form class with "-fx" appended. An
			// empty class gives "gx-ct-body Form-fx", and a class Card gives "gx-ct-body Card-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Events are handled by Process, the same step standaloneStartup ends with.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process();
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>The page again for the same issuer and mode, as pelnora016's rows link it.</summary>
		public override string GetSelfLink( )
		{
			GXKey = Crypto.GetSiteKey( );
			// Builds the text that INITTRN verifies: code 42, RUC ABC and mode UPD give
			// "tnuc016.aspx42,ABC,UPD", with each part URL-encoded and the RUC and mode
			// right-trimmed.
			GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
			// Appends the 6-character checksum, encrypts the whole with the site key and places
			// the result after "?".
			return formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "TNUC016" ;
		}

		public override string GetPgmdesc( )
		{
			return "Datos del Emisor Electrónico" ;
		}

		private short Z264RecTipoLayout ;
		/// <summary>
		/// Nonzero stops the request. INITTRN sets it to 1 on a failed call validation or
		/// query-string check, and webExecute then skips the master page.
		/// </summary>
		private short GxWebError ;
		private short AnyError ;
		private short IsModified ;
		private short IsConfirmed ;
		private short nKeyPressed ;
		/// <summary>
		/// Layout type: 1 for a cleared record. It is sent as the hidden RECTIPOLAYOUT and included
		/// in the integrity hash with picture "Z9".
		/// </summary>
		private short A264RecTipoLayout ;
		private short RcdFound300 ;
		private short AV9TemAcessoConsultar ;
		private short AV17TemAcessoIncluir ;
		private short AV18TemAcessoAlterar ;
		private short AV19TemAcessoExcluir ;
		private short Gx_BScreen ;
		private short gxajaxcallmode ;
		private short i264RecTipoLayout ;
		private int trnEnded ;
		private int edtRecRUC_Enabled ;
		private int edtRecFchInicio_Enabled ;
		private int lblTxbrecfchfintransicion_Visible ;
		private int edtRecRazSocial_Enabled ;
		private int edtRecFchFinTransicion_Visible ;
		private int edtRecFchFinTransicion_Enabled ;
		private int lblTxbrecfchfin_Visible ;
		private int edtRecEmail_Enabled ;
		private int edtRecFchFin_Visible ;
		private int edtRecFchFin_Enabled ;
		private int edtRecWsvURL_Enabled ;
		private int edtRecRespTecEmail_Enabled ;
		private int lblTxbrecdathoractualizacioncorreo_Visible ;
		private int edtRecCodigo_Enabled ;
		private int edtRecCodigo_Visible ;
		private int edtRecDatHorActualizacionCorreo_Visible ;
		private int edtRecDatHorActualizacionCorreo_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtnvoltar_Visible ;
		private int idxLst ;
		private long wcpOA257RecCodigo ;
		/// <summary>
		/// Z fields hold the values as last read. SendCloseFormHiddens writes each one as a hidden
		/// field named after it.
		/// </summary>
		private long Z257RecCodigo ;
		private long Z260WsvAcuseEnvio ;
		private long Z262WsvAceitacaoCFE ;
		private long A260WsvAcuseEnvio ;
		private long A262WsvAceitacaoCFE ;
		/// <summary>
		/// First part of the record key. It is read from the first request parameter or from
		/// execute, shown in the RECCODIGO edit and placed first in GetSelfLink.
		/// </summary>
		private long A257RecCodigo ;
		private long GXt_int2 ;
		private decimal Z494RecVerAcuse ;
		private decimal Z495RecVerAceptacion ;
		private decimal Z557RecVerAcuseAnulacao ;
		private decimal A494RecVerAcuse ;
		private decimal A495RecVerAceptacion ;
		private decimal A557RecVerAcuseAnulacao ;
		private string sPrefix ;
		private string wcpOA258RecRUC ;
		private string wcpOGx_mode ;
		private string Z258RecRUC ;
		private string Z261WsvAcuseEnvioMetodo ;
		private string Z263WsvAceitacaoCFEMetodo ;
		private string Z265RecAtivo ;
		private string Z973RecRazSocial ;
		private string Z972RecEmail ;
		private string Z2316RecWsvURL ;
		private string Z2317RecRespTecEmail ;
		private string A265RecAtivo ;
		private string A973RecRazSocial ;
		private string A972RecEmail ;
		private string A2316RecWsvURL ;
		private string A2317RecRespTecEmail ;
		/// <summary>
		/// The first request parameter: either an AJAX keyword that selects a branch in INITTRN, or
		/// the record code text.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// One of INS, DLT, UPD or DSP, as tested by IsIns, IsDlt, IsUpd and IsDsp. It is read from
		/// the Mode parameter and sent back with signed tokens.
		/// </summary>
		private string Gx_mode ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// The site key from Crypto.GetSiteKey. It is fetched again before each use: decrypting the
		/// query string, hashing the hiddens and encrypting the self link.
		/// </summary>
		private string GXKey ;
		/// <summary>
		/// The decrypted query string. It holds the page name, the comma-separated parameters and a
		/// trailing 6-character checksum.
		/// </summary>
		private string GXDecQS ;
		private string A258RecRUC ;
		private string edtRecRUC_Internalname ;
		private string cmbRecAtivo_Internalname ;
		private string edtRecFchInicio_Internalname ;
		private string edtRecRazSocial_Internalname ;
		private string edtRecFchFinTransicion_Internalname ;
		private string edtRecEmail_Internalname ;
		private string edtRecFchFin_Internalname ;
		private string edtRecWsvURL_Internalname ;
		private string edtRecRespTecEmail_Internalname ;
		private string A261WsvAcuseEnvioMetodo ;
		private string A263WsvAceitacaoCFEMetodo ;
		private string A269WsvAcuseEnvioDescricao ;
		private string A270WsvAceitacaoCFEDescricao ;
		private string Z269WsvAcuseEnvioDescricao ;
		private string Z270WsvAceitacaoCFEDescricao ;
		private string edtRecCodigo_Internalname ;
		private string edtRecDatHorActualizacionCorreo_Internalname ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Caption ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		/// <summary>
		/// Program name passed to pnuc052 for the insert log line and sent as the hidden vPGMNAME.
		/// </summary>
		private string AV27Pgmname ;
		private string AV28Pgmdesc ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private DateTime Z1596RecDatHorActualizacionCorreo ;
		private DateTime A1596RecDatHorActualizacionCorreo ;
		private DateTime Z1179RecFchInicio ;
		private DateTime Z2065RecFchFinTransicion ;
		private DateTime Z1593RecFchFin ;
		/// <summary>
		/// Dates use DateTime.MinValue as their cleared value, as set in InitializeNonKey0K300.
		/// </summary>
		private DateTime A1179RecFchInicio ;
		private DateTime A2065RecFchFinTransicion ;
		private DateTime A1593RecFchFin ;
		private bool entryPointCalled ;
		/// <summary>
		/// Set from isJsOutputEnabled at several points in INITTRN and again in RenderHtmlOpenForm.
		/// </summary>
		private bool toggleJsOutput ;
		/// <summary>
		/// n flags mark the matching attribute as null. Each is cleared whenever a value is
		/// assigned or the attribute is reset.
		/// </summary>
		private bool n260WsvAcuseEnvio ;
		private bool n262WsvAceitacaoCFE ;
		private bool wbErr ;
		private bool n261WsvAcuseEnvioMetodo ;
		private bool n263WsvAceitacaoCFEMetodo ;
		private bool n494RecVerAcuse ;
		private bool n495RecVerAceptacion ;
		private bool n557RecVerAcuseAnulacao ;
		private bool n973RecRazSocial ;
		private bool n972RecEmail ;
		private bool n1179RecFchInicio ;
		private bool n2065RecFchFinTransicion ;
		private bool n1593RecFchFin ;
		private bool n1596RecDatHorActualizacionCorreo ;
		private bool n2316RecWsvURL ;
		private bool n2317RecRespTecEmail ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string sStyleString ;
		private string tblTable3_Internalname ;
		private string lblTxbcabecalho2_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string divSection1_Internalname ;
		private string tblTable2_Internalname ;
		private string lblTextblockrecruc_Internalname ;
		private string lblTextblockrecruc_Jsonclick ;
		private string TempTags ;
		private string edtRecRUC_Jsonclick ;
		private string edtRecRUC_Class ;
		private string lblTextblockrecfchinicio_Internalname ;
		private string lblTextblockrecfchinicio_Jsonclick ;
		private string edtRecFchInicio_Jsonclick ;
		private string edtRecFchInicio_Class ;
		private string lblTxtrecrazsocial_Internalname ;
		private string lblTxtrecrazsocial_Jsonclick ;
		private string lblTxbrecfchfintransicion_Internalname ;
		private string lblTxbrecfchfintransicion_Jsonclick ;
		private string edtRecRazSocial_Jsonclick ;
		private string edtRecRazSocial_Class ;
		private string edtRecFchFinTransicion_Jsonclick ;
		private string edtRecFchFinTransicion_Class ;
		private string lblTxtrecemail_Internalname ;
		private string lblTxtrecemail_Jsonclick ;
		private string lblTxbrecfchfin_Internalname ;
		private string lblTxbrecfchfin_Jsonclick ;
		private string edtRecEmail_Jsonclick ;
		private string edtRecEmail_Class ;
		private string edtRecFchFin_Jsonclick ;
		private string lblTxtrecwsvurl_Internalname ;
		private string lblTxtrecwsvurl_Jsonclick ;
		private string lblTxtrecemailtecnico_Internalname ;
		private string lblTxtrecemailtecnico_Jsonclick ;
		private string edtRecWsvURL_Jsonclick ;
		private string edtRecWsvURL_Class ;
		private string edtRecRespTecEmail_Jsonclick ;
		private string edtRecRespTecEmail_Class ;
		private string lblTextblockrectipolayout2_Internalname ;
		private string lblTextblockrectipolayout2_Jsonclick ;
		private string lblTxbrecdathoractualizacioncorreo_Internalname ;
		private string lblTxbrecdathoractualizacioncorreo_Jsonclick ;
		private string cmbRecAtivo_Jsonclick ;
		private string cmbRecAtivo_Class ;
		private string edtRecCodigo_Jsonclick ;
		private string edtRecDatHorActualizacionCorreo_Jsonclick ;
		private string divChm_pag_Internalname ;
		private string lblTxbmensagem_Internalname ;
		private string lblTxbmensagem_Caption ;
		private string lblTxbmensagem_Jsonclick ;
		private string lblTxtmsg_Internalname ;
		private string lblTxtmsg_Jsonclick ;
		private string divDivconteudoboxmeio_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxtmsgaux_Internalname ;
		private string lblTxtmsgaux_Jsonclick ;
		private string hsh ;
		private string sMode300 ;
		private string GXEncryptionTmp ;
		private string GXt_char1 ;
		/// <summary>
		/// Names and formatted values that make up the integrity hash. It is rebuilt on each call
		/// to send_integrity_footer_hashes.
		/// </summary>
		private GeneXus.Utils.GXProperties forbiddenHiddens ;
		private GeneXus.Http.IGxSession AV12WebSession ;
		private GeneXus.Http.GXWebForm Form ;
		private GeneXus.Application.GXWindow AV10Window ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// The active flag's combo. It is created in createObjects, filled with S and N in
		/// init_web_controls, and drawn in DrawControls.
		/// </summary>
		private GeneXus.WebControls.GXCombobox cmbRecAtivo ;
		private SdtSDTBread AV11SDTBRead ;
		private IDataStoreProvider pr_default ;
		private long[] T000K6_A257RecCodigo ;
		private string[] T000K6_A258RecRUC ;
		private short[] T000K6_A264RecTipoLayout ;
		private string[] T000K6_A269WsvAcuseEnvioDescricao ;
		private string[] T000K6_A261WsvAcuseEnvioMetodo ;
		private bool[] T000K6_n261WsvAcuseEnvioMetodo ;
		private string[] T000K6_A270WsvAceitacaoCFEDescricao ;
		private string[] T000K6_A263WsvAceitacaoCFEMetodo ;
		private bool[] T000K6_n263WsvAceitacaoCFEMetodo ;
		private string[] T000K6_A265RecAtivo ;
		private decimal[] T000K6_A494RecVerAcuse ;
		private bool[] T000K6_n494RecVerAcuse ;
		private decimal[] T000K6_A495RecVerAceptacion ;
		private bool[] T000K6_n495RecVerAceptacion ;
		private decimal[] T000K6_A557RecVerAcuseAnulacao ;
		private bool[] T000K6_n557RecVerAcuseAnulacao ;
		private string[] T000K6_A973RecRazSocial ;
		private bool[] T000K6_n973RecRazSocial ;
		private string[] T000K6_A972RecEmail ;
		private bool[] T000K6_n972RecEmail ;
		private DateTime[] T000K6_A1179RecFchInicio ;
		private bool[] T000K6_n1179RecFchInicio ;
		private DateTime[] T000K6_A2065RecFchFinTransicion ;
		private bool[] T000K6_n2065RecFchFinTransicion ;
		private DateTime[] T000K6_A1593RecFchFin ;
		private bool[] T000K6_n1593RecFchFin ;
		private DateTime[] T000K6_A1596RecDatHorActualizacionCorreo ;
		private bool[] T000K6_n1596RecDatHorActualizacionCorreo ;
		private string[] T000K6_A2316RecWsvURL ;
		private bool[] T000K6_n2316RecWsvURL ;
		private string[] T000K6_A2317RecRespTecEmail ;
		private bool[] T000K6_n2317RecRespTecEmail ;
		private long[] T000K6_A260WsvAcuseEnvio ;
		private bool[] T000K6_n260WsvAcuseEnvio ;
		private long[] T000K6_A262WsvAceitacaoCFE ;
		private bool[] T000K6_n262WsvAceitacaoCFE ;
		private bool[] T000K3_n2065RecFchFinTransicion ;
		private bool[] T000K3_n1593RecFchFin ;
		private bool[] T000K3_n1596RecDatHorActualizacionCorreo ;
		private string[] T000K4_A269WsvAcuseEnvioDescricao ;
		private string[] T000K5_A270WsvAceitacaoCFEDescricao ;
		private string[] T000K7_A269WsvAcuseEnvioDescricao ;
		private string[] T000K8_A270WsvAceitacaoCFEDescricao ;
		private long[] T000K9_A257RecCodigo ;
		private string[] T000K9_A258RecRUC ;
		private long[] T000K3_A257RecCodigo ;
		private string[] T000K3_A258RecRUC ;
		private short[] T000K3_A264RecTipoLayout ;
		private string[] T000K3_A261WsvAcuseEnvioMetodo ;
		private bool[] T000K3_n261WsvAcuseEnvioMetodo ;
		private string[] T000K3_A263WsvAceitacaoCFEMetodo ;
		private bool[] T000K3_n263WsvAceitacaoCFEMetodo ;
		private string[] T000K3_A265RecAtivo ;
		private decimal[] T000K3_A494RecVerAcuse ;
		private bool[] T000K3_n494RecVerAcuse ;
		private decimal[] T000K3_A495RecVerAceptacion ;
		private bool[] T000K3_n495RecVerAceptacion ;
		private decimal[] T000K3_A557RecVerAcuseAnulacao ;
		private bool[] T000K3_n557RecVerAcuseAnulacao ;
		private string[] T000K3_A973RecRazSocial ;
		private bool[] T000K3_n973RecRazSocial ;
		private string[] T000K3_A972RecEmail ;
		private bool[] T000K3_n972RecEmail ;
		private DateTime[] T000K3_A1179RecFchInicio ;
		private bool[] T000K3_n1179RecFchInicio ;
		private DateTime[] T000K3_A2065RecFchFinTransicion ;
		private DateTime[] T000K3_A1593RecFchFin ;
		private DateTime[] T000K3_A1596RecDatHorActualizacionCorreo ;
		private string[] T000K3_A2316RecWsvURL ;
		private bool[] T000K3_n2316RecWsvURL ;
		private string[] T000K3_A2317RecRespTecEmail ;
		private bool[] T000K3_n2317RecRespTecEmail ;
		private long[] T000K3_A260WsvAcuseEnvio ;
		private bool[] T000K3_n260WsvAcuseEnvio ;
		private long[] T000K3_A262WsvAceitacaoCFE ;
		private bool[] T000K3_n262WsvAceitacaoCFE ;
		private long[] T000K10_A257RecCodigo ;
		private string[] T000K10_A258RecRUC ;
		private long[] T000K11_A257RecCodigo ;
		private string[] T000K11_A258RecRUC ;
		private long[] T000K2_A257RecCodigo ;
		private string[] T000K2_A258RecRUC ;
		private short[] T000K2_A264RecTipoLayout ;
		private string[] T000K2_A261WsvAcuseEnvioMetodo ;
		private bool[] T000K2_n261WsvAcuseEnvioMetodo ;
		private string[] T000K2_A263WsvAceitacaoCFEMetodo ;
		private bool[] T000K2_n263WsvAceitacaoCFEMetodo ;
		private string[] T000K2_A265RecAtivo ;
		private decimal[] T000K2_A494RecVerAcuse ;
		private bool[] T000K2_n494RecVerAcuse ;
		private decimal[] T000K2_A495RecVerAceptacion ;
		private bool[] T000K2_n495RecVerAceptacion ;
		private decimal[] T000K2_A557RecVerAcuseAnulacao ;
		private bool[] T000K2_n557RecVerAcuseAnulacao ;
		private string[] T000K2_A973RecRazSocial ;
		private bool[] T000K2_n973RecRazSocial ;
		private string[] T000K2_A972RecEmail ;
		private bool[] T000K2_n972RecEmail ;
		private DateTime[] T000K2_A1179RecFchInicio ;
		private bool[] T000K2_n1179RecFchInicio ;
		private DateTime[] T000K2_A2065RecFchFinTransicion ;
		private bool[] T000K2_n2065RecFchFinTransicion ;
		private DateTime[] T000K2_A1593RecFchFin ;
		private bool[] T000K2_n1593RecFchFin ;
		private DateTime[] T000K2_A1596RecDatHorActualizacionCorreo ;
		private bool[] T000K2_n1596RecDatHorActualizacionCorreo ;
		private string[] T000K2_A2316RecWsvURL ;
		private bool[] T000K2_n2316RecWsvURL ;
		private string[] T000K2_A2317RecRespTecEmail ;
		private bool[] T000K2_n2317RecRespTecEmail ;
		private long[] T000K2_A260WsvAcuseEnvio ;
		private bool[] T000K2_n260WsvAcuseEnvio ;
		private long[] T000K2_A262WsvAceitacaoCFE ;
		private bool[] T000K2_n262WsvAceitacaoCFE ;
		private string[] T000K15_A269WsvAcuseEnvioDescricao ;
		private string[] T000K16_A270WsvAceitacaoCFEDescricao ;
		private long[] T000K17_A257RecCodigo ;
		private string[] T000K17_A258RecRUC ;
		private IDataStoreProvider pr_logs ;
	}

}
