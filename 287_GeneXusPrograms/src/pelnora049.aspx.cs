/*
 * Serves the details page for a company's POP3 inbox account. It loads the stored mailbox
 * settings, lets a permitted user edit them, and on Enter saves them and checks that the mailbox
 * can be read. A request enters through webExecute or getresponse: PA7F2 decrypts and verifies the
 * query string, START7F2 and STRUP7F0 run the Start routine E117F2 and then read the posted
 * fields, EVT7F2 dispatches the posted event, and WE7F2 refreshes the page and runs the nested
 * table writers. All page state lives in instance fields shared by these phases, and values that
 * later ajax events need are echoed into hidden fields, some with signed gxhash_ companions.
 * Database reads go through cursors 0 to 3 of pr_default, numbered in the order their result
 * arrays are registered in initialize.
 */
using System ;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Web.Security;using System.Collections.Generic;
namespace GeneXus.Programs {
   /// <summary>
   /// The fields are the page state. AV* variables hold form values, A* fields and the H007F*
   /// arrays hold cursor rows, and the *_Visible, *_Enabled, *_Class and *_Caption fields hold
   /// control properties. The writer methods read those property fields when they emit HTML, so
   /// event routines only change fields and never write markup themselves.
   /// </summary>
   public class pelnora049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry point. It builds its own GxContext and loads the data stores into it, so
      /// IsMain is true and cleanup later closes this context's connections. The Blank theme is set
      /// as the default before any rendering happens.
      /// </summary>
      public pelnora049( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = (IGxDataStore)context.GetDataStore( "Dashboards");
         dsLogs = (IGxDataStore)context.GetDataStore( "Logs");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme( "Blank", false);
      }

