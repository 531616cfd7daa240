/*
 * Handles the browser's return from an OAuth authorization step. The first request parameter
 * carries the query items (code, scopes or session_state), and the session key TelaConfigOAuth
 * says which screen started the flow. The Start event runs during page setup and follows one of
 * two paths. One signs a user in or registers them from the Google profile. The other exchanges
 * the code for tokens, reads the profile, stores the account through pnuc549 and then sets up a
 * POP3 or SMTP mail account. Mail steps record failures in AV19Exception and later steps run only
 * while it is empty. WEGL2 renders the nearly empty form only when no redirect was chosen, and
 * database reads go through pr_default cursors 0 to 6.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Printer;
namespace GeneXus.Programs {
   /// <summary>
   /// The page needs session state because every path reads or writes IGxSession keys through
   /// AV33WebSession, such as TelaConfigOAuth, UrlRetornoMobile, Provedor, Email_Validar and
   /// DadosCadastroGoogle.
   /// </summary>
   public class pelnora156 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: the page builds its own GxContext, loads the data stores and sets
      /// IsMain, so cleanup later closes the connections this instance opened.
      /// </summary>
      public pelnora156( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shared-context entry: IsMain stays false, so cleanup closes only this object's cursors and
      /// leaves the caller's connections open.
      /// </summary>
      public pelnora156( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the callback parameter and then runs the full web cycle. When nGotPars is 0,
      /// INITWEB may still replace the value with the request's own first parameter on a plain page
      /// request.
      /// </summary>
      public void execute( string aP0_ParametrosGoogle )
      {
         this.AV7ParametrosGoogle = aP0_ParametrosGoogle;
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
      /// Reads the first request parameter to choose the mode. dyncall dispatches and returns,
      /// gxajaxEvt and gxfullajaxEvt set the event modes, and anything else is a plain page
      /// request. Any failed IsValidAjaxCall sets GxWebError, which makes webExecute skip the page
      /// steps.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "ParametrosGoogle");
            // The raw value is kept before DecryptAjaxCall, because a plain page request restores
            // it in the final else branch and uses the undecrypted text as AV7ParametrosGoogle.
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
               this.dyncall(GetNextPar( ));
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
               gxfirstwebparm = GetFirstPar( "ParametrosGoogle");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "ParametrosGoogle");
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
            // Only a plain (non-Ajax) request adopts the first parameter as the callback data. It
            // also writes a signed hash of that value, so the vPARAMETROSGOOGLE field posted back
            // later can be checked against it.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV7ParametrosGoogle = gxfirstwebparm;
               AssignAttri("", false, "AV7ParametrosGoogle", AV7ParametrosGoogle);
               GxWebStd.gx_hidden_field( context, "gxhash_vPARAMETROSGOOGLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7ParametrosGoogle, "")), context));
            }
            if ( toggleJsOutput )
            {
            }
         }
         // Without browser local storage, the current URL is pushed onto the context so that later
         // navigation can come back to it.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs the request in a fixed order. INITWEB reads parameters, PAGL2 sets up the session
      /// key, and WSGL2 runs STARTGL2 (and with it the Start event), then EVTGL2. WEGL2 renders
      /// only if nothing redirected. cleanup runs last on every path, including Ajax and error
      /// returns.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            ValidateSpaRequest();
            PAGL2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name is set before WSGL2 because S262 passes AV105Pgmname to
               // pelnora056 when the signed-in user has company 0.
               AV105Pgmname = "PELNORA156";
               WSGL2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WEGL2( ) ;
               }
            }
            // For an Ajax request, the reply is either the JSON response or, when the Start event
            // chose a page, headers plus the redirect dispatched as Ajax commands.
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

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and the opening form. The title is the program description, and a
      /// BASE tag is added only when getresponse supplied a dynamic URL.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "OAuth | Lê AcessCode e Scopes autorizados pelo usuário") ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.CloseHtmlHeader();
         // Unwrapped pages mark the body so Enter does not submit, and they start it at zero
         // opacity. Wrapped output (nGXWrapped 1) gets neither.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "") ;
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         if ( ! ( nGXWrapped == 1 ) )
         {
            // The form action repeats the URL-encoded parameter, so a postback reaches INITWEB
            // with the same callback data as the first request.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora156.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV7ParametrosGoogle)) +"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Reloads GXKey by decrypting the GX_SESSION_ID cookie with the server key, the same value
      /// PAGL2 derives. Refresh calls it only in full Ajax mode.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the parameter and its signed hash as hidden fields. They are the same pair INITWEB
      /// emits, and the REFRESH metadata in InitializeDynEvents reads vPARAMETROSGOOGLE back.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vPARAMETROSGOOGLE", AV7ParametrosGoogle);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARAMETROSGOOGLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7ParametrosGoogle, "")), context));
      }

      /// <summary>
      /// Closes the form: hidden parameter fields, focus control, Ajax key, security token,
      /// component and server state, then the closing tags. The form tag is closed only when
      /// unwrapped, mirroring RenderHtmlOpenForm.
      /// </summary>
      protected void RenderHtmlCloseFormGL2( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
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

      public override string GetPgmname( )
      {
         return "PELNORA156" ;
      }

      public override string GetPgmdesc( )
      {
         return "OAuth | Lê AcessCode e Scopes autorizados pelo usuário" ;
      }

      /// <summary>
      /// Renders the headers and the opening form at most once per request, since wbLoad is set
      /// after the first call. Ajax requests turn output off first.
      /// </summary>
      protected void WBGL0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, adds the meta items, clears the pending redirect (wjLoc) and the
      /// handled flags, and then runs STRUPGL0. As a result the Start event runs on every GET and
      /// POST.
      /// </summary>
      protected void STARTGL2( )
      {
         /* Before Start, stand alone formulas. */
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
         Form.Meta.addItem("description", "OAuth | Lê AcessCode e Scopes autorizados pelo usuário", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPGL0( ) ;
      }

      protected void WSGL2( )
      {
         STARTGL2( ) ;
         EVTGL2( ) ;
      }

      /// <summary>
      /// Handles posted events only when no redirect is pending. The _EventName value has the form
      /// E plus name plus a dot; for example, ESTART. loses its first character (E) and its
      /// trailing dot, leaving START.
      /// </summary>
      protected void EVTGL2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  /* Read Web Events */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     // Strips the type letter so the next check can look for the trailing dot.
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
                              /* Execute user event: Start */
                              E11GL2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Load */
                              E12GL2 ();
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
                     // Any non-empty event name marks the request handled, even one that matched
                     // no known name.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Renders only when no redirect was chosen. The check repeats after Refresh because the Load
      /// event runs there and could also redirect.
      /// </summary>
      protected void WEGL2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseFormGL2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). It creates the GX_SESSION_ID cookie when the cookie is
      /// missing or blank, storing the encryption key encrypted with the server key. It then
      /// decrypts that cookie back into GXKey.
      /// </summary>
      protected void PAGL2( )
      {
         if ( nDonePA == 0 )
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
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
      /// During Ajax requests, reapplies the dynamic actions and the pre-start formulas so that the
      /// program name is set before any event runs.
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
      /// Runs RFGL2, which fires the Load event and renders the form. The footer hashes are resent
      /// only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFGL2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV105Pgmname = "PELNORA156";
      }

      /// <summary>
      /// The Load event and the form are rendered only if the Start event chose no page and the
      /// user-return flag is not set.
      /// </summary>
      protected void RFGL2( )
      {
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E12GL2 ();
            WBGL0( ) ;
         }
      }

      protected void send_integrity_lvl_hashesGL2( )
      {
      }

      protected void before_start_formulas( )
      {
         AV105Pgmname = "PELNORA156";
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Sets the program name, then brackets the Start event with wbGlbDoneStart 0 and 1 so the
      /// context knows when Start has finished. POST requests reload GXKey from the cookie.
      /// </summary>
      protected void STRUPGL0( )
      {
         /* Start branch */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11GL2 ();
         context.wbGlbDoneStart = 1;
         /* Refresh saved values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         E11GL2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event, which carries the whole callback flow. TelaConfigOAuth in the session picks
      /// the path. Login, LoginMobile and Cadastro go to the sign-in path in S112, and any other
      /// value goes through the mail account steps. AV80IsSucesso records that a path chose its own
      /// next page; when it stays false, the page goes to jallaren with parameter 1.
      /// </summary>
      protected void E11GL2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The mobile return link is built here, before S252 or S272 can destroy the session. The
         // UrlRetornoMobile value gets Redirecionamento.aspx appended, and a missing value leaves
         // only the page name.
         AV93linkMobile = AV33WebSession.Get("UrlRetornoMobile");
         AssignAttri("", false, "AV93linkMobile", AV93linkMobile);
         AV93linkMobile = AV93linkMobile + "Redirecionamento.aspx";
         AssignAttri("", false, "AV93linkMobile", AV93linkMobile);
         AV80IsSucesso = false;
         if ( ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "Login") == 0 ) || ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "LoginMobile") == 0 ) || ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "Cadastro") == 0 ) )
         {
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            // GXt_boolean1 is a temporary for the out parameter of pnuc308. Its result decides in
            // S202 whether the POP3 test goes through a message queue or runs directly.
            GXt_boolean1 = AV56isNuvem;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            AV56isNuvem = GXt_boolean1;
            AssignAttri("", false, "AV56isNuvem", AV56isNuvem);
            // Fills AV44VariaveisGlobais, which S202 reads for the company and user codes it puts
            // on the POP3 test record.
            new pnuc004(context ).execute(  2,  ref AV44VariaveisGlobais) ;
            AV32telaConfEmail = "telaConfEmail";
            AV19Exception = "";
            AssignAttri("", false, "AV19Exception", AV19Exception);
            // The five mail steps run as a chain: S122 parses, S132 checks scopes, S142 gets
            // tokens, S152 reads the profile, and S162 saves. Each step runs only while
            // AV19Exception is still blank, so the first failure's text, with its numeric prefix,
            // is the one kept.
            S122 ();
            if (returnInSub) return;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
            {
               S132 ();
               if (returnInSub) return;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
               {
                  S142 ();
                  if (returnInSub) return;
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
                  {
                     S152 ();
                     if (returnInSub) return;
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
                     {
                        S162 ();
                        if (returnInSub) return;
                     }
                  }
               }
            }
            // The branch below is chosen even when the chain failed; in that case S172 only copies
            // the error into the session. S182 runs last in each branch because S162 also reads
            // TelaConfigOAuth, and S182 removes that key.
            if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "POP3") == 0 )
            {
               // Sets the account type here as well, to the same value S162 uses for POP3.
               AV43AuthContaTpEmail = 2;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
               {
                  new pnuc556(context ).execute(  AV34Seq,  out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
                  {
                     S172 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  S172 ();
                  if (returnInSub) return;
               }
               S182 ();
               if (returnInSub) return;
               AV80IsSucesso = true;
               // Passes the message count on to pelnora159 through the session. AV55QtdMensagens
               // comes from pnuc427 or pnuc101 in S202; otherwise it keeps its earlier value (0 at
               // first).
               AV33WebSession.Set("QtdMsgPop3", StringUtil.Trim( StringUtil.Str( (decimal)(AV55QtdMensagens), 10, 0)));
               CallWebObject(formatLink("pelnora159.aspx"));
               context.wjLocDisableFrm = 1;
            }
            else if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "SMTP") == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
               {
                  // AV58EmpEmailNombreRemetente is filled only by S152 when AV41isOffice365 is
                  // true; otherwise it is still the empty string set in initialize.
                  new pnuc559(context ).execute(  AV34Seq,  AV58EmpEmailNombreRemetente,  out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
                  {
                     S172 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  S172 ();
                  if (returnInSub) return;
               }
               S182 ();
               if (returnInSub) return;
               AV80IsSucesso = true;
               CallWebObject(formatLink("pelnora158.aspx"));
               context.wjLocDisableFrm = 1;
            }
            else if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "ConfSMTP") == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
               {
                  // Registers the account with the fixed arguments shown and the sequence returned
                  // by pnuc549 in S162.
                  new pnuc560(context ).execute(  "oAuth",  3,  "",  "",  "",  "",  0,  "N",  30,  AV34Seq,  out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
                  {
                     S172 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  S172 ();
                  if (returnInSub) return;
               }
               S182 ();
               if (returnInSub) return;
               AV80IsSucesso = true;
               CallWebObject(formatLink("pelnora148.aspx"));
               context.wjLocDisableFrm = 1;
            }
         }
         // This is reached when TelaConfigOAuth matched no branch, or when the sign-in path chose
         // no page. That happens with a provider other than Google, with no query item
         // containing "code", or when the code exchange fails.
         if ( ! AV80IsSucesso )
         {
            // Builds an encrypted link. The page name and comma-joined URL-encoded parameters
            // (here "1" and an empty string) are followed by a six-character checksum, and the
            // whole string is encrypted with the site key through UriEncrypt64.
            GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
            GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
            CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Parses the callback text. For example, code=ABC&amp;scope=a b gives access code ABC and
      /// the scopes a and b. code=ABC&amp;session_state=X gives ABC, sets AV41isOffice365 and skips
      /// the scopes. Any exception becomes the error text with prefix (001).
      /// </summary>
      protected void S122( )
      {
         /* 'PARAMETROS' Routine */
         returnInSub = false;
         try
         {
            // pnuc545 splits the parameter on & into AV15AuxCollectionString. Item 1 must hold the
            // code and item 2 the scopes or session_state.
            new pnuc545(context ).execute(  AV7ParametrosGoogle,  "&", out  AV15AuxCollectionString) ;
            AV8AuxAccessCode = ((string)AV15AuxCollectionString.Item(1));
            // Keeps the text after the first equals sign: for code=ABC, the = is at position 5, so
            // the substring starts at 6 and gives ABC. With no = the search gives 0, so the whole
            // item is kept.
            AV12Pos = (short)(StringUtil.StringSearch( AV8AuxAccessCode, "=", 1));
            AV12Pos = (short)(AV12Pos+1);
            AV8AuxAccessCode = StringUtil.Substring( AV8AuxAccessCode, AV12Pos, StringUtil.Len( AV8AuxAccessCode));
            AV9AuxScopes = ((string)AV15AuxCollectionString.Item(2));
            // The flag is true when only one item arrived or the second item starts with
            // session_state. It decides the path through S132, S142, S152 and S162.
            AV41isOffice365 = (bool)(((AV15AuxCollectionString.Count==1)||( StringUtil.StartsWith( AV9AuxScopes, "session_state"))));
            AssignAttri("", false, "AV41isOffice365", AV41isOffice365);
            if ( ! AV41isOffice365 )
            {
               AV12Pos = (short)(StringUtil.StringSearch( AV9AuxScopes, "=", 1));
               AV12Pos = (short)(AV12Pos+1);
               AV9AuxScopes = StringUtil.Substring( AV9AuxScopes, AV12Pos, StringUtil.Len( AV9AuxScopes));
               // Splits the scope value on spaces and adds each trimmed scope to
               // AV17ScopesAutorizados, the list that S132 searches.
               new pnuc545(context ).execute(  AV9AuxScopes,  " ", out  AV15AuxCollectionString) ;
               AV14OAuthScope.Clear();
               AV99GXV1 = 1;
               while ( AV99GXV1 <= AV15AuxCollectionString.Count )
               {
                  AV16AuxString = ((string)AV15AuxCollectionString.Item(AV99GXV1));
                  AV17ScopesAutorizados.Add(StringUtil.Trim( AV16AuxString), 0);
                  AV99GXV1 = (int)(AV99GXV1+1);
               }
               AV13OAuthAccessCode = AV8AuxAccessCode;
               AssignAttri("", false, "AV13OAuthAccessCode", AV13OAuthAccessCode);
               // Without the flag, both a code and at least one scope are required; an empty value
               // for either leaves the error text.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13OAuthAccessCode)) || ( AV17ScopesAutorizados.Count == 0 ) )
               {
                  AV19Exception = "¡Parámetros no recibidos! (AccessCode y/o escopos autorizados)";
                  AssignAttri("", false, "AV19Exception", AV19Exception);
               }
            }
            else
            {
               // With the flag set, the second item is not parsed and only the access code is
               // required.
               AV9AuxScopes = "";
               AV13OAuthAccessCode = AV8AuxAccessCode;
               AssignAttri("", false, "AV13OAuthAccessCode", AV13OAuthAccessCode);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13OAuthAccessCode)) )
               {
                  AV19Exception = "¡AccessCode no recibido!";
                  AssignAttri("", false, "AV19Exception", AV19Exception);
               }
            }
         }
         catch ( Exception e )
         {
            AV19Exception = e.Message;
            AV19Exception = "(001)" + AV19Exception;
            AssignAttri("", false, "AV19Exception", AV19Exception);
         }
      }

      /// <summary>
      /// When AV41isOffice365 is false, every entry of AV26ScopesNecessarios must appear exactly
      /// (case-sensitive) in AV17ScopesAutorizados. For example, required a and b against granted a
      /// fails on b and stops there. An empty required list passes. Exceptions get prefix (002).
      /// </summary>
      protected void S132( )
      {
         /* '2ºPARAMETROS' Routine */
         returnInSub = false;
         try
         {
            if ( ! AV41isOffice365 )
            {
               AV29isEscoposCorretos = true;
               AV100GXV2 = 1;
               while ( AV100GXV2 <= AV26ScopesNecessarios.Count )
               {
                  AV27Scope = ((string)AV26ScopesNecessarios.Item(AV100GXV2));
                  AV31isTemEscopo = false;
                  AV101GXV3 = 1;
                  while ( AV101GXV3 <= AV17ScopesAutorizados.Count )
                  {
                     AV28AuxScope = ((string)AV17ScopesAutorizados.Item(AV101GXV3));
                     if ( StringUtil.StrCmp(AV27Scope, AV28AuxScope) == 0 )
                     {
                        AV31isTemEscopo = true;
                        if (true) break;
                     }
                     AV101GXV3 = (int)(AV101GXV3+1);
                  }
                  if ( ! AV31isTemEscopo )
                  {
                     AV29isEscoposCorretos = false;
                     if (true) break;
                  }
                  AV100GXV2 = (int)(AV100GXV2+1);
               }
               if ( ! AV29isEscoposCorretos )
               {
                  AV19Exception = "¡No se seleccionó todos los permisos necesarios! Realice el proceso nuevamente.";
                  AssignAttri("", false, "AV19Exception", AV19Exception);
               }
            }
         }
         catch ( Exception e )
         {
            AV19Exception = e.Message;
            AV19Exception = "(002)" + AV19Exception;
            AssignAttri("", false, "AV19Exception", AV19Exception);
         }
      }

      /// <summary>
      /// Exchanges the access code through pnuc534. The first argument is 1 when AV41isOffice365 is
      /// set and 2 otherwise; S232 also uses 2. An error text gets prefix (003).
      /// </summary>
      protected void S142( )
      {
         /* '3ºPARAMETROS' Routine */
         returnInSub = false;
         if ( AV41isOffice365 )
         {
            new pnuc534(context ).execute(  1,  AV13OAuthAccessCode, out  AV18SDTOAuthToken, out  AV19Exception) ;
            AssignAttri("", false, "AV19Exception", AV19Exception);
         }
         else
         {
            new pnuc534(context ).execute(  2,  AV13OAuthAccessCode, out  AV18SDTOAuthToken, out  AV19Exception) ;
            AssignAttri("", false, "AV19Exception", AV19Exception);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19Exception))) )
         {
            AV19Exception = "(003)" + AV19Exception;
            AssignAttri("", false, "AV19Exception", AV19Exception);
         }
         // The token fields are copied whether or not an error came back. The chain in E11GL2
         // still stops at S152, which checks AV19Exception first.
         AV20OAuthToken = AV18SDTOAuthToken.gxTpr_Accesstoken;
         AssignAttri("", false, "AV20OAuthToken", AV20OAuthToken);
         AV21ExpirationDateToken = AV18SDTOAuthToken.gxTpr_Expiresdate;
         AssignAttri("", false, "AV21ExpirationDateToken", context.localUtil.TToC( AV21ExpirationDateToken, 8, 5, 0, 3, "/", ":", " "));
         AV24OAuthRefreshToken = AV18SDTOAuthToken.gxTpr_Refreshtoken;
         AssignAttri("", false, "AV24OAuthRefreshToken", AV24OAuthRefreshToken);
      }

      /// <summary>
      /// Reads the signed-in profile. Without the flag, pnuc543 takes the access token and also
      /// fills the user id, picture and name. With the flag, S192 first supplies the API URL that
      /// pnuc711 needs on the token record, and the profile name becomes the sender name. Errors
      /// get prefix (004) or (005).
      /// </summary>
      protected void S152( )
      {
         /* '4ºPARAMETROS' Routine */
         returnInSub = false;
         if ( ! AV41isOffice365 )
         {
            new pnuc543(context ).execute(  AV20OAuthToken, out  AV22SDTOAuthProfile, out  AV19Exception) ;
            AssignAttri("", false, "AV19Exception", AV19Exception);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19Exception))) )
            {
               AV19Exception = "(004)" + AV19Exception;
               AssignAttri("", false, "AV19Exception", AV19Exception);
            }
            AV23Email = AV22SDTOAuthProfile.gxTpr_Email;
            AssignAttri("", false, "AV23Email", AV23Email);
            AV38OAuthUserID = AV22SDTOAuthProfile.gxTpr_Id;
            AV39OAuthUserPicture = AV22SDTOAuthProfile.gxTpr_Picture;
            AssignAttri("", false, "AV39OAuthUserPicture", AV39OAuthUserPicture);
            AV79Nome = AV22SDTOAuthProfile.gxTpr_Name;
            AssignAttri("", false, "AV79Nome", AV79Nome);
         }
         else
         {
            // S192 must run before the profile call, because it sets the Apiurl field that
            // gxep_getuserprofile reads from AV18SDTOAuthToken.
            S192 ();
            if (returnInSub) return;
            AV18SDTOAuthToken.gxTpr_Apiurl = AV98ApiURL;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18SDTOAuthToken", AV18SDTOAuthToken);
            new pnuc711(context).gxep_getuserprofile(  AV18SDTOAuthToken, out  AV22SDTOAuthProfile, out  AV19Exception) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19Exception))) )
            {
               AV19Exception = "(005)" + AV19Exception;
               AssignAttri("", false, "AV19Exception", AV19Exception);
            }
            AV23Email = AV22SDTOAuthProfile.gxTpr_Email;
            AssignAttri("", false, "AV23Email", AV23Email);
            AV58EmpEmailNombreRemetente = AV22SDTOAuthProfile.gxTpr_Name;
            AssignAttri("", false, "AV58EmpEmailNombreRemetente", AV58EmpEmailNombreRemetente);
         }
      }

      /// <summary>
      /// Reads the API address from the first row of cursor 0. The loop breaks after one row, and
      /// with no row AV98ApiURL keeps its earlier value, the empty string set in initialize.
      /// </summary>
      protected void S192( )
      {
         /* 'APIURL' Routine */
         returnInSub = false;
         /* Using cursor H00GL2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A214WsvCodigo = H00GL2_A214WsvCodigo[0];
            A1000WsvDireccion = H00GL2_A1000WsvDireccion[0];
            n1000WsvDireccion = H00GL2_n1000WsvDireccion[0];
            AV98ApiURL = A1000WsvDireccion;
            AssignAttri("", false, "AV98ApiURL", AV98ApiURL);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Saves the authenticated account through pnuc549. The provider code is 1 with
      /// AV41isOffice365 set and 2 otherwise, and the mail type is 2 for POP3 and 1 for anything
      /// else. pnuc549 returns AV34Seq, the key that every later mail call receives.
      /// </summary>
      protected void S162( )
      {
         /* 'SALVAATENTICACAO' Routine */
         returnInSub = false;
         if ( AV41isOffice365 )
         {
            AV42AuthContaTpProvedorOAuth = 1;
         }
         else
         {
            AV42AuthContaTpProvedorOAuth = 2;
         }
         if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "POP3") == 0 )
         {
            AV43AuthContaTpEmail = 2;
         }
         else
         {
            AV43AuthContaTpEmail = 1;
         }
         new pnuc549(context ).execute(  AV23Email,  AV39OAuthUserPicture,  AV13OAuthAccessCode,  AV20OAuthToken,  AV21ExpirationDateToken,  AV24OAuthRefreshToken,  AV42AuthContaTpProvedorOAuth,  AV43AuthContaTpEmail, out  AV34Seq, out  AV19Exception) ;
         AssignAttri("", false, "AV34Seq", StringUtil.LTrimStr( (decimal)(AV34Seq), 18, 0));
         AssignAttri("", false, "AV19Exception", AV19Exception);
         // POP3 accounts are migrated only when a non-zero sequence came back with no error text.
         if ( ( 0 != AV34Seq ) && String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
         {
            if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "POP3") == 0 )
            {
               /* Execute user subroutine: 'MIGRARPOP3PARAOAUTH' */
               S202 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Tests the new POP3 account with OAuth. It builds an SdtSDTTestSmtpPop3 record and either
      /// queues it (cloud) or runs pnuc101 directly. Failures go to AV48ErrorDsc, not
      /// AV19Exception, so the POP3 branch of E11GL2 still goes on to pelnora159.
      /// </summary>
      protected void S202( )
      {
         /* 'MIGRARPOP3PARAOAUTH' Routine */
         returnInSub = false;
         // With AV41isOffice365 set, the POP3 host comes from the first row of cursor 1. Otherwise
         // the fixed host written on the record below is used.
         if ( AV41isOffice365 )
         {
            /* Using cursor H00GL3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2274ProvIsMicrosoft = H00GL3_A2274ProvIsMicrosoft[0];
               A1849ProvHostPOP3 = H00GL3_A1849ProvHostPOP3[0];
               AV59ProvHostPOP3 = A1849ProvHostPOP3;
               AssignAttri("", false, "AV59ProvHostPOP3", AV59ProvHostPOP3);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         try
         {
            AV45SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
            GXt_int2 = 0L ;
            // The record's sequence number is taken from pnuc019 with the key shown; GXt_int2 is
            // the temporary for its out parameter.
            new pnuc019(context ).execute(  "TTSP001", out  GXt_int2) ;
            AV45SDTTestSmtpPop3.gxTpr_Sequencial = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Smtppop3 = 3;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Status = "E";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Empruc = AV44VariaveisGlobais.gxTpr_Rucempresa;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Usrcodigo = AV44VariaveisGlobais.gxTpr_Usuariologado;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            GXt_dtime3 = DateTime.MinValue;
            new pnuc140(context ).execute( out  GXt_dtime3) ;
            AV45SDTTestSmtpPop3.gxTpr_Testdatetime = GXt_dtime3;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Empemailhost = (bool)(AV41isOffice365) ? AV59ProvHostPOP3 : "pop.gmail.com";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Empemailuser = AV23Email;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            // The OAuth access token goes in the password field; the flag and account sequence set
            // below mark the record as OAuth.
            AV45SDTTestSmtpPop3.gxTpr_Empemailsenha = AV20OAuthToken;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth = 4;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            // Port 995 is the standard POP3 over TLS port and matches the SSL value S set next.
            AV45SDTTestSmtpPop3.gxTpr_Empemailport = 995;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Empemailssl = "S";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            // AV46isOAuth is set true just before the check, so Isoauth and Authcontaseq are
            // always filled with the flag and AV34Seq.
            AV46isOAuth = true;
            if ( AV46isOAuth )
            {
               AV45SDTTestSmtpPop3.gxTpr_Isoauth = AV46isOAuth;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
               AV45SDTTestSmtpPop3.gxTpr_Authcontaseq = AV34Seq;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            }
            if ( AV56isNuvem )
            {
               // Publishes the record as JSON on the TestSmtpPop3Entrada queue. A non-empty error
               // description makes pnuc428 handle the record with false, and polling starts after
               // that.
               new prabbit001(context ).execute(  "TestSmtpPop3Entrada", "DorraVia",  AV45SDTTestSmtpPop3.ToJSonString(false, true), out  AV47ErrorCode, out  AV48ErrorDsc) ;
               AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48ErrorDsc)) )
               {
                  new pnuc428(context ).execute(  AV45SDTTestSmtpPop3,  false) ;
               }
               // Sets the polling limit to 15 and clears the error and found flags, so S212 starts
               // from not found.
               AV49auxTimeOut = 15;
               AssignAttri("", false, "AV49auxTimeOut", StringUtil.LTrimStr( (decimal)(AV49auxTimeOut), 18, 0));
               AV50isErro = false;
               AV48ErrorDsc = "";
               AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
               AV51isAchou = false;
               AssignAttri("", false, "AV51isAchou", AV51isAchou);
               /* Execute user subroutine: 'TEMRETORNONOBANCO' */
               S212 ();
               if (returnInSub) return;
               // If polling never found a result, an error text is set; the page still continues
               // to pelnora159.
               if ( ! AV51isAchou )
               {
                  AV50isErro = true;
                  AV48ErrorDsc = "Falla al probar la comunicación con el POP3. Por favor, intente nuevamente más tarde.";
                  AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
               }
            }
            else
            {
               // Without the cloud flag, the test runs in process with the record's user, token,
               // host, port, SSL and auth settings. It returns its own error text and the message
               // count.
               new pnuc101(context ).execute(  AV44VariaveisGlobais.gxTpr_Rucempresa,  AV45SDTTestSmtpPop3.gxTpr_Empemailuser,  AV45SDTTestSmtpPop3.gxTpr_Empemailsenha,  AV45SDTTestSmtpPop3.gxTpr_Empemailhost,  AV45SDTTestSmtpPop3.gxTpr_Empemailport,  AV45SDTTestSmtpPop3.gxTpr_Empemailssl,  AV45SDTTestSmtpPop3.gxTpr_Empemlentauthmethod,  AV45SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth,  AV46isOAuth,  AV34Seq, out  AV57InHouseErrorDsc, out  AV55QtdMensagens) ;
               AssignAttri("", false, "AV55QtdMensagens", StringUtil.LTrimStr( (decimal)(AV55QtdMensagens), 10, 0));
            }
         }
         catch ( Exception e )
         {
            // The full exception text goes to AV52LogErrDescricao, and the user sees a fixed
            // message in AV48ErrorDsc.
            AV52LogErrDescricao = e.ToString();
            AV50isErro = true;
            AV48ErrorDsc = "Falla al probar la comunicación con el POP3. Por favor, intente nuevamente más tarde.";
            AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
         }
      }

      /// <summary>
      /// Polls pnuc427 for the test result until it reports found. With AV49auxTimeOut 15, the
      /// counter runs 0 to 15, so there are at most 16 tries. Each miss is followed by
      /// GXUtil.Sleep(2), including the last one. A hit breaks at once with the count and error
      /// from that call.
      /// </summary>
      protected void S212( )
      {
         /* 'TEMRETORNONOBANCO' Routine */
         returnInSub = false;
         if ( ! AV51isAchou )
         {
            AV53i = 0;
            while ( AV53i <= AV49auxTimeOut )
            {
               new pnuc427(context ).execute(  AV44VariaveisGlobais.gxTpr_Rucempresa,  AV45SDTTestSmtpPop3.gxTpr_Smtppop3,  "S",  AV45SDTTestSmtpPop3.gxTpr_Usrcodigo, out  AV50isErro, out  AV48ErrorDsc, out  AV55QtdMensagens, out  AV51isAchou) ;
               AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
               AssignAttri("", false, "AV55QtdMensagens", StringUtil.LTrimStr( (decimal)(AV55QtdMensagens), 10, 0));
               AssignAttri("", false, "AV51isAchou", AV51isAchou);
               if ( ! AV51isAchou )
               {
                  AV53i = (short)(AV53i+1);
                  AV54a = GXUtil.Sleep( 2);
               }
               else
               {
                  if (true) break;
               }
            }
         }
      }

      /// <summary>
      /// Copies AV19Exception into the session key Msg_Retorno_Erro for the next page to read.
      /// </summary>
      protected void S172( )
      {
         /* 'MENSAGEMERRO' Routine */
         returnInSub = false;
         AV33WebSession.Set("Msg_Retorno_Erro", AV19Exception);
      }

      /// <summary>
      /// Removes TelaConfigOAuth, so a repeated callback without a new setup screen falls to the
      /// jallaren fallback in E11GL2.
      /// </summary>
      protected void S182( )
      {
         /* 'LIMPARSESSÃO' Routine */
         returnInSub = false;
         AV33WebSession.Remove("TelaConfigOAuth");
      }

      /// <summary>
      /// Sets exactly one of the three mode flags from TelaConfigOAuth. It clears the three setup
      /// keys and then continues to S232 only when Provedor, trimmed and upper-cased, equals
      /// GOOGLE.
      /// </summary>
      protected void S112( )
      {
         /* 'INFO LOGIN OU CADASTRO' Routine */
         returnInSub = false;
         // Provedor and Email_Validar are read into variables before the keys are removed below;
         // S232 compares against AV63UsrEmail.
         AV62Provedor = AV33WebSession.Get("Provedor");
         AV63UsrEmail = AV33WebSession.Get("Email_Validar");
         AssignAttri("", false, "AV63UsrEmail", AV63UsrEmail);
         AV75IsLogin = false;
         AssignAttri("", false, "AV75IsLogin", AV75IsLogin);
         AV86IsLoginMobile = false;
         AssignAttri("", false, "AV86IsLoginMobile", AV86IsLoginMobile);
         AV76IsCadastro = false;
         AssignAttri("", false, "AV76IsCadastro", AV76IsCadastro);
         if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "Login") == 0 )
         {
            AV75IsLogin = true;
            AssignAttri("", false, "AV75IsLogin", AV75IsLogin);
         }
         else if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "LoginMobile") == 0 )
         {
            AV86IsLoginMobile = true;
            AssignAttri("", false, "AV86IsLoginMobile", AV86IsLoginMobile);
            /* Execute user subroutine: 'BUSCARPERFIL' */
            S222 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "Cadastro") == 0 )
         {
            AV76IsCadastro = true;
            AssignAttri("", false, "AV76IsCadastro", AV76IsCadastro);
         }
         AV33WebSession.Remove("TelaConfigOAuth");
         AV33WebSession.Remove("Provedor");
         AV33WebSession.Remove("Email_Validar");
         if ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV62Provedor)), "GOOGLE") == 0 )
         {
            S232 ();
            if (returnInSub) return;
         }
      }

      protected void S232( )
      {
         /* 'GOOGLE' Routine */
         returnInSub = false;
         // The code comes from the raw HTTP query string, not from AV7ParametrosGoogle.
         AV64oauth2ClienteCode = AV25HTTPRequest.QueryString;
         // An empty query string sends the user to jallaren with parameter 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64oauth2ClienteCode)) )
         {
            AV65listPatametros = GeneXus.Utils.GxRegex.Split(AV64oauth2ClienteCode, "&");
            AV104GXV4 = 1;
            while ( AV104GXV4 <= AV65listPatametros.Count )
            {
               AV66listPatametrosItem = ((string)AV65listPatametros.Item(AV104GXV4));
               // Only the first item that contains "code" is handled, because the break at the end
               // of this block leaves the loop after it. If no item contains "code", nothing here
               // redirects and E11GL2 falls back to jallaren with parameter 1.
               if ( StringUtil.Contains(AV66listPatametrosItem, "code") )
               {
                  // Skips the first five characters and takes up to 95. For an item code=XYZ, the
                  // substring from position 6 gives XYZ.
                  AV64oauth2ClienteCode = StringUtil.Substring( AV66listPatametrosItem, 6, 95);
                  // The exchange uses provider argument 2, like the non-flag path of S142. On
                  // failure the error gets prefix (006), and the break leaves AV80IsSucesso false,
                  // so E11GL2 sends the user to jallaren.
                  new pnuc534(context ).execute(  2,  AV64oauth2ClienteCode, out  AV18SDTOAuthToken, out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV19Exception))) )
                  {
                     AV19Exception = "(006)" + AV19Exception;
                     AssignAttri("", false, "AV19Exception", AV19Exception);
                     if (true) break;
                  }
                  new pnuc543(context ).execute(  AV18SDTOAuthToken.gxTpr_Accesstoken, out  AV22SDTOAuthProfile, out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  AV23Email = AV22SDTOAuthProfile.gxTpr_Email;
                  AssignAttri("", false, "AV23Email", AV23Email);
                  AV38OAuthUserID = AV22SDTOAuthProfile.gxTpr_Id;
                  AV39OAuthUserPicture = AV22SDTOAuthProfile.gxTpr_Picture;
                  AssignAttri("", false, "AV39OAuthUserPicture", AV39OAuthUserPicture);
                  AV79Nome = AV22SDTOAuthProfile.gxTpr_Name;
                  AssignAttri("", false, "AV79Nome", AV79Nome);
                  // S242 sets AV83IsDominioPermitido and AV84IsDominioBloqueado from the profile
                  // e-mail and loads the SSO settings the mobile checks below use.
                  S242 ();
                  if (returnInSub) return;
                  // The rules are checked in order and the first match wins: allowed domain,
                  // blocked domain, then the profile e-mail matching the session e-mail (trimmed,
                  // case-insensitive). Web sign-in failures destroy the session and go to jallaren
                  // with 15, 16 or 14. AV80IsSucesso is set so that E11GL2 skips its own fallback.
                  if ( ! AV83IsDominioPermitido && AV75IsLogin )
                  {
                     AV80IsSucesso = true;
                     AV33WebSession.Destroy();
                     GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
                     GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(15,2,0)) + "," + UrlEncode(StringUtil.RTrim(""));
                     CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
                     context.wjLocDisableFrm = 1;
                  }
                  else if ( AV84IsDominioBloqueado && AV75IsLogin )
                  {
                     AV80IsSucesso = true;
                     AV33WebSession.Destroy();
                     GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
                     GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(16,2,0)) + "," + UrlEncode(StringUtil.RTrim(""));
                     CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
                     context.wjLocDisableFrm = 1;
                  }
                  else if ( ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV23Email)), StringUtil.Upper( StringUtil.Trim( AV63UsrEmail))) != 0 ) && AV75IsLogin )
                  {
                     AV80IsSucesso = true;
                     AV33WebSession.Destroy();
                     GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
                     GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(14,2,0)) + "," + UrlEncode(StringUtil.RTrim(""));
                     CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
                     context.wjLocDisableFrm = 1;
                  }
                  else if ( ! AV83IsDominioPermitido && AV86IsLoginMobile )
                  {
                     GXt_char4 = AV48ErrorDsc;
                     new pcfe025(context ).execute(  990L,  0L, out  GXt_char4) ;
                     AV48ErrorDsc = "¡Atención! " + GXt_char4;
                     AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
                     S252 ();
                     if (returnInSub) return;
                  }
                  else if ( AV84IsDominioBloqueado && AV86IsLoginMobile )
                  {
                     GXt_char4 = AV48ErrorDsc;
                     new pcfe025(context ).execute(  989L,  0L, out  GXt_char4) ;
                     AV48ErrorDsc = "¡Atención! " + GXt_char4;
                     AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
                     S252 ();
                     if (returnInSub) return;
                  }
                  else if ( ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV23Email)), StringUtil.Upper( StringUtil.Trim( AV63UsrEmail))) != 0 ) && AV86IsLoginMobile )
                  {
                     GXt_char4 = AV48ErrorDsc;
                     new pcfe025(context ).execute(  997L,  0L, out  GXt_char4) ;
                     AV48ErrorDsc = "¡Atención! " + GXt_char4;
                     AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
                     S252 ();
                     if (returnInSub) return;
                  }
                  else if ( ( ( StringUtil.StrCmp(AV91ParSsoGoogle, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV91ParSsoGoogle)) ) && AV86IsLoginMobile )
                  {
                     GXt_char4 = AV48ErrorDsc;
                     new pcfe025(context ).execute(  996L,  0L, out  GXt_char4) ;
                     AV48ErrorDsc = "¡Atención! " + GXt_char4;
                     AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
                     S252 ();
                     if (returnInSub) return;
                  }
                  else if ( ( ( AV90ParSsoGoogleUsuarios == 1 ) || ( AV90ParSsoGoogleUsuarios == 0 ) ) && AV86IsLoginMobile )
                  {
                     GXt_char4 = AV48ErrorDsc;
                     new pcfe025(context ).execute(  996L,  0L, out  GXt_char4) ;
                     AV48ErrorDsc = "¡Atención! " + GXt_char4;
                     AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
                     S252 ();
                     if (returnInSub) return;
                  }
                  else if ( ( AV90ParSsoGoogleUsuarios == 2 ) && ( StringUtil.StrCmp(AV92UsrTipo, "A") != 0 ) && AV86IsLoginMobile )
                  {
                     GXt_char4 = AV48ErrorDsc;
                     new pcfe025(context ).execute(  996L,  0L, out  GXt_char4) ;
                     AV48ErrorDsc = "¡Atención! " + GXt_char4;
                     AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
                     S252 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     if ( AV75IsLogin )
                     {
                        S262 ();
                        if (returnInSub) return;
                     }
                     else if ( AV86IsLoginMobile )
                     {
                        S272 ();
                        if (returnInSub) return;
                     }
                     else if ( AV76IsCadastro )
                     {
                        S282 ();
                        if (returnInSub) return;
                     }
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV104GXV4 = (int)(AV104GXV4+1);
            }
         }
         else
         {
            GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
            GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
            CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Updates the registration draft held in the session. The JSON in DadosCadastroGoogle gets
      /// the profile e-mail, picture and name and is written back. The draft's user code, company
      /// code, mode and previous page then become parameters for the next page.
      /// </summary>
      protected void S282( )
      {
         /* 'SALVAUSUARIOCADASTRO' Routine */
         returnInSub = false;
         AV78SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
         AV78SDTCadastroGoogle.FromJSonString( AV33WebSession.Get("DadosCadastroGoogle"), null);
         AV78SDTCadastroGoogle.gxTpr_Email = AV23Email;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTCadastroGoogle", AV78SDTCadastroGoogle);
         AV78SDTCadastroGoogle.gxTpr_Retrato = AV39OAuthUserPicture;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTCadastroGoogle", AV78SDTCadastroGoogle);
         AV78SDTCadastroGoogle.gxTpr_Nome = AV79Nome;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTCadastroGoogle", AV78SDTCadastroGoogle);
         AV33WebSession.Set("DadosCadastroGoogle", AV78SDTCadastroGoogle.ToJSonString(false, true));
         AV77URL = AV33WebSession.Get("TelaCadastro");
         AV80IsSucesso = true;
         // PELNORA098 and PELNORA035 are matched anywhere in the trimmed, upper-cased value. They get
         // the user code, company code, mode and previous page as encrypted parameters.
         if ( StringUtil.Contains( StringUtil.Upper( StringUtil.Trim( AV77URL)), "PELNORA098") )
         {
            GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora098.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV78SDTCadastroGoogle.gxTpr_Usrcodigo),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Empcodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Modo)) + "," + UrlEncode(StringUtil.RTrim(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Telaanterior));
            CallWebObject(formatLink("pelnora098.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         else if ( StringUtil.Contains( StringUtil.Upper( StringUtil.Trim( AV77URL)), "PELNORA035") )
         {
            GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV78SDTCadastroGoogle.gxTpr_Usrcodigo),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Empcodigo),10,0)) + "," + UrlEncode(StringUtil.RTrim(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Modo)) + "," + UrlEncode(StringUtil.RTrim(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Telaanterior));
            CallWebObject(formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // Any other TelaCadastro value is opened as given, without encrypted parameters.
            CallWebObject(formatLink(AV77URL) );
            context.wjLocDisableFrm = 0;
         }
      }

      /// <summary>
      /// Completes a web sign-in. pnuc723 loads the session globals for the e-mail and pnuc615
      /// stores the profile picture. When pnuc426 and pnuc308 both return true and the user type is
      /// P, the session gets MostraComunicado 1. The next page is then chosen.
      /// </summary>
      protected void S262( )
      {
         /* 'SALVAUSUARIO' Routine */
         returnInSub = false;
         new pnuc723(context ).execute(  0L,  AV63UsrEmail,  false,  "VariaveisGlobais", out  AV44VariaveisGlobais) ;
         new pnuc615(context ).gxep_atualizarusuariofoto(  AV44VariaveisGlobais.gxTpr_Usuariologado,  AV39OAuthUserPicture) ;
         new pnuc426(context ).execute( out  AV68isMostraComunGCP) ;
         new pnuc308(context ).execute( out  AV56isNuvem) ;
         AssignAttri("", false, "AV56isNuvem", AV56isNuvem);
         if ( AV68isMostraComunGCP && ( AV56isNuvem && ( StringUtil.StrCmp(AV44VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) ) )
         {
            AV33WebSession.Set("MostraComunicado", "1");
         }
         AV80IsSucesso = true;
         // A saved URLAtual is consumed once: it is removed, and the user returns there unless
         // pnuc214 asks for a redirect to its own link.
         AV67URLAtual = AV33WebSession.Get("URLAtual");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67URLAtual)) )
         {
            AV33WebSession.Remove("URLAtual");
            new pnuc214(context ).execute( out  AV69isRedireciona, out  AV70LinkWL) ;
            if ( AV69isRedireciona )
            {
               CallWebObject(formatLink(AV70LinkWL) );
               context.wjLocDisableFrm = 0;
            }
            else
            {
               CallWebObject(formatLink(AV67URLAtual) );
               context.wjLocDisableFrm = 0;
            }
         }
         else
         {
            // A user with company 0 goes to pelnora056, which receives this program's name. Otherwise
            // pnuc214 may give a link, and without one the user goes to pelnora130.
            if ( 0 == AV44VariaveisGlobais.gxTpr_Codigoempresa )
            {
               GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora056.aspx"+UrlEncode(StringUtil.RTrim(AV105Pgmname));
               CallWebObject(formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               new pnuc214(context ).execute( out  AV69isRedireciona, out  AV70LinkWL) ;
               if ( AV69isRedireciona )
               {
                  CallWebObject(formatLink(AV70LinkWL) );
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

      /// <summary>
      /// Completes a mobile sign-in. The user row for the e-mail fills a fresh globals record, the
      /// first company and profile are added, and the record is saved. It is then returned to the
      /// mobile link as compressed, encrypted JSON.
      /// </summary>
      protected void S272( )
      {
         /* 'SALVAUSUARIOMOBILE' Routine */
         returnInSub = false;
         AV44VariaveisGlobais = new SdtVariaveisGlobais(context);
         /* Using cursor H00GL4 */
         pr_default.execute(2, new Object[] {AV63UsrEmail});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A486UsrEmail = H00GL4_A486UsrEmail[0];
            A491UsrCodigo = H00GL4_A491UsrCodigo[0];
            A24UsrNome = H00GL4_A24UsrNome[0];
            A1404UsrTipo = H00GL4_A1404UsrTipo[0];
            A1405UsrChaveParceiro = H00GL4_A1405UsrChaveParceiro[0];
            n1405UsrChaveParceiro = H00GL4_n1405UsrChaveParceiro[0];
            A2319UsrTpoLogin = H00GL4_A2319UsrTpoLogin[0];
            n2319UsrTpoLogin = H00GL4_n2319UsrTpoLogin[0];
            AV87UsrCodigo = A491UsrCodigo;
            AssignAttri("", false, "AV87UsrCodigo", StringUtil.LTrimStr( (decimal)(AV87UsrCodigo), 10, 0));
            AV44VariaveisGlobais.gxTpr_Isdorraviaweb = false;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
            AV44VariaveisGlobais.gxTpr_Usuariologado = A491UsrCodigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
            AV44VariaveisGlobais.gxTpr_Nomeusuariologado = A24UsrNome;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
            AV44VariaveisGlobais.gxTpr_Usrtipo = A1404UsrTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
            AV44VariaveisGlobais.gxTpr_Usrchaveparceiro = A1405UsrChaveParceiro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
            AV44VariaveisGlobais.gxTpr_Tipologin = A2319UsrTpoLogin;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
            AV44VariaveisGlobais.gxTpr_Usremail = A486UsrEmail;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         /* Execute user subroutine: 'BUSCARLISTAEMPRESASUSUARIO' */
         S292 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'SALVARVARIÁVELGLOBAIS' */
         S302 ();
         if (returnInSub) return;
         AV80IsSucesso = true;
         // The record is serialized and compressed, then encrypted to base64 with the key pnuc463
         // returns. The result goes in the first link parameter and the second is empty, the
         // reverse of the error link in S252.
         AV94JSON = AV44VariaveisGlobais.ToJSonString(false, true);
         AV94JSON = GxZipUnzip.compactargzipdorravia(AV94JSON);
         GXt_char4 = AV94JSON;
         new pnuc463(context).execute( out  GXt_char4) ;
         AV94JSON = AV97MigrateGxCrypt.gxencryptstringtobase64string(AV94JSON, GXt_char4);
         CallWebObject(formatLink(AV93linkMobile, new object[] {UrlEncode(StringUtil.RTrim(AV94JSON)), UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Sends an error to the mobile app. It marks the flow as handled and destroys the session,
      /// which is safe because AV93linkMobile was already built. The error text is compressed and
      /// encrypted the same way as in S272 and goes in the second link parameter.
      /// </summary>
      protected void S252( )
      {
         /* 'BUSCARMENSAGEMERRO' Routine */
         returnInSub = false;
         AV80IsSucesso = true;
         AV33WebSession.Destroy();
         AV96ErrorDscCrypt = GxZipUnzip.compactargzipdorravia(AV48ErrorDsc);
         GXt_char4 = AV96ErrorDscCrypt;
         new pnuc463(context).execute( out  GXt_char4) ;
         AV96ErrorDscCrypt = AV97MigrateGxCrypt.gxencryptstringtobase64string(AV96ErrorDscCrypt, GXt_char4);
         CallWebObject(formatLink(AV93linkMobile, new object[] {UrlEncode(StringUtil.RTrim("")), UrlEncode(StringUtil.RTrim(AV96ErrorDscCrypt))}, new string[] {}) );
         context.wjLocDisableFrm = 0;
      }

      protected void S302( )
      {
         /* 'SALVARVARIÁVELGLOBAIS' Routine */
         returnInSub = false;
         // pnuc142 receives the globals by reference, so any changes it makes are carried into the
         // JSON built in S272.
         new pnuc142(context ).execute( ref  AV44VariaveisGlobais) ;
      }

      /// <summary>
      /// pnuc481 fills the user's company list. Only the first company is used: its code, name, tax
      /// id, branch status, branch code and legal name are copied. Its environment (cursor 3) and
      /// the user's profile there (cursor 4) are added too. The list is then cleared.
      /// </summary>
      protected void S292( )
      {
         /* 'BUSCARLISTAEMPRESASUSUARIO' Routine */
         returnInSub = false;
         new pnuc481(context ).execute(  AV87UsrCodigo, ref  AV44VariaveisGlobais, out  AV47ErrorCode, out  AV48ErrorDsc) ;
         AssignAttri("", false, "AV48ErrorDsc", AV48ErrorDsc);
         // With an empty list, no company fields are set and the record keeps what it had.
         if ( 0 != AV44VariaveisGlobais.gxTpr_Empresas.Count )
         {
            AV107GXV5 = 1;
            while ( AV107GXV5 <= AV44VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV89Empresa = ((SdtVariaveisGlobais_EmpresasItem)AV44VariaveisGlobais.gxTpr_Empresas.Item(AV107GXV5));
               AV44VariaveisGlobais.gxTpr_Codigoempresa = AV89Empresa.gxTpr_Codigoempresa;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
               AV44VariaveisGlobais.gxTpr_Nomeempresa = AV89Empresa.gxTpr_Nomeempresa;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
               AV44VariaveisGlobais.gxTpr_Rucempresa = AV89Empresa.gxTpr_Rucempresa;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
               AV44VariaveisGlobais.gxTpr_Empsucstatus = AV89Empresa.gxTpr_Empsucstatus;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
               AV44VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV89Empresa.gxTpr_Coddgisucursalempresa;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
               AV44VariaveisGlobais.gxTpr_Emprazsocial = AV89Empresa.gxTpr_Emprazsocial;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
               /* Using cursor H00GL5 */
               pr_default.execute(3, new Object[] {AV89Empresa.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A1EmpCodigo = H00GL5_A1EmpCodigo[0];
                  A451EmpAmbiente = H00GL5_A451EmpAmbiente[0];
                  AV44VariaveisGlobais.gxTpr_Empambiente = A451EmpAmbiente;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               /* Using cursor H00GL6 */
               pr_default.execute(4, new Object[] {AV87UsrCodigo, AV89Empresa.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A156EmpRuc = H00GL6_A156EmpRuc[0];
                  A491UsrCodigo = H00GL6_A491UsrCodigo[0];
                  A1EmpCodigo = H00GL6_A1EmpCodigo[0];
                  A8PerCodigo = H00GL6_A8PerCodigo[0];
                  n8PerCodigo = H00GL6_n8PerCodigo[0];
                  A9PerNome = H00GL6_A9PerNome[0];
                  A156EmpRuc = H00GL6_A156EmpRuc[0];
                  A9PerNome = H00GL6_A9PerNome[0];
                  AV44VariaveisGlobais.gxTpr_Perfilcodigo = A8PerCodigo;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
                  AV44VariaveisGlobais.gxTpr_Perfilnome = A9PerNome;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44VariaveisGlobais", AV44VariaveisGlobais);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Clearing the list keeps only the selected company's fields in the record that S302
            // saves and S272 serializes.
            AV44VariaveisGlobais.gxTpr_Empresas.Clear();
         }
      }

      /// <summary>
      /// Decides domain rules for the profile e-mail from the first SSO settings row (cursor 5).
      /// The values are reset first, so with no row the ParSsoGoogle flag is empty and the user
      /// setting is 0, not the N and 1 set in initialize.
      /// </summary>
      protected void S242( )
      {
         /* 'LIMITAR_SSO_GOOGLE' Routine */
         returnInSub = false;
         AV83IsDominioPermitido = false;
         AssignAttri("", false, "AV83IsDominioPermitido", AV83IsDominioPermitido);
         AV84IsDominioBloqueado = false;
         AssignAttri("", false, "AV84IsDominioBloqueado", AV84IsDominioBloqueado);
         AV91ParSsoGoogle = "";
         AssignAttri("", false, "AV91ParSsoGoogle", AV91ParSsoGoogle);
         AV90ParSsoGoogleUsuarios = 0;
         AssignAttri("", false, "AV90ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(AV90ParSsoGoogleUsuarios), 2, 0));
         AV71ParSsoGoogleDominios = "";
         AV81ParSsoGoogleDominiosBloqueados = "";
         /* Using cursor H00GL7 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A2321ParSsoGoogle = H00GL7_A2321ParSsoGoogle[0];
            n2321ParSsoGoogle = H00GL7_n2321ParSsoGoogle[0];
            A2322ParSsoGoogleUsuarios = H00GL7_A2322ParSsoGoogleUsuarios[0];
            n2322ParSsoGoogleUsuarios = H00GL7_n2322ParSsoGoogleUsuarios[0];
            A2323ParSsoGoogleDominios = H00GL7_A2323ParSsoGoogleDominios[0];
            n2323ParSsoGoogleDominios = H00GL7_n2323ParSsoGoogleDominios[0];
            A2324ParSsoGoogleDominiosBloqueados = H00GL7_A2324ParSsoGoogleDominiosBloqueados[0];
            n2324ParSsoGoogleDominiosBloqueados = H00GL7_n2324ParSsoGoogleDominiosBloqueados[0];
            AV91ParSsoGoogle = A2321ParSsoGoogle;
            AssignAttri("", false, "AV91ParSsoGoogle", AV91ParSsoGoogle);
            AV90ParSsoGoogleUsuarios = A2322ParSsoGoogleUsuarios;
            AssignAttri("", false, "AV90ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(AV90ParSsoGoogleUsuarios), 2, 0));
            AV71ParSsoGoogleDominios = A2323ParSsoGoogleDominios;
            AV81ParSsoGoogleDominiosBloqueados = A2324ParSsoGoogleDominiosBloqueados;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV71ParSsoGoogleDominios))) )
         {
            AV82DominioEmail = GeneXus.Utils.GxRegex.Split(AV22SDTOAuthProfile.gxTpr_Email, "@");
            // An e-mail without @ splits into one item, so it never matches and stays not allowed.
            if ( AV82DominioEmail.Count > 1 )
            {
               if ( StringUtil.StringSearch( AV71ParSsoGoogleDominios, ";", 1) > 0 )
               {
                  AV74AuxParSsoGoogleDominios = GeneXus.Utils.GxRegex.Split(AV71ParSsoGoogleDominios, ";");
                  AV111GXV6 = 1;
                  while ( AV111GXV6 <= AV74AuxParSsoGoogleDominios.Count )
                  {
                     AV73ParSsoGoogleDominio = ((string)AV74AuxParSsoGoogleDominios.Item(AV111GXV6));
                     if ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV73ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( ((string)AV82DominioEmail.Item(2))))) == 0 )
                     {
                        AV83IsDominioPermitido = true;
                        AssignAttri("", false, "AV83IsDominioPermitido", AV83IsDominioPermitido);
                        if (true) break;
                     }
                     AV111GXV6 = (int)(AV111GXV6+1);
                  }
               }
               else
               {
                  AV73ParSsoGoogleDominio = AV71ParSsoGoogleDominios;
                  if ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV73ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( ((string)AV82DominioEmail.Item(2))))) == 0 )
                  {
                     AV83IsDominioPermitido = true;
                     AssignAttri("", false, "AV83IsDominioPermitido", AV83IsDominioPermitido);
                  }
               }
            }
         }
         else
         {
            AV83IsDominioPermitido = true;
            AssignAttri("", false, "AV83IsDominioPermitido", AV83IsDominioPermitido);
         }
         // The blocked list is checked only for an e-mail that is already allowed and not empty,
         // using the same splitting and comparison.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV81ParSsoGoogleDominiosBloqueados))) && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV22SDTOAuthProfile.gxTpr_Email))) && AV83IsDominioPermitido )
         {
            AV82DominioEmail = GeneXus.Utils.GxRegex.Split(AV22SDTOAuthProfile.gxTpr_Email, "@");
            if ( AV82DominioEmail.Count > 1 )
            {
               if ( StringUtil.StringSearch( AV81ParSsoGoogleDominiosBloqueados, ";", 1) > 0 )
               {
                  AV74AuxParSsoGoogleDominios = GeneXus.Utils.GxRegex.Split(AV81ParSsoGoogleDominiosBloqueados, ";");
                  AV112GXV7 = 1;
                  while ( AV112GXV7 <= AV74AuxParSsoGoogleDominios.Count )
                  {
                     AV73ParSsoGoogleDominio = ((string)AV74AuxParSsoGoogleDominios.Item(AV112GXV7));
                     if ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV73ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( ((string)AV82DominioEmail.Item(2))))) == 0 )
                     {
                        AV84IsDominioBloqueado = true;
                        AssignAttri("", false, "AV84IsDominioBloqueado", AV84IsDominioBloqueado);
                        if (true) break;
                     }
                     AV112GXV7 = (int)(AV112GXV7+1);
                  }
               }
               else
               {
                  AV73ParSsoGoogleDominio = AV81ParSsoGoogleDominiosBloqueados;
                  if ( StringUtil.StrCmp( StringUtil.Upper( StringUtil.Trim( AV73ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( ((string)AV82DominioEmail.Item(2))))) == 0 )
                  {
                     AV84IsDominioBloqueado = true;
                     AssignAttri("", false, "AV84IsDominioBloqueado", AV84IsDominioBloqueado);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Loads the type of the user whose e-mail came from Email_Validar (cursor 6, first row).
      /// With no row, AV92UsrTipo stays empty, which fails the type A rule in S232.
      /// </summary>
      protected void S222( )
      {
         /* 'BUSCARPERFIL' Routine */
         returnInSub = false;
         AV92UsrTipo = "";
         AssignAttri("", false, "AV92UsrTipo", AV92UsrTipo);
         /* Using cursor H00GL8 */
         pr_default.execute(6, new Object[] {AV63UsrEmail});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A486UsrEmail = H00GL8_A486UsrEmail[0];
            A1404UsrTipo = H00GL8_A1404UsrTipo[0];
            AV92UsrTipo = A1404UsrTipo;
            AssignAttri("", false, "AV92UsrTipo", AV92UsrTipo);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Load event has no steps; RFGL2 calls it before rendering the form.
      /// </summary>
      protected void E12GL2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Sets the parameter from the first element of the array and writes its signed hash, as
      /// INITWEB does for a plain request.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV7ParametrosGoogle = (string)getParm(obj,0);
         AssignAttri("", false, "AV7ParametrosGoogle", AV7ParametrosGoogle);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARAMETROSGOOGLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7ParametrosGoogle, "")), context));
      }

      /// <summary>
      /// Renders the page inside another page. It swaps in a local message list and sets nGXWrapped
      /// and nGotPars to 1, so INITWEB skips request parsing and no form tags are written. It
      /// restores the caller's message list afterwards and always returns an empty string.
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
         PAGL2( ) ;
         WSGL2( ) ;
         WEGL2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the current theme's style sheet and each script listed in Form.Jscriptsrc with a
      /// fixed query suffix.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026923216133", true, true);
         }
      }

      /// <summary>
      /// Adds the page scripts only when unwrapped, matching the form tags written in
      /// RenderHtmlOpenForm.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ! ( nGXWrapped == 1 ) )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
            context.AddJavascriptSource("pelnora156.js", "?2026923216134", false, true);
         }
      }

      protected void init_web_controls( )
      {
      }

      protected void init_default_properties( )
      {
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// The two calls build one metadata string: REFRESH handled by Refresh, with
      /// AV7ParametrosGoogle read from vPARAMETROSGOOGLE and no output parameters.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV7ParametrosGoogle',fld:'vPARAMETROSGOOGLE',pic:'',type:'svchar'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are always closed; database connections only when this instance created its own
      /// context.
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
      /// Resets all state for a new request. Each H00GL array is a one-slot buffer that pr_default
      /// fills when its cursor fetches, and the fields copy their values from slot 0.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV7ParametrosGoogle = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV105Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         sPrefix = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV93linkMobile = "";
         // The session object is taken from the context here, so every subroutine reads and writes
         // the same session keys.
         AV33WebSession = context.GetSession();
         AV44VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV32telaConfEmail = "";
         AV19Exception = "";
         AV58EmpEmailNombreRemetente = "";
         GXEncryptionTmp = "";
         AV15AuxCollectionString = new GxSimpleCollection<string>();
         AV8AuxAccessCode = "";
         AV9AuxScopes = "";
         AV14OAuthScope = new GxSimpleCollection<string>();
         AV16AuxString = "";
         AV17ScopesAutorizados = new GxSimpleCollection<string>();
         AV13OAuthAccessCode = "";
         AV26ScopesNecessarios = new GxSimpleCollection<string>();
         AV27Scope = "";
         AV28AuxScope = "";
         AV18SDTOAuthToken = new SdtSDTOAuthToken(context);
         AV20OAuthToken = "";
         AV21ExpirationDateToken = (DateTime)(DateTime.MinValue);
         AV24OAuthRefreshToken = "";
         AV22SDTOAuthProfile = new SdtSDTOAuthProfile(context);
         AV23Email = "";
         AV38OAuthUserID = "";
         AV39OAuthUserPicture = "";
         AV79Nome = "";
         AV98ApiURL = "";
         H00GL2_A214WsvCodigo = new long[1] ;
         H00GL2_A1000WsvDireccion = new string[] {""} ;
         H00GL2_n1000WsvDireccion = new bool[] {false} ;
         A1000WsvDireccion = "";
         H00GL3_A1844ProvSequencial = new long[1] ;
         H00GL3_A2274ProvIsMicrosoft = new bool[] {false} ;
         H00GL3_A1849ProvHostPOP3 = new string[] {""} ;
         A1849ProvHostPOP3 = "";
         AV59ProvHostPOP3 = "";
         AV45SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV48ErrorDsc = "";
         AV57InHouseErrorDsc = "";
         AV52LogErrDescricao = "";
         AV62Provedor = "";
         AV63UsrEmail = "";
         AV64oauth2ClienteCode = "";
         AV25HTTPRequest = new GxHttpRequest( context);
         AV65listPatametros = new GxSimpleCollection<string>();
         AV66listPatametrosItem = "";
         // These defaults are replaced in S242 before any rule reads them.
         AV91ParSsoGoogle = "N";
         AV90ParSsoGoogleUsuarios = 1;
         AV92UsrTipo = "";
         AV78SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
         AV77URL = "";
         AV67URLAtual = "";
         AV70LinkWL = "";
         H00GL4_A486UsrEmail = new string[] {""} ;
         H00GL4_A491UsrCodigo = new long[1] ;
         H00GL4_A24UsrNome = new string[] {""} ;
         H00GL4_A1404UsrTipo = new string[] {""} ;
         H00GL4_A1405UsrChaveParceiro = new string[] {""} ;
         H00GL4_n1405UsrChaveParceiro = new bool[] {false} ;
         H00GL4_A2319UsrTpoLogin = new short[1] ;
         H00GL4_n2319UsrTpoLogin = new bool[] {false} ;
         A486UsrEmail = "";
         A24UsrNome = "";
         A1404UsrTipo = "";
         A1405UsrChaveParceiro = "";
         AV94JSON = "";
         GxZipUnzip = new SdtGxZipUnzip(context);
         AV97MigrateGxCrypt = new SdtMigrateGxCrypt(context);
         AV96ErrorDscCrypt = "";
         GXt_char4 = "";
         AV89Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
         H00GL5_A169ProCodigo = new long[1] ;
         H00GL5_A1EmpCodigo = new long[1] ;
         H00GL5_A451EmpAmbiente = new short[1] ;
         H00GL6_A156EmpRuc = new string[] {""} ;
         H00GL6_A491UsrCodigo = new long[1] ;
         H00GL6_A1EmpCodigo = new long[1] ;
         H00GL6_A8PerCodigo = new long[1] ;
         H00GL6_n8PerCodigo = new bool[] {false} ;
         H00GL6_A9PerNome = new string[] {""} ;
         A156EmpRuc = "";
         A9PerNome = "";
         AV71ParSsoGoogleDominios = "";
         AV81ParSsoGoogleDominiosBloqueados = "";
         H00GL7_A224ParCodigo = new long[1] ;
         H00GL7_A2321ParSsoGoogle = new string[] {""} ;
         H00GL7_n2321ParSsoGoogle = new bool[] {false} ;
         H00GL7_A2322ParSsoGoogleUsuarios = new short[1] ;
         H00GL7_n2322ParSsoGoogleUsuarios = new bool[] {false} ;
         H00GL7_A2323ParSsoGoogleDominios = new string[] {""} ;
         H00GL7_n2323ParSsoGoogleDominios = new bool[] {false} ;
         H00GL7_A2324ParSsoGoogleDominiosBloqueados = new string[] {""} ;
         H00GL7_n2324ParSsoGoogleDominiosBloqueados = new bool[] {false} ;
         A2321ParSsoGoogle = "";
         A2323ParSsoGoogleDominios = "";
         A2324ParSsoGoogleDominiosBloqueados = "";
         AV82DominioEmail = new GxSimpleCollection<string>();
         AV74AuxParSsoGoogleDominios = new GxSimpleCollection<string>();
         AV73ParSsoGoogleDominio = "";
         H00GL8_A491UsrCodigo = new long[1] ;
         H00GL8_A486UsrEmail = new string[] {""} ;
         H00GL8_A1404UsrTipo = new string[] {""} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The order of the buffer groups fixes the cursor numbers: 0 API URL, 1 POP3 host, 2 user
         // by e-mail, 3 company environment, 4 user profile per company, 5 SSO settings, 6 user
         // type.
         pr_default = new DataStoreProvider(context, new pelnora156__default(),
            new Object[][] {
                new Object[] {
               H00GL2_A214WsvCodigo, H00GL2_A1000WsvDireccion, H00GL2_n1000WsvDireccion
               }
               , new Object[] {
               H00GL3_A1844ProvSequencial, H00GL3_A2274ProvIsMicrosoft, H00GL3_A1849ProvHostPOP3
               }
               , new Object[] {
               H00GL4_A486UsrEmail, H00GL4_A491UsrCodigo, H00GL4_A24UsrNome, H00GL4_A1404UsrTipo, H00GL4_A1405UsrChaveParceiro, H00GL4_n1405UsrChaveParceiro, H00GL4_A2319UsrTpoLogin, H00GL4_n2319UsrTpoLogin
               }
               , new Object[] {
               H00GL5_A169ProCodigo, H00GL5_A1EmpCodigo, H00GL5_A451EmpAmbiente
               }
               , new Object[] {
               H00GL6_A156EmpRuc, H00GL6_A491UsrCodigo, H00GL6_A1EmpCodigo, H00GL6_A8PerCodigo, H00GL6_n8PerCodigo, H00GL6_A9PerNome
               }
               , new Object[] {
               H00GL7_A224ParCodigo, H00GL7_A2321ParSsoGoogle, H00GL7_n2321ParSsoGoogle, H00GL7_A2322ParSsoGoogleUsuarios, H00GL7_n2322ParSsoGoogleUsuarios, H00GL7_A2323ParSsoGoogleDominios, H00GL7_n2323ParSsoGoogleDominios, H00GL7_A2324ParSsoGoogleDominiosBloqueados, H00GL7_n2324ParSsoGoogleDominiosBloqueados
               }
               , new Object[] {
               H00GL8_A491UsrCodigo, H00GL8_A486UsrEmail, H00GL8_A1404UsrTipo
               }
            }
         );
         AV105Pgmname = "PELNORA156";
         /* GeneXus formulas. */
         AV105Pgmname = "PELNORA156";
      }

      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// 0 means INITWEB parses the request; getresponse sets 1 so the parameter comes from the
      /// caller.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// 1 when the page is rendered inside another page through getresponse; it suppresses the
      /// form tags, body opacity and page scripts.
      /// </summary>
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Makes PAGL2 run at most once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV43AuthContaTpEmail ;
      private short AV12Pos ;
      private short AV42AuthContaTpProvedorOAuth ;
      private short AV47ErrorCode ;
      private short AV53i ;
      private short AV54a ;
      private short AV90ParSsoGoogleUsuarios ;
      private short A2319UsrTpoLogin ;
      private short A451EmpAmbiente ;
      private short A2322ParSsoGoogleUsuarios ;
      private int AV99GXV1 ;
      private int AV100GXV2 ;
      private int AV101GXV3 ;
      private int AV104GXV4 ;
      private int AV107GXV5 ;
      private int AV111GXV6 ;
      private int AV112GXV7 ;
      private int idxLst ;
      /// <summary>
      /// Account sequence from pnuc549; 0 blocks POP3 migration, and it is passed to pnuc556,
      /// pnuc559, pnuc560 and the POP3 test.
      /// </summary>
      private long AV34Seq ;
      private long AV55QtdMensagens ;
      private long A214WsvCodigo ;
      private long GXt_int2 ;
      /// <summary>
      /// Polling limit for S212; 15 gives 16 tries.
      /// </summary>
      private long AV49auxTimeOut ;
      private long A491UsrCodigo ;
      private long AV87UsrCodigo ;
      private long A1EmpCodigo ;
      private long A8PerCodigo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV105Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Holds the session key after PAGL2. It is replaced by the site key right before each
      /// encrypted link is built.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Plain text of an encrypted link (page, parameters and checksum) before UriEncrypt64.
      /// </summary>
      private string GXEncryptionTmp ;
      private string GXt_char4 ;
      private string A156EmpRuc ;
      private DateTime AV21ExpirationDateToken ;
      private DateTime GXt_dtime3 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Every subroutine resets it on entry, and each caller returns at once when it is true after
      /// a call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Reset in E11GL2. It is set by the three mail branches, S252, S262, S272, S282 and the web
      /// sign-in failures in S232.
      /// </summary>
      private bool AV80IsSucesso ;
      private bool AV56isNuvem ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Chooses between the two callback formats and token providers throughout S122 to S202.
      /// </summary>
      private bool AV41isOffice365 ;
      private bool AV29isEscoposCorretos ;
      private bool AV31isTemEscopo ;
      private bool n1000WsvDireccion ;
      private bool A2274ProvIsMicrosoft ;
      private bool AV46isOAuth ;
      private bool AV50isErro ;
      private bool AV51isAchou ;
      private bool AV75IsLogin ;
      private bool AV86IsLoginMobile ;
      private bool AV76IsCadastro ;
      private bool AV83IsDominioPermitido ;
      private bool AV84IsDominioBloqueado ;
      private bool AV68isMostraComunGCP ;
      private bool AV69isRedireciona ;
      private bool n1405UsrChaveParceiro ;
      private bool n2319UsrTpoLogin ;
      private bool n8PerCodigo ;
      private bool n2321ParSsoGoogle ;
      private bool n2322ParSsoGoogleUsuarios ;
      private bool n2323ParSsoGoogleDominios ;
      private bool n2324ParSsoGoogleDominiosBloqueados ;
      private string AV9AuxScopes ;
      private string AV27Scope ;
      private string AV28AuxScope ;
      private string AV94JSON ;
      private string AV96ErrorDscCrypt ;
      private string AV7ParametrosGoogle ;
      private string wcpOAV7ParametrosGoogle ;
      /// <summary>
      /// Mobile return page built from UrlRetornoMobile before the session can be destroyed; S252
      /// and S272 both redirect to it.
      /// </summary>
      private string AV93linkMobile ;
      private string AV32telaConfEmail ;
      /// <summary>
      /// First error text in the mail chain, with a numeric prefix (001) to (005) showing which
      /// step failed; blank means every step so far succeeded.
      /// </summary>
      private string AV19Exception ;
      private string AV58EmpEmailNombreRemetente ;
      private string AV8AuxAccessCode ;
      private string AV16AuxString ;
      private string AV13OAuthAccessCode ;
      private string AV20OAuthToken ;
      private string AV24OAuthRefreshToken ;
      private string AV23Email ;
      private string AV38OAuthUserID ;
      private string AV39OAuthUserPicture ;
      private string AV79Nome ;
      private string AV98ApiURL ;
      private string A1000WsvDireccion ;
      private string A1849ProvHostPOP3 ;
      private string AV59ProvHostPOP3 ;
      private string AV48ErrorDsc ;
      private string AV57InHouseErrorDsc ;
      private string AV52LogErrDescricao ;
      private string AV62Provedor ;
      private string AV63UsrEmail ;
      private string AV64oauth2ClienteCode ;
      private string AV66listPatametrosItem ;
      private string AV91ParSsoGoogle ;
      private string AV92UsrTipo ;
      private string AV77URL ;
      private string AV67URLAtual ;
      private string AV70LinkWL ;
      private string A486UsrEmail ;
      private string A24UsrNome ;
      private string A1404UsrTipo ;
      private string A1405UsrChaveParceiro ;
      private string A9PerNome ;
      private string AV71ParSsoGoogleDominios ;
      private string AV81ParSsoGoogleDominiosBloqueados ;
      private string A2321ParSsoGoogle ;
      private string A2323ParSsoGoogleDominios ;
      private string A2324ParSsoGoogleDominiosBloqueados ;
      private string AV73ParSsoGoogleDominio ;
      private IGxSession AV33WebSession ;
      private GXWebForm Form ;
      private GxHttpRequest AV25HTTPRequest ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV44VariaveisGlobais ;
      private GxSimpleCollection<string> AV15AuxCollectionString ;
      private GxSimpleCollection<string> AV14OAuthScope ;
      private GxSimpleCollection<string> AV17ScopesAutorizados ;
      private GxSimpleCollection<string> AV26ScopesNecessarios ;
      private SdtSDTOAuthToken AV18SDTOAuthToken ;
      private SdtSDTOAuthProfile AV22SDTOAuthProfile ;
      /// <summary>
      /// Runs cursors 0 to 6 declared in pelnora156__default and fills the H00GL buffers registered
      /// in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] H00GL2_A214WsvCodigo ;
      private string[] H00GL2_A1000WsvDireccion ;
      private bool[] H00GL2_n1000WsvDireccion ;
      private long[] H00GL3_A1844ProvSequencial ;
      private bool[] H00GL3_A2274ProvIsMicrosoft ;
      private string[] H00GL3_A1849ProvHostPOP3 ;
      private SdtSDTTestSmtpPop3 AV45SDTTestSmtpPop3 ;
      private GxSimpleCollection<string> AV65listPatametros ;
      private SdtSDTCadastroGoogle AV78SDTCadastroGoogle ;
      private string[] H00GL4_A486UsrEmail ;
      private long[] H00GL4_A491UsrCodigo ;
      private string[] H00GL4_A24UsrNome ;
      private string[] H00GL4_A1404UsrTipo ;
      private string[] H00GL4_A1405UsrChaveParceiro ;
      private bool[] H00GL4_n1405UsrChaveParceiro ;
      private short[] H00GL4_A2319UsrTpoLogin ;
      private bool[] H00GL4_n2319UsrTpoLogin ;
      private SdtGxZipUnzip GxZipUnzip ;
      private SdtMigrateGxCrypt AV97MigrateGxCrypt ;
      private SdtVariaveisGlobais_EmpresasItem AV89Empresa ;
      private long[] H00GL5_A169ProCodigo ;
      private long[] H00GL5_A1EmpCodigo ;
      private short[] H00GL5_A451EmpAmbiente ;
      private string[] H00GL6_A156EmpRuc ;
      private long[] H00GL6_A491UsrCodigo ;
      private long[] H00GL6_A1EmpCodigo ;
      private long[] H00GL6_A8PerCodigo ;
      private bool[] H00GL6_n8PerCodigo ;
      private string[] H00GL6_A9PerNome ;
      private long[] H00GL7_A224ParCodigo ;
      private string[] H00GL7_A2321ParSsoGoogle ;
      private bool[] H00GL7_n2321ParSsoGoogle ;
      private short[] H00GL7_A2322ParSsoGoogleUsuarios ;
      private bool[] H00GL7_n2322ParSsoGoogleUsuarios ;
      private string[] H00GL7_A2323ParSsoGoogleDominios ;
      private bool[] H00GL7_n2323ParSsoGoogleDominios ;
      private string[] H00GL7_A2324ParSsoGoogleDominiosBloqueados ;
      private bool[] H00GL7_n2324ParSsoGoogleDominiosBloqueados ;
      private GxSimpleCollection<string> AV82DominioEmail ;
      private GxSimpleCollection<string> AV74AuxParSsoGoogleDominios ;
      private long[] H00GL8_A491UsrCodigo ;
      private string[] H00GL8_A486UsrEmail ;
      private string[] H00GL8_A1404UsrTipo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
