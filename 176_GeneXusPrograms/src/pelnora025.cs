/*
 * Serves the page that shows and edits the current company's outgoing SMTP account (user, sender
 * name and address, password, host, port, SSL, server authentication, files to send, timeout) and
 * sends a test message. webExecute prepares objects, defaults and request parameters, then hands
 * this object to the master page as its data area; ExecuteStartEvent runs PA4A2, which checks the
 * encrypted query string and reads the mode, and START4A2, whose STRUP4A0 runs the Start event
 * and, on a POST, reads every field back and verifies the signed hash. EVT4A2 routes the posted
 * event name to the Save, Test, domain lookup or navigation handlers. Rendering goes WE4A2 →
 * Refresh → RF4A2, which loads the stored settings once (E124A2, guarded by AV83isFirst) and
 * writes the controls through WB4A0 and the wb_table chain. All state lives in AV* fields that
 * round-trip through posted controls, hidden fields and AssignAttri, so a value survives between
 * requests only if it is rendered and read back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the whole page as instance state: controls, screen variables (AV*), copies of stored
   /// attributes (A*) and cursor buffers (H004A2_*, H004A3_*), so every handler reads and writes
   /// the same fields. Asking for session state lets E114A2 store the breadcrumb in the web
   /// session.
   /// </summary>
   public class pelnora025 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page handles a request by itself: it builds its own context, loads its data
      /// stores and marks itself IsMain, which makes cleanup close the context's connections at the
      /// end.
      /// </summary>
      public pelnora025( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore( "Dashboards");
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         // initialize_properties sets this same theme again on every request, so the two places
         // must change together.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object runs this page inside its own context: the context is shared and
      /// IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pelnora025( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore( "Dashboards");
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Stores the mode and runs the full request cycle; E124A2 fills the fields from the stored
      /// account only when the mode is "UPD", and S132 passes the mode on to pnuc091.
      /// </summary>
      public void execute( string aP0_Gx_mode )
      {
         this.Gx_mode = aP0_Gx_mode;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the combo and checkbox objects. It must run before initialize and
      /// initialize_properties, which set Visible, Enabled and Caption on these objects; webExecute
      /// and setparameters both keep that order.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEmpemailssl = new GXCombobox();
         cmbavEmpemailautenticaserver = new GXCombobox();
         cmbavEmpemailarchivos = new GXCombobox();
         chkavIsfirst = new GXCheckbox();
         chkavIsnuvem = new GXCheckbox();
         chkavIsoauth = new GXCheckbox();
      }

      /// <summary>
      /// Parses the request's first parameter to tell a dynamic call, an ajax event, a full-ajax
      /// event and a plain request apart. A request whose ajax validity check fails gets GxWebError
      /// = 1 and returns at once, which later stops the start event and the content rendering. The
      /// parsing is skipped when getresponse has already set nGotPars.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            // Keeps the raw value because DecryptAjaxCall may replace it; a plain request restores
            // this raw value at the end of the else branch.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dynamic call is handed to dyncall with the next parameter and returns early,
            // skipping the URL push at the end.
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
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For event posts the first parameter is read again after the validity check,
               // replacing the decrypted event marker.
               gxfirstwebparm = GetFirstPar( "Mode");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "Mode");
            }
            else
            {
               // A plain request is checked with false, the two event modes above with true.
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
         // Without local storage support the current URL is pushed onto the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs one request: objects, defaults and parameter parsing first, then, unless this is an
      /// ajax call, the master page. cleanup runs on every path, including the early returns inside
      /// INITWEB.
      /// </summary>
      public override void  webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // setDataArea is called before ValidateSpaRequest and the master page's webExecute, so
            // this page is attached when the master page runs.
            MasterPageObj = new GeneXus.Programs.masterpage(context) ;
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request with no error, the response is either the JSON of changed values
            // or, when a handler asked to navigate (CallWebObject in E114A2 or E164A2), a redirect
            // to context.wjLoc followed by the queued ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               context.enableOutput();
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
      /// Runs PA4A2 (query-string check, mode, control setup) and then START4A2 only for a non-ajax
      /// request with no error. Returns 1 in ajax call mode, 0 otherwise; e.g. a 403 from PA4A2
      /// leaves GxWebError = 1, so START4A2 and the Start event are skipped.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4A2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4A2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head and opens the body and the main form. The form's action carries
      /// the mode in the same encrypted, checksummed form that PA4A2 checks on the way back, so a
      /// post keeps its mode.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse, so only wrapped rendering writes a BASE element.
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
         context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         // Declares that the form has no Enter handling, matching HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText(" dir=\"rtl\" ");
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When not wrapped (nGXWrapped 0) the body starts fully transparent; with the defaults
         // from initialize_properties the style holds the colours built from 0xFFFFFF and 0x0,
         // followed by opacity 0.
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
         // Worked example: mode "UPD" gives "pelnora025.aspxUPD"; a 6-character checksum of it is
         // appended and the whole is encrypted with the site key. PA4A2 reverses this: it
         // decrypts, rechecks and strips the checksum, checks the program-name prefix and keeps
         // "UPD" as the query string.
         GXEncryptionTmp = "pelnora025.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"Form\" data-gx-class=\"Form\"" + " novalidate"+" action=\""+formatLink("pelnora025.aspx") +"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // EVT4A2 reads these three hidden fields on a post to learn which event fired.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Signs the values that must come back unchanged. isFirst and isNuvem each get a per-field
      /// token, and a salted property set (hshsalt, isFirst, isNuvem, in that order) is hashed with
      /// the site key into the hidden field "hsh". STRUP4A0 rebuilds the same set from the posted
      /// checkboxes and answers 403 when the hash differs, so the keys and their order must stay
      /// identical in both methods.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA025");
         AV83isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isFirst));
         AssignAttri("", false, "AV83isFirst", AV83isFirst);
         GxWebStd.gx_hidden_field( context, "gxhash_vISFIRST", GetSecureSignedToken( "", AV83isFirst, context));
         forbiddenHiddens.Add("isFirst", StringUtil.BoolToStr( AV83isFirst));
         AV51isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV51isNuvem));
         AssignAttri("", false, "AV51isNuvem", AV51isNuvem);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV51isNuvem, context));
         forbiddenHiddens.Add("isNuvem", StringUtil.BoolToStr( AV51isNuvem));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Writes the signed set as JSON to the info log.
         GXUtil.WriteLogInfo("pelnora025:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the hidden fields that carry state to the next request: stored account attributes
      /// (A*), error flags and texts, the test record, polling values and signed tokens. Their
      /// names match the fld names that InitializeDynEvents declares as event inputs, which is how
      /// an ajax event handler gets these values back, so a name must change on both sides
      /// together.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         // SDT values go out as an ajax attribute on ajax requests and as a hidden SDT otherwise;
         // the signed token follows in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV10VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV10VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV10VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // The token signs the mode formatted with the "@!" picture, the same picture
         // InitializeDynEvents gives vMODE.
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "EMPEMAILHOST", A163EmpEmailHost);
         GxWebStd.gx_hidden_field( context, "EMPEMAILUSER", A161EmpEmailUser);

         GxWebStd.gx_hidden_field( context, "EMPEMAILREMETENTE", A167EmpEmailRemetente);
         // Numbers are written as left-trimmed integer text with no decimals; e.g. port 587
         // becomes "587" and timeout 60 becomes "60".
         GxWebStd.gx_hidden_field( context, "EMPEMAILPORT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A166EmpEmailPort), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPEMAILTIMEOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A981EmpEmailTimeout), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPEMAILNOMBREREMETENTE", A2103EmpEmailNombreRemetente);
         GxWebStd.gx_hidden_field( context, "EMPEMAILSSL", A164EmpEmailSSL);
         GxWebStd.gx_hidden_field( context, "EMPEMAILARCHIVOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A979EmpEmailArchivos), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EMPEMAILAUTENTICASERVER", A2327EmpEmailAutenticaServer);
         GxWebStd.gx_boolean_hidden_field( context, "EMPEMAILISOAUTH", A1943EmpEmailIsOAuth);
         GxWebStd.gx_hidden_field( context, "EMPEMAILAUTHCONTASEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1971EmpEmailAuthContaSeq), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "AUTHCONTASEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1968AuthContaSeq), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "AUTHCONTAEMAIL", A1963AuthContaEmail);
         // vISERROR and vERRORDSC are inputs of the SALVAR and TESTAR events, so the last
         // validation result reaches those handlers.
         GxWebStd.gx_boolean_hidden_field( context, "vISERROR", AV78isError);
         GxWebStd.gx_hidden_field( context, "vERRORDSC", AV35ErrorDsc);
         GxWebStd.gx_boolean_hidden_field( context, "vISGOOGLE", AV91isGoogle);
         GxWebStd.gx_hidden_field( context, "vLOGERRDESCRICAO", AV57LogErrDescricao);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTTESTSMTPPOP3", AV52SDTTestSmtpPop3);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTTESTSMTPPOP3", AV52SDTTestSmtpPop3);
         }
         // vISACHOU and vAUXTIMEOUT carry the polling state of the last test to the next TESTAR
         // event.
         GxWebStd.gx_boolean_hidden_field( context, "vISACHOU", AV71isAchou);
         GxWebStd.gx_hidden_field( context, "vAUXTIMEOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54auxTimeOut), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vLOGERRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58LogErrCodigo), 3, 0, ",", "")));
         // The log code is signed with the "ZZ9" picture, matching its InitializeDynEvents entry.
         GxWebStd.gx_hidden_field( context, "gxhash_vLOGERRCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58LogErrCodigo), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV99Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99Pgmname, "")), context));
         // The server host goes out because TESTAR lists vHTTPREQUEST.Serverhost as input; E154A2
         // lower-cases it and sends it with the test.
         GxWebStd.gx_hidden_field( context, "vHTTPREQUEST_Serverhost", StringUtil.RTrim( AV93HttpRequest.ServerHost));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", StringUtil.RTrim( lblTxtmensagem_Caption));
      }

      /// <summary>
      /// Closes the form. SendCloseFormHiddens runs first so every hidden value lies inside the
      /// form and is posted; the focus control, ajax key, security token, component objects, server
      /// commands and state follow before the closing tag, and the page scripts come after it.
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
      /// Writes the body only for a non-ajax request with no error. The wrapper class is
      /// "gx-ct-body" plus the form class with "-fx" appended, falling back to "Form": an empty
      /// Form.Class yields "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4A2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are decoded and routed in EVT4A2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT4A2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted, checksummed link as the form action, so PA4A2 accepts it and
      /// restores the mode.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora025.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode));
         return formatLink("pelnora025.aspx")+"?"+UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA025" ;
      }

      public override string GetPgmdesc( )
      {
         return "Detalles cuenta de e-mail" ;
      }

      /// <summary>
      /// Writes the page body. On the first call (wbLoad false) it writes the message list, the two
      /// message labels and the chain wb_table1_4_4A2 → wb_table2_12_4A2 → wb_table2_12_4A2e →
      /// wb_table1_4_4A2e, whose last link sets wbLoad. A later call walks the same chain with
      /// false and writes nothing.
      /// </summary>
      protected void WB4A0( )
      {
         // Ajax requests disable HTML output here, so the markup below is not sent for them.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In wrapped mode this object writes its own headers and opening form.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA025.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagemporta_Internalname, lblTxtmensagemporta_Caption, "", "", lblTxtmensagemporta_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA025.htm");
            wb_table1_4_4A2( true) ;
         }
         else
         {
            wb_table1_4_4A2( false) ;
         }
      }

      /// <summary>
      /// Writes the footer with the back and top links, then the helper controls that the formulas
      /// hide: the script label, isFirst, auxEmpEmailUser, isNuvem, the JS label, isOAuth and
      /// AuthContaSeq. They stay in the markup while hidden so their values post back; STRUP4A0
      /// reads each of them by internal name.
      /// </summary>
      protected void wb_table1_4_4A2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA025.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The caption is the raw script built in E114A2, written into the page as a label.
            GxWebStd.gx_label_ctrl( context, lblTxthtml_Internalname, lblTxthtml_Caption, "", "", lblTxthtml_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA025.htm");
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'',0)\"";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfirst_Internalname, StringUtil.BoolToStr( AV83isFirst), "", "", chkavIsfirst.Visible, chkavIsfirst.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(87, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,87);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavAuxempemailuser_Internalname, AV84auxEmpEmailUser, StringUtil.RTrim( context.localUtil.Format( AV84auxEmpEmailUser, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,88);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavAuxempemailuser_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxempemailuser_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA025.htm");
            /* Check box */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',0)\"";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsnuvem_Internalname, StringUtil.BoolToStr( AV51isNuvem), "", "", chkavIsnuvem.Visible, chkavIsnuvem.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(89, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,89);\"");
            // The JS label is invisible, but its caption, set in E114A2, attaches an onchange
            // handler to the user field that fires the 'BUSCADOMINIO' event.
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCADOMINIO\\'."+"'", "", "TextBlock", 5, "", lblJs_Visible, 1, 0, (short)(1), "HLP_PELNORA025.htm");
            ClassString = "Attribute";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'',0)\"";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsoauth_Internalname, StringUtil.BoolToStr( AV89isOAuth), "", "", chkavIsoauth.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(91, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,91);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'',0)\"";
            // AuthContaSeq is an 18-digit integer edit with client-side integer validation;
            // STRUP4A0 range-checks the posted text again.
            GxWebStd.gx_single_line_edit( context, edtavAuthcontaseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90AuthContaSeq), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV90AuthContaSeq), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,92);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavAuthcontaseq_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuthcontaseq_Visible, 1, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA025.htm");
         }
         // Set even when nothing was written, so WB4A0 writes the body only once per object.
         wbLoad = true;
      }

      /// <summary>
      /// Resets per-request flags before the Start event: the write markers, the redirect target
      /// wjLoc, nUserReturn, wbHandled and wbErr. The description meta item is always added; the
      /// generator item only outside SPA requests and when metadata is exposed. STRUP4A0 then does
      /// the real work.
      /// </summary>
      protected void START4A2( )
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
         Form.Meta.addItem("description", "Detalles cuenta de e-mail", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP4A0( ) ;
      }

      /// <summary>
      /// Start and then event dispatch, in that order; getresponse uses this pair.
      /// </summary>
      protected void WS4A2( )
      {
         START4A2( ) ;
         EVT4A2( ) ;
      }

      /// <summary>
      /// Decodes the posted event name and calls its handler. Events run only for a POST with no
      /// pending redirect, no user return and no wbErr, so a field that failed the numeric checks
      /// in STRUP4A0 blocks every event of that post. Worked example: the Guardar button posts
      /// "E'SALVAR'."; "E" is the type, the rest "'SALVAR'." ends in ".", which is stripped,
      /// leaving "'SALVAR'" and running E144A2.
      /// </summary>
      protected void EVT4A2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Drops the type character; e.g. "E'TESTAR'." becomes "'TESTAR'.".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Type "M" is skipped entirely and leaves wbHandled unchanged.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused to hold the last character; only names ending in "."
                        // are dispatched.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // Each known name marks the event handled, runs dynload_actions and
                           // then its handler; RFR runs only dynload_actions.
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
                              E114A2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Refresh */
                              E124A2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCADOMINIO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BUSCADOMINIO' */
                              E134A2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SALVAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'SALVAR' */
                              E144A2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'TESTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'TESTAR' */
                              E154A2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PERSONALIZARMENSAGENS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'PERSONALIZARMENSAGENS' */
                              E164A2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Load */
                              E174A2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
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
                     // Any event of a type other than "M", known or not, ends marked as handled.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is already pending, refreshes (which loads the values and writes the
      /// controls) and, if that did not request a redirect either, closes the form in wrapped mode.
      /// A redirect asked for by the Start or Refresh routine therefore leaves the form unclosed
      /// here.
      /// </summary>
      protected void WE4A2( )
      {
         if ( ! GxWebStd.gx_redirect( context))
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context))
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per object (nDonePA). A non-empty query string on a non-ajax request must
      /// decrypt with the site key to the program name plus parameters plus a valid 6-character
      /// checksum; anything else answers 403 and sets GxWebError. On non-ajax requests without
      /// preset parameters the "Mode" parameter becomes Gx_mode. The web controls are then set up
      /// and the focus goes to the user field.
      /// </summary>
      protected void PA4A2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) )
            {
               if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  // Both checks must pass: the last 6 characters equal the checksum of everything
                  // before them, and the text starts with "pelnora025.aspx".
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora025.aspx")), "pelnora025.aspx") == 0 ) )
                  {
                     // Worked example: with GXDecQS = "pelnora025.aspxUPD" plus its 6-character
                     // checksum, Left(Len-6) gives "pelnora025.aspxUPD", and Right of that by its
                     // length minus the 15 characters of "pelnora025.aspx" gives "UPD", which
                     // becomes the query string that GetFirstPar reads below.
                     SetQueryString(StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora025.aspx"))));
                  }
                  else
                  {
                     // A failed check writes a bare 403 page and logs the code; GxWebError = 1
                     // keeps ExecuteStartEvent from starting the page.
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>");
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                     context.WriteHtmlText( "<p /><hr />");
                     GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
                  }
               }
            }
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "Mode");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     Gx_mode = gxfirstwebparm;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  if ( toggleJsOutput )
                  {
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // The initial focus goes to the user field only on full page loads.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavEmpemailuser_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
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
      /// On ajax requests reapplies the start formulas, which hide the helper controls again and
      /// clamp the combo values.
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
      /// Clamps each combo variable to a value its item list accepts, but only once the list has
      /// items, which init_web_controls adds. The numeric files combo goes through its one-digit
      /// text: 3 becomes "3", is checked against the items "2", "3", "5", "4" and is parsed back to
      /// 3. The hidden isFirst and isNuvem tokens are signed again here too.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavEmpemailssl.ItemCount > 0 )
         {
            AV33EmpEmailSSL = cmbavEmpemailssl.getValidValue(AV33EmpEmailSSL);
            AssignAttri("", false, "AV33EmpEmailSSL", AV33EmpEmailSSL);
         }
         if ( cmbavEmpemailautenticaserver.ItemCount > 0 )
         {
            AV97EmpEmailAutenticaServer = cmbavEmpemailautenticaserver.getValidValue(AV97EmpEmailAutenticaServer);
            AssignAttri("", false, "AV97EmpEmailAutenticaServer", AV97EmpEmailAutenticaServer);
         }
         if ( cmbavEmpemailarchivos.ItemCount > 0 )
         {
            AV38EmpEmailArchivos = (short)(Math.Round(NumberUtil.Val( cmbavEmpemailarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV38EmpEmailArchivos", StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0));
         }
         AV83isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isFirst));
         AssignAttri("", false, "AV83isFirst", AV83isFirst);
         GxWebStd.gx_hidden_field( context, "gxhash_vISFIRST", GetSecureSignedToken( "", AV83isFirst, context));
         AV51isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV51isNuvem));
         AssignAttri("", false, "AV51isNuvem", AV51isNuvem);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV51isNuvem, context));
         AV89isOAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV89isOAuth));
         AssignAttri("", false, "AV89isOAuth", AV89isOAuth);
      }

      /// <summary>
      /// Runs the refresh cycle; in full-ajax mode the footer hashes are written again so the next
      /// post carries a current hsh for STRUP4A0 to check.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF4A2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description, hides the six helper controls and disables the
      /// isFirst and isNuvem checkboxes, sending each change to the client through AssignProp.
      /// before_start_formulas repeats the same list and also clamps the combo values, so the two
      /// lists must change together.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV100Pgmdesc = "Detalles cuenta de e-mail";
         AV99Pgmname = "PELNORA025";
         chkavIsnuvem.Visible = 0;
         AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
         chkavIsfirst.Visible = 0;
         AssignProp("", false, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
         edtavAuxempemailuser_Visible = 0;
         AssignProp("", false, edtavAuxempemailuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempemailuser_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         chkavIsoauth.Visible = 0;
         AssignProp("", false, chkavIsoauth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsoauth.Visible), 5, 0), true);
         edtavAuthcontaseq_Visible = 0;
         AssignProp("", false, edtavAuthcontaseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuthcontaseq_Visible), 5, 0), true);
         chkavIsfirst.Enabled = 0;
         AssignProp("", false, chkavIsfirst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Enabled), 5, 0), true);
         chkavIsnuvem.Enabled = 0;
         AssignProp("", false, chkavIsnuvem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Runs the Refresh event (E124A2) first, then clamps the combos with gxdyncontrolsrefreshing
      /// raised around the call, then runs the Load event and writes the body. If the Start or
      /// Refresh routine requested navigation, or the user returned, nothing is rendered.
      /// </summary>
      protected void RF4A2( )
      {
         /* Refresh Procedure. */
         E124A2 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E174A2 ();
            WB4A0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes4A2( )
      {
      }

      /// <summary>
      /// Runs before the Start event in STRUP4A0 and on ajax reruns. The hiding that sticks happens
      /// here: initialize_properties, which INITWEB runs after initialize, sets Visible and Enabled
      /// back to 1 for these controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV100Pgmdesc = "Detalles cuenta de e-mail";
         AV99Pgmname = "PELNORA025";
         chkavIsnuvem.Visible = 0;
         AssignProp("", false, chkavIsnuvem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Visible), 5, 0), true);
         chkavIsfirst.Visible = 0;
         AssignProp("", false, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
         edtavAuxempemailuser_Visible = 0;
         AssignProp("", false, edtavAuxempemailuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempemailuser_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         chkavIsoauth.Visible = 0;
         AssignProp("", false, chkavIsoauth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsoauth.Visible), 5, 0), true);
         edtavAuthcontaseq_Visible = 0;
         AssignProp("", false, edtavAuthcontaseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuthcontaseq_Visible), 5, 0), true);
         chkavIsfirst.Enabled = 0;
         AssignProp("", false, chkavIsfirst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Enabled), 5, 0), true);
         chkavIsnuvem.Enabled = 0;
         AssignProp("", false, chkavIsnuvem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsnuvem.Enabled), 5, 0), true);
         fix_multi_value_controls();
      }

      /// <summary>
      /// Start sequence: formulas, then the Start event between wbGlbDoneStart 0 and 1. On a POST
      /// every field is then read back from the form, numbers are range-checked and the signed
      /// isFirst/isNuvem set is verified. Because the Start event runs before this read, posted
      /// values replace what E114A2 set, e.g. the default test address in AV42EmailTeste. A GET
      /// only runs dynload_actions.
      /// </summary>
      protected void STRUP4A0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E114A2 ();
         context.wbGlbDoneStart = 1;
         /* Read saved values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV30EmpEmailUser = cgiGet( edtavEmpemailuser_Internalname);
            AssignAttri("", false, "AV30EmpEmailUser", AV30EmpEmailUser);
            AV95EmailNombreRemetente = cgiGet( edtavEmailnombreremetente_Internalname);
            AssignAttri("", false, "AV95EmailNombreRemetente", AV95EmailNombreRemetente);
            AV31EmpEmailRemetente = cgiGet( edtavEmpemailremetente_Internalname);
            AssignAttri("", false, "AV31EmpEmailRemetente", AV31EmpEmailRemetente);
            AV88UsrSenha = cgiGet( edtavUsrsenha_Internalname);
            AssignAttri("", false, "AV88UsrSenha", AV88UsrSenha);
            AV29EmpEmailHost = cgiGet( edtavEmpemailhost_Internalname);
            AssignAttri("", false, "AV29EmpEmailHost", AV29EmpEmailHost);
            // The port must lie in 0..99999; otherwise a bad-number message goes to the port
            // field, focus moves there, wbErr blocks the event dispatch in EVT4A2 and the port
            // becomes 0. E.g. "100000" fails and "587" passes.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpemailport_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpemailport_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPEMAILPORT");
               GX_FocusControl = edtavEmpemailport_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32EmpEmailPort = 0;
               AssignAttri("", false, "AV32EmpEmailPort", StringUtil.LTrimStr( (decimal)(AV32EmpEmailPort), 5, 0));
            }
            else
            {
               // Rounds half to even before the int cast: 586.5 gives 586 and 587.5 gives 588.
               AV32EmpEmailPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpemailport_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV32EmpEmailPort", StringUtil.LTrimStr( (decimal)(AV32EmpEmailPort), 5, 0));
            }
            // Each combo gets the posted text both as its current value and in its variable.
            cmbavEmpemailssl.CurrentValue = cgiGet( cmbavEmpemailssl_Internalname);
            AV33EmpEmailSSL = cgiGet( cmbavEmpemailssl_Internalname);
            AssignAttri("", false, "AV33EmpEmailSSL", AV33EmpEmailSSL);
            cmbavEmpemailautenticaserver.CurrentValue = cgiGet( cmbavEmpemailautenticaserver_Internalname);
            AV97EmpEmailAutenticaServer = cgiGet( cmbavEmpemailautenticaserver_Internalname);
            AssignAttri("", false, "AV97EmpEmailAutenticaServer", AV97EmpEmailAutenticaServer);
            cmbavEmpemailarchivos.CurrentValue = cgiGet( cmbavEmpemailarchivos_Internalname);
            // The files combo text is parsed to a number; e.g. "5" becomes 5.
            AV38EmpEmailArchivos = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpemailarchivos_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV38EmpEmailArchivos", StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0));
            // The timeout here only has to lie between 0 and eighteen nines; the 30..180 rule is
            // applied later by S122, and only when saving or testing.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpemailtimeout_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpemailtimeout_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPEMAILTIMEOUT");
               GX_FocusControl = edtavEmpemailtimeout_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40EmpEmailTimeout = 0;
               AssignAttri("", false, "AV40EmpEmailTimeout", StringUtil.LTrimStr( (decimal)(AV40EmpEmailTimeout), 18, 0));
            }
            else
            {
               AV40EmpEmailTimeout = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpemailtimeout_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV40EmpEmailTimeout", StringUtil.LTrimStr( (decimal)(AV40EmpEmailTimeout), 18, 0));
            }
            AV42EmailTeste = cgiGet( edtavEmailteste_Internalname);
            AssignAttri("", false, "AV42EmailTeste", AV42EmailTeste);
            // isFirst and isNuvem are read twice from the posted checkboxes; the second read below
            // feeds the hash check.
            AV83isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", false, "AV83isFirst", AV83isFirst);
            GxWebStd.gx_hidden_field( context, "gxhash_vISFIRST", GetSecureSignedToken( "", AV83isFirst, context));
            AV84auxEmpEmailUser = cgiGet( edtavAuxempemailuser_Internalname);
            AssignAttri("", false, "AV84auxEmpEmailUser", AV84auxEmpEmailUser);
            AV51isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
            AssignAttri("", false, "AV51isNuvem", AV51isNuvem);
            GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV51isNuvem, context));
            // isOAuth is not part of the signed set; only isFirst and isNuvem are.
            AV89isOAuth = StringUtil.StrToBool( cgiGet( chkavIsoauth_Internalname));
            AssignAttri("", false, "AV89isOAuth", AV89isOAuth);
            // Same range rule as the timeout; a failure zeroes AuthContaSeq and sets wbErr.
            if ( ( context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAUTHCONTASEQ");
               GX_FocusControl = edtavAuthcontaseq_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV90AuthContaSeq = 0;
               AssignAttri("", false, "AV90AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV90AuthContaSeq), 18, 0));
            }
            else
            {
               AV90AuthContaSeq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavAuthcontaseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV90AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV90AuthContaSeq), 18, 0));
            }
            GXKey = Crypto.GetSiteKey( );
            // Rebuilds the salted set exactly as send_integrity_footer_hashes wrote it: salt,
            // isFirst, isNuvem. A posted isFirst or isNuvem that differs from the values signed
            // when the page was written changes the set and fails the check.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA025");
            AV83isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", false, "AV83isFirst", AV83isFirst);
            GxWebStd.gx_hidden_field( context, "gxhash_vISFIRST", GetSecureSignedToken( "", AV83isFirst, context));
            forbiddenHiddens.Add("isFirst", StringUtil.BoolToStr( AV83isFirst));
            AV51isNuvem = StringUtil.StrToBool( cgiGet( chkavIsnuvem_Internalname));
            AssignAttri("", false, "AV51isNuvem", AV51isNuvem);
            GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV51isNuvem, context));
            forbiddenHiddens.Add("isNuvem", StringUtil.BoolToStr( AV51isNuvem));
            hsh = cgiGet( "hsh");
            // On a mismatch the set is logged as an error, a 403 page is written, GxWebError is
            // set and the method returns.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("pelnora025:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
               return  ;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event; returnInSub is checked after it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E114A2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. pnuc002 returns AV9ObjUsrConsultar for this program name; zero sends the
      /// browser to pelnora004 with parameters 1 and the program name, and since no return follows,
      /// the rest still runs and RF4A2 later sees the pending redirect and renders nothing. It then
      /// loads the global variables (pnuc004 with 2), takes isNuvem from pnuc308, clears the
      /// message labels, sets help texts, builds two scripts, stores the breadcrumb and defaults
      /// the test address.
      /// </summary>
      protected void E114A2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The three GXt_int outputs of pnuc002 are discarded; only AV9ObjUsrConsultar is used.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         new pnuc002(context ).execute(  AV99Pgmname, out  AV9ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         if ( 0 == AV9ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // Worked example: the link text is "pelnora004.aspx" + "1" + "," + "PELNORA025",
            // checksummed and encrypted like this page's own link.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV99Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         // GXt_boolean4 is a scratch out-parameter; pnuc308's result ends in AV51isNuvem, which is
         // signed again because it belongs to the hash set.
         GXt_boolean4 = AV51isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean4) ;
         AV51isNuvem = GXt_boolean4;
         AssignAttri("", false, "AV51isNuvem", AV51isNuvem);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV51isNuvem, context));
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtmensagemporta_Caption = "";
         AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
         // When isNuvem is true the server-authentication row is hidden; when false it keeps the
         // empty class from initialize_properties.
         if ( AV51isNuvem )
         {
            rowRowauthinhouse_Class = "displayNone";
         }
         lblTxtajudaempemailarchivos_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">"+"El env\u00edo del XML Entre Empresas por e-mail es obligatorio para receptores electr\u00f3nicos."+"</span></i>";
         AssignProp("", false, lblTxtajudaempemailarchivos_Internalname, "Caption", lblTxtajudaempemailarchivos_Caption, true);
         lblTxtajudaempautentica_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">"+"Define si el servidor de correo electr\u00f3nico requiere autenticaci\u00f3n. \u00a1CUIDADOSO! AL CAMBIAR ESTE VALOR LA CASILLA DE CORREO ELECTR\u00d3NICO PUEDE DEJAR DE FUNCIONAR Y SE INTERRUMPIR\u00c1 EL ENV\u00cdO."+"</span></i>";
         AssignProp("", false, lblTxtajudaempautentica_Internalname, "Caption", lblTxtajudaempautentica_Caption, true);
         lblTxtcarregando_Caption = "";
         AssignProp("", false, lblTxtcarregando_Internalname, "Caption", lblTxtcarregando_Caption, true);
         // Builds a script that finds the user, sender address and sender name inputs by their
         // internal names and passes the user input as the source and the other two as targets
         // with sameVal true to a client-side helper. The ids come from the internal-name fields,
         // so renames in init_default_properties carry over.
         AV43auxHTML = "";
         AV43auxHTML += "<script>";
         AV43auxHTML = AV43auxHTML + "\tvar $inputUsuario = $('#" + edtavEmpemailuser_Internalname + "');";
         AV43auxHTML = AV43auxHTML + "\tvar $inputRemetente = $('#" + edtavEmpemailremetente_Internalname + "');";
         AV43auxHTML = AV43auxHTML + "\tvar $inputRemetenteNome = $('#" + edtavEmailnombreremetente_Internalname + "');";
         AV43auxHTML += "\tDorraVia.Input.fieldRendezvous({";
         AV43auxHTML += "\t\tfrom: $inputUsuario,";
         AV43auxHTML += "\t\tto: [{campo:$inputRemetente, sameVal:true}, {campo:$inputRemetenteNome, sameVal:true}]";
         AV43auxHTML += "\t});";
         AV43auxHTML += "</script>";
         lblTxthtml_Caption = AV43auxHTML;
         AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
         // The breadcrumb SDT names this screen and two earlier ones with links to pelnora020 and
         // pelnora158; each property change is pushed to the ajax response, and the finished SDT
         // is stored as XML under the session key "Bread".
         AV15SdtBread.gxTpr_Nometelaatual = AV100Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Nometelaanterior2 = "Configuraci\u00f3n de e-mail para env\u00edo";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora158.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV16WebSession.Set("Bread", AV15SdtBread.ToXml(false, true, "", ""));
         // Installs an onchange handler on the input with id vEMPEMAILUSER that fires
         // 'BUSCADOMINIO', so changing the user runs the domain lookup in E134A2; the id is
         // written literally here, so it cannot change alone.
         lblJs_Caption = "<script>vEMPEMAILUSER.onchange = function(){ gx.evt.execEvt('',false,'E\\'BUSCADOMINIO\\'.',this)};</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // Defaults the test address to the trimmed e-mail of the logged user from the global
         // variables.
         AV42EmailTeste = StringUtil.Trim( AV10VariaveisGlobais.gxTpr_Usremail);
         AssignAttri("", false, "AV42EmailTeste", AV42EmailTeste);
      }

      /// <summary>
      /// Refresh event. pnuc038's HTML, when non-empty, becomes the main message. The stored
      /// account is read only while isFirst is false; isFirst is then set, signed and posted back,
      /// so later refreshes keep what the user typed. An OAuth account then takes its e-mail from
      /// the account cursor, locks the user field and hides rows 2 to 4. Finally the three combos
      /// are synced to their variables.
      /// </summary>
      protected void E124A2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         GXt_char5 = AV43auxHTML;
         new pnuc038(context ).execute( "", out  GXt_char5) ;
         AV43auxHTML = GXt_char5;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43auxHTML)) )
         {
            lblTxtmensagem_Caption = AV43auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         if ( ! AV83isFirst )
         {
            AV83isFirst = true;
            AssignAttri("", false, "AV83isFirst", AV83isFirst);
            GxWebStd.gx_hidden_field( context, "gxhash_vISFIRST", GetSecureSignedToken( "", AV83isFirst, context));
            /* Using cursor H004A2 */
            pr_default.execute(0, new Object[] {AV10VariaveisGlobais.gxTpr_Rucempresa});
            // Cursor 0 (H004A2) runs with the company RUC from the global variables; the break at
            // the end keeps only the first row. With no row the variables keep their current
            // values, on a first load the defaults from initialize: timeout 60, authentication
            // "S", files 2.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // These A* copies are also written as hidden fields by SendCloseFormHiddens and
               // listed as REFRESH inputs.
               A156EmpRuc = H004A2_A156EmpRuc[0];
               A163EmpEmailHost = H004A2_A163EmpEmailHost[0];
               n163EmpEmailHost = H004A2_n163EmpEmailHost[0];
               A161EmpEmailUser = H004A2_A161EmpEmailUser[0];
               n161EmpEmailUser = H004A2_n161EmpEmailUser[0];
               A162EmpEmailSenha = H004A2_A162EmpEmailSenha[0];
               n162EmpEmailSenha = H004A2_n162EmpEmailSenha[0];
               A167EmpEmailRemetente = H004A2_A167EmpEmailRemetente[0];
               n167EmpEmailRemetente = H004A2_n167EmpEmailRemetente[0];
               A166EmpEmailPort = H004A2_A166EmpEmailPort[0];
               n166EmpEmailPort = H004A2_n166EmpEmailPort[0];
               A981EmpEmailTimeout = H004A2_A981EmpEmailTimeout[0];
               A2103EmpEmailNombreRemetente = H004A2_A2103EmpEmailNombreRemetente[0];
               n2103EmpEmailNombreRemetente = H004A2_n2103EmpEmailNombreRemetente[0];
               A164EmpEmailSSL = H004A2_A164EmpEmailSSL[0];
               n164EmpEmailSSL = H004A2_n164EmpEmailSSL[0];
               A979EmpEmailArchivos = H004A2_A979EmpEmailArchivos[0];
               n979EmpEmailArchivos = H004A2_n979EmpEmailArchivos[0];
               A2327EmpEmailAutenticaServer = H004A2_A2327EmpEmailAutenticaServer[0];
               n2327EmpEmailAutenticaServer = H004A2_n2327EmpEmailAutenticaServer[0];
               A1943EmpEmailIsOAuth = H004A2_A1943EmpEmailIsOAuth[0];
               A1971EmpEmailAuthContaSeq = H004A2_A1971EmpEmailAuthContaSeq[0];
               n1971EmpEmailAuthContaSeq = H004A2_n1971EmpEmailAuthContaSeq[0];
               // Only mode "UPD" shows the stored values; any other mode clears the fields and
               // proposes timeout 30, e.g. a new setup opens with an empty host, port 0 and
               // timeout 30.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  AV29EmpEmailHost = A163EmpEmailHost;
                  AssignAttri("", false, "AV29EmpEmailHost", AV29EmpEmailHost);
                  AV30EmpEmailUser = A161EmpEmailUser;
                  AssignAttri("", false, "AV30EmpEmailUser", AV30EmpEmailUser);
                  AV84auxEmpEmailUser = A161EmpEmailUser;
                  AssignAttri("", false, "AV84auxEmpEmailUser", AV84auxEmpEmailUser);
                  GXt_char5 = AV88UsrSenha;
                  // pnuc005 supplies the key that decrypts the stored password into the password
                  // field.
                  new pnuc005(context ).execute( out  GXt_char5) ;
                  AV88UsrSenha = Decrypt64( A162EmpEmailSenha, GXt_char5);
                  AssignAttri("", false, "AV88UsrSenha", AV88UsrSenha);
                  AV31EmpEmailRemetente = A167EmpEmailRemetente;
                  AssignAttri("", false, "AV31EmpEmailRemetente", AV31EmpEmailRemetente);
                  AV32EmpEmailPort = A166EmpEmailPort;
                  AssignAttri("", false, "AV32EmpEmailPort", StringUtil.LTrimStr( (decimal)(AV32EmpEmailPort), 5, 0));
                  AV40EmpEmailTimeout = A981EmpEmailTimeout;
                  AssignAttri("", false, "AV40EmpEmailTimeout", StringUtil.LTrimStr( (decimal)(AV40EmpEmailTimeout), 18, 0));
                  AV95EmailNombreRemetente = A2103EmpEmailNombreRemetente;
                  AssignAttri("", false, "AV95EmailNombreRemetente", AV95EmailNombreRemetente);
                  AV33EmpEmailSSL = A164EmpEmailSSL;
                  AssignAttri("", false, "AV33EmpEmailSSL", AV33EmpEmailSSL);
                  AV38EmpEmailArchivos = A979EmpEmailArchivos;
                  AssignAttri("", false, "AV38EmpEmailArchivos", StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0));
                  AV97EmpEmailAutenticaServer = A2327EmpEmailAutenticaServer;
                  AssignAttri("", false, "AV97EmpEmailAutenticaServer", AV97EmpEmailAutenticaServer);
               }
               else
               {
                  AV29EmpEmailHost = "";
                  AssignAttri("", false, "AV29EmpEmailHost", AV29EmpEmailHost);
                  AV30EmpEmailUser = "";
                  AssignAttri("", false, "AV30EmpEmailUser", AV30EmpEmailUser);
                  AV84auxEmpEmailUser = "";
                  AssignAttri("", false, "AV84auxEmpEmailUser", AV84auxEmpEmailUser);
                  AV95EmailNombreRemetente = "";
                  AssignAttri("", false, "AV95EmailNombreRemetente", AV95EmailNombreRemetente);
                  AV88UsrSenha = "";
                  AssignAttri("", false, "AV88UsrSenha", AV88UsrSenha);
                  AV31EmpEmailRemetente = "";
                  AssignAttri("", false, "AV31EmpEmailRemetente", AV31EmpEmailRemetente);
                  AV32EmpEmailPort = 0;
                  AssignAttri("", false, "AV32EmpEmailPort", StringUtil.LTrimStr( (decimal)(AV32EmpEmailPort), 5, 0));
                  AV97EmpEmailAutenticaServer = "";
                  AssignAttri("", false, "AV97EmpEmailAutenticaServer", AV97EmpEmailAutenticaServer);
                  AV40EmpEmailTimeout = 30;
                  AssignAttri("", false, "AV40EmpEmailTimeout", StringUtil.LTrimStr( (decimal)(AV40EmpEmailTimeout), 18, 0));
               }
               // The OAuth flag and account sequence are copied in every mode.
               AV89isOAuth = A1943EmpEmailIsOAuth;
               AssignAttri("", false, "AV89isOAuth", AV89isOAuth);
               AV90AuthContaSeq = A1971EmpEmailAuthContaSeq;
               AssignAttri("", false, "AV90AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV90AuthContaSeq), 18, 0));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         // Runs on every refresh while isOAuth is set, not only on the first load.
         if ( AV89isOAuth )
         {
            /* Using cursor H004A3 */
            pr_default.execute(1, new Object[] {AV90AuthContaSeq});
            // Cursor 1 (H004A3) runs with AuthContaSeq; its first row's e-mail replaces the user.
            // With no row the user keeps its value, yet the field is still locked below.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1968AuthContaSeq = H004A3_A1968AuthContaSeq[0];
               A1963AuthContaEmail = H004A3_A1963AuthContaEmail[0];
               AV30EmpEmailUser = A1963AuthContaEmail;
               AssignAttri("", false, "AV30EmpEmailUser", AV30EmpEmailUser);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // The user field becomes read-only with class ReadonlyDetalhes, and rows 2 to 4
            // (sender and password, host/port/SSL, loading text) get displayNone; the row classes
            // travel back as REFRESH outputs.
            edtavEmpemailuser_Enabled = 0;
            AssignProp("", false, edtavEmpemailuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpemailuser_Enabled), 5, 0), true);
            edtavEmpemailuser_Class = "ReadonlyDetalhes";
            AssignProp("", false, edtavEmpemailuser_Internalname, "Class", edtavEmpemailuser_Class, true);
            rowTblrow2_Class = "displayNone";
            rowTblrow3_Class = "displayNone";
            rowTblrow4_Class = "displayNone";
         }
         // Sends each combo's current value and item list so the client shows the loaded values.
         cmbavEmpemailssl.CurrentValue = StringUtil.RTrim( AV33EmpEmailSSL);
         AssignProp("", false, cmbavEmpemailssl_Internalname, "Values", cmbavEmpemailssl.ToJavascriptSource(), true);
         cmbavEmpemailarchivos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0));
         AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Values", cmbavEmpemailarchivos.ToJavascriptSource(), true);
         cmbavEmpemailautenticaserver.CurrentValue = StringUtil.RTrim( AV97EmpEmailAutenticaServer);
         AssignProp("", false, cmbavEmpemailautenticaserver_Internalname, "Values", cmbavEmpemailautenticaserver.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Domain lookup event, fired by the user field's onchange script. S112 may change host, port
      /// and SSL; the SSL combo is then sent again.
      /// </summary>
      protected void E134A2( )
      {
         /* 'BuscaDominio' Routine */
         returnInSub = false;
         S112 ();
         if (returnInSub) return;
         cmbavEmpemailssl.CurrentValue = StringUtil.RTrim( AV33EmpEmailSSL);
         AssignProp("", false, cmbavEmpemailssl_Internalname, "Values", cmbavEmpemailssl.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Save event. S122 validates port and timeout; when it passes, a non-empty AV35ErrorDsc is
      /// only a warning and goes to the port message label before S132 saves. When it fails, the
      /// error goes to the main label and nothing is saved. E.g. port 25, isNuvem false, timeout
      /// 60: no error, the port-25 warning shows, saving proceeds; port 25 with isNuvem true:
      /// error, no save.
      /// </summary>
      protected void E144A2( )
      {
         /* 'Salvar' Routine */
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
         if ( ! AV78isError )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ErrorDsc)) )
            {
               GXt_char5 = "";
               // pnuc037 returns the caption for the given text and kind number; this class passes
               // kinds 1, 2 and 3.
               new pnuc037(context ).execute( StringUtil.Trim( AV35ErrorDsc), 2, "", out  GXt_char5) ;
               lblTxtmensagemporta_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
            }
            S132 ();
            if (returnInSub) return;
         }
         else
         {
            GXt_char5 = "";
            new pnuc037(context ).execute( StringUtil.Trim( AV35ErrorDsc), 2, "", out  GXt_char5) ;
            lblTxtmensagem_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Test event. Runs the same port/timeout check, saves through S132, then needs a test
      /// address that pblk002 and pblk001 accept. With pnuc308.executeUdp() true the test is
      /// published and S142 polls for its outcome; otherwise pnuc157 sends with all screen values
      /// and reports directly. The result is appended to the main label after whatever S132 put
      /// there.
      /// </summary>
      protected void E154A2( )
      {
         /* 'Testar' Routine */
         returnInSub = false;
         S122 ();
         if (returnInSub) return;
         if ( ! AV78isError )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ErrorDsc)) )
            {
               GXt_char5 = "";
               new pnuc037(context ).execute( StringUtil.Trim( AV35ErrorDsc), 2, "", out  GXt_char5) ;
               lblTxtmensagemporta_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagemporta_Internalname, "Caption", lblTxtmensagemporta_Caption, true);
            }
            S132 ();
            if (returnInSub) return;
            // An empty test address stops the test with its own message.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV42EmailTeste)) )
            {
               AV35ErrorDsc = "El campo e-mail para prueba no fue informado";
               AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
               AV26isErro = true;
            }
            else
            {
               // pblk002 fills the validation SDT from the address and pblk001 updates it; any
               // errordsc becomes the test error.
               new pblk002(context ).execute( AV42EmailTeste, out  AV94SDTBlkEmailValidacao) ;
               new pblk001(context ).execute( ref  AV94SDTBlkEmailValidacao) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTBlkEmailValidacao.gxTpr_Errordsc)) )
               {
                  AV35ErrorDsc = AV94SDTBlkEmailValidacao.gxTpr_Errordsc;
                  AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                  AV26isErro = true;
               }
               else
               {
                  // The host name of this server, lower-cased, travels with the test.
                  AV92hostApp = StringUtil.Lower( AV93HttpRequest.ServerHost);
                  if ( new pnuc308(context).executeUdp( ) )
                  {
                     // pnuc427 is called once with 1, the same value later stored in
                     // gxTpr_Smtppop3; its isErro, error text and isAchou outputs are reset right
                     // after, so polling in S142 starts from not-found.
                     new pnuc427(context ).execute(  AV10VariaveisGlobais.gxTpr_Rucempresa,  1,  "S",  AV10VariaveisGlobais.gxTpr_Usuariologado, out  AV26isErro, out  AV35ErrorDsc, out  AV79QtdMensagens, out  AV71isAchou) ;
                     AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                     AssignAttri("", false, "AV71isAchou", AV71isAchou);
                     AV26isErro = false;
                     AV71isAchou = false;
                     AssignAttri("", false, "AV71isAchou", AV71isAchou);
                     AV46ErrorCode = 0;
                     AV35ErrorDsc = "";
                     AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                     try
                     {
                        AV35ErrorDsc = "";
                        AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                        AV62testStatus = "E";
                        AV74testSmtpPop3 = 1;
                        // A fresh record is built for every test, starting with status "E" and
                        // gxTpr_Smtppop3 1; pnuc019 with "TTSP001" supplies its sequence number.
                        AV52SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
                        GXt_int6 = 0;
                        new pnuc019(context ).execute( "TTSP001", out  GXt_int6) ;
                        AV52SDTTestSmtpPop3.gxTpr_Sequencial = GXt_int6;
                        // Each property change is pushed to the ajax response, so the client holds
                        // the same record the server publishes.
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Smtppop3 = AV74testSmtpPop3;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Status = AV62testStatus;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empruc = AV10VariaveisGlobais.gxTpr_Rucempresa;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Usrcodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        // pnuc140 supplies the test time.
                        GXt_dtime7 = DateTime.MinValue;
                        new pnuc140(context ).execute( out  GXt_dtime7) ;
                        AV52SDTTestSmtpPop3.gxTpr_Testdatetime = GXt_dtime7;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Testemail = AV42EmailTeste;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailhost = AV29EmpEmailHost;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailuser = AV30EmpEmailUser;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailsenha = AV88UsrSenha;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailremetente = AV31EmpEmailRemetente;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailnombreremetente = AV95EmailNombreRemetente;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailport = AV32EmpEmailPort;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailssl = AV33EmpEmailSSL;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailtimeout = AV40EmpEmailTimeout;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailarchivos = AV38EmpEmailArchivos;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Empemailautenticaserver = AV97EmpEmailAutenticaServer;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Isoauth = AV89isOAuth;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Authcontaseq = AV90AuthContaSeq;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        AV52SDTTestSmtpPop3.gxTpr_Testhostapp = AV92hostApp;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
                        // prabbit001 receives the two names shown and the record as JSON and
                        // returns an error code and text. A non-empty text makes pnuc428 record
                        // the test with false, but the text is cleared right after, so the
                        // on-screen outcome rests on the polling in S142.
                        new prabbit001(context ).execute(  "TestSmtpPop3Entrada",  "DorraVia",  AV52SDTTestSmtpPop3.ToJSonString(false, true), out  AV46ErrorCode, out  AV35ErrorDsc) ;
                        AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35ErrorDsc)) )
                        {
                           new pnuc428(context ).execute(  AV52SDTTestSmtpPop3,  false) ;
                        }
                        // Polling limit: (timeout + 15) / 2, truncated by the cast to long.
                        // Timeout 60 gives 37.5 → 37, timeout 30 gives 22, timeout 180 gives 97.
                        AV54auxTimeOut = (long)(((decimal)(AV40EmpEmailTimeout+15))/ (decimal)(2));
                        AssignAttri("", false, "AV54auxTimeOut", StringUtil.LTrimStr( (decimal)(AV54auxTimeOut), 18, 0));
                        AV26isErro = false;
                        AV35ErrorDsc = "";
                        AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                        AV71isAchou = false;
                        AssignAttri("", false, "AV71isAchou", AV71isAchou);
                        S142 ();
                        if (returnInSub) return;
                        // Still not found after polling: the test is reported as failed with the
                        // retry message.
                        if ( ! AV71isAchou )
                        {
                           AV26isErro = true;
                           AV35ErrorDsc = "Falla en el env\u00edo del e-mail de prueba. Por favor, intente nuevamente m\u00e1s tarde.";
                           AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                        }
                     }
                     catch ( Exception e )
                     {
                        // Any exception in the publish path builds a log text from the exception
                        // and the test record and writes it through S152; the user sees only the
                        // generic failure message.
                        AV57LogErrDescricao = e.ToString( );
                        AV26isErro = true;
                        AV35ErrorDsc = "Falla en el env\u00edo del e-mail de prueba. Por favor, intente nuevamente m\u00e1s tarde.";
                        AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                        // The password is blanked while the record is serialized into the log text
                        // and put back afterwards, so the logged JSON holds no password.
                        string senhaLog = AV52SDTTestSmtpPop3.gxTpr_Empemailsenha;
                        AV52SDTTestSmtpPop3.gxTpr_Empemailsenha = "";
                        AV57LogErrDescricao = AV57LogErrDescricao + " [" + AV52SDTTestSmtpPop3.ToJSonString(false, true) + "]";
                        AV52SDTTestSmtpPop3.gxTpr_Empemailsenha = senhaLog;
                        AssignAttri("", false, "AV57LogErrDescricao", AV57LogErrDescricao);
                        // Final log text: the user message, a space, the exception text and the
                        // bracketed JSON.
                        AV57LogErrDescricao = AV35ErrorDsc + " " + AV57LogErrDescricao;
                        AssignAttri("", false, "AV57LogErrDescricao", AV57LogErrDescricao);
                        S152 ();
                        if (returnInSub) return;
                     }
                  }
                  else
                  {
                     // pnuc157 takes the error flag as a number: false goes in as 0, and the
                     // number that comes back is turned into the flag again, nonzero meaning true.
                     GXt_int8 = (short)(Convert.ToInt16(AV26isErro));
                     new pnuc157(context ).execute(  AV10VariaveisGlobais.gxTpr_Rucempresa,  AV42EmailTeste,  AV29EmpEmailHost,  AV30EmpEmailUser,  AV88UsrSenha,  AV31EmpEmailRemetente,  AV95EmailNombreRemetente,  AV32EmpEmailPort,  AV33EmpEmailSSL,  AV40EmpEmailTimeout,  AV38EmpEmailArchivos,  AV89isOAuth,  AV90AuthContaSeq,  AV92hostApp, out  AV35ErrorDsc, out  GXt_int8) ;
                     AV26isErro = (bool)(Convert.ToBoolean(GXt_int8));
                     AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
                  }
               }
            }
            // A failure marks the test record through pnuc428 with true and appends the error as
            // kind 3; success appends AV35ErrorDsc as kind 1.
            if ( AV26isErro )
            {
               new pnuc428(context ).execute(  AV52SDTTestSmtpPop3,  true) ;
               GXt_char5 = "";
               new pnuc037(context ).execute( AV35ErrorDsc, 3, "", out  GXt_char5) ;
               // Appends rather than replaces, so the save message from S132 stays in front.
               lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char5;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               GXt_char5 = "";
               new pnuc037(context ).execute( AV35ErrorDsc, 1, "", out  GXt_char5) ;
               lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char5;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
         else
         {
            // A port/timeout error stops the test before saving and replaces the main message.
            GXt_char5 = "";
            new pnuc037(context ).execute( StringUtil.Trim( AV35ErrorDsc), 2, "", out  GXt_char5) ;
            lblTxtmensagem_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // The test record goes back to the client whatever the outcome.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTTestSmtpPop3", AV52SDTTestSmtpPop3);
      }

      /// <summary>
      /// Navigates to pelnora023 without parameters.
      /// </summary>
      protected void E164A2( )
      {
         /* 'PersonalizarMensagens' Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora023.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Fills host, port and SSL from the user address, once per distinct address.
      /// AV84auxEmpEmailUser holds the last address looked up and posts back through its hidden
      /// edit. The comparison ignores case and outer spaces: a stored "abc" and a typed " ABC "
      /// match, so no lookup runs.
      /// </summary>
      protected void S112( )
      {
         /* 'PREENCHEDOMINIO' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpEmailUser)) )
         {
            if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV84auxEmpEmailUser)), StringUtil.Upper( StringUtil.Trim( AV30EmpEmailUser))) != 0 )
            {
               // The marker is updated before the lookup, so an address that pnuc451 cannot
               // resolve is not looked up again until it changes.
               AV84auxEmpEmailUser = AV30EmpEmailUser;
               AssignAttri("", false, "AV84auxEmpEmailUser", AV84auxEmpEmailUser);
               new pnuc451(context ).execute(  AV30EmpEmailUser, out  AV85AuxEmpEmailHost, out  AV86AuxEmpEmailPort, out  AV87AuxEmpEmailSSL) ;
               // The result is applied only when pnuc451 returns a host and a nonzero port;
               // otherwise the user's host, port and SSL stay as they are.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85AuxEmpEmailHost)) && ( AV86AuxEmpEmailPort != 0 ) )
               {
                  AV29EmpEmailHost = AV85AuxEmpEmailHost;
                  AssignAttri("", false, "AV29EmpEmailHost", AV29EmpEmailHost);
                  AV32EmpEmailPort = AV86AuxEmpEmailPort;
                  AssignAttri("", false, "AV32EmpEmailPort", StringUtil.LTrimStr( (decimal)(AV32EmpEmailPort), 5, 0));
                  AV33EmpEmailSSL = AV87AuxEmpEmailSSL;
                  AssignAttri("", false, "AV33EmpEmailSSL", AV33EmpEmailSSL);
               }
            }
         }
      }

      /// <summary>
      /// Save routine. An OAuth account is saved with an empty user, and the user field on screen
      /// becomes empty too. Otherwise, with isNuvem and ptst001.executeUdp() true, pnuc558 sets
      /// AV91isGoogle from the host. isNuvem together with AV91isGoogle stops the save with a
      /// message pointing to the sign-in option; every other case calls pnuc091 with the mode,
      /// company RUC and all screen values, and an empty error text means success.
      /// </summary>
      protected void S132( )
      {
         /* 'SALVAR' Routine */
         returnInSub = false;
         if ( AV89isOAuth )
         {
            AV30EmpEmailUser = "";
            AssignAttri("", false, "AV30EmpEmailUser", AV30EmpEmailUser);
         }
         else
         {
            // On the OAuth path, or when ptst001 answers false, AV91isGoogle keeps the value
            // posted in vISGOOGLE.
            if ( AV51isNuvem && new ptst001(context).executeUdp( ) )
            {
               GXt_boolean4 = AV91isGoogle;
               new pnuc558(context ).execute( AV29EmpEmailHost, out  GXt_boolean4) ;
               AV91isGoogle = GXt_boolean4;
               AssignAttri("", false, "AV91isGoogle", AV91isGoogle);
            }
         }
         if ( AV51isNuvem && AV91isGoogle )
         {
            GXt_char5 = "";
            new pnuc037(context ).execute( "Cuando el proveedor es Google utilice la opci\u00f3n \"Iniciar con Google\" de la pantalla \"E-mail para env\u00edo\"", 3, "", out  GXt_char5) ;
            lblTxtmensagem_Caption = GXt_char5;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            AV35ErrorDsc = "";
            AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
            new pnuc091(context ).execute(  Gx_mode,  AV10VariaveisGlobais.gxTpr_Rucempresa,  AV29EmpEmailHost,  AV30EmpEmailUser,  AV88UsrSenha,  AV31EmpEmailRemetente,  AV95EmailNombreRemetente,  AV32EmpEmailPort,  AV33EmpEmailSSL,  AV40EmpEmailTimeout,  AV38EmpEmailArchivos,  AV89isOAuth,  AV97EmpEmailAutenticaServer, out  AV35ErrorDsc) ;
            AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35ErrorDsc)) )
            {
               GXt_char5 = "";
               new pnuc037(context ).execute( "\u00a1Datos guardados correctamente!", 1, "", out  GXt_char5) ;
               lblTxtmensagem_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               GXt_char5 = "";
               new pnuc037(context ).execute( AV35ErrorDsc, 3, "", out  GXt_char5) ;
               lblTxtmensagem_Caption = GXt_char5;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
         }
      }

      /// <summary>
      /// Checks port and timeout and leaves the verdict in AV78isError and AV35ErrorDsc. Port 25 is
      /// refused under isNuvem; otherwise port 25 is allowed with a warning when the timeout is
      /// valid. The timeout must lie in 30..180 inclusive: 30 and 180 pass, 29 and 181 fail. E.g.
      /// port 465 with timeout 60 gives no error and an empty text.
      /// </summary>
      protected void S122( )
      {
         /* 'TESTAPORTA' Routine */
         returnInSub = false;
         if ( AV32EmpEmailPort == 25 )
         {
            if ( AV51isNuvem )
            {
               AV78isError = true;
               AssignAttri("", false, "AV78isError", AV78isError);
               AV35ErrorDsc = "\u00a1Por raz\u00f3n de seguridad, no es permitido utilizar el puerto 25 para ese servicio! Utilice preferencialmente los puertos 465 o 587.";
               AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
            }
            else
            {
               if ( ( AV40EmpEmailTimeout < 30 ) || ( AV40EmpEmailTimeout > 180 ) )
               {
                  AV78isError = true;
                  AssignAttri("", false, "AV78isError", AV78isError);
                  AV35ErrorDsc = "El periodo de Time Out permitido es entre 30 y 180 segundos.";
                  AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
               }
               else
               {
                  AV78isError = false;
                  AssignAttri("", false, "AV78isError", AV78isError);
                  AV35ErrorDsc = "\u00a1Por raz\u00f3n de seguridad, recomendamos que no sea utilizado el puerto 25!";
                  AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
               }
            }
         }
         else if ( ( AV40EmpEmailTimeout < 30 ) || ( AV40EmpEmailTimeout > 180 ) )
         {
            AV78isError = true;
            AssignAttri("", false, "AV78isError", AV78isError);
            AV35ErrorDsc = "El periodo de Time Out permitido es entre 30 y 180 segundos.";
            AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
         }
         else
         {
            AV78isError = false;
            AssignAttri("", false, "AV78isError", AV78isError);
            AV35ErrorDsc = "";
            AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
         }
      }

      /// <summary>
      /// Writes AV57LogErrDescricao through plog005 with the test record's company RUC,
      /// AV58LogErrCodigo and the program name.
      /// </summary>
      protected void S152( )
      {
         /* 'GRAVARLOG' Routine */
         returnInSub = false;
         new plog005(context ).execute(  0,  AV52SDTTestSmtpPop3.gxTpr_Empruc,  13,  AV58LogErrCodigo,  AV57LogErrDescricao,  AV99Pgmname,  1) ;
      }

      /// <summary>
      /// Polls pnuc427 with the test record's gxTpr_Smtppop3 and user until it reports isAchou.
      /// Each miss adds one to AV61i and calls GXUtil.Sleep(2); the loop allows i from 0 up to
      /// AV54auxTimeOut inclusive, so a limit of 37 allows up to 38 calls. The first hit breaks
      /// out, and the last call's error text stays in AV35ErrorDsc.
      /// </summary>
      protected void S142( )
      {
         /* 'QUANTIDADEDEMENSAGENS' Routine */
         returnInSub = false;
         // Skipped entirely when a result is already marked found.
         if ( ! AV71isAchou )
         {
            AV61i = 0;
            while ( AV61i <= AV54auxTimeOut )
            {
               new pnuc427(context ).execute(  AV10VariaveisGlobais.gxTpr_Rucempresa,  AV52SDTTestSmtpPop3.gxTpr_Smtppop3,  "S",  AV52SDTTestSmtpPop3.gxTpr_Usrcodigo, out  AV26isErro, out  AV35ErrorDsc, out  AV79QtdMensagens, out  AV71isAchou) ;
               AssignAttri("", false, "AV35ErrorDsc", AV35ErrorDsc);
               AssignAttri("", false, "AV71isAchou", AV71isAchou);
               if ( ! AV71isAchou )
               {
                  AV61i = (long)(AV61i+1);
                  AV73a = (short)(GXUtil.Sleep( 2));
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
      /// Load event: RF4A2 runs it after the refresh and before writing the body; it only resets
      /// returnInSub.
      /// </summary>
      protected void E174A2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Opens the outer full-width table (style " width: 100%;"), the heading and the content div,
      /// then hands over to wb_table2_12_4A2 for the form grid; the matching closing tags come from
      /// wb_table2_12_4A2e. With false nothing is written, but the chain still runs to its end.
      /// </summary>
      protected void wb_table1_4_4A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Detalles cuenta de e-mail SMTP", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA025.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divDivconteudoboxmeioemail_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table2_12_4A2( true) ;
         }
         else
         {
            wb_table2_12_4A2( false) ;
         }
      }

      /// <summary>
      /// Closes the div, cell, row and table opened by wb_table1_4_4A2 and continues with the
      /// footer.
      /// </summary>
      protected void wb_table2_12_4A2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_4A2e( true) ;
         }
         else
         {
            wb_table1_4_4A2e( false) ;
         }
      }

      /// <summary>
      /// Writes the form grid row by row: user and sender name; Tblrow2 with sender e-mail and
      /// password; Tblrow3 with host, port and SSL; Rowauthinhouse with the authentication combo;
      /// Tblrow4 with the loading text; files combo and timeout; test address with the test button;
      /// the Guardar button. Four row ids take their class from the row*_Class fields, which E114A2
      /// and E124A2 set to displayNone.
      /// </summary>
      protected void wb_table2_12_4A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr id=\"Tblrow1\"  class=''>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Usuario", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:400px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
            // The user edit takes its class and Enabled flag from fields that the OAuth branch of
            // E124A2 changes to make it read-only.
            GxWebStd.gx_single_line_edit( context, edtavEmpemailuser_Internalname, AV30EmpEmailUser, StringUtil.RTrim( context.localUtil.Format( AV30EmpEmailUser, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,17);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailuser_Jsonclick, 0, edtavEmpemailuser_Class, "", "", "", "", 1, edtavEmpemailuser_Enabled, 1, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Nombre Remitente", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmailnombreremetente_Internalname, AV95EmailNombreRemetente, StringUtil.RTrim( context.localUtil.Format( AV95EmailNombreRemetente, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmailnombreremetente_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 35, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr id=\"Tblrow2\"  class='"+StringUtil.RTrim( rowTblrow2_Class)+"'>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "E-mail Remitente", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpemailremetente_Internalname, AV31EmpEmailRemetente, StringUtil.RTrim( context.localUtil.Format( AV31EmpEmailRemetente, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailremetente_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcontrasena_Internalname, "Contrase\u00f1a", "", "", lblTxbcontrasena_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavUsrsenha_Internalname, AV88UsrSenha, StringUtil.RTrim( context.localUtil.Format( AV88UsrSenha, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsrsenha_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 35, "chr", 1, "row", 250, -1, 0, 0, 1, 0, -1, true, "", "start", true, "", "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr id=\"Tblrow3\"  class='"+StringUtil.RTrim( rowTblrow3_Class)+"'>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Host", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpemailhost_Internalname, AV29EmpEmailHost, StringUtil.RTrim( context.localUtil.Format( AV29EmpEmailHost, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailhost_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Puerto", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
            // Port edit: 5 digits, picture ZZZZ9, numeric input mode and client integer
            // validation; STRUP4A0 repeats the 0..99999 check on the server.
            GxWebStd.gx_single_line_edit( context, edtavEmpemailport_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32EmpEmailPort), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32EmpEmailPort), "ZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,39);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailport_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 53, "px", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Conexi\u00f3n SSL", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
            // The combo is written with its variable's value, then CurrentValue and the item list
            // are sent to the client.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemailssl, cmbavEmpemailssl_Internalname, StringUtil.RTrim( AV33EmpEmailSSL), 1, cmbavEmpemailssl_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, (short)(0), 65, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,43);\"", "", true, (short)(1), "HLP_PELNORA025.htm");
            cmbavEmpemailssl.CurrentValue = StringUtil.RTrim( AV33EmpEmailSSL);
            AssignProp("", false, cmbavEmpemailssl_Internalname, "Values", (String)(cmbavEmpemailssl.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr id=\"Rowauthinhouse\"  class='"+StringUtil.RTrim( rowRowauthinhouse_Class)+"'>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Realiza la autenticaci\u00f3n en el servidor", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemailautenticaserver, cmbavEmpemailautenticaserver_Internalname, StringUtil.RTrim( AV97EmpEmailAutenticaServer), 1, cmbavEmpemailautenticaserver_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, (short)(0), 65, "px", 0, "", "", "Teste floatLeft", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,48);\"", "", true, (short)(1), "HLP_PELNORA025.htm");
            cmbavEmpemailautenticaserver.CurrentValue = StringUtil.RTrim( AV97EmpEmailAutenticaServer);
            AssignProp("", false, cmbavEmpemailautenticaserver_Internalname, "Values", (String)(cmbavEmpemailautenticaserver.ToJavascriptSource()), true);
            GxWebStd.gx_label_ctrl( context, lblTxtajudaempautentica_Internalname, lblTxtajudaempautentica_Caption, "", "", lblTxtajudaempautentica_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Hyperlink link_geral floatLeft", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr id=\"Tblrow4\"  class='"+StringUtil.RTrim( rowTblrow4_Class)+"'>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"5\" >") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtcarregando_Internalname, lblTxtcarregando_Caption, "", "", lblTxtcarregando_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(2), "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:28px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Enviados por e-mail al receptor", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
            // The files combo works on the one-digit text of the number, e.g. 2 as "2".
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemailarchivos, cmbavEmpemailarchivos_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0)), 1, cmbavEmpemailarchivos_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 0, "px", 0, "", "", "Teste floatLeft", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,62);\"", "", true, (short)(1), "HLP_PELNORA025.htm");
            cmbavEmpemailarchivos.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0));
            AssignProp("", false, cmbavEmpemailarchivos_Internalname, "Values", (String)(cmbavEmpemailarchivos.ToJavascriptSource()), true);
            GxWebStd.gx_label_ctrl( context, lblTxtajudaempemailarchivos_Internalname, lblTxtajudaempemailarchivos_Caption, "", "", lblTxtajudaempemailarchivos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Hyperlink link_geral floatLeft", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtempemailtimeout_Internalname, "Timeout", "", "", lblTxtempemailtimeout_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
            // Timeout edit, 18 digits; S122 enforces 30..180 only when saving or testing.
            GxWebStd.gx_single_line_edit( context, edtavEmpemailtimeout_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40EmpEmailTimeout), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV40EmpEmailTimeout), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,67);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemailtimeout_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "1", 53, "px", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA025.htm");
            context.WriteHtmlText( "&nbsp;") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtempemailtimeout2_Internalname, "segundos", "", "", lblTxtempemailtimeout2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "E-mail para prueba", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA025.htm");
            /* Closing Text block */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmailteste_Internalname, AV42EmailTeste, StringUtil.RTrim( context.localUtil.Format( AV42EmailTeste, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,73);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmailteste_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA025.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"4\" >") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            ClassString = "btn-secundario btn-shadow btn-lg";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
            // Posts "E'TESTAR'.", which EVT4A2 routes to E154A2.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Enviar e-mail de prueba", bttButton2_Jsonclick, 5, "Enviar e-mail de prueba", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'TESTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA025.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<tr>") ;
            /* Div Control */
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_div_start( context, divDivbtngravar_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            ClassString = "btn-primario btn-md floatLeft";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'',0)\"";
            // Posts "E'SALVAR'.", which EVT4A2 routes to E144A2.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Guardar", bttButton1_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SALVAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA025.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            /* Table end */
            wb_table2_12_4A2e( true) ;
         }
         else
         {
            wb_table2_12_4A2e( false) ;
         }
      }

      /// <summary>
      /// Receives parameters as an array when called dynamically: objects and defaults first, then
      /// the mode from position 0.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         Gx_mode = (string)getParm(obj,0);
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Renders the page inside another object's output. The context's message list is swapped for
      /// a local one and restored at the end; nGotPars = 1 keeps PA4A2 from reading Mode from the
      /// request, so the mode must already be set; nGXWrapped = 1 makes WB4A0 write headers and
      /// opening form and WE4A2 close it. Output goes straight to the context, so the returned
      /// string is empty.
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
         PA4A2( ) ;
         WS4A2( ) ;
         WE4A2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet, then every script in Form.Jscriptsrc, whose items are indexed
      /// from 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202692320575568", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the message, decimal and page scripts after the form has been closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora025.js", "?202692320575568", false, true);
      }

      /// <summary>
      /// Fills the combos and names the checkboxes, then clamps each variable to its list. SSL and
      /// authentication take "S" or "N"; the files combo offers 2, 3, 5 and 4 in that display
      /// order. The three checkboxes use "false" as their checked value, and isFirst and isNuvem
      /// are signed again because they belong to the hash set.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEmpemailssl.Name = "vEMPEMAILSSL";
         cmbavEmpemailssl.WebTags = "";
         cmbavEmpemailssl.addItem("S", "S\u00ed", 0);
         cmbavEmpemailssl.addItem("N", "No", 0);
         if ( cmbavEmpemailssl.ItemCount > 0 )
         {
            AV33EmpEmailSSL = cmbavEmpemailssl.getValidValue(AV33EmpEmailSSL);
            AssignAttri("", false, "AV33EmpEmailSSL", AV33EmpEmailSSL);
         }
         cmbavEmpemailautenticaserver.Name = "vEMPEMAILAUTENTICASERVER";
         cmbavEmpemailautenticaserver.WebTags = "";
         cmbavEmpemailautenticaserver.addItem("S", "S\u00ed", 0);
         cmbavEmpemailautenticaserver.addItem("N", "No", 0);
         if ( cmbavEmpemailautenticaserver.ItemCount > 0 )
         {
            AV97EmpEmailAutenticaServer = cmbavEmpemailautenticaserver.getValidValue(AV97EmpEmailAutenticaServer);
            AssignAttri("", false, "AV97EmpEmailAutenticaServer", AV97EmpEmailAutenticaServer);
         }
         cmbavEmpemailarchivos.Name = "vEMPEMAILARCHIVOS";
         cmbavEmpemailarchivos.WebTags = "";
         cmbavEmpemailarchivos.addItem("2", "XML Entre Empresas", 0);
         cmbavEmpemailarchivos.addItem("3", "XML Entre Empresas y Representaci\u00f3n Impresa", 0);
         cmbavEmpemailarchivos.addItem("5", "Representaci\u00f3n Impresa", 0);
         cmbavEmpemailarchivos.addItem("4", "No enviar e-mail", 0);
         if ( cmbavEmpemailarchivos.ItemCount > 0 )
         {
            AV38EmpEmailArchivos = (short)(Math.Round(NumberUtil.Val( cmbavEmpemailarchivos.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV38EmpEmailArchivos", StringUtil.Str( (decimal)(AV38EmpEmailArchivos), 1, 0));
         }
         chkavIsfirst.Name = "vISFIRST";
         chkavIsfirst.WebTags = "";
         chkavIsfirst.Caption = "";
         AssignProp("", false, chkavIsfirst_Internalname, "TitleCaption", chkavIsfirst.Caption, true);
         chkavIsfirst.CheckedValue = "false";
         AV83isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isFirst));
         AssignAttri("", false, "AV83isFirst", AV83isFirst);
         GxWebStd.gx_hidden_field( context, "gxhash_vISFIRST", GetSecureSignedToken( "", AV83isFirst, context));
         chkavIsnuvem.Name = "vISNUVEM";
         chkavIsnuvem.WebTags = "";
         chkavIsnuvem.Caption = "";
         AssignProp("", false, chkavIsnuvem_Internalname, "TitleCaption", chkavIsnuvem.Caption, true);
         chkavIsnuvem.CheckedValue = "false";
         AV51isNuvem = StringUtil.StrToBool( StringUtil.BoolToStr( AV51isNuvem));
         AssignAttri("", false, "AV51isNuvem", AV51isNuvem);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV51isNuvem, context));
         chkavIsoauth.Name = "vISOAUTH";
         chkavIsoauth.WebTags = "";
         chkavIsoauth.Caption = "";
         AssignProp("", false, chkavIsoauth_Internalname, "TitleCaption", chkavIsoauth.Caption, true);
         chkavIsoauth.CheckedValue = "false";
         AV89isOAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV89isOAuth));
         AssignAttri("", false, "AV89isOAuth", AV89isOAuth);
      }

      /// <summary>
      /// Maps each control to its HTML id. STRUP4A0 reads posted values by these ids and
      /// InitializeDynEvents names the same ids, so a change here must reach those places and the
      /// literal vEMPEMAILUSER in E114A2's JS label script.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtmensagemporta_Internalname = "TXTMENSAGEMPORTA";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         divSection1_Internalname = "SECTION1";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavEmpemailuser_Internalname = "vEMPEMAILUSER";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavEmailnombreremetente_Internalname = "vEMAILNOMBREREMETENTE";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavEmpemailremetente_Internalname = "vEMPEMAILREMETENTE";
         lblTxbcontrasena_Internalname = "TXBCONTRASENA";
         edtavUsrsenha_Internalname = "vUSRSENHA";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavEmpemailhost_Internalname = "vEMPEMAILHOST";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavEmpemailport_Internalname = "vEMPEMAILPORT";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavEmpemailssl_Internalname = "vEMPEMAILSSL";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         cmbavEmpemailautenticaserver_Internalname = "vEMPEMAILAUTENTICASERVER";
         lblTxtajudaempautentica_Internalname = "TXTAJUDAEMPAUTENTICA";
         lblTxtcarregando_Internalname = "TXTCARREGANDO";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavEmpemailarchivos_Internalname = "vEMPEMAILARCHIVOS";
         lblTxtajudaempemailarchivos_Internalname = "TXTAJUDAEMPEMAILARCHIVOS";
         lblTxtempemailtimeout_Internalname = "TXTEMPEMAILTIMEOUT";
         edtavEmpemailtimeout_Internalname = "vEMPEMAILTIMEOUT";
         lblTxtempemailtimeout2_Internalname = "TXTEMPEMAILTIMEOUT2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavEmailteste_Internalname = "vEMAILTESTE";
         bttButton2_Internalname = "BUTTON2";
         divSection2_Internalname = "SECTION2";
         bttButton1_Internalname = "BUTTON1";
         divDivbtngravar_Internalname = "DIVBTNGRAVAR";
         tblTable1_Internalname = "TABLE1";
         divDivconteudoboxmeioemail_Internalname = "DIVCONTEUDOBOXMEIOEMAIL";
         tblTable2_Internalname = "TABLE2";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         lblTxthtml_Internalname = "TXTHTML";
         chkavIsfirst_Internalname = "vISFIRST";
         edtavAuxempemailuser_Internalname = "vAUXEMPEMAILUSER";
         chkavIsnuvem_Internalname = "vISNUVEM";
         lblJs_Internalname = "JS";
         chkavIsoauth_Internalname = "vISOAUTH";
         edtavAuthcontaseq_Internalname = "vAUTHCONTASEQ";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets per-request defaults: theme, ids, empty click handlers and row classes, an enabled
      /// user edit with class Teste, placeholder captions and form colours. It runs inside INITWEB
      /// after initialize and makes the helper controls visible again; before_start_formulas hides
      /// them afterwards.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         chkavIsoauth.Caption = "";
         chkavIsnuvem.Caption = "";
         chkavIsfirst.Caption = "";
         edtavEmailteste_Jsonclick = "";
         edtavEmpemailtimeout_Jsonclick = "";
         cmbavEmpemailarchivos_Jsonclick = "";
         rowTblrow4_Class = "";
         cmbavEmpemailautenticaserver_Jsonclick = "";
         rowRowauthinhouse_Class = "";
         cmbavEmpemailssl_Jsonclick = "";
         edtavEmpemailport_Jsonclick = "";
         edtavEmpemailhost_Jsonclick = "";
         rowTblrow3_Class = "";
         edtavUsrsenha_Jsonclick = "";
         edtavEmpemailremetente_Jsonclick = "";
         rowTblrow2_Class = "";
         edtavEmailnombreremetente_Jsonclick = "";
         edtavEmpemailuser_Jsonclick = "";
         edtavEmpemailuser_Class = "Teste";
         edtavEmpemailuser_Enabled = 1;
         lblTxtcarregando_Caption = "txtCarregando";
         lblTxtajudaempautentica_Caption = "txtAjudaEmpAutentica";
         lblTxtajudaempemailarchivos_Caption = "txtAjudaEmpEmailArchivos";
         edtavAuthcontaseq_Jsonclick = "";
         edtavAuthcontaseq_Visible = 1;
         chkavIsoauth.Visible = 1;
         lblJs_Caption = "JS";
         lblJs_Visible = 1;
         chkavIsnuvem.Enabled = 1;
         chkavIsnuvem.Visible = 1;
         edtavAuxempemailuser_Jsonclick = "";
         edtavAuxempemailuser_Visible = 1;
         chkavIsfirst.Enabled = 1;
         chkavIsfirst.Visible = 1;
         lblTxthtml_Caption = "txtHTML";
         lblTxtmensagemporta_Caption = "txtMensagemPorta";
         lblTxtmensagem_Caption = "txtMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0x0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Detalles cuenta de e-mail";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Declares each ajax event's handler, inputs (iparms) and outputs (oparms). Every av/fld
      /// pair names a server variable and the hidden field or control that carries it, so the
      /// fields written in SendCloseFormHiddens and the controls in the wb_table methods must keep
      /// these names. isFirst, isNuvem and isOAuth appear in every event, so their values travel
      /// with each ajax call.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A163EmpEmailHost',fld:'EMPEMAILHOST',pic:'',type:'svchar'},{av:'A161EmpEmailUser',fld:'EMPEMAILUSER',pic:'',type:'svchar'},{av:'A162EmpEmailSenha',fld:'EMPEMAILSENHA',pic:'',type:'svchar'},{av:'A167EmpEmailRemetente',fld:'EMPEMAILREMETENTE',pic:'',type:'svchar'},{av:'A166EmpEmailPort',fld:'EMPEMAILPORT',pic:'ZZZZ9',type:'int'},{av:'A981EmpEmailTimeout',fld:'EMPEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A2103EmpEmailNombreRemetente',fld:'EMPEMAILNOMBREREMETENTE',pic:'',type:'svchar'},{av:'A164EmpEmailSSL',fld:'EMPEMAILSSL',pic:'',type:'svchar'},{av:'A979EmpEmailArchivos',fld:'EMPEMAILARCHIVOS',pic:'9',type:'int'},{av:'A2327EmpEmailAutenticaServer',fld:'EMPEMAILAUTENTICASERVER',pic:'',type:'svchar'},{av:'A1943EmpEmailIsOAuth',fld:'EMPEMAILISOAUTH',pic:'',type:'boolean'},{av:'A1971EmpEmailAuthContaSeq',fld:'EMPEMAILAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1968AuthContaSeq',fld:'AUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV90AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'A1963AuthContaEmail',fld:'AUTHCONTAEMAIL',pic:'',type:'svchar'},{av:'AV10VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'AV58LogErrCodigo',fld:'vLOGERRCODIGO',pic:'ZZ9',type:'int'},{av:'AV99Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'cmbavEmpemailssl'},{av:'AV33EmpEmailSSL',fld:'vEMPEMAILSSL',pic:'',type:'svchar'},{av:'cmbavEmpemailarchivos'},{av:'AV38EmpEmailArchivos',fld:'vEMPEMAILARCHIVOS',pic:'9',type:'int'},{av:'AV29EmpEmailHost',fld:'vEMPEMAILHOST',pic:'',type:'svchar'},{av:'AV30EmpEmailUser',fld:'vEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV84auxEmpEmailUser',fld:'vAUXEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV88UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV31EmpEmailRemetente',fld:'vEMPEMAILREMETENTE',pic:'',type:'svchar'},{av:'AV32EmpEmailPort',fld:'vEMPEMAILPORT',pic:'ZZZZ9',type:'int'},{av:'AV40EmpEmailTimeout',fld:'vEMPEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV95EmailNombreRemetente',fld:'vEMAILNOMBREREMETENTE',pic:'',type:'svchar'},{av:'cmbavEmpemailautenticaserver'},{av:'AV97EmpEmailAutenticaServer',fld:'vEMPEMAILAUTENTICASERVER',pic:'',type:'svchar'},{av:'AV90AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavEmpemailuser_Enabled',ctrl:'vEMPEMAILUSER',prop:'Enabled'},{av:'edtavEmpemailuser_Class',ctrl:'vEMPEMAILUSER',prop:'Class'},{av:'rowTblrow2_Class',ctrl:'TBLROW2',prop:'Class'},{av:'rowTblrow3_Class',ctrl:'TBLROW3',prop:'Class'},{av:'rowTblrow4_Class',ctrl:'TBLROW4',prop:'Class'},{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
         setEventMetadata("'BUSCADOMINIO'","{handler:'E134A2',iparms:[{av:'AV30EmpEmailUser',fld:'vEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV84auxEmpEmailUser',fld:'vAUXEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("'BUSCADOMINIO'",",oparms:[{av:'AV84auxEmpEmailUser',fld:'vAUXEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV29EmpEmailHost',fld:'vEMPEMAILHOST',pic:'',type:'svchar'},{av:'AV32EmpEmailPort',fld:'vEMPEMAILPORT',pic:'ZZZZ9',type:'int'},{av:'cmbavEmpemailssl'},{av:'AV33EmpEmailSSL',fld:'vEMPEMAILSSL',pic:'',type:'svchar'},{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
         setEventMetadata("'SALVAR'","{handler:'E144A2',iparms:[{av:'AV78isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV35ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV32EmpEmailPort',fld:'vEMPEMAILPORT',pic:'ZZZZ9',type:'int'},{av:'AV40EmpEmailTimeout',fld:'vEMPEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV29EmpEmailHost',fld:'vEMPEMAILHOST',pic:'',type:'svchar'},{av:'AV91isGoogle',fld:'vISGOOGLE',pic:'',type:'boolean'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'AV10VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV30EmpEmailUser',fld:'vEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV88UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV31EmpEmailRemetente',fld:'vEMPEMAILREMETENTE',pic:'',type:'svchar'},{av:'AV95EmailNombreRemetente',fld:'vEMAILNOMBREREMETENTE',pic:'',type:'svchar'},{av:'cmbavEmpemailssl'},{av:'AV33EmpEmailSSL',fld:'vEMPEMAILSSL',pic:'',type:'svchar'},{av:'cmbavEmpemailarchivos'},{av:'AV38EmpEmailArchivos',fld:'vEMPEMAILARCHIVOS',pic:'9',type:'int'},{av:'cmbavEmpemailautenticaserver'},{av:'AV97EmpEmailAutenticaServer',fld:'vEMPEMAILAUTENTICASERVER',pic:'',type:'svchar'},{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("'SALVAR'",",oparms:[{av:'lblTxtmensagemporta_Caption',ctrl:'TXTMENSAGEMPORTA',prop:'Caption'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV78isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV35ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV30EmpEmailUser',fld:'vEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV91isGoogle',fld:'vISGOOGLE',pic:'',type:'boolean'},{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
         setEventMetadata("'TESTAR'","{handler:'E154A2',iparms:[{av:'AV78isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV35ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV42EmailTeste',fld:'vEMAILTESTE',pic:'',type:'svchar'},{av:'AV93HttpRequest.ServerHost',ctrl:'vHTTPREQUEST',prop:'Serverhost'},{av:'AV10VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV29EmpEmailHost',fld:'vEMPEMAILHOST',pic:'',type:'svchar'},{av:'AV30EmpEmailUser',fld:'vEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV88UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV31EmpEmailRemetente',fld:'vEMPEMAILREMETENTE',pic:'',type:'svchar'},{av:'AV95EmailNombreRemetente',fld:'vEMAILNOMBREREMETENTE',pic:'',type:'svchar'},{av:'AV32EmpEmailPort',fld:'vEMPEMAILPORT',pic:'ZZZZ9',type:'int'},{av:'cmbavEmpemailssl'},{av:'AV33EmpEmailSSL',fld:'vEMPEMAILSSL',pic:'',type:'svchar'},{av:'AV40EmpEmailTimeout',fld:'vEMPEMAILTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavEmpemailarchivos'},{av:'AV38EmpEmailArchivos',fld:'vEMPEMAILARCHIVOS',pic:'9',type:'int'},{av:'cmbavEmpemailautenticaserver'},{av:'AV97EmpEmailAutenticaServer',fld:'vEMPEMAILAUTENTICASERVER',pic:'',type:'svchar'},{av:'AV90AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV57LogErrDescricao',fld:'vLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV52SDTTestSmtpPop3',fld:'vSDTTESTSMTPPOP3',pic:''},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV91isGoogle',fld:'vISGOOGLE',pic:'',type:'boolean'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'AV71isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV54auxTimeOut',fld:'vAUXTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV58LogErrCodigo',fld:'vLOGERRCODIGO',pic:'ZZ9',type:'int'},{av:'AV99Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("'TESTAR'",",oparms:[{av:'lblTxtmensagemporta_Caption',ctrl:'TXTMENSAGEMPORTA',prop:'Caption'},{av:'AV71isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV52SDTTestSmtpPop3',fld:'vSDTTESTSMTPPOP3',pic:''},{av:'AV54auxTimeOut',fld:'vAUXTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV57LogErrDescricao',fld:'vLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV35ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV78isError',fld:'vISERROR',pic:'',type:'boolean'},{av:'AV30EmpEmailUser',fld:'vEMPEMAILUSER',pic:'',type:'svchar'},{av:'AV91isGoogle',fld:'vISGOOGLE',pic:'',type:'boolean'},{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
         setEventMetadata("'PERSONALIZARMENSAGENS'","{handler:'E164A2',iparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("'PERSONALIZARMENSAGENS'",",oparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_EMPEMAILSSL","{handler:'Validv_Empemailssl',iparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_EMPEMAILSSL",",oparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_EMPEMAILAUTENTICASERVER","{handler:'Validv_Empemailautenticaserver',iparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_EMPEMAILAUTENTICASERVER",",oparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_EMPEMAILARCHIVOS","{handler:'Validv_Empemailarchivos',iparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_EMPEMAILARCHIVOS",",oparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_AUTHCONTASEQ","{handler:'Validv_Authcontaseq',iparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_AUTHCONTASEQ",",oparms:[{av:'AV83isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV51isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV89isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Closes cursors always, and connections only when this object owns its context (IsMain).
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
      /// Sets every field's starting value. Screen defaults worth knowing: authentication "S",
      /// files 2, timeout 60, which a first load with no stored row shows. The one-element H004A2_*
      /// and H004A3_* arrays are the buffers that the data store provider fills for cursors 0 and
      /// 1. It ends with the same formulas as initialize_formulas, without the AssignProp calls.
      /// </summary>
      public override void initialize( )
      {
         wcpOGx_mode = "";
         // AV93HttpRequest supplies the server host sent with each test.
         AV93HttpRequest = new GxHttpRequest( context);
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         AV83isFirst = false;
         A156EmpRuc = "";
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         A163EmpEmailHost = "";
         A161EmpEmailUser = "";
         A162EmpEmailSenha = "";
         A167EmpEmailRemetente = "";
         A2103EmpEmailNombreRemetente = "";
         A164EmpEmailSSL = "";
         A2327EmpEmailAutenticaServer = "";
         A1963AuthContaEmail = "";
         AV35ErrorDsc = "";
         AV57LogErrDescricao = "";
         AV52SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
         AV99Pgmname = "";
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
         AV84auxEmpEmailUser = "";
         lblJs_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV33EmpEmailSSL = "";
         AV97EmpEmailAutenticaServer = "S";
         AV38EmpEmailArchivos = 2;
         AV100Pgmdesc = "";
         AV30EmpEmailUser = "";
         AV95EmailNombreRemetente = "";
         AV31EmpEmailRemetente = "";
         AV88UsrSenha = "";
         AV29EmpEmailHost = "";
         AV40EmpEmailTimeout = 60;
         AV42EmailTeste = "";
         hsh = "";
         AV43auxHTML = "";
         AV15SdtBread = new SdtSDTBread(context);
         AV16WebSession = context.GetSession();
         H004A2_A156EmpRuc = new string[] {""} ;
         H004A2_A163EmpEmailHost = new string[] {""} ;
         H004A2_n163EmpEmailHost = new bool[] {false} ;
         H004A2_A161EmpEmailUser = new string[] {""} ;
         H004A2_n161EmpEmailUser = new bool[] {false} ;
         H004A2_A162EmpEmailSenha = new string[] {""} ;
         H004A2_n162EmpEmailSenha = new bool[] {false} ;
         H004A2_A167EmpEmailRemetente = new string[] {""} ;
         H004A2_n167EmpEmailRemetente = new bool[] {false} ;
         H004A2_A166EmpEmailPort = new int[1] ;
         H004A2_n166EmpEmailPort = new bool[] {false} ;
         H004A2_A981EmpEmailTimeout = new long[1] ;
         H004A2_A2103EmpEmailNombreRemetente = new string[] {""} ;
         H004A2_n2103EmpEmailNombreRemetente = new bool[] {false} ;
         H004A2_A164EmpEmailSSL = new string[] {""} ;
         H004A2_n164EmpEmailSSL = new bool[] {false} ;
         H004A2_A979EmpEmailArchivos = new short[1] ;
         H004A2_n979EmpEmailArchivos = new bool[] {false} ;
         H004A2_A2327EmpEmailAutenticaServer = new string[] {""} ;
         H004A2_n2327EmpEmailAutenticaServer = new bool[] {false} ;
         H004A2_A1943EmpEmailIsOAuth = new bool[] {false} ;
         H004A2_A1971EmpEmailAuthContaSeq = new long[1] ;
         H004A2_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
         H004A3_A1968AuthContaSeq = new long[1] ;
         H004A3_A1963AuthContaEmail = new string[] {""} ;
         AV94SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV92hostApp = "";
         AV62testStatus = "";
         GXt_dtime7 = (DateTime)(DateTime.MinValue);
         AV85AuxEmpEmailHost = "";
         AV87AuxEmpEmailSSL = "";
         GXt_char5 = "";
         sStyleString = "";
         lblTxbcabecalho2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTxbcontrasena_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTxtajudaempautentica_Jsonclick = "";
         lblTxtcarregando_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTxtajudaempemailarchivos_Jsonclick = "";
         lblTxtempemailtimeout_Jsonclick = "";
         lblTxtempemailtimeout2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton1_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
         // The first inner array binds cursor 0 (H004A2), the second cursor 1 (H004A3); execute(0,
         // ...) and execute(1, ...) in E124A2 fill these arrays, and the copy loops read them at
         // index 0.
         pr_default = new DataStoreProvider(context, new pelnora025__default(),
            new Object[][] {
                new Object[] {
               H004A2_A156EmpRuc, H004A2_A163EmpEmailHost, H004A2_n163EmpEmailHost, H004A2_A161EmpEmailUser, H004A2_n161EmpEmailUser, H004A2_A162EmpEmailSenha, H004A2_n162EmpEmailSenha, H004A2_A167EmpEmailRemetente, H004A2_n167EmpEmailRemetente, H004A2_A166EmpEmailPort,
               H004A2_n166EmpEmailPort, H004A2_A981EmpEmailTimeout, H004A2_A2103EmpEmailNombreRemetente, H004A2_n2103EmpEmailNombreRemetente, H004A2_A164EmpEmailSSL, H004A2_n164EmpEmailSSL, H004A2_A979EmpEmailArchivos, H004A2_n979EmpEmailArchivos, H004A2_A2327EmpEmailAutenticaServer, H004A2_n2327EmpEmailAutenticaServer,
               H004A2_A1943EmpEmailIsOAuth, H004A2_A1971EmpEmailAuthContaSeq, H004A2_n1971EmpEmailAuthContaSeq
               }
               , new Object[] {
               H004A3_A1968AuthContaSeq, H004A3_A1963AuthContaEmail
               }
            }
         );
         AV100Pgmdesc = "Detalles cuenta de e-mail";
         AV99Pgmname = "PELNORA025";
         /* GeneXus formulas. */
         AV100Pgmdesc = "Detalles cuenta de e-mail";
         AV99Pgmname = "PELNORA025";
         chkavIsnuvem.Visible = 0;
         chkavIsfirst.Visible = 0;
         edtavAuxempemailuser_Visible = 0;
         lblJs_Visible = 0;
         chkavIsoauth.Visible = 0;
         edtavAuthcontaseq_Visible = 0;
         chkavIsfirst.Enabled = 0;
         chkavIsnuvem.Enabled = 0;
      }

      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// 1 when getresponse supplies the parameters; INITWEB and PA4A2 then skip reading them from
      /// the request.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed ajax validity check or a 403; stops the start event and the content
      /// rendering.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short A979EmpEmailArchivos ;
      private short AV58LogErrCodigo ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 at the end of PA4A2 so it runs once per object.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Files combo value: 2, 3, 4 or 5 per init_web_controls, 2 by default.
      /// </summary>
      private short AV38EmpEmailArchivos ;
      /// <summary>
      /// Output of pnuc002; zero makes E114A2 redirect to pelnora004.
      /// </summary>
      private short AV9ObjUsrConsultar ;
      /// <summary>
      /// Scratch outputs of pnuc002 that are not read.
      /// </summary>
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short AV46ErrorCode ;
      private short AV74testSmtpPop3 ;
      private short AV73a ;
      /// <summary>
      /// 1 only inside getresponse; decides who writes headers and closes the form, and whether the
      /// body starts transparent.
      /// </summary>
      private short nGXWrapped ;
      private int A166EmpEmailPort ;
      private int edtavAuxempemailuser_Visible ;
      private int lblJs_Visible ;
      private int edtavAuthcontaseq_Visible ;
      /// <summary>
      /// Port on screen, 0..99999 after STRUP4A0's check.
      /// </summary>
      private int AV32EmpEmailPort ;
      private int edtavEmpemailuser_Enabled ;
      private int GXt_int8 ;
      private int AV86AuxEmpEmailPort ;
      private int idxLst ;
      private long A981EmpEmailTimeout ;
      private long A1971EmpEmailAuthContaSeq ;
      private long A1968AuthContaSeq ;
      /// <summary>
      /// Polling limit computed in E154A2 as (timeout + 15) / 2, truncated.
      /// </summary>
      private long AV54auxTimeOut ;
      private long AV90AuthContaSeq ;
      /// <summary>
      /// Screen timeout: 60 by default, 30 on a non-"UPD" first load with a stored row, and 30..180
      /// required by S122.
      /// </summary>
      private long AV40EmpEmailTimeout ;
      private long AV79QtdMensagens ;
      private long GXt_int6 ;
      /// <summary>
      /// Polling counter of S142.
      /// </summary>
      private long AV61i ;
      /// <summary>
      /// Page mode from the query string or setparameters; "UPD" loads the stored values.
      /// </summary>
      private string Gx_mode ;
      private string wcpOGx_mode ;
      private string lblTxtmensagem_Caption ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string A156EmpRuc ;
      private string AV99Pgmname ;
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
      private string chkavIsfirst_Internalname ;
      private string edtavAuxempemailuser_Internalname ;
      private string edtavAuxempemailuser_Jsonclick ;
      private string chkavIsnuvem_Internalname ;
      private string lblJs_Internalname ;
      private string lblJs_Caption ;
      private string lblJs_Jsonclick ;
      private string chkavIsoauth_Internalname ;
      private string edtavAuthcontaseq_Internalname ;
      private string edtavAuthcontaseq_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string edtavEmpemailuser_Internalname ;
      private string AV100Pgmdesc ;
      private string edtavEmailnombreremetente_Internalname ;
      private string edtavEmpemailremetente_Internalname ;
      private string edtavUsrsenha_Internalname ;
      private string edtavEmpemailhost_Internalname ;
      private string edtavEmpemailport_Internalname ;
      private string cmbavEmpemailssl_Internalname ;
      private string cmbavEmpemailautenticaserver_Internalname ;
      private string cmbavEmpemailarchivos_Internalname ;
      private string edtavEmpemailtimeout_Internalname ;
      private string edtavEmailteste_Internalname ;
      /// <summary>
      /// Posted hash compared in STRUP4A0.
      /// </summary>
      private string hsh ;
      private string rowRowauthinhouse_Class ;
      private string lblTxtajudaempemailarchivos_Caption ;
      private string lblTxtajudaempemailarchivos_Internalname ;
      private string lblTxtajudaempautentica_Caption ;
      private string lblTxtajudaempautentica_Internalname ;
      private string lblTxtcarregando_Caption ;
      private string lblTxtcarregando_Internalname ;
      private string edtavEmpemailuser_Class ;
      private string rowTblrow2_Class ;
      private string rowTblrow3_Class ;
      private string rowTblrow4_Class ;
      /// <summary>
      /// Scratch string for out values of pnuc037, pnuc005 and pnuc038.
      /// </summary>
      private string GXt_char5 ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string divSection1_Internalname ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string divDivconteudoboxmeioemail_Internalname ;
      private string tblTable1_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavEmpemailuser_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavEmailnombreremetente_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtavEmpemailremetente_Jsonclick ;
      private string lblTxbcontrasena_Internalname ;
      private string lblTxbcontrasena_Jsonclick ;
      private string edtavUsrsenha_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavEmpemailhost_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtavEmpemailport_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavEmpemailssl_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string cmbavEmpemailautenticaserver_Jsonclick ;
      private string lblTxtajudaempautentica_Jsonclick ;
      private string lblTxtcarregando_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string cmbavEmpemailarchivos_Jsonclick ;
      private string lblTxtajudaempemailarchivos_Jsonclick ;
      private string lblTxtempemailtimeout_Internalname ;
      private string lblTxtempemailtimeout_Jsonclick ;
      private string edtavEmpemailtimeout_Jsonclick ;
      private string lblTxtempemailtimeout2_Internalname ;
      private string lblTxtempemailtimeout2_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavEmailteste_Jsonclick ;
      private string divSection2_Internalname ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string divDivbtngravar_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private DateTime GXt_dtime7 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until E124A2's first load; signed and posted back so that load happens once.
      /// </summary>
      private bool AV83isFirst ;
      /// <summary>
      /// Set by pnuc308 in E114A2; signed, and used by S122, S132 and the row hiding.
      /// </summary>
      private bool AV51isNuvem ;
      private bool A1943EmpEmailIsOAuth ;
      /// <summary>
      /// Port/timeout verdict from S122.
      /// </summary>
      private bool AV78isError ;
      private bool AV91isGoogle ;
      private bool AV71isAchou ;
      /// <summary>
      /// True once the body chain has run.
      /// </summary>
      private bool wbLoad ;
      private bool AV89isOAuth ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by a failed numeric check in STRUP4A0; blocks EVT4A2.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Reset by every routine and checked after each S-routine call.
      /// </summary>
      private bool returnInSub ;
      private bool n163EmpEmailHost ;
      private bool n161EmpEmailUser ;
      private bool n162EmpEmailSenha ;
      private bool n167EmpEmailRemetente ;
      private bool n166EmpEmailPort ;
      private bool n2103EmpEmailNombreRemetente ;
      private bool n164EmpEmailSSL ;
      private bool n979EmpEmailArchivos ;
      private bool n2327EmpEmailAutenticaServer ;
      private bool n1971EmpEmailAuthContaSeq ;
      /// <summary>
      /// Test outcome inside E154A2, separate from AV78isError.
      /// </summary>
      private bool AV26isErro ;
      /// <summary>
      /// Scratch out value for pnuc308 and pnuc558.
      /// </summary>
      private bool GXt_boolean4 ;
      /// <summary>
      /// Scratch HTML: the script in E114A2, pnuc038's message in E124A2.
      /// </summary>
      private string AV43auxHTML ;
      private string A163EmpEmailHost ;
      private string A161EmpEmailUser ;
      private string A162EmpEmailSenha ;
      private string A167EmpEmailRemetente ;
      private string A2103EmpEmailNombreRemetente ;
      private string A164EmpEmailSSL ;
      private string A2327EmpEmailAutenticaServer ;
      private string A1963AuthContaEmail ;
      private string AV35ErrorDsc ;
      private string AV57LogErrDescricao ;
      private string AV84auxEmpEmailUser ;
      private string AV33EmpEmailSSL ;
      private string AV97EmpEmailAutenticaServer ;
      private string AV30EmpEmailUser ;
      private string AV95EmailNombreRemetente ;
      private string AV31EmpEmailRemetente ;
      private string AV88UsrSenha ;
      private string AV29EmpEmailHost ;
      private string AV42EmailTeste ;
      private string AV92hostApp ;
      private string AV62testStatus ;
      private string AV85AuxEmpEmailHost ;
      private string AV87AuxEmpEmailSSL ;
      /// <summary>
      /// Salted property set hashed into hsh.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GxHttpRequest AV93HttpRequest ;
      private IGxSession AV16WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavEmpemailssl ;
      private GXCombobox cmbavEmpemailautenticaserver ;
      private GXCombobox cmbavEmpemailarchivos ;
      private GXCheckbox chkavIsfirst ;
      private GXCheckbox chkavIsnuvem ;
      private GXCheckbox chkavIsoauth ;
      /// <summary>
      /// Global values from pnuc004: company RUC, logged user and user e-mail.
      /// </summary>
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      /// <summary>
      /// Test record built in E154A2 and read by S142 and S152.
      /// </summary>
      private SdtSDTTestSmtpPop3 AV52SDTTestSmtpPop3 ;
      private SdtSDTBread AV15SdtBread ;
      /// <summary>
      /// Data store provider that runs cursors 0 and 1.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Cursor 0 buffers, one element each, read at index 0.
      /// </summary>
      private string[] H004A2_A156EmpRuc ;
      private string[] H004A2_A163EmpEmailHost ;
      private bool[] H004A2_n163EmpEmailHost ;
      private string[] H004A2_A161EmpEmailUser ;
      private bool[] H004A2_n161EmpEmailUser ;
      private string[] H004A2_A162EmpEmailSenha ;
      private bool[] H004A2_n162EmpEmailSenha ;
      private string[] H004A2_A167EmpEmailRemetente ;
      private bool[] H004A2_n167EmpEmailRemetente ;
      private int[] H004A2_A166EmpEmailPort ;
      private bool[] H004A2_n166EmpEmailPort ;
      private long[] H004A2_A981EmpEmailTimeout ;
      private string[] H004A2_A2103EmpEmailNombreRemetente ;
      private bool[] H004A2_n2103EmpEmailNombreRemetente ;
      private string[] H004A2_A164EmpEmailSSL ;
      private bool[] H004A2_n164EmpEmailSSL ;
      private short[] H004A2_A979EmpEmailArchivos ;
      private bool[] H004A2_n979EmpEmailArchivos ;
      private string[] H004A2_A2327EmpEmailAutenticaServer ;
      private bool[] H004A2_n2327EmpEmailAutenticaServer ;
      private bool[] H004A2_A1943EmpEmailIsOAuth ;
      private long[] H004A2_A1971EmpEmailAuthContaSeq ;
      private bool[] H004A2_n1971EmpEmailAuthContaSeq ;
      private long[] H004A3_A1968AuthContaSeq ;
      private string[] H004A3_A1963AuthContaEmail ;
      private SdtSDTBlkEmailValidacao AV94SDTBlkEmailValidacao ;
      /// <summary>
      /// Holds the caller's message list while getresponse uses LclMsgLst.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
   }

}