      /// <summary>
      /// Embedded entry point. It reuses the caller's context, so IsMain stays false and cleanup
      /// leaves the caller's connections open. The data stores are only looked up here;
      /// LoadDataStores is not called.
      /// </summary>
      public pelnora049( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = (IGxDataStore)context.GetDataStore( "Dashboards");
         dsLogs = (IGxDataStore)context.GetDataStore( "Logs");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      /// <summary>
      /// Programmatic call. The three parameters go into the same fields that PA7F2 would otherwise
      /// fill from the query string, and then the full web cycle runs. isOAuth switches the page to
      /// the OAuth layout, AuthContaSeq selects the linked auth account, and Modo equal to "UPD"
      /// makes the Start routine load the stored settings instead of applying defaults.
      /// </summary>
      public void execute( bool aP0_isOAuth ,
                           long aP1_AuthContaSeq ,
                           string aP2_Modo )
      {
         this.AV88isOAuth = aP0_isOAuth;
         this.AV89AuthContaSeq = aP1_AuthContaSeq;
         this.AV90Modo = aP2_Modo;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // A web execution, as opposed to static rendering; webExecute then drives the whole
         // request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combos must exist before initialize_properties sets their Visible and Enabled flags
      /// and before init_web_controls adds their items. This is why webExecute and setparameters
      /// both call this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEmpemlentssl = new GXCombobox();
         cmbavEmpemlentauthmethod = new GXCombobox();
         cmbavEmpemlentmailkitauth = new GXCombobox();
         cmbavEmpemlentgravar = new GXCombobox();
      }

      /// <summary>
      /// Classifies the request by its first parameter before any page work is done. The parameter
      /// may arrive encrypted, so it is decrypted only to test it for the ajax markers. Any failed
      /// IsValidAjaxCall sets GxWebError and returns, and that flag later makes ExecuteStartEvent
      /// and RenderHtmlContent skip their work. When nGotPars is nonzero (the wrapped calls from
      /// getresponse) this parsing is skipped.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "isOAuth");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dyncall request is answered entirely by dyncall, using the next parameter, and
            // returns before the page cycle.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For ajax events the first parameter is read again once the event marker has been
               // recognised.
               gxfirstwebparm = GetFirstPar( "isOAuth");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "isOAuth");
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Plain requests put back the value that was read before DecryptAjaxCall.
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
      /// Drives one request. Objects, defaults and request classification come first. For requests
      /// that are not ajax calls, the master page is created, given this object as its data area
      /// and run. For ajax requests without an error, the output is the JSON response, or a
      /// redirect to wjLoc when an event asked for one. cleanup is reached on every return path and
      /// closes the cursors.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and receives the shared
            // context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               context.enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // With no redirect pending, the accumulated property and attribute assignments
                  // are written as the JSON body.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // Redirect branch: output is disabled for ajax requests, the headers are
                  // rendered, and then the redirect and any queued ajax commands are sent.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA7F2 runs for every request, but START7F2 runs only for a full page request that has no
      /// prior error. The result is 1 while an ajax call is in progress.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA7F2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START7F2( ) ;
         }
         return (short)(gxajaxcallmode) ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes the head and the opening body and form tags. The form action is the self link: the
      /// parameters joined by commas, followed by a six-character checksum of that text, all
      /// encrypted with the site key. PA7F2 decrypts and verifies exactly this format on the next
      /// POST.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when getresponse supplied a dynamic URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page styles are added only when this page is not wrapped; in wrapped mode no
         // master page exists.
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
         // Marks the form as having an Enter event, which matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body colours come from Form. When the page is not wrapped, the body is also written
         // with opacity 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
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
         GXKey = Crypto.GetSiteKey( );
         // Example: isOAuth false, AuthContaSeq 5 and Modo "UPD" give "pelnora049.aspx", then the
         // text BoolToStr produces for false, then ",5,UPD". CheckSum of that whole string, six
         // characters long, is appended before UriEncrypt64.
         GXEncryptionTmp = "pelnora049.aspx"+UrlEncode(StringUtil.BoolToStr(AV88isOAuth)) + "," + UrlEncode(StringUtil.LTrimStr(AV89AuthContaSeq,18,0)) + "," + UrlEncode(StringUtil.RTrim(AV90Modo));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  "+"class=\"Form\""+" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora049.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // Empty event hidden fields, which the client fills before posting and EVT7F2 reads back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit button keeps the form's implicit submit from acting on its
         // own.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds a property set holding the salt and the displayed FilesDiretorio, and writes its
      /// encrypted hash into the hsh hidden field. STRUP7F0 rebuilds the same set from the posted
      /// value and answers 403 when CheckEncryptedHash rejects it. Both sets must therefore add the
      /// same keys, in the same order, with the same formatting.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA049");
         // FilesDiretorio is the only posted value covered by this hash; the other protected
         // values carry their own gxhash_ fields.
         forbiddenHiddens.Add("FilesDiretorio", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((GXProperties)forbiddenHiddens).ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora049:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Echoes into hidden fields every value that the ENTER event declares as input in
      /// InitializeDynEvents, so an ajax Enter can rebuild the state without a full reload. Several
      /// values also get a gxhash_ companion from GetSecureSignedToken. The format used for the
      /// token must match the one used wherever the same token is written, for example
      /// "ZZZZZZZZZZZZZZZZZ9" for AuthContaSeq and "9" for ObjUsrAlterar.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // EMPCODIGO carries A1EmpCodigo, which the cursor in E137F2 reads. Before Enter has run
         // it holds the long default 0.
         GxWebStd.gx_hidden_field( context, "EMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            // Structured variables are sent through the ajax context: as an attribute update
            // during ajax requests, or as a hidden SDT on a full render.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV10VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV10VariaveisGlobais);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vVARIAVEISGLOBAIS", GetSecureSignedToken( "", AV10VariaveisGlobais, context));
         GxWebStd.gx_hidden_field( context, "EMPEMAILRESPONSAVEL", A160EmpEmailResponsavel);
         GxWebStd.gx_hidden_field( context, "EMPEMAILRESPONSAVELRUT", A869EmpEmailResponsavelRUT);
         GxWebStd.gx_boolean_hidden_field( context, "vISJAUSADO", AV58isJaUsado);
         GxWebStd.gx_boolean_hidden_field( context, "vISHOSTGOOGLE", AV87isHostGoogle);
         GxWebStd.gx_hidden_field( context, "vERRORDSC", AV26ErrorDsc);
         GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV27EmpRuc));
         // The signed token is computed over the RTrim-formatted RUC, the same form E117F2 uses
         // when it writes this token.
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27EmpRuc, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISOAUTH", AV88isOAuth);
         GxWebStd.gx_hidden_field( context, "gxhash_vISOAUTH", GetSecureSignedToken( "", AV88isOAuth, context));
         // Example: AuthContaSeq 42 is written as "42", while its token is computed over the value
         // formatted with the 18-position picture.
         GxWebStd.gx_hidden_field( context, "vAUTHCONTASEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV89AuthContaSeq), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUTHCONTASEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89AuthContaSeq), "ZZZZZZZZZZZZZZZZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISERRO", AV46isErro);
         GxWebStd.gx_hidden_field( context, "vINHOUSEERRORDSC", AV91InHouseErrorDsc);
         GxWebStd.gx_hidden_field( context, "vQTDMENSAGENS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28QtdMensagens), 10, 0, ",", "")));
         // The test record follows the same ajax-or-hidden rule as VariaveisGlobais, so its state
         // survives between Enter events.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTTESTSMTPPOP3", AV59SDTTestSmtpPop3);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTTESTSMTPPOP3", AV59SDTTestSmtpPop3);
         }
         GxWebStd.gx_hidden_field( context, "PROVHOSTPOP3", A1849ProvHostPOP3);
         GxWebStd.gx_hidden_field( context, "PROVNOME", A1845ProvNome);
         GxWebStd.gx_hidden_field( context, "vOBJUSRALTERAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ObjUsrAlterar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7ObjUsrAlterar), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISACHOU", AV74isAchou);
         GxWebStd.gx_hidden_field( context, "vAUXTIMEOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70auxTimeOut), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODO", AV90Modo);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90Modo, "")), context));
      }

      /// <summary>
      /// Writes, inside the form and before its closing tag, the page's own hidden fields, the
      /// focus control, the ajax key, the token, component objects, server commands and state. The
      /// scripts are added after the closing tag.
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
      /// Writes the page body only for full requests without an error. WE7F2, inside the div, runs
      /// the refresh and the table writers.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class is the Form class, or "Form" when that is blank, followed by "-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE7F2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Posted events are handled by EVT7F2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT7F2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same encrypted link as the form action in RenderHtmlOpenForm. Both must build
      /// GXEncryptionTmp identically, or PA7F2's checksum test fails on the returning request.
      /// </summary>
      public override String GetSelfLink( )
      {
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora049.aspx"+UrlEncode(StringUtil.BoolToStr(AV88isOAuth)) + "," + UrlEncode(StringUtil.LTrimStr(AV89AuthContaSeq,18,0)) + "," + UrlEncode(StringUtil.RTrim(AV90Modo));
         return formatLink("pelnora049.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PELNORA049" ;
      }

      public override String GetPgmdesc( )
      {
         return "Detalles cuenta" ;
      }

      /// <summary>
      /// Entry point of the HTML writers. Output is disabled for ajax requests, so only property
      /// updates travel back. In wrapped mode the header and the form opening are written here. The
      /// writers chain: wb_table1_3_7F2 opens the outer table and calls wb_table2_14_7F2, which
      /// writes the field table and calls wb_table2_14_7F2e, which closes the outer rows and calls
      /// wb_table1_3_7F2e for the footer. The bool flag is passed down the whole chain.
      /// </summary>
      protected void WB7F0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is reset in START7F2 and set at the end of wb_table1_3_7F2e. When it is already
         // true, the chain runs with false and only sets wbLoad again.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The message list is written first, above the TXTMENSAGEM label that the event
            // routines fill.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA049.htm");
            wb_table1_3_7F2( true) ;
         }
         else
         {
            wb_table1_3_7F2( false) ;
         }
      }

      /// <summary>
      /// Writes the page footer: the Volver button, which fires ECANCEL., a link back to the page
      /// top, and three helper controls that the formulas keep invisible (the FilesDiretorio field,
      /// the aux user field and the JS label). wbLoad is set even when wbgen is false.
      /// </summary>
      protected void wb_table1_3_7F2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 72,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The button's event string "ECANCEL." reaches EVT7F2, where it matches no branch and
            // is only marked as handled.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "<a href=\"#_MPAGE\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn-secundario btn-topo", "start", "top", "", "", "div");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA049.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
            // FilesDiretorio is hidden and disabled by the formulas, yet it is still posted,
            // because STRUP7F0 reads it and checks it against hsh.
            GxWebStd.gx_single_line_edit( context, edtavFilesdiretorio_Internalname, AV31FilesDiretorio, StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,75);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilesdiretorio_Jsonclick, 0, "Attribute", "", "", "", "", edtavFilesdiretorio_Visible, edtavFilesdiretorio_Enabled, 0, "text", "", 20, "chr", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "Diretorio", "start", true, "", "HLP_PELNORA049.htm");
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
            // The aux user field carries the last address that S152 looked up, so later ajax
            // events can compare against it.
            GxWebStd.gx_single_line_edit( context, edtavAuxempemlentuser_Internalname, AV80auxEmpEmlEntUser, StringUtil.RTrim( context.localUtil.Format( AV80auxEmpEmlEntUser, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,76);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavAuxempemlentuser_Jsonclick, 0, "Attribute", "", "", "", "", edtavAuxempemlentuser_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA049.htm");
            // In E117F2 this label's caption becomes a script that makes a change in the e-mail
            // field fire the 'BUSCADOMINIO' event, which E147F2 handles.
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+"'"+",false,"+"'"+"E\\'BUSCADOMINIO\\'."+"'", "", "TextBlock", 5, "", lblJs_Visible, 1, 0, (short)(1), "HLP_PELNORA049.htm");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request flags and handling markers, adds the description meta item, and
      /// then has STRUP7F0 run the Start routine and, on POST, read and check the posted fields.
      /// </summary>
      protected void START7F2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // Generator metadata is added only for non-SPA requests and only when the context
               // exposes metadata.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Detalles cuenta", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // wbErr is cleared here so that only the range checks in STRUP7F0 can block the event
         // dispatch.
         wbErr = false;
         STRUP7F0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch, used by getresponse. The standalone path reaches
      /// START7F2 through ExecuteStartEvent and EVT7F2 through DispatchEvents.
      /// </summary>
      protected void WS7F2( )
      {
         START7F2( ) ;
         EVT7F2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event only when nothing has asked for a redirect or a user return and
      /// STRUP7F0 found no bad input. The _EventName hidden field holds a one-letter type prefix
      /// followed by a name that ends in a dot. For example "EENTER." is split into type "E" and
      /// "ENTER.", then the dot is removed to leave "ENTER", which selects E137F2.
      /// </summary>
      protected void EVT7F2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  /* Read Web Panel buttons. */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // Events of type "M" are left unhandled here. Any other type is marked as
                     // handled, even when its name matches no branch.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                     {
                        if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                        {
                           // A name without a trailing dot reaches the empty else branch and runs
                           // nothing.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              // RFR and LSCR only run the empty dynload_actions. START reruns
                              // E117F2, REFRESH runs E127F2 and LOAD runs E157F2.
                              if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E117F2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E127F2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // Enter runs only when STRUP7F0 accepted the numeric inputs. A
                                 // bad port or download count therefore shows the GXM_badnum
                                 // message instead of saving.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    Rfr0gs = false;
                                    if ( ! Rfr0gs )
                                    {
                                       E137F2 ();
                                    }
                                    dynload_actions( ) ;
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'BUSCADOMINIO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E147F2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 E157F2 ();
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
                              /* No code required for Cancel and Refresh button. */
                           }
                        }
                        context.wbHandled = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, refreshes the page, which runs the controls through RF7F2,
      /// and in wrapped mode closes the form itself. The second redirect test catches a redirect
      /// that an event or refresh requested in the meantime.
      /// </summary>
      protected void WE7F2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs marks that the refresh comes from the end-of-request pass rather than from an
            // event.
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
      /// Parameter pass, done at most once per instance because of nDonePA. For a non-ajax request
      /// with a query string, the decrypted text must end with a six-character checksum of
      /// everything before it and must start with "pelnora049.aspx"; otherwise the response is a
      /// 403 and GxWebError keeps ExecuteStartEvent from calling START7F2. The parameters are then
      /// read into AV88isOAuth, AV89AuthContaSeq and AV90Modo, each with its signed hash field, and
      /// the combos are filled.
      /// </summary>
      protected void PA7F2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ) , GXKey );
               // Both tests must pass: the last six characters must equal CheckSum of the rest,
               // and the first 15 characters must be the page name. A link built for another page
               // fails the second test even when its checksum is valid.
               if ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora049.aspx")), "pelnora049.aspx") == 0 ) )
               {
                  // Worked example: a 40-character decrypted string keeps its first 34 characters
                  // (dropping the checksum), and then the last 34 - 15 = 19 of those, because
                  // "pelnora049.aspx" is 15 characters long. What is left is the comma-separated
                  // parameter list handed to SetQueryString.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora049.aspx"))));
               }
               else
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString( );
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // Ajax and full-ajax requests skip parameter reading, because their values come back
            // through the hidden fields and the event iparms.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "isOAuth");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! ( entryPointCalled || ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
                  {
                     // The first parameter is isOAuth. When it is "viewer", the other two
                     // parameters are not read and keep their initial values.
                     AV88isOAuth = StringUtil.StrToBool( gxfirstwebparm);
                     AssignAttri("", false, "AV88isOAuth", AV88isOAuth);
                     GxWebStd.gx_hidden_field( context, "gxhash_vISOAUTH", GetSecureSignedToken( "", AV88isOAuth, context));
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        // AuthContaSeq is parsed with "." as the decimal point and rounded half to
                        // even. For example "12.5" becomes 12 and "13.5" becomes 14.
                        AV89AuthContaSeq = (long)(Math.Round(NumberUtil.Val( GetPar( "AuthContaSeq"), "."), 18, MidpointRounding.ToEven));
                        AssignAttri("", false, "AV89AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV89AuthContaSeq), 18, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vAUTHCONTASEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89AuthContaSeq), "ZZZZZZZZZZZZZZZZZ9"), context));
                        // Modo is kept as given. Only the exact value "UPD" makes E117F2 load the
                        // stored settings.
                        AV90Modo = GetPar( "Modo");
                        AssignAttri("", false, "AV90Modo", AV90Modo);
                        GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90Modo, "")), context));
                     }
                  }
                  if ( toggleJsOutput )
                  {
                  }
               }
            }
            // init_web_controls fills the combo items on this pass, which lets getValidValue in
            // fix_multi_value_controls work afterwards.
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // Initial focus goes to the e-mail field only on full page loads.
               GX_FocusControl = edtavEmpemlentuser_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Set last, so a second call within the same instance does nothing.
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
      /// Ajax requests re-run the before-start formulas, so the hidden helper controls stay hidden
      /// and the combo values stay valid.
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
      /// Passes each combo variable through its combo's getValidValue once the combo has items. The
      /// numeric combos make a round trip through text: for example AV33 set to 2 becomes "2", is
      /// checked, is parsed with Val and is rounded back to 2.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavEmpemlentssl.ItemCount > 0 )
         {
            AV23EmpEmlEntSSL = cmbavEmpemlentssl.getValidValue(AV23EmpEmlEntSSL);
            AssignAttri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
         }
         if ( cmbavEmpemlentauthmethod.ItemCount > 0 )
         {
            AV33EmpEmlEntAuthMethod = (short)(Math.Round(NumberUtil.Val( cmbavEmpemlentauthmethod.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
         }
         if ( cmbavEmpemlentmailkitauth.ItemCount > 0 )
         {
            // The MailKit value is formatted with four positions and then trimmed, so 4 becomes
            // "4" before the check.
            AV92EmpEmlEntMailKitAuth = (short)(Math.Round(NumberUtil.Val( cmbavEmpemlentmailkitauth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92EmpEmlEntMailKitAuth), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV92EmpEmlEntMailKitAuth", StringUtil.LTrimStr( (decimal)(AV92EmpEmlEntMailKitAuth), 4, 0));
         }
         if ( cmbavEmpemlentgravar.ItemCount > 0 )
         {
            AV29EmpEmlEntGravar = cmbavEmpemlentgravar.getValidValue(AV29EmpEmlEntGravar);
            AssignAttri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
         }
      }

      /// <summary>
      /// send_integrity_hashes is empty, so RF7F2 does the work. The footer hashes are sent again
      /// only in full-ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7F2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description, keeps the three helper controls invisible, and
      /// keeps FilesDiretorio read-only; each change is pushed with AssignProp.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         AV95Pgmdesc = "Detalles cuenta";
         AV94Pgmname = "PELNORA049";
         edtavFilesdiretorio_Visible = 0;
         AssignProp("", false, edtavFilesdiretorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilesdiretorio_Visible), 5, 0), true);
         edtavAuxempemlentuser_Visible = 0;
         AssignProp("", false, edtavAuxempemlentuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempemlentuser_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         edtavFilesdiretorio_Enabled = 0;
         AssignProp("", false, edtavFilesdiretorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFilesdiretorio_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Refresh cycle. E127F2 sets the message banner, and the combo values are normalised while
      /// gxdyncontrolsrefreshing is raised. Then, unless a redirect or user return is pending, the
      /// empty Load routine runs and WB7F0 writes the controls.
      /// </summary>
      protected void RF7F2( )
      {
         E127F2 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E157F2 ();
            WB7F0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes7F2( )
      {
      }

      /// <summary>
      /// Same formulas as initialize_formulas, followed by combo normalisation. STRUP7F0 and
      /// clear_multi_value_controls run this before the Start routine.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV95Pgmdesc = "Detalles cuenta";
         AV94Pgmname = "PELNORA049";
         edtavFilesdiretorio_Visible = 0;
         AssignProp("", false, edtavFilesdiretorio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilesdiretorio_Visible), 5, 0), true);
         edtavAuxempemlentuser_Visible = 0;
         AssignProp("", false, edtavAuxempemlentuser_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavAuxempemlentuser_Visible), 5, 0), true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         edtavFilesdiretorio_Enabled = 0;
         AssignProp("", false, edtavFilesdiretorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFilesdiretorio_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
         /* Before Start, stand alone formulas. */
      }

      /// <summary>
      /// Runs the Start routine E117F2 before reading any posted value. On a POST, the posted
      /// fields therefore overwrite what Start loaded from the database, so edits made by the user
      /// win. wbGlbDoneStart is 0 while Start runs and 1 afterwards.
      /// </summary>
      protected void STRUP7F0( )
      {
         /* Before Start */
         before_start_formulas( ) ;
         /* Start event general branch */
         context.wbGlbDoneStart = 0;
         /* End event general branch */
         E117F2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            AV20EmpEmlEntUser = cgiGet( edtavEmpemlentuser_Internalname);
            AssignAttri("", false, "AV20EmpEmlEntUser", AV20EmpEmlEntUser);
            // The port must parse to a value from 0 to 99999. For example "995" is stored as 995,
            // while "100000" or a negative input adds GXM_badnum, focuses the port field, sets
            // wbErr and stores 0 as the port.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpemlentport_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpemlentport_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPEMLENTPORT");
               GX_FocusControl = edtavEmpemlentport_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24EmpEmlEntPort = 0;
               AssignAttri("", false, "AV24EmpEmlEntPort", StringUtil.LTrimStr( (decimal)(AV24EmpEmlEntPort), 5, 0));
            }
            else
            {
               // CToN gets "," and "." as its separator arguments; the result is rounded half to
               // even into an int.
               AV24EmpEmlEntPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpemlentport_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV24EmpEmlEntPort", StringUtil.LTrimStr( (decimal)(AV24EmpEmlEntPort), 5, 0));
            }
            AV86UsrSenha = cgiGet( edtavUsrsenha_Internalname);
            AssignAttri("", false, "AV86UsrSenha", AV86UsrSenha);
            // Each combo's CurrentValue is set from the posted text so that later writes of the
            // combo show the user's choice.
            cmbavEmpemlentssl.CurrentValue = cgiGet( cmbavEmpemlentssl_Internalname);
            AV23EmpEmlEntSSL = cgiGet( cmbavEmpemlentssl_Internalname);
            AssignAttri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
            AV21EmpEmlEntHost = cgiGet( edtavEmpemlenthost_Internalname);
            AssignAttri("", false, "AV21EmpEmlEntHost", AV21EmpEmlEntHost);
            cmbavEmpemlentauthmethod.CurrentValue = cgiGet( cmbavEmpemlentauthmethod_Internalname);
            // The auth method is parsed with "." as the decimal point and rounded half to even
            // into a short, the same way as the MailKit value below.
            AV33EmpEmlEntAuthMethod = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpemlentauthmethod_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
            cmbavEmpemlentmailkitauth.CurrentValue = cgiGet( cmbavEmpemlentmailkitauth_Internalname);
            AV92EmpEmlEntMailKitAuth = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpemlentmailkitauth_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV92EmpEmlEntMailKitAuth", StringUtil.LTrimStr( (decimal)(AV92EmpEmlEntMailKitAuth), 4, 0));
            // The download count accepts 0 to 9999999999 here. The tighter 1 to 100 rule is
            // applied later by S132 on Enter, so 150 passes this check but fails there.
            if ( ( context.localUtil.CToN( cgiGet( edtavEmpemlqtddownload_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpemlqtddownload_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPEMLQTDDOWNLOAD");
               GX_FocusControl = edtavEmpemlqtddownload_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV53EmpEmlQtdDownload = 0;
               AssignAttri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrimStr( (decimal)(AV53EmpEmlQtdDownload), 10, 0));
            }
            else
            {
               AV53EmpEmlQtdDownload = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpemlqtddownload_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrimStr( (decimal)(AV53EmpEmlQtdDownload), 10, 0));
            }
            cmbavEmpemlentgravar.CurrentValue = cgiGet( cmbavEmpemlentgravar_Internalname);
            AV29EmpEmlEntGravar = cgiGet( cmbavEmpemlentgravar_Internalname);
            AssignAttri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
            AV30EmpEmlEntDirGravar = cgiGet( edtavEmpemlentdirgravar_Internalname);
            AssignAttri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
            AV31FilesDiretorio = cgiGet( edtavFilesdiretorio_Internalname);
            AssignAttri("", false, "AV31FilesDiretorio", AV31FilesDiretorio);
            // The gxhash_vFILESDIRETORIO token is written again from the posted value.
            GxWebStd.gx_hidden_field( context, "gxhash_vFILESDIRETORIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), context));
            AV80auxEmpEmlEntUser = cgiGet( edtavAuxempemlentuser_Internalname);
            AssignAttri("", false, "AV80auxEmpEmlEntUser", AV80auxEmpEmlEntUser);
            /* Read saved values. */
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA049");
            // The posted FilesDiretorio feeds both the variable and the property set whose hash is
            // compared with hsh. A value that differs from the one rendered therefore produces a
            // different hash.
            AV31FilesDiretorio = cgiGet( edtavFilesdiretorio_Internalname);
            AssignAttri("", false, "AV31FilesDiretorio", AV31FilesDiretorio);
            GxWebStd.gx_hidden_field( context, "gxhash_vFILESDIRETORIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), context));
            forbiddenHiddens.Add("FilesDiretorio", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")));
            hsh = cgiGet( "hsh");
            // When CheckEncryptedHash rejects the value, the property set is logged, the response
            // becomes a 403, and the method returns before any event runs. GxWebError also blocks
            // the later rendering.
            if ( ! GXUtil.CheckEncryptedHash( ((GXProperties)forbiddenHiddens).ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("pelnora049:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString( );
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            // A GET reads no posted values, so the fields keep what E117F2 set.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine as a standalone step.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E117F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine, run on every request before the posted values are read. It loads
      /// permissions and redirects when viewing is denied, fetches the global variables and the
      /// company RUC, sets the help texts and a breadcrumb kept in the session, and disables
      /// editing when alter permission is missing. It then loads the stored settings in "UPD" mode
      /// or applies defaults, adapts the layout for OAuth and for the results of pnuc308 and
      /// pnuc627, and derives the files directory.
      /// </summary>
      protected void E117F2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc002 returns four permission flags for this program name. Only AV9 (consult) and AV7
         // (alter) are used here. AV7 gets a signed hash because S132 checks it again on Enter.
         new pnuc002(context ).execute(  AV94Pgmname, out  AV9ObjUsrConsultar, out  AV8ObjUsrIncluir, out  AV7ObjUsrAlterar, out  AV6ObjUsrExcluir) ;
         AssignAttri("", false, "AV7ObjUsrAlterar", StringUtil.Str( (decimal)(AV7ObjUsrAlterar), 1, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7ObjUsrAlterar), "9"), context));
         // A zero consult flag sends the user to pelnora004.aspx with the parameters 1 and the
         // program name, encrypted the same way as this page's own link, and sets wjLocDisableFrm.
         if ( 0 == AV9ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV94Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 fills VariaveisGlobais by reference. Its Rucempresa becomes AV27EmpRuc, which
         // keys the settings cursor and the later calls that take the RUC.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         AV27EmpRuc = AV10VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV27EmpRuc", AV27EmpRuc);
         GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV27EmpRuc, "")), context));
         // The banner starts empty on each Start, so a message from an earlier event does not
         // persist.
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         lblTxtajudaemlentgravar_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px !important;\">Los e-mails bajados son estructurados en un XML definido por DorraVia, que guarda la información del RUT de la empresa, fecha del e-mail, fecha de descarga, remitente del e-mail, asunto/cuerpo del mensaje y los adjuntos del mismo.</span></i>";
         AssignProp("", false, lblTxtajudaemlentgravar_Internalname, "Caption", lblTxtajudaemlentgravar_Caption, true);
         lblTxtajudaempemlqtddownload_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px !important;\">El campo define cual es la cantidad de correos que serán leídos por la tarea de lectura del e-mail en cada conexión. Si la cuenta recibe constantemente una cantidad gran de correos y hay un control de número de conexiones se puede aumentar el valor del campo.</span></i>";
         AssignProp("", false, lblTxtajudaempemlqtddownload_Internalname, "Caption", lblTxtajudaempemlqtddownload_Caption, true);
         // Each breadcrumb assignment is pushed to the client. The finished breadcrumb is stored
         // as XML under the "Bread" session key.
         AV15SdtBread.gxTpr_Nometelaatual = AV95Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Nometelaanterior2 = "Configuración de e-mail para descarga";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV15SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora159.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15SdtBread", AV15SdtBread);
         AV16WebSession.Set("Bread", AV15SdtBread.ToXml(false, true, "", ""));
         // Without alter permission, the save button is hidden and the user, password, host, port,
         // SSL, save choice, save directory and auth-method controls are disabled. S132 enforces
         // the same rule on Enter with its own refusal message.
         if ( 0 == AV7ObjUsrAlterar )
         {
            bttBtnsalvar_Visible = 0;
            AssignProp("", false, bttBtnsalvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsalvar_Visible), 5, 0), true);
            edtavEmpemlentuser_Enabled = 0;
            AssignProp("", false, edtavEmpemlentuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpemlentuser_Enabled), 5, 0), true);
            edtavUsrsenha_Enabled = 0;
            AssignProp("", false, edtavUsrsenha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrsenha_Enabled), 5, 0), true);
            edtavEmpemlenthost_Enabled = 0;
            AssignProp("", false, edtavEmpemlenthost_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpemlenthost_Enabled), 5, 0), true);
            edtavEmpemlentport_Enabled = 0;
            AssignProp("", false, edtavEmpemlentport_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpemlentport_Enabled), 5, 0), true);
            cmbavEmpemlentssl.Enabled = 0;
            AssignProp("", false, cmbavEmpemlentssl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmpemlentssl.Enabled), 5, 0), true);
            cmbavEmpemlentgravar.Enabled = 0;
            AssignProp("", false, cmbavEmpemlentgravar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmpemlentgravar.Enabled), 5, 0), true);
            edtavEmpemlentdirgravar_Enabled = 0;
            AssignProp("", false, edtavEmpemlentdirgravar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpemlentdirgravar_Enabled), 5, 0), true);
            cmbavEmpemlentauthmethod.Enabled = 0;
            AssignProp("", false, cmbavEmpemlentauthmethod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmpemlentauthmethod.Enabled), 5, 0), true);
         }
         // Only "UPD" mode reads the stored settings. Cursor 0 is keyed by the RUC, and the loop
         // breaks after its first row, so at most one settings row is used.
         if ( StringUtil.StrCmp(AV90Modo, "UPD") == 0 )
         {
            /* Using cursor H007F2 */
            pr_default.execute(0, new Object[] {AV10VariaveisGlobais.gxTpr_Rucempresa});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each row value comes from slot 0 of its buffer array, and each n* flag tells
               // whether the column was null.
               A1970EmpEmlAuthContaSeq = H007F2_A1970EmpEmlAuthContaSeq[0];
               n1970EmpEmlAuthContaSeq = H007F2_n1970EmpEmlAuthContaSeq[0];
               A156EmpRuc = H007F2_A156EmpRuc[0];
               A459EmpEmlEntUser = H007F2_A459EmpEmlEntUser[0];
               n459EmpEmlEntUser = H007F2_n459EmpEmlEntUser[0];
               A460EmpEmlEntSenha = H007F2_A460EmpEmlEntSenha[0];
               n460EmpEmlEntSenha = H007F2_n460EmpEmlEntSenha[0];
               A461EmpEmlEntHost = H007F2_A461EmpEmlEntHost[0];
               n461EmpEmlEntHost = H007F2_n461EmpEmlEntHost[0];
               A464EmpEmlEntPort = H007F2_A464EmpEmlEntPort[0];
               n464EmpEmlEntPort = H007F2_n464EmpEmlEntPort[0];
               A462EmpEmlEntSSL = H007F2_A462EmpEmlEntSSL[0];
               n462EmpEmlEntSSL = H007F2_n462EmpEmlEntSSL[0];
               A981EmpEmailTimeout = H007F2_A981EmpEmailTimeout[0];
               A869EmpEmailResponsavelRUT = H007F2_A869EmpEmailResponsavelRUT[0];
               n869EmpEmailResponsavelRUT = H007F2_n869EmpEmailResponsavelRUT[0];
               A979EmpEmailArchivos = H007F2_A979EmpEmailArchivos[0];
               n979EmpEmailArchivos = H007F2_n979EmpEmailArchivos[0];
               A167EmpEmailRemetente = H007F2_A167EmpEmailRemetente[0];
               n167EmpEmailRemetente = H007F2_n167EmpEmailRemetente[0];
               A974EmpEmlEntGravar = H007F2_A974EmpEmlEntGravar[0];
               n974EmpEmlEntGravar = H007F2_n974EmpEmlEntGravar[0];
               A975EmpEmlEntDirGravar = H007F2_A975EmpEmlEntDirGravar[0];
               n975EmpEmlEntDirGravar = H007F2_n975EmpEmlEntDirGravar[0];
               A980EmpEmlEntAuthMethod = H007F2_A980EmpEmlEntAuthMethod[0];
               A2089EmpEmlEntMailKitAuth = H007F2_A2089EmpEmlEntMailKitAuth[0];
               n2089EmpEmlEntMailKitAuth = H007F2_n2089EmpEmlEntMailKitAuth[0];
               A1433EmpEmlQtdDownload = H007F2_A1433EmpEmlQtdDownload[0];
               n1433EmpEmlQtdDownload = H007F2_n1433EmpEmlQtdDownload[0];
               // In OAuth mode none of the stored connection fields are copied. The user name then
               // comes only from the linked auth account read below.
               if ( ! AV88isOAuth )
               {
                  AV20EmpEmlEntUser = A459EmpEmlEntUser;
                  AssignAttri("", false, "AV20EmpEmlEntUser", AV20EmpEmlEntUser);
                  // The aux user is set to the loaded address, so S152 does not look up server
                  // settings again until the user types a different one.
                  AV80auxEmpEmlEntUser = AV20EmpEmlEntUser;
                  AssignAttri("", false, "AV80auxEmpEmlEntUser", AV80auxEmpEmlEntUser);
                  GXt_char1 = AV86UsrSenha;
                  new pnuc005(context ).execute( out  GXt_char1) ;
                  // pnuc005 supplies the key, and Decrypt64 turns the stored EmpEmlEntSenha into
                  // the text placed in the password field. GXt_char1 is the shared temporary for
                  // string out parameters throughout this class.
                  AV86UsrSenha = Decrypt64( A460EmpEmlEntSenha, GXt_char1);
                  AssignAttri("", false, "AV86UsrSenha", AV86UsrSenha);
                  AV21EmpEmlEntHost = A461EmpEmlEntHost;
                  AssignAttri("", false, "AV21EmpEmlEntHost", AV21EmpEmlEntHost);
                  AV24EmpEmlEntPort = A464EmpEmlEntPort;
                  AssignAttri("", false, "AV24EmpEmlEntPort", StringUtil.LTrimStr( (decimal)(AV24EmpEmlEntPort), 5, 0));
                  AV23EmpEmlEntSSL = A462EmpEmlEntSSL;
                  AssignAttri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
                  // Timeout, responsible RUT e-mail, archive setting and sender are loaded into
                  // variables that this page does not display.
                  AV44EmpEmlTimeOut = A981EmpEmailTimeout;
                  AV47EmpEmlResponsavelRUT = A869EmpEmailResponsavelRUT;
                  AV49EmpEmlArchivos = A979EmpEmailArchivos;
                  AV50EmpEmlRemetente = A167EmpEmailRemetente;
                  AV29EmpEmlEntGravar = A974EmpEmlEntGravar;
                  AssignAttri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
                  // A null flag or a blank stored value becomes "N", so the save-mails combo never
                  // starts empty in update mode.
                  if ( ( ( n974EmpEmlEntGravar ) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A974EmpEmlEntGravar)) ) )
                  {
                     AV29EmpEmlEntGravar = "N";
                     AssignAttri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
                  }
                  AV30EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
                  AssignAttri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
                  AV33EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
                  AssignAttri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
                  AV92EmpEmlEntMailKitAuth = A2089EmpEmlEntMailKitAuth;
                  AssignAttri("", false, "AV92EmpEmlEntMailKitAuth", StringUtil.LTrimStr( (decimal)(AV92EmpEmlEntMailKitAuth), 4, 0));
               }
               // A zero or null download count falls back to 50. Any other stored value is shown
               // as stored, even one outside 1 to 100, which S132 would then reject on save.
               if ( ( 0 == A1433EmpEmlQtdDownload ) || ( ( n1433EmpEmlQtdDownload ) ) )
               {
                  AV53EmpEmlQtdDownload = 50;
                  AssignAttri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrimStr( (decimal)(AV53EmpEmlQtdDownload), 10, 0));
               }
               else
               {
                  AV53EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
                  AssignAttri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrimStr( (decimal)(AV53EmpEmlQtdDownload), 10, 0));
               }
               /* Using cursor H007F3 */
               pr_default.execute(1, new Object[] {n1970EmpEmlAuthContaSeq, A1970EmpEmlAuthContaSeq});
               // Cursor 1 finds the auth account by the sequence read from the settings row,
               // passing that sequence's null flag along. This runs whether or not OAuth is on,
               // and when a row is found its e-mail replaces the user name.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1968AuthContaSeq = H007F3_A1968AuthContaSeq[0];
                  A1963AuthContaEmail = H007F3_A1963AuthContaEmail[0];
                  AV20EmpEmlEntUser = A1963AuthContaEmail;
                  AssignAttri("", false, "AV20EmpEmlEntUser", AV20EmpEmlEntUser);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed after the first-row break, which frees it for a later execute in
            // this request.
            pr_default.close(0);
         }
         else
         {
            // New settings start with 50 e-mails per connection and no saving of downloaded mail.
            AV53EmpEmlQtdDownload = 50;
            AssignAttri("", false, "AV53EmpEmlQtdDownload", StringUtil.LTrimStr( (decimal)(AV53EmpEmlQtdDownload), 10, 0));
            AV29EmpEmlEntGravar = "N";
            AssignAttri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
         }
         // When pnuc308 returns true, the two rows for saving downloaded e-mails get the
         // displayNone class. E137F2 uses the same call to choose between the queued test and the
         // in-process test.
         if ( new pnuc308(context).executeUdp( ) )
         {
            rowRowguardarcorreos_Class = "displayNone";
            rowRowguardarcorreosdir_Class = "displayNone";
         }
         // OAuth layout: the e-mail field becomes read-only with the ReadonlyDetalhes class, the
         // port and its label are hidden, and rows Row1 (password and SSL), Row2 (host and auth
         // combos) and both save-mail rows are hidden.
         if ( AV88isOAuth )
         {
            edtavEmpemlentuser_Class = "ReadonlyDetalhes";
            AssignProp("", false, edtavEmpemlentuser_Internalname, "Class", edtavEmpemlentuser_Class, true);
            edtavEmpemlentuser_Enabled = 0;
            AssignProp("", false, edtavEmpemlentuser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpemlentuser_Enabled), 5, 0), true);
            edtavEmpemlentport_Visible = 0;
            AssignProp("", false, edtavEmpemlentport_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpemlentport_Visible), 5, 0), true);
            lblTextblock8_Visible = 0;
            AssignProp("", false, lblTextblock8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblock8_Visible), 5, 0), true);
            rowRowguardarcorreos_Class = "displayNone";
            rowRowguardarcorreosdir_Class = "displayNone";
            rowRow1_Class = "displayNone";
            rowRow2_Class = "displayNone";
         }
         // pnuc028 supplies the base directory.
         GXt_char1 = AV31FilesDiretorio;
         new pnuc028(context ).execute( out  GXt_char1) ;
         AV31FilesDiretorio = GXt_char1;
         AssignAttri("", false, "AV31FilesDiretorio", AV31FilesDiretorio);
         GxWebStd.gx_hidden_field( context, "gxhash_vFILESDIRETORIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), context));
         // The case-insensitive pattern matches a path segment made of \web\, the literal folder
         // name in the pattern with an optional suffix from its list, and a final backslash; that
         // segment becomes \files\. A path without such a segment is left unchanged. The hash
         // field is then written again, so it matches the final value that STRUP7F0 checks on the
         // next POST.
         AV31FilesDiretorio = GxRegex.Replace(AV31FilesDiretorio, "(?i)\\\\web\\\\DorraVia(Firma|Web)?\\\\", "\\files\\");
         AssignAttri("", false, "AV31FilesDiretorio", AV31FilesDiretorio);
         GxWebStd.gx_hidden_field( context, "gxhash_vFILESDIRETORIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31FilesDiretorio, "")), context));
         // S112 shows or hides the save-directory field and defaults it from FilesDiretorio, so it
         // must run after the directory has been derived.
         S112 ();
         if (returnInSub) return;
         // Attaches the change handler to the e-mail input through the hidden JS label. The event
         // name inside the script must match the 'BUSCADOMINIO' branch in EVT7F2 and the metadata
         // key in InitializeDynEvents.
         lblJs_Caption = "<script>vEMPEMLENTUSER.onchange = function(){gx.evt.execEvt('',false,'E\\'BUSCADOMINIO\\'.',this)};</script>";
         AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         // pnuc627, keyed by the RUC, decides which auth combo is shown: the MailKit combo when it
         // returns true, the classic method combo otherwise. Both variables are still passed to
         // pnuc092 and pnuc101.
         new pnuc627(context ).execute(  AV27EmpRuc, out  AV93isMailKitAtivo) ;
         if ( AV93isMailKitAtivo )
         {
            cmbavEmpemlentmailkitauth.Visible = 1;
            AssignProp("", false, cmbavEmpemlentmailkitauth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmpemlentmailkitauth.Visible), 5, 0), true);
            cmbavEmpemlentauthmethod.Visible = 0;
            AssignProp("", false, cmbavEmpemlentauthmethod_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmpemlentauthmethod.Visible), 5, 0), true);
         }
         else
         {
            cmbavEmpemlentmailkitauth.Visible = 0;
            AssignProp("", false, cmbavEmpemlentmailkitauth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmpemlentmailkitauth.Visible), 5, 0), true);
            cmbavEmpemlentauthmethod.Visible = 1;
            AssignProp("", false, cmbavEmpemlentauthmethod_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEmpemlentauthmethod.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Refresh routine, run by RF7F2 on every refresh and by the REFRESH event. pnuc038 may
      /// return HTML for the banner; an empty result leaves the current caption as it is.
      /// </summary>
      protected void E127F2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         GXt_char1 = AV35auxHTML;
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         AV35auxHTML = GXt_char1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35auxHTML)) )
         {
            lblTxtmensagem_Caption = AV35auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E137F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine, which saves the settings and checks that the mailbox can be read. It
      /// refuses an address that is already used for company notifications. When pnuc308 is true it
      /// validates and saves, hands a test request to prabbit001 and polls for the result;
      /// otherwise it tests through pnuc101 and then saves. The outcome, either success with a
      /// message count or an error, is shown in the banner through pnuc037.
      /// </summary>
      protected void E137F2( )
      {
         /* Enter Routine */
         returnInSub = false;
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // The collection is rebuilt on each Enter from cursor 2. That cursor reads the company by
         // Codigoempresa and stops after the first row, and only non-null, non-blank responsible
         // addresses are added.
         AV56EmailCollection.Clear();
         /* Using cursor H007F4 */
         pr_default.execute(2, new Object[] {AV10VariaveisGlobais.gxTpr_Codigoempresa});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = H007F4_A156EmpRuc[0];
            A869EmpEmailResponsavelRUT = H007F4_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = H007F4_n869EmpEmailResponsavelRUT[0];
            A160EmpEmailResponsavel = H007F4_A160EmpEmailResponsavel[0];
            n160EmpEmailResponsavel = H007F4_n160EmpEmailResponsavel[0];
            A1EmpCodigo = H007F4_A1EmpCodigo[0];
            A869EmpEmailResponsavelRUT = H007F4_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = H007F4_n869EmpEmailResponsavelRUT[0];
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A160EmpEmailResponsavel)) && ! n160EmpEmailResponsavel )
            {
               AV56EmailCollection.Add(A160EmpEmailResponsavel, 0);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A869EmpEmailResponsavelRUT)) && ! n869EmpEmailResponsavelRUT )
            {
               AV56EmailCollection.Add(A869EmpEmailResponsavelRUT, 0);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // isJaUsado is reset before the scan, so a value posted back from an earlier Enter does
         // not carry over.
         AV58isJaUsado = false;
         AV99GXV1 = 1;
         while ( AV99GXV1 <= AV56EmailCollection.Count )
         {
            AV57Email = (string)(AV56EmailCollection.Item(AV99GXV1));
            if ( StringUtil.StrCmp(AV57Email, AV20EmpEmlEntUser) == 0 )
            {
               AV58isJaUsado = true;
               AssignAttri("", false, "AV58isJaUsado", AV58isJaUsado);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            AV99GXV1 = (int)(AV99GXV1+1);
         }
         // A reused address shows a warning in the banner, focuses the e-mail field and skips both
         // saving and testing.
         if ( AV58isJaUsado )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "El correo para recibir los CFE debe ser diferente de los correos configurados para recibir las notificaciones de DorraVia. Verifique las pantallas \"Datos de la sucursal\" y \"Datos de la empresa.", 2, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            GX_FocusControl = edtavEmpemlentuser_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         else
         {
            // S122 must run before either path, because it sets AV87isHostGoogle from the host,
            // and both the guard below and pnuc092 read that flag.
            S122 ();
            if (returnInSub) return;
            if ( new pnuc308(context).executeUdp( ) )
            {
               // When the host belongs to the provider row named Google and ptst001 returns true,
               // nothing is saved and the error text points the user to the Google sign-in option.
               if ( AV87isHostGoogle && new ptst001(context).executeUdp( ) )
               {
                  AV26ErrorDsc = "Cuando el proveedor es Google utilice la opción \"Iniciar con Google\" de la pantalla anterior.";
                  AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
               }
               else
               {
                  // S132 validates and saves through pnuc092 and leaves any problem in
                  // AV26ErrorDsc. Only a clean save goes on to the test.
                  S132 ();
                  if (returnInSub) return;
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
                  {
                     new pnuc427(context ).execute(  AV10VariaveisGlobais.gxTpr_Rucempresa,  3,  "S",  AV10VariaveisGlobais.gxTpr_Usuariologado, out  AV46isErro, out  AV26ErrorDsc, out  AV28QtdMensagens, out  AV74isAchou) ;
                     AssignAttri("", false, "AV46isErro", AV46isErro);
                     AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
                     AssignAttri("", false, "AV28QtdMensagens", StringUtil.LTrimStr( (decimal)(AV28QtdMensagens), 10, 0));
                     AssignAttri("", false, "AV74isAchou", AV74isAchou);
                     // The flags are cleared so the test below starts with no error, no result
                     // found and error code 0.
                     AV46isErro = false;
                     AssignAttri("", false, "AV46isErro", AV46isErro);
                     AV74isAchou = false;
                     AssignAttri("", false, "AV74isAchou", AV74isAchou);
                     AV69ErrorCode = 0;
                     AV26ErrorDsc = "";
                     AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
                     try
                     {

                        // A new test record is built on each Enter: a sequence from pnuc019 for
                        // "TTSP001", Smtppop3 set to 3, status "E", the company, the logged-in
                        // user, a timestamp from pnuc140, and every connection field as currently
                        // entered. Each assignment is also pushed to the client.
                        AV59SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
                        GXt_int2 = AV59SDTTestSmtpPop3.gxTpr_Sequencial;
                        new pnuc019(context ).execute(  "TTSP001", out  GXt_int2) ;
                        AV59SDTTestSmtpPop3.gxTpr_Sequencial = GXt_int2;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Smtppop3 = 3;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Status = "E";
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Empruc = AV27EmpRuc;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Usrcodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        GXt_dtime3 = AV59SDTTestSmtpPop3.gxTpr_Testdatetime;
                        new pnuc140(context ).execute( out  GXt_dtime3) ;
                        AV59SDTTestSmtpPop3.gxTpr_Testdatetime = GXt_dtime3;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Empemailhost = AV21EmpEmlEntHost;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Empemailuser = AV20EmpEmlEntUser;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Empemailsenha = AV86UsrSenha;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Empemlentauthmethod = AV33EmpEmlEntAuthMethod;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth = AV92EmpEmlEntMailKitAuth;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Empemailport = AV24EmpEmlEntPort;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        AV59SDTTestSmtpPop3.gxTpr_Empemailssl = AV23EmpEmlEntSSL;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        // OAuth tests also carry the flag and the auth account sequence; other
                        // tests leave those fields at the defaults of a new record.
                        if ( AV88isOAuth )
                        {
                           AV59SDTTestSmtpPop3.gxTpr_Isoauth = true;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                           AV59SDTTestSmtpPop3.gxTpr_Authcontaseq = AV89AuthContaSeq;
                           context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
                        }
                        // The record goes to prabbit001 as JSON under "TestSmtpPop3Entrada". When
                        // an error text comes back, pnuc428 stores the record with false. The
                        // error is cleared a few lines later, before polling, so only the polling
                        // result decides the outcome.
                        new prabbit001(context ).execute(  "TestSmtpPop3Entrada",  StringUtil.BoolToStr( false ), AV59SDTTestSmtpPop3.ToJSonString(false, true), out  AV69ErrorCode, out  AV26ErrorDsc) ;
                        AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
                        {
                           new pnuc428(context ).execute(  AV59SDTTestSmtpPop3,  false) ;
                        }
                        // Poll limit: with auxTimeOut set to 15, S142 tries for i from 0 to 15,
                        // which means up to 16 pnuc427 calls, each failed call followed by
                        // Sleep(2).
                        AV70auxTimeOut = 15;
                        AssignAttri("", false, "AV70auxTimeOut", StringUtil.LTrimStr( (decimal)(AV70auxTimeOut), 18, 0));
                        AV46isErro = false;
                        AssignAttri("", false, "AV46isErro", AV46isErro);
                        AV26ErrorDsc = "";
                        AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
                        AV74isAchou = false;
                        AssignAttri("", false, "AV74isAchou", AV74isAchou);
                        S142 ();
                        if (returnInSub) return;
                        // isAchou still false after polling means no result arrived within the
                        // limit, which is reported as a failed POP3 test.
                        if ( ! AV74isAchou )
                        {
                           AV46isErro = true;
                           AssignAttri("", false, "AV46isErro", AV46isErro);
                           AV26ErrorDsc = "Falla al probar la comunicación con el POP3. Por favor, intente nuevamente más tarde.";
                           AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
                        }
                     }
                     catch ( Exception e )
                     {
                        // An exception anywhere in the test block keeps its text in
                        // AV68LogErrDescricao and reports the same failure message as a timeout.
                        AV68LogErrDescricao = e.ToString();
                        AV46isErro = true;
                        AssignAttri("", false, "AV46isErro", AV46isErro);
                        AV26ErrorDsc = "Falla al probar la comunicación con el POP3. Por favor, intente nuevamente más tarde.";
                        AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
                     }
                  }
               }
            }
            else
            {
               // In-process path. pnuc101 receives all connection fields and returns an error text
               // in AV91InHouseErrorDsc plus a message count. S132 runs afterwards and saves;
               // because S132 clears AV26ErrorDsc first, a test failure here is carried only by
               // AV91.
               new pnuc101(context ).execute(  AV27EmpRuc,  AV20EmpEmlEntUser,  AV86UsrSenha,  AV21EmpEmlEntHost,  AV24EmpEmlEntPort,  AV23EmpEmlEntSSL,  AV33EmpEmlEntAuthMethod,  AV92EmpEmlEntMailKitAuth,  AV88isOAuth,  AV89AuthContaSeq, out  AV91InHouseErrorDsc, out  AV28QtdMensagens) ;
               AssignAttri("", false, "AV91InHouseErrorDsc", AV91InHouseErrorDsc);
               AssignAttri("", false, "AV28QtdMensagens", StringUtil.LTrimStr( (decimal)(AV28QtdMensagens), 10, 0));
               S132 ();
               if (returnInSub) return;
            }
            // From here both paths share the outcome logic, which depends on AV26ErrorDsc (a save
            // error, or a queued-test error) and AV91InHouseErrorDsc (an in-process test error).
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
            {
               // When saving is on and a directory is given, GxDirectory creates the folder if it
               // is missing. If it still does not exist and no test error was recorded, the
               // pnuc020 text for 87 followed by a create-folder hint becomes the error.
               if ( ( StringUtil.StrCmp(AV29EmpEmlEntGravar, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpEmlEntDirGravar)) )
               {
                  AV32Directory.Source = AV30EmpEmlEntDirGravar;
                  if ( ! AV32Directory.Exists() )
                  {
                     AV32Directory.Create();
                  }
               }
               if ( ! AV46isErro && ( StringUtil.StrCmp(AV29EmpEmlEntGravar, "S") == 0 ) && ! AV32Directory.Exists() )
               {
                  GXt_char1 = AV26ErrorDsc;
                  new pnuc020(context ).execute(  87, out  GXt_char1) ;
                  AV26ErrorDsc = GXt_char1+". Por favor, cree la carpeta para almacenar los XML descargados da caja de entrada";
                  AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
               }
               // An in-process error sets isErro, so the success branch below is skipped.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91InHouseErrorDsc)) )
               {
                  AV46isErro = true;
                  AssignAttri("", false, "AV46isErro", AV46isErro);
               }
               // Success banner: the pnuc020 text for 16 followed by the message count, so a count
               // of 12 appends "12". The banner is prefixed with the saved-and-validated sentence,
               // and AV26 is cleared afterwards.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) && ! AV46isErro )
               {
                  GXt_char1 = AV26ErrorDsc;
                  new pnuc020(context ).execute(  16, out  GXt_char1) ;
                  AV26ErrorDsc = GXt_char1+StringUtil.Trim( StringUtil.Str( (decimal)(AV28QtdMensagens), 10, 0));
                  AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  "Datos grabados y validados com éxito. "+AV26ErrorDsc, 1, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  AV26ErrorDsc = "";
                  AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
               }
               else
               {
                  // Saved but the test failed. The in-process error, when present, replaces the
                  // banner and is then cleared. Otherwise pnuc428 stores the test record with
                  // true, and the test error is appended to the banner.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91InHouseErrorDsc)) )
                  {
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "Datos grabados con éxito, pero ocurrió falla en la validación: "+AV91InHouseErrorDsc, 2, "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                     AV91InHouseErrorDsc = "";
                     AssignAttri("", false, "AV91InHouseErrorDsc", AV91InHouseErrorDsc);
                  }
                  else
                  {
                     new pnuc428(context ).execute(  AV59SDTTestSmtpPop3,  true) ;
                     GXt_char1 = "";
                     new pnuc037(context ).execute(  "Datos grabados con éxito, pero ocurrió falla en la validación: "+AV26ErrorDsc, 2, "", out  GXt_char1) ;
                     lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char1;
                     AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  }
               }
            }
            else
            {
               // Save or queued-test error: the error text is shown through pnuc037, and any
               // in-process error is appended to it and then cleared.
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV26ErrorDsc, 3, "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91InHouseErrorDsc)) )
               {
                  GXt_char1 = "";
                  new pnuc037(context ).execute(  AV91InHouseErrorDsc, 3, "", out  GXt_char1) ;
                  lblTxtmensagem_Caption = lblTxtmensagem_Caption+GXt_char1;
                  AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
                  AV91InHouseErrorDsc = "";
                  AssignAttri("", false, "AV91InHouseErrorDsc", AV91InHouseErrorDsc);
               }
            }
            // S112 runs again so the directory field's visibility and default follow the save
            // choice that was just processed.
            S112 ();
            if (returnInSub) return;
         }
         // The test record is sent back on every exit that reaches this line, matching the ENTER
         // oparms.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTTestSmtpPop3", AV59SDTTestSmtpPop3);
      }

      /// <summary>
      /// Handler for the 'BUSCADOMINIO' event fired by the e-mail field's change script. S152 may
      /// fill host, port, SSL and auth method from the address, and then the SSL and auth-method
      /// combos are sent again with their current values so the client shows any new selection.
      /// </summary>
      protected void E147F2( )
      {
         /* 'BuscaDominio' Routine */
         returnInSub = false;
         S152 ();
         if (returnInSub) return;
         cmbavEmpemlentssl.CurrentValue = StringUtil.RTrim( AV23EmpEmlEntSSL);
         AssignProp("", false, cmbavEmpemlentssl_Internalname, "Values", cmbavEmpemlentssl.ToJavascriptSource(), true);
         cmbavEmpemlentauthmethod.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
         AssignProp("", false, cmbavEmpemlentauthmethod_Internalname, "Values", cmbavEmpemlentauthmethod.ToJavascriptSource(), true);
      }

      protected void S152( )
      {
         /* 'BUSCAMAILEXISTENTE' Routine */
         returnInSub = false;
         // A blank user never triggers a lookup and leaves the aux value as it is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20EmpEmlEntUser)) )
         {
            if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV80auxEmpEmlEntUser)), StringUtil.Upper( StringUtil.Trim( AV20EmpEmlEntUser))) != 0 )
            {
               AV80auxEmpEmlEntUser = AV20EmpEmlEntUser;
               AssignAttri("", false, "AV80auxEmpEmlEntUser", AV80auxEmpEmlEntUser);
               new pnuc452(context ).execute(  AV20EmpEmlEntUser, out  AV85AuxEmpEmlEntHost, out  AV81AuxEmpEmlEntPort, out  AV82AuxEmpEmlEntSSL, out  AV84AuxEmpEmlEntAuthMethod) ;
               // The results are applied together, and only when a non-blank host and a nonzero
               // port came back; otherwise the fields keep what the user typed.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85AuxEmpEmlEntHost)) && ( 0 != AV81AuxEmpEmlEntPort ) )
               {
                  AV21EmpEmlEntHost = AV85AuxEmpEmlEntHost;
                  AssignAttri("", false, "AV21EmpEmlEntHost", AV21EmpEmlEntHost);
                  AV24EmpEmlEntPort = AV81AuxEmpEmlEntPort;
                  AssignAttri("", false, "AV24EmpEmlEntPort", StringUtil.LTrimStr( (decimal)(AV24EmpEmlEntPort), 5, 0));
                  AV23EmpEmlEntSSL = AV82AuxEmpEmlEntSSL;
                  AssignAttri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
                  AV33EmpEmlEntAuthMethod = AV84AuxEmpEmlEntAuthMethod;
                  AssignAttri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
               }
            }
         }
      }

      /// <summary>
      /// Validation and save, used by both Enter paths. It starts by clearing AV26ErrorDsc. Without
      /// alter permission it only sets a refusal message. Otherwise an "N" save choice blanks the
      /// directory, a missing directory with saving on is an error, and a download count outside 1
      /// to 100 is an error. Only when no error is set does pnuc092 save, and it returns its own
      /// error text.
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDARDADOS' Routine */
         returnInSub = false;
         AV26ErrorDsc = "";
         AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
         if ( ! ( 0 == AV7ObjUsrAlterar ) )
         {
            if ( StringUtil.StrCmp(AV29EmpEmlEntGravar, "N") == 0 )
            {
               // Blanking the directory for "N" means the save never stores a leftover path from a
               // previous choice.
               AV30EmpEmlEntDirGravar = "";
               AssignAttri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
            }
            else
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpEmlEntDirGravar)) )
               {
                  AV26ErrorDsc = "La carpeta para el almacenamiento de los e-mails debe ser llenada";
                  AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
               }
            }
            // Example: 0 or 101 fails, 1 and 100 pass. This message overwrites the directory
            // message when both apply, so only the last failed rule is reported.
            if ( ( AV53EmpEmlQtdDownload < 1 ) || ( AV53EmpEmlQtdDownload > 100 ) )
            {
               AV26ErrorDsc = "La cantidad de e-mails leídos por conexión permitida es entre 1 y 100.";
               AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
            {
               // pnuc092 receives the RUC, every connection field, the save choice and directory,
               // both auth values, the download count and the Google and OAuth flags. Its error
               // output replaces AV26ErrorDsc, so an empty result means the save succeeded.
               new pnuc092(context ).execute(  AV27EmpRuc,  AV20EmpEmlEntUser,  AV86UsrSenha,  AV21EmpEmlEntHost,  AV24EmpEmlEntPort,  AV23EmpEmlEntSSL,  AV29EmpEmlEntGravar,  AV30EmpEmlEntDirGravar,  AV33EmpEmlEntAuthMethod,  AV92EmpEmlEntMailKitAuth,  AV53EmpEmlQtdDownload,  AV87isHostGoogle,  AV88isOAuth, out  AV26ErrorDsc) ;
               AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
            }
         }
         else
         {
            AV26ErrorDsc = "Usuario sin permiso para cambiar.";
            AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
         }
      }

      /// <summary>
      /// Shows the save-directory label and field only when the save choice is "S". An empty
      /// directory then defaults to FilesDiretorio followed by "EmailDescarga\", so
      /// "D:\site\files\" gives "D:\site\files\EmailDescarga\". Hiding the field does not clear it;
      /// S132 blanks it on save when the choice is "N".
      /// </summary>
      protected void S112( )
      {
         /* 'TRATARCAMPOS' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV29EmpEmlEntGravar, "S") == 0 )
         {
            lblTxtempemlentdirgravar_Visible = 1;
            AssignProp("", false, lblTxtempemlentdirgravar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtempemlentdirgravar_Visible), 5, 0), true);
            edtavEmpemlentdirgravar_Visible = 1;
            AssignProp("", false, edtavEmpemlentdirgravar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpemlentdirgravar_Visible), 5, 0), true);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30EmpEmlEntDirGravar)) )
            {
               AV30EmpEmlEntDirGravar = AV31FilesDiretorio+"EmailDescarga\\";
               AssignAttri("", false, "AV30EmpEmlEntDirGravar", AV30EmpEmlEntDirGravar);
            }
         }
         else
         {
            lblTxtempemlentdirgravar_Visible = 0;
            AssignProp("", false, lblTxtempemlentdirgravar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtempemlentdirgravar_Visible), 5, 0), true);
            edtavEmpemlentdirgravar_Visible = 0;
            AssignProp("", false, edtavEmpemlentdirgravar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpemlentdirgravar_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Polls pnuc427 for the test result, using the kind and user stored in the test record. Each
      /// call overwrites isErro, ErrorDsc, QtdMensagens and isAchou. The loop ends at the first
      /// result found, or after auxTimeOut + 1 tries. When isAchou is already true on entry,
      /// nothing is polled.
      /// </summary>
      protected void S142( )
      {
         /* 'SOLICITARELLTURA' Routine */
         returnInSub = false;
         if ( ! AV74isAchou )
         {
            AV75i = 0;
            // The bound is inclusive and AV75i is a short, so auxTimeOut must stay well below the
            // short range for the loop to end.
            while ( AV75i <= AV70auxTimeOut )
            {
               new pnuc427(context ).execute(  AV10VariaveisGlobais.gxTpr_Rucempresa,  AV59SDTTestSmtpPop3.gxTpr_Smtppop3,  "S",  AV59SDTTestSmtpPop3.gxTpr_Usrcodigo, out  AV46isErro, out  AV26ErrorDsc, out  AV28QtdMensagens, out  AV74isAchou) ;
               AssignAttri("", false, "AV46isErro", AV46isErro);
               AssignAttri("", false, "AV26ErrorDsc", AV26ErrorDsc);
               AssignAttri("", false, "AV28QtdMensagens", StringUtil.LTrimStr( (decimal)(AV28QtdMensagens), 10, 0));
               AssignAttri("", false, "AV74isAchou", AV74isAchou);
               if ( ! AV74isAchou )
               {
                  AV75i = (short)(AV75i+1);
                  AV76a = GXUtil.Sleep( 2);
               }
               else
               {
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
            }
         }
      }

      /// <summary>
      /// Looks up the provider row for the entered host through cursor 3 and sets the flag when
      /// that provider's name equals "Google". The flag is reset first, so an unknown host leaves
      /// it false.
      /// </summary>
      protected void S122( )
      {
         /* 'SELECIONARSENDHOST' Routine */
         returnInSub = false;
         AV87isHostGoogle = false;
         /* Using cursor H007F5 */
         pr_default.execute(3, new Object[] {AV21EmpEmlEntHost});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1849ProvHostPOP3 = H007F5_A1849ProvHostPOP3[0];
            A1845ProvNome = H007F5_A1845ProvNome[0];
            // Only the first matching provider row is examined, because the loop breaks after one
            // row.
            if ( StringUtil.StrCmp(A1845ProvNome, "Google") == 0 )
            {
               AV87isHostGoogle = true;
               AssignAttri("", false, "AV87isHostGoogle", AV87isHostGoogle);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load routine; it only clears returnInSub.
      /// </summary>
      protected void E157F2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Outer layout: a full-width table with the heading row, a spacer box, and the middle box
      /// into which wb_table2_14_7F2 writes the fields. With wbgen false, the chain runs without
      /// output.
      /// </summary>
      protected void wb_table1_3_7F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Static Text */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Detalles cuenta de e-mail POP3", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA049.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_top", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            wb_table2_14_7F2( true) ;
         }
         else
         {
            wb_table2_14_7F2( false) ;
         }
      }

      /// <summary>
      /// Closes the middle box, writes the bottom spacer, closes the outer table, and then hands on
      /// to the footer writer.
      /// </summary>
      protected void wb_table2_14_7F2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_bottom", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_7F2e( true) ;
         }
         else
         {
            wb_table1_3_7F2e( false) ;
         }
      }

      /// <summary>
      /// Field table, row by row: e-mail and port; password and SSL (Row1); host and the two auth
      /// combos (Row2); download count with help; the save choice (Rowguardarcorreos); the save
      /// directory (Rowguardarcorreosdir); and the Guardar button. Row classes set to displayNone
      /// by E117F2 hide whole rows, while the *_Visible and *_Enabled fields hide or lock single
      /// controls.
      /// </summary>
      protected void wb_table2_14_7F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tab_cadastro", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr id=\"Row0\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "E-mail", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            // The e-mail cell uses edtavEmpemlentuser_Class, which E117F2 switches to the
            // read-only style in OAuth mode.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:400px")+"\">") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpemlentuser_Internalname, AV20EmpEmlEntUser, StringUtil.RTrim( context.localUtil.Format( AV20EmpEmlEntUser, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,19);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemlentuser_Jsonclick, 0, edtavEmpemlentuser_Class, "", "", "", "", 1, edtavEmpemlentuser_Enabled, 1, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Puerto", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTextblock8_Visible, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            // The port input has numeric inputmode and a [0-9]* pattern, and its Visible flag is
            // cleared in OAuth mode.
            GxWebStd.gx_single_line_edit( context, edtavEmpemlentport_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24EmpEmlEntPort), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24EmpEmlEntPort), "ZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemlentport_Jsonclick, 0, "Teste", "", "", "", "", edtavEmpemlentport_Visible, edtavEmpemlentport_Enabled, 1, "text", "1", 53, "px", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Row1\"  class='"+rowRow1_Class+"'>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Contraseña", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
            // The password is written as the plain value of AV86UsrSenha, which Start may have
            // filled by decrypting the stored value.
            GxWebStd.gx_single_line_edit( context, edtavUsrsenha_Internalname, AV86UsrSenha, StringUtil.RTrim( context.localUtil.Format( AV86UsrSenha, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,28);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsrsenha_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavUsrsenha_Enabled, 1, "text", "", 50, "chr", 1, "row", 250, -1, 0, 0, 1, 0, -1, true, "", "start", true, "", "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Conexión SSL", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemlentssl, cmbavEmpemlentssl_Internalname, StringUtil.RTrim( AV23EmpEmlEntSSL), 1, cmbavEmpemlentssl_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, cmbavEmpemlentssl.Enabled, 1, 0, 65, "px", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,32);\"", "", true, 1, "HLP_PELNORA049.htm");
            // The CurrentValue is set again after the combo is written, and its values are sent
            // once more, so the client list follows AV23.
            cmbavEmpemlentssl.CurrentValue = StringUtil.RTrim( AV23EmpEmlEntSSL);
            AssignProp("", false, cmbavEmpemlentssl_Internalname, "Values", cmbavEmpemlentssl.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Row2\"  class='"+rowRow2_Class+"'>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Host", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpemlenthost_Internalname, AV21EmpEmlEntHost, StringUtil.RTrim( context.localUtil.Format( AV21EmpEmlEntHost, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,37);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemlenthost_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavEmpemlenthost_Enabled, 1, "text", "", 50, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtempemlentauthmethod_Internalname, "Método de Autentificación", "", "", lblTxtempemlentauthmethod_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            // The classic auth combo uses both its Visible flag (set from pnuc627) and its Enabled
            // flag (cleared without alter permission).
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemlentauthmethod, cmbavEmpemlentauthmethod_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0)), 1, cmbavEmpemlentauthmethod_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavEmpemlentauthmethod.Visible, cmbavEmpemlentauthmethod.Enabled, 1, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,41);\"", "", true, 1, "HLP_PELNORA049.htm");
            cmbavEmpemlentauthmethod.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
            AssignProp("", false, cmbavEmpemlentauthmethod_Internalname, "Values", cmbavEmpemlentauthmethod.ToJavascriptSource(), true);
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
            // Unlike the auth-method combo, this combo's enabled argument is the constant 1, so
            // only its Visible flag changes it.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemlentmailkitauth, cmbavEmpemlentmailkitauth_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV92EmpEmlEntMailKitAuth), 4, 0)), 1, cmbavEmpemlentmailkitauth_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavEmpemlentmailkitauth.Visible, 1, 0, 0, 0, "em", 0, "", "", "Teste", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,42);\"", "", true, 1, "HLP_PELNORA049.htm");
            cmbavEmpemlentmailkitauth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV92EmpEmlEntMailKitAuth), 4, 0));
            AssignProp("", false, cmbavEmpemlentmailkitauth_Internalname, "Values", cmbavEmpemlentmailkitauth.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Row3\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Cantidad de e-mails leídos", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 47,'',false,'',0)\"";
            // The download count input has numeric inputmode and a [0-9]* pattern; the server
            // range checks are in STRUP7F0 and S132.
            GxWebStd.gx_single_line_edit( context, edtavEmpemlqtddownload_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53EmpEmlQtdDownload), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV53EmpEmlQtdDownload), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,47);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemlqtddownload_Jsonclick, 0, "Teste floatLeft", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA049.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtajudaempemlqtddownload_Internalname, lblTxtajudaempemlqtddownload_Caption, "", "", lblTxtajudaempemlqtddownload_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Hyperlink link_geral bcontexto floatLeft", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // This row and the next take their classes from E117F2, which sets displayNone when
            // pnuc308 is true or in OAuth mode.
            context.WriteHtmlText( "<tr id=\"Rowguardarcorreos\"  class='"+rowRowguardarcorreos_Class+"'>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtempemlentgravar_Internalname, "¿Guardar e-mails descargados?", "", "", lblTxtempemlentgravar_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpemlentgravar, cmbavEmpemlentgravar_Internalname, StringUtil.RTrim( AV29EmpEmlEntGravar), 1, cmbavEmpemlentgravar_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, cmbavEmpemlentgravar.Enabled, 1, 0, 0, "px", 0, "", "", "Teste floatLeft", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,55);\"", "", true, 1, "HLP_PELNORA049.htm");
            cmbavEmpemlentgravar.CurrentValue = StringUtil.RTrim( AV29EmpEmlEntGravar);
            AssignProp("", false, cmbavEmpemlentgravar_Internalname, "Values", cmbavEmpemlentgravar.ToJavascriptSource(), true);
            GxWebStd.gx_label_ctrl( context, lblTxtajudaemlentgravar_Internalname, lblTxtajudaemlentgravar_Caption, "", "", lblTxtajudaemlentgravar_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Hyperlink link_geral bcontexto floatLeft", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Rowguardarcorreosdir\"  class='"+rowRowguardarcorreosdir_Class+"'>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtempemlentdirgravar_Internalname, "Directorio para guardar los e-mails", "", "", lblTxtempemlentdirgravar_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxtempemlentdirgravar_Visible, 1, 0, (short)(0), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 61,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpemlentdirgravar_Internalname, AV30EmpEmlEntDirGravar, StringUtil.RTrim( context.localUtil.Format( AV30EmpEmlEntDirGravar, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,61);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpemlentdirgravar_Jsonclick, 0, "Teste", "", "", "", "", edtavEmpemlentdirgravar_Visible, edtavEmpemlentdirgravar_Enabled, 1, "text", "", 100, "%", 1, "row", 500, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " "+"onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow btn-md";
            StyleString = "";
            // Guardar fires EENTER., which EVT7F2 routes to E137F2. It is hidden when the alter
            // permission is zero.
            GxWebStd.gx_button_ctrl( context, bttBtnsalvar_Internalname, "", "Guardar", bttBtnsalvar_Jsonclick, 5, "Guardar", "", StyleString, ClassString, bttBtnsalvar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_14_7F2e( true) ;
         }
         else
         {
            wb_table2_14_7F2e( false) ;
         }
      }

      /// <summary>
      /// Component entry point. It takes isOAuth, AuthContaSeq and Modo from the object array by
      /// position, converts AuthContaSeq with Convert.ToInt64, and writes each value with the same
      /// signed hash format that PA7F2 uses.
      /// </summary>
      public override void setparameters( object[] obj )
      {
         createObjects();
         initialize();
         AV88isOAuth = (bool)getParm(obj,0);
         AssignAttri("", false, "AV88isOAuth", AV88isOAuth);
         GxWebStd.gx_hidden_field( context, "gxhash_vISOAUTH", GetSecureSignedToken( "", AV88isOAuth, context));
         AV89AuthContaSeq = Convert.ToInt64(getParm(obj,1));
         AssignAttri("", false, "AV89AuthContaSeq", StringUtil.LTrimStr( (decimal)(AV89AuthContaSeq), 18, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUTHCONTASEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89AuthContaSeq), "ZZZZZZZZZZZZZZZZZ9"), context));
         AV90Modo = (string)getParm(obj,2);
         AssignAttri("", false, "AV90Modo", AV90Modo);
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90Modo, "")), context));
      }

      /// <summary>
      /// Wrapped rendering for embedding. A private message list replaces the context's list during
      /// the call and is swapped back at the end. nGotPars = 1 keeps INITWEB and PA7F2 from reading
      /// query parameters, and nGXWrapped = 1 makes WB7F0 and WE7F2 write the header, the form
      /// opening and the closing themselves. The HTML goes to the context output; the returned
      /// string is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // Same order as a standalone request: parameters, then Start and event dispatch, then
         // refresh and rendering.
         PA7F2( ) ;
         WS7F2( ) ;
         WE7F2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and every script registered on Form, each with a cache-busting
      /// query.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202611191581088", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the message, decoding and page scripts after the closing form tag.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora049.js", "?202611191581089", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Fills the four combos with their code and label pairs and coerces the current values to
      /// valid codes. SSL and the save choice use "S" and "N", the auth method uses 0 to 2, and the
      /// MailKit auth uses 0 to 4. These codes are what S132, pnuc092 and pnuc101 receive.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEmpemlentssl.Name = "vEMPEMLENTSSL";
         cmbavEmpemlentssl.WebTags = "";
         cmbavEmpemlentssl.addItem("S", "Sí", 0);
         cmbavEmpemlentssl.addItem("N", "No", 0);
         if ( cmbavEmpemlentssl.ItemCount > 0 )
         {
            AV23EmpEmlEntSSL = cmbavEmpemlentssl.getValidValue(AV23EmpEmlEntSSL);
            AssignAttri("", false, "AV23EmpEmlEntSSL", AV23EmpEmlEntSSL);
         }
         cmbavEmpemlentauthmethod.Name = "vEMPEMLENTAUTHMETHOD";
         cmbavEmpemlentauthmethod.WebTags = "";
         cmbavEmpemlentauthmethod.addItem("0", "Texto puro", 0);
         cmbavEmpemlentauthmethod.addItem("1", "APOP", 0);
         cmbavEmpemlentauthmethod.addItem("2", "Intentar Ambos", 0);
         if ( cmbavEmpemlentauthmethod.ItemCount > 0 )
         {
            // The initialize default of 2 for the auth method is one of the item codes, so a fresh
            // page keeps it unchanged.
            AV33EmpEmlEntAuthMethod = (short)(Math.Round(NumberUtil.Val( cmbavEmpemlentauthmethod.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33EmpEmlEntAuthMethod", StringUtil.Str( (decimal)(AV33EmpEmlEntAuthMethod), 1, 0));
         }
         cmbavEmpemlentmailkitauth.Name = "vEMPEMLENTMAILKITAUTH";
         cmbavEmpemlentmailkitauth.WebTags = "";
         cmbavEmpemlentmailkitauth.addItem("0", "Default", 0);
         cmbavEmpemlentmailkitauth.addItem("1", "Plain", 0);
         cmbavEmpemlentmailkitauth.addItem("2", "Login", 0);
         cmbavEmpemlentmailkitauth.addItem("3", "CramMD5", 0);
         cmbavEmpemlentmailkitauth.addItem("4", "OAuth2 Office365", 0);
         if ( cmbavEmpemlentmailkitauth.ItemCount > 0 )
         {
            AV92EmpEmlEntMailKitAuth = (short)(Math.Round(NumberUtil.Val( cmbavEmpemlentmailkitauth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92EmpEmlEntMailKitAuth), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV92EmpEmlEntMailKitAuth", StringUtil.LTrimStr( (decimal)(AV92EmpEmlEntMailKitAuth), 4, 0));
         }
         cmbavEmpemlentgravar.Name = "vEMPEMLENTGRAVAR";
         cmbavEmpemlentgravar.WebTags = "";
         cmbavEmpemlentgravar.addItem("S", "Sí", 0);
         cmbavEmpemlentgravar.addItem("N", "No", 0);
         if ( cmbavEmpemlentgravar.ItemCount > 0 )
         {
            AV29EmpEmlEntGravar = cmbavEmpemlentgravar.getValidValue(AV29EmpEmlEntGravar);
            AssignAttri("", false, "AV29EmpEmlEntGravar", AV29EmpEmlEntGravar);
         }
      }

      /// <summary>
      /// Maps each control to the HTML id used in the page, in the hidden fields and in the ajax
      /// metadata. Renaming an id means changing all of these, including the script set in E117F2
      /// that references vEMPEMLENTUSER.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         divSection1_Internalname = "SECTION1";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavEmpemlentuser_Internalname = "vEMPEMLENTUSER";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavEmpemlentport_Internalname = "vEMPEMLENTPORT";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavUsrsenha_Internalname = "vUSRSENHA";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavEmpemlentssl_Internalname = "vEMPEMLENTSSL";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavEmpemlenthost_Internalname = "vEMPEMLENTHOST";
         lblTxtempemlentauthmethod_Internalname = "TXTEMPEMLENTAUTHMETHOD";
         cmbavEmpemlentauthmethod_Internalname = "vEMPEMLENTAUTHMETHOD";
         cmbavEmpemlentmailkitauth_Internalname = "vEMPEMLENTMAILKITAUTH";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavEmpemlqtddownload_Internalname = "vEMPEMLQTDDOWNLOAD";
         lblTxtajudaempemlqtddownload_Internalname = "TXTAJUDAEMPEMLQTDDOWNLOAD";
         lblTxtempemlentgravar_Internalname = "TXTEMPEMLENTGRAVAR";
         cmbavEmpemlentgravar_Internalname = "vEMPEMLENTGRAVAR";
         lblTxtajudaemlentgravar_Internalname = "TXTAJUDAEMLENTGRAVAR";
         lblTxtempemlentdirgravar_Internalname = "TXTEMPEMLENTDIRGRAVAR";
         edtavEmpemlentdirgravar_Internalname = "vEMPEMLENTDIRGRAVAR";
         bttBtnsalvar_Internalname = "BTNSALVAR";
         tblTable1_Internalname = "TABLE1";
         tblTable2_Internalname = "TABLE2";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavFilesdiretorio_Internalname = "vFILESDIRETORIO";
         edtavAuxempemlentuser_Internalname = "vAUXEMPEMLENTUSER";
         lblJs_Internalname = "JS";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets every control property to its default before the request's work, so the visibility
      /// and enabled flags that E117F2 sets apply on top of these values. The combos must already
      /// exist from createObjects, because their Visible and Enabled flags are set here.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         bttBtnsalvar_Visible = 1;
         edtavEmpemlentdirgravar_Jsonclick = "";
         lblTxtempemlentdirgravar_Visible = 1;
         rowRowguardarcorreosdir_Class = "";
         cmbavEmpemlentgravar_Jsonclick = "";
         rowRowguardarcorreos_Class = "";
         edtavEmpemlqtddownload_Jsonclick = "";
         cmbavEmpemlentmailkitauth_Jsonclick = "";
         cmbavEmpemlentauthmethod_Jsonclick = "";
         edtavEmpemlenthost_Jsonclick = "";
         rowRow2_Class = "";
         cmbavEmpemlentssl_Jsonclick = "";
         edtavUsrsenha_Jsonclick = "";
         rowRow1_Class = "";
         edtavEmpemlentport_Jsonclick = "";
         lblTextblock8_Visible = 1;
         edtavEmpemlentuser_Jsonclick = "";
         edtavEmpemlentdirgravar_Visible = 1;
         cmbavEmpemlentauthmethod.Visible = 1;
         cmbavEmpemlentmailkitauth.Visible = 1;
         edtavEmpemlentport_Visible = 1;
         // "Teste" is the normal class of the e-mail field; only OAuth mode replaces it.
         edtavEmpemlentuser_Class = "Teste";
         cmbavEmpemlentauthmethod.Enabled = 1;
         edtavEmpemlentdirgravar_Enabled = 1;
         cmbavEmpemlentgravar.Enabled = 1;
         cmbavEmpemlentssl.Enabled = 1;
         edtavEmpemlentport_Enabled = 1;
         edtavEmpemlenthost_Enabled = 1;
         edtavUsrsenha_Enabled = 1;
         edtavEmpemlentuser_Enabled = 1;
         lblTxtajudaempemlqtddownload_Caption = "txtAjudaEmpEmlQtdDownload";
         lblTxtajudaemlentgravar_Caption = "txtAjudaEmlEntGravar";
         lblJs_Caption = "JS";
         lblJs_Visible = 1;
         edtavAuxempemlentuser_Jsonclick = "";
         edtavAuxempemlentuser_Visible = 1;
         edtavFilesdiretorio_Jsonclick = "";
         edtavFilesdiretorio_Enabled = 1;
         edtavFilesdiretorio_Visible = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Detalles cuenta";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Declares, for each ajax event, which fields the client sends (iparms) and which values
      /// come back (oparms). ENTER lists everything E137F2 reads, including the hidden fields
      /// written by SendCloseFormHiddens. 'BUSCADOMINIO' needs only the user and the aux user, and
      /// returns the fields S152 may fill.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends back only the banner caption, since E127F2 changes nothing else.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV10VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV27EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV88isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV89AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV7ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV90Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV31FilesDiretorio',fld:'vFILESDIRETORIO',pic:'',type:'svchar'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
         setEventMetadata("ENTER","{handler:'E137F2',iparms:[{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV10VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A160EmpEmailResponsavel',fld:'EMPEMAILRESPONSAVEL',pic:'',type:'svchar'},{av:'A869EmpEmailResponsavelRUT',fld:'EMPEMAILRESPONSAVELRUT',pic:'',type:'svchar'},{av:'AV20EmpEmlEntUser',fld:'vEMPEMLENTUSER',pic:'',type:'svchar'},{av:'AV58isJaUsado',fld:'vISJAUSADO',pic:'',type:'boolean'},{av:'AV87isHostGoogle',fld:'vISHOSTGOOGLE',pic:'',type:'boolean'},{av:'AV26ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV27EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV21EmpEmlEntHost',fld:'vEMPEMLENTHOST',pic:'',type:'svchar'},{av:'AV86UsrSenha',fld:'vUSRSENHA',pic:'',type:'svchar'},{av:'cmbavEmpemlentauthmethod'},{av:'AV33EmpEmlEntAuthMethod',fld:'vEMPEMLENTAUTHMETHOD',pic:'9',type:'int'},{av:'cmbavEmpemlentmailkitauth'},{av:'AV92EmpEmlEntMailKitAuth',fld:'vEMPEMLENTMAILKITAUTH',pic:'ZZZ9',type:'int'},{av:'AV24EmpEmlEntPort',fld:'vEMPEMLENTPORT',pic:'ZZZZ9',type:'int'},{av:'cmbavEmpemlentssl'},{av:'AV23EmpEmlEntSSL',fld:'vEMPEMLENTSSL',pic:'',type:'svchar'},{av:'AV88isOAuth',fld:'vISOAUTH',pic:'',type:'boolean'},{av:'AV89AuthContaSeq',fld:'vAUTHCONTASEQ',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavEmpemlentgravar'},{av:'AV29EmpEmlEntGravar',fld:'vEMPEMLENTGRAVAR',pic:'',type:'svchar'},{av:'AV30EmpEmlEntDirGravar',fld:'vEMPEMLENTDIRGRAVAR',pic:'',type:'svchar'},{av:'AV46isErro',fld:'vISERRO',pic:'',type:'boolean'},{av:'AV91InHouseErrorDsc',fld:'vINHOUSEERRORDSC',pic:'',type:'svchar'},{av:'AV28QtdMensagens',fld:'vQTDMENSAGENS',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV59SDTTestSmtpPop3',fld:'vSDTTESTSMTPPOP3',pic:''},{av:'A1849ProvHostPOP3',fld:'PROVHOSTPOP3',pic:'',type:'svchar'},{av:'A1845ProvNome',fld:'PROVNOME',pic:'@!',type:'svchar'},{av:'AV7ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV53EmpEmlQtdDownload',fld:'vEMPEMLQTDDOWNLOAD',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV74isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV70auxTimeOut',fld:'vAUXTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV31FilesDiretorio',fld:'vFILESDIRETORIO',pic:'',type:'svchar'}]");
         setEventMetadata("ENTER",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV58isJaUsado',fld:'vISJAUSADO',pic:'',type:'boolean'},{av:'AV26ErrorDsc',fld:'vERRORDSC',pic:'',type:'svchar'},{av:'AV74isAchou',fld:'vISACHOU',pic:'',type:'boolean'},{av:'AV28QtdMensagens',fld:'vQTDMENSAGENS',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV46isErro',fld:'vISERRO',pic:'',type:'boolean'},{av:'AV59SDTTestSmtpPop3',fld:'vSDTTESTSMTPPOP3',pic:''},{av:'AV70auxTimeOut',fld:'vAUXTIMEOUT',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV91InHouseErrorDsc',fld:'vINHOUSEERRORDSC',pic:'',type:'svchar'},{av:'AV87isHostGoogle',fld:'vISHOSTGOOGLE',pic:'',type:'boolean'},{av:'AV30EmpEmlEntDirGravar',fld:'vEMPEMLENTDIRGRAVAR',pic:'',type:'svchar'},{av:'lblTxtempemlentdirgravar_Visible',ctrl:'TXTEMPEMLENTDIRGRAVAR',prop:'Visible'},{av:'edtavEmpemlentdirgravar_Visible',ctrl:'vEMPEMLENTDIRGRAVAR',prop:'Visible'}]}");
         setEventMetadata("'BUSCADOMINIO'","{handler:'E147F2',iparms:[{av:'AV20EmpEmlEntUser',fld:'vEMPEMLENTUSER',pic:'',type:'svchar'},{av:'AV80auxEmpEmlEntUser',fld:'vAUXEMPEMLENTUSER',pic:'',type:'svchar'}]");
         setEventMetadata("'BUSCADOMINIO'",",oparms:[{av:'AV80auxEmpEmlEntUser',fld:'vAUXEMPEMLENTUSER',pic:'',type:'svchar'},{av:'AV21EmpEmlEntHost',fld:'vEMPEMLENTHOST',pic:'',type:'svchar'},{av:'AV24EmpEmlEntPort',fld:'vEMPEMLENTPORT',pic:'ZZZZ9',type:'int'},{av:'cmbavEmpemlentssl'},{av:'AV23EmpEmlEntSSL',fld:'vEMPEMLENTSSL',pic:'',type:'svchar'},{av:'cmbavEmpemlentauthmethod'},{av:'AV33EmpEmlEntAuthMethod',fld:'vEMPEMLENTAUTHMETHOD',pic:'9',type:'int'}]}");
         // The VALIDV_ entries declare validators with no inputs or outputs for the four combos.
         setEventMetadata("VALIDV_EMPEMLENTSSL","{handler:'Validv_Empemlentssl',iparms:[]");
         setEventMetadata("VALIDV_EMPEMLENTSSL",",oparms:[]}");
         setEventMetadata("VALIDV_EMPEMLENTAUTHMETHOD","{handler:'Validv_Empemlentauthmethod',iparms:[]");
         setEventMetadata("VALIDV_EMPEMLENTAUTHMETHOD",",oparms:[]}");
         setEventMetadata("VALIDV_EMPEMLENTMAILKITAUTH","{handler:'Validv_Empemlentmailkitauth',iparms:[]");
         setEventMetadata("VALIDV_EMPEMLENTMAILKITAUTH",",oparms:[]}");
         setEventMetadata("VALIDV_EMPEMLENTGRAVAR","{handler:'Validv_Empemlentgravar',iparms:[]");
         setEventMetadata("VALIDV_EMPEMLENTGRAVAR",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are always closed here, while connections are closed only when this instance owns
      /// its context.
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
      /// Gives every field its starting value. Notable defaults are auth method 2, MailKit auth 0,
      /// archive setting 2 and empty strings for the form variables. The H007F* arrays are
      /// single-slot buffers that pr_default fills row by row. Their grouping in the
      /// DataStoreProvider call defines cursor 0 (settings by RUC), 1 (auth account), 2 (company
      /// e-mails) and 3 (provider by host).
      /// </summary>
      public override void initialize( )
      {
         wcpOAV90Modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         forbiddenHiddens = new GXProperties();
         AV31FilesDiretorio = "";
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         A160EmpEmailResponsavel = "";
         A869EmpEmailResponsavelRUT = "";
         AV26ErrorDsc = "";
         AV27EmpRuc = "";
         AV91InHouseErrorDsc = "";
         AV59SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
         A1849ProvHostPOP3 = "";
         A1845ProvNome = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         AV80auxEmpEmlEntUser = "";
         lblJs_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV23EmpEmlEntSSL = "";
         AV33EmpEmlEntAuthMethod = 2;
         AV92EmpEmlEntMailKitAuth = 0;
         AV29EmpEmlEntGravar = "";
         AV95Pgmdesc = "";
         AV94Pgmname = "";
         AV20EmpEmlEntUser = "";
         AV86UsrSenha = "";
         AV21EmpEmlEntHost = "";
         AV30EmpEmlEntDirGravar = "";
         hsh = "";
         AV15SdtBread = new SdtSDTBread(context);
         // The web session stores the breadcrumb XML under "Bread".
         AV16WebSession = context.GetSession();
         H007F2_A1970EmpEmlAuthContaSeq = new long[1] ;
         H007F2_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
         H007F2_A156EmpRuc = new string[] {""} ;
         H007F2_A459EmpEmlEntUser = new string[] {""} ;
         H007F2_n459EmpEmlEntUser = new bool[] {false} ;
         H007F2_A460EmpEmlEntSenha = new string[] {""} ;
         H007F2_n460EmpEmlEntSenha = new bool[] {false} ;
         H007F2_A461EmpEmlEntHost = new string[] {""} ;
         H007F2_n461EmpEmlEntHost = new bool[] {false} ;
         H007F2_A464EmpEmlEntPort = new int[1] ;
         H007F2_n464EmpEmlEntPort = new bool[] {false} ;
         H007F2_A462EmpEmlEntSSL = new string[] {""} ;
         H007F2_n462EmpEmlEntSSL = new bool[] {false} ;
         H007F2_A981EmpEmailTimeout = new long[1] ;
         H007F2_A869EmpEmailResponsavelRUT = new string[] {""} ;
         H007F2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         H007F2_A979EmpEmailArchivos = new short[1] ;
         H007F2_n979EmpEmailArchivos = new bool[] {false} ;
         H007F2_A167EmpEmailRemetente = new string[] {""} ;
         H007F2_n167EmpEmailRemetente = new bool[] {false} ;
         H007F2_A974EmpEmlEntGravar = new string[] {""} ;
         H007F2_n974EmpEmlEntGravar = new bool[] {false} ;
         H007F2_A975EmpEmlEntDirGravar = new string[] {""} ;
         H007F2_n975EmpEmlEntDirGravar = new bool[] {false} ;
         H007F2_A980EmpEmlEntAuthMethod = new short[1] ;
         H007F2_A2089EmpEmlEntMailKitAuth = new short[1] ;
         H007F2_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
         H007F2_A1433EmpEmlQtdDownload = new long[1] ;
         H007F2_n1433EmpEmlQtdDownload = new bool[] {false} ;
         A156EmpRuc = "";
         A459EmpEmlEntUser = "";
         A460EmpEmlEntSenha = "";
         A461EmpEmlEntHost = "";
         A462EmpEmlEntSSL = "";
         A167EmpEmailRemetente = "";
         A974EmpEmlEntGravar = "";
         A975EmpEmlEntDirGravar = "";
         AV47EmpEmlResponsavelRUT = "";
         AV49EmpEmlArchivos = 2;
         AV50EmpEmlRemetente = "";
         H007F3_A1968AuthContaSeq = new long[1] ;
         H007F3_A1963AuthContaEmail = new string[] {""} ;
         A1963AuthContaEmail = "";
         AV35auxHTML = "";
         AV56EmailCollection = new GxSimpleCollection<string>();
         H007F4_A156EmpRuc = new string[] {""} ;
         H007F4_A869EmpEmailResponsavelRUT = new string[] {""} ;
         H007F4_n869EmpEmailResponsavelRUT = new bool[] {false} ;
         H007F4_A160EmpEmailResponsavel = new string[] {""} ;
         H007F4_n160EmpEmailResponsavel = new bool[] {false} ;
         H007F4_A1EmpCodigo = new long[1] ;
         AV57Email = "";
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV68LogErrDescricao = "";
         // AV32Directory starts at the physical path; E137F2 points it at the save directory
         // before checking or creating the folder.
         AV32Directory = new GxDirectory(context.GetPhysicalPath());
         GXt_char1 = "";
         AV85AuxEmpEmlEntHost = "";
         AV82AuxEmpEmlEntSSL = "";
         AV84AuxEmpEmlEntAuthMethod = 2;
         H007F5_A1844ProvSequencial = new long[1] ;
         H007F5_A1849ProvHostPOP3 = new string[] {""} ;
         H007F5_A1845ProvNome = new string[] {""} ;
         sStyleString = "";
         lblTxbcabecalho2_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTxtempemlentauthmethod_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxtajudaempemlqtddownload_Jsonclick = "";
         lblTxtempemlentgravar_Jsonclick = "";
         lblTxtajudaemlentgravar_Jsonclick = "";
         lblTxtempemlentdirgravar_Jsonclick = "";
         bttBtnsalvar_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The cursor definitions come from pelnora049__default, and each inner array lists the
         // buffers in the column order that the matching cursor fills.
         pr_default = new DataStoreProvider(context, new pelnora049__default(),
            new Object[][] {
                new Object[] {
               H007F2_A1970EmpEmlAuthContaSeq, H007F2_n1970EmpEmlAuthContaSeq, H007F2_A156EmpRuc, H007F2_A459EmpEmlEntUser, H007F2_n459EmpEmlEntUser, H007F2_A460EmpEmlEntSenha, H007F2_n460EmpEmlEntSenha, H007F2_A461EmpEmlEntHost, H007F2_n461EmpEmlEntHost, H007F2_A464EmpEmlEntPort,
               H007F2_n464EmpEmlEntPort, H007F2_A462EmpEmlEntSSL, H007F2_n462EmpEmlEntSSL, H007F2_A981EmpEmailTimeout, H007F2_A869EmpEmailResponsavelRUT, H007F2_n869EmpEmailResponsavelRUT, H007F2_A979EmpEmailArchivos, H007F2_n979EmpEmailArchivos, H007F2_A167EmpEmailRemetente, H007F2_n167EmpEmailRemetente,
               H007F2_A974EmpEmlEntGravar, H007F2_n974EmpEmlEntGravar, H007F2_A975EmpEmlEntDirGravar, H007F2_n975EmpEmlEntDirGravar, H007F2_A980EmpEmlEntAuthMethod, H007F2_A2089EmpEmlEntMailKitAuth, H007F2_n2089EmpEmlEntMailKitAuth, H007F2_A1433EmpEmlQtdDownload, H007F2_n1433EmpEmlQtdDownload
               }
               , new Object[] {
               H007F3_A1968AuthContaSeq, H007F3_A1963AuthContaEmail
               }
               , new Object[] {
               H007F4_A156EmpRuc, H007F4_A869EmpEmailResponsavelRUT, H007F4_n869EmpEmailResponsavelRUT, H007F4_A160EmpEmailResponsavel, H007F4_n160EmpEmailResponsavel, H007F4_A1EmpCodigo
               }
               , new Object[] {
               H007F5_A1844ProvSequencial, H007F5_A1849ProvHostPOP3, H007F5_A1845ProvNome
               }
            }
         );
         AV95Pgmdesc = "Detalles cuenta";
         AV94Pgmname = "PELNORA049";
         /* GeneXus formulas. */
         AV95Pgmdesc = "Detalles cuenta";
         AV94Pgmname = "PELNORA049";
         // The helper controls start invisible and FilesDiretorio starts disabled, matching the
         // formulas.
         edtavFilesdiretorio_Visible = 0;
         edtavAuxempemlentuser_Visible = 0;
         lblJs_Visible = 0;
         edtavFilesdiretorio_Enabled = 0;
      }

      public override bool CompressHtmlResponse( )
      {
         return true ;
      }

      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      /// <summary>
      /// Nonzero when the parameters came from getresponse, which makes INITWEB and PA7F2 skip
      /// query parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by a failed ajax validation, query checksum or hidden-field hash. A nonzero value
      /// stops START7F2 from being called and stops the body from being rendered.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Alter permission from pnuc002. Zero disables editing in E117F2 and makes S132 refuse the
      /// save.
      /// </summary>
      private short AV7ObjUsrAlterar ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guards PA7F2; it is never reset, so the pass runs at most once per instance.
      /// </summary>
      private short nDonePA ;
      private short AV33EmpEmlEntAuthMethod ;
      private short AV92EmpEmlEntMailKitAuth ;
      private short AV9ObjUsrConsultar ;
      private short AV8ObjUsrIncluir ;
      private short AV6ObjUsrExcluir ;
      private short A979EmpEmailArchivos ;
      private short A980EmpEmlEntAuthMethod ;
      private short A2089EmpEmlEntMailKitAuth ;
      private short AV49EmpEmlArchivos ;
      private short AV69ErrorCode ;
      private short AV84AuxEmpEmlEntAuthMethod ;
      private short AV75i ;
      private short AV76a ;
      /// <summary>
      /// 1 while rendering through getresponse; it makes this class write the header and the form
      /// closing itself.
      /// </summary>
      private short nGXWrapped ;
      private int edtavFilesdiretorio_Visible ;
      private int edtavFilesdiretorio_Enabled ;
      private int edtavAuxempemlentuser_Visible ;
      private int lblJs_Visible ;
      private int AV24EmpEmlEntPort ;
      private int bttBtnsalvar_Visible ;
      private int edtavEmpemlentuser_Enabled ;
      private int edtavUsrsenha_Enabled ;
      private int edtavEmpemlenthost_Enabled ;
      private int edtavEmpemlentport_Enabled ;
      private int edtavEmpemlentdirgravar_Enabled ;
      private int A464EmpEmlEntPort ;
      private int edtavEmpemlentport_Visible ;
      private int lblTextblock8_Visible ;
      private int AV99GXV1 ;
      private int AV81AuxEmpEmlEntPort ;
      private int lblTxtempemlentdirgravar_Visible ;
      private int edtavEmpemlentdirgravar_Visible ;
      private int idxLst ;
      private long AV89AuthContaSeq ;
      private long wcpOAV89AuthContaSeq ;
      private long A1EmpCodigo ;
      private long AV28QtdMensagens ;
      /// <summary>
      /// Poll limit for S142, set to 15 before each poll; the tries run for i from 0 to auxTimeOut.
      /// </summary>
      private long AV70auxTimeOut ;
      /// <summary>
      /// E-mails read per connection; the parse allows up to 9999999999, but S132 accepts only 1 to
      /// 100.
      /// </summary>
      private long AV53EmpEmlQtdDownload ;
      private long A1970EmpEmlAuthContaSeq ;
      private long A981EmpEmailTimeout ;
      private long A1433EmpEmlQtdDownload ;
      private long AV44EmpEmlTimeOut ;
      private long A1968AuthContaSeq ;
      private long GXt_int2 ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string AV27EmpRuc ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string edtavFilesdiretorio_Internalname ;
      private string edtavFilesdiretorio_Jsonclick ;
      private string edtavAuxempemlentuser_Internalname ;
      private string edtavAuxempemlentuser_Jsonclick ;
      private string lblJs_Internalname ;
      private string lblJs_Caption ;
      private string lblJs_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string edtavEmpemlentuser_Internalname ;
      private string AV95Pgmdesc ;
      private string AV94Pgmname ;
      private string edtavEmpemlentport_Internalname ;
      private string edtavUsrsenha_Internalname ;
      private string cmbavEmpemlentssl_Internalname ;
      private string edtavEmpemlenthost_Internalname ;
      private string cmbavEmpemlentauthmethod_Internalname ;
      private string cmbavEmpemlentmailkitauth_Internalname ;
      private string edtavEmpemlqtddownload_Internalname ;
      private string cmbavEmpemlentgravar_Internalname ;
      private string edtavEmpemlentdirgravar_Internalname ;
      private string hsh ;
      private string lblTxtajudaemlentgravar_Caption ;
      private string lblTxtajudaemlentgravar_Internalname ;
      private string lblTxtajudaempemlqtddownload_Caption ;
      private string lblTxtajudaempemlqtddownload_Internalname ;
      private string bttBtnsalvar_Internalname ;
      private string A156EmpRuc ;
      private string rowRowguardarcorreos_Class ;
      private string rowRowguardarcorreosdir_Class ;
      private string edtavEmpemlentuser_Class ;
      private string lblTextblock8_Internalname ;
      private string rowRow1_Class ;
      private string rowRow2_Class ;
      private string GXt_char1 ;
      private string lblTxtempemlentdirgravar_Internalname ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string divSection1_Internalname ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavEmpemlentuser_Jsonclick ;
      private string lblTextblock8_Jsonclick ;
      private string edtavEmpemlentport_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavUsrsenha_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavEmpemlentssl_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavEmpemlenthost_Jsonclick ;
      private string lblTxtempemlentauthmethod_Internalname ;
      private string lblTxtempemlentauthmethod_Jsonclick ;
      private string cmbavEmpemlentauthmethod_Jsonclick ;
      private string cmbavEmpemlentmailkitauth_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavEmpemlqtddownload_Jsonclick ;
      private string lblTxtajudaempemlqtddownload_Jsonclick ;
      private string lblTxtempemlentgravar_Internalname ;
      private string lblTxtempemlentgravar_Jsonclick ;
      private string cmbavEmpemlentgravar_Jsonclick ;
      private string lblTxtajudaemlentgravar_Jsonclick ;
      private string lblTxtempemlentdirgravar_Jsonclick ;
      private string edtavEmpemlentdirgravar_Jsonclick ;
      private string bttBtnsalvar_Jsonclick ;
      private DateTime GXt_dtime3 ;
      /// <summary>
      /// Selects the OAuth layout and the OAuth fields of the test record; it is set from the first
      /// parameter and signed in a hidden field.
      /// </summary>
      private bool AV88isOAuth ;
      private bool wcpOAV88isOAuth ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True when the entered user matches a company notification address; it blocks saving for
      /// that Enter.
      /// </summary>
      private bool AV58isJaUsado ;
      private bool AV87isHostGoogle ;
      private bool AV46isErro ;
      private bool AV74isAchou ;
      /// <summary>
      /// Set once the writer chain has finished, so later passes emit nothing.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUP7F0 when a numeric field is out of range; EVT7F2 then dispatches no event.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Cleared at the start of each routine and tested after each S-routine call.
      /// </summary>
      private bool returnInSub ;
      private bool n1970EmpEmlAuthContaSeq ;
      private bool n459EmpEmlEntUser ;
      private bool n460EmpEmlEntSenha ;
      private bool n461EmpEmlEntHost ;
      private bool n464EmpEmlEntPort ;
      private bool n462EmpEmlEntSSL ;
      private bool n869EmpEmailResponsavelRUT ;
      private bool n979EmpEmailArchivos ;
      private bool n167EmpEmailRemetente ;
      private bool n974EmpEmlEntGravar ;
      private bool n975EmpEmlEntDirGravar ;
      private bool n2089EmpEmlEntMailKitAuth ;
      private bool n1433EmpEmlQtdDownload ;
      private bool AV93isMailKitAtivo ;
      private bool n160EmpEmailResponsavel ;
      private string AV35auxHTML ;
      /// <summary>
      /// Mode parameter; only "UPD" loads the stored settings.
      /// </summary>
      private string AV90Modo ;
      private string wcpOAV90Modo ;
      /// <summary>
      /// Base files directory from pnuc028 after the path rewrite; it is the only value covered by
      /// the hsh check.
      /// </summary>
      private string AV31FilesDiretorio ;
      private string A160EmpEmailResponsavel ;
      private string A869EmpEmailResponsavelRUT ;
      /// <summary>
      /// Holds the current save or test error, and on success briefly holds the count text. The
      /// outcome logic in E137F2 depends on whether it is blank.
      /// </summary>
      private string AV26ErrorDsc ;
      /// <summary>
      /// Error text from the in-process test of pnuc101; it is cleared once it has been shown.
      /// </summary>
      private string AV91InHouseErrorDsc ;
      private string A1849ProvHostPOP3 ;
      private string A1845ProvNome ;
      /// <summary>
      /// Last address for which S152 looked up server settings. It is kept in a hidden field so
      /// that a change can be detected across ajax calls.
      /// </summary>
      private string AV80auxEmpEmlEntUser ;
      private string AV23EmpEmlEntSSL ;
      private string AV29EmpEmlEntGravar ;
      private string AV20EmpEmlEntUser ;
      private string AV86UsrSenha ;
      private string AV21EmpEmlEntHost ;
      private string AV30EmpEmlEntDirGravar ;
      private string A459EmpEmlEntUser ;
      private string A460EmpEmlEntSenha ;
      private string A461EmpEmlEntHost ;
      private string A462EmpEmlEntSSL ;
      private string A167EmpEmailRemetente ;
      private string A974EmpEmlEntGravar ;
      private string A975EmpEmlEntDirGravar ;
      private string AV47EmpEmlResponsavelRUT ;
      private string AV50EmpEmlRemetente ;
      private string A1963AuthContaEmail ;
      private string AV57Email ;
      private string AV68LogErrDescricao ;
      private string AV85AuxEmpEmlEntHost ;
      private string AV82AuxEmpEmlEntSSL ;
      /// <summary>
      /// The salt and FilesDiretorio, hashed into hsh when the page is rendered and rebuilt on POST
      /// for comparison.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private IGxSession AV16WebSession ;
      private GxDirectory AV32Directory ;
      private GXWebForm Form ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavEmpemlentssl ;
      private GXCombobox cmbavEmpemlentauthmethod ;
      private GXCombobox cmbavEmpemlentmailkitauth ;
      private GXCombobox cmbavEmpemlentgravar ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private SdtSDTTestSmtpPop3 AV59SDTTestSmtpPop3 ;
      private SdtSDTBread AV15SdtBread ;
      /// <summary>
      /// Cursor provider; execute(n) fills the buffers registered for cursor n, and getStatus(n) is
      /// tested against 101 to end each loop.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0. Slot 0 holds the current row, and each n* array holds the null
      /// flag of its column.
      /// </summary>
      private long[] H007F2_A1970EmpEmlAuthContaSeq ;
      private bool[] H007F2_n1970EmpEmlAuthContaSeq ;
      private string[] H007F2_A156EmpRuc ;
      private string[] H007F2_A459EmpEmlEntUser ;
      private bool[] H007F2_n459EmpEmlEntUser ;
      private string[] H007F2_A460EmpEmlEntSenha ;
      private bool[] H007F2_n460EmpEmlEntSenha ;
      private string[] H007F2_A461EmpEmlEntHost ;
      private bool[] H007F2_n461EmpEmlEntHost ;
      private int[] H007F2_A464EmpEmlEntPort ;
      private bool[] H007F2_n464EmpEmlEntPort ;
      private string[] H007F2_A462EmpEmlEntSSL ;
      private bool[] H007F2_n462EmpEmlEntSSL ;
      private long[] H007F2_A981EmpEmailTimeout ;
      private string[] H007F2_A869EmpEmailResponsavelRUT ;
      private bool[] H007F2_n869EmpEmailResponsavelRUT ;
      private short[] H007F2_A979EmpEmailArchivos ;
      private bool[] H007F2_n979EmpEmailArchivos ;
      private string[] H007F2_A167EmpEmailRemetente ;
      private bool[] H007F2_n167EmpEmailRemetente ;
      private string[] H007F2_A974EmpEmlEntGravar ;
      private bool[] H007F2_n974EmpEmlEntGravar ;
      private string[] H007F2_A975EmpEmlEntDirGravar ;
      private bool[] H007F2_n975EmpEmlEntDirGravar ;
      private short[] H007F2_A980EmpEmlEntAuthMethod ;
      private short[] H007F2_A2089EmpEmlEntMailKitAuth ;
      private bool[] H007F2_n2089EmpEmlEntMailKitAuth ;
      private long[] H007F2_A1433EmpEmlQtdDownload ;
      private bool[] H007F2_n1433EmpEmlQtdDownload ;
      private long[] H007F3_A1968AuthContaSeq ;
      private string[] H007F3_A1963AuthContaEmail ;
      /// <summary>
      /// Company notification addresses gathered in E137F2 to reject reuse of the same address.
      /// </summary>
      private GxSimpleCollection<string> AV56EmailCollection ;
      private string[] H007F4_A156EmpRuc ;
      private string[] H007F4_A869EmpEmailResponsavelRUT ;
      private bool[] H007F4_n869EmpEmailResponsavelRUT ;
      private string[] H007F4_A160EmpEmailResponsavel ;
      private bool[] H007F4_n160EmpEmailResponsavel ;
      private long[] H007F4_A1EmpCodigo ;
      private long[] H007F5_A1844ProvSequencial ;
      private string[] H007F5_A1849ProvHostPOP3 ;
      private string[] H007F5_A1845ProvNome ;
      /// <summary>
      /// BackMsgLst saves the context's message list during getresponse, while LclMsgLst stands in
      /// for it.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
