/*
 * Serves a read-only page that shows one electronic fiscal receipt (CFE), chosen by issuer RUC,
 * type, series and number, with links to download its PDF and XML. webExecute passes control to a
 * master page that holds this object as its data area, and the work then runs through the
 * overridden hooks. PA9K2 checks the query string and reads the parameters. START9K2 applies the
 * formulas, runs the Start event and checks the postback hash. WE9K2's Refresh runs the Load event
 * E129K2 before the markup writers, because E129K2 fills the fields and the totals HTML they
 * print. EVT9K2 sends posted button events to E139K2, E149K2 and E159K2.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Web data area for the receipt page. Implementing IRequiresSessionState makes ASP.NET give it
	/// session state. E129K2 needs that to leave an error message for hweb001 when no receipt
	/// matches.
	/// </summary>
	public class hweb002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when this page is the request's entry point. It builds its own context, loads the
		/// data stores and sets IsMain, so cleanup also closes that context's connections.
		/// </summary>
		public hweb002( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another object runs this page inside its own context. IsMain stays false, so
		/// cleanup closes this page's cursors but leaves the shared connections open for the
		/// caller.
		/// </summary>
		public hweb002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		/// <summary>
		/// Direct-call entry. It copies the six arguments into the same AV fields that PA9K2
		/// otherwise fills from URL parameters, then runs the full page cycle through
		/// ExecutePrivate.
		/// </summary>
		public void execute( string aP0_WebEmpRuc ,
							 short aP1_WebEmpCodDGISucursal ,
							 short aP2_WebCFETipo ,
							 string aP3_WebCFESerie ,
							 int aP4_WebCFENumero ,
							 string aP5_ExtraParms )
		{
			this.AV10WebEmpRuc = aP0_WebEmpRuc;
			this.AV6WebEmpCodDGISucursal = aP1_WebEmpCodDGISucursal;
			this.AV7WebCFETipo = aP2_WebCFETipo;
			this.AV9WebCFESerie = aP3_WebCFESerie;
			this.AV8WebCFENumero = aP4_WebCFENumero;
			this.AV42ExtraParms = aP5_ExtraParms;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The combo boxes must exist before initialize runs, because initialize sets their Enabled
		/// flags. webExecute and setparameters both call this first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavWebcfetipo = new GXCombobox();
			cmbavWebcfefmapagamento = new GXCombobox();
			cmbavWebcfeexpviatransporte = new GXCombobox();
			cmbavWebcfeexpmodventa = new GXCombobox();
		}

		/// <summary>
		/// Classifies the request from its first parameter, which is read under the name WebEmpRuc
		/// and then decrypted as an Ajax call token. 'dyncall' dispatches a dynamic call and
		/// returns. 'gxajaxEvt' and 'gxfullajaxEvt' mark an Ajax event and read the parameter
		/// again. Anything else is a plain page request. Every branch checks IsValidAjaxCall; on
		/// failure it sets GxWebError to 1 and returns, and later steps that test GxWebError skip
		/// the page.
		/// </summary>
		protected void INITWEB( )
		{
			// Runs before any parameter is read, so the control defaults are in place when PA9K2
			// and START9K2 adjust them.
			initialize_properties( ) ;
			// In this class only getresponse sets nGotPars to 1. In that case the parameters came
			// from setparameters and the URL is not inspected.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "WebEmpRuc");
				// Keeps the raw value, because the next line overwrites gxfirstwebparm with its
				// decrypted form. The plain-request branch puts the raw value back, so later code
				// sees the parameter as it was sent.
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
					// dyncall answers a dynamic call completely, so INITWEB returns at once and
					// skips the PushCurrentUrl step below.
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
					gxfirstwebparm = GetFirstPar( "WebEmpRuc");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "WebEmpRuc");
				}
				else
				{
					// A plain request is checked with IsValidAjaxCall(false) rather than true, the
					// form used by the three Ajax branches above.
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
			// The current URL is pushed onto the context only when the context reports no
			// local-storage support.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Top-level driver for a normal HTTP request, and the order of its steps matters.
		/// createObjects comes before initialize, because initialize touches the combos. initialize
		/// comes before INITWEB, which works on the fields it resets. cleanup comes last on every
		/// path that returns normally, including Ajax calls and errors, so the cursors get closed.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// In this class only the 'dyncall' branch of INITWEB sets Ajax call mode, and dyncall
			// has already answered that request. So only other requests render through the master
			// page.
			if ( ! isAjaxCallMode( ) )
			{
				MasterPageObj = new GeneXus.Programs.masterpageweb(context);
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page has run, an Ajax request such as a posted event gets a
				// JSON answer instead of HTML, provided no error was flagged.
				if ( (GxWebError == 0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// With no redirect pending, the JSON payload is written. Otherwise the headers
					// are written and the browser is sent to context.wjLoc, which E139K2 sets when
					// it cannot run hweb001 in-process.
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
		/// PA9K2 always runs. START9K2 (formulas, Start event, postback checks) runs only for
		/// requests that are not Ajax calls and have no error, so a failed query-string check in
		/// PA9K2 also stops the Start event. The return value is 1 in Ajax call mode and 0
		/// otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA9K2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( (gxajaxcallmode==0) && ( GxWebError == 0 ) )
			{
				START9K2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the meta and meta-equiv items collected in Form.Meta, including the ones
			// START9K2 adds.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the document head and opens the body and the form. Form.Headerrawhtml is written
		/// into the head here, so E119K2 has to append its logo script before this runs.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption );
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is non-empty only when getresponse passed a base URL. A BASE element then
			// makes relative links resolve against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master page styles are added only in non-wrapped mode. When getresponse runs the
			// page wrapped (nGXWrapped 1), they are left out.
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles() ;
			}
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// Marks the form as having no Enter handling. This is written into the body tag a few
			// lines below and matches HasEnterEvent returning false.
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// In non-wrapped mode the body starts fully transparent. The inline style also carries
			// the form's back and text colours, which initialize_properties sets to white and
			// black.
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
			context.skipLines( 1);
			GXKey = Crypto.GetSiteKey( );
			// The form action uses the same scheme as GetSelfLink. The page name comes first,
			// followed by the URL-encoded RUC, branch, type, series, number and extra parameters
			// joined by commas. A 6-character checksum of all that is appended, and the result is
			// encrypted with the site key. Example: RUC '123', branch 5, type 111, series 'A',
			// number 42 and empty extras give 'hweb002.aspx123,5,111,A,42,' before the checksum.
			// The RUC follows the page name with no separator.
			GXEncryptionTmp = "hweb002.aspx"+UrlEncode(StringUtil.RTrim(AV10WebEmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr(AV6WebEmpCodDGISucursal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7WebCFETipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV9WebCFESerie)) + "," + UrlEncode(StringUtil.LTrimStr(AV8WebCFENumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV42ExtraParms));
			// The encrypted, checksummed parameters travel in the action's query string. A
			// postback therefore reaches PA9K2 with the same values and passes its checksum test.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\"" + formatLink("hweb002.aspx")  + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\">") ;
			// These three hidden inputs carry the posted event. EVT9K2 reads them, and _EventName
			// picks the handler.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Writes the hidden 'hsh' value, an encrypted hash over a salt and the four file-path
		/// fields (PDF and XML directory and name). On the next POST, STRUP9K0 rebuilds the same
		/// list from the posted fields and answers 403 if the hashes differ. The keys, their order
		/// and their formatting (localUtil.Format, then RTrim) must therefore stay identical in
		/// both places.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshHWEB002");
			forbiddenHiddens.Add("DiretorioPDF", StringUtil.RTrim( context.localUtil.Format( AV79DiretorioPDF, "")));
			forbiddenHiddens.Add("DiretorioXML", StringUtil.RTrim( context.localUtil.Format( AV89DiretorioXML, "")));
			forbiddenHiddens.Add("FilenamePDF", StringUtil.RTrim( context.localUtil.Format( AV78FilenamePDF, "")));
			forbiddenHiddens.Add("FilenameXML", StringUtil.RTrim( context.localUtil.Format( AV77FilenameXML, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// STRUP9K0 logs the same JSON form of these values when its check fails, so the two
			// log lines can be compared.
			GXUtil.WriteLogInfo("hweb002:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Footer hidden fields: the integrity hash first, then the branch number with its signed
		/// token. The branch is the one identifying value with no visible control, so it travels in
		/// this hidden field. ExtraParms is written without a token.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "vWEBEMPCODDGISUCURSAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6WebEmpCodDGISucursal), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vWEBEMPCODDGISUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( AV6WebEmpCodDGISucursal, "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vEXTRAPARMS", AV42ExtraParms);
		}

		/// <summary>
		/// All hidden fields are written before '&lt;/form&gt;', so they are posted with the next
		/// event. Scripts are included after the form closes.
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
		/// Writes the page body only for a request that is not an Ajax call and has no error. The
		/// wrapper class is 'gx-ct-body' plus the form class, or 'Form' when that class is blank,
		/// with '-fx' appended. A blank class therefore gives 'gx-ct-body Form-fx'.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( (gxajaxcallmode==0) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WE9K2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT9K2( ) ;
		}

		/// <summary>
		/// No Enter event is defined, which matches the data-HasEnter="false" attribute that
		/// RenderHtmlOpenForm puts on the body.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Rebuilds the encrypted link to this page from the current identifying values. It must
		/// follow the scheme PA9K2 checks, or following the link yields a 403.
		/// </summary>
		public override String GetSelfLink( )
		{
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "hweb002.aspx"+UrlEncode(StringUtil.RTrim(AV10WebEmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr(AV6WebEmpCodDGISucursal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV7WebCFETipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV9WebCFESerie)) + "," + UrlEncode(StringUtil.LTrimStr(AV8WebCFENumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV42ExtraParms));
			return formatLink("hweb002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
		}

		public override String GetPgmname( )
		{
			return "HWEB002" ;
		}

		public override String GetPgmdesc( )
		{
			return "Comprobante Fiscal Electronico" ;
		}

		/// <summary>
		/// Writes the page markup once per request. wbLoad is false from START9K2 until
		/// wb_table1_8_9K2e sets it. A second call therefore only passes false down the table
		/// writers and prints nothing. In wrapped mode this method also writes the head and the
		/// form opening itself. The message list, title and message label come first, then the
		/// receipt table and the bottom bar.
		/// </summary>
		protected void WB9K0( )
		{
			// For an Ajax request, output is turned off, so the markup built below does not go
			// into the JSON answer.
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
				// Of the four divs opened here, the inner two close right after the title.
				// DIVCONTEUDOPRINCIPAL and DIVBLOCOCFE stay open and are closed by the last two of
				// the four gx_div_end calls in wb_table1_8_9K2e.
				GxWebStd.gx_div_start( context, divDivconteudoprincipal_Internalname, 1, 0, "px", 0, "px", "conteudo_cfe_consultado", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divDivblococfe_Internalname, 1, 0, "px", 0, "px", "box_white_blue", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divDivlinhalogin_Internalname, 1, 0, "px", 0, "px", "linha_login", "start", "top", "", "", "div");
				GxWebStd.gx_div_start( context, divDivchamadaconsulta_Internalname, 1, 0, "px", 0, "px", "chamada_consulta", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_HWEB002.htm");
				wb_table1_8_9K2( true) ;
			}
			else
			{
				wb_table1_8_9K2( false) ;
			}
		}

		/// <summary>
		/// Second half of the markup. It writes the bottom bar with the 'Nueva Consulta' button and
		/// the print and XML links, then the download-iframe label and the four hidden path fields.
		/// It sets wbLoad even when wbgen is false, which is what stops WB9K0 from printing twice.
		/// </summary>
		protected void wb_table1_8_9K2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, divDivbottom_Internalname, 1, 0, "px", 0, "px", "bloco_cfe_bottom", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 58,'',false,'',0)"+"\"";
				ClassString = "btn-secundario btn_voltar_consultacfeweb";
				StyleString = "";
				// The click string ends in E'NOVACONSULTA'. and reaches EVT9K2 as the event name.
				// The leading 'E' is read as the type and the trailing '.' is stripped, leaving
				// 'NOVACONSULTA' in quotes, which runs E139K2. The two labels below use the same
				// pattern for E149K2 and E159K2.
				GxWebStd.gx_button_ctrl( context, bttBtnnovaconsulta_Internalname, "", "Nueva Consulta", bttBtnnovaconsulta_Jsonclick, 5, "Nueva Consulta", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'NOVACONSULTA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, divDivbtngrandebottom_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
				// These labels act as links only after E129K2 gives them an icon caption. When the
				// matching file name is empty, the caption is set to '' and the link shows
				// nothing.
				GxWebStd.gx_label_ctrl( context, lblTxtbtnrepresentacaoimpressa_Internalname, lblTxtbtnrepresentacaoimpressa_Caption, "", "", lblTxtbtnrepresentacaoimpressa_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REPRESENTACAOIMPRESSA\\'."+"'", "", "Hyperlink link_painel floatRight mr10 no_underline", 5, "", 1, 1, 0, 1, "HLP_HWEB002.htm");
				GxWebStd.gx_label_ctrl( context, lblTxtbtnxmlee_Internalname, lblTxtbtnxmlee_Caption, "", "", lblTxtbtnxmlee_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'DOWNLOADXMLEE\\'."+"'", "", "Hyperlink link_painel floatRight mr10 no_underline", 5, "", 1, 1, 0, 1, "HLP_HWEB002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// Holds the hidden download iframe. E149K2 and E159K2 put the iframe markup into
				// this caption, and E119K2 clears it at Start.
				GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", lblTxtiframedownload_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_HWEB002.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 63,'',false,'',0)"+"\"";
				// before_start_formulas makes the four path fields invisible and disabled, yet
				// they are still written here. On a postback STRUP9K0 reads them back with cgiGet
				// and checks them against the 'hsh' hash. The two download events also take them
				// as inputs.
				GxWebStd.gx_single_line_edit( context, edtavDiretoriopdf_Internalname, AV79DiretorioPDF, StringUtil.RTrim( context.localUtil.Format( AV79DiretorioPDF, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,63);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDiretoriopdf_Jsonclick, 0, "", "", "", "", "", edtavDiretoriopdf_Visible, edtavDiretoriopdf_Enabled, 0, "text", "", 20, "chr", 1, "row", 500, 0, 0, 0, 0, -1, -1, true, "Diretorio", "start", true, "", "HLP_HWEB002.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 64,'',false,'',0)"+"\"";
				GxWebStd.gx_single_line_edit( context, edtavDiretorioxml_Internalname, AV89DiretorioXML, StringUtil.RTrim( context.localUtil.Format( AV89DiretorioXML, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,64);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDiretorioxml_Jsonclick, 0, "", "", "", "", "", edtavDiretorioxml_Visible, edtavDiretorioxml_Enabled, 0, "text", "", 20, "chr", 1, "row", 500, 0, 0, 0, 0, -1, -1, true, "Diretorio", "start", true, "", "HLP_HWEB002.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 65,'',false,'',0)"+"\"";
				GxWebStd.gx_single_line_edit( context, edtavFilenamepdf_Internalname, AV78FilenamePDF, StringUtil.RTrim( context.localUtil.Format( AV78FilenamePDF, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFilenamepdf_Jsonclick, 0, "", "", "", "", "", edtavFilenamepdf_Visible, edtavFilenamepdf_Enabled, 0, "text", "", 20, "chr", 1, "row", 500, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_HWEB002.htm");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 66,'',false,'',0)"+"\"";
				GxWebStd.gx_single_line_edit( context, edtavFilenamexml_Internalname, AV77FilenameXML, StringUtil.RTrim( context.localUtil.Format( AV77FilenameXML, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,66);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFilenamexml_Jsonclick, 0, "", "", "", "", "", edtavFilenamexml_Visible, edtavFilenamexml_Enabled, 0, "text", "", 20, "chr", 1, "row", 500, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_HWEB002.htm");
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the per-request render and redirect state, adds the page meta tags, clears the
		/// error flag and runs STRUP9K0. Setting wbLoad to false here is what lets WB9K0 write the
		/// markup later in the same request.
		/// </summary>
		protected void START9K2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					// The generator meta tag is added only outside SPA requests and only when
					// metadata exposure is enabled. The description tag is always added.
					Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
				}
			}
			Form.Meta.addItem("description", "Comprobante Fiscal Electronico", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUP9K0( ) ;
		}

		protected void WS9K2( )
		{
			// Start phase first, then event dispatch. This way the posted values that STRUP9K0
			// reads are already in the fields when a handler such as E149K2 uses them.
			START9K2( ) ;
			EVT9K2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event by name. It acts only on a POST with no redirect pending, no
		/// user return and no wbErr, so a bad emission date found by STRUP9K0 blocks every event.
		/// Names starting with 'M' are skipped; other names must start with 'E' and end with '.',
		/// and both are stripped. Example: "E'DOWNLOADXMLEE'." gives type 'E', then
		/// "'DOWNLOADXMLEE'." becomes "'DOWNLOADXMLEE'", which runs E159K2.
		/// </summary>
		protected void EVT9K2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ! context.WillRedirect( ) && context.nUserReturn != 1 && ! wbErr )
				{
					/* Read Web events section. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						// Len(sEvt) is at least 1 after the check above, so the length passed to
						// Right is never negative. A name of just 'E' leaves an empty name that
						// matches no case.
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
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										// Each case calls dynload_actions before its handler.
										// START and LOAD run E119K2 and E129K2 again when the
										// client posts them.
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: Start */
										E119K2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: Load */
										E129K2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'NOVACONSULTA'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'NovaConsulta' */
										E139K2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REPRESENTACAOIMPRESSA'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'RepresentacaoImpressa' */
										E149K2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOWNLOADXMLEE'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'DownloadXMLEE' */
										E159K2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										// ENTER runs no handler here. HasEnterEvent returns false
										// for this page.
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											Rfr0gs = false;
											if ( ! ( Rfr0gs ) )
											{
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
								}
							}
							// Every name not starting with 'M' is marked handled, including
							// unknown names and names without the trailing '.'.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Final render step. Refresh runs Load and then the markup, and Load can redirect: E129K2
		/// sends the user to hweb001 when no receipt matches. So the redirect test is repeated
		/// before the wrapped-mode form close is written.
		/// </summary>
		protected void WE9K2( )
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
		/// Runs once per object, guarded by nDonePA. It first checks the encrypted query string:
		/// the decrypted text must end in a 6-character checksum of the rest and begin with
		/// 'hweb002.aspx', or the response becomes a 403. Then, for a plain request, it reads the
		/// parameters into the AV fields, writes a signed token for each, fills the combos and sets
		/// the initial focus.
		/// </summary>
		protected void PA9K2( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 && GxWebError == 0 && ! isAjaxCallMode() && ! isFullAjaxMode() )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// Worked example: 'hweb002.aspx123,5,111,A,42,' followed by six checksum
					// characters. It passes when those six equal CheckSum of everything before
					// them and the first 12 characters equal the page name. SetQueryString then
					// receives '123,5,111,A,42,', the text between the page name and the checksum.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hweb002.aspx")), "hweb002.aspx") == 0 ) )
					{
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hweb002.aspx"))));
					}
					else
					{
						// On a bad query string the 403 page is written directly. GxWebError 1
						// then makes ExecuteStartEvent skip START9K2 and RenderHtmlContent skip
						// the body.
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				if ( ! isAjaxCallMode() && ! isFullAjaxMode() )
				{
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "WebEmpRuc");
						toggleJsOutput = isJsOutputEnabled( );
						// entryPointCalled was set to false just above, so this block runs for
						// every plain request. The first parameter becomes the RUC.
						if ( ! entryPointCalled && ! isAjaxCallMode() && ! isFullAjaxMode() )
						{
							AV10WebEmpRuc = gxfirstwebparm;
							AssignAttri("", false, "AV10WebEmpRuc", AV10WebEmpRuc);
							// Each identifying parameter gets a 'gxhash_' hidden field holding a
							// signed token of its formatted value. The pictures used here (none,
							// 'ZZZ9', 'ZZ9', '@!', 'ZZZZZZ9') are repeated wherever a token is
							// rebuilt, as in setparameters and fix_multi_value_controls.
							GxWebStd.gx_hidden_field( context, "gxhash_vWEBEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10WebEmpRuc, "")), context));
							// When the first parameter is 'viewer', the other five are not read
							// and keep their initial values: 0 for the numbers and '' for the
							// strings.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								// Each numeric parameter goes through NumberUtil.Val, Math.Round
								// with 18 decimals and a cast that drops any fraction, so '7.9'
								// becomes 7. A value outside the short range, such as 40000, makes
								// the decimal-to-short cast throw OverflowException.
								AV6WebEmpCodDGISucursal = (short)(Math.Round(NumberUtil.Val( GetPar( "WebEmpCodDGISucursal"), "."), 18, MidpointRounding.ToEven));
								AssignAttri("", false, "AV6WebEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV6WebEmpCodDGISucursal), 4, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vWEBEMPCODDGISUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( AV6WebEmpCodDGISucursal, "ZZZ9"), context));
								AV7WebCFETipo = (short)(Math.Round(NumberUtil.Val( GetPar( "WebCFETipo"), "."), 18, MidpointRounding.ToEven));
								AssignAttri("", false, "AV7WebCFETipo", StringUtil.LTrimStr( (decimal)(AV7WebCFETipo), 3, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vWEBCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( AV7WebCFETipo, "ZZ9"), context));
								AV9WebCFESerie = GetPar( "WebCFESerie");
								AssignAttri("", false, "AV9WebCFESerie", AV9WebCFESerie);
								GxWebStd.gx_hidden_field( context, "gxhash_vWEBCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9WebCFESerie, "@!")), context));
								// The number is read as an int, while its display and token
								// picture 'ZZZZZZ9' has seven digits.
								AV8WebCFENumero = (int)(Math.Round(NumberUtil.Val( GetPar( "WebCFENumero"), "."), 18, MidpointRounding.ToEven));
								AssignAttri("", false, "AV8WebCFENumero", StringUtil.LTrimStr( (decimal)(AV8WebCFENumero), 7, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vWEBCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( AV8WebCFENumero, "ZZZZZZ9"), context));
								AV42ExtraParms = GetPar( "ExtraParms");
								AssignAttri("", false, "AV42ExtraParms", AV42ExtraParms);
							}
						}
						if ( toggleJsOutput )
						{
						}
					}
				}
				toggleJsOutput = isJsOutputEnabled( );
				// The combos are filled after the parameters are read, because init_web_controls
				// moves AV7WebCFETipo to a value the type combo accepts.
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				if ( ! context.isAjaxRequest( ) )
				{
					// Initial focus goes to the receptor document field, but only for non-Ajax
					// requests. STRUP9K0 moves it to the date field when the posted date is
					// invalid.
					GX_FocusControl = edtavWebcfercpnrodocumento_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				// After this, any later call of PA9K2 on the same object does nothing.
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// For Ajax requests only, this reapplies the Before Start formulas. They hide the path
		/// fields, disable the display fields and check the combo-bound values again.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				/* Execute recursive event: Clean */
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Moves each combo-bound field to a value its combo accepts. The number is formatted with
		/// the combo's width (3 digits for type, 1 for payment and transport, 2 for sale mode),
		/// passed through getValidValue and parsed back. For type 111 the text '111' is a listed
		/// item, so the value stays 111. Only the type gets a new signed token, since it is one of
		/// the identifying parameters.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavWebcfetipo.ItemCount > 0 )
			{
				AV7WebCFETipo = (short)(Math.Round(NumberUtil.Val( cmbavWebcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV7WebCFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV7WebCFETipo", StringUtil.LTrimStr( (decimal)(AV7WebCFETipo), 3, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vWEBCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( AV7WebCFETipo, "ZZ9"), context));
			}
			if ( cmbavWebcfefmapagamento.ItemCount > 0 )
			{
				AV14WebCFEFmaPagamento = (short)(Math.Round(NumberUtil.Val( cmbavWebcfefmapagamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14WebCFEFmaPagamento), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV14WebCFEFmaPagamento", StringUtil.Str( (decimal)(AV14WebCFEFmaPagamento), 1, 0));
			}
			if ( cmbavWebcfeexpviatransporte.ItemCount > 0 )
			{
				AV17WebCFEExpViaTransporte = (short)(Math.Round(NumberUtil.Val( cmbavWebcfeexpviatransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17WebCFEExpViaTransporte), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV17WebCFEExpViaTransporte", StringUtil.Str( (decimal)(AV17WebCFEExpViaTransporte), 1, 0));
			}
			if ( cmbavWebcfeexpmodventa.ItemCount > 0 )
			{
				AV16WebCFEExpModVenta = (short)(Math.Round(NumberUtil.Val( cmbavWebcfeexpmodventa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16WebCFEExpModVenta), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16WebCFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV16WebCFEExpModVenta), 2, 0));
			}
		}

		/// <summary>
		/// Rewrites the hashes and runs Load and the markup again. In full-Ajax mode the footer
		/// hash is also sent here, since SendCloseFormHiddens, which normally writes it, belongs to
		/// closing the HTML form.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF9K2( ) ;
			if ( isFullAjaxMode() )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Same formula block as before_start_formulas, but without checking the combo values. It
		/// sets today's date and the program description, hides the four path fields and disables
		/// every display field and combo. Each change is pushed to the client with AssignProp.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			AV102Pgmdesc = "Comprobante Fiscal Electronico";
			edtavDiretoriopdf_Visible = 0;
			AssignProp("", false, edtavDiretoriopdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDiretoriopdf_Visible), 5, 0), true);
			edtavDiretorioxml_Visible = 0;
			AssignProp("", false, edtavDiretorioxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDiretorioxml_Visible), 5, 0), true);
			edtavFilenamepdf_Visible = 0;
			AssignProp("", false, edtavFilenamepdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilenamepdf_Visible), 5, 0), true);
			edtavFilenamexml_Visible = 0;
			AssignProp("", false, edtavFilenamexml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilenamexml_Visible), 5, 0), true);
			edtavWebempruc_Enabled = 0;
			AssignProp("", false, edtavWebempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebempruc_Enabled), 5, 0), true);
			cmbavWebcfetipo.Enabled = 0;
			AssignProp("", false, cmbavWebcfetipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWebcfetipo.Enabled), 5, 0), true);
			edtavWebcfeserie_Enabled = 0;
			AssignProp("", false, edtavWebcfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfeserie_Enabled), 5, 0), true);
			edtavWebcfenumero_Enabled = 0;
			AssignProp("", false, edtavWebcfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfenumero_Enabled), 5, 0), true);
			edtavWebcfercpnrodocumento_Enabled = 0;
			AssignProp("", false, edtavWebcfercpnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfercpnrodocumento_Enabled), 5, 0), true);
			edtavWebcfercprazsocial_Enabled = 0;
			AssignProp("", false, edtavWebcfercprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfercprazsocial_Enabled), 5, 0), true);
			cmbavWebcfefmapagamento.Enabled = 0;
			AssignProp("", false, cmbavWebcfefmapagamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWebcfefmapagamento.Enabled), 5, 0), true);
			edtavWebcfefchemision_Enabled = 0;
			AssignProp("", false, edtavWebcfefchemision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfefchemision_Enabled), 5, 0), true);
			edtavWebcfeexpclaventa_Enabled = 0;
			AssignProp("", false, edtavWebcfeexpclaventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfeexpclaventa_Enabled), 5, 0), true);
			cmbavWebcfeexpviatransporte.Enabled = 0;
			AssignProp("", false, cmbavWebcfeexpviatransporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWebcfeexpviatransporte.Enabled), 5, 0), true);
			cmbavWebcfeexpmodventa.Enabled = 0;
			AssignProp("", false, cmbavWebcfeexpmodventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWebcfeexpmodventa.Enabled), 5, 0), true);
			edtavDiretoriopdf_Enabled = 0;
			AssignProp("", false, edtavDiretoriopdf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDiretoriopdf_Enabled), 5, 0), true);
			edtavDiretorioxml_Enabled = 0;
			AssignProp("", false, edtavDiretorioxml_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDiretorioxml_Enabled), 5, 0), true);
			edtavFilenamepdf_Enabled = 0;
			AssignProp("", false, edtavFilenamepdf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFilenamepdf_Enabled), 5, 0), true);
			edtavFilenamexml_Enabled = 0;
			AssignProp("", false, edtavFilenamexml_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFilenamexml_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Body of Refresh. fix_multi_value_controls runs while gxdyncontrolsrefreshing is set.
		/// Then, unless a redirect or user return is pending, Load (E129K2) fills the captions and
		/// values before WB9K0 prints them. With the order reversed, the placeholder captions from
		/// initialize_properties would be printed.
		/// </summary>
		protected void RF9K2( )
		{
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: Load */
				E129K2 ();
				WB9K0( ) ;
			}
		}

		protected void send_integrity_lvl_hashes9K2( )
		{
		}

		/// <summary>
		/// Before Start formulas, run by STRUP9K0 at the start of every START9K2. That is after
		/// initialize_properties has turned several of the same controls on, so the state set here
		/// is the one rendered. Every identifying and receipt field ends up disabled, and the four
		/// path fields end up hidden.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			AV102Pgmdesc = "Comprobante Fiscal Electronico";
			edtavDiretoriopdf_Visible = 0;
			AssignProp("", false, edtavDiretoriopdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDiretoriopdf_Visible), 5, 0), true);
			edtavDiretorioxml_Visible = 0;
			AssignProp("", false, edtavDiretorioxml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDiretorioxml_Visible), 5, 0), true);
			edtavFilenamepdf_Visible = 0;
			AssignProp("", false, edtavFilenamepdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilenamepdf_Visible), 5, 0), true);
			edtavFilenamexml_Visible = 0;
			AssignProp("", false, edtavFilenamexml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilenamexml_Visible), 5, 0), true);
			edtavWebempruc_Enabled = 0;
			AssignProp("", false, edtavWebempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebempruc_Enabled), 5, 0), true);
			cmbavWebcfetipo.Enabled = 0;
			AssignProp("", false, cmbavWebcfetipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWebcfetipo.Enabled), 5, 0), true);
			edtavWebcfeserie_Enabled = 0;
			AssignProp("", false, edtavWebcfeserie_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfeserie_Enabled), 5, 0), true);
			edtavWebcfenumero_Enabled = 0;
			AssignProp("", false, edtavWebcfenumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfenumero_Enabled), 5, 0), true);
			edtavWebcfercpnrodocumento_Enabled = 0;
			AssignProp("", false, edtavWebcfercpnrodocumento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfercpnrodocumento_Enabled), 5, 0), true);
			edtavWebcfercprazsocial_Enabled = 0;
			AssignProp("", false, edtavWebcfercprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfercprazsocial_Enabled), 5, 0), true);
			cmbavWebcfefmapagamento.Enabled = 0;
			AssignProp("", false, cmbavWebcfefmapagamento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWebcfefmapagamento.Enabled), 5, 0), true);
			edtavWebcfefchemision_Enabled = 0;
			AssignProp("", false, edtavWebcfefchemision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfefchemision_Enabled), 5, 0), true);
			edtavWebcfeexpclaventa_Enabled = 0;
			AssignProp("", false, edtavWebcfeexpclaventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavWebcfeexpclaventa_Enabled), 5, 0), true);
			cmbavWebcfeexpviatransporte.Enabled = 0;
			AssignProp("", false, cmbavWebcfeexpviatransporte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWebcfeexpviatransporte.Enabled), 5, 0), true);
			cmbavWebcfeexpmodventa.Enabled = 0;
			AssignProp("", false, cmbavWebcfeexpmodventa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavWebcfeexpmodventa.Enabled), 5, 0), true);
			edtavDiretoriopdf_Enabled = 0;
			AssignProp("", false, edtavDiretoriopdf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDiretoriopdf_Enabled), 5, 0), true);
			edtavDiretorioxml_Enabled = 0;
			AssignProp("", false, edtavDiretorioxml_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDiretorioxml_Enabled), 5, 0), true);
			edtavFilenamepdf_Enabled = 0;
			AssignProp("", false, edtavFilenamepdf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFilenamepdf_Enabled), 5, 0), true);
			edtavFilenamexml_Enabled = 0;
			AssignProp("", false, edtavFilenamexml_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFilenamexml_Enabled), 5, 0), true);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Start phase. The Before Start formulas and the Start event run first; wbGlbDoneStart is
		/// 0 during the event and 1 after it. On a POST it then reads every display field back from
		/// the request and checks the emission date. It then reads the four path fields again while
		/// building the same salted list as send_integrity_footer_hashes, and compares that list's
		/// hash with the posted 'hsh'.
		/// </summary>
		protected void STRUP9K0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E119K2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// These values come from the post, not from the database. E129K2 overwrites them
				// with the receipt's own values when Load runs during Refresh.
				AV11WebCFERcpNroDocumento = cgiGet( edtavWebcfercpnrodocumento_Internalname);
				AssignAttri("", false, "AV11WebCFERcpNroDocumento", AV11WebCFERcpNroDocumento);
				AV12WebCFERcpRazSocial = cgiGet( edtavWebcfercprazsocial_Internalname);
				AssignAttri("", false, "AV12WebCFERcpRazSocial", AV12WebCFERcpRazSocial);
				cmbavWebcfefmapagamento.CurrentValue = cgiGet( cmbavWebcfefmapagamento_Internalname);
				// The combo's CurrentValue and the numeric field are both set from the posted
				// text, and the conversion drops fractions the same way the parameter reading in
				// PA9K2 does.
				AV14WebCFEFmaPagamento = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavWebcfefmapagamento_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV14WebCFEFmaPagamento", StringUtil.Str( (decimal)(AV14WebCFEFmaPagamento), 1, 0));
				// A result of 0 leads to the failed-date message: the posted text did not parse in
				// the format chosen by the second argument, the same one CToD uses below. An error
				// is then queued, focus moves to the date field, the date becomes
				// DateTime.MinValue and wbErr is set, which stops EVT9K2 from dispatching any
				// event.
				if ( context.localUtil.VCDate( cgiGet( edtavWebcfefchemision_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Web CFEFch Emision"}), 1, "vWEBCFEFCHEMISION");
					GX_FocusControl = edtavWebcfefchemision_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13WebCFEFchEmision = DateTime.MinValue;
					AssignAttri("", false, "AV13WebCFEFchEmision", context.localUtil.Format(AV13WebCFEFchEmision, "99/99/9999"));
				}
				else
				{
					AV13WebCFEFchEmision = context.localUtil.CToD( cgiGet( edtavWebcfefchemision_Internalname), 2);
					AssignAttri("", false, "AV13WebCFEFchEmision", context.localUtil.Format(AV13WebCFEFchEmision, "99/99/9999"));
				}
				// Upper-cased to match the '@!' picture and the toUpperCase the browser applies on
				// change and blur.
				AV15WebCFEExpClaVenta = StringUtil.Upper( cgiGet( edtavWebcfeexpclaventa_Internalname));
				AssignAttri("", false, "AV15WebCFEExpClaVenta", AV15WebCFEExpClaVenta);
				cmbavWebcfeexpviatransporte.CurrentValue = cgiGet( cmbavWebcfeexpviatransporte_Internalname);
				AV17WebCFEExpViaTransporte = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavWebcfeexpviatransporte_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV17WebCFEExpViaTransporte", StringUtil.Str( (decimal)(AV17WebCFEExpViaTransporte), 1, 0));
				cmbavWebcfeexpmodventa.CurrentValue = cgiGet( cmbavWebcfeexpmodventa_Internalname);
				AV16WebCFEExpModVenta = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavWebcfeexpmodventa_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16WebCFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV16WebCFEExpModVenta), 2, 0));
				AV79DiretorioPDF = cgiGet( edtavDiretoriopdf_Internalname);
				AssignAttri("", false, "AV79DiretorioPDF", AV79DiretorioPDF);
				// Each read also rewrites the field's signed token, so the next page carries a
				// token for the posted value.
				GxWebStd.gx_hidden_field( context, "gxhash_vDIRETORIOPDF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV79DiretorioPDF, "")), context));
				AV89DiretorioXML = cgiGet( edtavDiretorioxml_Internalname);
				AssignAttri("", false, "AV89DiretorioXML", AV89DiretorioXML);
				GxWebStd.gx_hidden_field( context, "gxhash_vDIRETORIOXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV89DiretorioXML, "")), context));
				AV78FilenamePDF = cgiGet( edtavFilenamepdf_Internalname);
				AssignAttri("", false, "AV78FilenamePDF", AV78FilenamePDF);
				GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEPDF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV78FilenamePDF, "")), context));
				AV77FilenameXML = cgiGet( edtavFilenamexml_Internalname);
				AssignAttri("", false, "AV77FilenameXML", AV77FilenameXML);
				GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV77FilenameXML, "")), context));
				// The four fields are read a second time to build forbiddenHiddens in the same key
				// order as send_integrity_footer_hashes: salt, DiretorioPDF, DiretorioXML,
				// FilenamePDF, FilenameXML. Changing the order or formatting on one side only
				// makes every postback fail with 403.
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshHWEB002");
				AV79DiretorioPDF = cgiGet( edtavDiretoriopdf_Internalname);
				AssignAttri("", false, "AV79DiretorioPDF", AV79DiretorioPDF);
				GxWebStd.gx_hidden_field( context, "gxhash_vDIRETORIOPDF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV79DiretorioPDF, "")), context));
				forbiddenHiddens.Add("DiretorioPDF", StringUtil.RTrim( context.localUtil.Format( AV79DiretorioPDF, "")));
				AV89DiretorioXML = cgiGet( edtavDiretorioxml_Internalname);
				AssignAttri("", false, "AV89DiretorioXML", AV89DiretorioXML);
				GxWebStd.gx_hidden_field( context, "gxhash_vDIRETORIOXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV89DiretorioXML, "")), context));
				forbiddenHiddens.Add("DiretorioXML", StringUtil.RTrim( context.localUtil.Format( AV89DiretorioXML, "")));
				AV78FilenamePDF = cgiGet( edtavFilenamepdf_Internalname);
				AssignAttri("", false, "AV78FilenamePDF", AV78FilenamePDF);
				GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEPDF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV78FilenamePDF, "")), context));
				forbiddenHiddens.Add("FilenamePDF", StringUtil.RTrim( context.localUtil.Format( AV78FilenamePDF, "")));
				AV77FilenameXML = cgiGet( edtavFilenamexml_Internalname);
				AssignAttri("", false, "AV77FilenameXML", AV77FilenameXML);
				GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV77FilenameXML, "")), context));
				forbiddenHiddens.Add("FilenameXML", StringUtil.RTrim( context.localUtil.Format( AV77FilenameXML, "")));
				hsh = cgiGet( "hsh");
				// A mismatch means a path or file name differs from what the page sent. The
				// request is logged and answered with 403, and GxWebError is set, so
				// RenderHtmlContent writes no body.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					GXUtil.WriteLogError("hweb002:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
				}
			}
			else
			{
				// A GET has no posted values to read or check.
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E119K2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It resets the captions and puts the issuer's logo, alt text and link into
		/// the header using a script. The script retries after 300 ms if the elements do not exist
		/// yet at 100 ms. The logo, alt text and link are escaped as JavaScript string constants.
		/// </summary>
		protected void E119K2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The title label shows AV102Pgmdesc, which the formulas set to the page description.
			// The download and message labels are cleared, so their placeholder captions from
			// initialize_properties never reach the page.
			lblTxttitulo_Caption = AV102Pgmdesc;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			lblTxtiframedownload_Caption = "";
			AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// pweb006 takes the RUC and branch. Through out parameters it returns the link target,
			// alt text and logo URL used in the script below, plus an error flag.
			new pweb006(context ).execute(  AV10WebEmpRuc,  AV6WebEmpCodDGISucursal, out  AV46EmpEndDorraviaWeb, out  AV45LogoAlt, out  AV44URLLogo, out  AV98isError) ;
			// Appends to Form.Headerrawhtml rather than replacing it, so each run of the Start
			// event adds another copy of the script. RenderHtmlOpenForm writes this field into the
			// head.
			Form.Headerrawhtml = Form.Headerrawhtml+"<script type=\"text/javascript\">"+"setTimeout(function(){"+"\ttry {"+"\t\tdocument.getElementById(\"imgMarcaTopoWeb\").src = \""+GXUtil.EncodeJSConstant( AV44URLLogo)+"\";"+"\t\tdocument.getElementById(\"imgMarcaTopoWeb\").alt = \""+GXUtil.EncodeJSConstant( AV45LogoAlt)+"\";"+"\t\tdocument.getElementById(\"linkMarcaTopoWeb\").href = \""+GXUtil.EncodeJSConstant( AV46EmpEndDorraviaWeb)+"\";"+"\t} catch (e) {"+"\t\tsetTimeout(function(){"+"\t\t\tdocument.getElementById(\"imgMarcaTopoWeb\").src = \""+GXUtil.EncodeJSConstant( AV44URLLogo)+"\";"+"\t\t\tdocument.getElementById(\"imgMarcaTopoWeb\").alt = \""+GXUtil.EncodeJSConstant( AV45LogoAlt)+"\";"+"\t\t\tdocument.getElementById(\"linkMarcaTopoWeb\").href = \""+GXUtil.EncodeJSConstant( AV46EmpEndDorraviaWeb)+"\";"+"\t\t}, 300);"+"\t}"+"}, 100);"+"</script>";
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event: finds the receipt and prepares everything the markup shows. It searches
		/// cursor 0 first, by RUC, type, series and number (the branch is not a key), and writes
		/// that row's stored XML to a file. Only when no row is found does it try cursor 1 and
		/// S114. It then builds the PDF through pnuc075, fills the read-only fields and labels, and
		/// composes the totals HTML with S122.
		/// </summary>
		protected void E129K2( )
		{
			/* Load Routine */
			returnInSub = false;
			// The file names are cleared first. If no file is produced below, the empty names
			// blank out the print and XML link captions.
			AV77FilenameXML = "";
			AssignAttri("", false, "AV77FilenameXML", AV77FilenameXML);
			GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV77FilenameXML, "")), context));
			AV78FilenamePDF = "";
			AssignAttri("", false, "AV78FilenamePDF", AV78FilenamePDF);
			GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEPDF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV78FilenamePDF, "")), context));
			AV103GXLvl37 = 0;
			/* Using cursor H009K2 */
			pr_default.execute(0, new Object[] {AV10WebEmpRuc, AV7WebCFETipo, AV9WebCFESerie, AV8WebCFENumero});
			// The loop is bounded by the cursor status reaching 101, but it leaves after the first
			// row anyway.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1031WebCFENumero = H009K2_A1031WebCFENumero[0];
				A1030WebCFESerie = H009K2_A1030WebCFESerie[0];
				A1029WebCFETipo = H009K2_A1029WebCFETipo[0];
				A1027WebEmpRuc = H009K2_A1027WebEmpRuc[0];
				A1032WebEmpCodigo = H009K2_A1032WebEmpCodigo[0];
				n1032WebEmpCodigo = H009K2_n1032WebEmpCodigo[0];
				A1041WebCFEDatos = H009K2_A1041WebCFEDatos[0];
				n1041WebCFEDatos = H009K2_n1041WebCFEDatos[0];
				A1040WebCFEXMLEE = H009K2_A1040WebCFEXMLEE[0];
				n1040WebCFEXMLEE = H009K2_n1040WebCFEXMLEE[0];
				AV103GXLvl37 = 1;
				AV76WebEmpCodigo = A1032WebEmpCodigo;
				AssignAttri("", false, "AV76WebEmpCodigo", StringUtil.LTrimStr( (decimal)(AV76WebEmpCodigo), 10, 0));
				// The row's data column holds JSON. Deserialising it fills the receipt structure
				// that everything below reads.
				AV36SDTCFE001.FromJSonString(A1041WebCFEDatos, null);
				// The signature date goes into the XML file name. An unset date
				// (DateTime.MinValue) falls back to today's date from the formulas, so a name is
				// still built.
				if ( DateTime.MinValue == AV36SDTCFE001.gxTpr_Cfedatassinatura )
				{
					AV87Data = Gx_date;
				}
				else
				{
					AV87Data = AV36SDTCFE001.gxTpr_Cfedatassinatura;
				}
				GXt_char1 = AV89DiretorioXML;
				// pnuc027, called with 2, returns the XML directory. It is stored and signed
				// again, because it is one of the hashed path fields.
				new pnuc027(context ).execute(  2, out  GXt_char1) ;
				AV89DiretorioXML = GXt_char1;
				AssignAttri("", false, "AV89DiretorioXML", AV89DiretorioXML);
				GxWebStd.gx_hidden_field( context, "gxhash_vDIRETORIOXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV89DiretorioXML, "")), context));
				GXt_char1 = AV77FilenameXML;
				// pnom003 derives the file's base name from the RUC, the date and the issuer id,
				// and '.xml' is appended. A base 'N' gives 'N.xml'.
				new pnom003(context ).execute(  AV10WebEmpRuc,  AV87Data,  AV36SDTCFE001.gxTpr_Cfeidemissor, out  GXt_char1) ;
				AV77FilenameXML = GXt_char1+".xml";
				AssignAttri("", false, "AV77FilenameXML", AV77FilenameXML);
				GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV77FilenameXML, "")), context));
				// The stored XML text is written as-is to directory plus name, so E159K2's
				// download link points at the file written here.
				AV86XMLWriter.Open(AV89DiretorioXML+AV77FilenameXML);
				AV86XMLWriter.WriteRawText(A1040WebCFEXMLEE);
				AV86XMLWriter.Close();
				// Only the first matching row is used; the loop never reaches a readNext.
				if (true) break;
			}
			pr_default.close(0);
			if ( AV103GXLvl37 == 0 )
			{
				// Fallback when cursor 0 found nothing. Cursor 1 searches by the same four keys,
				// and every matching row is processed. Each row overwrites the company code and
				// the receipt structure, so the last row wins.
				AV105GXLvl61 = 0;
				/* Using cursor H009K3 */
				pr_default.execute(1, new Object[] {AV10WebEmpRuc, AV7WebCFETipo, AV9WebCFESerie, AV8WebCFENumero});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A28CFENumero = H009K3_A28CFENumero[0];
					A27CFESerie = H009K3_A27CFESerie[0];
					A26CFEtipo = H009K3_A26CFEtipo[0];
					A446CFEEmpRuc = H009K3_A446CFEEmpRuc[0];
					A1EmpCodigo = H009K3_A1EmpCodigo[0];
					AV105GXLvl61 = 1;
					AV76WebEmpCodigo = A1EmpCodigo;
					AssignAttri("", false, "AV76WebEmpCodigo", StringUtil.LTrimStr( (decimal)(AV76WebEmpCodigo), 10, 0));
					GXt_boolean2 = true;
					// pnuc096 loads the receipt structure from the company code, type, series and
					// number. GXt_boolean2 receives its first out value.
					new pnuc096(context ).execute(  AV76WebEmpCodigo,  AV7WebCFETipo,  AV9WebCFESerie,  AV8WebCFENumero, out  GXt_boolean2, out  AV36SDTCFE001) ;
					// S114 places the stored XML file where the download link expects it. If
					// returnInSub is set afterwards, cursor 1 is closed before leaving.
					S114 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						returnInSub = true;
						return;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// The receipt is in neither source. An error text is left in the session under
				// 'Msg_Retorno_Erro' and the user is sent to hweb001. The method does not return
				// here, so the steps below still run.
				if ( AV105GXLvl61 == 0 )
				{
					AV35WebSession.Set("Msg_Retorno_Erro", "Los datos no coinciden con ninguno CFE del sistema.");
					CallWebObject(formatLink("hweb001.aspx") );
					context.wjLocDisableFrm = 1;
				}
			}
			// pnuc075 takes the company code, the receipt structure and the literal 'web1'. It
			// returns the PDF directory, fills the PDF file name through ref (empty at this
			// point), and reports an error code and text.
			new pnuc075(context ).execute(  AV76WebEmpCodigo,  AV36SDTCFE001, "web1", out  AV79DiretorioPDF, ref  AV78FilenamePDF, out  AV96ErrorCode, out  AV97ErrorDsc) ;
			AssignAttri("", false, "AV79DiretorioPDF", AV79DiretorioPDF);
			GxWebStd.gx_hidden_field( context, "gxhash_vDIRETORIOPDF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV79DiretorioPDF, "")), context));
			AssignAttri("", false, "AV78FilenamePDF", AV78FilenamePDF);
			GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEPDF", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV78FilenamePDF, "")), context));
			// A nonzero error code turns the error text into the message label through pnuc037,
			// called with the argument 3.
			if ( ! (0==AV96ErrorCode) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  AV97ErrorDsc,  3, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// Receptor document label: document type 0 gives 'Documento'. Type 4 with a non-blank
			// description uses that description. Any other type takes the domain description. '
			// Receptor' is then appended, so type 0 ends as 'Documento Receptor'.
			if ( ! (0==AV36SDTCFE001.gxTpr_Cfercptipdoc) )
			{
				if ( AV36SDTCFE001.gxTpr_Cfercptipdoc == 4 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV36SDTCFE001.gxTpr_Cfercptipdocdsc)) )
				{
					lblTxtwebcfercpnrodocumento_Caption = StringUtil.Trim( AV36SDTCFE001.gxTpr_Cfercptipdocdsc);
					AssignProp("", false, lblTxtwebcfercpnrodocumento_Internalname, "Caption", lblTxtwebcfercpnrodocumento_Caption, true);
				}
				else
				{
					lblTxtwebcfercpnrodocumento_Caption = gxdomaintipreceptor.getDescription(context,AV36SDTCFE001.gxTpr_Cfercptipdoc);
					AssignProp("", false, lblTxtwebcfercpnrodocumento_Internalname, "Caption", lblTxtwebcfercpnrodocumento_Caption, true);
				}
			}
			else
			{
				lblTxtwebcfercpnrodocumento_Caption = "Documento";
				AssignProp("", false, lblTxtwebcfercpnrodocumento_Internalname, "Caption", lblTxtwebcfercpnrodocumento_Caption, true);
			}
			lblTxtwebcfercpnrodocumento_Caption = lblTxtwebcfercpnrodocumento_Caption+" Receptor";
			AssignProp("", false, lblTxtwebcfercpnrodocumento_Internalname, "Caption", lblTxtwebcfercpnrodocumento_Caption, true);
			// pnuc010 turns the receipt type into flags. This method reads isExportacion to hide
			// the export row and isRemito/isResguardo to decide whether a total to pay is shown.
			new pnuc010(context ).execute(  AV7WebCFETipo, out  AV37isFactura, out  AV38isTicket, out  AV39isRemito, out  AV40isResguardo, out  AV41isExportacion, out  AV95isCuentaAjena, out  AV99isBoleta) ;
			if ( ! AV41isExportacion )
			{
				// The export row is hidden through its CSS class. initialize_properties resets the
				// class to '' for each request.
				rowRowexportacion_Class = "displayNone";
			}
			// Button template: StringUtil.Format puts the text in %1 and the icon suffix in %2.
			// 'print' therefore gives class 'ico icon-btn-lg ico-print' around the label.
			AV71BtnBaseHTML = "<i class=\"ico icon-btn-lg ico-%2\"><span>%1</span></i>";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78FilenamePDF)) )
			{
				lblTxtbtnrepresentacaoimpressa_Caption = StringUtil.Format( AV71BtnBaseHTML, "Representación Impresa", "print", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxtbtnrepresentacaoimpressa_Internalname, "Caption", lblTxtbtnrepresentacaoimpressa_Caption, true);
				GXt_char1 = AV91URLPDF;
				new pnuc028(context ).execute( out  GXt_char1) ;
				// The public address replaces pnuc028's output inside the PDF directory with the
				// request's base URL, appends the file name and turns backslashes into slashes.
				// Example: if the directory is R + 'pdf\' and pnuc028 returns R, the result is
				// base URL + 'pdf/' + name.
				AV91URLPDF = StringUtil.StringReplace( AV79DiretorioPDF, GXt_char1, AV90HttpRequest.BaseURL)+AV78FilenamePDF;
				AV91URLPDF = StringUtil.StringReplace( AV91URLPDF, "\\", "/");
			}
			else
			{
				lblTxtbtnrepresentacaoimpressa_Caption = "";
				AssignProp("", false, lblTxtbtnrepresentacaoimpressa_Internalname, "Caption", lblTxtbtnrepresentacaoimpressa_Caption, true);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77FilenameXML)) )
			{
				lblTxtbtnxmlee_Caption = StringUtil.Format( AV71BtnBaseHTML, "XML Entre Empresas", "file-xml", "", "", "", "", "", "", "");
				AssignProp("", false, lblTxtbtnxmlee_Internalname, "Caption", lblTxtbtnxmlee_Caption, true);
				GXt_char1 = AV92URLXML;
				new pnuc028(context ).execute( out  GXt_char1) ;
				AV92URLXML = StringUtil.StringReplace( AV89DiretorioXML, GXt_char1, AV90HttpRequest.BaseURL)+AV77FilenameXML;
				AV92URLXML = StringUtil.StringReplace( AV92URLXML, "\\", "/");
			}
			else
			{
				lblTxtbtnxmlee_Caption = "";
				AssignProp("", false, lblTxtbtnxmlee_Internalname, "Caption", lblTxtbtnxmlee_Caption, true);
			}
			// Status 6 puts the annulled notice in the message label, replacing any message set
			// from the PDF error above.
			if ( AV36SDTCFE001.gxTpr_Cfestatus == 6 )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute( "El CFE fue anulado.",  2, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// Copies the receipt's receptor, payment, emission-date and export values into the
			// fields the table displays.
			AV11WebCFERcpNroDocumento = AV36SDTCFE001.gxTpr_Cfercpnrodocumento;
			AssignAttri("", false, "AV11WebCFERcpNroDocumento", AV11WebCFERcpNroDocumento);
			AV12WebCFERcpRazSocial = AV36SDTCFE001.gxTpr_Cfercprazsocial;
			AssignAttri("", false, "AV12WebCFERcpRazSocial", AV12WebCFERcpRazSocial);
			AV14WebCFEFmaPagamento = AV36SDTCFE001.gxTpr_Cfefmapagamento;
			AssignAttri("", false, "AV14WebCFEFmaPagamento", StringUtil.Str( (decimal)(AV14WebCFEFmaPagamento), 1, 0));
			AV13WebCFEFchEmision = AV36SDTCFE001.gxTpr_Cfedatemiss;
			AssignAttri("", false, "AV13WebCFEFchEmision", context.localUtil.Format(AV13WebCFEFchEmision, "99/99/9999"));
			AV15WebCFEExpClaVenta = AV36SDTCFE001.gxTpr_Cfeexpclaventa;
			AssignAttri("", false, "AV15WebCFEExpClaVenta", AV15WebCFEExpClaVenta);
			AV17WebCFEExpViaTransporte = AV36SDTCFE001.gxTpr_Cfeexpviatransporte;
			AssignAttri("", false, "AV17WebCFEExpViaTransporte", StringUtil.Str( (decimal)(AV17WebCFEExpViaTransporte), 1, 0));
			AV16WebCFEExpModVenta = AV36SDTCFE001.gxTpr_Cfeexpmodventa;
			AssignAttri("", false, "AV16WebCFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV16WebCFEExpModVenta), 2, 0));
			// Totals state. AV64TotaisHTML collects the cells, AV65 and AV66 hold the next cell's
			// text and value, and AV69 marks bold. AV67ProxTotal is the position (1 to 3) of the
			// next cell in its row; a new row starts at 1.
			AV64TotaisHTML = "";
			AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
			AV65TextoTotal = "";
			AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
			AV66ValorTotal = 0;
			AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
			AV69isTotalDestacado = false;
			AssignAttri("", false, "AV69isTotalDestacado", AV69isTotalDestacado);
			AV67ProxTotal = 1;
			AssignAttri("", false, "AV67ProxTotal", StringUtil.LTrimStr( (decimal)(AV67ProxTotal), 4, 0));
			// Subtotals come first, one cell each in list order. Item is 1-based, so the index
			// runs from 1 to Count, and an empty list adds nothing.
			AV106GXV1 = 1;
			while ( AV106GXV1 <= AV36SDTCFE001.gxTpr_Subtot.Count )
			{
				AV63SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV36SDTCFE001.gxTpr_Subtot.Item(AV106GXV1));
				AV65TextoTotal = StringUtil.Trim( AV63SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV63SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
				AV106GXV1 = (int)(AV106GXV1+1);
			}
			AV107GXV2 = 1;
			while ( AV107GXV2 <= AV36SDTCFE001.gxTpr_Descadi.Count )
			{
				AV68SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV36SDTCFE001.gxTpr_Descadi.Item(AV107GXV2));
				// These descriptions are upper-cased, while the subtotal descriptions above are
				// only trimmed.
				AV65TextoTotal = StringUtil.Upper( StringUtil.Trim( AV68SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV68SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
				AV107GXV2 = (int)(AV107GXV2+1);
			}
			// Each fixed total below becomes a cell only when it is nonzero, and a zero amount
			// uses no position. The order of these blocks is the order on screen.
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmntexportacao) )
			{
				AV65TextoTotal = "Monto de Exportación y Asimiladas";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntexportacao;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmntimppercebido) )
			{
				AV65TextoTotal = "Monto de Impuesto Percibido";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntimppercebido;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmntivasuspenso) )
			{
				AV65TextoTotal = "Monto de IVA en Suspenso";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntivasuspenso;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmntnaogravado) )
			{
				AV65TextoTotal = "Monto No Gravado";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntnaogravado;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmntivabasica) )
			{
				AV65TextoTotal = "Monto Neto IVA en Tasa Básica";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntivabasica;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			// The tax rates are compared with integer 0 rather than decimal 0 but follow the same
			// skip rule. They are printed with the same two-decimal picture as the amounts.
			if ( ! (0==AV36SDTCFE001.gxTpr_Cfetotivataxbasica) )
			{
				AV65TextoTotal = "Tasa Básica de IVA";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotivataxbasica;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotivabasica) )
			{
				AV65TextoTotal = "Importe de IVA en Tasa Básica";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotivabasica;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmntivaminima) )
			{
				AV65TextoTotal = "Monto Neto IVA en Tasa Mínima";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntivaminima;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (0==AV36SDTCFE001.gxTpr_Cfetotivataxminima) )
			{
				AV65TextoTotal = "Tasa Mínima de IVA";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotivataxminima;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotivaminima) )
			{
				AV65TextoTotal = "Importe de IVA en Tasa Mínima";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotivaminima;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmntivaoutra) )
			{
				AV65TextoTotal = "Monto Neto IVA en Otra Tasa";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntivaoutra;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotivaoutra) )
			{
				AV65TextoTotal = "Importe de IVA en Otra Tasa";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotivaoutra;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmnttotretido) )
			{
				AV65TextoTotal = "Monto Retenido/Percibido";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmnttotretido;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			if ( ! (Convert.ToDecimal(0)==AV36SDTCFE001.gxTpr_Cfetotmntnaofaturavel) )
			{
				AV65TextoTotal = "Monto No Facturable";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				S122 ();
				if (returnInSub) return;
			}
			// For all types except remito and resguardo, empty cells pad the row up to position 3,
			// and 'Total a pagar' then goes in bold in that last, double-width cell. Example: two
			// subtotals fill positions 1 and 2, no padding is needed, the total takes position 3,
			// and afterwards ProxTotal wraps to 1.
			if ( ! ( AV39isRemito || AV40isResguardo ) )
			{
				while ( AV67ProxTotal != 3 )
				{
					S122 ();
					if (returnInSub) return;
				}
				AV65TextoTotal = "Total a pagar";
				AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
				AV66ValorTotal = AV36SDTCFE001.gxTpr_Cfetotmntpagar;
				AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
				AV69isTotalDestacado = true;
				AssignAttri("", false, "AV69isTotalDestacado", AV69isTotalDestacado);
				S122 ();
				if (returnInSub) return;
			}
			// Pads the current row with empty cells until the next position is 1. After the total
			// this loop does nothing; for remito and resguardo it completes any partly filled row.
			while ( AV67ProxTotal != 1 )
			{
				S122 ();
				if (returnInSub) return;
			}
			// The finished HTML becomes the caption of the totals label, which wb_table1_8_9K2
			// prints in the last cell of the export row.
			lblTxthtmltotais_Caption = AV64TotaisHTML;
			AssignProp("", false, lblTxthtmltotais_Internalname, "Caption", lblTxthtmltotais_Caption, true);
		}

		/// <summary>
		/// Opens a new query on hweb001. When pnuc120's executeUdp returns true, the link gets
		/// '?gxPopupLevel=1;'. The page is first run in-process through the class loader. If no
		/// class is found, the browser is redirected to the link instead, with '.aspx' appended
		/// when the trimmed link is shorter than 6 characters or does not end in '.aspx'.
		/// 'hweb001.aspx' already ends that way and is used as is.
		/// </summary>
		protected void E139K2( )
		{
			/* 'NovaConsulta' Routine */
			returnInSub = false;
			AV93LinkHWEB001 = formatLink("hweb001.aspx") ;
			if ( new pnuc120(context).executeUdp( ) )
			{
				AV93LinkHWEB001 = AV93LinkHWEB001+"?gxPopupLevel=1;";
			}
			try
			{
				args = new Object[] {};
				// The class name looked up is the whole link, lower-cased and trimmed.
				GeneXus.Metadata.ClassLoader.WebExecute(AV93LinkHWEB001, "GeneXus.Programs", AV93LinkHWEB001.ToLower().Trim(), new Object[] {context}, "execute", args);
			}
			catch (GeneXus.Metadata.GxClassLoaderException)
			{
				if ( ( AV93LinkHWEB001.Trim().Length < 6 ) || ( AV93LinkHWEB001.Substring( AV93LinkHWEB001.Trim().Length - 5, 5) != ".aspx" ) )
				{
					context.wjLoc = formatLink(AV93LinkHWEB001+".aspx") ;
				}
				else
				{
					context.wjLoc = formatLink(AV93LinkHWEB001) ;
				}
			}
		}

		/// <summary>
		/// Loads a hidden iframe pointing at renvivel017 so the PDF downloads without leaving the page.
		/// The path and name travel in an encrypted query string that ends with a 6-character
		/// checksum.
		/// </summary>
		protected void E149K2( )
		{
			/* 'RepresentacaoImpressa' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV79DiretorioPDF+AV78FilenamePDF)) + "," + UrlEncode(StringUtil.RTrim(AV78FilenamePDF));
			// Assigning the caption pushes the iframe to the client. The event metadata lists this
			// caption as the event's only output.
			lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\""+formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\"></iframe>";
			AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
		}

		/// <summary>
		/// XML counterpart of E149K2: the same hidden iframe and renvivel017 link, built from the
		/// XML directory and file name. Both values come from posted hidden fields, which STRUP9K0
		/// compares with the 'hsh' hash earlier in the same request.
		/// </summary>
		protected void E159K2( )
		{
			/* 'DownloadXMLEE' Routine */
			returnInSub = false;
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "renvivel017.aspx"+UrlEncode(StringUtil.RTrim(AV89DiretorioXML+AV77FilenameXML)) + "," + UrlEncode(StringUtil.RTrim(AV77FilenameXML));
			lblTxtiframedownload_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\""+formatLink("renvivel017.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) +"\"></iframe>";
			AssignProp("", false, lblTxtiframedownload_Internalname, "Caption", lblTxtiframedownload_Caption, true);
		}

		/// <summary>
		/// Places the XML file for receipts found only through cursor 1. pnuc027 with 2 gives the
		/// XML directory, and pstor013 returns an existence flag, a stored file path and the file
		/// name. The file at that path is then renamed to directory plus name, which is where
		/// E159K2's link points.
		/// </summary>
		protected void S114( )
		{
			/* 'VERIFICADOWNLOADNAOENCONTRADO' Routine */
			returnInSub = false;
			GXt_char1 = AV89DiretorioXML;
			new pnuc027(context ).execute(  2, out  GXt_char1) ;
			AV89DiretorioXML = GXt_char1;
			AssignAttri("", false, "AV89DiretorioXML", AV89DiretorioXML);
			GxWebStd.gx_hidden_field( context, "gxhash_vDIRETORIOXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV89DiretorioXML, "")), context));
			GXt_vchar3 = "";
			new pstor013(context ).execute(  0,  AV76WebEmpCodigo,  AV7WebCFETipo,  AV9WebCFESerie,  AV8WebCFENumero,  4,  2, out  AV101isExisteArquivo, out  AV100RepArquivo, out  AV77FilenameXML, out  GXt_vchar3) ;
			AssignAttri("", false, "AV77FilenameXML", AV77FilenameXML);
			GxWebStd.gx_hidden_field( context, "gxhash_vFILENAMEXML", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV77FilenameXML, "")), context));
			AV85File.Source = AV100RepArquivo;
			AV85File.Rename(AV89DiretorioXML+AV77FilenameXML);
		}

		/// <summary>
		/// Appends one totals cell. It closes the previous cell, opens a new row at position 1 and
		/// makes position 3 span two columns, so each row has cells of width 1, 1 and 2. A text or
		/// a nonzero value adds an HTML-encoded label and the value with two decimals, bold when
		/// AV69isTotalDestacado is set. A call with neither adds a blank cell. The position then
		/// advances 1→2→3→1, and the text and value are cleared.
		/// </summary>
		protected void S122( )
		{
			/* 'MONTATOTAL' Routine */
			returnInSub = false;
			// The first cell also begins with '</td>' and '</tr><tr>', so the totals markup opens
			// by closing the cell and row its label is written into.
			AV64TotaisHTML = AV64TotaisHTML+"</td>";
			AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
			if ( AV67ProxTotal == 1 )
			{
				AV64TotaisHTML = AV64TotaisHTML+"</tr><tr>";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
			}
			if ( AV67ProxTotal == 3 )
			{
				AV64TotaisHTML = AV64TotaisHTML+"<td colspan=\"2\">";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
			}
			else
			{
				AV64TotaisHTML = AV64TotaisHTML+"<td>";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65TextoTotal)) || ! (Convert.ToDecimal(0)==AV66ValorTotal) )
			{
				AV64TotaisHTML = AV64TotaisHTML+"<span class=\"TextBlock\"";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
				if ( AV69isTotalDestacado )
				{
					AV64TotaisHTML = AV64TotaisHTML+" style=\"font-weight:bold;\"";
					AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
				}
				// The description is HTML-encoded before it is inserted. The value goes through
				// the numeric picture instead.
				AV64TotaisHTML = AV64TotaisHTML+">"+System.Web.HttpUtility.HtmlEncode( AV65TextoTotal)+"</span>";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
				AV64TotaisHTML = AV64TotaisHTML+"<div class=\"ReadonlyDetalhes\">";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
				AV64TotaisHTML = AV64TotaisHTML+"<span class=\"ReadonlyDetalhes\"";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
				if ( AV69isTotalDestacado )
				{
					AV64TotaisHTML = AV64TotaisHTML+" style=\"font-weight:bold;\"";
					AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
				}
				AV64TotaisHTML = AV64TotaisHTML+">"+context.localUtil.Format( AV66ValorTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")+"</span>";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
				AV64TotaisHTML = AV64TotaisHTML+"</div>";
				AssignAttri("", false, "AV64TotaisHTML", AV64TotaisHTML);
			}
			AV67ProxTotal = (short)(AV67ProxTotal+1);
			AssignAttri("", false, "AV67ProxTotal", StringUtil.LTrimStr( (decimal)(AV67ProxTotal), 4, 0));
			if ( AV67ProxTotal > 3 )
			{
				AV67ProxTotal = 1;
				AssignAttri("", false, "AV67ProxTotal", StringUtil.LTrimStr( (decimal)(AV67ProxTotal), 4, 0));
			}
			AV65TextoTotal = "";
			AssignAttri("", false, "AV65TextoTotal", AV65TextoTotal);
			AV66ValorTotal = 0;
			AssignAttri("", false, "AV66ValorTotal", StringUtil.LTrimStr( AV66ValorTotal, 18, 2));
		}

		/// <summary>
		/// First half of the markup: the read-only receipt table. Row one shows RUC, type, series
		/// and number. Row two shows receptor document, name, payment method and emission date. Row
		/// three, hidden by its class for non-export types, shows the export fields and the totals
		/// label. With wbgen false nothing is printed, but wb_table1_8_9K2e is still called.
		/// </summary>
		protected void wb_table1_8_9K2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTblcfe_Internalname, tblTblcfe_Internalname, "", "tbl_cfe", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table start */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebempruc_Internalname, "RUT del Emisor", "", "", lblTxtwebempruc_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, divDivwebempruc_Internalname, 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 13,'',false,'',0)"+"\"";
				GxWebStd.gx_single_line_edit( context, edtavWebempruc_Internalname, StringUtil.RTrim( AV10WebEmpRuc), StringUtil.RTrim( context.localUtil.Format( AV10WebEmpRuc, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,13);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavWebempruc_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavWebempruc_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HWEB002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfetipo_Internalname, "Tipo del CFE", "", "", lblTxtwebcfetipo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, divDivwebcfetipo_Internalname, 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 17,'',false,'',0)"+"\"";
				// The combo is rendered with the field's value, then its full item list is sent to
				// the client through the 'Values' property.
				GxWebStd.gx_combobox_ctrl1( context, cmbavWebcfetipo, cmbavWebcfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV7WebCFETipo), 3, 0)), 1, cmbavWebcfetipo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavWebcfetipo.Enabled, 0, 0, 0, "em", 0, "", "", "Detalhes", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,17);\"", "", true, 1, "HLP_HWEB002.htm");
				cmbavWebcfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV7WebCFETipo), 3, 0));
				AssignProp("", false, cmbavWebcfetipo_Internalname, "Values", cmbavWebcfetipo.ToJavascriptSource(), true);
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfeserie_Internalname, "Serie", "", "", lblTxtwebcfeserie_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, divDivwebcfeserie_Internalname, 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 21,'',false,'',0)"+"\"";
				GxWebStd.gx_single_line_edit( context, edtavWebcfeserie_Internalname, AV9WebCFESerie, StringUtil.RTrim( context.localUtil.Format( AV9WebCFESerie, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavWebcfeserie_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavWebcfeserie_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HWEB002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfenumero_Internalname, "Numero", "", "", lblTxtwebcfenumero_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, divDivwebcfenumero_Internalname, 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 25,'',false,'',0)"+"\"";
				// In the browser the number field accepts digits only, through the numeric input
				// mode, the pattern and valid_integer.
				GxWebStd.gx_single_line_edit( context, edtavWebcfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8WebCFENumero), 7, 0, ",", "")), StringUtil.LTrim( ((edtavWebcfenumero_Enabled!=0) ? context.localUtil.Format( (decimal)(AV8WebCFENumero), "ZZZZZZ9") : context.localUtil.Format( (decimal)(AV8WebCFENumero), "ZZZZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavWebcfenumero_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavWebcfenumero_Enabled, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HWEB002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfercpnrodocumento_Internalname, lblTxtwebcfercpnrodocumento_Caption, "", "", lblTxtwebcfercpnrodocumento_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 30,'',false,'',0)"+"\"";
				GxWebStd.gx_single_line_edit( context, edtavWebcfercpnrodocumento_Internalname, AV11WebCFERcpNroDocumento, StringUtil.RTrim( context.localUtil.Format( AV11WebCFERcpNroDocumento, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavWebcfercpnrodocumento_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavWebcfercpnrodocumento_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HWEB002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<span>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfercprazsocial_Internalname, "Receptor", "", "", lblTxtwebcfercprazsocial_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				context.WriteHtmlText( "</span>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 34,'',false,'',0)"+"\"";
				GxWebStd.gx_single_line_edit( context, edtavWebcfercprazsocial_Internalname, AV12WebCFERcpRazSocial, StringUtil.RTrim( context.localUtil.Format( AV12WebCFERcpRazSocial, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,34);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavWebcfercprazsocial_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavWebcfercprazsocial_Enabled, 0, "text", "", 80, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HWEB002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfefmapagamento_Internalname, "Medio de Pago", "", "", lblTxtwebcfefmapagamento_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 38,'',false,'',0)"+"\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavWebcfefmapagamento, cmbavWebcfefmapagamento_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14WebCFEFmaPagamento), 1, 0)), 1, cmbavWebcfefmapagamento_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavWebcfefmapagamento.Enabled, 0, 0, 0, "em", 0, "", "", "Detalhes", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,38);\"", "", true, 1, "HLP_HWEB002.htm");
				cmbavWebcfefmapagamento.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WebCFEFmaPagamento), 1, 0));
				AssignProp("", false, cmbavWebcfefmapagamento_Internalname, "Values", cmbavWebcfefmapagamento.ToJavascriptSource(), true);
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfefchemision_Internalname, "Fecha de Emisión", "", "", lblTxtwebcfefchemision_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 42,'',false,'',0)"+"\"";
				context.WriteHtmlText( "<div id=\""+edtavWebcfefchemision_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
				// The date is shown and checked in the browser as day-month-year. The date-picker
				// trigger is enabled only when the field is enabled.
				GxWebStd.gx_single_line_edit( context, edtavWebcfefchemision_Internalname, context.localUtil.Format(AV13WebCFEFchEmision, "99/99/9999"), context.localUtil.Format( AV13WebCFEFchEmision, "99/99/9999"), TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,42);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavWebcfefchemision_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavWebcfefchemision_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_HWEB002.htm");
				GxWebStd.gx_bitmap( context, edtavWebcfefchemision_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", (edtavWebcfefchemision_Enabled==0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_HWEB002.htm");
				context.WriteHtmlTextNl( "</div>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				// rowRowexportacion_Class is either '' or 'displayNone'; E129K2 sets it from the
				// export flag.
				context.WriteHtmlText( "<tr id=\"Rowexportacion\"  class='"+rowRowexportacion_Class+"'>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfeexpclaventa_Internalname, "Cláusula de Venta (Incoterm)", "", "", lblTxtwebcfeexpclaventa_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, divDivwebcfeexpclaventa_Internalname, 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 47,'',false,'',0)"+"\"";
				GxWebStd.gx_single_line_edit( context, edtavWebcfeexpclaventa_Internalname, AV15WebCFEExpClaVenta, StringUtil.RTrim( context.localUtil.Format( AV15WebCFEExpClaVenta, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,47);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavWebcfeexpclaventa_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavWebcfeexpclaventa_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_HWEB002.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfeexpviatransporte_Internalname, "Vía de Transporte de la Mercadería", "", "", lblTxtwebcfeexpviatransporte_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, divDivwebcfeviatransporte_Internalname, 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 51,'',false,'',0)"+"\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavWebcfeexpviatransporte, cmbavWebcfeexpviatransporte_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17WebCFEExpViaTransporte), 1, 0)), 1, cmbavWebcfeexpviatransporte_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavWebcfeexpviatransporte.Enabled, 0, 0, 0, "em", 0, "", "", "Detalhes", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,51);\"", "", true, 1, "HLP_HWEB002.htm");
				cmbavWebcfeexpviatransporte.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17WebCFEExpViaTransporte), 1, 0));
				AssignProp("", false, cmbavWebcfeexpviatransporte_Internalname, "Values", cmbavWebcfeexpviatransporte.ToJavascriptSource(), true);
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_label_ctrl( context, lblTxtwebcfeexpmodventa_Internalname, "Modalidad de Venta", "", "", lblTxtwebcfeexpmodventa_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HWEB002.htm");
				GxWebStd.gx_div_start( context, divDivwebcfeexpmodventa_Internalname, 1, 0, "px", 0, "px", "ReadonlyDetalhes", "start", "top", "", "", "div");
				TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 55,'',false,'',0)"+"\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavWebcfeexpmodventa, cmbavWebcfeexpmodventa_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16WebCFEExpModVenta), 2, 0)), 1, cmbavWebcfeexpmodventa_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavWebcfeexpmodventa.Enabled, 0, 0, 0, "em", 0, "", "", "Detalhes", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,55);\"", "", true, 1, "HLP_HWEB002.htm");
				cmbavWebcfeexpmodventa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16WebCFEExpModVenta), 2, 0));
				AssignProp("", false, cmbavWebcfeexpmodventa_Internalname, "Values", cmbavWebcfeexpmodventa.ToJavascriptSource(), true);
				GxWebStd.gx_div_end( context, "start", "top", "div");
				// The totals label sits in the last cell of the export row; S122 describes how its
				// markup leaves that row.
				GxWebStd.gx_label_ctrl( context, lblTxthtmltotais_Internalname, lblTxthtmltotais_Caption, "", "", lblTxthtmltotais_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_HWEB002.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table1_8_9K2e( true) ;
			}
			else
			{
				wb_table1_8_9K2e( false) ;
			}
		}

		/// <summary>
		/// Parameter entry used before getresponse. It creates and initializes the objects, then
		/// reads the six values by position. Convert.ToInt16 and ToInt32 throw OverflowException
		/// for values outside their range. Each identifying value gets a signed token, as in PA9K2.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV10WebEmpRuc = (string)getParm(obj,0);
			AssignAttri("", false, "AV10WebEmpRuc", AV10WebEmpRuc);
			GxWebStd.gx_hidden_field( context, "gxhash_vWEBEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10WebEmpRuc, "")), context));
			AV6WebEmpCodDGISucursal = Convert.ToInt16(getParm(obj,1));
			AssignAttri("", false, "AV6WebEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV6WebEmpCodDGISucursal), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vWEBEMPCODDGISUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( AV6WebEmpCodDGISucursal, "ZZZ9"), context));
			AV7WebCFETipo = Convert.ToInt16(getParm(obj,2));
			AssignAttri("", false, "AV7WebCFETipo", StringUtil.LTrimStr( (decimal)(AV7WebCFETipo), 3, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vWEBCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( AV7WebCFETipo, "ZZ9"), context));
			AV9WebCFESerie = (string)getParm(obj,3);
			AssignAttri("", false, "AV9WebCFESerie", AV9WebCFESerie);
			GxWebStd.gx_hidden_field( context, "gxhash_vWEBCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9WebCFESerie, "@!")), context));
			AV8WebCFENumero = Convert.ToInt32(getParm(obj,4));
			AssignAttri("", false, "AV8WebCFENumero", StringUtil.LTrimStr( (decimal)(AV8WebCFENumero), 7, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vWEBCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( AV8WebCFENumero, "ZZZZZZ9"), context));
			AV42ExtraParms = (string)getParm(obj,5);
			AssignAttri("", false, "AV42ExtraParms", AV42ExtraParms);
		}

		/// <summary>
		/// Runs the page embedded in another response. The caller's message list is swapped for a
		/// local one and restored at the end. nGotPars 1 stops PA9K2 from reading URL parameters,
		/// since setparameters supplied them. nGXWrapped 1 makes WB9K0 and WE9K2 write the head and
		/// the form themselves. The markup goes to the context, and the returned string is always
		/// empty.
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
			PA9K2( ) ;
			WS9K2( ) ;
			WE9K2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the calendar and theme style sheets, then every script listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20267241958141", true, true);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("hweb002.js", "?20267241958141", false, true);
		}

		/// <summary>
		/// Fills the four combos with their code-label pairs, each list starting with 0
		/// '(Ninguno)'. It then moves each bound field to a listed value through getValidValue, as
		/// fix_multi_value_controls does. The type list covers codes 101 to 282; the sale-mode
		/// codes have up to two digits, matching that combo's width of 2.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavWebcfetipo.Name = "vWEBCFETIPO";
			cmbavWebcfetipo.WebTags = "";
			cmbavWebcfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "(Ninguno)", 0);
			cmbavWebcfetipo.addItem("101", "e-Ticket", 0);
			cmbavWebcfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavWebcfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavWebcfetipo.addItem("111", "e-Factura", 0);
			cmbavWebcfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavWebcfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavWebcfetipo.addItem("151", "e-Boleta De Entrada", 0);
			cmbavWebcfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavWebcfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
			cmbavWebcfetipo.addItem("181", "e-Remito", 0);
			cmbavWebcfetipo.addItem("182", "e-Resguardo", 0);
			cmbavWebcfetipo.addItem("121", "e-Factura de Exportación", 0);
			cmbavWebcfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavWebcfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavWebcfetipo.addItem("124", "e-Remito de Exportación", 0);
			cmbavWebcfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavWebcfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavWebcfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavWebcfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavWebcfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavWebcfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavWebcfetipo.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavWebcfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavWebcfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavWebcfetipo.addItem("211", "e-Factura en Contingencia", 0);
			cmbavWebcfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavWebcfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavWebcfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavWebcfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavWebcfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
			cmbavWebcfetipo.addItem("281", "e-Remito en Contingencia", 0);
			cmbavWebcfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavWebcfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavWebcfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavWebcfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavWebcfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavWebcfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavWebcfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavWebcfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavWebcfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavWebcfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavWebcfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			if ( cmbavWebcfetipo.ItemCount > 0 )
			{
				AV7WebCFETipo = (short)(Math.Round(NumberUtil.Val( cmbavWebcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV7WebCFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV7WebCFETipo", StringUtil.LTrimStr( (decimal)(AV7WebCFETipo), 3, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vWEBCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( AV7WebCFETipo, "ZZ9"), context));
			}
			cmbavWebcfefmapagamento.Name = "vWEBCFEFMAPAGAMENTO";
			cmbavWebcfefmapagamento.WebTags = "";
			cmbavWebcfefmapagamento.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
			cmbavWebcfefmapagamento.addItem("1", "Contado", 0);
			cmbavWebcfefmapagamento.addItem("2", "Crédito", 0);
			if ( cmbavWebcfefmapagamento.ItemCount > 0 )
			{
				AV14WebCFEFmaPagamento = (short)(Math.Round(NumberUtil.Val( cmbavWebcfefmapagamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14WebCFEFmaPagamento), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV14WebCFEFmaPagamento", StringUtil.Str( (decimal)(AV14WebCFEFmaPagamento), 1, 0));
			}
			cmbavWebcfeexpviatransporte.Name = "vWEBCFEEXPVIATRANSPORTE";
			cmbavWebcfeexpviatransporte.WebTags = "";
			cmbavWebcfeexpviatransporte.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
			cmbavWebcfeexpviatransporte.addItem("1", "Marítimo", 0);
			cmbavWebcfeexpviatransporte.addItem("2", "Aéreo", 0);
			cmbavWebcfeexpviatransporte.addItem("3", "Terrestre", 0);
			cmbavWebcfeexpviatransporte.addItem("8", "N/A", 0);
			cmbavWebcfeexpviatransporte.addItem("9", "Otro", 0);
			if ( cmbavWebcfeexpviatransporte.ItemCount > 0 )
			{
				AV17WebCFEExpViaTransporte = (short)(Math.Round(NumberUtil.Val( cmbavWebcfeexpviatransporte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17WebCFEExpViaTransporte), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV17WebCFEExpViaTransporte", StringUtil.Str( (decimal)(AV17WebCFEExpViaTransporte), 1, 0));
			}
			cmbavWebcfeexpmodventa.Name = "vWEBCFEEXPMODVENTA";
			cmbavWebcfeexpmodventa.WebTags = "";
			cmbavWebcfeexpmodventa.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "(Ninguno)", 0);
			cmbavWebcfeexpmodventa.addItem("1", "Régimen General exportación de bienes", 0);
			cmbavWebcfeexpmodventa.addItem("2", "Consignación", 0);
			cmbavWebcfeexpmodventa.addItem("3", "Precio Revisable", 0);
			cmbavWebcfeexpmodventa.addItem("4", "Bienes propios a exclaves aduaneros", 0);
			cmbavWebcfeexpmodventa.addItem("80", "Régimen TAX FREE - Dto. Nº 378/2012", 0);
			cmbavWebcfeexpmodventa.addItem("90", "Régimen general exportación de servicios", 0);
			cmbavWebcfeexpmodventa.addItem("91", "Exportación mandante", 0);
			cmbavWebcfeexpmodventa.addItem("99", "Otras transacciones", 0);
			if ( cmbavWebcfeexpmodventa.ItemCount > 0 )
			{
				AV16WebCFEExpModVenta = (short)(Math.Round(NumberUtil.Val( cmbavWebcfeexpmodventa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16WebCFEExpModVenta), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV16WebCFEExpModVenta", StringUtil.LTrimStr( (decimal)(AV16WebCFEExpModVenta), 2, 0));
			}
		}

		/// <summary>
		/// Maps each control to its HTML id. Ids of variable-bound controls start with 'v' and must
		/// match the names used in the event metadata, the 'gxhash_' hidden fields and the cgiGet
		/// reads, such as 'vDIRETORIOPDF'.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxttitulo_Internalname = "TXTTITULO";
			divDivchamadaconsulta_Internalname = "DIVCHAMADACONSULTA";
			divDivlinhalogin_Internalname = "DIVLINHALOGIN";
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtwebempruc_Internalname = "TXTWEBEMPRUC";
			edtavWebempruc_Internalname = "vWEBEMPRUC";
			divDivwebempruc_Internalname = "DIVWEBEMPRUC";
			lblTxtwebcfetipo_Internalname = "TXTWEBCFETIPO";
			cmbavWebcfetipo_Internalname = "vWEBCFETIPO";
			divDivwebcfetipo_Internalname = "DIVWEBCFETIPO";
			lblTxtwebcfeserie_Internalname = "TXTWEBCFESERIE";
			edtavWebcfeserie_Internalname = "vWEBCFESERIE";
			divDivwebcfeserie_Internalname = "DIVWEBCFESERIE";
			lblTxtwebcfenumero_Internalname = "TXTWEBCFENUMERO";
			edtavWebcfenumero_Internalname = "vWEBCFENUMERO";
			divDivwebcfenumero_Internalname = "DIVWEBCFENUMERO";
			lblTxtwebcfercpnrodocumento_Internalname = "TXTWEBCFERCPNRODOCUMENTO";
			edtavWebcfercpnrodocumento_Internalname = "vWEBCFERCPNRODOCUMENTO";
			lblTxtwebcfercprazsocial_Internalname = "TXTWEBCFERCPRAZSOCIAL";
			edtavWebcfercprazsocial_Internalname = "vWEBCFERCPRAZSOCIAL";
			lblTxtwebcfefmapagamento_Internalname = "TXTWEBCFEFMAPAGAMENTO";
			cmbavWebcfefmapagamento_Internalname = "vWEBCFEFMAPAGAMENTO";
			lblTxtwebcfefchemision_Internalname = "TXTWEBCFEFCHEMISION";
			edtavWebcfefchemision_Internalname = "vWEBCFEFCHEMISION";
			lblTxtwebcfeexpclaventa_Internalname = "TXTWEBCFEEXPCLAVENTA";
			edtavWebcfeexpclaventa_Internalname = "vWEBCFEEXPCLAVENTA";
			divDivwebcfeexpclaventa_Internalname = "DIVWEBCFEEXPCLAVENTA";
			lblTxtwebcfeexpviatransporte_Internalname = "TXTWEBCFEEXPVIATRANSPORTE";
			cmbavWebcfeexpviatransporte_Internalname = "vWEBCFEEXPVIATRANSPORTE";
			divDivwebcfeviatransporte_Internalname = "DIVWEBCFEVIATRANSPORTE";
			lblTxtwebcfeexpmodventa_Internalname = "TXTWEBCFEEXPMODVENTA";
			cmbavWebcfeexpmodventa_Internalname = "vWEBCFEEXPMODVENTA";
			divDivwebcfeexpmodventa_Internalname = "DIVWEBCFEEXPMODVENTA";
			lblTxthtmltotais_Internalname = "TXTHTMLTOTAIS";
			tblTblcfe_Internalname = "TBLCFE";
			bttBtnnovaconsulta_Internalname = "BTNNOVACONSULTA";
			lblTxtbtnrepresentacaoimpressa_Internalname = "TXTBTNREPRESENTACAOIMPRESSA";
			lblTxtbtnxmlee_Internalname = "TXTBTNXMLEE";
			divDivbtngrandebottom_Internalname = "DIVBTNGRANDEBOTTOM";
			divDivbottom_Internalname = "DIVBOTTOM";
			divDivblococfe_Internalname = "DIVBLOCOCFE";
			divDivconteudoprincipal_Internalname = "DIVCONTEUDOPRINCIPAL";
			lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
			edtavDiretoriopdf_Internalname = "vDIRETORIOPDF";
			edtavDiretorioxml_Internalname = "vDIRETORIOXML";
			edtavFilenamepdf_Internalname = "vFILENAMEPDF";
			edtavFilenamexml_Internalname = "vFILENAMEXML";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Control defaults for a fresh request: placeholder captions, white backgrounds, the
		/// identifying fields disabled, and the receipt and path fields enabled and visible.
		/// before_start_formulas later disables and hides most of these, so for those controls
		/// these defaults are not what gets rendered.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			cmbavWebcfeexpmodventa_Jsonclick = "";
			cmbavWebcfeexpmodventa.Enabled = 1;
			cmbavWebcfeexpviatransporte_Jsonclick = "";
			cmbavWebcfeexpviatransporte.Enabled = 1;
			edtavWebcfeexpclaventa_Jsonclick = "";
			edtavWebcfeexpclaventa_Enabled = 1;
			rowRowexportacion_Class = "";
			edtavWebcfefchemision_Jsonclick = "";
			edtavWebcfefchemision_Enabled = 1;
			cmbavWebcfefmapagamento_Jsonclick = "";
			cmbavWebcfefmapagamento.Enabled = 1;
			edtavWebcfercprazsocial_Jsonclick = "";
			edtavWebcfercprazsocial_Enabled = 1;
			edtavWebcfercpnrodocumento_Jsonclick = "";
			edtavWebcfercpnrodocumento_Enabled = 1;
			edtavWebcfenumero_Jsonclick = "";
			edtavWebcfenumero_Enabled = 0;
			edtavWebcfeserie_Jsonclick = "";
			edtavWebcfeserie_Enabled = 0;
			cmbavWebcfetipo_Jsonclick = "";
			cmbavWebcfetipo.Enabled = 0;
			edtavWebempruc_Jsonclick = "";
			edtavWebempruc_Enabled = 0;
			lblTxthtmltotais_Caption = "txtHTMLTotais";
			lblTxtwebcfercpnrodocumento_Caption = "Receptor";
			edtavFilenamexml_Jsonclick = "";
			edtavFilenamexml_Backcolor = (int)(0xFFFFFF);
			edtavFilenamexml_Enabled = 1;
			edtavFilenamexml_Visible = 1;
			edtavFilenamepdf_Jsonclick = "";
			edtavFilenamepdf_Backcolor = (int)(0xFFFFFF);
			edtavFilenamepdf_Enabled = 1;
			edtavFilenamepdf_Visible = 1;
			edtavDiretorioxml_Jsonclick = "";
			edtavDiretorioxml_Backcolor = (int)(0xFFFFFF);
			edtavDiretorioxml_Enabled = 1;
			edtavDiretorioxml_Visible = 1;
			edtavDiretoriopdf_Jsonclick = "";
			edtavDiretoriopdf_Backcolor = (int)(0xFFFFFF);
			edtavDiretoriopdf_Enabled = 1;
			edtavDiretoriopdf_Visible = 1;
			lblTxtiframedownload_Caption = "txtIframeDownload";
			lblTxtbtnxmlee_Caption = "txtBtnXMLEE";
			lblTxtbtnrepresentacaoimpressa_Caption = "txtBtnRepresentacaoImpressa";
			lblTxtmensagem_Caption = "txtMensagem";
			lblTxttitulo_Caption = "txtTitulo";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0x000000);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Comprobante Fiscal Electronico";
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Client event metadata. Each event's JSON is passed in two calls, first the handler and
		/// inputs, then the outputs. REFRESH sends the branch, the four path fields and the
		/// identifying values. The two download events send their directory and file name and get
		/// back the iframe caption. The VALIDV_ entries have no inputs or outputs.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV6WebEmpCodDGISucursal',fld:'vWEBEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'AV79DiretorioPDF',fld:'vDIRETORIOPDF',pic:'',type:'svchar'},{av:'AV89DiretorioXML',fld:'vDIRETORIOXML',pic:'',type:'svchar'},{av:'AV78FilenamePDF',fld:'vFILENAMEPDF',pic:'',type:'svchar'},{av:'AV77FilenameXML',fld:'vFILENAMEXML',pic:'',type:'svchar'},{av:'AV10WebEmpRuc',fld:'vWEBEMPRUC',pic:'',type:'char'},{av:'cmbavWebcfetipo'},{av:'AV7WebCFETipo',fld:'vWEBCFETIPO',pic:'ZZ9',type:'int'},{av:'AV9WebCFESerie',fld:'vWEBCFESERIE',pic:'@!',type:'svchar'},{av:'AV8WebCFENumero',fld:'vWEBCFENUMERO',pic:'ZZZZZZ9',type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			setEventMetadata("'NOVACONSULTA'","{handler:'E139K2',iparms:[]");
			setEventMetadata("'NOVACONSULTA'",",oparms:[]}");
			setEventMetadata("'REPRESENTACAOIMPRESSA'","{handler:'E149K2',iparms:[{av:'AV79DiretorioPDF',fld:'vDIRETORIOPDF',pic:'',type:'svchar'},{av:'AV78FilenamePDF',fld:'vFILENAMEPDF',pic:'',type:'svchar'}]");
			setEventMetadata("'REPRESENTACAOIMPRESSA'",",oparms:[{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'}]}");
			setEventMetadata("'DOWNLOADXMLEE'","{handler:'E159K2',iparms:[{av:'AV89DiretorioXML',fld:'vDIRETORIOXML',pic:'',type:'svchar'},{av:'AV77FilenameXML',fld:'vFILENAMEXML',pic:'',type:'svchar'}]");
			setEventMetadata("'DOWNLOADXMLEE'",",oparms:[{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'}]}");
			setEventMetadata("VALIDV_WEBEMPRUC","{handler:'Validv_Webempruc',iparms:[]");
			setEventMetadata("VALIDV_WEBEMPRUC",",oparms:[]}");
			setEventMetadata("VALIDV_WEBCFETIPO","{handler:'Validv_Webcfetipo',iparms:[]");
			setEventMetadata("VALIDV_WEBCFETIPO",",oparms:[]}");
			setEventMetadata("VALIDV_WEBCFESERIE","{handler:'Validv_Webcfeserie',iparms:[]");
			setEventMetadata("VALIDV_WEBCFESERIE",",oparms:[]}");
			setEventMetadata("VALIDV_WEBCFENUMERO","{handler:'Validv_Webcfenumero',iparms:[]");
			setEventMetadata("VALIDV_WEBCFENUMERO",",oparms:[]}");
			setEventMetadata("VALIDV_WEBCFEFMAPAGAMENTO","{handler:'Validv_Webcfefmapagamento',iparms:[]");
			setEventMetadata("VALIDV_WEBCFEFMAPAGAMENTO",",oparms:[]}");
			setEventMetadata("VALIDV_WEBCFEFCHEMISION","{handler:'Validv_Webcfefchemision',iparms:[]");
			setEventMetadata("VALIDV_WEBCFEFCHEMISION",",oparms:[]}");
			setEventMetadata("VALIDV_WEBCFEEXPVIATRANSPORTE","{handler:'Validv_Webcfeexpviatransporte',iparms:[]");
			setEventMetadata("VALIDV_WEBCFEEXPVIATRANSPORTE",",oparms:[]}");
			setEventMetadata("VALIDV_WEBCFEEXPMODVENTA","{handler:'Validv_Webcfeexpmodventa',iparms:[]");
			setEventMetadata("VALIDV_WEBCFEEXPMODVENTA",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are closed on every call. Connections are closed only when this object created
		/// its own context (IsMain).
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
		/// Resets every field to its empty value and creates the helper objects. The
		/// DataStoreProvider gets two buffer sets in cursor order: 0 for the H009K2_ columns and 1
		/// for the H009K3_ columns, matching the numbers E129K2 passes to pr_default.execute. Each
		/// fetched row is read from element 0 of these arrays. The formula assignments at the end
		/// set the same hidden and disabled state as before_start_formulas, without AssignProp.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV10WebEmpRuc = "";
			wcpOAV9WebCFESerie = "";
			wcpOAV42ExtraParms = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			forbiddenHiddens = new GXProperties();
			AV79DiretorioPDF = "";
			AV89DiretorioXML = "";
			AV78FilenamePDF = "";
			AV77FilenameXML = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxttitulo_Jsonclick = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnnovaconsulta_Jsonclick = "";
			lblTxtbtnrepresentacaoimpressa_Jsonclick = "";
			lblTxtbtnxmlee_Jsonclick = "";
			lblTxtiframedownload_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			Gx_date = DateTime.MinValue;
			AV102Pgmdesc = "";
			AV11WebCFERcpNroDocumento = "";
			AV12WebCFERcpRazSocial = "";
			AV13WebCFEFchEmision = DateTime.MinValue;
			AV15WebCFEExpClaVenta = "";
			hsh = "";
			AV46EmpEndDorraviaWeb = "";
			AV45LogoAlt = "";
			AV44URLLogo = "";
			H009K2_A1031WebCFENumero = new int[1] ;
			H009K2_A1030WebCFESerie = new string[] {""} ;
			H009K2_A1029WebCFETipo = new short[1] ;
			H009K2_A1027WebEmpRuc = new string[] {""} ;
			H009K2_A1032WebEmpCodigo = new long[1] ;
			H009K2_n1032WebEmpCodigo = new bool[] {false} ;
			H009K2_A1041WebCFEDatos = new string[] {""} ;
			H009K2_n1041WebCFEDatos = new bool[] {false} ;
			H009K2_A1040WebCFEXMLEE = new string[] {""} ;
			H009K2_n1040WebCFEXMLEE = new bool[] {false} ;
			A1030WebCFESerie = "";
			A1027WebEmpRuc = "";
			A1041WebCFEDatos = "";
			A1040WebCFEXMLEE = "";
			AV36SDTCFE001 = new SdtSDTCFE001(context);
			AV87Data = DateTime.MinValue;
			AV86XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			H009K3_A28CFENumero = new int[1] ;
			H009K3_A27CFESerie = new string[] {""} ;
			H009K3_A26CFEtipo = new short[1] ;
			H009K3_A446CFEEmpRuc = new string[] {""} ;
			H009K3_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			A446CFEEmpRuc = "";
			// Session handle that E129K2 uses to leave an error message for hweb001.
			AV35WebSession = context.GetSession();
			AV97ErrorDsc = "";
			AV71BtnBaseHTML = "";
			AV91URLPDF = "";
			AV90HttpRequest = new GxHttpRequest(context);
			AV92URLXML = "";
			AV64TotaisHTML = "";
			AV65TextoTotal = "";
			AV63SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			AV68SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			AV93LinkHWEB001 = "";
			GXt_char1 = "";
			AV100RepArquivo = "";
			GXt_vchar3 = "";
			AV85File = new GxFile(context.GetPhysicalPath());
			sStyleString = "";
			lblTxtwebempruc_Jsonclick = "";
			lblTxtwebcfetipo_Jsonclick = "";
			lblTxtwebcfeserie_Jsonclick = "";
			lblTxtwebcfenumero_Jsonclick = "";
			lblTxtwebcfercpnrodocumento_Jsonclick = "";
			lblTxtwebcfercprazsocial_Jsonclick = "";
			lblTxtwebcfefmapagamento_Jsonclick = "";
			lblTxtwebcfefchemision_Jsonclick = "";
			lblTxtwebcfeexpclaventa_Jsonclick = "";
			lblTxtwebcfeexpviatransporte_Jsonclick = "";
			lblTxtwebcfeexpmodventa_Jsonclick = "";
			lblTxthtmltotais_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			pr_default = new DataStoreProvider(context, new hweb002__default(),
				new Object[][] {
					new Object[] {
					H009K2_A1031WebCFENumero, H009K2_A1030WebCFESerie, H009K2_A1029WebCFETipo, H009K2_A1027WebEmpRuc, H009K2_A1032WebEmpCodigo, H009K2_n1032WebEmpCodigo, H009K2_A1041WebCFEDatos, H009K2_n1041WebCFEDatos, H009K2_A1040WebCFEXMLEE, H009K2_n1040WebCFEXMLEE
					}
					, new Object[] {
					H009K3_A28CFENumero, H009K3_A27CFESerie, H009K3_A26CFEtipo, H009K3_A446CFEEmpRuc, H009K3_A1EmpCodigo
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			AV102Pgmdesc = "Comprobante Fiscal Electronico";
			Gx_date = DateTimeUtil.Today( context);
			AV102Pgmdesc = "Comprobante Fiscal Electronico";
			edtavDiretoriopdf_Visible = 0;
			edtavDiretorioxml_Visible = 0;
			edtavFilenamepdf_Visible = 0;
			edtavFilenamexml_Visible = 0;
			edtavWebempruc_Enabled = 0;
			cmbavWebcfetipo.Enabled = 0;
			edtavWebcfeserie_Enabled = 0;
			edtavWebcfenumero_Enabled = 0;
			edtavWebcfercpnrodocumento_Enabled = 0;
			edtavWebcfercprazsocial_Enabled = 0;
			cmbavWebcfefmapagamento.Enabled = 0;
			edtavWebcfefchemision_Enabled = 0;
			edtavWebcfeexpclaventa_Enabled = 0;
			cmbavWebcfeexpviatransporte.Enabled = 0;
			cmbavWebcfeexpmodventa.Enabled = 0;
			edtavDiretoriopdf_Enabled = 0;
			edtavDiretorioxml_Enabled = 0;
			edtavFilenamepdf_Enabled = 0;
			edtavFilenamexml_Enabled = 0;
		}

		/// <summary>
		/// Issuer branch code. It is read with the other identifying parameters and passed to
		/// pweb006, but neither receipt lookup uses it.
		/// </summary>
		private short AV6WebEmpCodDGISucursal ;
		private short AV7WebCFETipo ;
		private short wcpOAV6WebEmpCodDGISucursal ;
		private short wcpOAV7WebCFETipo ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		/// <summary>
		/// Set to 1 by a failed Ajax validation, query-string check or hash check. A nonzero value
		/// stops START9K2 and the body rendering.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 once PA9K2 has run for this object.
		/// </summary>
		private short nDonePA ;
		private short AV14WebCFEFmaPagamento ;
		private short AV17WebCFEExpViaTransporte ;
		private short AV16WebCFEExpModVenta ;
		/// <summary>
		/// AV103GXLvl37 and AV105GXLvl61 record whether cursor 0 and cursor 1 returned any row.
		/// </summary>
		private short AV103GXLvl37 ;
		private short A1029WebCFETipo ;
		private short AV105GXLvl61 ;
		private short A26CFEtipo ;
		private short AV96ErrorCode ;
		/// <summary>
		/// Position (1 to 3) of the next totals cell in its row; S122 advances it.
		/// </summary>
		private short AV67ProxTotal ;
		/// <summary>
		/// 1 only when getresponse runs the page embedded. WB9K0, WE9K2 and RenderHtmlOpenForm
		/// branch on it.
		/// </summary>
		private short nGXWrapped ;
		private int AV8WebCFENumero ;
		private int wcpOAV8WebCFENumero ;
		private int edtavDiretoriopdf_Visible ;
		private int edtavDiretoriopdf_Enabled ;
		private int edtavDiretorioxml_Visible ;
		private int edtavDiretorioxml_Enabled ;
		private int edtavFilenamepdf_Visible ;
		private int edtavFilenamepdf_Enabled ;
		private int edtavFilenamexml_Visible ;
		private int edtavFilenamexml_Enabled ;
		private int edtavWebempruc_Enabled ;
		private int edtavWebcfeserie_Enabled ;
		private int edtavWebcfenumero_Enabled ;
		private int edtavWebcfercpnrodocumento_Enabled ;
		private int edtavWebcfercprazsocial_Enabled ;
		private int edtavWebcfefchemision_Enabled ;
		private int edtavWebcfeexpclaventa_Enabled ;
		private int A1031WebCFENumero ;
		private int A28CFENumero ;
		private int AV106GXV1 ;
		private int AV107GXV2 ;
		private int idxLst ;
		private int edtavFilenamexml_Backcolor ;
		private int edtavFilenamepdf_Backcolor ;
		private int edtavDiretorioxml_Backcolor ;
		private int edtavDiretoriopdf_Backcolor ;
		private long A1032WebEmpCodigo ;
		private long AV76WebEmpCodigo ;
		private long A1EmpCodigo ;
		private decimal AV66ValorTotal ;
		private string AV10WebEmpRuc ;
		private string wcpOAV10WebEmpRuc ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string divDivconteudoprincipal_Internalname ;
		private string divDivblococfe_Internalname ;
		private string divDivlinhalogin_Internalname ;
		private string divDivchamadaconsulta_Internalname ;
		private string lblTxttitulo_Internalname ;
		private string lblTxttitulo_Caption ;
		private string lblTxttitulo_Jsonclick ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Jsonclick ;
		private string divDivbottom_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnnovaconsulta_Internalname ;
		private string bttBtnnovaconsulta_Jsonclick ;
		private string divDivbtngrandebottom_Internalname ;
		private string lblTxtbtnrepresentacaoimpressa_Internalname ;
		private string lblTxtbtnrepresentacaoimpressa_Caption ;
		private string lblTxtbtnrepresentacaoimpressa_Jsonclick ;
		private string lblTxtbtnxmlee_Internalname ;
		private string lblTxtbtnxmlee_Caption ;
		private string lblTxtbtnxmlee_Jsonclick ;
		private string lblTxtiframedownload_Internalname ;
		private string lblTxtiframedownload_Caption ;
		private string lblTxtiframedownload_Jsonclick ;
		private string edtavDiretoriopdf_Internalname ;
		private string edtavDiretoriopdf_Jsonclick ;
		private string edtavDiretorioxml_Internalname ;
		private string edtavDiretorioxml_Jsonclick ;
		private string edtavFilenamepdf_Internalname ;
		private string edtavFilenamepdf_Jsonclick ;
		private string edtavFilenamexml_Internalname ;
		private string edtavFilenamexml_Jsonclick ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXDecQS ;
		private string edtavWebcfercpnrodocumento_Internalname ;
		private string AV102Pgmdesc ;
		private string edtavWebempruc_Internalname ;
		private string cmbavWebcfetipo_Internalname ;
		private string edtavWebcfeserie_Internalname ;
		private string edtavWebcfenumero_Internalname ;
		private string edtavWebcfercprazsocial_Internalname ;
		private string cmbavWebcfefmapagamento_Internalname ;
		private string edtavWebcfefchemision_Internalname ;
		private string edtavWebcfeexpclaventa_Internalname ;
		private string cmbavWebcfeexpviatransporte_Internalname ;
		private string cmbavWebcfeexpmodventa_Internalname ;
		private string hsh ;
		private string A1027WebEmpRuc ;
		private string A446CFEEmpRuc ;
		private string lblTxtwebcfercpnrodocumento_Caption ;
		private string lblTxtwebcfercpnrodocumento_Internalname ;
		private string rowRowexportacion_Class ;
		private string lblTxthtmltotais_Caption ;
		private string lblTxthtmltotais_Internalname ;
		private string GXt_char1 ;
		private string sStyleString ;
		private string tblTblcfe_Internalname ;
		private string lblTxtwebempruc_Internalname ;
		private string lblTxtwebempruc_Jsonclick ;
		private string divDivwebempruc_Internalname ;
		private string edtavWebempruc_Jsonclick ;
		private string lblTxtwebcfetipo_Internalname ;
		private string lblTxtwebcfetipo_Jsonclick ;
		private string divDivwebcfetipo_Internalname ;
		private string cmbavWebcfetipo_Jsonclick ;
		private string lblTxtwebcfeserie_Internalname ;
		private string lblTxtwebcfeserie_Jsonclick ;
		private string divDivwebcfeserie_Internalname ;
		private string edtavWebcfeserie_Jsonclick ;
		private string lblTxtwebcfenumero_Internalname ;
		private string lblTxtwebcfenumero_Jsonclick ;
		private string divDivwebcfenumero_Internalname ;
		private string edtavWebcfenumero_Jsonclick ;
		private string lblTxtwebcfercpnrodocumento_Jsonclick ;
		private string edtavWebcfercpnrodocumento_Jsonclick ;
		private string lblTxtwebcfercprazsocial_Internalname ;
		private string lblTxtwebcfercprazsocial_Jsonclick ;
		private string edtavWebcfercprazsocial_Jsonclick ;
		private string lblTxtwebcfefmapagamento_Internalname ;
		private string lblTxtwebcfefmapagamento_Jsonclick ;
		private string cmbavWebcfefmapagamento_Jsonclick ;
		private string lblTxtwebcfefchemision_Internalname ;
		private string lblTxtwebcfefchemision_Jsonclick ;
		private string edtavWebcfefchemision_Jsonclick ;
		private string lblTxtwebcfeexpclaventa_Internalname ;
		private string lblTxtwebcfeexpclaventa_Jsonclick ;
		private string divDivwebcfeexpclaventa_Internalname ;
		private string edtavWebcfeexpclaventa_Jsonclick ;
		private string lblTxtwebcfeexpviatransporte_Internalname ;
		private string lblTxtwebcfeexpviatransporte_Jsonclick ;
		private string divDivwebcfeviatransporte_Internalname ;
		private string cmbavWebcfeexpviatransporte_Jsonclick ;
		private string lblTxtwebcfeexpmodventa_Internalname ;
		private string lblTxtwebcfeexpmodventa_Jsonclick ;
		private string divDivwebcfeexpmodventa_Internalname ;
		private string cmbavWebcfeexpmodventa_Jsonclick ;
		private string lblTxthtmltotais_Jsonclick ;
		private DateTime Gx_date ;
		private DateTime AV13WebCFEFchEmision ;
		private DateTime AV87Data ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		/// <summary>
		/// True once the markup has been written in this request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by an invalid posted date; it blocks event dispatch in EVT9K2.
		/// </summary>
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Subroutine exit flag. Handlers clear it on entry, and callers test it after each S
		/// routine.
		/// </summary>
		private bool returnInSub ;
		private bool AV98isError ;
		private bool n1032WebEmpCodigo ;
		private bool n1041WebCFEDatos ;
		private bool n1040WebCFEXMLEE ;
		private bool GXt_boolean2 ;
		private bool AV37isFactura ;
		private bool AV38isTicket ;
		private bool AV39isRemito ;
		private bool AV40isResguardo ;
		private bool AV41isExportacion ;
		private bool AV95isCuentaAjena ;
		private bool AV99isBoleta ;
		/// <summary>
		/// Bold flag for the next totals cell; only 'Total a pagar' sets it.
		/// </summary>
		private bool AV69isTotalDestacado ;
		private bool AV101isExisteArquivo ;
		private string A1041WebCFEDatos ;
		private string A1040WebCFEXMLEE ;
		private string AV71BtnBaseHTML ;
		/// <summary>
		/// Totals table markup built cell by cell by S122.
		/// </summary>
		private string AV64TotaisHTML ;
		private string GXt_vchar3 ;
		private string AV9WebCFESerie ;
		private string AV42ExtraParms ;
		private string wcpOAV9WebCFESerie ;
		private string wcpOAV42ExtraParms ;
		private string AV79DiretorioPDF ;
		private string AV89DiretorioXML ;
		private string AV78FilenamePDF ;
		private string AV77FilenameXML ;
		private string AV11WebCFERcpNroDocumento ;
		private string AV12WebCFERcpRazSocial ;
		private string AV15WebCFEExpClaVenta ;
		private string AV46EmpEndDorraviaWeb ;
		private string AV45LogoAlt ;
		private string AV44URLLogo ;
		private string A1030WebCFESerie ;
		private string A27CFESerie ;
		private string AV97ErrorDsc ;
		private string AV91URLPDF ;
		private string AV92URLXML ;
		private string AV65TextoTotal ;
		private string AV93LinkHWEB001 ;
		private string AV100RepArquivo ;
		/// <summary>
		/// Salted list whose encrypted hash guards the four path fields.
		/// send_integrity_footer_hashes and STRUP9K0 build it the same way.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private GXXMLWriter AV86XMLWriter ;
		private GxHttpRequest AV90HttpRequest ;
		private IGxSession AV35WebSession ;
		private GxFile AV85File ;
		private GXWebForm Form ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavWebcfetipo ;
		private GXCombobox cmbavWebcfefmapagamento ;
		private GXCombobox cmbavWebcfeexpviatransporte ;
		private GXCombobox cmbavWebcfeexpmodventa ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Cursor 0 buffers. The n-prefixed arrays hold the null flags of the nullable columns.
		/// </summary>
		private int[] H009K2_A1031WebCFENumero ;
		private string[] H009K2_A1030WebCFESerie ;
		private short[] H009K2_A1029WebCFETipo ;
		private string[] H009K2_A1027WebEmpRuc ;
		private long[] H009K2_A1032WebEmpCodigo ;
		private bool[] H009K2_n1032WebEmpCodigo ;
		private string[] H009K2_A1041WebCFEDatos ;
		private bool[] H009K2_n1041WebCFEDatos ;
		private string[] H009K2_A1040WebCFEXMLEE ;
		private bool[] H009K2_n1040WebCFEXMLEE ;
		/// <summary>
		/// Receipt structure, filled from JSON (cursor 0) or by pnuc096 (cursor 1). It is the
		/// source of every displayed receipt value.
		/// </summary>
		private SdtSDTCFE001 AV36SDTCFE001 ;
		/// <summary>
		/// Cursor 1 buffers, read the same way as the cursor 0 buffers.
		/// </summary>
		private int[] H009K3_A28CFENumero ;
		private string[] H009K3_A27CFESerie ;
		private short[] H009K3_A26CFEtipo ;
		private string[] H009K3_A446CFEEmpRuc ;
		private long[] H009K3_A1EmpCodigo ;
		private SdtSDTCFE001_SubTotItem AV63SDTCFE001_SubTot ;
		private SdtSDTCFE001_DescAdiItem AV68SDTCFE001_DescAdi ;
		private Object[] args ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
