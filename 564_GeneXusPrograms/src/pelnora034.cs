/*
 * Serves the password-recovery web page: a logo, an e-mail field and two buttons inside the login
 * master page, with the Enter and 'VOLTAR' events dispatched on post-back. webExecute first runs
 * INITWEB, which tells the ajax modes apart. The page then proceeds in steps through its
 * overrides: ExecuteStartEvent (PA1K2 checks the encrypted query string, and START1K2 runs the
 * Start event and reads the posted e-mail), DispatchEvents (EVT1K2) and RenderHtmlContent (WE1K2,
 * Refresh, WB1K0). GxWebError, set by INITWEB or PA1K2, stops these later steps. Enter trims the
 * e-mail, passes it to pnuc373 with the request's base URL and lower-cased host, and shows
 * pnuc037's rendering of the outcome in the message label.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Forgotten password: the login page's "¿Olvidó su contraseña?" link. The user types the access
   /// e-mail and pnuc373 mails the reset link (or, for an unknown or inactive user, a mail that says
   /// why no reset is possible), so the page never tells whether an e-mail belongs to a user.
   /// </summary>
   public class pelnora034 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it builds its own context and data
      /// stores, and IsMain true makes cleanup close the connections at the end.
      /// </summary>
      public pelnora034( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object runs this page inside its own context. IsMain false leaves that
      /// context's connections open for the caller after cleanup.
      /// </summary>
      public pelnora034( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The login page passes 0; the value only travels in the page's own links.
      /// </summary>
      public void execute( short aP0_MsgTipo )
      {
         // Stored before ExecutePrivate so the value is in place when the form action and the
         // vMSGTIPO hidden field are rendered from it.
         this.AV7MsgTipo = aP0_MsgTipo;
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

      protected  void INITWEB( )
      {
         initialize_properties( ) ;
         // URL parameters are read only when neither getresponse nor a caller supplied them
         // (nGotPars 0).
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "MsgTipo");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // The decrypted first parameter picks the mode. "dyncall" runs a dynamic call with the
            // next parameter and ends here. "gxajaxEvt" and "gxfullajaxEvt" mark ajax event posts,
            // whose real first parameter is then read again. Anything else is a normal request.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               /* Dyncall mode */
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // Every failed ajax check sets GxWebError to 1 and returns, which makes
                  // ExecuteStartEvent skip START1K2 and RenderHtmlContent write nothing.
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
               gxfirstwebparm = GetFirstPar( "MsgTipo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "MsgTipo");
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A normal request keeps the parameter exactly as it came in; PA1K2 later parses
               // MsgTipo from the URL.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: createObjects and initialize give every field its empty value before
      /// INITWEB reads parameters. cleanup runs at the end in every mode, including after a failed
      /// ajax check, since INITWEB only returns to this method.
      /// </summary>
      public override void webExecute()
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // In ajax call mode no master page is loaded and nothing more is rendered here.
         if ( ! isAjaxCallMode( ) )
         {
            // The page is shown inside the masterpagelogin master page, which is loaded by name
            // through ClassLoader and given this page as its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpagelogin", "GeneXus.Programs.masterpagelogin", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request without error, the output becomes either the context's JSON
            // response or, when a redirect is pending, headers plus a redirect to context.wjLoc.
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

      public override short ExecuteStartEvent( )
      {
         // PA1K2 runs first, so a bad query string is refused before the Start event runs. The
         // return value is 1 in ajax call mode and 0 otherwise.
         PA1K2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1K2( ) ;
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
         // sDynURL is set only by getresponse; it becomes a BASE element, so relative links
         // resolve against the embedding caller's URL.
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
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // An unwrapped page's body starts at opacity 0. When getresponse sets nGXWrapped to 1,
         // the body is written visible.
         bodyStyle = " margin-top:10; margin-bottom:10;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         GXKey = Crypto.GetSiteKey( );
         // Posted back with the parameter encrypted and checksummed as PA1K2 checks it.
         GXEncryptionTmp = "pelnora034.aspx"+UrlEncode(StringUtil.LTrimStr(AV7MsgTipo,4,0));
         // For MsgTipo 0 the plain text is "pelnora034.aspx0". Its 6-character checksum is
         // appended, and the whole string is encrypted with the site key into the action's query
         // string.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora034.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void SendCloseFormHiddens( )
      {
         GXKey = Crypto.GetSiteKey( );
         // NToC with 4 digits, no decimals and left trimming, so MsgTipo 0 is posted as "0".
         GxWebStd.gx_hidden_field( context, "vMSGTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7MsgTipo), 4, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields must be written before </form> so that they are posted; the scripts
         // are added after the form is closed.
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
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         // The body is written only for a non-ajax request without error. WE1K2, inside the
         // gx-ct-body div, runs Refresh and writes the layout.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // An empty Form.Class gives the class "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1K2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1K2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the same encrypted URL as the form action, so a link carries the current MsgTipo
         // in the shape PA1K2 accepts. A change to either place must be made to both.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora034.aspx"+UrlEncode(StringUtil.LTrimStr(AV7MsgTipo,4,0));
         return formatLink("pelnora034.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override String GetPgmname( )
      {
         return "PELNORA034" ;
      }

      public override String GetPgmdesc( )
      {
         return "Recuperar contraseña" ;
      }

      protected void WB1K0( )
      {
         // An ajax request disables output first, so the layout is not mixed into the JSON
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is reset by START1K2 and set by wb_table1_10_1K2e, so a second call in the same
         // request writes no layout.
         if ( ! wbLoad )
         {
            // Only getresponse sets nGXWrapped to 1. A wrapped page writes its own headers and
            // form opening here, since getresponse loads no master page.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // DIVTUDO, DIVCONTEUDOLOGIN and BOXWHITEBLUE stay open across the table and are closed
            // by wb_table1_10_1K2e. The linha_topo_p and ALINHATITULO divs are closed at once.
            GxWebStd.gx_div_start( context, divDivtudo_Internalname, 1, 0, "px", 0, "px", "tudo_login", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "linha_topo_p", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtlogo_Internalname, lblTxtlogo_Caption, "", "", lblTxtlogo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 2, "HLP_PELNORA034.htm");
            GxWebStd.gx_div_start( context, divDivconteudologin_Internalname, 1, 0, "px", 0, "px", "conteudo_login", "start", "top", "", "", "div");
            // The message label starts empty and is filled by E121K2 with pnuc037's text.
            GxWebStd.gx_label_ctrl( context, lblTxbhtmlmensagem_Internalname, lblTxbhtmlmensagem_Caption, "", "", lblTxbhtmlmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA034.htm");
            GxWebStd.gx_div_start( context, divBoxwhiteblue_Internalname, 1, 0, "px", 0, "px", "box_white_blue box_login", "start", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divAlinhatitulo_Internalname, 1, 100, "%", 0, "px", "Section", "center", "top", "", "", "div");
            context.WriteHtmlText( "<p class=\"fonte17\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Recuperar contraseña", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA034.htm");
            context.WriteHtmlText( "</p>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Informe su e-mail de acceso y le enviaremos las instrucciones para resetear su contraseña.", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA034.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            wb_table1_10_1K2( true) ;
         }
         else
         {
            wb_table1_10_1K2( false) ;
         }
      }

      protected void wb_table1_10_1K2e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes BOXWHITEBLUE, writes the empty rodape div inside DIVCONTEUDOLOGIN, then
            // closes DIVCONTEUDOLOGIN and DIVTUDO. These four closes must match the divs opened in
            // WB1K0.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "rodape", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // Set even when nothing was written, so later WB1K0 calls in the same request write no
         // layout.
         wbLoad = true;
      }

      protected void START1K2( )
      {
         // Resets the per-request render and redirect state before STRUP1K0 runs the Start event
         // and reads the posted e-mail. Clearing wbErr lets EVT1K2 dispatch events.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("description", "Recuperar contraseña", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1K0( ) ;
      }

      protected void WS1K2( )
      {
         // Used by getresponse, which has no separate ExecuteStartEvent and DispatchEvents steps,
         // so start and event dispatch happen in one call.
         START1K2( ) ;
         EVT1K2( ) ;
      }

      protected void EVT1K2( )
      {
         // Only POSTs are read for events, and none are read when a redirect or user return is
         // pending or wbErr is set.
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
                  // For "EENTER." the type is "E" and the rest is "ENTER.". Its last character "."
                  // marks a user event, and dropping it leaves "ENTER". The Volver button posts
                  // "E'VOLTAR'.", which reaches the 'VOLTAR' case with its quotes.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Type "M" events leave wbHandled unchanged. Every other type ends with
                  // wbHandled 1, even when the name matched no case.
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
                              // START runs the Start event again, so the logo caption is rebuilt.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E111K2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              // Enter runs only when no error was flagged earlier in this request.
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E121K2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E131K2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E141K2 ();
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WE1K2( )
      {
         // Skipped when a redirect is pending. Otherwise Refresh runs the Load event and writes
         // the layout, and a wrapped page then closes its own form.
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

      protected void PA1K2( )
      {
         // nDonePA limits this method to one run per page instance, although both
         // ExecuteStartEvent and getresponse call it.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Only a non-empty query string on a normal request is checked; ajax modes and a URL
            // without a query string skip the decryption.
            if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 )
            {
               if ( GxWebError == 0 )
               {
                  if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
                  {
                     GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                     // Trusted only when it decrypts with the site key, its last 6 characters are
                     // the checksum of the rest and it starts with this page's name.
                     if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora034.aspx")), "pelnora034.aspx") == 0 ) )
                     {
                        // With GXDecQS "pelnora034.aspx0" plus 6 checksum characters, dropping the
                        // checksum and the 15-character page name leaves "0" as the new query
                        // string, which GetFirstPar("MsgTipo") reads below.
                        SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora034.aspx"))));
                     }
                     else
                     {
                        // The 403 body is written and logged and GxWebError is set, but the method
                        // does not return. The parameter and focus steps below still run, while
                        // GxWebError stops START1K2 and the page body.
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
               // Parameters already given through getresponse (nGotPars 1) are not read from the
               // URL.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "MsgTipo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) ) )
                  {
                     // Math.Round keeps 18 decimal places, so the cast to short is what drops the
                     // fraction, truncating toward zero: "2.7" becomes 2. A value outside the
                     // short range makes the decimal cast throw.
                     AV7MsgTipo = (short)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV7MsgTipo", StringUtil.LTrimStr( (decimal)(AV7MsgTipo), 4, 0));
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! context.isAjaxRequest( ) )
            {
               // A full page load puts the cursor in the e-mail field; for ajax requests the focus
               // is left to E121K2.
               GX_FocusControl = edtavUsremail_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      public void Refresh( )
      {
         RF1K2( ) ;
      }

      protected void RF1K2( )
      {
         // Nothing is rendered when a redirect is pending or the user returned.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E141K2 ();
            WB1K0( ) ;
         }
      }

      protected void STRUP1K0( )
      {
         // The Start event runs on every request, GET or POST, before the posted e-mail is read.
         // wbGlbDoneStart is 0 while it runs and 1 afterwards.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E111K2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV8UsrEmail = cgiGet( edtavUsremail_Internalname);
            AssignAttri("", false, "AV8UsrEmail", AV8UsrEmail);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Start event: the logo of the login page (the white label's when it is active).
      /// </summary>
      protected void E111K2( )
      {
         /* Start Routine */
         returnInSub = false;
         GXt_boolean1 = false;
         GXt_decimal2 = 0;
         // pnuc009 is called only for the version string, which is appended to the default logo
         // URL as a query. The boolean and decimal passed by ref start at false and 0 and are not
         // read afterwards.
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV9VersaoStr, ref  GXt_decimal2) ;
         new pnuc189(context ).execute( out  AV10SDTWhiteLabel) ;
         AV11ImgLogoURL = "Resources/imagens/DorraVia.png?" + AV9VersaoStr;
         // A white label with status "A" replaces the whole URL with its header logo URL, without
         // the version suffix.
         if ( StringUtil.StrCmp(AV10SDTWhiteLabel.gxTpr_Wlbstatus, "A") == 0 )
         {
            AV11ImgLogoURL = AV10SDTWhiteLabel.gxTpr_Cabecalho.gxTpr_Wlbimglogourl;
         }
         lblTxtlogo_Caption = "";
         // A blank URL, which only the white label can supply, leaves the caption empty, so no
         // logo block is written.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ImgLogoURL)) )
         {
            lblTxtlogo_Caption = "<div class=\"topo_login\">" + "\t<div class=\"topo_login_interno alMiddleContainer\">" + "\t\t<div>" + "\t\t\t<img src=\"" + AV11ImgLogoURL + "\">" + "\t\t</div>" + "\t</div></div>";
         }
         AssignProp("", false, lblTxtlogo_Internalname, "Caption", lblTxtlogo_Caption, true);
      }

      public void GXEnter( )
      {
         /* Enter Routine */
         E121K2( ) ;
      }

      /// <summary>
      /// Enter event: an empty e-mail gets the page's own message; any other goes to pnuc373, which
      /// answers every address by mail, so the page shows the same notice for known and unknown ones.
      /// </summary>
      protected void E121K2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // The trimmed value is sent back so the field shows the address that was used; ENTER's
         // metadata lists AV8UsrEmail among its outputs.
         AV8UsrEmail = StringUtil.Trim( AV8UsrEmail);
         AssignAttri("", false, "AV8UsrEmail", AV8UsrEmail);
         // A blank e-mail never reaches pnuc373. pnuc037 renders the prompt with kind 2, the focus
         // returns to the field and the handler stops.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UsrEmail)) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "¡Informe su e-mail!",  (short)(2),  "", out  GXt_char3) ;
            lblTxbhtmlmensagem_Caption = GXt_char3;
            AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
            GX_FocusControl = edtavUsremail_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
            return  ;
         }
         // The reset link in the mail is built on this request's address; the lower-cased host
         // picks the white label of the mail (as pnuc638 passes it to pnuc523).
         AV13UrlHost = StringUtil.Lower( AV12HttpRequest.ServerHost);
         // The trimmed e-mail, the request's BaseURL, the host and false go in; isErro, ErrorDsc
         // and Exception come out and decide which message is shown.
         new pnuc373(context ).execute(  AV8UsrEmail,  AV12HttpRequest.BaseURL,  AV13UrlHost,  false, out  AV14isErro, out  AV15ErrorDsc, out  AV16Exception) ;
         // An exception is logged and shown as a plain failure, as is an error without a text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
         {
            GXUtil.WriteLog("pelnora034: " + AV16Exception);
            // Any text from pnuc373 is dropped, so the user sees the generic failure below while
            // the exception text goes only to the log.
            AV15ErrorDsc = "";
            AV14isErro = 1;
         }
         // isErro 1 with an empty ErrorDsc gets the generic text; isErro 1 with a text keeps that
         // text; isErro 0 ignores ErrorDsc.
         if ( ( AV14isErro != 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV15ErrorDsc)) )
         {
            AV15ErrorDsc = "No fue posible enviar el e-mail. Inténtelo nuevamente más tarde.";
         }
         // pnuc037 gets kind 2 for a failure and kind 1 for the confirmation, which repeats the
         // e-mail as typed after trimming.
         GXt_char3 = "";
         if ( AV14isErro != 0 )
         {
            new pnuc037(context ).execute(  AV15ErrorDsc,  (short)(2),  "", out  GXt_char3) ;
         }
         else
         {
            new pnuc037(context ).execute(  "Se envió un e-mail a "+AV8UsrEmail+". Siga las instrucciones del mensaje.",  (short)(1),  "", out  GXt_char3) ;
         }
         lblTxbhtmlmensagem_Caption = GXt_char3;
         AssignProp("", false, lblTxbhtmlmensagem_Internalname, "Caption", lblTxbhtmlmensagem_Caption, true);
      }

      /// <summary>
      /// 'VOLTAR' event: back to the login page.
      /// </summary>
      protected void E131K2( )
      {
         /* 'VOLTAR' Routine */
         returnInSub = false;
         // Navigates to jallaren.aspx; wjLocDisableFrm is set to 1 together with the call.
         CallWebObject(formatLink("jallaren.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void E141K2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      protected void wb_table1_10_1K2( bool wbgen )
      {
         // Writes the two-row login table: the e-mail label and field, then the Enviar and Volver
         // buttons. With wbgen false nothing is written, but the closing part is still called so
         // that wbLoad gets set.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // NumberUtil.Val("100") formatted with 10 digits and no decimals gives "100", so the
            // style is " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Val( "100", "."), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "tb_login", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;height:26px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "E-mail de acceso", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA034.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "input_login", "start", "top", "", "", "div");
            /* Single line edit */
            TempTags = " onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            // The field is bound to AV8UsrEmail under the name vUSREMAIL, which is the name
            // STRUP1K0 reads back on POST.
            GxWebStd.gx_single_line_edit( context, edtavUsremail_Internalname, AV8UsrEmail, StringUtil.RTrim( context.localUtil.Format( AV8UsrEmail, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,16);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUsremail_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 32, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "EmailUsuario", "start", true, "", "HLP_PELNORA034.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='classref'>") ;
            /* Button */
            TempTags = " onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The event strings "EENTER." and "E'VOLTAR'." are what the browser posts in
            // _EventName, so they must match the names EVT1K2 compares.
            GxWebStd.gx_button_ctrl( context, bttBtnenviar_Internalname, "", "Enviar", bttBtnenviar_Jsonclick, 5, "Enviar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA034.htm");
            /* Button */
            TempTags = " onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            ClassString = "btn-secundario";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA034.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_10_1K2e( true) ;
         }
         else
         {
            wb_table1_10_1K2e( false) ;
         }
      }

      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Replaces URL parsing: the first object becomes MsgTipo through Convert.ToInt16.
         AV7MsgTipo = (short)(Convert.ToInt16(getParm(obj,0)));
         AssignAttri("", false, "AV7MsgTipo", StringUtil.LTrimStr( (decimal)(AV7MsgTipo), 4, 0));
      }

      public override String getresponse( String sGXDynURL )
      {
         // Renders the page embedded in another response. The context's message list is swapped
         // for a local one and restored afterwards. nGotPars 1 skips URL parameters, nGXWrapped 1
         // makes the page write its own headers and form, and PA1K2, WS1K2 and WE1K2 run in that
         // order. The markup goes out through the context, so the returned string is always empty.
         initialize_properties();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA1K2( ) ;
         WS1K2( ) ;
         WE1K2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pelnora034.js", "?202672419483940", false, true);
      }

      protected void init_default_properties( )
      {
         lblTxtlogo_Internalname = "TXTLOGO";
         lblTxbhtmlmensagem_Internalname = "TXBHTMLMENSAGEM";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         divAlinhatitulo_Internalname = "ALINHATITULO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavUsremail_Internalname = "vUSREMAIL";
         bttBtnenviar_Internalname = "BTNENVIAR";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         tblTable1_Internalname = "TABLE1";
         divBoxwhiteblue_Internalname = "BOXWHITEBLUE";
         divDivconteudologin_Internalname = "DIVCONTEUDOLOGIN";
         divDivtudo_Internalname = "DIVTUDO";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // Called at the start of INITWEB and getresponse. The logo caption set here is replaced
         // by E111K2, and the message caption starts empty.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         edtavUsremail_Jsonclick = "";
         lblTxbhtmlmensagem_Caption = "";
         lblTxtlogo_Caption = "txtLogo";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Recuperar contraseña";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event's client metadata is given in two calls that together make one object: the
         // handler with its inputs, then the outputs. ENTER posts vUSREMAIL and gets back the
         // e-mail and the message caption; REFRESH and 'VOLTAR' exchange nothing.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("ENTER","{handler:'E121K2',iparms:[{av:'AV8UsrEmail',fld:'vUSREMAIL',pic:'',type:'svchar'}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV8UsrEmail',fld:'vUSREMAIL',pic:'',type:'svchar'},{av:'lblTxbhtmlmensagem_Caption',ctrl:'TXBHTMLMENSAGEM',prop:'Caption'}]}");
         setEventMetadata("'VOLTAR'","{handler:'E131K2',iparms:[]");
         setEventMetadata("'VOLTAR'",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Cursors are closed every time, but connections only for a page that made its own
         // context (IsMain).
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         // Gives every string its empty value and builds the objects, so the events never see
         // null. AV12HttpRequest wraps the current context and supplies ServerHost and BaseURL to
         // E121K2.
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
         lblTxtlogo_Jsonclick = "";
         lblTxbhtmlmensagem_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         bttBtnenviar_Jsonclick = "";
         bttBtnvoltar_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV8UsrEmail = "";
         AV9VersaoStr = "";
         AV10SDTWhiteLabel = new SdtSDTWhiteLabel(context);
         AV11ImgLogoURL = "";
         AV12HttpRequest = new GxHttpRequest( context);
         AV13UrlHost = "";
         AV15ErrorDsc = "";
         AV16Exception = "";
         GXt_char3 = "";
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
      }

      /// <summary>
      /// Parsed in PA1K2 or set by execute or setparameters. It is written into the form action,
      /// the self link and the vMSGTIPO hidden field.
      /// </summary>
      private short AV7MsgTipo ;
      /// <summary>
      /// 1 when getresponse supplied the parameters, which skips URL parsing in INITWEB and PA1K2.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed ajax check or a refused query string; it stops START1K2, the ajax
      /// response and the page body.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Limits PA1K2 to one run per instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 only under getresponse.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Nonzero for a failure, either returned by pnuc373 or forced to 1 when an exception text
      /// comes back.
      /// </summary>
      private int AV14isErro ;
      private decimal GXt_decimal2 ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divDivtudo_Internalname ;
      private string lblTxtlogo_Internalname ;
      private string lblTxtlogo_Caption ;
      private string lblTxtlogo_Jsonclick ;
      private string divDivconteudologin_Internalname ;
      private string lblTxbhtmlmensagem_Internalname ;
      private string lblTxbhtmlmensagem_Caption ;
      private string lblTxbhtmlmensagem_Jsonclick ;
      private string divBoxwhiteblue_Internalname ;
      private string divAlinhatitulo_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string tblTable1_Internalname ;
      private string edtavUsremail_Internalname ;
      private string edtavUsremail_Jsonclick ;
      private string bttBtnenviar_Internalname ;
      private string bttBtnenviar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string GXt_char3 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once the layout has been handled in this request; START1K2 sets it back to false.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private string AV8UsrEmail ;
      private string AV9VersaoStr ;
      private string AV11ImgLogoURL ;
      private string AV13UrlHost ;
      private string AV15ErrorDsc ;
      private string AV16Exception ;
      private GxHttpRequest AV12HttpRequest ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTWhiteLabel AV10SDTWhiteLabel ;
      /// <summary>
      /// Holds the caller's message list while getresponse works with LclMsgLst.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
   }

}
