/*
 * Serves a web page that finishes an OAuth sign-in and redirects. It does not render a form of its
 * own. The page reads a mode string from the web session and takes one of two paths. For Login or
 * Cadastro, it reads a Google code from the query string, exchanges it for a token and profile,
 * applies domain rules from a parameter table, and then logs the user in or fills registration
 * data. For any other mode, it parses an access code and scopes from a parameter and fetches a
 * token and profile. It stores the mail account, may test POP3, and saves the mail configuration
 * the mode asks for. All paths hand off by redirect. Errors are carried as text in AV19Exception
 * and in session keys.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Collections.Generic;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Web handler that needs session state. Every request runs INITWEB, PAGL2, WSGL2 (which calls
   /// the start routine E11GL2) and WEGL2, in that order, and then cleanup.
   /// </summary>
   public class pelnora156 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Top-level entry. It creates its own context and loads the data stores, and IsMain is set,
      /// so cleanup also closes the database connections.
      /// </summary>
      public pelnora156( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded use. It reuses the caller's context and leaves IsMain false, so cleanup closes
      /// only its cursors and leaves the caller's connections open.
      /// </summary>
      public pelnora156( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry. It stores the parameter first because the web pipeline reads
      /// AV7ParametrosGoogle during the start routine.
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
      /// Reads the first request parameter and sorts the call into dynamic call, ajax event, full
      /// ajax event or plain page request. An invalid ajax call sets GxWebError and stops, and the
      /// later steps skip page processing when GxWebError is nonzero.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Skipped when setparameters or getresponse has already supplied the parameters.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw value is kept in the backup first, because DecryptAjaxCall may change it and
            // a plain request needs the original.
            gxfirstwebparm = GetFirstPar( "ParametrosGoogle");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // Example: a first parameter of "dyncall" goes to dyncall with the next parameter and
            // returns at once, without assigning AV7ParametrosGoogle.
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
               // Ajax events read the real parameter again, because the first slot held the event
               // marker.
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
               // Same as the ajax event case, but this path does not set ajax event mode.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "ParametrosGoogle");
            }
            else
            {
               // Plain request: the parameter is restored from the backup, because DecryptAjaxCall
               // was meant only for ajax markers.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The parameter is copied only for a normal page request. Ajax posts carry it in the
            // hidden field instead.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV7ParametrosGoogle = gxfirstwebparm;
               AssignAttri("", false, "AV7ParametrosGoogle", AV7ParametrosGoogle);
               // Emits a signed token of the formatted parameter, so that the posted value can be
               // matched against it later.
               GxWebStd.gx_hidden_field( context, "gxhash_vPARAMETROSGOOGLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7ParametrosGoogle, "")), context));
            }
            if ( toggleJsOutput )
            {
            }
         }
         // Pushes the current URL into the context when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Drives one request: it sets up state, reads parameters, runs the start and event phases,
      /// renders the close, and for ajax requests writes the JSON response or a redirect.
      /// </summary>
      public override void webExecute( )
      {
         // initialize must run before INITWEB, because INITWEB and later steps use the session,
         // the form and the strings it creates.
         createObjects();
         initialize();
         INITWEB( ) ;
         // Dynamic calls were handled in INITWEB, so page processing runs only outside ajax call
         // mode.
         if ( ! isAjaxCallMode( ) )
         {
            ValidateSpaRequest();
            // PAGL2 makes sure the GX_SESSION_ID cookie exists before the start routine needs
            // GXKey.
            PAGL2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name is set again before the start phase, because S232 puts it into
               // the pelnora056 parameter.
               AV91Pgmname = "PELNORA156";
               WSGL2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WEGL2( ) ;
               }
            }
            // For ajax requests, the JSON response or the redirect commands are sent after page
            // processing, because the start routine may have set a redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a redirect, the accumulated JSON response is written. With one, headers
               // are rendered and context.Redirect goes to context.wjLoc.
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
                  // The redirect target comes from context.wjLoc, which CallWebObject fills in the
                  // start routine.
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the HTML head section with the form's meta items. STARTGL2 added the description
      /// and generator meta before this point.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Opens the page: title, optional BASE tag, styles, core scripts, then the body and, when
      /// not wrapped, the MAINFORM element with the hidden event fields that EVTGL2 reads on post.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "OAuth | Lê AcessCode e Scopes autorizados pelo usuário") ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse, so a BASE tag appears only in that path.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 179127), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 179127), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.CloseHtmlHeader();
         // Marks the form so that pressing enter neither submits nor is skipped.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ");
         }
         // Body background uses skin color index 0.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( context.GetSkinColorByIndex(0));
         // When the page is not wrapped, opacity 0 is added to the body style.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // In wrapped mode (nGXWrapped 1) the host already owns the form, so no form tag or event
         // fields are written.
         if ( ( nGXWrapped != 1 ) )
         {
            // The form posts back to this same page. _EventName, _EventGridId and _EventRowId are
            // the fields EVTGL2 reads on post.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+"class=\"Form\" data-gx-class=\"Form\" novalidate "+" action=\""+formatLink("pelnora156.aspx") +"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key. It uses the
      /// same key derivation as PAGL2 and STRUPGL0.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the parameter as a hidden field with its signed hash, so an ajax refresh gets the
      /// same value that InitializeDynEvents lists as REFRESH input.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // Raw value first, then its signed token of the same formatted text as in INITWEB.
         GxWebStd.gx_hidden_field( context, "vPARAMETROSGOOGLE", AV7ParametrosGoogle);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARAMETROSGOOGLE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7ParametrosGoogle, "")), context));
      }

      /// <summary>
      /// Closes the page: hidden values, focus control, ajax key, security token, component and
      /// server commands, saved state, then the form, scripts and document end.
      /// </summary>
      protected void RenderHtmlCloseFormGL2( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl stays empty here because nothing in this page assigns it.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // Matches the opening condition in RenderHtmlOpenForm, so the form tag is closed only
         // when it was opened.
         if ( ( nGXWrapped != 1 ) )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Program name as reported to the framework. It matches the literal AV91Pgmname receives.
      /// </summary>
      public override string GetPgmname( )
      {
         return "PELNORA156" ;
      }

      public override string GetPgmdesc( )
      {
         return "OAuth | Lê AcessCode e Scopes autorizados pelo usuário" ;
      }

      /// <summary>
      /// Renders headers, the form opening and the message list once per request. wbLoad guards
      /// against a second render when RFGL2 calls this again.
      /// </summary>
      protected void WBGL0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is cleared in STARTGL2, so this block runs at most once after each start.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         }
         // Set even for ajax requests, where output was disabled above.
         wbLoad = true;
      }

      /// <summary>
      /// Start phase: it resets render flags, adds meta items, clears the redirect location and
      /// user-return flags, and then runs STRUPGL0, which fires the start routine.
      /// </summary>
      protected void STARTGL2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Generator meta is added only for full (non-SPA) requests and only when the context
         // exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_7-179127", 0) ;
            }
         }
         Form.Meta.addItem("description", "OAuth | Lê AcessCode e Scopes autorizados pelo usuário", 0) ;
         // wjLoc and nUserReturn are cleared before the start routine, so any redirect comes from
         // this request's CallWebObject calls.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            /* Read saved values. */
         }
         // wbErr is cleared before STRUPGL0. EVTGL2 reads it afterwards.
         wbErr = false;
         // STRUPGL0 runs E11GL2, so the OAuth work and its redirect happen during the start phase.
         STRUPGL0( ) ;
      }

      /// <summary>
      /// Runs the start phase and then the post event dispatch. EVTGL2 reads wbErr and the redirect
      /// state that the start phase set.
      /// </summary>
      protected void WSGL2( )
      {
         STARTGL2( ) ;
         EVTGL2( ) ;
      }

      /// <summary>
      /// Decodes the posted event name and dispatches it. It acts only on POST when no redirect or
      /// user return is pending.
      /// </summary>
      protected void EVTGL2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // If the start routine already chose a redirect, posted events are ignored.
            if ( ! context.WillRedirect( ) && context.nUserReturn != 1 && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               // Grid and row identifiers are read but not used by any branch below.
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // Example: "ESTART." gives type "E" and rest "START.". The trailing dot is then
               // removed, leaving "START".
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type. Only "E" is handled.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names ending in "." are recognised. Others fall into the empty else
                     // branch.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR only runs the (empty) dynamic load actions.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E11GL2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12GL2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER has no handler of its own besides dynamic load actions. The
                           // refresh flag cleared here is then tested in an empty block.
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
                           /* No code required for Cancel button. It is implemented as the Reset button. */
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                     }
                  }
                  // Any non-empty event name marks the request as handled, even if no branch
                  // matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// End phase: unless a redirect is pending, it refreshes (running the load routine and
      /// rendering the form opening) and then renders the form close, checking again for a redirect
      /// in between.
      /// </summary>
      protected void WEGL2( )
      {
         // Start routines in this page almost always call CallWebObject, so this usually skips
         // rendering entirely.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs true marks this refresh as the end-phase one.
            Rfr0gs = true;
            Refresh();
            // Checked again because the load routine in Refresh could have set a redirect.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseFormGL2( ) ;
            }
         }
      }

      /// <summary>
      /// Pre-start setup, done once per instance: it makes sure the session cookie exists, derives
      /// GXKey from it, and initialises web controls.
      /// </summary>
      protected void PAGL2( )
      {
         // nDonePA guards against repeats, for example when getresponse and webExecute both reach
         // this point.
         if ( nDonePA == 0 )
         {
            // If GX_SESSION_ID is missing or blank, a new one is created from the encryption key
            // encrypted with the server key. It is marked secure per the HTTP secure setting.
            if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            // GXKey always comes from the cookie, so it is the same whether the cookie was just
            // set or was already present.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
            }
            // Marks the pre-start work as done.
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
      /// Only for ajax requests, it runs the dynamic load actions and the before-start formulas.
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
      /// Refresh sequence: integrity hashes, then RFGL2 (the load routine and form opening), then
      /// the footer key refresh when in full ajax mode.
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
         /* GeneXus formulas */
         AV91Pgmname = "PELNORA156";
      }

      /// <summary>
      /// Runs the load routine and renders the form opening, unless a redirect or user return is
      /// already pending.
      /// </summary>
      protected void RFGL2( )
      {
         // Marks that dynamic controls are refreshing while multi-value controls are fixed, and
         // clears the flag right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Skipped when the start routine redirected, so no HTML is written before the redirect.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            E12GL2 ();
            WBGL0( ) ;
         }
      }

      protected void send_integrity_lvl_hashesGL2( )
      {
      }

      /// <summary>
      /// Sets the program name before the start routine, because S232 reads AV91Pgmname.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV91Pgmname = "PELNORA156";
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the before-start formulas and then the start routine E11GL2. wbGlbDoneStart is 0
      /// during the routine and 1 after it.
      /// </summary>
      protected void STRUPGL0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // Marks that the start routine has not yet run.
         context.wbGlbDoneStart = 0;
         E11GL2 ();
         context.wbGlbDoneStart = 1;
         // On POST, GXKey is reloaded from the session cookie. On GET, the dynamic load actions
         // run.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Alternate start entry. It runs the same start routine and stops if a subroutine asked to
      /// return.
      /// </summary>
      protected void GXStart( )
      {
         E11GL2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine and the single decision point of the page. A "Login" or "Cadastro" mode runs
      /// the sign-in flow. Any other mode runs the mail-authorization chain, whose steps each run
      /// only while the error text is still blank. Whenever no branch sets the success flag, the
      /// user is redirected to jallaren with an encrypted, checksummed parameter.
      /// </summary>
      protected void E11GL2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Cleared first, because the final test at the end of this routine redirects to jallaren
         // unless some branch sets it.
         AV80IsSucesso = false;
         // The mode comes from session key TelaConfigOAuth. Login and Cadastro use the Google
         // query-string path in S112. Every other value, blank included, takes the mail-account
         // path.
         if ( ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "Login") == 0 ) || ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "Cadastro") == 0 ) )
         {
            /* Execute user subroutine: 'LOGIN' */
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            // pnuc308 sets the isNuvem flag through a temporary. S192 later uses the flag to
            // choose between the queued test and the direct test.
            GXt_boolean1 = AV56isNuvem;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            AV56isNuvem = GXt_boolean1;
            AssignAttri("", false, "AV56isNuvem", AV56isNuvem);
            // Fills the global variables with pnuc004 using argument 2. S192 later reads the
            // company and logged user from them.
            new pnuc004(context ).execute(  2, ref  AV44VariaveisGlobais) ;
            // AV32telaConfEmail is set here but read nowhere else in the class.
            AV32telaConfEmail = "telaConfEmail";
            AV19Exception = "";
            AssignAttri("", false, "AV19Exception", AV19Exception);
            /* Execute user subroutine: 'READ.CA.TOKEN' */
            S122 ();
            if (returnInSub) return;
            // Each step runs only while AV19Exception is still blank. The first failure leaves its
            // numbered prefix, from (001) to (005), in the text.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 )
            {
               /* Execute user subroutine: 'VALIDAR.ESCOPOS' */
               S132 ();
               if (returnInSub) return;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 )
               {
                  /* Execute user subroutine: 'REQUEST.ACCESS.TOKEN' */
                  S142 ();
                  if (returnInSub) return;
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 )
                  {
                     /* Execute user subroutine: 'READ.USERINFO' */
                     S152 ();
                     if (returnInSub) return;
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 )
                     {
                        /* Execute user subroutine: 'AUTHCONTA' */
                        S162 ();
                        if (returnInSub) return;
                     }
                  }
               }
            }
            // The mode-specific steps run even when the chain failed. On error, S172 stores the
            // message in session key Msg_Retorno_Erro.
            if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "POP3") == 0 )
            {
               // POP3 marks the e-mail account type as 2, the same value S162 uses for POP3.
               AV43AuthContaTpEmail = 2;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 )
               {
                  // pnuc556 takes the account sequence from S162. If the chain failed early,
                  // AV34Seq may still be 0 here, but this call is skipped because the error text
                  // is non-empty.
                  new pnuc556(context ).execute(  AV34Seq, out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") != 0 )
                  {
                     /* Execute user subroutine: 'SET.MSG.RETORNO.ERRO' */
                     S172 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'SET.MSG.RETORNO.ERRO' */
                  S172 ();
                  if (returnInSub) return;
               }
               /* Execute user subroutine: 'REMOVE.VAR.SESSION' */
               S182 ();
               if (returnInSub) return;
               AV80IsSucesso = true;
               // The message count from the POP3 test goes into session key QtdMsgPop3 as trimmed
               // text with no decimals. For example, 7 becomes "7".
               AV33WebSession.Set("QtdMsgPop3", StringUtil.Trim( StringUtil.Str( (decimal)(AV55QtdMensagens), 10, 0)));
               CallWebObject(formatLink("pelnora159.aspx") );
               context.wjLocDisableFrm = 1;
            }
            else if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "SMTP") == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 )
               {
                  new pnuc559(context ).execute(  AV34Seq,  AV58EmpEmailNombreRemetente, out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") != 0 )
                  {
                     /* Execute user subroutine: 'SET.MSG.RETORNO.ERRO' */
                     S172 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'SET.MSG.RETORNO.ERRO' */
                  S172 ();
                  if (returnInSub) return;
               }
               /* Execute user subroutine: 'REMOVE.VAR.SESSION' */
               S182 ();
               if (returnInSub) return;
               AV80IsSucesso = true;
               CallWebObject(formatLink("pelnora158.aspx") );
               context.wjLocDisableFrm = 1;
            }
            else if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "ConfSMTP") == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 )
               {
                  new pnuc560(context ).execute(  "oAuth",  3,  "",  "",  "",  "",  0,  "N",  30,  AV34Seq, out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") != 0 )
                  {
                     /* Execute user subroutine: 'SET.MSG.RETORNO.ERRO' */
                     S172 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'SET.MSG.RETORNO.ERRO' */
                  S172 ();
                  if (returnInSub) return;
               }
               /* Execute user subroutine: 'REMOVE.VAR.SESSION' */
               S182 ();
               if (returnInSub) return;
               AV80IsSucesso = true;
               CallWebObject(formatLink("pelnora148.aspx") );
               context.wjLocDisableFrm = 1;
            }
         }
         // Also reached after S212 breaks on a token or profile error, or when the Google path was
         // never taken (provider other than Google).
         if ( ! AV80IsSucesso )
         {
            // Builds the encrypted link: the page name plus the URL-encoded value, then a
            // 6-character checksum of that text, all encrypted with the site key.
            GXKey = Crypto.GetSiteKey( );
            // The value passed here is 1. The refusals in S212 pass 15, 16 or 14, so jallaren
            // receives a different value for each outcome.
            GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0));
            CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Parses AV7ParametrosGoogle into an access code and a list of authorised scopes, and
      /// decides whether the callback is the Office 365 style. Any exception becomes AV19Exception
      /// with prefix (001).
      /// </summary>
      protected void S122( )
      {
         /* 'READ.CA.TOKEN' Routine */
         returnInSub = false;
         try
         {
            // pnuc545 is called with separator "&". The first collection item holds the code pair,
            // and the second, if present, holds the scope or session_state pair.
            new pnuc545(context ).execute(  AV7ParametrosGoogle,  "&", out  AV15AuxCollectionString) ;
            AV8AuxAccessCode = ((string)AV15AuxCollectionString.Item(1));
            // Example: item "code=abc" has "=" at position 5, so Pos becomes 6 and the substring
            // from 6 gives "abc". Without "=", the search gives 0, Pos becomes 1, and the whole
            // item is kept.
            AV12Pos = (short)(StringUtil.StringSearch( AV8AuxAccessCode, "=", 1));
            AV12Pos = (short)(AV12Pos+1);
            AV8AuxAccessCode = StringUtil.Substring( AV8AuxAccessCode, AV12Pos, StringUtil.Len( AV8AuxAccessCode));
            // A second item is read only if it exists, so a parameter with one pair leaves scopes
            // empty.
            AV9AuxScopes = ((AV15AuxCollectionString.Count > 1) ? ((string)AV15AuxCollectionString.Item(2)) : "");
            // Treated as Office 365 when there is only one pair or when the second starts with
            // "session_state". The Office 365 path then skips scope parsing and scope validation.
            AV41isOffice365 = (bool)(((AV15AuxCollectionString.Count==1)||StringUtil.StartsWith( AV9AuxScopes, "session_state")));
            AssignAttri("", false, "AV41isOffice365", AV41isOffice365);
            if ( ! AV41isOffice365 )
            {
               // The text before the first "=" is removed from the scope pair in the same way as
               // for the code, and the rest is passed to pnuc545 with a space separator.
               AV12Pos = (short)(StringUtil.StringSearch( AV9AuxScopes, "=", 1));
               AV12Pos = (short)(AV12Pos+1);
               AV9AuxScopes = StringUtil.Substring( AV9AuxScopes, AV12Pos, StringUtil.Len( AV9AuxScopes));
               new pnuc545(context ).execute(  AV9AuxScopes,  " ", out  AV15AuxCollectionString) ;
               AV14OAuthScope.Clear();
               AV86GXV1 = 1;
               while ( AV86GXV1 <= AV15AuxCollectionString.Count )
               {
                  AV16AuxString = ((string)AV15AuxCollectionString.Item(AV86GXV1));
                  // Each scope is trimmed and added to AV17ScopesAutorizados, the collection S132
                  // checks.
                  AV17ScopesAutorizados.Add(StringUtil.Trim( AV16AuxString), 0);
                  AV86GXV1 = (int)(AV86GXV1+1);
               }
               AV13OAuthAccessCode = AV8AuxAccessCode;
               AssignAttri("", false, "AV13OAuthAccessCode", AV13OAuthAccessCode);
               // The Google-style path needs both a non-blank code and at least one scope.
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13OAuthAccessCode), "") == 0 ) || ( AV17ScopesAutorizados.Count == 0 ) )
               {
                  AV19Exception = "¡Parámetros no recibidos! (AccessCode y/o escopos autorizados)";
                  AssignAttri("", false, "AV19Exception", AV19Exception);
               }
            }
            else
            {
               // Office 365 style needs only the code.
               AV9AuxScopes = "";
               AV13OAuthAccessCode = AV8AuxAccessCode;
               AssignAttri("", false, "AV13OAuthAccessCode", AV13OAuthAccessCode);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV13OAuthAccessCode), "") == 0 )
               {
                  AV19Exception = "¡AccessCode no recibido!";
                  AssignAttri("", false, "AV19Exception", AV19Exception);
               }
            }
         }
         catch ( Exception e )
         {
            // The exception message is kept with prefix (001), so the caller can tell which step
            // failed.
            AV19Exception = e.Message;
            AV19Exception = "(001)"+AV19Exception;
            AssignAttri("", false, "AV19Exception", AV19Exception);
         }
      }

      /// <summary>
      /// Checks that every scope in AV26ScopesNecessarios appears exactly (case-sensitive) in
      /// AV17ScopesAutorizados. Office 365 callbacks skip the check. Exceptions become errors with
      /// prefix (002).
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDAR.ESCOPOS' Routine */
         returnInSub = false;
         try
         {
            // Office 365 callbacks carry no scope list, so they are not checked.
            if ( ! AV41isOffice365 )
            {
               // Starts as true, so an empty required list passes.
               AV29isEscoposCorretos = true;
               AV87GXV2 = 1;
               // The outer loop stops at the first required scope with no match.
               while ( AV87GXV2 <= AV26ScopesNecessarios.Count )
               {
                  AV27Scope = ((string)AV26ScopesNecessarios.Item(AV87GXV2));
                  AV31isTemEscopo = false;
                  AV88GXV3 = 1;
                  // Inner linear search. The first equal string sets the flag and stops the
                  // search.
                  while ( AV88GXV3 <= AV17ScopesAutorizados.Count )
                  {
                     AV28AuxScope = ((string)AV17ScopesAutorizados.Item(AV88GXV3));
                     if ( StringUtil.StrCmp(AV27Scope, AV28AuxScope) == 0 )
                     {
                        AV31isTemEscopo = true;
                        if (true) break;
                     }
                     AV88GXV3 = (int)(AV88GXV3+1);
                  }
                  // One missing scope is enough to fail.
                  if ( ! AV31isTemEscopo )
                  {
                     AV29isEscoposCorretos = false;
                     if (true) break;
                  }
                  AV87GXV2 = (int)(AV87GXV2+1);
               }
               // On failure the user must redo the authorisation. The message asks for exactly
               // that.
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
            AV19Exception = "(002)"+AV19Exception;
            AssignAttri("", false, "AV19Exception", AV19Exception);
         }
      }

      /// <summary>
      /// Exchanges the access code for tokens with pnuc534, using provider 1 for Office 365 and 2
      /// otherwise. It copies the access token, expiry and refresh token into fields that S162
      /// stores.
      /// </summary>
      protected void S142( )
      {
         /* 'REQUEST.ACCESS.TOKEN' Routine */
         returnInSub = false;
         // Provider argument 1 is used for the Office 365 style and 2 otherwise.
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
         // A non-blank error gets prefix (003). The fields below are still copied from whatever
         // token object was returned.
         if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV19Exception))) != 0 )
         {
            AV19Exception = "(003)"+AV19Exception;
            AssignAttri("", false, "AV19Exception", AV19Exception);
         }
         // The expiry is sent to the client formatted as date and time with separators "/" and
         // ":".
         AV20OAuthToken = AV18SDTOAuthToken.gxTpr_Accesstoken;
         AssignAttri("", false, "AV20OAuthToken", AV20OAuthToken);
         AV21ExpirationDateToken = AV18SDTOAuthToken.gxTpr_Expiresdate;
         AssignAttri("", false, "AV21ExpirationDateToken", context.localUtil.TToC( AV21ExpirationDateToken, 8, 5, 0, 3, "/", ":", " "));
         AV24OAuthRefreshToken = AV18SDTOAuthToken.gxTpr_Refreshtoken;
         AssignAttri("", false, "AV24OAuthRefreshToken", AV24OAuthRefreshToken);
      }

      /// <summary>
      /// Reads the user profile. Google style uses pnuc543 with the access token. Office 365 style
      /// passes the whole token object to pnuc711. Errors get prefix (004) or (005).
      /// </summary>
      protected void S152( )
      {
         /* 'READ.USERINFO' Routine */
         returnInSub = false;
         // The Google branch keeps the id, picture and name. The Office 365 branch keeps only the
         // e-mail and uses the name as the sender name.
         if ( ! AV41isOffice365 )
         {
            new pnuc543(context ).execute(  AV20OAuthToken, out  AV22SDTOAuthProfile, out  AV19Exception) ;
            AssignAttri("", false, "AV19Exception", AV19Exception);
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV19Exception))) != 0 )
            {
               AV19Exception = "(004)"+AV19Exception;
               AssignAttri("", false, "AV19Exception", AV19Exception);
            }
            // Copied even when pnuc543 reported an error, so these may hold the values of an empty
            // profile.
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
            // In this branch the error is assigned to the client only when it is non-blank.
            new pnuc711(context ).gxep_getuserprofile( AV18SDTOAuthToken, out AV22SDTOAuthProfile, out AV19Exception) ;
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV19Exception))) != 0 )
            {
               AV19Exception = "(005)"+AV19Exception;
               AssignAttri("", false, "AV19Exception", AV19Exception);
            }
            AV23Email = AV22SDTOAuthProfile.gxTpr_Email;
            AssignAttri("", false, "AV23Email", AV23Email);
            // The name becomes the sender name that the SMTP branch of E11GL2 passes to pnuc559.
            AV58EmpEmailNombreRemetente = AV22SDTOAuthProfile.gxTpr_Name;
            AssignAttri("", false, "AV58EmpEmailNombreRemetente", AV58EmpEmailNombreRemetente);
         }
      }

      /// <summary>
      /// Derives the provider and e-mail type codes, stores the account with pnuc549 (which returns
      /// its sequence in AV34Seq), and for POP3 runs the connection test.
      /// </summary>
      protected void S162( )
      {
         /* 'AUTHCONTA' Routine */
         returnInSub = false;
         // Provider code is 1 for Office 365 and 2 otherwise.
         if ( AV41isOffice365 )
         {
            AV42AuthContaTpProvedorOAuth = 1;
         }
         else
         {
            AV42AuthContaTpProvedorOAuth = 2;
         }
         // E-mail type is 2 for POP3 and 1 for every other mode.
         if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "POP3") == 0 )
         {
            AV43AuthContaTpEmail = 2;
         }
         else
         {
            AV43AuthContaTpEmail = 1;
         }
         // pnuc549 receives the e-mail, picture, code, tokens, expiry and both type codes. It
         // returns the sequence and an error text.
         new pnuc549(context ).execute(  AV23Email,  AV39OAuthUserPicture,  AV13OAuthAccessCode,  AV20OAuthToken,  AV21ExpirationDateToken,  AV24OAuthRefreshToken,  AV42AuthContaTpProvedorOAuth,  AV43AuthContaTpEmail, out  AV34Seq, out  AV19Exception) ;
         AssignAttri("", false, "AV34Seq", StringUtil.LTrimStr( (decimal)(AV34Seq), 18, 0));
         AssignAttri("", false, "AV19Exception", AV19Exception);
         // The POP3 test runs only for a stored account (sequence not 0) with no error and the
         // mode POP3.
         if ( ( 0 != AV34Seq ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV19Exception), "") == 0 ) )
         {
            if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "POP3") == 0 )
            {
               /* Execute user subroutine: 'TEST.POP3' */
               S192 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Builds a POP3 test record and runs it, either through a queued request followed by polling
      /// (when isNuvem is set) or directly with pnuc101. Failures set AV50isErro and AV48ErrorDsc,
      /// which the start routine does not read.
      /// </summary>
      protected void S192( )
      {
         /* 'TEST.POP3' Routine */
         returnInSub = false;
         if ( AV41isOffice365 )
         {
            /* Using cursor H00GL2 */
            pr_default.execute(0);
            // Breaks after one row, so at most one provider row is used. If there is no row,
            // AV59ProvHostPOP3 keeps its earlier value.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2274ProvIsMicrosoft = H00GL2_A2274ProvIsMicrosoft[0];
               A1849ProvHostPOP3 = H00GL2_A1849ProvHostPOP3[0];
               AV59ProvHostPOP3 = A1849ProvHostPOP3;
               AssignAttri("", false, "AV59ProvHostPOP3", AV59ProvHostPOP3);
               if (true) break;
            }
            pr_default.close(0);
         }
         // Every assignment to the test record is pushed to the client right away through
         // ajax_rsp_assign_sdt_attri.
         try
         {
            AV45SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
            GXt_int2 = 0;
            // pnuc019 is called with "TTSP001" and returns the sequential number for the test
            // record.
            new pnuc019(context ).execute(  "TTSP001", out  GXt_int2) ;
            AV45SDTTestSmtpPop3.gxTpr_Sequencial = GXt_int2;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Smtppop3 = (short)(3);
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
            // The host is the cursor host for Office 365, or pop.gmail.com otherwise.
            AV45SDTTestSmtpPop3.gxTpr_Empemailhost = (AV41isOffice365 ? AV59ProvHostPOP3 : "pop.gmail.com");
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Empemailuser = AV23Email;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Empemailsenha = AV20OAuthToken;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            // The OAuth access token is used in the password field, with mail-kit auth code 4.
            AV45SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth = 4;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            // Port 995 with SSL flag "S".
            AV45SDTTestSmtpPop3.gxTpr_Empemailport = 995;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            AV45SDTTestSmtpPop3.gxTpr_Empemailssl = "S";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            // Always true here, so the record is always marked OAuth and linked to the stored
            // account sequence.
            AV46isOAuth = true;
            if ( AV46isOAuth )
            {
               AV45SDTTestSmtpPop3.gxTpr_Isoauth = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
               AV45SDTTestSmtpPop3.gxTpr_Authcontaseq = AV34Seq;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTTestSmtpPop3", AV45SDTTestSmtpPop3);
            }
            // With isNuvem, the test goes out as JSON through prabbit001 and the result is polled
            // in S202. Without it, pnuc101 tests synchronously and returns the message count.
            if ( AV56isNuvem )
            {
               new prabbit001(context ).execute(  "TestSmtpPop3Entrada",  "DorraVia",  AV45SDTTestSmtpPop3.ToJSonString(false, true), out  AV47ErrorCode, out  AV48ErrorDsc) ;
               // If prabbit001 reports an error description, pnuc428 is called with the record and
               // false.
               if ( StringUtil.Len( StringUtil.RTrim( AV48ErrorDsc)) != 0 )
               {
                  new pnuc428(context ).execute(  AV45SDTTestSmtpPop3,  false) ;
               }
               // The poll limit is 15. S202 loops while i is at most 15, so up to 16 checks are
               // made.
               AV49auxTimeOut = 15;
               AssignAttri("", false, "AV49auxTimeOut", StringUtil.LTrimStr( (decimal)(AV49auxTimeOut), 18, 0));
               AV50isErro = false;
               AV48ErrorDsc = "";
               AV51isAchou = false;
               AssignAttri("", false, "AV51isAchou", AV51isAchou);
               /* Execute user subroutine: 'VALIDA.POP3' */
               S202 ();
               if (returnInSub) return;
               // A poll that never finds the result turns into a generic communication failure.
               if ( ! AV51isAchou )
               {
                  AV50isErro = true;
                  AV48ErrorDsc = "Falla al probar la comunicación con el POP3. Por favor, intente nuevamente más tarde.";
               }
            }
            else
            {
               // pnuc101 returns its own error text in AV57InHouseErrorDsc. Only the message count
               // is sent to the client.
               new pnuc101(context ).execute(  AV44VariaveisGlobais.gxTpr_Rucempresa,  AV45SDTTestSmtpPop3.gxTpr_Empemailuser,  AV45SDTTestSmtpPop3.gxTpr_Empemailsenha,  AV45SDTTestSmtpPop3.gxTpr_Empemailhost,  AV45SDTTestSmtpPop3.gxTpr_Empemailport,  AV45SDTTestSmtpPop3.gxTpr_Empemailssl,  AV45SDTTestSmtpPop3.gxTpr_Empemlentauthmethod,  AV45SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth,  AV46isOAuth,  AV34Seq, out  AV57InHouseErrorDsc, out  AV55QtdMensagens) ;
               AssignAttri("", false, "AV55QtdMensagens", StringUtil.LTrimStr( (decimal)(AV55QtdMensagens), 10, 0));
            }
         }
         catch ( Exception e )
         {
            // The full exception text is kept for logging, and the user sees a generic message.
            AV52LogErrDescricao = e.ToString();
            AV50isErro = true;
            AV48ErrorDsc = "Falla al probar la comunicación con el POP3. Por favor, intente nuevamente más tarde.";
         }
      }

      /// <summary>
      /// Polls pnuc427 for the queued POP3 test result until it reports found or the limit is
      /// passed. A pause through GXUtil.Sleep(2) follows each miss.
      /// </summary>
      protected void S202( )
      {
         /* 'VALIDA.POP3' Routine */
         returnInSub = false;
         // Skipped when a result was already found.
         if ( ! AV51isAchou )
         {
            AV53i = 0;
            // Example: with auxTimeOut 15, i runs from 0 through 15. That is up to 16 calls and 16
            // pauses when nothing is found.
            while ( AV53i <= AV49auxTimeOut )
            {
               new pnuc427(context ).execute(  AV44VariaveisGlobais.gxTpr_Rucempresa,  AV45SDTTestSmtpPop3.gxTpr_Smtppop3,  "S",  AV45SDTTestSmtpPop3.gxTpr_Usrcodigo, out  AV50isErro, out  AV48ErrorDsc, out  AV55QtdMensagens, out  AV51isAchou) ;
               AssignAttri("", false, "AV55QtdMensagens", StringUtil.LTrimStr( (decimal)(AV55QtdMensagens), 10, 0));
               AssignAttri("", false, "AV51isAchou", AV51isAchou);
               // Each miss increments i and waits. A hit leaves the loop at once with the count
               // and error fields from that call.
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
      /// Copies the current error text into session key Msg_Retorno_Erro for the next page to read.
      /// </summary>
      protected void S172( )
      {
         /* 'SET.MSG.RETORNO.ERRO' Routine */
         returnInSub = false;
         AV33WebSession.Set("Msg_Retorno_Erro", AV19Exception);
      }

      /// <summary>
      /// Removes the mode key, so a reload does not repeat the mail-account flow.
      /// </summary>
      protected void S182( )
      {
         /* 'REMOVE.VAR.SESSION' Routine */
         returnInSub = false;
         AV33WebSession.Remove("TelaConfigOAuth");
      }

      /// <summary>
      /// Login/registration path. It reads the provider and the expected e-mail from the session,
      /// sets the login or registration flag, and clears the three keys. Only provider GOOGLE
      /// (case-insensitive, trimmed) continues to S212.
      /// </summary>
      protected void S112( )
      {
         /* 'LOGIN' Routine */
         returnInSub = false;
         // Provedor and Email_Validar must be read before the keys are removed below.
         AV62Provedor = AV33WebSession.Get("Provedor");
         AV63UsrEmail = AV33WebSession.Get("Email_Validar");
         AssignAttri("", false, "AV63UsrEmail", AV63UsrEmail);
         AV75IsLogin = false;
         AssignAttri("", false, "AV75IsLogin", AV75IsLogin);
         AV76IsCadastro = false;
         AssignAttri("", false, "AV76IsCadastro", AV76IsCadastro);
         // Exactly one of IsLogin and IsCadastro becomes true, because E11GL2 enters here only for
         // those two modes.
         if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "Login") == 0 )
         {
            AV75IsLogin = true;
            AssignAttri("", false, "AV75IsLogin", AV75IsLogin);
         }
         else if ( StringUtil.StrCmp(AV33WebSession.Get("TelaConfigOAuth"), "Cadastro") == 0 )
         {
            AV76IsCadastro = true;
            AssignAttri("", false, "AV76IsCadastro", AV76IsCadastro);
         }
         // The keys are removed even when the provider is not Google. In that case no success flag
         // is set, so E11GL2 redirects to jallaren.
         AV33WebSession.Remove("TelaConfigOAuth");
         AV33WebSession.Remove("Provedor");
         AV33WebSession.Remove("Email_Validar");
         // Example: " google " trims and uppercases to "GOOGLE" and proceeds.
         if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV62Provedor)), "GOOGLE") == 0 )
         {
            /* Execute user subroutine: 'LER.REQUEST' */
            S212 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Reads the raw query string, finds the first part that contains "code", gets token and
      /// profile, checks domains, and then completes the login or the registration. A blank query
      /// string sends the user to jallaren without a parameter.
      /// </summary>
      protected void S212( )
      {
         /* 'LER.REQUEST' Routine */
         returnInSub = false;
         // The whole query string is first stored in the code variable and is replaced by the
         // extracted code below.
         AV64oauth2ClienteCode = AV25HTTPRequest.QueryString;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV64oauth2ClienteCode), "") != 0 )
         {
            // Parts are split on "&" and scanned in order.
            AV65listPatametros = GeneXus.Utils.GxRegex.Split(AV64oauth2ClienteCode,"&");
            AV90GXV4 = 1;
            while ( AV90GXV4 <= AV65listPatametros.Count )
            {
               AV66listPatametrosItem = ((string)AV65listPatametros.Item(AV90GXV4));
               // The match is a substring test, so any part containing "code" is taken.
               if ( StringUtil.Contains( AV66listPatametrosItem, "code") )
               {
                  // Skips the 5 characters "code=" by starting at position 6 and takes up to 95
                  // characters. For example, "code=4/xyz" gives "4/xyz".
                  AV64oauth2ClienteCode = StringUtil.Substring( AV66listPatametrosItem, 6, 95);
                  // Provider 2 is used, the same value used for the Google style in S142. On
                  // error, prefix (006) is added and the loop stops, leaving success false.
                  new pnuc534(context ).execute(  2,  AV64oauth2ClienteCode, out  AV18SDTOAuthToken, out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV19Exception))) != 0 )
                  {
                     AV19Exception = "(006)"+AV19Exception;
                     AssignAttri("", false, "AV19Exception", AV19Exception);
                     if (true) break;
                  }
                  // The profile is read with the new access token. An error adds prefix (007) and
                  // stops the loop.
                  new pnuc543(context ).execute(  AV18SDTOAuthToken.gxTpr_Accesstoken, out  AV22SDTOAuthProfile, out  AV19Exception) ;
                  AssignAttri("", false, "AV19Exception", AV19Exception);
                  if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV19Exception))) != 0 )
                  {
                     AV19Exception = "(007)"+AV19Exception;
                     AssignAttri("", false, "AV19Exception", AV19Exception);
                     if (true) break;
                  }
                  // These profile fields feed the e-mail comparison below and the registration
                  // data in S242.
                  AV23Email = AV22SDTOAuthProfile.gxTpr_Email;
                  AssignAttri("", false, "AV23Email", AV23Email);
                  AV38OAuthUserID = AV22SDTOAuthProfile.gxTpr_Id;
                  AV39OAuthUserPicture = AV22SDTOAuthProfile.gxTpr_Picture;
                  AssignAttri("", false, "AV39OAuthUserPicture", AV39OAuthUserPicture);
                  AV79Nome = AV22SDTOAuthProfile.gxTpr_Name;
                  AssignAttri("", false, "AV79Nome", AV79Nome);
                  /* Execute user subroutine: 'SSOGOOGLEDOMINIOS' */
                  S222 ();
                  // S222 sets the two domain flags that the refusal checks read.
                  if (returnInSub) return;
                  // The refusal checks run in a fixed order: domain not permitted, then domain
                  // blocked, then e-mail mismatch. Each applies only to a login, never to
                  // registration. Each refusal destroys the whole session and sends a different
                  // value to jallaren.
                  if ( ! (AV83IsDominioPermitido) && AV75IsLogin )
                  {
                     // Setting success stops E11GL2 from issuing its own jallaren redirect on top
                     // of this one.
                     AV80IsSucesso = true;
                     AV33WebSession.Destroy();
                     GXKey = Crypto.GetSiteKey( );
                     GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(15,2,0));
                     CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                     context.wjLocDisableFrm = 1;
                  }
                  else if ( AV84IsDominioBloqueado && AV75IsLogin )
                  {
                     AV80IsSucesso = true;
                     AV33WebSession.Destroy();
                     GXKey = Crypto.GetSiteKey( );
                     GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(16,2,0));
                     CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                     context.wjLocDisableFrm = 1;
                  }
                  else if ( ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV23Email)), StringUtil.Upper( StringUtil.Trim( AV63UsrEmail))) != 0 ) && AV75IsLogin )
                  {
                     AV80IsSucesso = true;
                     AV33WebSession.Destroy();
                     GXKey = Crypto.GetSiteKey( );
                     GXEncryptionTmp = "jallaren.aspx"+UrlEncode(StringUtil.LTrimStr(14,2,0));
                     CallWebObject(formatLink("jallaren.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                     context.wjLocDisableFrm = 1;
                  }
                  else
                  {
                     // Neither flag being true cannot happen here, since S112 is entered only for
                     // Login or Cadastro.
                     if ( AV75IsLogin )
                     {
                        /* Execute user subroutine: 'GOOGLE' */
                        S232 ();
                        if (returnInSub) return;
                     }
                     else if ( AV76IsCadastro )
                     {
                        /* Execute user subroutine: 'GOOGLE.CADASTRO' */
                        S242 ();
                        if (returnInSub) return;
                     }
                  }
                  // Only the first part containing "code" is processed. The scan ends after it,
                  // whatever the outcome.
                  if (true) break;
               }
               AV90GXV4 = (int)(AV90GXV4+1);
            }
         }
         else
         {
            // No query string: a plain jallaren link. Success stays false, so E11GL2 then also
            // calls jallaren with its encrypted value 1.
            CallWebObject(formatLink("jallaren.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Merges the Google profile into the registration data in the session and redirects to the
      /// saved registration page. Pages pelnora098 and pelnora035 get encrypted parameters taken
      /// from that data.
      /// </summary>
      protected void S242( )
      {
         /* 'GOOGLE.CADASTRO' Routine */
         returnInSub = false;
         // A fresh object is filled from the JSON in session key DadosCadastroGoogle, so fields
         // not changed here keep their saved values.
         AV78SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
         // If the key is missing or not valid JSON, the object stays at its defaults.
         AV78SDTCadastroGoogle.FromJSonString(AV33WebSession.Get("DadosCadastroGoogle"), null);
         AV78SDTCadastroGoogle.gxTpr_Email = AV23Email;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTCadastroGoogle", AV78SDTCadastroGoogle);
         AV78SDTCadastroGoogle.gxTpr_Retrato = AV39OAuthUserPicture;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTCadastroGoogle", AV78SDTCadastroGoogle);
         AV78SDTCadastroGoogle.gxTpr_Nome = AV79Nome;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78SDTCadastroGoogle", AV78SDTCadastroGoogle);
         // Saved back with e-mail, photo and name from the Google profile.
         AV33WebSession.Set("DadosCadastroGoogle", AV78SDTCadastroGoogle.ToJSonString(false, true));
         // TelaCadastro holds the page to return to. It is matched by name, case-insensitively,
         // after trimming.
         AV77URL = AV33WebSession.Get("TelaCadastro");
         // Set before the branch, so every path here counts as success and E11GL2 adds no
         // redirect.
         AV80IsSucesso = true;
         if ( StringUtil.Contains( StringUtil.Upper( StringUtil.Trim( AV77URL)), "PELNORA098") )
         {
            GXKey = Crypto.GetSiteKey( );
            // Parameters are user code, company code, mode and previous page, comma-separated and
            // URL-encoded, then checksummed and encrypted with the site key. The pelnora035 branch
            // builds the same list.
            GXEncryptionTmp = "pelnora098.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV78SDTCadastroGoogle.gxTpr_Usrcodigo), 10, 0))+","+UrlEncode(StringUtil.LTrimStr((decimal)(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Empcodigo), 10, 0))+","+UrlEncode(StringUtil.RTrim(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Modo))+","+UrlEncode(StringUtil.RTrim(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Telaanterior));
            CallWebObject(formatLink("pelnora098.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         else if ( StringUtil.Contains( StringUtil.Upper( StringUtil.Trim( AV77URL)), "PELNORA035") )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV78SDTCadastroGoogle.gxTpr_Usrcodigo), 10, 0))+","+UrlEncode(StringUtil.LTrimStr((decimal)(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Empcodigo), 10, 0))+","+UrlEncode(StringUtil.RTrim(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Modo))+","+UrlEncode(StringUtil.RTrim(AV78SDTCadastroGoogle.gxTpr_Configs.gxTpr_Telaanterior));
            CallWebObject(formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // Any other saved URL is opened as stored, without parameters or encryption.
            CallWebObject(formatLink(AV77URL) );
            context.wjLocDisableFrm = 0;
         }
      }

      /// <summary>
      /// Completes a Google login. It loads the global variables for the validated e-mail and
      /// updates the user photo. A saved return URL wins; otherwise a user with company code 0 goes
      /// to pelnora056, and everyone else goes to the redirect link or to pelnora130.
      /// </summary>
      protected void S232( )
      {
         /* 'GOOGLE' Routine */
         returnInSub = false;
         // Loads the global variables for the e-mail from the session (AV63UsrEmail). The refusal
         // check in S212 already required it to match the Google e-mail, ignoring case.
         new pnuc723(context ).execute(  0,  AV63UsrEmail,  false,  "VariaveisGlobais", out  AV44VariaveisGlobais) ;
         new pnuc615(context ).gxep_atualizarusuariofoto(  AV44VariaveisGlobais.gxTpr_Usuariologado,  AV39OAuthUserPicture);
         new pnuc426(context ).execute( out  AV68isMostraComunGCP) ;
         new pnuc308(context ).execute( out  AV56isNuvem) ;
         AssignAttri("", false, "AV56isNuvem", AV56isNuvem);
         // The notice flag is set only when pnuc426 allows it, isNuvem is set, and the user type
         // is "P".
         if ( AV68isMostraComunGCP && ( AV56isNuvem && ( StringUtil.StrCmp(AV44VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) ) )
         {
            AV33WebSession.Set("MostraComunicado", "1");
         }
         AV80IsSucesso = true;
         // A saved URLAtual takes priority, and it is removed so that it is used only once.
         AV67URLAtual = AV33WebSession.Get("URLAtual");
         // In both branches, pnuc214 may return a redirect link that overrides the normal
         // destination.
         if ( StringUtil.Len( StringUtil.RTrim( AV67URLAtual)) > 0 )
         {
            AV33WebSession.Remove("URLAtual");
            // If pnuc214 says to redirect, its link replaces the saved URL.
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
            // Company code 0 goes to pelnora056, with the program name passed as an encrypted
            // parameter.
            if ( 0 == AV44VariaveisGlobais.gxTpr_Codigoempresa )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora056.aspx"+UrlEncode(StringUtil.RTrim(AV91Pgmname));
               CallWebObject(formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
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
      /// Sets the flags for permitted and blocked domains. It reads the first row of cursor 1
      /// (H00GL3) for two semicolon-separated domain lists and compares them with the domain after
      /// "@" in the profile e-mail.
      /// </summary>
      protected void S222( )
      {
         /* 'SSOGOOGLEDOMINIOS' Routine */
         returnInSub = false;
         // Both flags start false on each call, so earlier results never carry over.
         AV83IsDominioPermitido = false;
         AssignAttri("", false, "AV83IsDominioPermitido", AV83IsDominioPermitido);
         AV84IsDominioBloqueado = false;
         AssignAttri("", false, "AV84IsDominioBloqueado", AV84IsDominioBloqueado);
         // The lists are blanked first, so they stay empty when the cursor returns no row.
         AV71ParSsoGoogleDominios = "";
         AV81ParSsoGoogleDominiosBloqueados = "";
         /* Using cursor H00GL3 */
         pr_default.execute(1);
         // Only the first parameter row is used.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2323ParSsoGoogleDominios = H00GL3_A2323ParSsoGoogleDominios[0];
            n2323ParSsoGoogleDominios = H00GL3_n2323ParSsoGoogleDominios[0];
            A2324ParSsoGoogleDominiosBloqueados = H00GL3_A2324ParSsoGoogleDominiosBloqueados[0];
            n2324ParSsoGoogleDominiosBloqueados = H00GL3_n2324ParSsoGoogleDominiosBloqueados[0];
            AV71ParSsoGoogleDominios = A2323ParSsoGoogleDominios;
            AV81ParSsoGoogleDominiosBloqueados = A2324ParSsoGoogleDominiosBloqueados;
            if (true) break;
         }
         pr_default.close(1);
         if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV71ParSsoGoogleDominios))) != 0 )
         {
            AV82DominioEmail = GeneXus.Utils.GxRegex.Split(AV22SDTOAuthProfile.gxTpr_Email,"@");
            // An e-mail without "@" yields one item, so a non-blank permitted list then leaves the
            // domain not permitted.
            if ( AV82DominioEmail.Count > 1 )
            {
               // With a ";" the list is split and searched, otherwise it is compared as one
               // domain.
               if ( StringUtil.StringSearch( AV71ParSsoGoogleDominios, ";", 1) > 0 )
               {
                  AV74AuxParSsoGoogleDominios = GeneXus.Utils.GxRegex.Split(AV71ParSsoGoogleDominios,";");
                  AV93GXV5 = 1;
                  while ( AV93GXV5 <= AV74AuxParSsoGoogleDominios.Count )
                  {
                     AV73ParSsoGoogleDominio = ((string)AV74AuxParSsoGoogleDominios.Item(AV93GXV5));
                     // Comparison ignores case and surrounding spaces. For example, " corp.COM"
                     // matches "Corp.com".
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV73ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( ((string)AV82DominioEmail.Item(2))))) == 0 )
                     {
                        AV83IsDominioPermitido = true;
                        AssignAttri("", false, "AV83IsDominioPermitido", AV83IsDominioPermitido);
                        if (true) break;
                     }
                     AV93GXV5 = (int)(AV93GXV5+1);
                  }
               }
               else
               {
                  // Single-domain list: the whole value is the domain.
                  AV73ParSsoGoogleDominio = AV71ParSsoGoogleDominios;
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV73ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( ((string)AV82DominioEmail.Item(2))))) == 0 )
                  {
                     AV83IsDominioPermitido = true;
                     AssignAttri("", false, "AV83IsDominioPermitido", AV83IsDominioPermitido);
                  }
               }
            }
         }
         else
         {
            // No permitted list means every domain is permitted.
            AV83IsDominioPermitido = true;
            AssignAttri("", false, "AV83IsDominioPermitido", AV83IsDominioPermitido);
         }
         // The blocked list is checked only for a permitted domain and a non-blank e-mail, so
         // "blocked" implies "permitted".
         if ( ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV81ParSsoGoogleDominiosBloqueados))) != 0 ) && ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV22SDTOAuthProfile.gxTpr_Email))) != 0 ) && AV83IsDominioPermitido )
         {
            // Same split and comparison rules as the permitted list above.
            AV82DominioEmail = GeneXus.Utils.GxRegex.Split(AV22SDTOAuthProfile.gxTpr_Email,"@");
            if ( AV82DominioEmail.Count > 1 )
            {
               if ( StringUtil.StringSearch( AV81ParSsoGoogleDominiosBloqueados, ";", 1) > 0 )
               {
                  AV74AuxParSsoGoogleDominios = GeneXus.Utils.GxRegex.Split(AV81ParSsoGoogleDominiosBloqueados,";");
                  AV94GXV6 = 1;
                  while ( AV94GXV6 <= AV74AuxParSsoGoogleDominios.Count )
                  {
                     AV73ParSsoGoogleDominio = ((string)AV74AuxParSsoGoogleDominios.Item(AV94GXV6));
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV73ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( ((string)AV82DominioEmail.Item(2))))) == 0 )
                     {
                        AV84IsDominioBloqueado = true;
                        AssignAttri("", false, "AV84IsDominioBloqueado", AV84IsDominioBloqueado);
                        if (true) break;
                     }
                     AV94GXV6 = (int)(AV94GXV6+1);
                  }
               }
               else
               {
                  AV73ParSsoGoogleDominio = AV81ParSsoGoogleDominiosBloqueados;
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV73ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( ((string)AV82DominioEmail.Item(2))))) == 0 )
                  {
                     AV84IsDominioBloqueado = true;
                     AssignAttri("", false, "AV84IsDominioBloqueado", AV84IsDominioBloqueado);
                  }
               }
            }
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load routine. It has no logic beyond resetting the subroutine return flag. RFGL2 calls it
      /// during Refresh.
      /// </summary>
      protected void E12GL2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Takes the parameter from the first object slot and emits its signed hidden hash. It calls
      /// createObjects and initialize itself, so it can run before any request processing.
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
      /// Embedded rendering. It runs pre-start, start with events, and end phases in wrapped mode
      /// against a private message list, then restores the caller's list. It always returns an
      /// empty string, because output goes through the context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         /* Save messages list to restore at the end since we will change them */
         BackMsgLst = context.GX_msglist;
         // The caller's messages are saved and replaced, so this page's messages do not mix into
         // the host page.
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // nGotPars 1 skips parameter reading in INITWEB, and wrapped mode suppresses the form
         // tags and page scripts.
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAGL2( ) ;
         WSGL2( ) ;
         WEGL2( ) ;
         cleanup();
         context.SetWrapped(false);
         // Restores the caller's message list after cleanup.
         context.GX_msglist= BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and each script registered on the form, with a fixed
      /// cache-busting suffix for the form scripts.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Form scripts are added from item 1 through Count. Form.Jscriptsrc uses 1-based
            // positions.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202482519374095", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Page scripts are added only when not wrapped, because a host page supplies its own.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( ( nGXWrapped != 1 ) )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 179127), false, true);
            context.AddJavascriptSource("pelnora156.js", "?202482519374095", false, true);
         }
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Names the form FORM, the name RenderHtmlOpenForm uses when it sets the form class.
      /// </summary>
      protected void init_default_properties( )
      {
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Resets the theme and form name. getresponse calls this first, and INITWEB calls it on
      /// every request.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
      }

      /// <summary>
      /// Reports that single-page-application navigation is not supported, so requests go through
      /// the full page path.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Declares the REFRESH event: its handler is Refresh, its only input is the parameter from
      /// the hidden field vPARAMETROSGOOGLE, and it has no outputs.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV7ParametrosGoogle',fld:'vPARAMETROSGOOGLE',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
      }

      /// <summary>
      /// Closes the cursors of this page. It closes connections only when the page owns the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // IsMain is true only for the parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets per-request fields to empty values, gets the web session, and binds the two cursors
      /// to their output buffers. It must run before any routine that reads the session or a
      /// cursor.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV7ParametrosGoogle = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV91Pgmname = "";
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
         // The session object is shared by every routine that reads or writes the mode and the
         // redirect keys.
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
         // Single-slot buffers. Each cursor fetch writes one row into slot 0, which S192 and S222
         // read.
         H00GL2_A1844ProvSequencial = new long[1] ;
         H00GL2_A2274ProvIsMicrosoft = new bool[] {false} ;
         H00GL2_A1849ProvHostPOP3 = new string[] {""} ;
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
         AV78SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
         AV77URL = "";
         AV67URLAtual = "";
         AV70LinkWL = "";
         AV71ParSsoGoogleDominios = "";
         AV81ParSsoGoogleDominiosBloqueados = "";
         H00GL3_A224ParCodigo = new long[1] ;
         H00GL3_A2323ParSsoGoogleDominios = new string[] {""} ;
         H00GL3_n2323ParSsoGoogleDominios = new bool[] {false} ;
         H00GL3_A2324ParSsoGoogleDominiosBloqueados = new string[] {""} ;
         H00GL3_n2324ParSsoGoogleDominiosBloqueados = new bool[] {false} ;
         A2323ParSsoGoogleDominios = "";
         A2324ParSsoGoogleDominiosBloqueados = "";
         AV82DominioEmail = new GxSimpleCollection<string>();
         AV74AuxParSsoGoogleDominios = new GxSimpleCollection<string>();
         AV73ParSsoGoogleDominio = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The buffer groups follow the cursor numbers: 0 is the provider POP3 host (H00GL2) and 1
         // is the SSO domain lists (H00GL3). The execute(0) and execute(1) calls rely on this
         // order.
         pr_default = new DataStoreProvider(context, new pelnora156__default(),
            new Object[][] {
                new Object[] {
               H00GL2_A1844ProvSequencial, H00GL2_A2274ProvIsMicrosoft, H00GL2_A1849ProvHostPOP3
               }
               , new Object[] {
               H00GL3_A224ParCodigo, H00GL3_A2323ParSsoGoogleDominios, H00GL3_n2323ParSsoGoogleDominios, H00GL3_A2324ParSsoGoogleDominiosBloqueados, H00GL3_n2324ParSsoGoogleDominiosBloqueados
               }
            }
         );
         // The program name is set here too, so it is ready even if no formula routine runs.
         AV91Pgmname = "PELNORA156";
         /* GeneXus formulas. */
         AV91Pgmname = "PELNORA156";
      }

      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Non-zero once parameters have come from outside (getresponse sets it), so INITWEB skips
      /// reading them from the request.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when an ajax call fails validation, which stops page processing in
      /// webExecute.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 when rendered inside a host page through getresponse. It suppresses the form tag, the
      /// event fields and the page scripts.
      /// </summary>
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guard so PAGL2 does its cookie and control setup once.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV43AuthContaTpEmail ;
      private short AV12Pos ;
      private short AV42AuthContaTpProvedorOAuth ;
      private short AV47ErrorCode ;
      private short AV53i ;
      private short AV54a ;
      private int AV86GXV1 ;
      private int AV87GXV2 ;
      private int AV88GXV3 ;
      private int AV90GXV4 ;
      private int AV93GXV5 ;
      private int AV94GXV6 ;
      private int idxLst ;
      /// <summary>
      /// Stored account sequence returned by pnuc549. 0 means nothing was stored and blocks the
      /// POP3 test.
      /// </summary>
      private long AV34Seq ;
      private long AV55QtdMensagens ;
      private long GXt_int2 ;
      /// <summary>
      /// Upper bound of the poll counter in S202. The loop is inclusive, so 15 gives 16 attempts.
      /// </summary>
      private long AV49auxTimeOut ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV91Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXEncryptionTmp ;
      private DateTime AV21ExpirationDateToken ;
      private DateTime GXt_dtime3 ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Set by subroutines to ask their caller to stop. Every routine here clears it on entry, and
      /// each caller checks it after a subroutine call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Whether a branch already chose its own redirect. If it is still false when E11GL2 ends,
      /// the jallaren fallback is used.
      /// </summary>
      private bool AV80IsSucesso ;
      private bool AV56isNuvem ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Callback style from S122: true when there is only the code or a session_state pair. It
      /// selects the token provider, the profile reader, the provider code and the POP3 host.
      /// </summary>
      private bool AV41isOffice365 ;
      private bool AV29isEscoposCorretos ;
      private bool AV31isTemEscopo ;
      private bool A2274ProvIsMicrosoft ;
      private bool AV46isOAuth ;
      private bool AV50isErro ;
      private bool AV51isAchou ;
      private bool AV75IsLogin ;
      private bool AV76IsCadastro ;
      private bool AV83IsDominioPermitido ;
      private bool AV84IsDominioBloqueado ;
      private bool AV68isMostraComunGCP ;
      private bool AV69isRedireciona ;
      private bool n2323ParSsoGoogleDominios ;
      private bool n2324ParSsoGoogleDominiosBloqueados ;
      private string AV9AuxScopes ;
      private string AV27Scope ;
      private string AV28AuxScope ;
      private string AV7ParametrosGoogle ;
      private string wcpOAV7ParametrosGoogle ;
      private string AV32telaConfEmail ;
      /// <summary>
      /// Error text of the mail-account chain. Blank means continue. Each step adds its own
      /// numbered prefix, and S172 copies it to the session.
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
      private string A1849ProvHostPOP3 ;
      private string AV59ProvHostPOP3 ;
      private string AV48ErrorDsc ;
      private string AV57InHouseErrorDsc ;
      private string AV52LogErrDescricao ;
      private string AV62Provedor ;
      private string AV63UsrEmail ;
      private string AV64oauth2ClienteCode ;
      private string AV66listPatametrosItem ;
      private string AV77URL ;
      private string AV67URLAtual ;
      private string AV70LinkWL ;
      private string AV71ParSsoGoogleDominios ;
      private string AV81ParSsoGoogleDominiosBloqueados ;
      private string A2323ParSsoGoogleDominios ;
      private string A2324ParSsoGoogleDominiosBloqueados ;
      private string AV73ParSsoGoogleDominio ;
      private IGxSession AV33WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] H00GL2_A1844ProvSequencial ;
      private bool[] H00GL2_A2274ProvIsMicrosoft ;
      private string[] H00GL2_A1849ProvHostPOP3 ;
      private long[] H00GL3_A224ParCodigo ;
      private string[] H00GL3_A2323ParSsoGoogleDominios ;
      private bool[] H00GL3_n2323ParSsoGoogleDominios ;
      private string[] H00GL3_A2324ParSsoGoogleDominiosBloqueados ;
      private bool[] H00GL3_n2324ParSsoGoogleDominiosBloqueados ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpRequest AV25HTTPRequest ;
      private GxSimpleCollection<string> AV15AuxCollectionString ;
      private GxSimpleCollection<string> AV65listPatametros ;
      private GxSimpleCollection<string> AV82DominioEmail ;
      private GxSimpleCollection<string> AV74AuxParSsoGoogleDominios ;
      private GxSimpleCollection<string> AV14OAuthScope ;
      private GxSimpleCollection<string> AV17ScopesAutorizados ;
      private GxSimpleCollection<string> AV26ScopesNecessarios ;
      private SdtSDTOAuthToken AV18SDTOAuthToken ;
      private SdtSDTOAuthProfile AV22SDTOAuthProfile ;
      private SdtVariaveisGlobais AV44VariaveisGlobais ;
      private SdtSDTTestSmtpPop3 AV45SDTTestSmtpPop3 ;
      private SdtSDTCadastroGoogle AV78SDTCadastroGoogle ;
   }

}
