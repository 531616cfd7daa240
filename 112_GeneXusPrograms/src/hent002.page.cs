/*
 * Serves the page that shows the details of one received CFE, identified by the issuer RUC, type,
 * series, number and signature flag. A request passes through INITWEB, which sorts out Ajax calls,
 * then through the master page, which calls back into ExecuteStartEvent. That step decodes and
 * checks the encrypted query string in PA622 and runs the Start event through START622 and
 * STRUP620. EVT622 dispatches the posted event, and WE622 then refreshes and draws the page
 * through RF622. The key values, the flags that stop the cycle (GxWebError, context.nUserReturn, a
 * pending redirect) and the loaded tab component W0043 live in fields shared by all these steps.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Detalles del CFE recibido (a received receipt's details, opened from norvato's rows): the pieces
   /// that stand in no part, written after its sister page renvivel002 (the issued receipt's details)
   /// from the page's own pieces beside it: constructors and main piece, the page cycle (PA622,
   /// START622, STRUP620, EVT622: the events of its metadata, and the tab's component W0043 posted to
   /// it, WE622, RF622: Refresh, the component's start, Load and the drawing) and the declarations.
   /// </summary>
   public partial class hent002 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a request that is served directly: it builds its own context, loads the
      /// data stores, takes the Default store and marks the page as main with the Blank theme.
      /// </summary>
      public hent002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for running inside a caller's context: it shares that context and its Default
      /// store, and IsMain stays false so the page does not act as the request's entry point.
      /// </summary>
      public hent002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the five key values in the same fields that PA622 would fill from the URL, then
      /// runs the full web cycle through ExecutePrivate.
      /// </summary>
      public void execute( string aP0_EntRucEmi ,
                           short aP1_EntTipo ,
                           string aP2_EntSerie ,
                           int aP3_EntNumero ,
                           string aP4_pEntFrmValida )
      {
         this.AV28EntRucEmi = aP0_EntRucEmi;
         this.AV31EntTipo = aP1_EntTipo;
         this.AV30EntSerie = aP2_EntSerie;
         this.AV29EntNumero = aP3_EntNumero;
         this.AV51pEntFrmValida = aP4_pEntFrmValida;
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic before webExecute, so the page is served as a dynamic page.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Decides whether the request is a dynamic call, an Ajax event or a normal page request, and
      /// sets GxWebError to 1 when the call fails validation, which keeps START622 from running
      /// later.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The first parameter is read only while nGotPars is 0, so parameters that are already
         // counted are not read again.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "EntRucEmi");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw first parameter is kept in the backup before decrypting, because a normal
            // request must go on with the undecrypted value.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dyncall request is answered entirely by dyncall with the next parameter, and the
            // method returns before any page state is set.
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
               // In Ajax event mode the first parameter is read again, because the decrypted value
               // held only the mode marker.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "EntRucEmi");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "EntRucEmi");
            }
            else
            {
               // For an ordinary request the call is checked with false, and the first parameter
               // goes back to its undecrypted backup.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage on the client, the current URL is pushed into the context so that
         // it can be returned to later.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: objects and fields must be initialised before INITWEB reads parameters
      /// and sets the call mode that the rest of the method tests.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // A normal request is drawn through the master page, which wraps this page as its data
         // area and runs the page cycle.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = new GeneXus.Programs.masterpage(context);
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request with no error gets the JSON response when no redirect is pending;
            // otherwise headers are sent and the redirect to wjLoc is dispatched as Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
         // cleanup runs on every path that reaches the end, including after an Ajax JSON response.
         cleanup();
      }

      /// <summary>
      /// Runs PA622 in every mode, but runs START622 only for a non-Ajax request whose parameters
      /// passed the checks; it returns 1 for Ajax mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA622( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START622( ) ;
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
         // A BASE tag is written only when a dynamic URL is set, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are added only when the page is not wrapped, which is the case when
         // nGXWrapped is not 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The build number is appended as a query string to these scripts, so clients fetch them
         // again when it changes.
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
         // The body colours come from the form; an unwrapped page (nGXWrapped of 0) also starts at
         // opacity 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor)+ ";color:" + context.BuildHTMLColor( Form.Textcolor)+ ";";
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
         // The site key encrypts the form's action URL and decrypts the query string in PA622, so
         // both must use the same key.
         GXKey = Crypto.GetSiteKey( );
         // The form posts back to this page with its five parameters, as GetSelfLink packs them.
         GXEncryptionTmp = "hent002.aspx"+UrlEncode(StringUtil.RTrim(AV28EntRucEmi)) + "," + UrlEncode(StringUtil.LTrimStr(AV31EntTipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV30EntSerie)) + "," + UrlEncode(StringUtil.LTrimStr(AV29EntNumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV51pEntFrmValida));
         // The action is the page name plus parameters plus a 6-character checksum, all encrypted
         // with the site key. For RUC R, type 1, series A, number 25 and flag S, the plain text is
         // the page name followed by "R,1,A,25,S", then the checksum of that text.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("hent002.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // These hidden fields start empty; the client fills them before posting, and EVT622 reads
         // them to pick the event, the grid and the row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // The disabled, zero-height submit input stops a form post when Enter is pressed.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only refreshes GXKey from the site key; it writes no hashes itself.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>Reads the receipt's key from the encrypted query string (norvato's row link): the issuer's RUC, type, series, number and signature flag.</summary>
      protected void PA622( )
      {
         // nDonePA keeps the parameter decoding and control setup to a single run per request.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The query string is decrypted only for a non-Ajax request with no earlier error; an
            // empty query string skips the check, and the key fields then come only from GetPar.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The last 6 characters must equal the checksum of the rest, which must start with
               // the 12-character page name. For a decrypted text of 40 characters, the first 34
               // hold the page name and parameters, and the final 22 of those become the query
               // string.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "hent002.aspx")), "hent002.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "hent002.aspx"))));
               }
               else
               {
                  // On a bad checksum or page name, the request is answered with 403 and
                  // GxWebError is set, so START622 never runs.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // The key values are taken from the URL parameters only on a first, non-Ajax read, in
            // the order RUC, type, series, number and flag that the form action also uses.
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) && ( nGotPars == 0 ) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "EntRucEmi");
               toggleJsOutput = isJsOutputEnabled( );
               if ( ! entryPointCalled )
               {
                  AV28EntRucEmi = gxfirstwebparm;
                  AssignAttri("", false, "AV28EntRucEmi", AV28EntRucEmi);
                  // Each key value is sent to the client through AssignAttri and paired with a
                  // hidden gxhash field holding a signed token of its formatted text.
                  GxWebStd.gx_hidden_field( context, "gxhash_vENTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28EntRucEmi, "")), context));
                  // Type and number are parsed with "." as the decimal separator and cast to short
                  // and int; their tokens use the pictures ZZ9 and ZZZZZZ9, and the series uses
                  // @!.
                  AV31EntTipo = (short)(NumberUtil.Val( GetPar( "EntTipo"), "."));
                  AssignAttri("", false, "AV31EntTipo", StringUtil.LTrimStr( (decimal)(AV31EntTipo), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vENTTIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31EntTipo), "ZZ9"), context));
                  AV30EntSerie = GetPar( "EntSerie");
                  AssignAttri("", false, "AV30EntSerie", AV30EntSerie);
                  GxWebStd.gx_hidden_field( context, "gxhash_vENTSERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30EntSerie, "@!")), context));
                  AV29EntNumero = (int)(NumberUtil.Val( GetPar( "EntNumero"), "."));
                  AssignAttri("", false, "AV29EntNumero", StringUtil.LTrimStr( (decimal)(AV29EntNumero), 7, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vENTNUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29EntNumero), "ZZZZZZ9"), context));
                  AV51pEntFrmValida = GetPar( "pEntFrmValida");
                  AssignAttri("", false, "AV51pEntFrmValida", AV51pEntFrmValida);
                  GxWebStd.gx_hidden_field( context, "gxhash_vPENTFRMVALIDA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51pEntFrmValida, "")), context));
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // Controls are set up after the key values are known and before nDonePA is set to 1.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Clears the load and error flags, the redirect target and nUserReturn before the Start
      /// event, because EVT622 and RF622 test these and would otherwise act on stale values.
      /// </summary>
      protected void START622( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Detalles del CFE recibido", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP620( ) ;
      }

      /// <summary>
      /// Runs the start phase and then dispatches any posted event, in that order, so that event
      /// handlers see the values the Start event has set.
      /// </summary>
      protected void WS622( )
      {
         START622( ) ;
         EVT622( ) ;
      }

      /// <summary>
      /// The Start event, then on a post the tab's component (W0043) restored by its posted name and
      /// the values the events take in that the Start does not set again.
      /// </summary>
      protected void STRUP620( )
      {
         // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, marking whether Start
         // has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11622 ();
         context.wbGlbDoneStart = 1;
         // Only a POST restores the tab component and the values held on the client, because a GET
         // has nothing posted.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            OldWebcomp1 = cgiGet( "W0043");
            // The component named in the posted W0043 field is recreated and its state restored
            // only when that name is non-empty and differs from the component already loaded.
            if ( ! string.IsNullOrEmpty( StringUtil.RTrim( OldWebcomp1)) && ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 ) )
            {
               WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
               WebComp_Webcomp1.ComponentInit();
               WebComp_Webcomp1.Name = "OldWebcomp1";
               WebComp_Webcomp1_Component = OldWebcomp1;
               WebComp_Webcomp1.componentrestorestate("W0043", "");
            }
            /* Read saved values. */
            lblTxbgeral_Caption = cgiGet( "TXBGERAL_Caption");
            AV43ErrorDsc = cgiGet( "vERRORDSC");
            // The numeric status comes back as text and is parsed with "." as the decimal
            // separator into a short.
            AV41ENTStatusRespuesta = (short)(NumberUtil.Val( cgiGet( "vENTSTATUSRESPUESTA"), "."));
            AV83RecWsvURL = cgiGet( "vRECWSVURL");
            AV85RecRespTecEmail = cgiGet( "vRECRESPTECEMAIL");
            AV104ArquivoXMLConteudo = cgiGet( "vARQUIVOXMLCONTEUDO");
         }
      }

      /// <summary>Runs the posted event by its metadata's handler; an event of the tab's component (W0043) goes to the component posted in W0043.</summary>
      protected void EVT622( )
      {
         // Events are dispatched only on a POST when no redirect is pending, the user has not
         // returned, and no error was flagged by the start or parameter checks.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character gives the event type and is cut from the name. "E" is a page
               // event and "W" is an event for a component.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  // For a page event the last character is also dropped. A posted "E'CAPA'" plus
                  // one trailing character becomes 'CAPA', quotes included, and matches that case.
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  context.wbHandled = 1;
                  dynload_actions( ) ;
                  // A name that matches no case runs nothing, but wbHandled is still set to 1.
                  switch ( sEvt )
                  {
                     case "'REENVIAR_ACUSE_RECIBO'" : E13622 (); break;
                     case "'REENVIAR_ACUSE_COMPROBANTE'" : E14622 (); break;
                     case "'EMAIL_ACEPTACION'" : E15622 (); break;
                     case "'EMAIL_ACUSE'" : E16622 (); break;
                     case "'CAPA'" : E17622 (); break;
                     case "'EMISOR'" : E18622 (); break;
                     case "'RECEPTOR'" : E19622 (); break;
                     case "'TOTALES'" : E20622 (); break;
                     case "'RETPER'" : E21622 (); break;
                     case "'DETALHES'" : E22622 (); break;
                     case "'SUBTOT'" : E23622 (); break;
                     case "'DESCONTO'" : E24622 (); break;
                     case "'RECARGOS'" : E25622 (); break;
                     case "'MEDPAG'" : E26622 (); break;
                     case "'REFERENCIAS'" : E27622 (); break;
                     case "'COMPLEMENTOFISCAL'" : E28622 (); break;
                     case "'ADENDA'" : E29622 (); break;
                     case "'RETORNOS'" : E30622 (); break;
                     case "'REPOSITORIO'" : E31622 (); break;
                     case "'ATUALIZAR'" : E32622 (); break;
                     case "'PROP MERCADORIA'" : E33622 (); break;
                  }
               }
               else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
               {
                  // For a component event, the next four characters are the component number.
                  // "W0043" followed by the event name gives 43, and the rest goes to that
                  // component.
                  sEvtType = StringUtil.Left( sEvt, 4);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
                  nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
                  if ( nCmpId == 43 )
                  {
                     OldWebcomp1 = cgiGet( "W0043");
                     // The component is recreated from the posted W0043 name when that name is
                     // empty or differs from the loaded component, so the event reaches the
                     // component the client was showing.
                     if ( ( StringUtil.Len( OldWebcomp1) == 0 ) || ( StringUtil.StrCmp(OldWebcomp1, WebComp_Webcomp1_Component) != 0 ) )
                     {
                        WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
                        WebComp_Webcomp1.ComponentInit();
                        WebComp_Webcomp1.Name = "OldWebcomp1";
                        WebComp_Webcomp1_Component = OldWebcomp1;
                     }
                     // The event is forwarded only when a component name is loaded.
                     if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
                     {
                        WebComp_Webcomp1.componentprocess("W0043", "", sEvt);
                     }
                     // The loaded name is then set to the posted name in either case.
                     WebComp_Webcomp1_Component = OldWebcomp1;
                  }
               }
               // Marks the posted event as handled whatever its type.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Refreshes and draws the page only when no redirect is pending; the form is closed here
      /// only when the page is wrapped (nGXWrapped of 1).
      /// </summary>
      protected void WE622( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh runs.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) && ( nGXWrapped == 1 ) )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }

      /// <summary>
      /// Public entry for a refresh, which runs the whole of RF622.
      /// </summary>
      public void Refresh( )
      {
         RF622( ) ;
      }

      /// <summary>The Refresh event (E12622: the actions and status panel), the tab's component started, the Load event and the drawing.</summary>
      protected void RF622( )
      {
         // The Refresh event runs first; the component start, the Load event and the drawing are
         // skipped if it redirects or the user returns.
         E12622 ();
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               // The tab component is started only when one is loaded, before this page's Load
               // event.
               WebComp_Webcomp1.componentstart();
            }
            E34622 ();
            // The page is drawn last, after the Load event has set its values.
            WB620( ) ;
         }
      }

      /// <summary>
      /// Has an empty body, so calling it before each page event changes nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Stays false here, so PA622 copies the URL parameters into the key fields.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      /// <summary>
      /// Count of parameters already taken; while it is 0, INITWEB and PA622 read them from the
      /// request.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 0 means no error; 1 is set by a failed call check or a bad query string and stops the
      /// start phase.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 0 until PA622 has run once for this request.
      /// </summary>
      private short nDonePA ;
      private short wbEnd ;
      private short wbStart ;
      private short nCmpId ;
      /// <summary>
      /// 1 when the page is drawn wrapped; it decides the master styles, the body opacity and where
      /// the form is closed.
      /// </summary>
      private short nGXWrapped ;
      private string sDynURL ;
      private string sPrefix ;
      private string sEvt ;
      private string sEvtType ;
      private string EvtGridId ;
      private string EvtRowId ;
      /// <summary>
      /// Site key shared by the action URL encryption and the query string decryption.
      /// </summary>
      private string GXKey ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// Decrypted query string: page name, parameters, then a 6-character checksum.
      /// </summary>
      private string GXDecQS ;
      private string gxfirstwebparm ;
      /// <summary>
      /// The first parameter before decryption, restored for non-Ajax requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      /// <summary>
      /// Component name as posted in W0043 in the current request.
      /// </summary>
      private string OldWebcomp1 ;
      /// <summary>
      /// Name of the component currently loaded in WebComp_Webcomp1; it is compared with the posted
      /// name to decide whether to recreate the component.
      /// </summary>
      private string WebComp_Webcomp1_Component ;
      private GXWebComponent WebComp_Webcomp1 ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// AV-prefixed fields hold the page's variables, including the five key values set by execute
      /// or PA622 and the values read back on a post.
      /// </summary>
      private bool AV105isNuvem ;
      private bool AV107isReceptorEmissorEletronico ;
      private bool AV112isAtiva ;
      private bool AV47isLogado ;
      private bool AV60isCuentaAjena ;
      private bool AV63isModVOCAtivo ;
      private bool AV66isRemito ;
      private bool AV70isTemNoRepositorio ;
      private bool AV93isAchouArquivo ;
      private bool GXt_boolean2 ;
      private bool GXt_boolean3 ;
      private bool GXt_boolean4 ;
      private bool GXt_boolean5 ;
      private bool GXt_boolean6 ;
      /// <summary>
      /// Each n-prefixed flag goes with the A-prefixed attribute of the same name and number.
      /// </summary>
      private bool n1088EntEstado ;
      private bool n1136EntOrigem ;
      private bool n1368EntAnlRepCodigo ;
      private bool n1369EntAckCFERepCodigo ;
      private bool n1375EntAcuRepCodigo ;
      private bool n1518EmpVOCChave ;
      private bool n193RepCodigo ;
      private bool n198RepCFENumIni ;
      private bool n199RepCFENumFim ;
      private bool n200RepCFESerie ;
      private bool n201RepTipCFE ;
      private bool n2059EntEmailObjectKey ;
      private bool n2316RecWsvURL ;
      private bool n2317RecRespTecEmail ;
      private bool n835EntIdRespuesta ;
      private bool n836EntIdEmisor ;
      private bool n932EntEstRespuesta ;
      private bool n933RepEmpRuc ;
      private bool n934EntFrmValida ;
      /// <summary>
      /// A-prefixed fields hold the attribute values of the current receipt and the related
      /// records.
      /// </summary>
      private short A1088EntEstado ;
      private short A1136EntOrigem ;
      private short A194RepTipo ;
      private short A201RepTipCFE ;
      private short A283EntCodDGISucursal ;
      private short A284EntTipo ;
      private short A932EntEstRespuesta ;
      private short AV103ArquivoRetorno ;
      private short AV115GXLvl64 ;
      private short AV118GXLvl247 ;
      private short AV120GXLvl385 ;
      private short AV123GXLvl466 ;
      private short AV31EntTipo ;
      private short AV41ENTStatusRespuesta ;
      private short AV53EntEstado ;
      private short AV55ObjUsrConsultar ;
      private short AV56ObjUsrIncluir ;
      private short AV57ObjUsrAlterar ;
      private short AV58ObjUsrExcluir ;
      private short AV68StatusDGI ;
      private short AV73EntOrigem ;
      private short AV87ErrorCode ;
      private short AV95Empty_TpComprovante ;
      private short AV98Empty_RepTipo ;
      private short GXt_int7 ;
      private int A198RepCFENumIni ;
      private int A199RepCFENumFim ;
      private int A286EntNumero ;
      private int AV29EntNumero ;
      private int AV97Empty_CFENumero ;
      private int idxLst ;
      private int lblTxbproprietario_Visible ;
      private long A1368EntAnlRepCodigo ;
      private long A1369EntAckCFERepCodigo ;
      private long A1375EntAcuRepCodigo ;
      private long A193RepCodigo ;
      private long A835EntIdRespuesta ;
      private long A836EntIdEmisor ;
      private long AV101EntIdRespuesta ;
      private long AV108EntAnlRepCodigo ;
      private long AV109EntAckCFERepCodigo ;
      private long AV48EmpCodigo ;
      private long AV72AuxRepCodigo ;
      private long AV86IntCodigo ;
      private long AV94EntAcuRepCodigo ;
      private DateTime GXt_dtime9 ;
      private string A1518EmpVOCChave ;
      private string A156EmpRuc ;
      private string A200RepCFESerie ;
      private string A2059EntEmailObjectKey ;
      private string A2316RecWsvURL ;
      private string A2317RecRespTecEmail ;
      private string A258RecRUC ;
      private string A282EntRutEmi ;
      private string A285EntSerie ;
      private string A296EntEmiRazSocial ;
      private string A301EntEmiCorreo ;
      private string A906EntEstSobre ;
      private string A933RepEmpRuc ;
      private string A934EntFrmValida ;
      private string AV100NomArquivoXML ;
      private string AV104ArquivoXMLConteudo ;
      private string AV110Filename ;
      private string AV111Exception ;
      private string AV113Pgmname ;
      private string AV15HTML ;
      private string AV18LinkPDF ;
      private string AV24EmpRuc ;
      private string AV28EntRucEmi ;
      private string AV30EntSerie ;
      private string AV37BtnModeloHTML ;
      private string AV38auxHTML ;
      private string AV40ENTStatusAcuseDGI ;
      private string AV42ENTFirmaValida ;
      private string AV43ErrorDsc ;
      private string AV46LinkDownloadEE ;
      private string AV49BtnLadoEsqBaseHTML ;
      private string AV50MsgFixaHTML ;
      private string AV51pEntFrmValida ;
      private string AV59BtnCompFiscalLadoEsqBaseHTML ;
      private string AV62HTMLIconCheck ;
      private string AV64LinkAtualizar ;
      private string AV74EntEmailObjectKey ;
      private string AV75UsrTipo ;
      private string AV76LinkDownloadEml ;
      private string AV83RecWsvURL ;
      private string AV85RecRespTecEmail ;
      private string AV96Empty_CFESerie ;
      private string AV99Empty_RepArquivo ;
      private string GXt_char1 ;
      private string GXt_char8 ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string divDivabasdetalhes_Internalname ;
      private string divDivbtnrodape_Internalname ;
      private string divDivchamadapag_Internalname ;
      private string divDivconteinerhtmlaux_Internalname ;
      private string divDivconteudoboxmeionota_Internalname ;
      private string divLad_esq_Internalname ;
      private string divLado_esq_abaixo_Internalname ;
      private string lblTxbadenda_Caption ;
      private string lblTxbadenda_Internalname ;
      private string lblTxbadenda_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbcompfiscal_Caption ;
      private string lblTxbcompfiscal_Internalname ;
      private string lblTxbcompfiscal_Jsonclick ;
      private string lblTxbdescontos_Caption ;
      private string lblTxbdescontos_Internalname ;
      private string lblTxbdescontos_Jsonclick ;
      private string lblTxbemissor_Caption ;
      private string lblTxbemissor_Internalname ;
      private string lblTxbemissor_Jsonclick ;
      private string lblTxbgeral_Caption ;
      private string lblTxbgeral_Internalname ;
      private string lblTxbgeral_Jsonclick ;
      private string lblTxbhtmlaux_Caption ;
      private string lblTxbhtmlaux_Internalname ;
      private string lblTxbhtmlaux_Jsonclick ;
      private string lblTxbitens_Caption ;
      private string lblTxbitens_Internalname ;
      private string lblTxbitens_Jsonclick ;
      private string lblTxbmeiopago_Caption ;
      private string lblTxbmeiopago_Internalname ;
      private string lblTxbmeiopago_Jsonclick ;
      private string lblTxbproprietario_Caption ;
      private string lblTxbproprietario_Internalname ;
      private string lblTxbproprietario_Jsonclick ;
      private string lblTxbrecargos_Caption ;
      private string lblTxbrecargos_Internalname ;
      private string lblTxbrecargos_Jsonclick ;
      private string lblTxbrecebedor_Caption ;
      private string lblTxbrecebedor_Internalname ;
      private string lblTxbrecebedor_Jsonclick ;
      private string lblTxbreferencias_Caption ;
      private string lblTxbreferencias_Internalname ;
      private string lblTxbreferencias_Jsonclick ;
      private string lblTxbrepositorio_Caption ;
      private string lblTxbrepositorio_Internalname ;
      private string lblTxbrepositorio_Jsonclick ;
      private string lblTxbretenciones_Caption ;
      private string lblTxbretenciones_Internalname ;
      private string lblTxbretenciones_Jsonclick ;
      private string lblTxbretornos_Caption ;
      private string lblTxbretornos_Internalname ;
      private string lblTxbretornos_Jsonclick ;
      private string lblTxbsubtotais_Caption ;
      private string lblTxbsubtotais_Internalname ;
      private string lblTxbsubtotais_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxbtotais_Caption ;
      private string lblTxbtotais_Internalname ;
      private string lblTxbtotais_Jsonclick ;
      private string lblTxtacoesstatushtml_Caption ;
      private string lblTxtacoesstatushtml_Internalname ;
      private string lblTxtacoesstatushtml_Jsonclick ;
      private string lblTxtatualizar_Caption ;
      private string lblTxtatualizar_Internalname ;
      private string lblTxtatualizar_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string wcpOAV28EntRucEmi ;
      private string wcpOAV30EntSerie ;
      private string wcpOAV51pEntFrmValida ;
      /// <summary>
      /// Structured values used by the page's events.
      /// </summary>
      private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV80SDTENT001Selecionadas ;
      private GXWindow AV14Window ;
      private IGxSession AV21WebSession ;
      private SdtSDTBread AV20SDTBRead ;
      private SdtSDTCFE001 AV52SDTCFE001 ;
      private SdtSDTChavesTabela AV61SDTChavesTabela ;
      private SdtSDTENT001Selecionadas_CFE AV79SDTENT001Selecionadas_CFE ;
      private SdtSDTENTAceptacion AV81SDTENTAceptacion ;
      private SdtSDTEnvioCFE_EE AV102SDTEnvioCFE_EE ;
      private SdtSDTFilaIntercambio AV82SDTFilaIntercambio ;
      private SdtVariaveisGlobais AV17VariaveisGlobais ;
      /// <summary>
      /// Arrays grouped under one H-prefixed name go together; the bool arrays carry the n flags
      /// for the value arrays with the same name and number.
      /// </summary>
      private bool[] H006210_n1375EntAcuRepCodigo ;
      private bool[] H006210_n835EntIdRespuesta ;
      private bool[] H006211_n193RepCodigo ;
      private bool[] H006211_n198RepCFENumIni ;
      private bool[] H006211_n199RepCFENumFim ;
      private bool[] H006211_n200RepCFESerie ;
      private bool[] H006211_n201RepTipCFE ;
      private bool[] H006211_n933RepEmpRuc ;
      private bool[] H006212_n2316RecWsvURL ;
      private bool[] H006212_n2317RecRespTecEmail ;
      private bool[] H00622_n1375EntAcuRepCodigo ;
      private bool[] H00622_n835EntIdRespuesta ;
      private bool[] H00622_n934EntFrmValida ;
      private bool[] H00623_n1518EmpVOCChave ;
      private bool[] H00624_n1088EntEstado ;
      private bool[] H00624_n1136EntOrigem ;
      private bool[] H00624_n1368EntAnlRepCodigo ;
      private bool[] H00624_n1369EntAckCFERepCodigo ;
      private bool[] H00624_n1375EntAcuRepCodigo ;
      private bool[] H00624_n193RepCodigo ;
      private bool[] H00624_n2059EntEmailObjectKey ;
      private bool[] H00624_n835EntIdRespuesta ;
      private bool[] H00624_n932EntEstRespuesta ;
      private bool[] H00625_n193RepCodigo ;
      private bool[] H00625_n933RepEmpRuc ;
      private bool[] H00626_n2316RecWsvURL ;
      private bool[] H00627_n1369EntAckCFERepCodigo ;
      private bool[] H00627_n835EntIdRespuesta ;
      private bool[] H00628_n193RepCodigo ;
      private bool[] H00628_n198RepCFENumIni ;
      private bool[] H00628_n199RepCFENumFim ;
      private bool[] H00628_n200RepCFESerie ;
      private bool[] H00628_n201RepTipCFE ;
      private bool[] H00628_n933RepEmpRuc ;
      private bool[] H00629_n835EntIdRespuesta ;
      private bool[] H00629_n836EntIdEmisor ;
      private int[] H006210_A286EntNumero ;
      private int[] H006211_A198RepCFENumIni ;
      private int[] H006211_A199RepCFENumFim ;
      private int[] H00622_A286EntNumero ;
      private int[] H00624_A286EntNumero ;
      private int[] H00627_A286EntNumero ;
      private int[] H00628_A198RepCFENumIni ;
      private int[] H00628_A199RepCFENumFim ;
      private int[] H00629_A286EntNumero ;
      private long[] H006210_A1375EntAcuRepCodigo ;
      private long[] H006210_A835EntIdRespuesta ;
      private long[] H006211_A193RepCodigo ;
      private long[] H006212_A257RecCodigo ;
      private long[] H00622_A1375EntAcuRepCodigo ;
      private long[] H00622_A835EntIdRespuesta ;
      private long[] H00624_A1368EntAnlRepCodigo ;
      private long[] H00624_A1369EntAckCFERepCodigo ;
      private long[] H00624_A1375EntAcuRepCodigo ;
      private long[] H00624_A193RepCodigo ;
      private long[] H00624_A835EntIdRespuesta ;
      private long[] H00625_A193RepCodigo ;
      private long[] H00626_A257RecCodigo ;
      private long[] H00627_A1369EntAckCFERepCodigo ;
      private long[] H00627_A835EntIdRespuesta ;
      private long[] H00628_A193RepCodigo ;
      private long[] H00629_A835EntIdRespuesta ;
      private long[] H00629_A836EntIdEmisor ;
      private short[] H006210_A284EntTipo ;
      private short[] H006211_A194RepTipo ;
      private short[] H006211_A201RepTipCFE ;
      private short[] H00622_A284EntTipo ;
      private short[] H00624_A1088EntEstado ;
      private short[] H00624_A1136EntOrigem ;
      private short[] H00624_A284EntTipo ;
      private short[] H00624_A932EntEstRespuesta ;
      private short[] H00625_A194RepTipo ;
      private short[] H00627_A284EntTipo ;
      private short[] H00628_A194RepTipo ;
      private short[] H00628_A201RepTipCFE ;
      private short[] H00629_A283EntCodDGISucursal ;
      private short[] H00629_A284EntTipo ;
      private string[] H006210_A156EmpRuc ;
      private string[] H006210_A282EntRutEmi ;
      private string[] H006210_A285EntSerie ;
      private string[] H006211_A200RepCFESerie ;
      private string[] H006211_A933RepEmpRuc ;
      private string[] H006212_A2316RecWsvURL ;
      private string[] H006212_A2317RecRespTecEmail ;
      private string[] H006212_A258RecRUC ;
      private string[] H00622_A156EmpRuc ;
      private string[] H00622_A282EntRutEmi ;
      private string[] H00622_A285EntSerie ;
      private string[] H00622_A934EntFrmValida ;
      private string[] H00623_A1518EmpVOCChave ;
      private string[] H00623_A156EmpRuc ;
      private string[] H00624_A156EmpRuc ;
      private string[] H00624_A2059EntEmailObjectKey ;
      private string[] H00624_A282EntRutEmi ;
      private string[] H00624_A285EntSerie ;
      private string[] H00624_A906EntEstSobre ;
      private string[] H00625_A933RepEmpRuc ;
      private string[] H00626_A2316RecWsvURL ;
      private string[] H00626_A258RecRUC ;
      private string[] H00627_A156EmpRuc ;
      private string[] H00627_A282EntRutEmi ;
      private string[] H00627_A285EntSerie ;
      private string[] H00628_A200RepCFESerie ;
      private string[] H00628_A933RepEmpRuc ;
      private string[] H00629_A156EmpRuc ;
      private string[] H00629_A282EntRutEmi ;
      private string[] H00629_A285EntSerie ;
      private string[] H00629_A296EntEmiRazSocial ;
      private string[] H00629_A301EntEmiCorreo ;
   }
}
