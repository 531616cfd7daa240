/*
 * Renders a login page: it checks its encrypted query string, shows a status message chosen by a
 * numeric message type, and on login checks reCAPTCHA and credentials through external procedures
 * before redirecting. webExecute builds controls, classifies the request in INITWEB and runs the
 * login master page; ExecuteStartEvent, DispatchEvents and RenderHtmlContent lead to
 * PA072/START072, EVT072 and WE072. Rendering runs Refresh (which may redirect a logged-in user),
 * Load, then WB070's wb_table chain. The Enter event emits a script that runs verificaRecaptcha,
 * which fires 'LOGIN', handled by E14072 and S112. AV fields are shared state, published with
 * AssignAttri/AssignProp and read back from posted fields.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security.Principal;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState makes ASP.NET give this handler read-write session state,
   /// which E14072 needs when it calls Set and Remove on AV30WebSession; dropping the interface
   /// would leave the session unavailable or read-only for this page.
   /// </summary>
   public class jallaren : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it creates its own context, loads the
      /// data stores into it and sets IsMain, so cleanup closes the connections this instance
      /// opened.
      /// </summary>
      public jallaren( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when the page runs inside another object's context; IsMain is false, so cleanup
      /// closes cursors but leaves the shared context's connections open for the caller.
      /// </summary>
      public jallaren( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The message type is passed by reference and copied back after the run; when the Start
      /// event shows a message it resets AV7MsgTipo to 0, so a caller passing 3 gets 0 back in that
      /// case.
      /// </summary>
      public void execute( ref short aP0_MsgTipo )
      {
         this.AV7MsgTipo = aP0_MsgTipo;
         ExecutePrivate();
         aP0_MsgTipo=this.AV7MsgTipo;
      }

      protected override void ExecutePrivate()
      {
         // Marks the run as dynamic before handing over to webExecute, which drives the whole
         // request.
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// The checkboxes must exist before initialize and initialize_properties set their Visible
      /// and Caption, which is why webExecute and setparameters call this first.
      /// </summary>
      protected override void createObjects( )
      {
         chkavIsfirst = new GXCheckbox();
         chkavGerartoken = new GXCheckbox();
         chkavIsjabuscowl = new GXCheckbox();
         chkavIsrecaptcha = new GXCheckbox();
      }

      /// <summary>
      /// Sorts the request by its first parameter into dyncall, single ajax event, full ajax event
      /// or plain page mode. Every mode calls IsValidAjaxCall, and a failure sets GxWebError to 1
      /// and returns; PA072, ExecuteStartEvent and RenderHtmlContent check GxWebError, so a
      /// rejected request renders no content and runs no Start event.
      /// </summary>
      protected  void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is set to 1 only by getresponse, when the page is rendered wrapped; then the
         // URL is not parsed here because the caller supplies the parameters.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "MsgTipo");
            // The raw value is kept because DecryptAjaxCall may rewrite gxfirstwebparm; the
            // plain-page branch below restores it so PA072 parses the original parameter, not the
            // decrypted mode marker.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               /* Dyncall mode */
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Dyncall requests are served entirely by dyncall with the next parameter and skip
               // the rest of INITWEB, including the URL push below.
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               /* Single ajax mode */
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // After the mode marker has been consumed, the first parameter is read again under
               // the MsgTipo name so later parsing sees the page's own parameter.
               gxfirstwebparm = GetFirstPar( "MsgTipo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               /* Process full refresh event called via ajax. Don't use web headers. */
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "MsgTipo");
            }
            else
            {
               /* Validate security information for non-ajax calls */
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Only the plain-page path restores the original value; in the ajax paths
               // gxfirstwebparm keeps what GetFirstPar just returned.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // When the client cannot keep its own navigation stack, the current URL is pushed on
            // the server side instead.
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Order matters: createObjects before initialize so the checkboxes exist when their Visible
      /// flags are set, and INITWEB before anything that checks GxWebError. In ajax call mode
      /// nothing else runs but cleanup; otherwise the master page wraps this data area and
      /// executes, and for ajax requests without error either the JSON response or a redirect is
      /// written afterwards.
      /// </summary>
      public override void webExecute()
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader, so a class
            // GeneXus.Programs.masterpagelogin with a constructor taking the context must exist at
            // run time or the lookup fails.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpagelogin", "GeneXus.Programs.masterpagelogin", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // When an event has requested navigation, WillRedirect is true and the redirect to
               // context.wjLoc is sent in place of the JSON body; otherwise the accumulated JSON
               // response is appended to the output.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  /* Redirect command must be sent */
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
      /// PA072 runs in every mode, but START072, and with it the Start event and the reading of
      /// posted fields, runs only for non-ajax requests with no error; the return value is 1 in
      /// ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA072( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START072( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening body and form tags. Form.Headerrawhtml is written here, so
      /// the white-label styles, favicon link and preconnect hints that E11072 appends to it must
      /// be in place before this runs.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse, so a BASE element appears only when the page is
         // rendered wrapped for another caller.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When wrapped, the master page's styles are left out; in normal runs the master page
         // contributes its styles before CloseStyles ends the style section.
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
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // With the defaults from initialize_properties (Backcolor 0xFFFFFF, Textcolor 0),
         // BuildHTMLColor yields white background and black text; Form.Background is empty by
         // default, so no background image is added below.
         bodyStyle = " margin-top:10; margin-bottom:10;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            // Outside wrapped mode the body starts fully transparent; opacity is the only
            // visibility rule set here.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // The page name is put in front of the parameter so PA072 can check that the first 12
         // characters match "jallaren.aspx".
         GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(AV7MsgTipo,4,0));
         // The action posts back to this page with the current AV7MsgTipo; LTrimStr(value,4,0)
         // turns 3 into "3", so the plain text is "jallaren.aspx3", then the 6-character checksum
         // is appended and the whole is encrypted with the site key.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         // EVT072 reads these three fields on postback; the client fills _EventName with a typed
         // event such as EENTER. from the Ingresar button.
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
      /// Writes the hidden values that the next ajax event posts back as iparms (see
      /// InitializeDynEvents). AV16VariaveisGlobais goes as an ajax attribute in ajax requests and
      /// as a hidden structured field otherwise; vPGMNAME is paired with a signed token computed
      /// from its formatted value.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV16VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV16VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV95Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vTEMACESSO", AV10TemAcesso);
         GxWebStd.gx_hidden_field( context, "vURL", AV88Url);
         // NToC with 4 digits and 0 decimals, then LTrim, gives the bare number, for example 12
         // becomes "12"; after the Start event has shown a message this is "0".
         GxWebStd.gx_hidden_field( context, "vMSGTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7MsgTipo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ATUALIZARECAPTCHA_Caption", StringUtil.RTrim( lblAtualizarecaptcha_Caption));
         GxWebStd.gx_hidden_field( context, "ATUALIZARECAPTCHA_Caption", StringUtil.RTrim( lblAtualizarecaptcha_Caption));
      }

      /// <summary>
      /// Hidden values, focus control, encryption key, security token, component objects, server
      /// commands and state are all written inside the form before it closes; the page scripts are
      /// included only after &lt;/form&gt;.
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
      /// Writes the body container only for non-ajax requests without error. The class is
      /// Form.Class plus "-fx", falling back to "Form" when Form.Class is blank, which gives
      /// "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE072( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are decoded and dispatched by EVT072.
         EVT072( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Matches the data-HasEnter="true" attribute that RenderHtmlOpenForm writes on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted self link as the form action, so PA072 accepts it on return;
      /// with AV7MsgTipo 0 the plain text is "jallaren.aspx0" plus its checksum.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(AV7MsgTipo,4,0));
         return formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "JALLAREN" ;
      }

      public override String GetPgmdesc( )
      {
         return "Login del Sistema" ;
      }

      /// <summary>
      /// wbLoad keeps the layout from being written twice: when false, the wb_table chain is
      /// entered with true and writes everything; when already true, the chain is walked with
      /// false, writes nothing, and wb_table1_10_072e sets wbLoad to true at the end either way.
      /// </summary>
      protected void WB070( )
      {
         // For ajax requests the markup below is not written into the response; only property and
         // attribute changes are returned.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // When the page is wrapped by getresponse there is no master page run, so this object
            // writes its own headers and opening form here; WE072 closes the form in the same
            // mode.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // DIVTUDO's class comes from divDivtudo_Class, which E11072 changes to "tudo_login
            // white-label" when white labelling is active.
            GxWebStd.gx_div_start( context, divDivtudo_Internalname, 1, 0, "px", 0, "px", divDivtudo_Class, "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "linha_topo_p", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The logo label's caption is markup built in E11072 from the logo URL, or empty when
            // that URL is blank.
            GxWebStd.gx_label_ctrl( context, lblTxtlogo_Internalname, lblTxtlogo_Caption, "", "", lblTxtlogo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_JALLAREN.htm");
            GxWebStd.gx_div_start( context, divDivconteudologin_Internalname, 1, 0, "px", 0, "px", "conteudo_login", "start", "top", "", "", "div");
            // The message label shows whatever caption E11072 or S112 last set from pnuc037's
            // output; it starts empty.
            GxWebStd.gx_label_ctrl( context, lblTxbhtmlmensagem_Internalname, lblTxbhtmlmensagem_Caption, "", "", lblTxbhtmlmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_JALLAREN.htm");
            GxWebStd.gx_div_start( context, divBoxwhiteblue_Internalname, 1, 0, "px", 0, "px", "box_white_blue box_login", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divAlinhatitulo_Internalname, 1, 100, "%", 0, "px", "Section", "center", "top", "", "", "div");
            context.WriteHtmlText( "<p class=\"fonte17\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Ingresar en el sistema", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_JALLAREN.htm");
            context.WriteHtmlText( "</p>") ;
            GxWebStd.gx_div_end( context, "center", "top", "div");
            // The DIVTUDO, DIVCONTEUDOLOGIN and BOXWHITEBLUE divs opened above stay open here;
            // wb_table1_10_072e closes them after the nested tables are written.
            wb_table1_10_072( true) ;
         }
         else
         {
            wb_table1_10_072( false) ;
         }
      }

      /// <summary>
      /// Closes BOXWHITEBLUE, writes the message textarea, closes DIVCONTEUDOLOGIN, adds the footer
      /// div and closes DIVTUDO; the reCAPTCHA, script-carrying labels and checkboxes after that
      /// sit outside DIVTUDO. The formulas set all of these to Visible 0, so they carry values and
      /// script captions without being shown.
      /// </summary>
      protected void wb_table1_10_072e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            TempTags = " onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // vMENSAGEM holds AV24Mensagem and is read back in STRUP070 on every POST, which keeps
            // the message text across postbacks.
            GxWebStd.gx_html_textarea( context, edtavMensagem_Internalname, AV24Mensagem, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,38);\"", 0, edtavMensagem_Visible, 1, 0, 80, "chr", 7, "row", 1, StyleString, ClassString, "", "", "500", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "", "HLP_JALLAREN.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "rodape", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblRecaptcha_Internalname, lblRecaptcha_Caption, "", "", lblRecaptcha_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblRecaptcha_Visible, 1, 0, 1, "HLP_JALLAREN.htm");
            TempTags = " onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // vGRECAPTCHARESPONSE carries the reCAPTCHA answer; STRUP070 reads it into
            // AV66grecaptcharesponse, which E13072 and S112 test for blank.
            GxWebStd.gx_html_textarea( context, edtavGrecaptcharesponse_Internalname, AV66grecaptcharesponse, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,41);\"", 0, edtavGrecaptcharesponse_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "9999", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "", "HLP_JALLAREN.htm");
            TempTags = " onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfirst_Internalname, StringUtil.BoolToStr( AV67isFirst), "", "", chkavIsfirst.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(42, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,42);\"");
            TempTags = " onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavGerartoken_Internalname, StringUtil.BoolToStr( AV65gerarToken), "", "", chkavGerartoken.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(43, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,43);\"");
            // ATUALIZARECAPTCHA's caption is also written as a hidden field and read back in
            // STRUP070, so E14072 can append its clearInterval script to the client's current
            // caption.
            GxWebStd.gx_label_ctrl( context, lblAtualizarecaptcha_Internalname, lblAtualizarecaptcha_Caption, "", "", lblAtualizarecaptcha_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblAtualizarecaptcha_Visible, 1, 0, 1, "HLP_JALLAREN.htm");
            TempTags = " onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsjabuscowl_Internalname, StringUtil.BoolToStr( AV71isJaBuscoWL), "", "", chkavIsjabuscowl.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(45, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,45);\"");
            // TESTE carries the verificaRecaptcha script built in E11072, TESTE2 carries the timer
            // scripts from E13072 and E14072, and TESTE3 the chamaToken call from S112.
            GxWebStd.gx_label_ctrl( context, lblTeste_Internalname, lblTeste_Caption, "", "", lblTeste_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTeste_Visible, 1, 0, 1, "HLP_JALLAREN.htm");
            GxWebStd.gx_label_ctrl( context, lblTeste2_Internalname, lblTeste2_Caption, "", "", lblTeste2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTeste2_Visible, 1, 0, 1, "HLP_JALLAREN.htm");
            GxWebStd.gx_label_ctrl( context, lblTeste3_Internalname, lblTeste3_Caption, "", "", lblTeste3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTeste3_Visible, 1, 0, 1, "HLP_JALLAREN.htm");
            TempTags = " onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The verificaRecaptcha script reads this control's value through
            // document.getElementById('vISRECAPTCHA'), so its internal name must stay
            // vISRECAPTCHA.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsrecaptcha_Internalname, StringUtil.BoolToStr( AV81isRecaptcha), "", "", chkavIsrecaptcha.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(49, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\";gx.evt.onblur(this,49);\"");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render and redirect state before the Start event, so no redirect, user return
      /// or error from an earlier step is pending when E11072 runs; the description meta item is
      /// added on every start.
      /// </summary>
      protected void START072( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta item is added only for non-SPA requests and only when the context
            // exposes metadata.
            if ( context.ExposeMetadata( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         ((GXWebListControl)Form.Meta).addItem("description", "Login del Sistema", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP070( ) ;
      }

      /// <summary>
      /// Used by getresponse: runs the start sequence and then dispatches any posted event, the
      /// same pair ExecuteStartEvent and DispatchEvents cover in a normal run.
      /// </summary>
      protected void WS072( )
      {
         START072( ) ;
         EVT072( ) ;
      }

      /// <summary>
      /// Only POST requests are handled, and only when no redirect, user return or error is
      /// pending. The first character of _EventName is the event type: "M" entries are skipped, "E"
      /// marks a user event whose name ends in a dot. For example "E'LOGIN'." gives type "E", then
      /// "'LOGIN'." and, after the dot is dropped, "'LOGIN'", which runs E14072.
      /// </summary>
      protected void EVT072( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr ) )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Right with length minus one drops the type character: "EENTER." becomes
                  // "ENTER.".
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
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11072 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12072 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER runs E13072, which hides the button and emits the script
                              // that later fires 'LOGIN'; no credentials are checked at this step.
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E13072 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'LOGIN'") == 0 )
                           {
                              // 'LOGIN' is fired from the client by verificaRecaptcha, not by a
                              // visible control; E14072 checks access and redirects.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14072 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15072 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any event whose type is not "M" is marked handled here, including names
                     // that matched none of the branches above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is already pending, Refresh recomputes state and writes the body; a
      /// redirect raised during that Refresh also stops the form from being closed. The form is
      /// closed here only when wrapped, matching WB070, which opens it only in that mode.
      /// </summary>
      protected void WE072( )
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
      /// Runs its body once per instance, guarded by nDonePA. For full non-ajax requests with a
      /// query string, the string is decrypted with the site key and accepted only if its last 6
      /// characters equal the checksum of the rest and characters 1 to 13 equal "jallaren.aspx";
      /// anything else yields a 403 response. The message type is then parsed and focus set on the
      /// e-mail field.
      /// </summary>
      protected void PA072( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 )
            {
               if ( GxWebError == 0 )
               {
                  if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
                  {
                     GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                     if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, 13), "jallaren.aspx") == 0 ) )
                     {
                        // Strips the 6-character checksum from the end and the 13-character
                        // "jallaren.aspx" prefix from the start, leaving only the parameters. For
                        // example, "jallaren.aspx3" plus a checksum becomes "3".
                        SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-13)));
                     }
                     else
                     {
                        // GxWebError 1 stops START072 in ExecuteStartEvent and the body in
                        // RenderHtmlContent, so the 403 text written here is all the page content.
                        GxWebError = 1;
                        context.HttpContext.Response.StatusDescription = 403.ToString( );
                        context.HttpContext.Response.StatusCode = 403;
                        context.WriteHtmlText( "<title>403 Forbidden</title>");
                        context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                        context.WriteHtmlText( "<p /><hr />");
                        GXUtil.WriteLog("send_http_error_code " + 403.ToString( ));
                     }
                  }
               }
            }
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "MsgTipo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
                  {
                     // NumberUtil.Val parses with "." as decimal separator; rounding to 18 decimal
                     // places leaves ordinary values unchanged, so the cast to short truncates
                     // toward zero: "7.9" gives 7. A value outside the short range makes the
                     // conversion throw.
                     AV7MsgTipo = (short)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV7MsgTipo", StringUtil.LTrimStr( (decimal)(AV7MsgTipo), 4, 0));
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Initial focus goes to the e-mail field on full page loads only; S112 sets the
               // same focus again after a failed login.
               GX_FocusControl = edtavUsremail_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Setting the guard last means a PA072 interrupted by an exception would run again on
            // the next call.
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
      /// For ajax requests the formulas are re-applied, which re-hides the helper controls and
      /// re-publishes the four boolean flags.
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
      /// Converting each flag to a string and back yields the same bool; the effect is the
      /// AssignAttri calls, which publish vISFIRST, vGERARTOKEN, vISJABUSCOWL and vISRECAPTCHA to
      /// the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         AV67isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV67isFirst));
         AssignAttri("", false, "AV67isFirst", AV67isFirst);
         AV65gerarToken = StringUtil.StrToBool( StringUtil.BoolToStr( AV65gerarToken));
         AssignAttri("", false, "AV65gerarToken", AV65gerarToken);
         AV71isJaBuscoWL = StringUtil.StrToBool( StringUtil.BoolToStr( AV71isJaBuscoWL));
         AssignAttri("", false, "AV71isJaBuscoWL", AV71isJaBuscoWL);
         AV81isRecaptcha = StringUtil.StrToBool( StringUtil.BoolToStr( AV81isRecaptcha));
         AssignAttri("", false, "AV81isRecaptcha", AV81isRecaptcha);
      }

      /// <summary>
      /// Runs the refresh sequence; in full ajax mode the footer hashes step runs afterwards, which
      /// here only reloads the site key.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF072( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and hides the helper controls: the message textarea, reCAPTCHA
      /// fields and labels, the TESTE labels and the four checkboxes, publishing each Visible 0
      /// through AssignProp.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV95Pgmname = "JALLAREN";
         edtavMensagem_Visible = 0;
         AssignProp("", false, edtavMensagem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMensagem_Visible), 5, 0), true);
         chkavIsfirst.Visible = 0;
         AssignProp("", false, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
         chkavIsrecaptcha.Visible = 0;
         AssignProp("", false, chkavIsrecaptcha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsrecaptcha.Visible), 5, 0), true);
         chkavGerartoken.Visible = 0;
         AssignProp("", false, chkavGerartoken_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavGerartoken.Visible), 5, 0), true);
         edtavGrecaptcharesponse_Visible = 0;
         AssignProp("", false, edtavGrecaptcharesponse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGrecaptcharesponse_Visible), 5, 0), true);
         lblRecaptcha_Visible = 0;
         AssignProp("", false, lblRecaptcha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRecaptcha_Visible), 5, 0), true);
         lblAtualizarecaptcha_Visible = 0;
         AssignProp("", false, lblAtualizarecaptcha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblAtualizarecaptcha_Visible), 5, 0), true);
         chkavIsjabuscowl.Visible = 0;
         AssignProp("", false, chkavIsjabuscowl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjabuscowl.Visible), 5, 0), true);
         lblTeste_Visible = 0;
         AssignProp("", false, lblTeste_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTeste_Visible), 5, 0), true);
         lblTeste2_Visible = 0;
         AssignProp("", false, lblTeste2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTeste2_Visible), 5, 0), true);
         lblTeste3_Visible = 0;
         AssignProp("", false, lblTeste3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTeste3_Visible), 5, 0), true);
      }

      /// <summary>
      /// The Refresh event runs first and may redirect a user who is already logged in; the Load
      /// event and WB070's layout run only if no redirect is pending and nUserReturn is not 1, so a
      /// redirected request writes no login form.
      /// </summary>
      protected void RF072( )
      {
         /* Execute user event: Refresh */
         E12072 ();
         // The flag is raised only around the call that re-publishes the four boolean flags.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E15072 ();
            WB070( ) ;
         }
      }

      protected void send_integrity_lvl_hashes072( )
      {
      }

      /// <summary>
      /// Same hiding of the helper controls as the formulas routine, then re-publishes the four
      /// boolean flags. STRUP070 runs this before the Start event, so E11072 starts with the
      /// helpers hidden.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV95Pgmname = "JALLAREN";
         edtavMensagem_Visible = 0;
         AssignProp("", false, edtavMensagem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMensagem_Visible), 5, 0), true);
         chkavIsfirst.Visible = 0;
         AssignProp("", false, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
         chkavIsrecaptcha.Visible = 0;
         AssignProp("", false, chkavIsrecaptcha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsrecaptcha.Visible), 5, 0), true);
         chkavGerartoken.Visible = 0;
         AssignProp("", false, chkavGerartoken_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavGerartoken.Visible), 5, 0), true);
         edtavGrecaptcharesponse_Visible = 0;
         AssignProp("", false, edtavGrecaptcharesponse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavGrecaptcharesponse_Visible), 5, 0), true);
         lblRecaptcha_Visible = 0;
         AssignProp("", false, lblRecaptcha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRecaptcha_Visible), 5, 0), true);
         lblAtualizarecaptcha_Visible = 0;
         AssignProp("", false, lblAtualizarecaptcha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblAtualizarecaptcha_Visible), 5, 0), true);
         chkavIsjabuscowl.Visible = 0;
         AssignProp("", false, chkavIsjabuscowl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjabuscowl.Visible), 5, 0), true);
         lblTeste_Visible = 0;
         AssignProp("", false, lblTeste_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTeste_Visible), 5, 0), true);
         lblTeste2_Visible = 0;
         AssignProp("", false, lblTeste2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTeste2_Visible), 5, 0), true);
         lblTeste3_Visible = 0;
         AssignProp("", false, lblTeste3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTeste3_Visible), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The Start event runs before posted values are read, so on POST the posted fields win: the
      /// e-mail E11072 loads from the UsuEmail cookie and the isRecaptcha flag it gets from pnuc406
      /// are both overwritten by the values read right after. wbGlbDoneStart is 0 only while E11072
      /// runs.
      /// </summary>
      protected void STRUP070( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11072 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            lblAtualizarecaptcha_Caption = cgiGet( "ATUALIZARECAPTCHA_Caption");
            AV34UsrEmail = cgiGet( edtavUsremail_Internalname);
            AssignAttri("", false, "AV34UsrEmail", AV34UsrEmail);
            AV15UsrSenha = cgiGet( edtavUsrsenha_Internalname);
            AssignAttri("", false, "AV15UsrSenha", AV15UsrSenha);
            // The status image path is read back from its hidden field but, unlike the other
            // values, not re-published.
            AV80ImgStatusLogin = cgiGet( imgavImgstatuslogin_Internalname);
            AV24Mensagem = cgiGet( edtavMensagem_Internalname);
            AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
            AV66grecaptcharesponse = cgiGet( edtavGrecaptcharesponse_Internalname);
            AssignAttri("", false, "AV66grecaptcharesponse", AV66grecaptcharesponse);
            // Each checkbox value is parsed with StrToBool; the controls are hidden, so these
            // values come from the client scripts or from what this page last published.
            AV67isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
            AssignAttri("", false, "AV67isFirst", AV67isFirst);
            AV65gerarToken = StringUtil.StrToBool( cgiGet( chkavGerartoken_Internalname));
            AssignAttri("", false, "AV65gerarToken", AV65gerarToken);
            AV71isJaBuscoWL = StringUtil.StrToBool( cgiGet( chkavIsjabuscowl_Internalname));
            AssignAttri("", false, "AV71isJaBuscoWL", AV71isJaBuscoWL);
            AV81isRecaptcha = StringUtil.StrToBool( cgiGet( chkavIsrecaptcha_Internalname));
            AssignAttri("", false, "AV81isRecaptcha", AV81isRecaptcha);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user's event code (if defined). */
         E11072 ();
      }

      /// <summary>
      /// Start event: fetches a version string, hides the status image, turns a nonzero message
      /// type into a displayed message, pre-fills the e-mail from a cookie, applies white-label
      /// branding when active, builds the forgot-password link and the client scripts for the
      /// reCAPTCHA and login flow.
      /// </summary>
      protected void E11072( )
      {
         /* Start Routine */
         returnInSub = false;
         GXt_boolean1 = false;
         GXt_decimal2 = 0;
         // Only AV87VersaoStr is used here: it is appended to the logo and icon URLs, for example
         // "Resources/imagens/favicon.ico?" followed by the version string.
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV87VersaoStr, ref  GXt_decimal2) ;
         imgavImgstatuslogin_Visible = 0;
         AssignProp("", false, imgavImgstatuslogin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavImgstatuslogin_Visible), 5, 0), true);
         AV80ImgStatusLogin = context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( ));
         // The Bitmap property uses the image path when it is non-blank, otherwise the URL in
         // AV94Imgstatuslogin_GXI; it is sent again below after AV94Imgstatuslogin_GXI has been
         // computed.
         AssignProp("", false, imgavImgstatuslogin_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV80ImgStatusLogin)) ? AV94Imgstatuslogin_GXI : context.convertURL( context.PathToRelativeUrl( AV80ImgStatusLogin))), true);
         AssignProp("", false, imgavImgstatuslogin_Internalname, "SrcSet", context.GetImageSrcSet( AV80ImgStatusLogin), true);
         AV94Imgstatuslogin_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d6a6c849-8696-41be-840f-247fcd171ec3", "", context.GetTheme( )), context);
         AssignProp("", false, imgavImgstatuslogin_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV80ImgStatusLogin)) ? AV94Imgstatuslogin_GXI : context.convertURL( context.PathToRelativeUrl( AV80ImgStatusLogin))), true);
         AssignProp("", false, imgavImgstatuslogin_Internalname, "SrcSet", context.GetImageSrcSet( AV80ImgStatusLogin), true);
         AV86isDesativaCookieMobile = false;
         // Codes 1 to 8 and 10 to 16 each set AV24Mensagem and the message label; any other
         // nonzero code shows nothing new. Resetting AV7MsgTipo to 0 afterwards means the form
         // action and vMSGTIPO written later carry 0, so a postback does not show the message
         // again.
         if ( ! (0==AV7MsgTipo) )
         {
            if ( AV7MsgTipo == 1 )
            {
               AV24Mensagem = "¡Su tiempo de sesión expiró! Por favor, efectúe nuevamente el login.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               // pnuc037's output becomes the message label caption; its second argument differs
               // by case: 1 for codes 7, 10 and 12, 4 for codes 2 and 4, and 2 for the others.
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 2 )
            {
               AV24Mensagem = "¡Logoff realizado correctamente!";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(4),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 3 )
            {
               // Code 3 takes its text from pcfe025 instead of a literal; the result replaces
               // AV24Mensagem before being passed to pnuc037.
               GXt_char3 = AV24Mensagem;
               new pcfe025(context ).execute(  173,  0, out  GXt_char3) ;
               AV24Mensagem = GXt_char3;
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 4 )
            {
               // Code 4 includes the host name from AV61HttpRequest.ServerHost in the message.
               AV24Mensagem = "Usted fue redirecionado para el sítio " + AV61HttpRequest.ServerHost;
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(4),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 5 )
            {
               AV24Mensagem = "Link inválido.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 6 )
            {
               AV24Mensagem = "Su solicitud de cambio de contraseña ha caducado o ya fue realizado. Por favor, realice el proceso nuevamente.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 7 )
            {
               AV24Mensagem = "Su contraseña fue cambiada correctamente. Ingrese al sistema para probar.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(1),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 8 )
            {
               AV24Mensagem = "¡Usuario no encontrado!";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 10 )
            {
               AV24Mensagem = "Su usuario fue liberado, ingrese al sistema con la nueva contraseña.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(1),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 11 )
            {
               AV24Mensagem = "Su solicitud de liberación de usuario ha caducado o ya fue realizada. Por favor, entre en contacto con el administrador del sistema.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 12 )
            {
               AV24Mensagem = "Su email fue confirmado, ingrese al sistema.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(1),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 13 )
            {
               AV24Mensagem = "Su solicitud de confirmación de e-mail ha caducado o ya fue realizada.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 14 )
            {
               AV24Mensagem = "El correo electrónico no coincide con el que inició sesión en Google.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 15 )
            {
               AV24Mensagem = "El dominio no está liberado en los parámetros.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            if ( AV7MsgTipo == 16 )
            {
               AV24Mensagem = "El dominio está obstruido en los parámetros.";
               AssignAttri("", false, "AV24Mensagem", AV24Mensagem);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV24Mensagem,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            AV7MsgTipo = 0;
            AssignAttri("", false, "AV7MsgTipo", StringUtil.LTrimStr( (decimal)(AV7MsgTipo), 4, 0));
         }
         // The e-mail field starts with the UsuEmail cookie; on POST STRUP070 replaces it with the
         // posted value.
         AV34UsrEmail = context.GetCookie( "UsuEmail");
         AssignAttri("", false, "AV34UsrEmail", AV34UsrEmail);
         GXt_SdtSDTWhiteLabel4 = AV58SDTWhiteLabel;
         new pnuc189(context ).execute( out  GXt_SdtSDTWhiteLabel4) ;
         AV58SDTWhiteLabel = GXt_SdtSDTWhiteLabel4;
         AV59ImgLogoURL = "Resources/imagens/DorraVia.png?" + AV87VersaoStr;
         AV64ImgIconURL = "Resources/imagens/favicon.ico?" + AV87VersaoStr;
         // White labelling applies only when Wlbstatus is "A". The logo URL is then taken from the
         // header settings even when blank, while the icon is replaced only when non-blank. With
         // header image u and line colour c the style block is "<style>.white-label .topo_login
         // {background-image: url("u");}.white-label .linha_topo_p {\tbackground: c;}</style>".
         if ( StringUtil.StrCmp(AV58SDTWhiteLabel.gxTpr_Wlbstatus, "A") == 0 )
         {
            AV59ImgLogoURL = AV58SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimglogourl;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbiconurl)) )
            {
               AV64ImgIconURL = AV58SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbiconurl;
            }
            // Adds a script that puts the white-label class on the body, so the .white-label
            // selectors in the style block below apply to the page.
            Form.Headerrawhtml += "<script>$(function() { $(\"body\").addClass(\"white-label\"); });</script>";
            divDivtudo_Class = "tudo_login white-label";
            AssignProp("", false, divDivtudo_Internalname, "Class", divDivtudo_Class, true);
            AV60WhiteLabelHTML = "<style>";
            AV60WhiteLabelHTML += ".white-label .topo_login {";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimgcabecalhourl)) )
            {
               AV60WhiteLabelHTML = AV60WhiteLabelHTML + "background-image: url(\"" + AV58SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimgcabecalhourl + "\");";
            }
            else
            {
               AV60WhiteLabelHTML += "background-image: none;";
            }
            AV60WhiteLabelHTML += "}";
            AV60WhiteLabelHTML = AV60WhiteLabelHTML + ".white-label .linha_topo_p {\tbackground: " + AV58SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbcabcorlinha + ";}</style>";
            Form.Headerrawhtml += AV60WhiteLabelHTML;
         }
         Form.Headerrawhtml += "<link rel=\"shortcut icon\" href=\"" + AV64ImgIconURL + "\">";
         // A blank logo URL, possible when white labelling supplies none, leaves the logo label
         // empty, so no header block is written.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59ImgLogoURL)) )
         {
            lblTxtlogo_Caption = "<div class=\"topo_login\">" + "\t<div class=\"topo_login_interno alMiddleContainer\">" + "\t\t<div>" + "\t\t\t<img src=\"" + AV59ImgLogoURL + "\">" + "\t\t</div>" + "\t</div></div>";
            AssignProp("", false, lblTxtlogo_Internalname, "Caption", lblTxtlogo_Caption, true);
         }
         else
         {
            lblTxtlogo_Caption = "";
            AssignProp("", false, lblTxtlogo_Internalname, "Caption", lblTxtlogo_Caption, true);
         }
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora034.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0));
         // The forgot-password link passes 0 as the parameter, encrypted and checksummed as
         // pelnora034 expects.
         lblTxblinkfp_Caption = "<a href=\"" + formatLink("pelnora034.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\" class=\"linkForgottPass\">¿Olvidó su contraseña?</a>";
         AssignProp("", false, lblTxblinkfp_Internalname, "Caption", lblTxblinkfp_Caption, true);
         // The script is assembled piece by piece with an AssignProp after each append; only the
         // final caption matters. verificaRecaptcha acts only when valorFirst is true: if
         // vISRECAPTCHA reads 'true' it awaits chamaToken, ignoring any error, and then fires
         // 'LOGIN'; otherwise it fires 'LOGIN' at once, so both paths reach E14072.
         lblTeste_Caption = "<script>";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += " async function verificaRecaptcha() {";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "   if(valorFirst == true) {";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "      var isRecaptcha = document.getElementById('vISRECAPTCHA').value;";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "      if (isRecaptcha == 'true' || isRecaptcha == true) {";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "         try {";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "           await chamaToken(); ";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "         } catch (e) {";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "         }";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "         gx.evt.execEvt('',false,'E\\'LOGIN\\'.',this);";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "      } else {";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "         gx.evt.execEvt('',false,'E\\'LOGIN\\'.',this);";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "      }";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "   }";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += " }";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         lblTeste_Caption += "</script>";
         AssignProp("", false, lblTeste_Internalname, "Caption", lblTeste_Caption, true);
         // The preconnect hints for the Google hosts are added whether or not reCAPTCHA is
         // enabled.
         Form.Headerrawhtml += "<link rel=\"preconnect\" href=\"https://www.google.com\"><link rel=\"preconnect\" href=\"https://www.gstatic.com\" crossorigin>";
         // When reCAPTCHA is on, the script returned by pnuc406 is added after the valorFirst
         // declaration, which must come first because verificaRecaptcha reads it.
         new pnuc406(context ).execute( out  AV89AuxtokenValue, out  AV81isRecaptcha) ;
         AssignAttri("", false, "AV81isRecaptcha", AV81isRecaptcha);
         // The caption is replaced rather than appended, so each Start event begins with only the
         // valorFirst declaration before the reCAPTCHA script is added.
         lblRecaptcha_Caption = "<script> var valorFirst = true </script>";
         AssignProp("", false, lblRecaptcha_Internalname, "Caption", lblRecaptcha_Caption, true);
         if ( AV81isRecaptcha )
         {
            lblRecaptcha_Caption += AV89AuxtokenValue;
            AssignProp("", false, lblRecaptcha_Internalname, "Caption", lblRecaptcha_Caption, true);
         }
      }

      /// <summary>
      /// Refresh event: pnuc004 with argument 2 fills AV16VariaveisGlobais. If Usuariologado is
      /// nonzero the user is sent on: with Codigoempresa 0 to pelnora056 carrying the program name,
      /// otherwise to pelnora130. Because RF072 runs this before the layout, a logged-in user never
      /// sees the login form. The structure is returned to the client in every case.
      /// </summary>
      protected void E12072( )
      {
         /* Refresh Routine */
         returnInSub = false;
         new pnuc004(context ).execute(  2, ref  AV16VariaveisGlobais) ;
         if ( ! (0==AV16VariaveisGlobais.gxTpr_Usuariologado) )
         {
            if ( 0 == AV16VariaveisGlobais.gxTpr_Codigoempresa )
            {
               GXKey = Crypto.GetSiteKey( );
               // The parameter is the trimmed program name, so the plain text is
               // "pelnora056.aspxJALLAREN" followed by its 6-character checksum before encryption.
               GXEncryptionTmp = "pelnora056.aspx"+UrlEncode(StringUtil.RTrim(AV95Pgmname));
               CallWebObject(formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               CallWebObject(formatLink("pelnora130.aspx") );
               context.wjLocDisableFrm = 1;
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16VariaveisGlobais", AV16VariaveisGlobais);
      }

      public void GXEnter( )
      {
         /* Enter Routine */
         E13072( ) ;
      }

      /// <summary>
      /// Enter event: hides the Ingresar button, shows the status image and emits a script that
      /// runs verificaRecaptcha after a delay. With reCAPTCHA on and no response yet the delay is
      /// 10 ms, otherwise 0 ms; either way the script then fires 'LOGIN'.
      /// </summary>
      protected void E13072( )
      {
         /* Enter Routine */
         returnInSub = false;
         bttBtnentrar_Visible = 0;
         AssignProp("", false, bttBtnentrar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnentrar_Visible), 5, 0), true);
         imgavImgstatuslogin_Visible = 1;
         AssignProp("", false, imgavImgstatuslogin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavImgstatuslogin_Visible), 5, 0), true);
         if ( AV81isRecaptcha && String.IsNullOrEmpty(StringUtil.RTrim( AV66grecaptcharesponse)) )
         {
            lblTeste2_Caption = "<script> setTimeout(verificaRecaptcha, 10); </script>";
            AssignProp("", false, lblTeste2_Internalname, "Caption", lblTeste2_Caption, true);
         }
         else
         {
            lblTeste2_Caption = "<script> setTimeout(verificaRecaptcha, 0); </script>";
            AssignProp("", false, lblTeste2_Internalname, "Caption", lblTeste2_Caption, true);
         }
      }

      /// <summary>
      /// 'LOGIN' event: clears the client timers, runs S112 to decide AV10TemAcesso, then
      /// redirects. With access and a URL from pnuc003 the session gets the OAuth keys and the
      /// browser goes to that URL. With access and no URL the target comes from the saved URLAtual,
      /// a white-label link or the company check. Without access the button is shown again and the
      /// status image hidden.
      /// </summary>
      protected void E14072( )
      {
         /* 'LOGIN' Routine */
         returnInSub = false;
         lblTeste2_Caption = " <script> clearInterval(controle) ; clearTimeout(controle2); </script> ";
         AssignProp("", false, lblTeste2_Internalname, "Caption", lblTeste2_Caption, true);
         S112( ) ;
         // S112 sets returnInSub to false at its start, so control continues here after it
         // returns.
         if (returnInSub) return;
         if ( AV10TemAcesso && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV88Url))) )
         {
            // These session keys are stored before leaving for AV88Url; the e-mail stored is the
            // one pnuc399 may have rewritten in S112.
            AV30WebSession.Set("TelaConfigOAuth", "Login");
            AV30WebSession.Set("Provedor", "Google");
            AV30WebSession.Set("Email_Validar", AV34UsrEmail);
            CallWebObject(formatLink(AV88Url) );
            context.wjLocDisableFrm = 0;
         }
         else if ( AV10TemAcesso )
         {
            new pnuc426(context ).execute( out  AV73isMostraComunGCP) ;
            new pnuc308(context ).execute( out  AV72isNuvem) ;
            // The communication flag is set only when both procedure results are true and the
            // logged user type is "P".
            if ( AV73isMostraComunGCP && AV72isNuvem && ( StringUtil.StrCmp(AV16VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) )
            {
               AV30WebSession.Set("MostraComunicado", "1");
            }
            lblAtualizarecaptcha_Caption += "<script>clearInterval(timer)</script>";
            AssignProp("", false, lblAtualizarecaptcha_Internalname, "Caption", lblAtualizarecaptcha_Caption, true);
            // A saved URLAtual is removed before redirecting, so it is used for one login only;
            // pnuc214 can still override it with a white-label link.
            AV31URLAtual = AV30WebSession.Get("URLAtual");
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31URLAtual)) )
            {
               AV30WebSession.Remove("URLAtual");
               new pnuc214(context ).execute( out  AV62isRedireciona, out  AV63LinkWL) ;
               if ( AV62isRedireciona )
               {
                  CallWebObject(formatLink(AV63LinkWL) );
                  context.wjLocDisableFrm = 0;
               }
               else
               {
                  CallWebObject(formatLink(AV31URLAtual) );
                  context.wjLocDisableFrm = 0;
               }
            }
            else
            {
               // With no company selected the target is pelnora056 with the encrypted program
               // name, the same as in E12072; otherwise pnuc214 decides between its white-label
               // link and pelnora130.
               if ( 0 == AV16VariaveisGlobais.gxTpr_Codigoempresa )
               {
                  GXKey = Crypto.GetSiteKey( );
                  GXEncryptionTmp = "pelnora056.aspx"+UrlEncode(StringUtil.RTrim(AV95Pgmname));
                  CallWebObject(formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  new pnuc214(context ).execute( out  AV62isRedireciona, out  AV63LinkWL) ;
                  if ( AV62isRedireciona )
                  {
                     CallWebObject(formatLink(AV63LinkWL) );
                     context.wjLocDisableFrm = 0;
                  }
                  else
                  {
                     CallWebObject(formatLink("pelnora130.aspx") );
                     context.wjLocDisableFrm = 1;
                  }
               }
            }
         }
         else
         {
            // On failure the button and status image return to their state before Enter so the
            // user can try again; S112 has already set the error message and cleared the password.
            bttBtnentrar_Visible = 1;
            AssignProp("", false, bttBtnentrar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnentrar_Visible), 5, 0), true);
            imgavImgstatuslogin_Visible = 0;
            AssignProp("", false, imgavImgstatuslogin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgavImgstatuslogin_Visible), 5, 0), true);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16VariaveisGlobais", AV16VariaveisGlobais);
      }

      /// <summary>
      /// Decides AV10TemAcesso. The reCAPTCHA flag is fetched again from pnuc406, so the server
      /// value overrides the posted checkbox. With reCAPTCHA on, pnuc734 validates the response
      /// first and a failure denies access with its error text; with it off, or after a valid
      /// check, pnuc003 verifies e-mail and password. Access is granted only when pnuc003 returns a
      /// blank error description.
      /// </summary>
      protected void S112( )
      {
         /* 'VERIFICALOGIN' Routine */
         returnInSub = false;
         // AV88Url is cleared first so a URL from an earlier attempt cannot drive the redirect in
         // E14072 when this attempt fails.
         AV88Url = "";
         AssignAttri("", false, "AV88Url", AV88Url);
         new pnuc406(context ).execute( out  AV89AuxtokenValue, out  AV81isRecaptcha) ;
         AssignAttri("", false, "AV81isRecaptcha", AV81isRecaptcha);
         if ( AV81isRecaptcha )
         {
            new pnuc734(context ).execute(  AV66grecaptcharesponse, out  AV57ErrorDsc, out  AV69isValidoAcesso) ;
            // A blank response still goes through pnuc734 above; in addition a script asking the
            // client to call chamaToken is placed in TESTE3.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66grecaptcharesponse)) )
            {
               lblTeste3_Caption = "<script> await chamaToken() </script>";
               AssignProp("", false, lblTeste3_Internalname, "Caption", lblTeste3_Caption, true);
            }
            if ( ! AV69isValidoAcesso )
            {
               AV10TemAcesso = false;
               AssignAttri("", false, "AV10TemAcesso", AV10TemAcesso);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV57ErrorDsc,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            }
            else
            {
               // pnuc399's output replaces AV34UsrEmail before the credential check, and that
               // replaced value is what pnuc003 and the session keys in E14072 receive.
               new pnuc399(context ).execute(  AV34UsrEmail,  false,  false,  false,  true,  false,  false,  "", out  AV34UsrEmail) ;
               AssignAttri("", false, "AV34UsrEmail", AV34UsrEmail);
               // pnuc003 fills AV16VariaveisGlobais, the error description and AV88Url; E14072
               // branches on AV88Url being non-blank after access is granted.
               new pnuc003(context ).execute(  AV34UsrEmail,  AV15UsrSenha,  "VariaveisGlobais",  false, out  AV16VariaveisGlobais, out  AV57ErrorDsc, out  AV88Url) ;
               AssignAttri("", false, "AV88Url", AV88Url);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57ErrorDsc)) )
               {
                  AV10TemAcesso = true;
                  AssignAttri("", false, "AV10TemAcesso", AV10TemAcesso);
               }
               else
               {
                  AV10TemAcesso = false;
                  AssignAttri("", false, "AV10TemAcesso", AV10TemAcesso);
                  GXt_char3 = "";
                  new pnuc037(context ).execute(  AV57ErrorDsc,  (short)(2),  "", out  GXt_char3) ;
                  lblTxbhtmlmensagem_Caption = GXt_char3;
                  AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
                  // On failure the password is cleared so the re-rendered field comes back empty,
                  // and focus moves to the e-mail field through an ajax focus command.
                  AV15UsrSenha = "";
                  AssignAttri("", false, "AV15UsrSenha", AV15UsrSenha);
                  GX_FocusControl = edtavUsremail_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  context.DoAjaxSetFocus(GX_FocusControl);
               }
            }
         }
         else
         {
            // Without reCAPTCHA the e-mail goes to pnuc003 as posted, without the pnuc399 step.
            new pnuc003(context ).execute(  AV34UsrEmail,  AV15UsrSenha,  "VariaveisGlobais",  false, out  AV16VariaveisGlobais, out  AV57ErrorDsc, out  AV88Url) ;
            AssignAttri("", false, "AV88Url", AV88Url);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57ErrorDsc)) )
            {
               AV10TemAcesso = true;
               AssignAttri("", false, "AV10TemAcesso", AV10TemAcesso);
            }
            else
            {
               AV10TemAcesso = false;
               AssignAttri("", false, "AV10TemAcesso", AV10TemAcesso);
               GXt_char3 = "";
               new pnuc037(context ).execute(  AV57ErrorDsc,  (short)(2),  "", out  GXt_char3) ;
               lblTxbhtmlmensagem_Caption = GXt_char3;
               AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
               AV15UsrSenha = "";
               AssignAttri("", false, "AV15UsrSenha", AV15UsrSenha);
               GX_FocusControl = edtavUsremail_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               context.DoAjaxSetFocus(GX_FocusControl);
            }
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event: RF072 runs it before WB070 on every render; it only clears returnInSub.
      /// </summary>
      protected void E15072( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Each wb_table method opens a table and passes wbgen to the next, and its matching method
      /// ending in e closes the tags and calls the outer one's closer, so the nesting is TABLE1
      /// holding TABLE2 holding TBLBTN. With wbgen false the same chain runs and writes nothing.
      /// </summary>
      protected void wb_table1_10_072( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // Val("100") formatted with LTrimStr(…,10,0) gives "100", so the style is " width:
            // 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Val( "100", "."), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tb_login", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:26px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "E-mail de acceso", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_JALLAREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "input_login", "start", "top", "", "", "div");
            /* Single line edit */
            TempTags = " onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            // The field shows AV34UsrEmail, which comes from the UsuEmail cookie on first load and
            // from the posted value after a postback.
            GxWebStd.gx_single_line_edit( context, edtavUsremail_Internalname, AV34UsrEmail, StringUtil.RTrim( context.localUtil.Format( AV34UsrEmail, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,16);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUsremail_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 32, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "EmailUsuario", "start", true, "", "HLP_JALLAREN.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:26px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Contraseña", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_JALLAREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "input_login", "start", "top", "", "", "div");
            /* Single line edit */
            TempTags = " onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            // AV15UsrSenha is written back as the field's value, so after a failed login S112's
            // clearing of it is what empties the field.
            GxWebStd.gx_single_line_edit( context, edtavUsrsenha_Internalname, AV15UsrSenha, StringUtil.RTrim( context.localUtil.Format( AV15UsrSenha, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,22);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUsrsenha_Jsonclick, 0, "Teste", "", "", "", "", 1, 1, 0, "text", "", 32, "chr", 1, "row", 250, -1, 0, 0, 1, 0, 0, true, "", "start", true, "", "HLP_JALLAREN.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='classref'>") ;
            wb_table2_26_072( true) ;
         }
         else
         {
            wb_table2_26_072( false) ;
         }
      }

      protected void wb_table2_26_072e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_10_072e( true) ;
         }
         else
         {
            wb_table1_10_072e( false) ;
         }
      }

      protected void wb_table2_26_072( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:71px")+"\">") ;
            /* Button */
            TempTags = " onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The button's event string is 'EENTER.', which EVT072 decodes to ENTER; its
            // visibility follows bttBtnentrar_Visible, which E13072 and E14072 toggle.
            GxWebStd.gx_button_ctrl( context, bttBtnentrar_Internalname, "", "Ingresar", bttBtnentrar_Jsonclick, 5, "Ingresar", "", StyleString, ClassString, bttBtnentrar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_JALLAREN.htm");
            wb_table3_30_072( true) ;
         }
         else
         {
            wb_table3_30_072( false) ;
         }
      }

      protected void wb_table3_30_072e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxblinkfp_Internalname, lblTxblinkfp_Caption, "", "", lblTxblinkfp_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "linkForgottPass", 0, "", 1, 1, 0, 1, "HLP_JALLAREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_26_072e( true) ;
         }
         else
         {
            wb_table2_26_072e( false) ;
         }
      }

      protected void wb_table3_30_072( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // TBLBTN holds the empty DIVBTNENTRAR cell and the status image that E13072 shows
            // while a login is in progress.
            GxWebStd.gx_table_start( context, tblTblbtn_Internalname, tblTblbtn_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:1px")+"\">") ;
            GxWebStd.gx_div_start( context, divDivbtnentrar_Internalname, 1, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:18px")+"\">") ;
            // The image path is written as a hidden field so STRUP070 can read it back on the next
            // POST.
            GxWebStd.gx_hidden_field( context, imgavImgstatuslogin_Internalname, AV80ImgStatusLogin);
            ClassString = "Image";
            StyleString = "";
            // The image counts as a blob when its path is non-blank, or when both the path and
            // AV94Imgstatuslogin_GXI are blank; a blank path with a non-blank
            // AV94Imgstatuslogin_GXI gives false.
            AV80ImgStatusLogin_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV80ImgStatusLogin))&&String.IsNullOrEmpty(StringUtil.RTrim( AV94Imgstatuslogin_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV80ImgStatusLogin)));
            // A blank path falls back to AV94Imgstatuslogin_GXI; otherwise the path is turned into
            // a relative URL.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV80ImgStatusLogin)) ? AV94Imgstatuslogin_GXI : context.PathToRelativeUrl( AV80ImgStatusLogin));
            GxWebStd.gx_bitmap( context, imgavImgstatuslogin_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgavImgstatuslogin_Visible, 0, "", "", 0, 1, 17, "px", 17, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, AV80ImgStatusLogin_IsBlob, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_JALLAREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_30_072e( true) ;
         }
         else
         {
            wb_table3_30_072e( false) ;
         }
      }

      /// <summary>
      /// Used when another object supplies the parameters: fields are reset, then obj[0] becomes
      /// the message type. Convert.ToInt16 throws if that value cannot be converted or lies outside
      /// the short range.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV7MsgTipo = (short)(Convert.ToInt16(getParm(obj,0)));
         AssignAttri("", false, "AV7MsgTipo", StringUtil.LTrimStr( (decimal)(AV7MsgTipo), 4, 0));
      }

      /// <summary>
      /// Renders this page inside another object's output. The caller's message list is swapped for
      /// a local one and restored at the end; nGotPars 1 stops URL parameter parsing, and
      /// nGXWrapped 1 makes WB070 write headers and the opening form and WE072 close it. The markup
      /// goes to the context, so the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA072( ) ;
         WS072( ) ;
         WE072( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme style sheet, then every script in Form.Jscriptsrc; the list is 1-based, so
      /// the loop runs from 1 to Count and adds nothing when Count is 0.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202672419483940", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Included after the form closes, from RenderHtmlCloseForm; the page script is
         // jallaren.js.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("jallaren.js", "?202672419483940", false, true);
      }

      /// <summary>
      /// Gives each checkbox its v-prefixed name and republishes its value. These names must match
      /// the posted field names read in STRUP070, the event metadata and the vISRECAPTCHA lookup in
      /// the verificaRecaptcha script.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavIsfirst.Name = "vISFIRST";
         chkavIsfirst.WebTags = "";
         chkavIsfirst.Caption = "";
         AssignProp("", false, chkavIsfirst_Internalname, "TitleCaption", chkavIsfirst.Caption, true);
         chkavIsfirst.CheckedValue = "false";
         AV67isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV67isFirst));
         AssignAttri("", false, "AV67isFirst", AV67isFirst);
         chkavGerartoken.Name = "vGERARTOKEN";
         chkavGerartoken.WebTags = "";
         chkavGerartoken.Caption = "";
         AssignProp("", false, chkavGerartoken_Internalname, "TitleCaption", chkavGerartoken.Caption, true);
         chkavGerartoken.CheckedValue = "false";
         AV65gerarToken = StringUtil.StrToBool( StringUtil.BoolToStr( AV65gerarToken));
         AssignAttri("", false, "AV65gerarToken", AV65gerarToken);
         chkavIsjabuscowl.Name = "vISJABUSCOWL";
         chkavIsjabuscowl.WebTags = "";
         chkavIsjabuscowl.Caption = "";
         AssignProp("", false, chkavIsjabuscowl_Internalname, "TitleCaption", chkavIsjabuscowl.Caption, true);
         chkavIsjabuscowl.CheckedValue = "false";
         AV71isJaBuscoWL = StringUtil.StrToBool( StringUtil.BoolToStr( AV71isJaBuscoWL));
         AssignAttri("", false, "AV71isJaBuscoWL", AV71isJaBuscoWL);
         chkavIsrecaptcha.Name = "vISRECAPTCHA";
         chkavIsrecaptcha.WebTags = "";
         chkavIsrecaptcha.Caption = "";
         AssignProp("", false, chkavIsrecaptcha_Internalname, "TitleCaption", chkavIsrecaptcha.Caption, true);
         chkavIsrecaptcha.CheckedValue = "false";
         AV81isRecaptcha = StringUtil.StrToBool( StringUtil.BoolToStr( AV81isRecaptcha));
         AssignAttri("", false, "AV81isRecaptcha", AV81isRecaptcha);
      }

      /// <summary>
      /// Internal names become the HTML ids and posted field names; renaming one means updating the
      /// cgiGet reads in STRUP070, the control names in InitializeDynEvents and any script that
      /// looks the element up by id.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtlogo_Internalname = "TXTLOGO";
         lblTxbhtmlmensagem_Internalname = "TXBHTMLMENSAGEM";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         divAlinhatitulo_Internalname = "ALINHATITULO";
         chkavIsfirst_Internalname = "vISFIRST";
         chkavGerartoken_Internalname = "vGERARTOKEN";
         lblTeste3_Internalname = "TESTE3";
         lblTeste_Internalname = "TESTE";
         lblTeste2_Internalname = "TESTE2";
         chkavIsjabuscowl_Internalname = "vISJABUSCOWL";
         chkavIsrecaptcha_Internalname = "vISRECAPTCHA";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavUsremail_Internalname = "vUSREMAIL";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavUsrsenha_Internalname = "vUSRSENHA";
         divDivbtnentrar_Internalname = "DIVBTNENTRAR";
         bttBtnentrar_Internalname = "BTNENTRAR";
         imgavImgstatuslogin_Internalname = "vIMGSTATUSLOGIN";
         tblTblbtn_Internalname = "TBLBTN";
         lblTxblinkfp_Internalname = "TXBLINKFP";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         divBoxwhiteblue_Internalname = "BOXWHITEBLUE";
         edtavMensagem_Internalname = "vMENSAGEM";
         lblRecaptcha_Internalname = "RECAPTCHA";
         edtavGrecaptcharesponse_Internalname = "vGRECAPTCHARESPONSE";
         lblAtualizarecaptcha_Internalname = "ATUALIZARECAPTCHA";
         divDivconteudologin_Internalname = "DIVCONTEUDOLOGIN";
         divDivtudo_Internalname = "DIVTUDO";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets control defaults, including placeholder captions such as "txtLogo" and "reCAPTCHA"
      /// that E11072 replaces during the Start event; every helper control starts visible here and
      /// is hidden later by the formulas.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         chkavIsrecaptcha.Caption = "";
         chkavIsjabuscowl.Caption = "";
         chkavGerartoken.Caption = "";
         chkavIsfirst.Caption = "";
         bttBtnentrar_Visible = 1;
         edtavUsrsenha_Jsonclick = "";
         edtavUsremail_Jsonclick = "";
         lblTxblinkfp_Caption = "¿Olvidó su contraseña?";
         imgavImgstatuslogin_Visible = 1;
         chkavIsrecaptcha.Visible = 1;
         lblTeste3_Jsonclick = "";
         lblTeste3_Caption = "Teste3";
         lblTeste3_Visible = 1;
         lblTeste2_Jsonclick = "";
         lblTeste2_Caption = "Teste2";
         lblTeste2_Visible = 1;
         lblTeste_Jsonclick = "";
         lblTeste_Caption = "Teste";
         lblTeste_Visible = 1;
         chkavIsjabuscowl.Visible = 1;
         lblAtualizarecaptcha_Visible = 1;
         chkavGerartoken.Visible = 1;
         chkavIsfirst.Visible = 1;
         edtavGrecaptcharesponse_Visible = 1;
         lblRecaptcha_Caption = "reCAPTCHA";
         lblRecaptcha_Visible = 1;
         edtavMensagem_Visible = 1;
         lblTxbhtmlmensagem_Caption = "";
         lblTxtlogo_Caption = "txtLogo";
         divDivtudo_Class = "tudo_login";
         lblAtualizarecaptcha_Caption = "atualizaRECAPTCHA";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white; together with Textcolor 0 it gives the body style written in
         // RenderHtmlOpenForm.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Login del Sistema";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// For each ajax event, iparms lists the values the client sends and oparms the values and
      /// control properties returned. For example 'LOGIN' receives vUSRSENHA, vGRECAPTCHARESPONSE
      /// and vUSREMAIL, and returns the TXBHTMLMENSAGEM caption and BTNENTRAR visibility; a
      /// variable E14072 or S112 reads must appear in these lists to be exchanged.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV16VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV95Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV67isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV65gerarToken',fld:'vGERARTOKEN',pic:'',type:'boolean'},{av:'AV71isJaBuscoWL',fld:'vISJABUSCOWL',pic:'',type:'boolean'},{av:'AV81isRecaptcha',fld:'vISRECAPTCHA',pic:'',type:'boolean'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV16VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV67isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV65gerarToken',fld:'vGERARTOKEN',pic:'',type:'boolean'},{av:'AV71isJaBuscoWL',fld:'vISJABUSCOWL',pic:'',type:'boolean'},{av:'AV81isRecaptcha',fld:'vISRECAPTCHA',pic:'',type:'boolean'}]}");
         setEventMetadata("ENTER","{handler:'E13072',iparms:[{av:'AV66grecaptcharesponse',fld:'vGRECAPTCHARESPONSE',pic:'',type:'svchar'},{av:'AV67isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV65gerarToken',fld:'vGERARTOKEN',pic:'',type:'boolean'},{av:'AV71isJaBuscoWL',fld:'vISJABUSCOWL',pic:'',type:'boolean'},{av:'AV81isRecaptcha',fld:'vISRECAPTCHA',pic:'',type:'boolean'}]");
         setEventMetadata("ENTER",",oparms:[{ctrl:'BTNENTRAR',prop:'Visible'},{av:'imgavImgstatuslogin_Visible',ctrl:'vIMGSTATUSLOGIN',prop:'Visible'},{av:'lblTeste2_Caption',ctrl:'TESTE2',prop:'Caption'},{av:'AV67isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV65gerarToken',fld:'vGERARTOKEN',pic:'',type:'boolean'},{av:'AV71isJaBuscoWL',fld:'vISJABUSCOWL',pic:'',type:'boolean'},{av:'AV81isRecaptcha',fld:'vISRECAPTCHA',pic:'',type:'boolean'}]}");
         setEventMetadata("'LOGIN'","{handler:'E14072',iparms:[{av:'AV10TemAcesso',fld:'vTEMACESSO',pic:'',type:'boolean'},{av:'AV88Url',fld:'vURL',pic:'',type:'svchar'},{av:'AV34UsrEmail',fld:'vUSREMAIL',pic:'',type:'svchar'},{av:'AV16VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'lblAtualizarecaptcha_Caption',ctrl:'ATUALIZARECAPTCHA',prop:'Caption'},{av:'AV95Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV66grecaptcharesponse',fld:'vGRECAPTCHARESPONSE',pic:'',type:'svchar'},{av:'AV15UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV67isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV65gerarToken',fld:'vGERARTOKEN',pic:'',type:'boolean'},{av:'AV71isJaBuscoWL',fld:'vISJABUSCOWL',pic:'',type:'boolean'},{av:'AV81isRecaptcha',fld:'vISRECAPTCHA',pic:'',type:'boolean'}]");
         setEventMetadata("'LOGIN'",",oparms:[{av:'lblTeste2_Caption',ctrl:'TESTE2',prop:'Caption'},{av:'lblAtualizarecaptcha_Caption',ctrl:'ATUALIZARECAPTCHA',prop:'Caption'},{ctrl:'BTNENTRAR',prop:'Visible'},{av:'imgavImgstatuslogin_Visible',ctrl:'vIMGSTATUSLOGIN',prop:'Visible'},{av:'AV88Url',fld:'vURL',pic:'',type:'svchar'},{av:'lblTeste3_Caption',ctrl:'TESTE3',prop:'Caption'},{av:'lblTxbhtmlmensagem_Caption',ctrl:'TXBHTMLMENSAGEM',prop:'Caption'},{av:'AV34UsrEmail',fld:'vUSREMAIL',pic:'',type:'svchar'},{av:'AV16VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV15UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'AV10TemAcesso',fld:'vTEMACESSO',pic:'',type:'boolean'},{av:'AV67isFirst',fld:'vISFIRST',pic:'',type:'boolean'},{av:'AV65gerarToken',fld:'vGERARTOKEN',pic:'',type:'boolean'},{av:'AV71isJaBuscoWL',fld:'vISJABUSCOWL',pic:'',type:'boolean'},{av:'AV81isRecaptcha',fld:'vISRECAPTCHA',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Cursors are always closed; connections only when this instance created its own context, so
      /// an embedding caller keeps its connections.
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
      /// Resets every field to an empty value, creates the structured objects and takes the session
      /// handle, then applies the formulas without AssignProp. It dereferences the checkboxes, so
      /// createObjects must run first.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // A fresh structure on each initialize; Refresh fills it through pnuc004 and S112
         // replaces it through pnuc003.
         AV16VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV95Pgmname = "";
         AV88Url = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtlogo_Jsonclick = "";
         lblTxbhtmlmensagem_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV24Mensagem = "";
         lblRecaptcha_Jsonclick = "";
         AV66grecaptcharesponse = "";
         AV67isFirst = false;
         AV65gerarToken = false;
         lblAtualizarecaptcha_Jsonclick = "";
         AV71isJaBuscoWL = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV34UsrEmail = "";
         AV15UsrSenha = "";
         AV80ImgStatusLogin = "";
         AV87VersaoStr = "";
         AV94Imgstatuslogin_GXI = "";
         AV61HttpRequest = new GxHttpRequest( context);
         AV58SDTWhiteLabel = new SdtSDTWhiteLabel(context);
         GXt_SdtSDTWhiteLabel4 = new SdtSDTWhiteLabel(context);
         AV59ImgLogoURL = "";
         AV64ImgIconURL = "";
         AV60WhiteLabelHTML = "";
         AV89AuxtokenValue = "";
         // The session handle used by E14072 for the OAuth keys, MostraComunicado and the one-time
         // URLAtual.
         AV30WebSession = context.GetSession();
         AV31URLAtual = "";
         AV63LinkWL = "";
         AV57ErrorDsc = "";
         GXt_char3 = "";
         sStyleString = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttBtnentrar_Jsonclick = "";
         lblTxblinkfp_Jsonclick = "";
         sImgUrl = "";
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
         AV95Pgmname = "JALLAREN";
         /* GeneXus formulas. */
         AV95Pgmname = "JALLAREN";
         edtavMensagem_Visible = 0;
         chkavIsfirst.Visible = 0;
         chkavIsrecaptcha.Visible = 0;
         chkavGerartoken.Visible = 0;
         edtavGrecaptcharesponse_Visible = 0;
         lblRecaptcha_Visible = 0;
         lblAtualizarecaptcha_Visible = 0;
         chkavIsjabuscowl.Visible = 0;
         lblTeste_Visible = 0;
         lblTeste2_Visible = 0;
         lblTeste3_Visible = 0;
      }

      /// <summary>
      /// Message type chosen by the caller or the URL; 0 means no message, and E11072 resets it to
      /// 0 after showing one.
      /// </summary>
      private short AV7MsgTipo ;
      private short wcpOAV7MsgTipo ;
      /// <summary>
      /// 1 when getresponse supplies parameters, so INITWEB and PA072 skip reading them from the
      /// URL.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by a failed request check or a bad query string; a nonzero value stops the Start
      /// event and content rendering.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guards PA072 so its body runs once per instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 only inside getresponse; switches WB070 and WE072 to writing the headers and form
      /// themselves and omits the master page styles.
      /// </summary>
      private short nGXWrapped ;
      private int edtavMensagem_Visible ;
      private int lblRecaptcha_Visible ;
      private int edtavGrecaptcharesponse_Visible ;
      private int lblAtualizarecaptcha_Visible ;
      private int lblTeste_Visible ;
      private int lblTeste2_Visible ;
      private int lblTeste3_Visible ;
      private int imgavImgstatuslogin_Visible ;
      private int bttBtnentrar_Visible ;
      private int idxLst ;
      private decimal GXt_decimal2 ;
      private string lblAtualizarecaptcha_Caption ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string AV95Pgmname ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divDivtudo_Internalname ;
      private string divDivtudo_Class ;
      private string lblTxtlogo_Internalname ;
      private string lblTxtlogo_Caption ;
      private string lblTxtlogo_Jsonclick ;
      private string divDivconteudologin_Internalname ;
      private string lblTxbhtmlmensagem_Internalname ;
      private string lblTxbhtmlmensagem_Caption ;
      private string lblTxbhtmlmensagem_Jsonclick ;
      private string divBoxwhiteblue_Internalname ;
      private string divAlinhatitulo_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavMensagem_Internalname ;
      private string lblRecaptcha_Internalname ;
      private string lblRecaptcha_Caption ;
      private string lblRecaptcha_Jsonclick ;
      private string edtavGrecaptcharesponse_Internalname ;
      private string chkavIsfirst_Internalname ;
      private string chkavGerartoken_Internalname ;
      private string lblAtualizarecaptcha_Internalname ;
      private string lblAtualizarecaptcha_Jsonclick ;
      private string chkavIsjabuscowl_Internalname ;
      private string lblTeste_Internalname ;
      private string lblTeste_Caption ;
      private string lblTeste_Jsonclick ;
      private string lblTeste2_Internalname ;
      private string lblTeste2_Caption ;
      private string lblTeste2_Jsonclick ;
      private string lblTeste3_Internalname ;
      private string lblTeste3_Caption ;
      private string lblTeste3_Jsonclick ;
      private string chkavIsrecaptcha_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string edtavUsremail_Internalname ;
      private string edtavUsrsenha_Internalname ;
      private string imgavImgstatuslogin_Internalname ;
      private string lblTxblinkfp_Caption ;
      private string lblTxblinkfp_Internalname ;
      private string bttBtnentrar_Internalname ;
      private string GXt_char3 ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavUsremail_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavUsrsenha_Jsonclick ;
      private string tblTable2_Internalname ;
      private string bttBtnentrar_Jsonclick ;
      private string lblTxblinkfp_Jsonclick ;
      private string tblTblbtn_Internalname ;
      private string divDivbtnentrar_Internalname ;
      private string sImgUrl ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Result of S112: true only after a valid reCAPTCHA check when enabled and a blank error
      /// from pnuc003.
      /// </summary>
      private bool AV10TemAcesso ;
      /// <summary>
      /// True once the layout chain has run, so WB070 does not write the layout again.
      /// </summary>
      private bool wbLoad ;
      private bool AV67isFirst ;
      private bool AV65gerarToken ;
      private bool AV71isJaBuscoWL ;
      /// <summary>
      /// Whether reCAPTCHA is required; set from pnuc406 in the Start event and in S112, and
      /// overwritten by the posted checkbox on POST.
      /// </summary>
      private bool AV81isRecaptcha ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Cleared by each event routine; E14072 returns early when it is true after S112.
      /// </summary>
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private bool AV86isDesativaCookieMobile ;
      private bool AV73isMostraComunGCP ;
      private bool AV72isNuvem ;
      private bool AV62isRedireciona ;
      private bool AV69isValidoAcesso ;
      private bool AV80ImgStatusLogin_IsBlob ;
      private string AV60WhiteLabelHTML ;
      private string AV89AuxtokenValue ;
      /// <summary>
      /// Target URL from pnuc003; non-blank after access sends E14072 down the OAuth session path.
      /// </summary>
      private string AV88Url ;
      private string AV24Mensagem ;
      private string AV66grecaptcharesponse ;
      private string AV34UsrEmail ;
      private string AV15UsrSenha ;
      private string AV87VersaoStr ;
      private string AV94Imgstatuslogin_GXI ;
      private string AV59ImgLogoURL ;
      private string AV64ImgIconURL ;
      private string AV31URLAtual ;
      private string AV63LinkWL ;
      private string AV57ErrorDsc ;
      /// <summary>
      /// Status image path; when blank the image falls back to AV94Imgstatuslogin_GXI.
      /// </summary>
      private string AV80ImgStatusLogin ;
      private GxHttpRequest AV61HttpRequest ;
      private IGxSession AV30WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private short aP0_MsgTipo ;
      private GXCheckbox chkavIsfirst ;
      private GXCheckbox chkavGerartoken ;
      private GXCheckbox chkavIsjabuscowl ;
      private GXCheckbox chkavIsrecaptcha ;
      private SdtVariaveisGlobais AV16VariaveisGlobais ;
      private SdtSDTWhiteLabel AV58SDTWhiteLabel ;
      private SdtSDTWhiteLabel GXt_SdtSDTWhiteLabel4 ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
   }

}
