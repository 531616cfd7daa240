/*
 * Serves a welcome page that greets the signed-in user and offers one way forward. Start loads the
 * session's user and company, stores the breadcrumb in the web session and shows either a
 * register-company button or a continue button. The button events redirect to the company wizard
 * or to one of two home pages. The page runs standalone under the master page, where webExecute
 * drives INITWEB, PA1M2, START1M2 and the render methods. It can also run wrapped inside another
 * object through setparameters and getresponse. Its one parameter travels in an encrypted,
 * checksummed query string that PA1M2 verifies before using it.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// "Bienvenido a DorraVia": where the login sends a user with no company yet, and the master
   /// page's "Ayuda" link. A user without a company starts the new company wizard (pelnora026, which
   /// links back here when it is called by PELNORA056); a user with a company goes on to the home
   /// page. TelaAnterior is the calling program's name.
   /// </summary>
   public class pelnora056 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone use: owns a new context and its data stores, so IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public pelnora056( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded use: borrows the caller's context, and IsMain false leaves its connections open
      /// at cleanup.
      /// </summary>
      public pelnora056( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Keeps the caller's name and runs the full web cycle right away.
      /// </summary>
      public void execute( string aP0_TelaAnterior )
      {
         this.AV7TelaAnterior = aP0_TelaAnterior;
         ExecutePrivate();
      }

      protected override void ExecutePrivate()
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Runs only when no parameters were handed in (nGotPars 0). The first URL parameter is
      /// decrypted just to detect the three ajax markers. dyncall is validated and dispatched and
      /// then ends the request. The two event modes re-read the parameter. A plain request restores
      /// the undecrypted value from gxfirstwebparm_bkp. Any failed ajax validation sets GxWebError,
      /// which stops the later rendering steps.
      /// </summary>
      protected  void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "TelaAnterior");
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
               gxfirstwebparm = GetFirstPar( "TelaAnterior");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "TelaAnterior");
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
      /// Per-request order: reset fields, parse the request, then, outside dyncall and ajax modes,
      /// load the master page by class name and let it execute with this page as its data area. For
      /// an ajax request without error, the answer is either the JSON response or, when a redirect
      /// is pending, headers plus the redirect. cleanup always runs last.
      /// </summary>
      public override void webExecute()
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
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA1M2 parses and checks the query string first. START1M2, which runs the Start event, is
      /// skipped for ajax calls or after an error. The return value tells the caller whether this
      /// was an ajax call.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1M2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1M2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse, so the base href appears only when the page is
         // rendered wrapped.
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
         bodyStyle = " margin-top:10; margin-bottom:10;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // Only the standalone page starts fully transparent; a wrapped page keeps its normal
         // opacity.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // The form posts back to this page with the parameter in the same format PA1M2 expects:
         // page name plus parameter plus a 6-character checksum, encrypted with the site key.
         GXEncryptionTmp = "pelnora056.aspx"+UrlEncode(StringUtil.RTrim(AV7TelaAnterior));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // HTML implicit submission uses the form's first submit button, and this one is disabled,
         // so pressing Enter in a field does not post the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void SendCloseFormHiddens( )
      {
         GXKey = Crypto.GetSiteKey( );
         GxWebStd.gx_hidden_field( context, "vTELAANTERIOR", StringUtil.RTrim( AV7TelaAnterior));
         // The hidden value is paired with a signed token computed from the same trimmed value, so
         // a changed value no longer matches its token.
         GxWebStd.gx_hidden_field( context, "gxhash_vTELAANTERIOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7TelaAnterior, "")), context));
      }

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

      public override void RenderHtmlContent( )
      {
         // Nothing is written for ajax calls or after an error. WE1M2 fills the body div.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1M2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1M2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the same encrypted self link as the form action, so a link to this page carries
         // the current caller name.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora056.aspx"+UrlEncode(StringUtil.RTrim(AV7TelaAnterior));
         return formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PELNORA056" ;
      }

      public override String GetPgmdesc( )
      {
         return "Bienvenido a DorraVia" ;
      }

      /// <summary>
      /// wbLoad makes the body render at most once per request. Headers and the opening form tag
      /// are written here only when wrapped. The button click strings carry the event names in the
      /// "E...." format that EVT1M2 parses, and each button's visibility comes from the Start
      /// event.
      /// </summary>
      protected void WB1M0( )
      {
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
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "box_white_blue", "start", "top", "", "", "div");
            context.WriteHtmlText( "<p class=\"fonte17\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtitulo_Internalname, "Bienvenido a DorraVia", "", "", lblTxbtitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA056.htm");
            context.WriteHtmlText( "</p>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbboasvindas_Internalname, lblTxbboasvindas_Caption, "", "", lblTxbboasvindas_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA056.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbhtmlmensagem_Internalname, lblTxbhtmlmensagem_Caption, "", "", lblTxbhtmlmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA056.htm");
            GxWebStd.gx_div_start( context, divDivbotoes_Internalname, 1, 0, "px", 0, "px", "classref", "start", "top", "", "", "div");
            /* Button */
            TempTags = " onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnnovaempresa_Internalname, "", "Registrar empresa", bttBtnnovaempresa_Jsonclick, 5, "Registrar empresa", "", StyleString, ClassString, bttBtnnovaempresa_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'NOVAEMPRESA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA056.htm");
            /* Button */
            TempTags = " onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtncontinuar_Internalname, "", "Continuar", bttBtncontinuar_Jsonclick, 5, "Continuar", "", StyleString, ClassString, bttBtncontinuar_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CONTINUAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA056.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      protected void START1M2( )
      {
         // Resets the render and error flags before STRUP1M0 runs the Start event, so every
         // request recomputes the greeting and button visibility.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("description", "Bienvenido a DorraVia", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1M0( ) ;
      }

      /// <summary>
      /// Wrapped path: Start runs before event dispatch, so the button events find the user data
      /// already loaded.
      /// </summary>
      protected void WS1M2( )
      {
         START1M2( ) ;
         EVT1M2( ) ;
      }

      /// <summary>
      /// Events are read only from a POST that has no pending redirect, user return or error.
      /// _EventName is a type letter followed by the name, and "E" events must end with a dot. For
      /// example, "E'CONTINUAR'." is stripped to "'CONTINUAR'" and runs E131M2. Names that match no
      /// branch run nothing, yet every non-"M" event still marks the request handled.
      /// </summary>
      protected void EVT1M2( )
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
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused here to hold the last character, which must be the
                        // dot.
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
                              E111M2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'NOVAEMPRESA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E121M2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CONTINUAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E131M2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E141M2 ();
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refresh runs only when no redirect is pending, and a redirect raised by the Load event
      /// skips closing the form. The form is closed here only when wrapped.
      /// </summary>
      protected void WE1M2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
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
      /// nDonePA keeps this to once per request, since getresponse and ExecuteStartEvent both call
      /// it. A non-empty query string outside ajax modes must pass the checksum and page-name test
      /// or the response becomes 403 and GxWebError stops the rest.
      /// </summary>
      protected void PA1M2( )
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
                     // Trusted only when it decrypts with the site key, its last 6 characters are
                     // the checksum of the rest and it starts with this page's name.
                     if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora056.aspx")), "pelnora056.aspx") == 0 ) )
                     {
                        // Drops the 6-character checksum and the 15-character page name to leave
                        // the parameter. For example, "pelnora056.aspx" + "ABC" + checksum leaves
                        // "ABC" as the new query string.
                        SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora056.aspx"))));
                     }
                     else
                     {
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
                  gxfirstwebparm = GetFirstPar( "TelaAnterior");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
                  {
                     // Taken from the verified query string, so AV7TelaAnterior holds the caller's
                     // name exactly as passed.
                     AV7TelaAnterior = gxfirstwebparm;
                     AssignAttri("", false, "AV7TelaAnterior", AV7TelaAnterior);
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      public void Refresh( )
      {
         RF1M2( ) ;
      }

      /// <summary>
      /// Runs the Load event and then writes the body, unless a redirect is pending or the user
      /// returned.
      /// </summary>
      protected void RF1M2( )
      {
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E141M2 ();
            WB1M0( ) ;
         }
      }

      /// <summary>
      /// wbGlbDoneStart brackets the Start event. A POST only fetches the site key because there
      /// are no other hidden inputs to read.
      /// </summary>
      protected void STRUP1M0( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E111M2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Start event: the session's user and company (pnuc004), the breadcrumb, and the way on: the
      /// wizard for a user with no company (company code 0), the home page otherwise.
      /// </summary>
      protected void E111M2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Fills the globals that the greeting, the button choice and E131M2 all rely on. Since
         // initialize resets them on each request, Start must run before any button event.
         new pnuc004(context ).execute(  2, ref  AV8VariaveisGlobais) ;
         AV9SdtBread = new SdtSDTBread(context);
         AV9SdtBread.gxTpr_Nometelaatual = "Bienvenido a DorraVia";
         // The breadcrumb is stored as XML under the session key "Bread", replacing any earlier
         // value.
         AV10WebSession.Set("Bread", AV9SdtBread.ToXml(false, true, "", ""));
         lblTxbboasvindas_Caption = "Bienvenido(a), " + StringUtil.Trim( AV8VariaveisGlobais.gxTpr_Nomeusuariologado) + ".";
         AssignProp("", false, lblTxbboasvindas_Internalname, "Caption", lblTxbboasvindas_Caption, true);
         // A company code of 0 means no company. In that case only the register button is shown,
         // with the message produced by pnuc037. Any other code shows only the continue button and
         // clears the message.
         if ( 0 == AV8VariaveisGlobais.gxTpr_Codigoempresa )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Usted aún no tiene una empresa en el sistema. Registre su empresa para empezar a emitir sus comprobantes.",  (short)(4),  "", out  GXt_char1) ;
            lblTxbhtmlmensagem_Caption = GXt_char1;
            bttBtnnovaempresa_Visible = 1;
            bttBtncontinuar_Visible = 0;
         }
         else
         {
            lblTxbhtmlmensagem_Caption = "";
            bttBtnnovaempresa_Visible = 0;
            bttBtncontinuar_Visible = 1;
         }
         AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
         AssignProp("", false, bttBtnnovaempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovaempresa_Visible), 5, 0), true);
         AssignProp("", false, bttBtncontinuar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtncontinuar_Visible), 5, 0), true);
      }

      /// <summary>
      /// 'NOVAEMPRESA' event: the new company wizard, flagged and called as the control panel calls
      /// it (pelnora020), with this program's name so its breadcrumb links back here.
      /// </summary>
      protected void E121M2( )
      {
         /* 'NOVAEMPRESA' Routine */
         returnInSub = false;
         // Sets the session flag "FlagIsCadEmpresa" to the text "true" before the redirect, so the
         // wizard can read it on its first request.
         AV10WebSession.Set("FlagIsCadEmpresa", "true");
         GXKey = Crypto.GetSiteKey( );
         // Encrypted with the same checksum scheme as this page's own link. It carries two
         // parameters: this program's name and an empty second value.
         GXEncryptionTmp = "pelnora026.aspx"+UrlEncode(StringUtil.RTrim(AV11Pgmname)) + "," + UrlEncode(StringUtil.RTrim(""));
         CallWebObject(formatLink("pelnora026.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// 'CONTINUAR' event: the home page of the variant, as the master page's home link has it.
      /// </summary>
      protected void E131M2( )
      {
         /* 'CONTINUAR' Routine */
         returnInSub = false;
         // The globals' web flag chooses between two home pages: pelnora130 when it is false and
         // hweb006 when it is true.
         if ( ! AV8VariaveisGlobais.gxTpr_Isdorraviaweb )
         {
            CallWebObject(formatLink("pelnora130.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("hweb006.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      protected void E141M2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Embedded entry: the parameter arrives here rather than through the URL, and getresponse
      /// then skips URL parsing.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV7TelaAnterior = (string)getParm(obj,0);
         AssignAttri("", false, "AV7TelaAnterior", AV7TelaAnterior);
      }

      /// <summary>
      /// Renders the page inside another object. The message list is swapped for a local one and
      /// restored afterwards. nGotPars and nGXWrapped make INITWEB and PA1M2 skip URL parameters
      /// and make the page write its own headers and form. Output goes to the context, so the
      /// returned string is always empty.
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
         PA1M2( ) ;
         WS1M2( ) ;
         WE1M2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is read with a 1-based index, so the loop runs from 1 to Count
         // inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202672419483940", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pelnora056.js", "?202672419483940", false, true);
      }

      protected void init_default_properties( )
      {
         lblTxbtitulo_Internalname = "TXBTITULO";
         lblTxbboasvindas_Internalname = "TXBBOASVINDAS";
         lblTxbhtmlmensagem_Internalname = "TXBHTMLMENSAGEM";
         bttBtnnovaempresa_Internalname = "BTNNOVAEMPRESA";
         bttBtncontinuar_Internalname = "BTNCONTINUAR";
         divDivbotoes_Internalname = "DIVBOTOES";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Visibility and captions start from these defaults, and the Start event then overrides them
      /// for each request.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         bttBtnnovaempresa_Visible = 1;
         bttBtncontinuar_Visible = 1;
         lblTxbboasvindas_Caption = "";
         lblTxbhtmlmensagem_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Bienvenido a DorraVia";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each event's metadata is registered in two halves, input then output, and both lists are
      /// empty because no handler reads or sets client values.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("'NOVAEMPRESA'","{handler:'E121M2',iparms:[]");
         setEventMetadata("'NOVAEMPRESA'",",oparms:[]}");
         setEventMetadata("'CONTINUAR'","{handler:'E131M2',iparms:[]");
         setEventMetadata("'CONTINUAR'",",oparms:[]}");
      }

      /// <summary>
      /// Connections are closed only by a page that owns its context.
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
      /// Resets every per-request field, so nothing left from an earlier request can leak into
      /// greeting, parameter or visibility.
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
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbtitulo_Jsonclick = "";
         lblTxbboasvindas_Jsonclick = "";
         lblTxbhtmlmensagem_Jsonclick = "";
         bttBtnnovaempresa_Jsonclick = "";
         bttBtncontinuar_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         GXt_char1 = "";
         AV7TelaAnterior = "";
         AV8VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV9SdtBread = new SdtSDTBread(context);
         AV10WebSession = context.GetSession();
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
         AV11Pgmname = "PELNORA056";
         /* GeneXus formulas. */
         AV11Pgmname = "PELNORA056";
      }

      /// <summary>
      /// 1 when parameters arrived through setparameters, which makes INITWEB and PA1M2 skip URL
      /// parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Any nonzero value stops event handling and page content for the rest of the request.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 once PA1M2 has run in the current request.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 while rendering through getresponse, which switches headers, form tags and opacity.
      /// </summary>
      private short nGXWrapped ;
      private int bttBtnnovaempresa_Visible ;
      private int bttBtncontinuar_Visible ;
      private int idxLst ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      /// <summary>
      /// The caller's program name, carried in the encrypted link and echoed back as a signed
      /// hidden field.
      /// </summary>
      private string AV7TelaAnterior ;
      private string AV11Pgmname ;
      private string divMaintable_Internalname ;
      private string divDivbotoes_Internalname ;
      private string lblTxbtitulo_Internalname ;
      private string lblTxbtitulo_Jsonclick ;
      private string lblTxbboasvindas_Internalname ;
      private string lblTxbboasvindas_Caption ;
      private string lblTxbboasvindas_Jsonclick ;
      private string lblTxbhtmlmensagem_Internalname ;
      private string lblTxbhtmlmensagem_Caption ;
      private string lblTxbhtmlmensagem_Jsonclick ;
      private string bttBtnnovaempresa_Internalname ;
      private string bttBtnnovaempresa_Jsonclick ;
      private string bttBtncontinuar_Internalname ;
      private string bttBtncontinuar_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string GXt_char1 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once the body is written, which guards against rendering it twice.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool returnInSub ;
      private IGxSession AV10WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtSDTBread AV9SdtBread ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
   }

}
