/*
 * Web page for creating or editing one outgoing mail account. When Modo is "UPD" it loads the
 * stored record once, checks port, timeout and required fields, and saves through pnuc370. It
 * sends a test e-mail either directly through pnuc157 or by publishing a JSON request with
 * prabbit001 and then polling pnuc427. Each request runs PAF32 (query-string decoding),
 * STARTF32/STRUPF30 (Start event, reading posted values, hash check), EVTF32 (dispatch of the
 * posted event name) and WEF32/RFF32 (Refresh, Load, rendering through WBF30 and the wb_table
 * chain). Instance fields hold all state and are rebuilt each request from posted controls and
 * from the hidden fields SendCloseFormHiddens writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	/// <summary>
	/// Page class for the mail-account form. IRequiresSessionState matters because E12F32 writes
	/// the breadcrumb SDT into the web session under the key "Bread". A new instance is built for
	/// each request, so no field keeps a value from one request to the next: anything that must
	/// survive a post goes through a form control or a hidden field.
	/// </summary>
	public class pelnora136 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry constructor, used when the page is the main request handler. It owns a fresh
		/// GxContext, so it loads the data stores itself and sets IsMain to true. That flag is what
		/// lets cleanup close the context's connections at the end of the request.
		/// </summary>
		public pelnora136()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for running inside a caller's context. IsMain is false, so cleanup leaves
		/// the shared connections open for the caller. The data stores are looked up on the given
		/// context without calling DataStoreUtil.LoadDataStores, so the caller's context must
		/// already have them loaded.
		/// </summary>
		public pelnora136(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (IGxDataStore)(context.GetDataStore("Dashboards"));
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// Programmatic entry point. aP0_Modo is compared with "INS" and "UPD" in E12F32 and
		/// E13F32. aP1_pEmailSeq is the record key, read only in "UPD" mode when E13F32 copies it
		/// into AV52EmailSeq for cursor H00F32. Both values are stored before ExecutePrivate so
		/// that rendering and the signed hidden fields use them.
		/// </summary>
		public void execute(string aP0_Modo  ,
							long aP1_pEmailSeq )
		{
			this.AV64Modo = aP0_Modo;
			this.AV58pEmailSeq = aP1_pEmailSeq;
			ExecutePrivate();
		}

		/// <summary>
		/// Marks the run as dynamic and hands control to webExecute, which builds controls, reads
		/// the request and renders the page.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the combo and checkbox objects. webExecute and setparameters call this before
		/// initialize(), and that order is needed: initialize and initialize_properties set
		/// Visible, Enabled and Caption on these objects, which would still be null if they ran
		/// first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavEmailtiposmtp = new GXCombobox();
			cmbavEmailssl = new GXCombobox();
			cmbavEmailautenticaserver = new GXCombobox();
			chkavIsnuvem = new GXCheckbox();
			chkavIsoauth = new GXCheckbox();
			chkavIsjacarregoudados = new GXCheckbox();
		}

		/// <summary>
		/// Reads the first request parameter and classifies the call. nGotPars is 0 on a normal
		/// request; getresponse sets it to 1, so wrapped calls skip this parsing and PAF32's
		/// parameter reading.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "Modo");
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The first parameter may be an encrypted ajax marker, so it is decrypted before
				// it is compared with "dyncall", "gxajaxEvt" and "gxfullajaxEvt". The raw value is
				// kept in gxfirstwebparm_bkp so that a plain request can restore it.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				toggleJsOutput = isJsOutputEnabled( );
				// "dyncall" requests are served entirely by dyncall with the next parameter and
				// return at once. An invalid ajax call sets GxWebError to 1 instead, and that
				// stops STARTF32 and RenderHtmlContent later in the request.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					this.setAjaxCallMode();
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
					this.setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "Modo");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "Modo");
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
				if ( toggleJsOutput )
				{
				}
			}
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Request driver. It creates the controls, initializes fields, classifies the call in
		/// INITWEB, and for non-dyncall requests lets the master page render with this object as
		/// its data area. Cleanup always runs last, after rendering or after the ajax response has
		/// been built.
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
				// On an ajax post with no error, the response body is either the accumulated JSON
				// of assigned attributes and properties or, when an event requested navigation
				// (E12F32 calls CallWebObject when pnuc002 returns 0), the redirect headers and
				// ajax commands.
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
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Start hook used by the framework. PAF32 always runs, so the query string is validated
		/// even for ajax calls. STARTF32, which runs the Start event and reads posted values, runs
		/// only for non-ajax requests without an earlier error. The return value is 1 for ajax mode
		/// and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PAF32( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTF32( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the page head and the opening body and form tags. The form action is built the
		/// same way as in GetSelfLink, so a post returns to this page with the same encrypted Modo
		/// and pEmailSeq. PAF32 verifies those values on the next request.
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
			if ( ! ( nGXWrapped == 1 ) )
			{
				MasterPageObj.master_styles();
			}
			CloseStyles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
			{
				context.WriteHtmlText( " dir=\"rtl\" ") ;
			}
			// Body colours come from Form.Backcolor and Form.Textcolor, which
			// initialize_properties sets to white and 0. Opacity 0 is added only when the page is
			// not wrapped (nGXWrapped is 0).
			bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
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
			// Plain text for the action URL. For example, Modo "UPD" and pEmailSeq 12 give
			// "pelnora136.aspxUPD,12". A 6-character checksum is then appended and the whole
			// string is encrypted with the site key, which is the format PAF32 checks when it
			// decrypts the query string.
			GXEncryptionTmp = "pelnora136.aspx"+UrlEncode(StringUtil.RTrim(AV64Modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV58pEmailSeq,10,0));
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora136.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) +"\">") ;
			// Empty event fields that client script fills before posting. EVTF32 reads them back
			// with cgiGet to decide which handler to run.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Builds the integrity hash for the isNuvem value. The property list holds a fixed salt
		/// entry and the current isNuvem string; its encrypted hash goes into hidden field "hsh".
		/// STRUPF30 rebuilds the same list from the posted checkbox and answers 403 when the hashes
		/// differ, so isNuvem cannot change on the client between requests without failing the
		/// post.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshPELNORA136");
			// The bool is converted to its string form and back, so the value placed in the hash
			// and the signed token uses exactly the text form that STRUPF30 compares.
			AV32isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV32isNuvem));
			AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV32isNuvem, context));
			forbiddenHiddens.Add("isNuvem", StringUtil.BoolToStr( AV32isNuvem));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("pelnora136:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes every value that must survive a post-back as a hidden field. Values paired with a
		/// gxhash_ field carry a signed token made from the formatted value. The A* fields carry
		/// the last row read by cursor H00F32 or H00F33, and the SDTs are sent whole.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			/* Send saved values. */
			GxWebStd.gx_hidden_field( context, "vMODO", AV64Modo);
			GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV64Modo, "")), context));
			GxWebStd.gx_hidden_field( context, "vPEMAILSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58pEmailSeq), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vPEMAILSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58pEmailSeq), "ZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "EMAILSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1669EmailSeq), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "EMAILUSUARIO", A1670EmailUsuario);
			GxWebStd.gx_hidden_field( context, "EMAILTIPOSMTP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1856EmailTipoSMTP), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "EMAILAPODO", A1857EmailApodo);
			GxWebStd.gx_hidden_field( context, "EMAILREMETENTE", A1671EmailRemetente);
			GxWebStd.gx_hidden_field( context, "EMAILNOMBREREMETENTE", A2101EmailNombreRemetente);
			// The stored password is always written as an empty string, so A1672EmailSenha from
			// cursor H00F32 is not sent in this hidden field.
			GxWebStd.gx_hidden_field( context, "EMAILSENHA", "");
			GxWebStd.gx_hidden_field( context, "EMAILHOST", A1673EmailHost);
			GxWebStd.gx_hidden_field( context, "EMAILPORTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1674EmailPorta), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "EMAILSSL", A1675EmailSSL);
			GxWebStd.gx_hidden_field( context, "EMAILTIMEOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1676EmailTimeOut), 18, 0, ",", "")));
			GxWebStd.gx_boolean_hidden_field( context, "EMAILISOAUTH", A1954EmailIsOAuth);
			GxWebStd.gx_hidden_field( context, "AUTHCONTASEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1968AuthContaSeq), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "EMAILAUTENTICASERVER", A2328EmailAutenticaServer);
			GxWebStd.gx_hidden_field( context, "AUTHCONTAEMAIL", A1963AuthContaEmail);
			GxWebStd.gx_boolean_hidden_field( context, "vISERROR", AV49isError);
			GxWebStd.gx_hidden_field( context, "vERRORDSC", AV17ErrorDsc);
			// Ajax responses update the SDT as an attribute of the response; full page loads embed
			// it as a hidden SDT. The signed token on the next line covers both cases.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV22VariaveisGlobais);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV22VariaveisGlobais);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", (GxUserType)(AV22VariaveisGlobais), context));
			GxWebStd.gx_hidden_field( context, "vEMPEMAILTIMEOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EmpEmailTimeout), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPEMAILTIMEOUT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EmpEmailTimeout), "ZZZZZZZZZZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vLOGERRDESCRICAO", AV44LogErrDescricao);
			GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV76EmpRuc));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76EmpRuc, "")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTTESTSMTPPOP3", AV45SDTTestSmtpPop3);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTTESTSMTPPOP3", AV45SDTTestSmtpPop3);
			}
			GxWebStd.gx_boolean_hidden_field( context, "vISACHOU", AV46isAchou);
			GxWebStd.gx_hidden_field( context, "vAUXTIMEOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34auxTimeOut), 18, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vLOGERRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43LogErrCodigo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vLOGERRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43LogErrCodigo), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV89Pgmname));
			GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV89Pgmname, "")), context));
			GxWebStd.gx_boolean_hidden_field( context, "vISPARALEITURARABBIT", AV42isParaLeituraRabbit);
			// The request's server host is sent to the client; E16F32 lower-cases
			// AV82HttpRequest.ServerHost into AV81hostApp for the test request.
			GxWebStd.gx_hidden_field( context, "vHTTPREQUEST_Serverhost", StringUtil.RTrim( AV82HttpRequest.ServerHost));
			GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
			GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
		}

		/// <summary>
		/// Closes the form in a fixed order. First the hidden values and hashes, then the focus
		/// target, ajax key, security token, component objects, server commands and state. The
		/// closing tag and the page scripts come last, so every hidden field lands inside MAINFORM.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			/* Send the secure token */
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Renders the data area only for non-ajax requests without an error. WEF32 runs Refresh,
		/// Load and the control tables inside the body div; the class suffix "-fx" is appended to
		/// Form.Class, or to "Form" when the class is blank.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
				context.WriteHtmlText( ">") ;
				WEF32( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// Event dispatch used by the framework; all posted events go through EVTF32.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVTF32( ) ;
		}

		/// <summary>
		/// No Enter event: the form is also rendered with data-HasEnter="false", and EVTF32 handles
		/// "ENTER" without calling a user routine.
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
		/// Link back to this page. It is built exactly like the form action in RenderHtmlOpenForm
		/// (plain text, 6-character checksum, encryption with the site key), so PAF32 accepts it.
		/// </summary>
		public override string GetSelfLink( )
		{
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "pelnora136.aspx"+UrlEncode(StringUtil.RTrim(AV64Modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV58pEmailSeq,10,0));
			return formatLink("pelnora136.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) ;
		}

		public override string GetPgmname( )
		{
			return "PELNORA136" ;
		}

		public override string GetPgmdesc( )
		{
			return "Nuevo SMTP" ;
		}

		/// <summary>
		/// Renders the page body. In ajax requests output is disabled, so only property and
		/// attribute changes reach the client. wbLoad guards against rendering twice in one
		/// request: after the first full pass, later calls walk the table chain with false, which
		/// emits nothing and only sets wbLoad again.
		/// </summary>
		protected void WBF30( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// When wrapped (getresponse sets nGXWrapped to 1) no master page writes the head
				// and form opening, so they are rendered here.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA136.htm");
				GxWebStd.gx_label_ctrl( context, lblTxtmensagemporta_Internalname, lblTxtmensagemporta_Caption, "", "", lblTxtmensagemporta_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA136.htm");
				wb_table1_4_F32( true) ;
			}
			else
			{
				wb_table1_4_F32( false) ;
			}
		}

		/// <summary>
		/// Last link of the render chain (WBF30, then wb_table1_4_F32, wb_table2_12_F32,
		/// wb_table2_12_F32e and this method). It writes the footer buttons and the helper controls
		/// placed after the main table. With wbgen false it writes nothing but still sets wbLoad.
		/// </summary>
		protected void wb_table1_4_F32e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',0)\"";
				ClassString = "btn-secundario btn-voltar";
				StyleString = "";
				// The Volver button posts the event "ECANCEL.". EVTF32 has no branch for CANCEL,
				// so that post only marks the event handled.
				GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA136.htm");
				context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</a>") ;
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_label_ctrl( context, lblTxthtml_Internalname, lblTxthtml_Caption, "", "", lblTxthtml_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA136.htm");
				GxWebStd.gx_label_ctrl( context, lblJstimeout_Internalname, "jsTimeOut", "", "", lblJstimeout_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblJstimeout_Visible, 1, 0, 1, "HLP_PELNORA136.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'',0)\"";
				ClassString = "Button";
				StyleString = "";
				// This button runs the client-side handler e11f31_client, which
				// InitializeDynEvents registers as E11F31. initialize_formulas sets its Visible to
				// 0.
				GxWebStd.gx_button_ctrl( context, bttParaleiturarabbit_Internalname, "", "PARALEITURARABBIT", bttParaleiturarabbit_Jsonclick, 7, "PARALEITURARABBIT", "", StyleString, ClassString, bttParaleiturarabbit_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"e11f31_client"+"'", TempTags, "", 2, "HLP_PELNORA136.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'',0)\"";
				// Hidden helper controls that carry state between requests. vAUXEMAILUSUARIO holds
				// the last address S112 looked up, vEMAILSEQ the saved record key, vAUTHCONTASEQ
				// the OAuth account key, and the two checkboxes the OAuth and already-loaded
				// flags. STRUPF30 reads them all back on every post.
				GxWebStd.gx_single_line_edit( context, edtavAuxemailusuario_Internalname, AV69auxEmailUsuario, StringUtil.RTrim( context.localUtil.Format( AV69auxEmailUsuario, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,94);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavAuxemailusuario_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxemailusuario_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA136.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52EmailSeq), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV52EmailSeq), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,95);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailseq_Jsonclick, 0, "Attribute", "", "", "", "", edtavEmailseq_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA136.htm");
				// Label whose caption E13F32 sets to a script that attaches the 'BUSCADOMINIO'
				// event to the user field's change. It is also a click target for the same event.
				GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'BUSCADOMINIO\\'."+"'", "", "TextBlock", 5, "", lblJs_Visible, 1, 0, 1, "HLP_PELNORA136.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 97,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavAuthcontaseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78AuthContaSeq), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV78AuthContaSeq), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,97);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavAuthcontaseq_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuthcontaseq_Visible, 1, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA136.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsoauth_Internalname, StringUtil.BoolToStr( AV77isOAuth), "", "", chkavIsoauth.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\""+"gx.fn.checkboxClick(98, this, 'true', 'false','');gx.evt.onchange(this, event);"+"\""+" onblur=\""+";gx.evt.onblur(this,98);\"");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavIsjacarregoudados_Internalname, StringUtil.BoolToStr( AV83isJaCarregouDados), "", "", chkavIsjacarregoudados.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\""+"gx.fn.checkboxClick(99, this, 'true', 'false','');gx.evt.onchange(this, event);"+"\""+" onblur=\""+";gx.evt.onblur(this,99);\"");
			}
			wbLoad = true;
		}

		/// <summary>
		/// Start phase. It resets the render flags and the redirect and return markers, adds the
		/// description meta tag, clears wbErr, and then calls STRUPF30, which runs the Start event
		/// and reads the posted form.
		/// </summary>
		protected void STARTF32( )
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
			Form.Meta.addItem("description", "Nuevo SMTP", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUPF30( ) ;
		}

		/// <summary>
		/// Start-and-dispatch for the wrapped path (getresponse). Posted values are read in
		/// STARTF32 before EVTF32 runs, so every event handler sees the user's current input.
		/// </summary>
		protected void WSF32( )
		{
			STARTF32( ) ;
			EVTF32( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. The event name is taken from hidden field _EventName and
		/// nothing runs when a redirect is pending, the user has returned, or STRUPF30 flagged a
		/// bad number (wbErr). A bad port or timeout therefore blocks Guardar and the test button
		/// for that post.
		/// </summary>
		protected void EVTF32( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
				{
					/* Skip event if there are redirects. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The name is split into a one-letter type and a rest. For example,
						// "E'SALVAR'." gives type "E" and rest "'SALVAR'."; its last character is
						// ".", so it is trimmed to "'SALVAR'" and E15F32 runs. Names of type "M"
						// are ignored here.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										// START runs the Start routine again, on top of the run
										// already done in STRUPF30 for this request.
										context.wbHandled = 1;
										dynload_actions( ) ;
										E12F32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E13F32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'BUSCADOMINIO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E14F32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'SALVAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E15F32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'TESTAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E16F32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E17F32 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										// ENTER has no user routine: Rfr0gs is set and tested with
										// an empty body, and only dynload_actions runs.
										context.wbHandled = 1;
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
										dynload_actions( ) ;
									}
								}
								else
								{
								}
							}
							// Any event other than type "M" is marked handled, including names
							// with no matching branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// End phase. Refresh runs only when no redirect is pending, and runs again after Refresh
		/// only if that did not start a redirect. The form is closed here only in wrapped mode;
		/// otherwise the master page closes it.
		/// </summary>
		protected void WEF32( )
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
		/// Runs once per instance (nDonePA). It validates the encrypted query string, reads Modo
		/// and pEmailSeq on non-ajax requests, fills the combo items and sets the initial focus.
		/// </summary>
		protected void PAF32( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// Only non-empty query strings on requests that are not ajax are decrypted and
				// checked.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					// Accepted when the last 6 characters equal the checksum of the rest and the
					// rest starts with the page name. For "pelnora136.aspxUPD,12" plus a valid
					// checksum, SetQueryString receives "UPD,12". Any mismatch sets GxWebError and
					// writes a 403 page.
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora136.aspx")), "pelnora136.aspx") == 0 ) )
					{
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora136.aspx")))) ;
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
				// Plain requests only: the first parameter becomes Modo, and its signed token is
				// rewritten so the hidden gxhash_vMODO matches the value in use.
				if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
				{
					if ( nGotPars == 0 )
					{
						entryPointCalled = false;
						gxfirstwebparm = GetFirstPar( "Modo");
						toggleJsOutput = isJsOutputEnabled( );
						if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode() ) )
						{
							AV64Modo = gxfirstwebparm;
							AssignAttri("", false, "AV64Modo", AV64Modo);
							GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV64Modo, "")), context));
							// When Modo is "viewer", pEmailSeq is not read and keeps its current
							// value.
							if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
							{
								// pEmailSeq is parsed with "." as the decimal point and rounded
								// half to even. For example, "7.5" gives 8 and "12" gives 12.
								AV58pEmailSeq = (long)(Math.Round(NumberUtil.Val( GetPar( "pEmailSeq"), "."), 18, MidpointRounding.ToEven));
								AssignAttri("", false, "AV58pEmailSeq", StringUtil.LTrimStr((decimal)(AV58pEmailSeq), 10, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vPEMAILSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58pEmailSeq), "ZZZZZZZZZ9"), context));
							}
						}
						if ( toggleJsOutput )
						{
						}
					}
				}
				// The combo items are added before anything validates values against them, so
				// fix_multi_value_controls and the combo renderers have their item lists.
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
				}
				// Full page loads start with the focus on the type combo; ajax requests leave the
				// focus alone.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavEmailtiposmtp_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Hook called by every dispatched event and by the GET path of STRUPF30; this page has
		/// nothing to load in it.
		/// </summary>
		protected void dynload_actions( )
		{
			/* No dynamic functions to load. */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// On ajax requests the visibility defaults and combo normalisation from
		/// before_start_formulas run again.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Brings combo and checkbox variables in line with their controls. Each combo value is
		/// passed through getValidValue against the items currently loaded, and each bool goes
		/// through its string form and back, before being pushed to the client with AssignAttri.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavEmailtiposmtp.ItemCount > 0 )
			{
				// The short type is turned into a one-character string, validated against the
				// combo, parsed back with "." and rounded half to even. A value of 1 stays 1.
				AV51EmailTipoSMTP = (short)(Math.Round(NumberUtil.Val( cmbavEmailtiposmtp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
			}
			if ( cmbavEmailssl.ItemCount > 0 )
			{
				AV28EmailSSL = cmbavEmailssl.getValidValue(AV28EmailSSL);
				AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
			}
			if ( cmbavEmailautenticaserver.ItemCount > 0 )
			{
				AV87EmailAutenticaServer = cmbavEmailautenticaserver.getValidValue(AV87EmailAutenticaServer);
				AssignAttri("", false, "AV87EmailAutenticaServer", AV87EmailAutenticaServer);
			}
			AV32isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV32isNuvem));
			AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV32isNuvem, context));
			AV77isOAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV77isOAuth));
			AssignAttri("", false, "AV77isOAuth", AV77isOAuth);
			AV83isJaCarregouDados = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isJaCarregouDados));
			AssignAttri("", false, "AV83isJaCarregouDados", AV83isJaCarregouDados);
		}

		/// <summary>
		/// Refresh cycle: RFF32 runs the Refresh and Load events and renders. In full-ajax mode the
		/// footer hashes are sent again, because the form is not closed and SendCloseFormHiddens
		/// does not run.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFF32( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Hides the helper controls that exist only to carry state (user lookup cache, record
		/// keys, OAuth and loaded flags, the isNuvem checkbox, script labels) and disables the
		/// isNuvem checkbox. Each change also goes out through AssignProp so that ajax responses
		/// update the client.
		/// </summary>
		protected void initialize_formulas( )
		{
			AV89Pgmname = "PELNORA136";
			chkavIsnuvem.Visible = 0;
			AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
			edtavAuxemailusuario_Visible = 0;
			AssignProp("", false, edtavAuxemailusuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxemailusuario_Visible), 5, 0), true);
			lblJstimeout_Visible = 0;
			AssignProp("", false, lblJstimeout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJstimeout_Visible), 5, 0), true);
			bttParaleiturarabbit_Visible = 0;
			AssignProp("", false, bttParaleiturarabbit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttParaleiturarabbit_Visible), 5, 0), true);
			edtavEmailseq_Visible = 0;
			AssignProp("", false, edtavEmailseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailseq_Visible), 5, 0), true);
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			edtavAuthcontaseq_Visible = 0;
			AssignProp("", false, edtavAuthcontaseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuthcontaseq_Visible), 5, 0), true);
			chkavIsoauth.Visible = 0;
			AssignProp("", false, chkavIsoauth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsoauth.Visible), 5, 0), true);
			chkavIsjacarregoudados.Visible = 0;
			AssignProp("", false, chkavIsjacarregoudados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjacarregoudados.Visible), 5, 0), true);
			chkavIsnuvem.Enabled = 0;
			AssignProp("", false, chkavIsnuvem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Runs Refresh (E13F32), then normalises the combos, then Load and rendering. Load and
		/// WBF30 are skipped when a redirect is pending (for example after CallWebObject in E12F32)
		/// or the user has returned, so nothing is rendered for a page that is being left.
		/// </summary>
		protected void RFF32( )
		{
			/* Execute user event: Refresh */
			E13F32 ();
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: Load */
				E17F32 ();
				WBF30( ) ;
			}
		}

		protected void send_integrity_lvl_hashesF32( )
		{
		}

		/// <summary>
		/// Same visibility setup as initialize_formulas, followed by the combo and checkbox
		/// normalisation. STRUPF30 runs it before the Start event, so E12F32 sees the hidden
		/// helpers already set.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV89Pgmname = "PELNORA136";
			chkavIsnuvem.Visible = 0;
			AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
			edtavAuxemailusuario_Visible = 0;
			AssignProp("", false, edtavAuxemailusuario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxemailusuario_Visible), 5, 0), true);
			lblJstimeout_Visible = 0;
			AssignProp("", false, lblJstimeout_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJstimeout_Visible), 5, 0), true);
			bttParaleiturarabbit_Visible = 0;
			AssignProp("", false, bttParaleiturarabbit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttParaleiturarabbit_Visible), 5, 0), true);
			edtavEmailseq_Visible = 0;
			AssignProp("", false, edtavEmailseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailseq_Visible), 5, 0), true);
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			edtavAuthcontaseq_Visible = 0;
			AssignProp("", false, edtavAuthcontaseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuthcontaseq_Visible), 5, 0), true);
			chkavIsoauth.Visible = 0;
			AssignProp("", false, chkavIsoauth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsoauth.Visible), 5, 0), true);
			chkavIsjacarregoudados.Visible = 0;
			AssignProp("", false, chkavIsjacarregoudados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjacarregoudados.Visible), 5, 0), true);
			chkavIsnuvem.Enabled = 0;
			AssignProp("", false, chkavIsnuvem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Enabled), 5, 0), true);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the Start event, then, on POST, reads every control and hidden value back into its
		/// variable and checks the isNuvem hash. Because E12F32 runs first, posted values replace
		/// what Start set, such as the default timeout of 30.
		/// </summary>
		protected void STRUPF30( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Start of Start event */
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E12F32 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				AV42isParaLeituraRabbit = StringUtil.StrToBool( cgiGet( "vISPARALEITURARABBIT"));
				lblTxtmensagem_Caption = cgiGet( "TXTMENSAGEM_Caption");
				cmbavEmailtiposmtp.CurrentValue = cgiGet( cmbavEmailtiposmtp_Internalname);
				AV51EmailTipoSMTP = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmailtiposmtp_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
				AV53EmailApodo = cgiGet( edtavEmailapodo_Internalname);
				AssignAttri("", false, "AV53EmailApodo", AV53EmailApodo);
				AV24EmailUsuario = cgiGet( edtavEmailusuario_Internalname);
				AssignAttri("", false, "AV24EmailUsuario", AV24EmailUsuario);
				AV75UsrSenha = cgiGet( edtavUsrsenha_Internalname);
				AssignAttri("", false, "AV75UsrSenha", AV75UsrSenha);
				AV25EmailRemetente = cgiGet( edtavEmailremetente_Internalname);
				AssignAttri("", false, "AV25EmailRemetente", AV25EmailRemetente);
				AV85EmailNombreRemetente = cgiGet( edtavEmailnombreremetente_Internalname);
				AssignAttri("", false, "AV85EmailNombreRemetente", AV85EmailNombreRemetente);
				AV26EmailHost = cgiGet( edtavEmailhost_Internalname);
				AssignAttri("", false, "AV26EmailHost", AV26EmailHost);
				// Port must lie between 0 and 99999. For example, "100000" adds the GXM_badnum
				// message, moves the focus to the port field, sets wbErr and stores 0. A value in
				// range is rounded half to even, so "587" stays 587.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEmailporta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEmailporta_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMAILPORTA");
					GX_FocusControl = edtavEmailporta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV29EmailPOrta = 0;
					AssignAttri("", false, "AV29EmailPOrta", StringUtil.LTrimStr( (decimal)(AV29EmailPOrta), 5, 0));
				}
				else
				{
					AV29EmailPOrta = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmailporta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV29EmailPOrta", StringUtil.LTrimStr( (decimal)(AV29EmailPOrta), 5, 0));
				}
				cmbavEmailssl.CurrentValue = cgiGet( cmbavEmailssl_Internalname);
				AV28EmailSSL = cgiGet( cmbavEmailssl_Internalname);
				AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
				// Timeout accepts 0 to 999999999999999999 here; the business range of 15 to 180
				// seconds is checked later by S122. Out-of-range input becomes 0 and sets wbErr.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEmailtimeout_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEmailtimeout_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMAILTIMEOUT");
					GX_FocusControl = edtavEmailtimeout_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV30EmailTimeout = 0;
					AssignAttri("", false, "AV30EmailTimeout", StringUtil.LTrimStr( (decimal)(AV30EmailTimeout), 18, 0));
				}
				else
				{
					AV30EmailTimeout = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmailtimeout_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV30EmailTimeout", StringUtil.LTrimStr( (decimal)(AV30EmailTimeout), 18, 0));
				}
				cmbavEmailautenticaserver.CurrentValue = cgiGet( cmbavEmailautenticaserver_Internalname);
				AV87EmailAutenticaServer = cgiGet( cmbavEmailautenticaserver_Internalname);
				AssignAttri("", false, "AV87EmailAutenticaServer", AV87EmailAutenticaServer);
				AV7EmailTeste = cgiGet( edtavEmailteste_Internalname);
				AssignAttri("", false, "AV7EmailTeste", AV7EmailTeste);
				AV32isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
				AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
				GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV32isNuvem, context));
				AV69auxEmailUsuario = cgiGet( edtavAuxemailusuario_Internalname);
				AssignAttri("", false, "AV69auxEmailUsuario", AV69auxEmailUsuario);
				// The hidden record key is limited to 10 digits (0 to 9999999999), matching the
				// "ZZZZZZZZZ9" picture used for it elsewhere.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEmailseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEmailseq_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMAILSEQ");
					GX_FocusControl = edtavEmailseq_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV52EmailSeq = 0;
					AssignAttri("", false, "AV52EmailSeq", StringUtil.LTrimStr( (decimal)(AV52EmailSeq), 10, 0));
				}
				else
				{
					AV52EmailSeq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmailseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV52EmailSeq", StringUtil.LTrimStr( (decimal)(AV52EmailSeq), 10, 0));
				}
				// The OAuth account key has the same 18-digit limit as the timeout; bad input
				// becomes 0 and sets wbErr.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAUTHCONTASEQ");
					GX_FocusControl = edtavAuthcontaseq_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV78AuthContaSeq = 0;
					AssignAttri("", false, "AV78AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV78AuthContaSeq), 18, 0));
				}
				else
				{
					AV78AuthContaSeq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV78AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV78AuthContaSeq), 18, 0));
				}
				AV77isOAuth = StringUtil.StrToBool( cgiGet( chkavIsoauth_Internalname));
				AssignAttri("", false, "AV77isOAuth", AV77isOAuth);
				AV83isJaCarregouDados = StringUtil.StrToBool( cgiGet( chkavIsjacarregoudados_Internalname));
				AssignAttri("", false, "AV83isJaCarregouDados", AV83isJaCarregouDados);
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshPELNORA136");
				AV32isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
				AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
				GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV32isNuvem, context));
				forbiddenHiddens.Add("isNuvem", StringUtil.BoolToStr( AV32isNuvem));
				hsh = cgiGet( "hsh");
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("pelnora136:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
				}
			}
			else
			{
				// GET requests read nothing back from the form.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Start event wrapper; returnInSub is reset at the start of E12F32.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E12F32 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine, run on every non-ajax request through STRUPF30. It checks the pnuc002
		/// result, loads the global variables, sets the message labels and the field-linking
		/// script, builds the breadcrumb, and derives isNuvem from pnuc308.
		/// </summary>
		protected void E12F32( )
		{
			/* Start Routine */
			returnInSub = false;
			GXt_int1 = 0;
			GXt_int2 = 0;
			GXt_int3 = 0;
			// pnuc002 receives the fixed text "SOLO ADMINISTRACIÓN". When its first output is 0,
			// the page navigates to pelnora004 with 1 and this program's name in an encrypted
			// query. The rest of the routine still runs, but RFF32 then skips Load and rendering
			// because a redirect is pending.
			new pnuc002(context ).execute(  "SOLO ADMINISTRACIÓN", out  AV19ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
			if ( 0 == AV19ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV89Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// pnuc004 fills AV22VariaveisGlobais. Later code reads its Usremail (default test
			// address), Rucempresa and Usuariologado (test request fields) from it.
			new pnuc004(context ).execute(  2, ref  AV22VariaveisGlobais) ;
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			lblTxtmensagemporta_Caption = "";
			AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
			lblTxtcarregando_Caption = "";
			AssignProp("", false, lblTxtcarregando_Internalname, "Caption", lblTxtcarregando_Caption, true);
			lblTxtajudaempautentica_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Define si el servidor de correo electrónico requiere autenticación. ¡CUIDADOSO! AL CAMBIAR ESTE VALOR LA CASILLA DE CORREO ELECTRÓNICO PUEDE DEJAR DE FUNCIONAR Y SE INTERRUMPIRÁ EL ENVÍO.</span></i>";
			AssignProp("", false, lblTxtajudaempautentica_Internalname, "Caption", lblTxtajudaempautentica_Caption, true);
			// Builds a script that hands the user, sender and sender-name inputs to a client-side
			// field-linking function. The user input is the source, and both targets are marked
			// sameVal:true. The script becomes the caption of the TXTHTML label.
			AV6auxHTML = "";
			AV6auxHTML += "<script>";
			AV6auxHTML += "\tvar $inputUsuario = $('#"+edtavEmailusuario_Internalname+"');";
			AV6auxHTML += "\tvar $inputRemetente = $('#"+edtavEmailremetente_Internalname+"');";
			AV6auxHTML += "\tvar $inputRemetenteNome = $('#"+edtavEmailnombreremetente_Internalname+"');";
			AV6auxHTML += "\tDorraVia.Input.fieldRendezvous({";
			AV6auxHTML += "\t\tfrom: $inputUsuario,";
			AV6auxHTML += "\t\tto: [{campo:$inputRemetente, sameVal:true}, {campo:$inputRemetenteNome, sameVal:true}]";
			AV6auxHTML += "\t});";
			AV6auxHTML += "</script>";
			lblTxthtml_Caption = AV6auxHTML;
			AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
			// Modo "INS" titles the page "Nuevo SMTP"; any other mode, including "UPD", gets
			// "Detalles SMTP". The two earlier breadcrumb links point to pelnora020 and
			// pelnora148. The finished breadcrumb is stored as XML in the session under "Bread".
			if ( StringUtil.StrCmp(AV64Modo, "INS") == 0 )
			{
				AV20SdtBread.gxTpr_Nometelaatual = "Nuevo SMTP";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
				lblTxbcabecalho2_Caption = "Nuevo SMTP";
				AssignProp("", false, lblTxbcabecalho2_Internalname, "Caption", lblTxbcabecalho2_Caption, true);
			}
			else
			{
				AV20SdtBread.gxTpr_Nometelaatual = "Detalles SMTP";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
				lblTxbcabecalho2_Caption = "Detalles SMTP";
				AssignProp("", false, lblTxbcabecalho2_Internalname, "Caption", lblTxbcabecalho2_Caption, true);
			}
			AV20SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
			AV20SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
			AV20SdtBread.gxTpr_Nometelaanterior2 = "Configuración SMTP";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
			AV20SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora148.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SdtBread", AV20SdtBread);
			AV23WebSession.Set("Bread", AV20SdtBread.ToXml(false, true, "", ""));
			// Default timeout of 30 seconds, which lies inside the 15 to 180 range that S122
			// requires. On a POST the value read back in STRUPF30 replaces it.
			AV30EmailTimeout = 30;
			AssignAttri("", false, "AV30EmailTimeout", StringUtil.LTrimStr( (decimal)(AV30EmailTimeout), 18, 0));
			GXt_boolean4 = AV32isNuvem;
			// isNuvem comes from pnuc308. When it is true, the "authenticates on server" label and
			// combo cells get class displayNone. The value is also signed into gxhash_vISNUVEM,
			// because the next post is checked against it.
			new pnuc308(context ).execute( out  GXt_boolean4) ;
			AV32isNuvem = GXt_boolean4;
			AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV32isNuvem, context));
			if ( AV32isNuvem )
			{
				cellCelllblautentica_Class = "displayNone";
				AssignProp("", false, cellCelllblautentica_Internalname, "Class", cellCelllblautentica_Class, true);
				cellCellinfoautentica_Class = "displayNone";
				AssignProp("", false, cellCellinfoautentica_Internalname, "Class", cellCellinfoautentica_Class, true);
			}
			// The test address defaults to the trimmed user e-mail from the global variables.
			AV7EmailTeste = StringUtil.Trim( AV22VariaveisGlobais.gxTpr_Usremail);
			AssignAttri("", false, "AV7EmailTeste", AV7EmailTeste);
		}

		/// <summary>
		/// Refresh routine, run on every render. It shows any message returned by pnuc038, loads
		/// the stored record once in "UPD" mode, and in other modes trims the type combo. Finally
		/// it installs the user-change script and syncs the three combos with their variables.
		/// </summary>
		protected void E13F32( )
		{
			/* Refresh Routine */
			returnInSub = false;
			GXt_char5 = AV6auxHTML;
			// pnuc038 is called with an empty string. A non-empty HTML result replaces the main
			// message caption; an empty one leaves it unchanged.
			new pnuc038(context ).execute(  "", out  GXt_char5) ;
			this.AV6auxHTML = GXt_char5;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6auxHTML)) )
			{
				lblTxtmensagem_Caption = AV6auxHTML;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			if ( StringUtil.StrCmp(AV64Modo, "UPD") == 0 )
			{
				// The record is loaded only on the first refresh. The flag then travels in the
				// hidden vISJACARREGOUDADOS checkbox, so later refreshes in the same editing
				// session do not overwrite what the user typed.
				if ( ! AV83isJaCarregouDados )
				{
					AV83isJaCarregouDados = true;
					AssignAttri("", false, "AV83isJaCarregouDados", AV83isJaCarregouDados);
					AV52EmailSeq = AV58pEmailSeq;
					AssignAttri("", false, "AV52EmailSeq", StringUtil.LTrimStr( (decimal)(AV52EmailSeq), 10, 0));
					/* Using cursor H00F32 */
					pr_default.execute(0, new Object[] {AV52EmailSeq});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1669EmailSeq = H00F32_A1669EmailSeq[0];
						A1670EmailUsuario = H00F32_A1670EmailUsuario[0];
						A1856EmailTipoSMTP = H00F32_A1856EmailTipoSMTP[0];
						n1856EmailTipoSMTP = H00F32_n1856EmailTipoSMTP[0];
						A1857EmailApodo = H00F32_A1857EmailApodo[0];
						n1857EmailApodo = H00F32_n1857EmailApodo[0];
						A1671EmailRemetente = H00F32_A1671EmailRemetente[0];
						A2101EmailNombreRemetente = H00F32_A2101EmailNombreRemetente[0];
						n2101EmailNombreRemetente = H00F32_n2101EmailNombreRemetente[0];
						A1672EmailSenha = H00F32_A1672EmailSenha[0];
						A1673EmailHost = H00F32_A1673EmailHost[0];
						A1674EmailPorta = H00F32_A1674EmailPorta[0];
						A1675EmailSSL = H00F32_A1675EmailSSL[0];
						A1676EmailTimeOut = H00F32_A1676EmailTimeOut[0];
						A1954EmailIsOAuth = H00F32_A1954EmailIsOAuth[0];
						A1968AuthContaSeq = H00F32_A1968AuthContaSeq[0];
						n1968AuthContaSeq = H00F32_n1968AuthContaSeq[0];
						A2328EmailAutenticaServer = H00F32_A2328EmailAutenticaServer[0];
						n2328EmailAutenticaServer = H00F32_n2328EmailAutenticaServer[0];
						AV24EmailUsuario = A1670EmailUsuario;
						AssignAttri("", false, "AV24EmailUsuario", AV24EmailUsuario);
						AV51EmailTipoSMTP = A1856EmailTipoSMTP;
						AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
						AV53EmailApodo = A1857EmailApodo;
						AssignAttri("", false, "AV53EmailApodo", AV53EmailApodo);
						AV25EmailRemetente = A1671EmailRemetente;
						AssignAttri("", false, "AV25EmailRemetente", AV25EmailRemetente);
						AV85EmailNombreRemetente = A2101EmailNombreRemetente;
						AssignAttri("", false, "AV85EmailNombreRemetente", AV85EmailNombreRemetente);
						GXt_char5 = AV75UsrSenha;
						// The stored password is decrypted with Decrypt64, using the key that
						// pnuc005 returns, and shown in the password edit.
						new pnuc005(context ).execute( out  GXt_char5) ;
						this.AV75UsrSenha = Decrypt64( A1672EmailSenha, GXt_char5);
						AssignAttri("", false, "AV75UsrSenha", AV75UsrSenha);
						AV26EmailHost = A1673EmailHost;
						AssignAttri("", false, "AV26EmailHost", AV26EmailHost);
						AV29EmailPOrta = A1674EmailPorta;
						AssignAttri("", false, "AV29EmailPOrta", StringUtil.LTrimStr( (decimal)(AV29EmailPOrta), 5, 0));
						AV28EmailSSL = A1675EmailSSL;
						AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
						AV30EmailTimeout = A1676EmailTimeOut;
						AssignAttri("", false, "AV30EmailTimeout", StringUtil.LTrimStr( (decimal)(AV30EmailTimeout), 18, 0));
						AV77isOAuth = A1954EmailIsOAuth;
						AssignAttri("", false, "AV77isOAuth", AV77isOAuth);
						AV78AuthContaSeq = A1968AuthContaSeq;
						AssignAttri("", false, "AV78AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV78AuthContaSeq), 18, 0));
						AV69auxEmailUsuario = A1670EmailUsuario;
						AssignAttri("", false, "AV69auxEmailUsuario", AV69auxEmailUsuario);
						AV87EmailAutenticaServer = A2328EmailAutenticaServer;
						AssignAttri("", false, "AV87EmailAutenticaServer", AV87EmailAutenticaServer);
						if (true) break;
					}
					pr_default.close(0);
					// For an OAuth record the type combo and user field are locked, the host,
					// port, sender, password and SSL controls and their labels are hidden, and
					// rows Line1 to Line3 get class displayNone.
					if ( AV77isOAuth )
					{
						cmbavEmailtiposmtp_Class = "ReadonlyDetalhes";
						AssignProp("", false, cmbavEmailtiposmtp_Internalname, "Class", cmbavEmailtiposmtp_Class, true);
						cmbavEmailtiposmtp.Enabled = 0;
						AssignProp("", false, cmbavEmailtiposmtp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmailtiposmtp.Enabled), 5, 0), true);
						edtavEmailusuario_Class = "ReadonlyDetalhes";
						AssignProp("", false, edtavEmailusuario_Internalname, "Class", edtavEmailusuario_Class, true);
						edtavEmailusuario_Enabled = 0;
						AssignProp("", false, edtavEmailusuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmailusuario_Enabled), 5, 0), true);
						edtavEmailhost_Visible = 0;
						AssignProp("", false, edtavEmailhost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailhost_Visible), 5, 0), true);
						edtavEmailporta_Visible = 0;
						AssignProp("", false, edtavEmailporta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailporta_Visible), 5, 0), true);
						edtavEmailremetente_Visible = 0;
						AssignProp("", false, edtavEmailremetente_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmailremetente_Visible), 5, 0), true);
						edtavUsrsenha_Visible = 0;
						AssignProp("", false, edtavUsrsenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Visible), 5, 0), true);
						cmbavEmailssl.Visible = 0;
						AssignProp("", false, cmbavEmailssl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmailssl.Visible), 5, 0), true);
						lblTextblock4_Visible = 0;
						AssignProp("", false, lblTextblock4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock4_Visible), 5, 0), true);
						lblTextblock5_Visible = 0;
						AssignProp("", false, lblTextblock5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock5_Visible), 5, 0), true);
						lblTextblock6_Visible = 0;
						AssignProp("", false, lblTextblock6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock6_Visible), 5, 0), true);
						lblTextblock8_Visible = 0;
						AssignProp("", false, lblTextblock8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock8_Visible), 5, 0), true);
						lblTextblock9_Visible = 0;
						AssignProp("", false, lblTextblock9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock9_Visible), 5, 0), true);
						rowLine1_Class = "displayNone";
						rowLine2_Class = "displayNone";
						rowLine3_Class = "displayNone";
						/* Using cursor H00F33 */
						pr_default.execute(1, new Object[] {AV78AuthContaSeq});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1968AuthContaSeq = H00F33_A1968AuthContaSeq[0];
							n1968AuthContaSeq = H00F33_n1968AuthContaSeq[0];
							A1963AuthContaEmail = H00F33_A1963AuthContaEmail[0];
							AV24EmailUsuario = A1963AuthContaEmail;
							AssignAttri("", false, "AV24EmailUsuario", AV24EmailUsuario);
							if (true) break;
						}
						pr_default.close(1);
					}
				}
			}
			else
			{
				// New records: with isNuvem true the combo keeps types 1 and 2; otherwise only 1
				// remains and the type row is hidden. The type is then set to 1. Refresh runs
				// after every event, so a page in this mode always shows type 1, while handlers
				// that ran earlier in the request still saw the posted value.
				if ( AV32isNuvem )
				{
					cmbavEmailtiposmtp.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
				}
				else
				{
					cmbavEmailtiposmtp.removeItem(StringUtil.Str( (decimal)(2), 1, 0));
					cmbavEmailtiposmtp.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
					rowRowtipo_Class = "displayNone";
				}
				AV51EmailTipoSMTP = 1;
				AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
			}
			// Script that makes a change of the vEMAILUSUARIO input fire the 'BUSCADOMINIO' event,
			// handled by E14F32. It relies on that literal id matching
			// edtavEmailusuario_Internalname.
			lblJs_Caption = "<script>vEMAILUSUARIO.onchange = function(){gx.evt.execEvt('',false,'E\\'BUSCADOMINIO\\'.',this)};</script>";
			AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
			// Combo values are synced after any load or trimming, and their item lists are resent
			// so the client reflects removed items.
			cmbavEmailtiposmtp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
			AssignProp("", false, cmbavEmailtiposmtp_Internalname, "Values", cmbavEmailtiposmtp.ToJavascriptSource(), true);
			cmbavEmailssl.CurrentValue = StringUtil.RTrim( AV28EmailSSL);
			AssignProp("", false, cmbavEmailssl_Internalname, "Values", cmbavEmailssl.ToJavascriptSource(), true);
			cmbavEmailautenticaserver.CurrentValue = StringUtil.RTrim( AV87EmailAutenticaServer);
			AssignProp("", false, cmbavEmailautenticaserver_Internalname, "Values", cmbavEmailautenticaserver.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Handler for 'BUSCADOMINIO', fired when the user address changes. S112 may fill host,
		/// port and SSL. The SSL combo's value and items are then resent, since S112 can change
		/// AV28EmailSSL.
		/// </summary>
		protected void E14F32( )
		{
			/* 'BuscaDominio' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'ACERTAESSL' */
			S112 ();
			if (returnInSub) return;
			cmbavEmailssl.CurrentValue = StringUtil.RTrim( AV28EmailSSL);
			AssignProp("", false, cmbavEmailssl_Internalname, "Values", cmbavEmailssl.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Handler for Guardar. S122 checks port and timeout first. A hard error shows only that
		/// message. Otherwise any port-25 warning goes to the port label, required fields are
		/// checked in order, and S132 saves only when none is missing.
		/// </summary>
		protected void E15F32( )
		{
			/* 'Salvar' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'VALIDA PORTA' */
			S122 ();
			if (returnInSub) return;
			if ( ! AV49isError )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
				{
					GXt_char5 = "";
					new pnuc037(context ).execute(  StringUtil.Trim( AV17ErrorDsc), 2, "", out  GXt_char5) ;
					lblTxtmensagemporta_Caption = GXt_char5;
					AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
				}
				AV65auxMsg = "";
				// OAuth accounts need only a nickname and a non-zero timeout, because host, port,
				// password and sender are hidden for them.
				if ( AV77isOAuth )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53EmailApodo)) )
					{
						AV65auxMsg = "El campo de Apodo no puede estar vacío";
						GX_FocusControl = edtavEmailapodo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( 0 == AV30EmailTimeout )
					{
						AV65auxMsg = "El campo de Timeout no puede estar vacío";
						GX_FocusControl = edtavEmailtimeout_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
				}
				else
				{
					// Checks stop at the first missing field, which gets the focus and the
					// message. For example, with type 1, a nickname and an empty user, the user
					// message is shown and host, port and password are not checked.
					if ( 0 == AV51EmailTipoSMTP )
					{
						AV65auxMsg = "El campo de Tipo no puede estar vacío";
						GX_FocusControl = cmbavEmailtiposmtp_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53EmailApodo)) )
					{
						AV65auxMsg = "El campo de Apodo no puede estar vacío";
						GX_FocusControl = edtavEmailapodo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24EmailUsuario)) )
					{
						AV65auxMsg = "El campo de Usuario no puede estar vacío";
						GX_FocusControl = edtavEmailusuario_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmailRemetente)) )
					{
						AV65auxMsg = "El campo de E-mail Remitente no puede estar vacío";
						GX_FocusControl = edtavEmailremetente_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26EmailHost)) )
					{
						AV65auxMsg = "El campo de Host no puede estar vacío";
						GX_FocusControl = edtavEmailhost_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( 0 == AV30EmailTimeout )
					{
						AV65auxMsg = "El campo de Timeout no puede estar vacío";
						GX_FocusControl = edtavEmailtimeout_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( 0 == AV29EmailPOrta )
					{
						AV65auxMsg = "El campo de Puerto no puede estar vacío";
						GX_FocusControl = edtavEmailporta_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV75UsrSenha)) )
					{
						AV65auxMsg = "El campo de Contraseña no puede estar vacío";
						GX_FocusControl = edtavUsrsenha_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28EmailSSL)) )
					{
						AV65auxMsg = "El campo de Conexión SSL no puede estar vacío";
						GX_FocusControl = cmbavEmailssl_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
				}
				// A message, when present, is shown as kind 3 through pnuc037 and nothing is
				// saved; otherwise S132 saves and writes its own message.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65auxMsg)) )
				{
					GXt_char5 = "";
					new pnuc037(context ).execute(  StringUtil.Trim( AV65auxMsg), 3, "", out  GXt_char5) ;
					lblTxtmensagem_Caption = GXt_char5;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				else
				{
					/* Execute user subroutine: 'BD' */
					S132 ();
					if (returnInSub) return;
				}
			}
			else
			{
				GXt_char5 = "";
				new pnuc037(context ).execute(  StringUtil.Trim( AV17ErrorDsc), 2, "", out  GXt_char5) ;
				lblTxtmensagem_Caption = GXt_char5;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}

		/// <summary>
		/// Handler for the test button. After the port and timeout check it always saves first
		/// (S132), then validates the test address and sends the test, either queued or direct. The
		/// result is appended to the save message, so the label shows both.
		/// </summary>
		protected void E16F32( )
		{
			/* 'Testar' Routine */
			returnInSub = false;
			// Any exception not caught inside is stored in AV33auxErrorDsc and the message labels
			// are left as they were. The SDT is still pushed to the client at the end.
			try
			{
				/* Execute user subroutine: 'VALIDA PORTA' */
				S122 ();
				if (returnInSub) return;
				if ( ! AV49isError )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
					{
						GXt_char5 = "";
						new pnuc037(context ).execute(  StringUtil.Trim( AV17ErrorDsc), 2, "", out  GXt_char5) ;
						lblTxtmensagemporta_Caption = GXt_char5;
						AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
					}
					/* Execute user subroutine: 'BD' */
					S132 ();
					if (returnInSub) return;
					// A blank test address is reported through AV17ErrorDsc and AV18isErro and
					// skips both sending paths.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7EmailTeste)) )
					{
						AV17ErrorDsc = "El campo e-mail para prueba no fue informado";
						AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
						AV18isErro = true;
					}
					else
					{
						// pblk002 builds a validation SDT for the address and pblk001 completes
						// it. A non-empty Errordsc is taken as the test result and nothing is
						// sent.
						new pblk002(context ).execute(  AV7EmailTeste, out  AV84SDTBlkEmailValidacao) ;
						new pblk001(context ).execute( ref  AV84SDTBlkEmailValidacao) ;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84SDTBlkEmailValidacao.gxTpr_Errordsc)) )
						{
							AV17ErrorDsc = AV84SDTBlkEmailValidacao.gxTpr_Errordsc;
							AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
							AV18isErro = true;
						}
						else
						{
							AV81hostApp = StringUtil.Lower( AV82HttpRequest.ServerHost);
							// pnuc308.executeUdp selects the path. When it returns true, the test
							// is queued and the page polls for the result; otherwise pnuc157 sends
							// it synchronously.
							if ( new pnuc308(context ).executeUdp( ) )
							{
								// pnuc427 is called once before sending, with SMTP/POP3 value 2
								// and "S". Every output except AV50QtdMensagens is reset right
								// after, so only the call itself has an effect here.
								new pnuc427(context ).execute(  AV22VariaveisGlobais.gxTpr_Rucempresa,  2,  "S",  AV22VariaveisGlobais.gxTpr_Usuariologado, out  AV18isErro, out  AV17ErrorDsc, out  AV50QtdMensagens, out  AV46isAchou) ;
								AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
								AssignAttri("", false, "AV46isAchou", AV46isAchou);
								AV18isErro = false;
								AV46isAchou = false;
								AssignAttri("", false, "AV46isAchou", AV46isAchou);
								AV16ErrorCode = 0;
								AV17ErrorDsc = "";
								AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
								try
								{
									AV17ErrorDsc = "";
									AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
									// The test request gets a sequence from pnuc019("TTSP001"),
									// SMTP/POP3 value 2, status "E", the company and user from the
									// globals, a timestamp from pnuc140, and every current form
									// value including the plain password.
									AV45SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
									GXt_int6 = 0;
									new pnuc019(context ).execute(  "TTSP001", out  GXt_int6) ;
									AV45SDTTestSmtpPop3.gxTpr_Sequencial = GXt_int6;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Smtppop3 = 2;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Status = "E";
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empruc = AV22VariaveisGlobais.gxTpr_Rucempresa;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Usrcodigo = AV22VariaveisGlobais.gxTpr_Usuariologado;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									GXt_dtime7 = DateTime.MinValue;
									new pnuc140(context ).execute( out  GXt_dtime7) ;
									AV45SDTTestSmtpPop3.gxTpr_Testdatetime = GXt_dtime7;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Testemail = AV7EmailTeste;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailhost = AV26EmailHost;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailuser = AV24EmailUsuario;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailsenha = AV75UsrSenha;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailremetente = AV25EmailRemetente;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailnombreremetente = AV85EmailNombreRemetente;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailport = AV29EmailPOrta;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailssl = AV28EmailSSL;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailtimeout = AV30EmailTimeout;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Isoauth = AV77isOAuth;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Authcontaseq = AV78AuthContaSeq;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Testhostapp = AV81hostApp;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									AV45SDTTestSmtpPop3.gxTpr_Empemailautenticaserver = AV87EmailAutenticaServer;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
									// The request is serialised to JSON and passed to prabbit001
									// with the name "TestSmtpPop3Entrada". When that returns an
									// error text, pnuc428 is called with the request and false.
									new prabbit001(context ).execute( "TestSmtpPop3Entrada", "DorraVia", ((GxUserType)AV45SDTTestSmtpPop3).ToJSonString(false, true), out  AV16ErrorCode, out  AV17ErrorDsc) ;
									AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
									{
										new pnuc428(context ).execute(  AV45SDTTestSmtpPop3,  false) ;
									}
									// Number of polls for S142: (AV14EmpEmailTimeout + 15) / 2,
									// truncated. With the initial 60 this gives (60 + 15) / 2 =
									// 37.5, so 37, which lets S142 poll up to 38 times.
									AV34auxTimeOut = (long)((AV14EmpEmailTimeout+15)/ (decimal)(2));
									AssignAttri("", false, "AV34auxTimeOut", StringUtil.LTrimStr( (decimal)(AV34auxTimeOut), 18, 0));
									// The flags are cleared before polling, so the outcome comes
									// only from S142: isAchou true means success, and false leads
									// to the fixed failure message below.
									AV18isErro = false;
									AV17ErrorDsc = "";
									AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
									AV46isAchou = false;
									AssignAttri("", false, "AV46isAchou", AV46isAchou);
									/* Execute user subroutine: 'VERIFICA RETORNO' */
									S142 ();
									if (returnInSub) return;
									if ( ! AV46isAchou )
									{
										AV18isErro = true;
										AV17ErrorDsc = "Falla en el envío del e-mail de prueba. Por favor, intente nuevamente más tarde.";
										AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
									}
								}
								catch ( Exception e )
								{
									AV44LogErrDescricao = e.ToString();
									AV17ErrorDsc = "Falla en el envío del e-mail de prueba. Por favor, intente nuevamente más tarde.";
									AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
									string savedSenha = AV45SDTTestSmtpPop3.gxTpr_Empemailsenha;
									AV45SDTTestSmtpPop3.gxTpr_Empemailsenha = "";
									AV44LogErrDescricao = AV44LogErrDescricao+" ["+AV45SDTTestSmtpPop3.ToJSonString(false, true)+"]";
									AV45SDTTestSmtpPop3.gxTpr_Empemailsenha = savedSenha;
									AssignAttri("", false, "AV44LogErrDescricao", AV44LogErrDescricao);
									AV44LogErrDescricao = AV17ErrorDsc+" "+AV44LogErrDescricao;
									AssignAttri("", false, "AV44LogErrDescricao", AV44LogErrDescricao);
									/* Execute user subroutine: 'REGISTRA LOG ERRO' */
									S152 ();
									if (returnInSub) return;
								}
							}
							else
							{
								// Direct path: pnuc157 receives the current values, the fixed mode
								// 4 and the host name. Its integer flag is converted back to a
								// bool, where 0 means no error.
								GXt_int8 = (short)(Convert.ToInt16(AV18isErro));
								new pnuc157(context ).execute(  AV76EmpRuc,  AV7EmailTeste,  AV26EmailHost,  AV24EmailUsuario,  AV75UsrSenha,  AV25EmailRemetente,  AV85EmailNombreRemetente,  AV29EmailPOrta,  AV28EmailSSL,  AV30EmailTimeout,  4,  AV77isOAuth,  AV78AuthContaSeq,  AV81hostApp,  AV87EmailAutenticaServer, out  AV17ErrorDsc, out  GXt_int8) ;
								AV18isErro = ((bool)(Convert.ToBoolean(GXt_int8)));
								AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
							}
						}
					}
					// Errors call pnuc428 with true and append a kind-3 message. Success appends a
					// kind-1 message built from AV17ErrorDsc, which is empty after a successful
					// queued test.
					if ( AV18isErro )
					{
						new pnuc428(context ).execute(  AV45SDTTestSmtpPop3,  true) ;
						GXt_char5 = "";
						new pnuc037(context ).execute(  AV17ErrorDsc, 3, "", out  GXt_char5) ;
						lblTxtmensagem_Caption += GXt_char5;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
					else
					{
						GXt_char5 = "";
						new pnuc037(context ).execute(  AV17ErrorDsc, 1, "", out  GXt_char5) ;
						lblTxtmensagem_Caption += GXt_char5;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
				}
				else
				{
					GXt_char5 = "";
					new pnuc037(context ).execute(  StringUtil.Trim( AV17ErrorDsc), 2, "", out  GXt_char5) ;
					lblTxtmensagem_Caption = GXt_char5;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
			catch ( Exception e )
			{
				AV33auxErrorDsc = e.ToString();
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
		}

		/// <summary>
		/// Looks up host, port and SSL for a changed user address. AV69auxEmailUsuario caches the
		/// last address looked up, so repeated change events for the same address do not call
		/// pnuc451 again.
		/// </summary>
		protected void S112( )
		{
			/* 'ACERTAESSL' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24EmailUsuario)) )
			{
				if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV69auxEmailUsuario)), StringUtil.Upper( StringUtil.Trim( AV24EmailUsuario))) != 0 )
				{
					AV69auxEmailUsuario = AV24EmailUsuario;
					AssignAttri("", false, "AV69auxEmailUsuario", AV69auxEmailUsuario);
					new pnuc451(context ).execute(  AV24EmailUsuario, out  AV71AuxEmailHost, out  AV74AuxEmailPorta, out  AV72AuxEmailSSL) ;
					// Results are applied only when pnuc451 returns a non-blank host and a
					// non-zero port; otherwise the user's host, port and SSL stay as they are.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71AuxEmailHost)) && ( AV74AuxEmailPorta != 0 ) )
					{
						AV26EmailHost = AV71AuxEmailHost;
						AssignAttri("", false, "AV26EmailHost", AV26EmailHost);
						AV29EmailPOrta = AV74AuxEmailPorta;
						AssignAttri("", false, "AV29EmailPOrta", StringUtil.LTrimStr( (decimal)(AV29EmailPOrta), 5, 0));
						AV28EmailSSL = AV72AuxEmailSSL;
						AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
					}
				}
			}
		}

		/// <summary>
		/// Saves the form through pnuc370 and shows the outcome. A blank error text means success
		/// and produces the fixed success message as kind 1; any text is shown as kind 3.
		/// </summary>
		protected void S132( )
		{
			/* 'BD' Routine */
			returnInSub = false;
			AV17ErrorDsc = "";
			AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
			// OAuth accounts are saved with an empty user, because the user shown on the page is
			// the account e-mail from cursor H00F33.
			if ( AV77isOAuth )
			{
				AV24EmailUsuario = "";
				AssignAttri("", false, "AV24EmailUsuario", AV24EmailUsuario);
			}
			new pnuc370(context ).execute(  AV52EmailSeq,  AV53EmailApodo,  AV51EmailTipoSMTP,  AV24EmailUsuario,  AV25EmailRemetente,  AV85EmailNombreRemetente,  AV75UsrSenha,  AV26EmailHost,  AV29EmailPOrta,  AV28EmailSSL,  AV30EmailTimeout,  AV87EmailAutenticaServer, out  AV70outEmailSeq, out  AV17ErrorDsc) ;
			AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
			// A non-zero returned key replaces AV52EmailSeq. It travels back in the hidden
			// vEMAILSEQ field, so the next save or test passes this key to pnuc370 instead of 0.
			if ( ! ( 0 == AV70outEmailSeq ) )
			{
				AV52EmailSeq = AV70outEmailSeq;
				AssignAttri("", false, "AV52EmailSeq", StringUtil.LTrimStr( (decimal)(AV52EmailSeq), 10, 0));
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17ErrorDsc)) )
			{
				GXt_char5 = "";
				new pnuc037(context ).execute(  "¡Datos guardados correctamente!", 1, "", out  GXt_char5) ;
				lblTxtmensagem_Caption = GXt_char5;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				GXt_char5 = "";
				new pnuc037(context ).execute(  AV17ErrorDsc, 3, "", out  GXt_char5) ;
				lblTxtmensagem_Caption = GXt_char5;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}

		/// <summary>
		/// Checks port and timeout and sets AV49isError and AV17ErrorDsc for E15F32 and E16F32.
		/// Port 25 is a hard error when isNuvem is true and only a warning otherwise; in the
		/// warning case AV49isError keeps its posted value.
		/// </summary>
		protected void S122( )
		{
			/* 'VALIDA PORTA' Routine */
			returnInSub = false;
			if ( AV29EmailPOrta == 25 )
			{
				if ( AV32isNuvem )
				{
					AV49isError = true;
					AssignAttri("", false, "AV49isError", AV49isError);
					AV17ErrorDsc = "¡Por razón de seguridad, no es permitido utilizar el puerto 25 para ese servicio! Utilice preferencialmente los puertos 465 o 587.";
					AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
				}
				else
				{
					AV17ErrorDsc = "¡Por razón de seguridad, recomendamos que no sea utilizado el puerto 25!";
					AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
				}
			}
			else if ( ( AV30EmailTimeout < 15 ) || ( AV30EmailTimeout > 180 ) )
			{
				AV49isError = true;
				AssignAttri("", false, "AV49isError", AV49isError);
				AV17ErrorDsc = "El periodo de Time Out permitido es entre 15 y 180 segundos.";
				AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
			}
			else
			{
				AV49isError = false;
				AssignAttri("", false, "AV49isError", AV49isError);
				AV17ErrorDsc = "";
				AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
			}
		}

		/// <summary>
		/// Writes an error log entry through plog005: 0, the company from the test SDT, 13, the log
		/// code, the text built in E16F32's catch block, this program's name, and 1.
		/// </summary>
		protected void S152( )
		{
			/* 'REGISTRA LOG ERRO' Routine */
			returnInSub = false;
			new plog005(context ).execute(  0,  AV45SDTTestSmtpPop3.gxTpr_Empruc,  13,  AV43LogErrCodigo,  AV44LogErrDescricao,  AV89Pgmname,  1) ;
		}

		/// <summary>
		/// Polls pnuc427 for the queued test result. Each call overwrites AV18isErro, AV17ErrorDsc
		/// and AV46isAchou, and the loop stops as soon as isAchou is true.
		/// </summary>
		protected void S142( )
		{
			/* 'VERIFICA RETORNO' Routine */
			returnInSub = false;
			if ( ! AV46isAchou )
			{
				AV47i = 0;
				// The counter starts at 0 and the loop runs while it is not greater than
				// AV34auxTimeOut. With 37, that allows up to 38 calls, each failed call followed
				// by GXUtil.Sleep(2).
				while ( ! ( AV47i > AV34auxTimeOut ) )
				{
					new pnuc427(context ).execute(  AV22VariaveisGlobais.gxTpr_Rucempresa,  AV45SDTTestSmtpPop3.gxTpr_Smtppop3,  "S",  AV45SDTTestSmtpPop3.gxTpr_Usrcodigo, out  AV18isErro, out  AV17ErrorDsc, out  AV50QtdMensagens, out  AV46isAchou) ;
					AssignAttri("", false, "AV17ErrorDsc", AV17ErrorDsc);
					AssignAttri("", false, "AV46isAchou", AV46isAchou);
					if ( ! AV46isAchou )
					{
						AV47i = (short)(AV47i+1);
						AV48a = GXUtil.Sleep( 2);
					}
					else
					{
						break;
					}
				}
			}
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load routine with no user logic; RFF32 calls it before rendering.
		/// </summary>
		protected void E17F32( )
		{
			/* Load Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Outer layout table. It writes the page title row and opens the content div, then
		/// wb_table2_12_F32 writes the form table. Each level hands off to the next and its closing
		/// partner finishes the markup.
		/// </summary>
		protected void wb_table1_4_F32( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, lblTxbcabecalho2_Caption, "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA136.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divDivconteudoboxmeioemail_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				wb_table2_12_F32( true) ;
			}
			else
			{
				wb_table2_12_F32( false) ;
			}
			return  ;
		}

		protected void wb_table2_12_F32e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_4_F32e( true) ;
			}
			else
			{
				wb_table1_4_F32e( false) ;
			}
		}

		/// <summary>
		/// Form table. Each row's class comes from a field that E13F32 may set to displayNone
		/// (Rowtipo, Line1 to Line3), and each control's Visible or Enabled comes from fields set
		/// in initialize_properties and E13F32.
		/// </summary>
		protected void wb_table2_12_F32( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr id=\"Rowtipo\"  class='"+rowRowtipo_Class+"'>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Tipo", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:350px")+"\">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
				// The type combo is rendered from AV51EmailTipoSMTP. Its current value and item
				// list are then pushed to the client, so items removed in E13F32 also disappear in
				// ajax updates.
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmailtiposmtp, cmbavEmailtiposmtp_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0)), 1, cmbavEmailtiposmtp_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavEmailtiposmtp.Enabled, 1, 0, 0, "em", 0, "", "", cmbavEmailtiposmtp_Class, "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,17);\"", "", true, 1, "HLP_PELNORA136.htm");
				cmbavEmailtiposmtp.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
				AssignProp("", false, cmbavEmailtiposmtp_Internalname, "Values", (string)(cmbavEmailtiposmtp.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Apodo", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailapodo_Internalname, AV53EmailApodo, StringUtil.RTrim( context.localUtil.Format( AV53EmailApodo, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,24);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailapodo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Usuario", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailusuario_Internalname, AV24EmailUsuario, StringUtil.RTrim( context.localUtil.Format( AV24EmailUsuario, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailusuario_Jsonclick, 0, edtavEmailusuario_Class, "", "", "", "", 1, edtavEmailusuario_Enabled, 1, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Contraseña", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblock4_Visible, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavUsrsenha_Internalname, AV75UsrSenha, StringUtil.RTrim( context.localUtil.Format( AV75UsrSenha, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUsrsenha_Jsonclick, 0, "Teste", "", "", "", "", edtavUsrsenha_Visible, 1, 0, "text", "", 35, "chr", 1, "row", 250, -1, 0, 0, 1, 0, -1, true, "", "start", true, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr id=\"Line1\"  class='"+rowLine1_Class+"'>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "E-mail Remitente", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblock9_Visible, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailremetente_Internalname, AV25EmailRemetente, StringUtil.RTrim( context.localUtil.Format( AV25EmailRemetente, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailremetente_Jsonclick, 0, "Teste", "", "", "", "", edtavEmailremetente_Visible, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Nombre Remitente", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailnombreremetente_Internalname, AV85EmailNombreRemetente, StringUtil.RTrim( context.localUtil.Format( AV85EmailNombreRemetente, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,44);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailnombreremetente_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 35, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr id=\"Line2\"  class='"+rowLine2_Class+"'>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Host", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblock5_Visible, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailhost_Internalname, AV26EmailHost, StringUtil.RTrim( context.localUtil.Format( AV26EmailHost, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,49);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailhost_Jsonclick, 0, "Teste", "", "", "", "", edtavEmailhost_Visible, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Puerto", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblock8_Visible, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailporta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EmailPOrta), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV29EmailPOrta), "ZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,53);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailporta_Jsonclick, 0, "Teste", "", "", "", "", edtavEmailporta_Visible, 1, 0, "text", "1", 53, "px", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Conexión SSL", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblock6_Visible, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 57,'',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmailssl, cmbavEmailssl_Internalname, StringUtil.RTrim( AV28EmailSSL), 1, cmbavEmailssl_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", cmbavEmailssl.Visible, 1, 0, 0, 65, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,57);\"", "", true, 1, "HLP_PELNORA136.htm");
				cmbavEmailssl.CurrentValue = StringUtil.RTrim( AV28EmailSSL);
				AssignProp("", false, cmbavEmailssl_Internalname, "Values", (string)(cmbavEmailssl.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr id=\"Line3\"  class='"+rowLine3_Class+"'>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"5\" >") ;
				GxWebStd.gx_label_ctrl( context, lblTxtcarregando_Internalname, lblTxtcarregando_Caption, "", "", lblTxtcarregando_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:29px")+"\">") ;
				GxWebStd.gx_label_ctrl( context, lblTxtempemailtimeout_Internalname, "Timeout", "", "", lblTxtempemailtimeout_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailtimeout_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30EmailTimeout), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV30EmailTimeout), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,66);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailtimeout_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 53, "px", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "&nbsp; ") ;
				GxWebStd.gx_label_ctrl( context, lblTxtempemailtimeout2_Internalname, "segundos", "", "", lblTxtempemailtimeout2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				// These cells take the classes E12F32 sets to displayNone when isNuvem is true,
				// which hides the server-authentication choice and its help text.
				context.WriteHtmlText( "<td id=\""+cellCelllblautentica_Internalname+"\"  class='"+cellCelllblautentica_Class+"'>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Realiza la autenticación en el servidor", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td id=\""+cellCellinfoautentica_Internalname+"\" colspan=\"3\"  class='"+cellCellinfoautentica_Class+"'>") ;
				context.WriteHtmlText( "&nbsp;") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavEmailautenticaserver, cmbavEmailautenticaserver_Internalname, StringUtil.RTrim( AV87EmailAutenticaServer), 1, cmbavEmailautenticaserver_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "svchar", "", 1, 1, 0, 0, 65, "px", 0, "", "", "Teste floatLeft", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,71);\"", "", true, 1, "HLP_PELNORA136.htm");
				cmbavEmailautenticaserver.CurrentValue = StringUtil.RTrim( AV87EmailAutenticaServer);
				AssignProp("", false, cmbavEmailautenticaserver_Internalname, "Values", (string)(cmbavEmailautenticaserver.ToJavascriptSource()), true);
				GxWebStd.gx_label_ctrl( context, lblTxtajudaempautentica_Internalname, lblTxtajudaempautentica_Caption, "", "", lblTxtajudaempautentica_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "Hyperlink link_geral floatLeft", 0, "", 1, 1, 0, 1, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "E-mail para prueba", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 77,'',false,'',0)\"";
				GxWebStd.gx_single_line_edit( context, edtavEmailteste_Internalname, AV7EmailTeste, StringUtil.RTrim( context.localUtil.Format( AV7EmailTeste, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,77);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEmailteste_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"4\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 79,'',false,'',0)\"";
				ClassString = "btn-secundario btn-shadow btn-md";
				StyleString = "";
				// The test button posts 'TESTAR' (E16F32), and Guardar below posts 'SALVAR'
				// (E15F32).
				GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Enviar e-mail de prueba", bttButton2_Jsonclick, 5, "Enviar e-mail de prueba", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'TESTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA136.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				GxWebStd.gx_div_start( context, divDivbtngravar_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
				ClassString = "btn-primario btn-md floatLeft";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Guardar", bttButton1_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SALVAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA136.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"3\" >") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The isNuvem checkbox is rendered with Visible and Enabled 0. Its value still
				// posts, and STRUPF30 checks it against the hash.
				GxWebStd.gx_checkbox_ctrl( context, chkavIsnuvem_Internalname, StringUtil.BoolToStr( AV32isNuvem), "", "", chkavIsnuvem.Visible, chkavIsnuvem.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\""+"gx.fn.checkboxClick(87, this, 'true', 'false','');gx.evt.onchange(this, event);"+"\""+" onblur=\""+";gx.evt.onblur(this,87);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_12_F32e( true) ;
			}
			else
			{
				wb_table2_12_F32e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Receives Modo and pEmailSeq when the page is run as a component. Controls are built and
		/// initialized first, then both values are stored with fresh signed tokens so the hidden
		/// gxhash fields match.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV64Modo = (string)getParm(obj,0);
			AssignAttri("", false, "AV64Modo", AV64Modo);
			GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV64Modo, "")), context));
			AV58pEmailSeq = Convert.ToInt64(getParm(obj,1));
			AssignAttri("", false, "AV58pEmailSeq", StringUtil.LTrimStr( (decimal)(AV58pEmailSeq), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPEMAILSEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58pEmailSeq), "ZZZZZZZZZ9"), context));
		}

		/// <summary>
		/// Renders the page in wrapped mode into the current response and returns an empty string.
		/// The context's message list is swapped for a local one during the run and restored
		/// afterwards. nGotPars is set to 1, so parameter reading is skipped, and nGXWrapped to 1,
		/// so WBF30 writes the head and form itself.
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
			PAF32( ) ;
			WSF32( ) ;
			WEF32( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet and the form's script sources with a fixed cache token.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20269232153715", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		/// <summary>
		/// Adds the message, decimal and page scripts after the form is closed.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("pelnora136.js", "?20269232153715", false, true);
			/* End function include_jscripts */
		}

		/// <summary>
		/// Fills the combos and configures the checkboxes. The type combo always starts with items
		/// 1, 2 and 3, which E13F32 trims for new records. Each variable is then passed through its
		/// control so the value matches a loaded item.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavEmailtiposmtp.Name = "vEMAILTIPOSMTP";
			cmbavEmailtiposmtp.WebTags = "";
			cmbavEmailtiposmtp.addItem("1", "SMTP", 0);
			cmbavEmailtiposmtp.addItem("2", "Amazon SES", 0);
			cmbavEmailtiposmtp.addItem("3", "Google", 0);
			if ( cmbavEmailtiposmtp.ItemCount > 0 )
			{
				AV51EmailTipoSMTP = (short)(Math.Round(NumberUtil.Val( cmbavEmailtiposmtp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV51EmailTipoSMTP", StringUtil.Str( (decimal)(AV51EmailTipoSMTP), 1, 0));
			}
			cmbavEmailssl.Name = "vEMAILSSL";
			cmbavEmailssl.WebTags = "";
			cmbavEmailssl.addItem("S", "Sí", 0);
			cmbavEmailssl.addItem("N", "No", 0);
			if ( cmbavEmailssl.ItemCount > 0 )
			{
				AV28EmailSSL = cmbavEmailssl.getValidValue(AV28EmailSSL);
				AssignAttri("", false, "AV28EmailSSL", AV28EmailSSL);
			}
			cmbavEmailautenticaserver.Name = "vEMAILAUTENTICASERVER";
			cmbavEmailautenticaserver.WebTags = "";
			cmbavEmailautenticaserver.addItem("S", "Sí", 0);
			cmbavEmailautenticaserver.addItem("N", "No", 0);
			if ( cmbavEmailautenticaserver.ItemCount > 0 )
			{
				AV87EmailAutenticaServer = cmbavEmailautenticaserver.getValidValue(AV87EmailAutenticaServer);
				AssignAttri("", false, "AV87EmailAutenticaServer", AV87EmailAutenticaServer);
			}
			chkavIsnuvem.Name = "vISNUVEM";
			chkavIsnuvem.WebTags = "";
			chkavIsnuvem.Caption = "";
			AssignProp("", false, chkavIsnuvem_Internalname, "TitleCaption", chkavIsnuvem.Caption, true);
			chkavIsnuvem.CheckedValue = "false";
			AV32isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV32isNuvem));
			AssignAttri("", false, "AV32isNuvem", AV32isNuvem);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV32isNuvem, context));
			chkavIsoauth.Name = "vISOAUTH";
			chkavIsoauth.WebTags = "";
			chkavIsoauth.Caption = "";
			AssignProp("", false, chkavIsoauth_Internalname, "TitleCaption", chkavIsoauth.Caption, true);
			chkavIsoauth.CheckedValue = "false";
			AV77isOAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV77isOAuth));
			AssignAttri("", false, "AV77isOAuth", AV77isOAuth);
			chkavIsjacarregoudados.Name = "vISJACARREGOUDADOS";
			chkavIsjacarregoudados.WebTags = "";
			chkavIsjacarregoudados.Caption = "";
			AssignProp("", false, chkavIsjacarregoudados_Internalname, "TitleCaption", chkavIsjacarregoudados.Caption, true);
			chkavIsjacarregoudados.CheckedValue = "false";
			AV83isJaCarregouDados = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isJaCarregouDados));
			AssignAttri("", false, "AV83isJaCarregouDados", AV83isJaCarregouDados);
		}

		/// <summary>
		/// Internal names are the HTML ids and the posted field names that cgiGet reads in
		/// STRUPF30. They must match the names in InitializeDynEvents and the literal vEMAILUSUARIO
		/// in E13F32's script.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtmensagemporta_Internalname = "TXTMENSAGEMPORTA";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			divSection1_Internalname = "SECTION1";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavEmailtiposmtp_Internalname = "vEMAILTIPOSMTP";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtavEmailapodo_Internalname = "vEMAILAPODO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavEmailusuario_Internalname = "vEMAILUSUARIO";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavUsrsenha_Internalname = "vUSRSENHA";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtavEmailremetente_Internalname = "vEMAILREMETENTE";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtavEmailnombreremetente_Internalname = "vEMAILNOMBREREMETENTE";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavEmailhost_Internalname = "vEMAILHOST";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavEmailporta_Internalname = "vEMAILPORTA";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavEmailssl_Internalname = "vEMAILSSL";
			lblTxtcarregando_Internalname = "TXTCARREGANDO";
			lblTxtempemailtimeout_Internalname = "TXTEMPEMAILTIMEOUT";
			edtavEmailtimeout_Internalname = "vEMAILTIMEOUT";
			lblTxtempemailtimeout2_Internalname = "TXTEMPEMAILTIMEOUT2";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			cellCelllblautentica_Internalname = "CELLLBLAUTENTICA";
			cmbavEmailautenticaserver_Internalname = "vEMAILAUTENTICASERVER";
			lblTxtajudaempautentica_Internalname = "TXTAJUDAEMPAUTENTICA";
			cellCellinfoautentica_Internalname = "CELLINFOAUTENTICA";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavEmailteste_Internalname = "vEMAILTESTE";
			bttButton2_Internalname = "BUTTON2";
			bttButton1_Internalname = "BUTTON1";
			divDivbtngravar_Internalname = "DIVBTNGRAVAR";
			chkavIsnuvem_Internalname = "vISNUVEM";
			tblTable1_Internalname = "TABLE1";
			divDivconteudoboxmeioemail_Internalname = "DIVCONTEUDOBOXMEIOEMAIL";
			tblTable2_Internalname = "TABLE2";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblTxthtml_Internalname = "TXTHTML";
			lblJstimeout_Internalname = "JSTIMEOUT";
			bttParaleiturarabbit_Internalname = "PARALEITURARABBIT";
			edtavAuxemailusuario_Internalname = "vAUXEMAILUSUARIO";
			edtavEmailseq_Internalname = "vEMAILSEQ";
			lblJs_Internalname = "JS";
			edtavAuthcontaseq_Internalname = "vAUTHCONTASEQ";
			chkavIsoauth_Internalname = "vISOAUTH";
			chkavIsjacarregoudados_Internalname = "vISJACARREGOUDADOS";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Resets control properties to their defaults on every request before the events change
		/// them. For example, every field is visible and editable here until E13F32 hides the
		/// non-OAuth fields or the helper controls are hidden.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			chkavIsjacarregoudados.Caption = "";
			chkavIsoauth.Caption = "";
			chkavIsnuvem.Caption = "";
			chkavIsnuvem.Enabled = 1;
			chkavIsnuvem.Visible = 1;
			edtavEmailteste_Jsonclick = "";
			cmbavEmailautenticaserver_Jsonclick = "";
			cellCellinfoautentica_Class = "";
			cellCelllblautentica_Class = "";
			edtavEmailtimeout_Jsonclick = "";
			rowLine3_Class = "";
			cmbavEmailssl_Jsonclick = "";
			lblTextblock6_Visible = 1;
			edtavEmailporta_Jsonclick = "";
			lblTextblock8_Visible = 1;
			edtavEmailhost_Jsonclick = "";
			lblTextblock5_Visible = 1;
			rowLine2_Class = "";
			edtavEmailnombreremetente_Jsonclick = "";
			edtavEmailremetente_Jsonclick = "";
			lblTextblock9_Visible = 1;
			rowLine1_Class = "";
			edtavUsrsenha_Jsonclick = "";
			lblTextblock4_Visible = 1;
			edtavEmailusuario_Jsonclick = "";
			edtavEmailapodo_Jsonclick = "";
			cmbavEmailtiposmtp_Jsonclick = "";
			rowRowtipo_Class = "";
			cmbavEmailssl.Visible = 1;
			edtavUsrsenha_Visible = 1;
			edtavEmailremetente_Visible = 1;
			edtavEmailporta_Visible = 1;
			edtavEmailhost_Visible = 1;
			edtavEmailusuario_Enabled = 1;
			edtavEmailusuario_Class = "Teste";
			cmbavEmailtiposmtp.Enabled = 1;
			cmbavEmailtiposmtp_Class = "Attribute";
			lblTxbcabecalho2_Caption = "Nuevo SMTP";
			lblTxtajudaempautentica_Caption = "txtAjudaEmpAutentica";
			lblTxtcarregando_Caption = "txtCarregando";
			chkavIsjacarregoudados.Visible = 1;
			chkavIsoauth.Visible = 1;
			edtavAuthcontaseq_Jsonclick = "";
			edtavAuthcontaseq_Visible = 1;
			lblJs_Caption = "JS";
			lblJs_Visible = 1;
			edtavEmailseq_Jsonclick = "";
			edtavEmailseq_Visible = 1;
			edtavAuxemailusuario_Jsonclick = "";
			edtavAuxemailusuario_Visible = 1;
			bttParaleiturarabbit_Visible = 1;
			lblJstimeout_Visible = 1;
			lblTxthtml_Caption = "txtHTML";
			lblTxtmensagemporta_Caption = "txtMensagemPorta";
			lblTxtmensagem_Caption = "txtMensagem";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Nuevo SMTP";
		}

		/// <summary>
		/// The page does not run as a single-page-application fragment.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Declares, for each ajax event, the variables the client sends (iparms) and the ones it
		/// receives (oparms). A variable read or changed by a handler must appear here, or its
		/// client value is not available to the handler or its change is not returned. The isNuvem,
		/// OAuth and loaded flags appear in every event so that they keep travelling.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1669EmailSeq',fld:'EMAILSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1670EmailUsuario',fld:'EMAILUSUARIO',pic:'',type:'svchar'},{av:'A1856EmailTipoSMTP',fld:'EMAILTIPOSMTP',pic:'9',type:'int'},{av:'A1857EmailApodo',fld:'EMAILAPODO',pic:'',type:'svchar'},{av:'A1671EmailRemetente',fld:'EMAILREMETENTE',pic:'',type:'svchar'},{av:'A2101EmailNombreRemetente',fld:'EMAILNOMBREREMETENTE',pic:'',type:'svchar'},{av:'A1672EmailSenha',fld:'EMAILSENHA',pic:'',type:'svchar'},{av:'A1673EmailHost',fld:'EMAILHOST',pic:'',type:'svchar'},{av:'A1674EmailPorta',fld:'EMAILPORTA',pic:'ZZZZ9',type:'int'},{av:'A1675EmailSSL',fld:'EMAILSSL',pic:'',type:'svchar'},{av:'A1676EmailTimeOut',fld:'EMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1954EmailIsOAuth',fld:'EMAILISOAUTH',pic:'',type:'boolean'},{av:'A1968AuthContaSeq',fld:'AUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A2328EmailAutenticaServer',fld:'EMAILAUTENTICASERVER',pic:'',type:'svchar'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:'',type:'svchar'},{av:'cmbavEmailtiposmtp'},{av:'AV51EmailTipoSMTP',fld:'vEMAILTIPOSMTP',pic:'9',type:'int'},{av:'AV64Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV58pEmailSeq',fld:'vPEMAILSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV22VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV14EmpEmailTimeout',fld:'vEMPEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV76EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV43LogErrCodigo',fld:'vLOGERRCODIGO',pic:'ZZ9',type:'int'},{av:'AV89Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV52EmailSeq',fld:'vEMAILSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV24EmailUsuario',fld:'vEMAILUSUARIO',pic:'',type:'svchar'},{av:'cmbavEmailtiposmtp'},{av:'AV51EmailTipoSMTP',fld:'vEMAILTIPOSMTP',pic:'9',type:'int'},{av:'AV53EmailApodo',fld:'vEMAILAPODO',pic:'',type:'svchar'},{av:'AV25EmailRemetente',fld:'vEMAILREMETENTE',pic:'',type:'svchar'},{av:'AV85EmailNombreRemetente',fld:'vEMAILNOMBREREMETENTE',pic:'',type:'svchar'},{av:'AV75UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV26EmailHost',fld:'vEMAILHOST',pic:'',type:'svchar'},{av:'AV29EmailPOrta',fld:'vEMAILPORTA',pic:'ZZZZ9',type:'int'},{av:'cmbavEmailssl'},{av:'AV28EmailSSL',fld:'vEMAILSSL',pic:'',type:'svchar'},{av:'AV30EmailTimeout',fld:'vEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV78AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV69auxEmailUsuario',fld:'vAUXEMAILUSUARIO',pic:'',type:'svchar'},{av:'cmbavEmailautenticaserver'},{av:'AV87EmailAutenticaServer',fld:'vEMAILAUTENTICASERVER',pic:'',type:'svchar'},{av:'edtavEmailusuario_Class',ctrl:'vEMAILUSUARIO',prop:'Class'},{av:'edtavEmailusuario_Enabled',ctrl:'vEMAILUSUARIO',prop:'Enabled'},{av:'edtavEmailhost_Visible',ctrl:'vEMAILHOST',prop:'Visible'},{av:'edtavEmailporta_Visible',ctrl:'vEMAILPORTA',prop:'Visible'},{av:'edtavEmailremetente_Visible',ctrl:'vEMAILREMETENTE',prop:'Visible'},{av:'edtavUsrsenha_Visible',ctrl:'vUSRSENHA',prop:'Visible'},{av:'lblTextblock4_Visible',ctrl:'TEXTBLOCK4',prop:'Visible'},{av:'lblTextblock5_Visible',ctrl:'TEXTBLOCK5',prop:'Visible'},{av:'lblTextblock6_Visible',ctrl:'TEXTBLOCK6',prop:'Visible'},{av:'lblTextblock8_Visible',ctrl:'TEXTBLOCK8',prop:'Visible'},{av:'lblTextblock9_Visible',ctrl:'TEXTBLOCK9',prop:'Visible'},{av:'rowLine1_Class',ctrl:'LINE1',prop:'Class'},{av:'rowLine2_Class',ctrl:'LINE2',prop:'Class'},{av:'rowLine3_Class',ctrl:'LINE3',prop:'Class'},{av:'rowRowtipo_Class',ctrl:'ROWTIPO',prop:'Class'},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'},{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			setEventMetadata("'BUSCADOMINIO'","{handler:'E14F32',iparms:[{av:'AV24EmailUsuario',fld:'vEMAILUSUARIO',pic:'',type:'svchar'},{av:'AV69auxEmailUsuario',fld:'vAUXEMAILUSUARIO',pic:'',type:'svchar'},{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("'BUSCADOMINIO'",",oparms:[{av:'AV69auxEmailUsuario',fld:'vAUXEMAILUSUARIO',pic:'',type:'svchar'},{av:'AV26EmailHost',fld:'vEMAILHOST',pic:'',type:'svchar'},{av:'AV29EmailPOrta',fld:'vEMAILPORTA',pic:'ZZZZ9',type:'int'},{av:'cmbavEmailssl'},{av:'AV28EmailSSL',fld:'vEMAILSSL',pic:'',type:'svchar'},{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			setEventMetadata("'SALVAR'","{handler:'E15F32',iparms:[{av:'AV49isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV17ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV53EmailApodo',fld:'vEMAILAPODO',pic:'',type:'svchar'},{av:'AV30EmailTimeout',fld:'vEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavEmailtiposmtp'},{av:'AV51EmailTipoSMTP',fld:'vEMAILTIPOSMTP',pic:'9',type:'int'},{av:'AV24EmailUsuario',fld:'vEMAILUSUARIO',pic:'',type:'svchar'},{av:'AV25EmailRemetente',fld:'vEMAILREMETENTE',pic:'',type:'svchar'},{av:'AV26EmailHost',fld:'vEMAILHOST',pic:'',type:'svchar'},{av:'AV29EmailPOrta',fld:'vEMAILPORTA',pic:'ZZZZ9',type:'int'},{av:'AV75UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'cmbavEmailssl'},{av:'AV28EmailSSL',fld:'vEMAILSSL',pic:'',type:'svchar'},{av:'AV52EmailSeq',fld:'vEMAILSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV85EmailNombreRemetente',fld:'vEMAILNOMBREREMETENTE',pic:'',type:'svchar'},{av:'cmbavEmailautenticaserver'},{av:'AV87EmailAutenticaServer',fld:'vEMAILAUTENTICASERVER',pic:'',type:'svchar'},{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("'SALVAR'",",oparms:[{av:'lblTxtmensagemporta_Caption',ctrl:'TXTMENSAGEMPORTA',prop:'Caption'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV49isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV17ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV24EmailUsuario',fld:'vEMAILUSUARIO',pic:'',type:'svchar'},{av:'AV52EmailSeq',fld:'vEMAILSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			setEventMetadata("'TESTAR'","{handler:'E16F32',iparms:[{av:'AV49isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV17ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV7EmailTeste',fld:'vEMAILTESTE',pic:'',type:'svchar'},{av:'AV82HttpRequest.ServerHost',ctrl:'vHTTPREQUEST',prop:'Serverhost'},{av:'AV22VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV26EmailHost',fld:'vEMAILHOST',pic:'',type:'svchar'},{av:'AV24EmailUsuario',fld:'vEMAILUSUARIO',pic:'',type:'svchar'},{av:'AV75UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV25EmailRemetente',fld:'vEMAILREMETENTE',pic:'',type:'svchar'},{av:'AV85EmailNombreRemetente',fld:'vEMAILNOMBREREMETENTE',pic:'',type:'svchar'},{av:'AV29EmailPOrta',fld:'vEMAILPORTA',pic:'ZZZZ9',type:'int'},{av:'cmbavEmailssl'},{av:'AV28EmailSSL',fld:'vEMAILSSL',pic:'',type:'svchar'},{av:'AV30EmailTimeout',fld:'vEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV78AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavEmailautenticaserver'},{av:'AV87EmailAutenticaServer',fld:'vEMAILAUTENTICASERVER',pic:'',type:'svchar'},{av:'AV14EmpEmailTimeout',fld:'vEMPEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV44LogErrDescricao',fld:'vLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV76EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV45SDTTestSmtpPop3',fld:'vSDTTESTSMTPPOP3',pic:''},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV52EmailSeq',fld:'vEMAILSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV53EmailApodo',fld:'vEMAILAPODO',pic:'',type:'svchar'},{av:'cmbavEmailtiposmtp'},{av:'AV51EmailTipoSMTP',fld:'vEMAILTIPOSMTP',pic:'9',type:'int'},{av:'AV46isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV34auxTimeOut',fld:'vAUXTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV43LogErrCodigo',fld:'vLOGERRCODIGO',pic:'ZZ9',type:'int'},{av:'AV89Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("'TESTAR'",",oparms:[{av:'lblTxtmensagemporta_Caption',ctrl:'TXTMENSAGEMPORTA',prop:'Caption'},{av:'AV46isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV45SDTTestSmtpPop3',fld:'vSDTTESTSMTPPOP3',pic:''},{av:'AV34auxTimeOut',fld:'vAUXTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV44LogErrDescricao',fld:'vLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV17ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV49isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV24EmailUsuario',fld:'vEMAILUSUARIO',pic:'',type:'svchar'},{av:'AV52EmailSeq',fld:'vEMAILSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			// The 'PARALEITURARABBIT' handler E11F31 runs on the client, and the VALIDV_ entries
			// move only the three flags.
			setEventMetadata("'PARALEITURARABBIT'","{handler:'E11F31',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("'PARALEITURARABBIT'",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_EMAILTIPOSMTP","{handler:'Validv_Emailtiposmtp',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_EMAILTIPOSMTP",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_EMAILSSL","{handler:'Validv_Emailssl',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_EMAILSSL",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_EMAILAUTENTICASERVER","{handler:'Validv_Emailautenticaserver',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_EMAILAUTENTICASERVER",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_EMAILSEQ","{handler:'Validv_Emailseq',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_EMAILSEQ",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
			setEventMetadata("VALIDV_AUTHCONTASEQ","{handler:'Validv_Authcontaseq',iparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]");
			setEventMetadata("VALIDV_AUTHCONTASEQ",",oparms:[{av:'AV32isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV77isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV83isJaCarregouDados',fld:'vISJACARREGOUDADOS',pic:'',type:'boolean'}]}");
		}

		/// <summary>
		/// Closes the cursors, and the connections only when this instance owns its context
		/// (IsMain).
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
		/// Sets every field to its starting value for the request. The nine hidden helper controls
		/// get Visible 0 and the isNuvem checkbox is disabled. pr_default is bound to the cursor
		/// buffer arrays.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV64Modo = "";
			AV82HttpRequest = new GxHttpRequest( context);
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			forbiddenHiddens = new GXProperties();
			A1670EmailUsuario = "";
			A1857EmailApodo = "";
			A1671EmailRemetente = "";
			A2101EmailNombreRemetente = "";
			A1672EmailSenha = "";
			A1673EmailHost = "";
			A1675EmailSSL = "";
			A2328EmailAutenticaServer = "";
			A1963AuthContaEmail = "";
			AV17ErrorDsc = "";
			AV22VariaveisGlobais = new SdtVariaveisGlobais(context);
			// Value used by E16F32's poll-count formula and sent with a signed token as
			// vEMPEMAILTIMEOUT.
			AV14EmpEmailTimeout = 60;
			AV44LogErrDescricao = "";
			AV76EmpRuc = "";
			AV45SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
			AV89Pgmname = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxtmensagemporta_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			lblTxthtml_Jsonclick = "";
			lblJstimeout_Jsonclick = "";
			bttParaleiturarabbit_Jsonclick = "";
			AV69auxEmailUsuario = "";
			lblJs_Jsonclick = "";
			AV83isJaCarregouDados = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			AV28EmailSSL = "";
			// The server-authentication combo starts on "S".
			AV87EmailAutenticaServer = "S";
			AV53EmailApodo = "";
			AV24EmailUsuario = "";
			AV75UsrSenha = "";
			AV25EmailRemetente = "";
			AV85EmailNombreRemetente = "";
			AV26EmailHost = "";
			AV7EmailTeste = "";
			hsh = "";
			AV6auxHTML = "";
			AV20SdtBread = new SdtSDTBread(context);
			AV23WebSession = context.GetSession();
			H00F32_A1669EmailSeq = new long[1] ;
			H00F32_A1670EmailUsuario = new string[] {""} ;
			H00F32_A1856EmailTipoSMTP = new short[1] ;
			H00F32_n1856EmailTipoSMTP = new bool[] {false} ;
			H00F32_A1857EmailApodo = new string[] {""} ;
			H00F32_n1857EmailApodo = new bool[] {false} ;
			H00F32_A1671EmailRemetente = new string[] {""} ;
			H00F32_A2101EmailNombreRemetente = new string[] {""} ;
			H00F32_n2101EmailNombreRemetente = new bool[] {false} ;
			H00F32_A1672EmailSenha = new string[] {""} ;
			H00F32_A1673EmailHost = new string[] {""} ;
			H00F32_A1674EmailPorta = new int[1] ;
			H00F32_A1675EmailSSL = new string[] {""} ;
			H00F32_A1676EmailTimeOut = new long[1] ;
			H00F32_A1954EmailIsOAuth = new bool[] {false} ;
			H00F32_A1968AuthContaSeq = new long[1] ;
			H00F32_n1968AuthContaSeq = new bool[] {false} ;
			H00F32_A2328EmailAutenticaServer = new string[] {""} ;
			H00F32_n2328EmailAutenticaServer = new bool[] {false} ;
			H00F33_A1968AuthContaSeq = new long[1] ;
			H00F33_n1968AuthContaSeq = new bool[] {false} ;
			H00F33_A1963AuthContaEmail = new string[] {""} ;
			AV65auxMsg = "";
			AV84SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			AV81hostApp = "";
			GXt_dtime7 = (DateTime)(DateTime.MinValue);
			AV33auxErrorDsc = "";
			AV71AuxEmailHost = "";
			AV72AuxEmailSSL = "";
			GXt_char5 = "";
			sStyleString = "";
			lblTxbcabecalho2_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTxtcarregando_Jsonclick = "";
			lblTxtempemailtimeout_Jsonclick = "";
			lblTxtempemailtimeout2_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTxtajudaempautentica_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttButton1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Data provider for the two cursors. Cursor 0 (H00F32) fills the 19 arrays in the
			// listed order, and cursor 1 (H00F33) fills the two arrays after it. E13F32 reads
			// element 0 of each after executing a cursor.
			pr_default = new DataStoreProvider(context, new pelnora136__default(),
				new Object[][] {
					new Object[] {
					H00F32_A1669EmailSeq, H00F32_A1670EmailUsuario, H00F32_A1856EmailTipoSMTP, H00F32_n1856EmailTipoSMTP, H00F32_A1857EmailApodo, H00F32_n1857EmailApodo, H00F32_A1671EmailRemetente, H00F32_A2101EmailNombreRemetente, H00F32_n2101EmailNombreRemetente, H00F32_A1672EmailSenha,
					H00F32_A1673EmailHost, H00F32_A1674EmailPorta, H00F32_A1675EmailSSL, H00F32_A1676EmailTimeOut, H00F32_A1954EmailIsOAuth, H00F32_A1968AuthContaSeq, H00F32_n1968AuthContaSeq, H00F32_A2328EmailAutenticaServer, H00F32_n2328EmailAutenticaServer
					}
					, new Object[] {
					H00F33_A1968AuthContaSeq, H00F33_A1963AuthContaEmail
					}
				}
			);
			AV89Pgmname = "PELNORA136";
			AV89Pgmname = "PELNORA136";
			chkavIsnuvem.Visible = 0;
			edtavAuxemailusuario_Visible = 0;
			lblJstimeout_Visible = 0;
			bttParaleiturarabbit_Visible = 0;
			edtavEmailseq_Visible = 0;
			lblJs_Visible = 0;
			edtavAuthcontaseq_Visible = 0;
			chkavIsoauth.Visible = 0;
			chkavIsjacarregoudados.Visible = 0;
			chkavIsnuvem.Enabled = 0;
		}

		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		/// <summary>
		/// Non-zero after a failed ajax check, a query-string mismatch or a hash mismatch; it stops
		/// STARTF32 and rendering.
		/// </summary>
		private short GxWebError ;
		private short gxajaxcallmode ;
		private short A1856EmailTipoSMTP ;
		private short AV43LogErrCodigo ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 after PAF32 has run, so parameter decoding and combo filling happen once per instance.
		/// </summary>
		private short nDonePA ;
		private short AV51EmailTipoSMTP ;
		private short AV19ObjUsrConsultar ;
		private short GXt_int1 ;
		private short GXt_int2 ;
		private short GXt_int3 ;
		private short AV16ErrorCode ;
		/// <summary>
		/// Poll counter in S142; it counts up to AV34auxTimeOut + 1.
		/// </summary>
		private short AV47i ;
		private short AV48a ;
		/// <summary>
		/// 1 when the page renders itself through getresponse rather than through the master page.
		/// </summary>
		private short nGXWrapped ;
		private int A1674EmailPorta ;
		private int lblJstimeout_Visible ;
		private int bttParaleiturarabbit_Visible ;
		private int edtavAuxemailusuario_Visible ;
		private int edtavEmailseq_Visible ;
		private int lblJs_Visible ;
		private int edtavAuthcontaseq_Visible ;
		private int AV29EmailPOrta ;
		private int edtavEmailusuario_Enabled ;
		private int edtavEmailhost_Visible ;
		private int edtavEmailporta_Visible ;
		private int edtavEmailremetente_Visible ;
		private int edtavUsrsenha_Visible ;
		private int lblTextblock4_Visible ;
		private int lblTextblock5_Visible ;
		private int lblTextblock6_Visible ;
		private int lblTextblock8_Visible ;
		private int lblTextblock9_Visible ;
		private int GXt_int8 ;
		private int AV74AuxEmailPorta ;
		private int idxLst ;
		private long AV58pEmailSeq ;
		private long wcpOAV58pEmailSeq ;
		private long A1669EmailSeq ;
		private long A1676EmailTimeOut ;
		private long A1968AuthContaSeq ;
		private long AV14EmpEmailTimeout ;
		/// <summary>
		/// Highest poll index for S142, computed in E16F32 from AV14EmpEmailTimeout.
		/// </summary>
		private long AV34auxTimeOut ;
		private long AV52EmailSeq ;
		private long AV78AuthContaSeq ;
		private long AV30EmailTimeout ;
		private long AV50QtdMensagens ;
		private long GXt_int6 ;
		private long AV70outEmailSeq ;
		private string lblTxtmensagem_Caption ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string AV76EmpRuc ;
		private string AV89Pgmname ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string lblTxtmensagem_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string lblTxtmensagemporta_Internalname ;
		private string lblTxtmensagemporta_Caption ;
		private string lblTxtmensagemporta_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxthtml_Internalname ;
		private string lblTxthtml_Caption ;
		private string lblTxthtml_Jsonclick ;
		private string lblJstimeout_Internalname ;
		private string lblJstimeout_Jsonclick ;
		private string bttParaleiturarabbit_Internalname ;
		private string bttParaleiturarabbit_Jsonclick ;
		private string edtavAuxemailusuario_Internalname ;
		private string edtavAuxemailusuario_Jsonclick ;
		private string edtavEmailseq_Internalname ;
		private string edtavEmailseq_Jsonclick ;
		private string lblJs_Internalname ;
		private string lblJs_Caption ;
		private string lblJs_Jsonclick ;
		private string edtavAuthcontaseq_Internalname ;
		private string edtavAuthcontaseq_Jsonclick ;
		private string chkavIsoauth_Internalname ;
		private string chkavIsjacarregoudados_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string GXDecQS ;
		private string cmbavEmailtiposmtp_Internalname ;
		private string chkavIsnuvem_Internalname ;
		private string edtavEmailapodo_Internalname ;
		private string edtavEmailusuario_Internalname ;
		private string edtavUsrsenha_Internalname ;
		private string edtavEmailremetente_Internalname ;
		private string edtavEmailnombreremetente_Internalname ;
		private string edtavEmailhost_Internalname ;
		private string edtavEmailporta_Internalname ;
		private string cmbavEmailssl_Internalname ;
		private string edtavEmailtimeout_Internalname ;
		private string cmbavEmailautenticaserver_Internalname ;
		private string edtavEmailteste_Internalname ;
		private string hsh ;
		private string lblTxtcarregando_Caption ;
		private string lblTxtcarregando_Internalname ;
		private string lblTxtajudaempautentica_Caption ;
		private string lblTxtajudaempautentica_Internalname ;
		private string lblTxbcabecalho2_Caption ;
		private string lblTxbcabecalho2_Internalname ;
		private string cellCelllblautentica_Class ;
		private string cellCelllblautentica_Internalname ;
		private string cellCellinfoautentica_Class ;
		private string cellCellinfoautentica_Internalname ;
		private string cmbavEmailtiposmtp_Class ;
		private string edtavEmailusuario_Class ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock9_Internalname ;
		private string rowLine1_Class ;
		private string rowLine2_Class ;
		private string rowLine3_Class ;
		private string rowRowtipo_Class ;
		private string GXt_char5 ;
		private string sStyleString ;
		private string tblTable2_Internalname ;
		private string divSection1_Internalname ;
		private string lblTxbcabecalho2_Jsonclick ;
		private string divDivconteudoboxmeioemail_Internalname ;
		private string tblTable1_Internalname ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string cmbavEmailtiposmtp_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string edtavEmailapodo_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavEmailusuario_Jsonclick ;
		private string lblTextblock4_Jsonclick ;
		private string edtavUsrsenha_Jsonclick ;
		private string lblTextblock9_Jsonclick ;
		private string edtavEmailremetente_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string edtavEmailnombreremetente_Jsonclick ;
		private string lblTextblock5_Jsonclick ;
		private string edtavEmailhost_Jsonclick ;
		private string lblTextblock8_Jsonclick ;
		private string edtavEmailporta_Jsonclick ;
		private string lblTextblock6_Jsonclick ;
		private string cmbavEmailssl_Jsonclick ;
		private string lblTxtcarregando_Jsonclick ;
		private string lblTxtempemailtimeout_Internalname ;
		private string lblTxtempemailtimeout_Jsonclick ;
		private string edtavEmailtimeout_Jsonclick ;
		private string lblTxtempemailtimeout2_Internalname ;
		private string lblTxtempemailtimeout2_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string cmbavEmailautenticaserver_Jsonclick ;
		private string lblTxtajudaempautentica_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavEmailteste_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string divDivbtngravar_Internalname ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private DateTime GXt_dtime7 ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV32isNuvem ;
		private bool A1954EmailIsOAuth ;
		/// <summary>
		/// Port and timeout verdict from S122, which blocks saving and testing; separate from
		/// AV18isErro, the test outcome.
		/// </summary>
		private bool AV49isError ;
		private bool AV46isAchou ;
		private bool AV42isParaLeituraRabbit ;
		private bool wbLoad ;
		private bool AV77isOAuth ;
		/// <summary>
		/// True once E13F32 has loaded the "UPD" record; it round-trips through a hidden checkbox.
		/// </summary>
		private bool AV83isJaCarregouDados ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by STRUPF30 on a bad number; EVTF32 then dispatches no event.
		/// </summary>
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		/// <summary>
		/// Reset by each routine and checked after each subroutine call.
		/// </summary>
		private bool returnInSub ;
		private bool GXt_boolean4 ;
		private bool n1856EmailTipoSMTP ;
		private bool n1857EmailApodo ;
		private bool n2101EmailNombreRemetente ;
		private bool n1968AuthContaSeq ;
		private bool n2328EmailAutenticaServer ;
		private bool AV18isErro ;
		private string AV6auxHTML ;
		private string AV64Modo ;
		private string wcpOAV64Modo ;
		private string A1670EmailUsuario ;
		private string A1857EmailApodo ;
		private string A1671EmailRemetente ;
		private string A2101EmailNombreRemetente ;
		private string A1672EmailSenha ;
		private string A1673EmailHost ;
		private string A1675EmailSSL ;
		private string A2328EmailAutenticaServer ;
		private string A1963AuthContaEmail ;
		private string AV17ErrorDsc ;
		private string AV44LogErrDescricao ;
		/// <summary>
		/// Last address looked up by S112, carried in a hidden edit.
		/// </summary>
		private string AV69auxEmailUsuario ;
		private string AV28EmailSSL ;
		private string AV87EmailAutenticaServer ;
		private string AV53EmailApodo ;
		private string AV24EmailUsuario ;
		private string AV75UsrSenha ;
		private string AV25EmailRemetente ;
		private string AV85EmailNombreRemetente ;
		private string AV26EmailHost ;
		private string AV7EmailTeste ;
		private string AV65auxMsg ;
		private string AV81hostApp ;
		private string AV33auxErrorDsc ;
		private string AV71AuxEmailHost ;
		private string AV72AuxEmailSSL ;
		/// <summary>
		/// Salt and isNuvem value hashed into "hsh" and checked on post.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private GxHttpRequest AV82HttpRequest ;
		private IGxSession AV23WebSession ;
		private GXWebForm Form ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavEmailtiposmtp ;
		private GXCombobox cmbavEmailssl ;
		private GXCombobox cmbavEmailautenticaserver ;
		private GXCheckbox chkavIsnuvem ;
		private GXCheckbox chkavIsoauth ;
		private GXCheckbox chkavIsjacarregoudados ;
		private SdtVariaveisGlobais AV22VariaveisGlobais ;
		private SdtSDTTestSmtpPop3 AV45SDTTestSmtpPop3 ;
		private SdtSDTBread AV20SdtBread ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive buffers for cursor H00F32; element 0 holds the current row.
		/// </summary>
		private long[] H00F32_A1669EmailSeq ;
		private string[] H00F32_A1670EmailUsuario ;
		private short[] H00F32_A1856EmailTipoSMTP ;
		private bool[] H00F32_n1856EmailTipoSMTP ;
		private string[] H00F32_A1857EmailApodo ;
		private bool[] H00F32_n1857EmailApodo ;
		private string[] H00F32_A1671EmailRemetente ;
		private string[] H00F32_A2101EmailNombreRemetente ;
		private bool[] H00F32_n2101EmailNombreRemetente ;
		private string[] H00F32_A1672EmailSenha ;
		private string[] H00F32_A1673EmailHost ;
		private int[] H00F32_A1674EmailPorta ;
		private string[] H00F32_A1675EmailSSL ;
		private long[] H00F32_A1676EmailTimeOut ;
		private bool[] H00F32_A1954EmailIsOAuth ;
		private long[] H00F32_A1968AuthContaSeq ;
		private bool[] H00F32_n1968AuthContaSeq ;
		private string[] H00F32_A2328EmailAutenticaServer ;
		private bool[] H00F32_n2328EmailAutenticaServer ;
		private long[] H00F33_A1968AuthContaSeq ;
		private bool[] H00F33_n1968AuthContaSeq ;
		private string[] H00F33_A1963AuthContaEmail ;
		private SdtSDTBlkEmailValidacao AV84SDTBlkEmailValidacao ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
