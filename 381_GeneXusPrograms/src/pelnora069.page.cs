/*
 * Serves the company-data page for one RUT, carried encrypted in the page's own query string.
 * webExecute creates the controls, runs initialize and INITWEB, which works out from the first
 * request parameter whether the request is a plain page, an ajax event or a dyncall, and then
 * hands the request to the master page with this object as its data area. ExecuteStartEvent checks
 * the query string and reads the RUT (PA8S2), then resets the drawing flags and reads the posted
 * values (START8S2). EVT8S2 runs the posted event, and WE8S2 refreshes and closes the form. WB8S0
 * draws the body in two passes around the solution rows that sendrow_1862 adds, and the flags
 * wbLoad and wbEnd together with the grid counters nGXsfl_186_idx and nRC_GXsfl_186 carry the
 * state between those calls. When another program hosts the page, setparameters and getresponse
 * run the same steps in wrapped mode.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Datos de la Empresa (the RUT's data, opened from the control panel pelnora020 with the company's
   /// RUT): the pieces of the page that stand in no part (its main piece, page cycle, drawing, the rows
   /// of its solutions grid and its declarations), worked out from the page's pieces beside it (Start,
   /// Refresh, Enter, the routines and grid load, the posted values STRUP8S0 reads, the dyn-event
   /// metadata, the control names of initialize) in the way the built pages (pelnora193, pelnora024)
   /// have them. The captions are the page's own where its events or messages name the field (RUT,
   /// Razón social, Día, Mes, Año, Digitación, Guardar, the report date's), else the fields' names.
   /// </summary>
   public partial class pelnora069 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used for a direct request: builds a context of its own, loads the data stores into it and
      /// marks the instance as main (IsMain true), with the "Blank" theme as default.
      /// </summary>
      public pelnora069( )
      {
         context = new GxContext(  );
         // The data stores are loaded into the new context before the "Logs" and "Default" lookups
         // just below read them from it.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when the page runs inside a context it is given: it keeps that context as it is, so
      /// it loads no data stores and sets no theme, and IsMain stays false.
      /// </summary>
      public pelnora069( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>The company's RUT, as pelnora020's panel and the page's own reload after a save pass it.</summary>
      public void execute( string aP0_EmpRuc )
      {
         // The RUT is stored before ExecutePrivate starts the request, because the self link, the
         // hidden vEMPRUC field and the rest of the cycle all read it from AV13EmpRuc.
         this.AV13EmpRuc = aP0_EmpRuc;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared, then the whole request runs through webExecute.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Only creates the control objects. Their names and fixed items come later in
         // init_web_controls, and createObjects runs before initialize both here and in
         // setparameters, so no later step finds these fields null.
         cmbavCtlempresmes = new GXCombobox();
         chkavCtlempemisiondigitacion = new GXCheckbox();
         chkavCtlempemisionws = new GXCheckbox();
         chkavCtlempemisionconector = new GXCheckbox();
         chkavCtlempemisionbd = new GXCheckbox();
         cmbavCtlempcontriexonerado = new GXCombobox();
         cmbavCtlempivaaldia = new GXCombobox();
         cmbavCtlempvldnumreferencia = new GXCombobox();
         cmbavCtlempnotificaotrocae = new GXCombobox();
         cmbavCtlempinterenvemail = new GXCombobox();
         cmbavEmpcodigo = new GXCombobox();
         cmbavDeclaraciontiposoluciones = new GXCombobox();
         cmbavGridempsolstatus = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Properties are set up before any parameter is read. getresponse also calls
         // initialize_properties, with nGotPars already 1.
         initialize_properties( ) ;
         // nGotPars is 1 when getresponse set it, and then the first-parameter parsing below is
         // skipped entirely.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "EmpRuc");
            // The raw parameter is backed up before DecryptAjaxCall changes gxfirstwebparm. A
            // plain page request restores the raw value in the last branch, so only ajax modes go
            // on with the decrypted form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request hands the next parameter to dyncall and ends here. No page is
            // started for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // Each mode must pass IsValidAjaxCall. On failure GxWebError becomes 1 and INITWEB
               // returns, and that error later stops ExecuteStartEvent and RenderHtmlContent from
               // doing their work.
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
               // Only "gxajaxEvt" switches to event mode here; "gxfullajaxEvt" is validated and
               // then re-reads the first parameter in the same way.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "EmpRuc");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "EmpRuc");
            }
            else
            {
               // A plain page request is validated with false instead of true, unlike the three
               // ajax modes above.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed only when the context reports no local storage.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // Order matters: controls exist before initialize, and both exist before INITWEB reads
         // the request mode.
         createObjects();
         initialize();
         INITWEB( ) ;
         // For an ajax call mode the master page is not loaded at all, and the method goes
         // straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created through ClassLoader with this page's context. setDataArea
            // makes this object its content, so MasterPageObj.webExecute runs the request with
            // this page inside it.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After an ajax request without error, either the JSON response is appended, or, when
            // a redirect is pending, the headers are written and the redirect is sent together
            // with the queued ajax commands.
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
         // cleanup runs on every path through webExecute, including after INITWEB stopped with
         // GxWebError set.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA8S2 always runs first, because it checks the encrypted query string and reads the
         // RUT. A failed check sets GxWebError to 1, so START8S2 is skipped and 0 is returned.
         PA8S2( ) ;
         // The return value is 1 in ajax call mode and 0 otherwise, and START8S2 runs only in the
         // 0 case when there is no error.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START8S2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard headers with the form's meta items. START8S2 adds "description" to
         // them, and outside SPA requests, when metadata is exposed, "generator" as well.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         // The page title comes from Form.Caption. A BASE tag is written only when getresponse
         // gave a non-empty sDynURL.
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Theme and form scripts come first. The master page's styles are added only when the
         // page is not wrapped (nGXWrapped other than 1).
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" on the body agrees with HasEnterEvent returning true, so Enter
         // posts the page's ENTER event.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body style is built from the form's colors, e.g.
         // "background-color:<color>;color:<color>;". When nGXWrapped is 0 an opacity of 0 is
         // added, and a background image only when Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to GetSelfLink, so every postback carries the encrypted RUT query
         // string that PA8S2 checks again.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three hidden fields hold the posted event name, grid id and row id that EVT8S2
         // reads back with cgiGet.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input sits at the top of the form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only loads the site key into GXKey. Nothing else is written here.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The values the events take in without a field of their own (the dyn-event metadata's iparms):
      /// the company's record (vTNUC007RUT, which STRUP8S0 reads back), the stored start date, the
      /// flags of Start and the grid's count.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The key is fetched before the hidden fields are written, in the same way GetSelfLink
         // fetches it before encrypting.
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_186 holds the number of solution rows sent, which WB8S0 sets after the last
         // row, written as a plain integer of up to 8 digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_186", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_186), 8, 0, ",", "")));
         // The old RUT (wcpOAV13EmpRuc) and the current one (vEMPRUC) are both sent right-trimmed.
         GxWebStd.gx_hidden_field( context, "wcpOAV13EmpRuc", StringUtil.RTrim( wcpOAV13EmpRuc));
         GxWebStd.gx_hidden_field( context, "vEMPRUC", StringUtil.RTrim( AV13EmpRuc));
         // The day, month and year are written with widths 2, 2 and 4 and left-trimmed, e.g. a day
         // of 7 becomes "7".
         GxWebStd.gx_hidden_field( context, "vDIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47Dia), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38Mes), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vANO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39Ano), 4, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISNUNCAEXIBIR", AV40isNuncaExibir);
         GxWebStd.gx_boolean_hidden_field( context, "vISTEMPRODUCAO", AV44isTemProducao);
         // vEMPCODIGOCASAPRINCIPAL is written as an integer of width 10, left-trimmed.
         GxWebStd.gx_hidden_field( context, "vEMPCODIGOCASAPRINCIPAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54EmpCodigoCasaPrincipal), 10, 0, ",", "")));
         // The record AV26TNUC007RUT goes out as a JSON attribute for ajax requests and as a
         // hidden SDT field for full pages. Either way it comes back with the next post.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTNUC007RUT", AV26TNUC007RUT);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTNUC007RUT", AV26TNUC007RUT);
         }
         // The grid's record count is written with width 5.
         GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The page's own hidden values are written first, then the focus control, the encryption
         // key, the security token, component objects, server commands and state. Only after that
         // is the form closed, and the scripts are included after </form>.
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
         // Content is drawn only for a non-ajax request with GxWebError 0, so a 403 from PA8S2
         // leaves the body empty.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body div's class is "gx-ct-body" plus the form's class with "-fx" appended, e.g.
            // "gx-ct-body Form-fx" when Form.Class is blank.
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE8S2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are handled only by EVT8S2.
         EVT8S2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, which matches the data-HasEnter attribute written in RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The link is built as "pelnora069.aspx" followed by the URL-encoded, right-trimmed RUT,
         // with a 6-character checksum of that text appended, and the whole is encrypted with the
         // site key. For a RUT "R1" the plaintext is "pelnora069.aspxR1" followed by
         // CheckSum("pelnora069.aspxR1", 6), and PA8S2 reverses exactly these steps.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora069.aspx"+UrlEncode(StringUtil.RTrim(AV13EmpRuc));
         return formatLink("pelnora069.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         // The program name in upper case.
         return "PELNORA069" ;
      }

      public override string GetPgmdesc( )
      {
         // The same text is used as the page's description meta item and as its title label.
         return "Datos de la Empresa" ;
      }

      protected void START8S2( )
      {
         // Clearing wbLoad and wbEnd makes the next WB8S0 call draw the first pass again, from the
         // messages down to the grid.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta item is added only outside SPA requests and only when the context
            // exposes metadata, while the description is added on every call.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Datos de la Empresa", 0) ;
         // The redirect target, the user-return flag, the handled flag and the input-error flag
         // are all reset before STRUP8S0 reads the posted values, which may set wbErr again.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP8S0( ) ;
      }

      protected void WS8S2( )
      {
         // Start runs before the events, so the posted values are already read when an event
         // handler runs. getresponse uses this pair for hosted pages.
         START8S2( ) ;
         EVT8S2( ) ;
      }

      /// <summary>
      /// Runs the posted event (the dyn-event metadata's handlers): Enter (the save), 'RETORNAR' (back
      /// to the panel), the start date's parts changed (ISVALID of day, month and year), the solution's
      /// add, delete and status change; an unknown event or an input error leaves the page as drawn.
      /// </summary>
      protected void EVT8S2( )
      {
         // Only POST requests carry events, and none is run when a redirect is pending, the user
         // has returned (nUserReturn 1) or reading the input set wbErr.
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
                  // A posted event name is split into its type and body. For "E'RETORNAR'." the
                  // first character "E" is the type, the body "'RETORNAR'." ends in ".", and that
                  // dot is dropped to give "'RETORNAR'". The buttons in WB8S0 post their names in
                  // exactly this form.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // An "E" event without the trailing "." matches no branch and runs nothing.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // wbHandled is set to 1 and dynload_actions runs before every recognized
                        // "E" event.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Volver posts 'RETORNAR'. The three ISVALID events come from the onchange
                        // of the month combo and of the day and year fields, and the solution
                        // buttons post 'AGREGARSOLUCAO', 'DELSOLUCAO' and 'ALTSTATUS'.
                        if ( StringUtil.StrCmp(sEvt, "'RETORNAR'") == 0 )
                        {
                           /* Execute user event: 'Retornar' */
                           E208S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CTLEMPRESMES.ISVALID") == 0 )
                        {
                           E128S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CTLEMPRESANO.ISVALID") == 0 )
                        {
                           E138S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CTLEMPRESDIA.ISVALID") == 0 )
                        {
                           E148S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGARSOLUCAO'") == 0 )
                        {
                           E158S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DELSOLUCAO'") == 0 )
                        {
                           E168S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ALTSTATUS'") == 0 )
                        {
                           E178S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ! wbErr )
                           {
                              /* Execute user event: Enter */
                              GXEnter( ) ;
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WE8S2( )
      {
         // Refresh runs unless a redirect is already pending, and is then checked again, since
         // Refresh can itself lead to a redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // Only in wrapped mode (nGXWrapped 1, as getresponse sets) does this method close
               // the form.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance: the query string must decrypt to "pelnora069.aspx" followed by the
      /// RUT and a 6-character checksum of them, or the request ends in 403; then the RUT is read.
      /// </summary>
      protected void PA8S2( )
      {
         // nDonePA makes the check and the parameter reading run once per instance, even though
         // ExecuteStartEvent and getresponse both call PA8S2.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The query string is checked only when it is non-empty, no error is set yet and the
            // request is not an ajax or full-ajax event.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Two conditions must hold: the last 6 characters must equal the CheckSum of
               // everything before them, and the text must begin with "pelnora069.aspx". A link
               // made for another page, or an edited one, fails either check.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora069.aspx")), "pelnora069.aspx") == 0 ) )
               {
                  // The part between the prefix and the checksum becomes the query string. For a
                  // decrypted "pelnora069.aspxR1" plus 6 checksum characters (23 in all), the left
                  // 17 characters are "pelnora069.aspxR1", and the right 17 - 15 = 2 of them give
                  // "R1".
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora069.aspx")))) ;
               }
               else
               {
                  // A failed check answers 403 with a short HTML body and a log line. GxWebError 1
                  // then keeps START8S2 and the page content from running.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // Without parameters from getresponse, the RUT is taken from the first parameter of
               // the now plain query string and assigned to the client as AV13EmpRuc.
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "EmpRuc");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     AV13EmpRuc = gxfirstwebparm;
                     AssignAttri("", false, "AV13EmpRuc", AV13EmpRuc);
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // The combos get their names and fixed items here, inside the once-per-instance guard.
            init_web_controls( ) ;
            // Focus starts on the Razón social field, only on requests that are not ajax.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavCtlemprazsocial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Empty. EVT8S2 still calls it before every recognized event.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Empty.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      public override void setparameters( Object[] obj )
      {
         // A hosted page builds its controls and initializes before taking the RUT from the first
         // element of obj, and it assigns the RUT to the client just as PA8S2 does.
         createObjects();
         initialize();
         AV13EmpRuc = (string)getParm(obj,0);
         AssignAttri("", false, "AV13EmpRuc", AV13EmpRuc);
      }

      public override string getresponse( string sGXDynURL )
      {
         // The context's message list is swapped for LclMsgLst while the hosted page runs, and
         // restored before returning, so the page's messages stay in its own list.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 makes INITWEB and PA8S2 skip reading parameters, because setparameters
         // already supplied the RUT.
         nGotPars = 1;
         // Wrapped mode makes WB8S0 write the headers and open the form itself, and makes WE8S2
         // close it.
         nGXWrapped = 1;
         context.SetWrapped(true);
         // PA8S2, then start with events, then refresh and close. The page is written straight to
         // the context, so the returned string is always empty.
         PA8S2( ) ;
         WS8S2( ) ;
         WE8S2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      protected void define_styles( )
      {
         // The theme's stylesheet comes first. Then every entry of Form.Jscriptsrc is added,
         // indexed from 1 through Count, so an empty list adds nothing.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121509000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Message texts, gxdec.js and the page's own script are added after the form closes
         // (RenderHtmlCloseForm calls this last).
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 187794), false, true);
         context.AddJavascriptSource("pelnora069.js", "?2026121509000000", false, true);
      }

      /// <summary>The combos' fixed items: the month, the S/N choices and the solution's status ("A" is on).</summary>
      protected void init_web_controls( )
      {
         cmbavCtlempresmes.Name = "CTLEMPRESMES";
         cmbavCtlempresmes.WebTags = "";
         // The month combo starts with value "0" and an empty text, followed by 1 to 12, each
         // trimmed, e.g. 5 formats as " 5" and is trimmed to "5" for both value and text.
         cmbavCtlempresmes.addItem("0", "", 0);
         for ( int month = 1 ; month <= 12 ; month++ )
         {
            cmbavCtlempresmes.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(month), 2, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(month), 2, 0)), 0);
         }
         // The five yes/no combos share the same items, "S" for "Sí" and "N" for "No", and their
         // names are set after the items.
         foreach ( GXCombobox combo in new[] {cmbavCtlempcontriexonerado, cmbavCtlempivaaldia, cmbavCtlempvldnumreferencia, cmbavCtlempnotificaotrocae, cmbavCtlempinterenvemail} )
         {
            combo.WebTags = "";
            combo.addItem("S", "Sí", 0);
            combo.addItem("N", "No", 0);
         }
         cmbavCtlempcontriexonerado.Name = "CTLEMPCONTRIEXONERADO";
         cmbavCtlempivaaldia.Name = "CTLEMPIVAALDIA";
         cmbavCtlempvldnumreferencia.Name = "CTLEMPVLDNUMREFERENCIA";
         cmbavCtlempnotificaotrocae.Name = "CTLEMPNOTIFICAOTROCAE";
         cmbavCtlempinterenvemail.Name = "CTLEMPINTERENVEMAIL";
         // The checkbox names equal the internal names in init_default_properties, which is the id
         // WB8S0 draws them under.
         chkavCtlempemisiondigitacion.Name = "CTLEMPEMISIONDIGITACION";
         chkavCtlempemisionws.Name = "CTLEMPEMISIONWS";
         chkavCtlempemisionconector.Name = "CTLEMPEMISIONCONECTOR";
         chkavCtlempemisionbd.Name = "CTLEMPEMISIONBD";
         // The EmpCodigo and solution-type combos get a name and no items here.
         cmbavEmpcodigo.Name = "vEMPCODIGO";
         cmbavEmpcodigo.WebTags = "";
         cmbavDeclaraciontiposoluciones.Name = "vDECLARACIONTIPOSOLUCIONES";
         cmbavDeclaraciontiposoluciones.WebTags = "";
         cmbavGridempsolstatus.Name = "vGRIDEMPSOLSTATUS";
         cmbavGridempsolstatus.WebTags = "";
         // The status combo offers "A" (Activo) and "I" (Inactivo). Each grid row renames it to
         // that row's control before using it.
         cmbavGridempsolstatus.addItem("A", "Activo", 0);
         cmbavGridempsolstatus.addItem("I", "Inactivo", 0);
      }

      protected void init_default_properties( )
      {
         // These ids are the base names the page draws its controls under. The six solution-grid
         // ids are later replaced per row with a four-digit suffix by SubsflControlProps_1862.
         lblTxtmensagem2_Internalname = "TXTMENSAGEM2";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         edtavId_Internalname = "vID";
         lblTxtjs_Internalname = "TXTJS";
         lblJs_Internalname = "JS";
         lblJs2_Internalname = "JS2";
         lblJs3_Internalname = "JS3";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         lblTxtdadosgerais2_Internalname = "TXTDADOSGERAIS2";
         lblTxtruc_Internalname = "TXTRUC";
         edtavCtlempruc_Internalname = "CTLEMPRUC";
         lblTxtrzasoc_Internalname = "TXTRZASOC";
         edtavCtlemprazsocial_Internalname = "CTLEMPRAZSOCIAL";
         lblTxtempgirmonemissor_Internalname = "TXTEMPGIRMONEMISSOR";
         edtavCtlempgirmonemissor_Internalname = "CTLEMPGIRMONEMISSOR";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCtlempsite_Internalname = "CTLEMPSITE";
         lblTxtempemailresponsavelrut_Internalname = "TXTEMPEMAILRESPONSAVELRUT";
         edtavCtlempemailresponsavelrut1_Internalname = "CTLEMPEMAILRESPONSAVELRUT1";
         lblTxtajudaempemailresponsavelrut_Internalname = "TXTAJUDAEMPEMAILRESPONSAVELRUT";
         lblTxtdadosresolucao_Internalname = "TXTDADOSRESOLUCAO";
         lblTxtempresnumero_Internalname = "TXTEMPRESNUMERO";
         edtavCtlempresnumero_Internalname = "CTLEMPRESNUMERO";
         lblTxtajudaresolucion_Internalname = "TXTAJUDARESOLUCION";
         lblTxtempresdia_Internalname = "TXTEMPRESDIA";
         edtavCtlempresdia_Internalname = "CTLEMPRESDIA";
         lblTxtempresmes_Internalname = "TXTEMPRESMES";
         cmbavCtlempresmes_Internalname = "CTLEMPRESMES";
         lblTxtempresano_Internalname = "TXTEMPRESANO";
         edtavCtlempresano_Internalname = "CTLEMPRESANO";
         lblTxtempresnumero2_Internalname = "TXTEMPRESNUMERO2";
         edtavDtainitarrepdiario_Internalname = "vDTAINITARREPDIARIO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTxtajudatpemision_Internalname = "TXTAJUDATPEMISION";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         chkavCtlempemisiondigitacion_Internalname = "CTLEMPEMISIONDIGITACION";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         chkavCtlempemisionws_Internalname = "CTLEMPEMISIONWS";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         chkavCtlempemisionconector_Internalname = "CTLEMPEMISIONCONECTOR";
         cellCellemisionbd_Internalname = "CELLEMISIONBD";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         chkavCtlempemisionbd_Internalname = "CTLEMPEMISIONBD";
         lblTxtdadosconfiguracoes_Internalname = "TXTDADOSCONFIGURACOES";
         lblTxtempcontriexonerado_Internalname = "TXTEMPCONTRIEXONERADO";
         cmbavCtlempcontriexonerado_Internalname = "CTLEMPCONTRIEXONERADO";
         cellCeldescnormaexoneracion_Internalname = "CELDESCNORMAEXONERACION";
         lblTxtempnormaexoneracion_Internalname = "TXTEMPNORMAEXONERACION";
         cellCelnormaexoneracion_Internalname = "CELNORMAEXONERACION";
         edtavCtlempnormaexoneracion_Internalname = "CTLEMPNORMAEXONERACION";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         cmbavCtlempivaaldia_Internalname = "CTLEMPIVAALDIA";
         lblTxtempvldnumreferencia_Internalname = "TXTEMPVLDNUMREFERENCIA";
         cmbavCtlempvldnumreferencia_Internalname = "CTLEMPVLDNUMREFERENCIA";
         lblTxtempnotificaotrocae_Internalname = "TXTEMPNOTIFICAOTROCAE";
         cmbavCtlempnotificaotrocae_Internalname = "CTLEMPNOTIFICAOTROCAE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCtlempcferecconfirmacao_Internalname = "CTLEMPCFERECCONFIRMACAO";
         rowNomemiinvocymail_Internalname = "NOMEMIINVOCYMAIL";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavCtlempdorraviamailnomeemitente_Internalname = "CTLEMPDORRAVIAMAILNOMEEMITENTE";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         rowRowintercambio_Internalname = "ROWINTERCAMBIO";
         lblTxtintercambio_Internalname = "TXTINTERCAMBIO";
         rowRowintercambio2_Internalname = "ROWINTERCAMBIO2";
         lblTxtempcontriexonerado2_Internalname = "TXTEMPCONTRIEXONERADO2";
         cmbavCtlempinterenvemail_Internalname = "CTLEMPINTERENVEMAIL";
         lblTxtdadosconfiguracoes3_Internalname = "TXTDADOSCONFIGURACOES3";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         cmbavEmpcodigo_Internalname = "vEMPCODIGO";
         lblLblsolempresa_Internalname = "LBLSOLEMPRESA";
         lblLblvincularsol_Internalname = "LBLVINCULARSOL";
         cmbavDeclaraciontiposoluciones_Internalname = "vDECLARACIONTIPOSOLUCIONES";
         bttBtnagregarsolucao_Internalname = "BTNAGREGARSOLUCAO";
         edtavGridsolsequencial_Internalname = "vGRIDSOLSEQUENCIAL";
         edtavDelcod_Internalname = "vDELCOD";
         edtavEdit_Internalname = "vEDIT";
         edtavGridsolcodproduto_Internalname = "vGRIDSOLCODPRODUTO";
         edtavGridsolnomsoftware_Internalname = "vGRIDSOLNOMSOFTWARE";
         cmbavGridempsolstatus_Internalname = "vGRIDEMPSOLSTATUS";
         bttBtnsave_Internalname = "BTNSAVE";
         // The form and the grid get fixed ids ("FORM", "GRID1"). RenderHtmlOpenForm assigns the
         // form's class through "FORM".
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// The page body, in the order of the page's controls: the messages, the title and Volver, the
      /// hidden id and scripts, the general data, the resolution and the production start (with the
      /// daily reports' start date, shown by TXTJS's script), the integration types, the settings, the
      /// main branch, the solutions with their grid, and Guardar. Called per grid row and once after
      /// the rows; the first call draws up to the grid, the call after the rows (wbEnd 186) the rest.
      /// </summary>
      protected void WB8S0( )
      {
         // Output stays disabled for ajax requests while the body is built.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // First pass only: wbLoad is false after START8S2, and once the page is finished it is
         // true, so later row calls draw nothing here.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and opens the form here, since in that mode no
            // master page does it.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, 1, 1);
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, 1, 1);
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Datos de la Empresa", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Title", 0, "", 1, 1, 0, 0, "HLP_PELNORA069.htm");
            // Each button first calls gx.evt.setGridEvt with grid id 186 and then posts its event
            // text. Volver posts "E'RETORNAR'.", which EVT8S2 turns into 'RETORNAR'.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(186), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'RETORNAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA069.htm");
            // The hidden id field is shown or hidden through edtavId_Visible.
            GxWebStd.gx_single_line_edit( context, edtavId_Internalname, AV71id, StringUtil.RTrim( context.localUtil.Format( AV71id, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavId_Jsonclick, 0, "Attribute", "", "", "", "", edtavId_Visible, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA069.htm");
            Label( lblTxtjs_Internalname, lblTxtjs_Caption, 1, 1);
            Label( lblJs_Internalname, lblJs_Caption, 1, 1);
            Label( lblJs2_Internalname, lblJs2_Caption, 1, 1);
            Label( lblJs3_Internalname, lblJs3_Caption, 1, 1);
            // Both solution buttons are shown or hidden through their own _Visible fields:
            // Eliminar posts 'DELSOLUCAO', and Status posts 'ALTSTATUS'.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(186), 3, 0)+",null);", "Eliminar", bttButton1_Jsonclick, 5, "Eliminar", "", "", "btn-secundario", bttButton1_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'DELSOLUCAO\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA069.htm");
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(186), 3, 0)+",null);", "Status", bttButton2_Jsonclick, 5, "Status", "", "", "btn-secundario", bttButton2_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ALTSTATUS\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA069.htm");
            // The table is opened with an open cell, because every Section and Row call first
            // closes the current cell and row before starting its own.
            context.WriteHtmlText( "<table class=\"Table\"><tbody><tr><td>") ;
            Section( lblTxtdadosgerais2_Internalname, "Dados Gerais", "");
            Row( lblTxtruc_Internalname, "RUT", "");
            // The general fields show the values of AV26TNUC007RUT. Each is enabled through its
            // _Enabled field, and the last argument is its maximum length (12 for the RUT, 150 for
            // the name).
            Edit( edtavCtlempruc_Internalname, AV26TNUC007RUT.gxTpr_Empruc, edtavCtlempruc_Jsonclick, edtavCtlempruc_Enabled, 12);
            Row( lblTxtrzasoc_Internalname, "Razón social", "");
            Edit( edtavCtlemprazsocial_Internalname, AV26TNUC007RUT.gxTpr_Emprazsocial, edtavCtlemprazsocial_Jsonclick, edtavCtlemprazsocial_Enabled, 150);
            Row( lblTxtempgirmonemissor_Internalname, "Emp Gir Mon Emissor", "");
            Edit( edtavCtlempgirmonemissor_Internalname, AV26TNUC007RUT.gxTpr_Empgirmonemissor, edtavCtlempgirmonemissor_Jsonclick, edtavCtlempgirmonemissor_Enabled, 150);
            Row( lblTextblock1_Internalname, "Emp Site", "");
            Edit( edtavCtlempsite_Internalname, AV26TNUC007RUT.gxTpr_Empsite, edtavCtlempsite_Jsonclick, edtavCtlempsite_Enabled, 150);
            Row( lblTxtempemailresponsavelrut_Internalname, "Emp Email Responsavel RUT", "");
            Edit( edtavCtlempemailresponsavelrut1_Internalname, AV26TNUC007RUT.gxTpr_Empemailresponsavelrut, edtavCtlempemailresponsavelrut1_Jsonclick, edtavCtlempemailresponsavelrut1_Enabled, 300);
            Label( lblTxtajudaempemailresponsavelrut_Internalname, lblTxtajudaempemailresponsavelrut_Caption, 1, 1);
            Section( lblTxtdadosresolucao_Internalname, "Dados Resolucao", "");
            Row( lblTxtempresnumero_Internalname, "Emp Res Numero", "");
            // The resolution number is shown as an integer of width 10, left-trimmed.
            Edit( edtavCtlempresnumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26TNUC007RUT.gxTpr_Empresnumero), 10, 0, ",", "")), edtavCtlempresnumero_Jsonclick, edtavCtlempresnumero_Enabled, 10);
            Label( lblTxtajudaresolucion_Internalname, lblTxtajudaresolucion_Caption, 1, 1);
            Row( lblTxtempresdia_Internalname, "Día", "");
            // Day, month and year each post an ISVALID event when they change. EVT8S2 sends day to
            // E148S2, month to E128S2 and year to E138S2.
            GxWebStd.gx_single_line_edit( context, edtavCtlempresdia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26TNUC007RUT.gxTpr_Empresdia), 2, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26TNUC007RUT.gxTpr_Empresdia), 2, 0, ",", "")), "", "'"+""+"'"+",false,"+"'"+"ECTLEMPRESDIA.ISVALID."+"'", "", "", "", "", edtavCtlempresdia_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA069.htm");
            Row( lblTxtempresmes_Internalname, "Mes", "");
            // The month combo's value is the trimmed month number, which matches one of the items
            // "0" to "12" added in init_web_controls.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlempresmes, cmbavCtlempresmes_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV26TNUC007RUT.gxTpr_Empresmes), 2, 0)), 1, cmbavCtlempresmes_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"ECTLEMPRESMES.ISVALID."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA069.htm");
            Row( lblTxtempresano_Internalname, "Año", "");
            // Only the year field has its enabled state set through a field,
            // edtavCtlempresano_Enabled. The day field is always enabled.
            GxWebStd.gx_single_line_edit( context, edtavCtlempresano_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26TNUC007RUT.gxTpr_Empresano), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26TNUC007RUT.gxTpr_Empresano), 4, 0, ",", "")), "", "'"+""+"'"+",false,"+"'"+"ECTLEMPRESANO.ISVALID."+"'", "", "", "", "", edtavCtlempresano_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlempresano_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA069.htm");
            // The daily reports' start date sits in the divs DIVDATREPDIARIO and DIVDATREPDIARIO2,
            // and AV37DtaIniTarRepDiario is shown in the format 99/99/9999.
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\"><div id=\"DIVDATREPDIARIO\">") ;
            Label( lblTxtempresnumero2_Internalname, "Fecha para empezar la tarefa de reportes diarios", 1, 0);
            context.WriteHtmlText( "</div><div id=\"DIVDATREPDIARIO2\">") ;
            GxWebStd.gx_single_line_edit( context, edtavDtainitarrepdiario_Internalname, context.localUtil.Format(AV37DtaIniTarRepDiario, "99/99/9999"), context.localUtil.Format( AV37DtaIniTarRepDiario, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDtainitarrepdiario_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA069.htm");
            context.WriteHtmlText( "</div>") ;
            Row( lblTextblock5_Internalname, "Tipo de integración", "");
            // The help text of the integration type has its visibility set through
            // lblTxtajudatpemision_Visible.
            Label( lblTxtajudatpemision_Internalname, lblTxtajudatpemision_Caption, lblTxtajudatpemision_Visible, 1);
            Label( lblTextblock10_Internalname, "Textblock10", 1, 0);
            // The first checkbox caption comes from lblTextblock6_Caption, and the other three are
            // fixed. Each box shows the record's flag.
            Check( lblTextblock6_Internalname, lblTextblock6_Caption, chkavCtlempemisiondigitacion_Internalname, AV26TNUC007RUT.gxTpr_Empemisiondigitacion);
            Check( lblTextblock7_Internalname, "Emp Emision WS", chkavCtlempemisionws_Internalname, AV26TNUC007RUT.gxTpr_Empemisionws);
            Check( lblTextblock8_Internalname, "Emp Emision Conector", chkavCtlempemisionconector_Internalname, AV26TNUC007RUT.gxTpr_Empemisionconector);
            // The BD checkbox is wrapped in a span carrying cellCellemisionbd_Class, so that class
            // alone decides how the box is shown.
            context.WriteHtmlText( "<span id=\""+cellCellemisionbd_Internalname+"\" class=\""+cellCellemisionbd_Class+"\">") ;
            Check( lblTextblock9_Internalname, "Emp Emision BD", chkavCtlempemisionbd_Internalname, AV26TNUC007RUT.gxTpr_Empemisionbd);
            context.WriteHtmlText( "</span>") ;
            Section( lblTxtdadosconfiguracoes_Internalname, "Dados Configuracoes", "");
            Row( lblTxtempcontriexonerado_Internalname, "Emp Contri Exonerado", "");
            // Two combos take their enabled state from the combo object (Enabled), while the other
            // combos are always enabled (1).
            Combo( cmbavCtlempcontriexonerado, cmbavCtlempcontriexonerado_Internalname, AV26TNUC007RUT.gxTpr_Empcontriexonerado, cmbavCtlempcontriexonerado_Jsonclick, cmbavCtlempcontriexonerado.Enabled);
            // The exoneration rule's caption and field sit in cells with their own ids and
            // classes, which control whether they are shown apart from the combo's row.
            context.WriteHtmlText( "</td></tr><tr><td id=\""+cellCeldescnormaexoneracion_Internalname+"\" class=\""+cellCeldescnormaexoneracion_Class+"\">") ;
            Label( lblTxtempnormaexoneracion_Internalname, "Emp Norma Exoneracion", 1, 0);
            context.WriteHtmlText( "</td><td id=\""+cellCelnormaexoneracion_Internalname+"\" class=\""+cellCelnormaexoneracion_Class+"\">") ;
            Edit( edtavCtlempnormaexoneracion_Internalname, AV26TNUC007RUT.gxTpr_Empnormaexoneracion, edtavCtlempnormaexoneracion_Jsonclick, edtavCtlempnormaexoneracion_Enabled, 100);
            Row( lblTextblock4_Internalname, "Emp Iva Al Dia", "");
            Combo( cmbavCtlempivaaldia, cmbavCtlempivaaldia_Internalname, AV26TNUC007RUT.gxTpr_Empivaaldia, cmbavCtlempivaaldia_Jsonclick, 1);
            Row( lblTxtempvldnumreferencia_Internalname, "Emp Vld Num Referencia", "");
            Combo( cmbavCtlempvldnumreferencia, cmbavCtlempvldnumreferencia_Internalname, AV26TNUC007RUT.gxTpr_Empvldnumreferencia, cmbavCtlempvldnumreferencia_Jsonclick, cmbavCtlempvldnumreferencia.Enabled);
            Row( lblTxtempnotificaotrocae_Internalname, "Emp Notifica Otro CAE", "");
            Combo( cmbavCtlempnotificaotrocae, cmbavCtlempnotificaotrocae_Internalname, AV26TNUC007RUT.gxTpr_Empnotificaotrocae, cmbavCtlempnotificaotrocae_Jsonclick, 1);
            Row( lblTextblock2_Internalname, "Emp CFE Rec Confirmacao", "");
            // The CFE receipt confirmation is shown as an integer of width 3, left-trimmed, with a
            // maximum length of 3.
            Edit( edtavCtlempcferecconfirmacao_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26TNUC007RUT.gxTpr_Empcferecconfirmacao), 3, 0, ",", "")), edtavCtlempcferecconfirmacao_Jsonclick, edtavCtlempcferecconfirmacao_Enabled, 3);
            // This row and the Intercambio rows get ids and classes of their own
            // (rowNomemiinvocymail, rowRowintercambio, rowRowintercambio2), so whole rows can be
            // hidden.
            Row( lblTextblock3_Internalname, "Emp Dorra Via Mail Nome Emitente", rowNomemiinvocymail_Class, rowNomemiinvocymail_Internalname);
            Edit( edtavCtlempdorraviamailnomeemitente_Internalname, AV26TNUC007RUT.gxTpr_Empdorraviamailnomeemitente, edtavCtlempdorraviamailnomeemitente_Jsonclick, 1, 150);
            Label( lblTextblock12_Internalname, "Textblock12", 1, 0);
            Section( lblTxtintercambio_Internalname, "Intercambio", rowRowintercambio_Class, rowRowintercambio_Internalname);
            Row( lblTxtempcontriexonerado2_Internalname, "Emp Inter Env Email", rowRowintercambio2_Class, rowRowintercambio2_Internalname);
            Combo( cmbavCtlempinterenvemail, cmbavCtlempinterenvemail_Internalname, AV26TNUC007RUT.gxTpr_Empinterenvemail, cmbavCtlempinterenvemail_Jsonclick, 1);
            Section( lblTxtdadosconfiguracoes3_Internalname, "Dados Configuracoes3", "");
            Row( lblTextblock11_Internalname, "Emp Codigo", "");
            // EmpCodigo is shown as a trimmed integer of width 10, and the combo is always
            // enabled.
            GxWebStd.gx_combobox_ctrl1( context, cmbavEmpcodigo, cmbavEmpcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV53EmpCodigo), 10, 0)), 1, cmbavEmpcodigo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA069.htm");
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblLblsolempresa_Internalname, "Lbl Sol Empresa", "", "", lblLblsolempresa_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblLblsolempresa_Visible, 1, 0, 0, "HLP_PELNORA069.htm");
            GxWebStd.gx_label_ctrl( context, lblLblvincularsol_Internalname, "Lbl Vincular Sol", "", "", lblLblvincularsol_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblLblvincularsol_Visible, 1, 0, 0, "HLP_PELNORA069.htm");
            // The solution-type combo is shown through its Visible property, and Btn Agregar
            // Solucao, which posts 'AGREGARSOLUCAO', through bttBtnagregarsolucao_Visible.
            GxWebStd.gx_combobox_ctrl1( context, cmbavDeclaraciontiposoluciones, cmbavDeclaraciontiposoluciones_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV56DeclaracionTipoSoluciones), 4, 0)), 1, cmbavDeclaraciontiposoluciones_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavDeclaraciontiposoluciones.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA069.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnagregarsolucao_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(186), 3, 0)+",null);", "Btn Agregar Solucao", bttBtnagregarsolucao_Jsonclick, 5, "Btn Agregar Solucao", "", "", "btn-primario", bttBtnagregarsolucao_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'AGREGARSOLUCAO\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA069.htm");
            // The first pass ends by opening the grid. Its rows are added afterwards, one
            // sendrow_1862 call each.
            StartGridControl186( ) ;
         }
         // The second pass runs only when wbEnd has been set to 186 after the rows. It resets
         // wbEnd, so it runs once.
         if ( wbEnd == 186 )
         {
            wbEnd = 0;
            // Each row sets nRC_GXsfl_186 to its own index and moves the index on by one. After
            // the row with index 3, nGXsfl_186_idx is 4 and this gives 3.
            nRC_GXsfl_186 = (int)(nGXsfl_186_idx-1);
            // A wrapped grid only needs its HTML table and div closed. Otherwise the grid goes out
            // as data: end of file is marked, an empty container div is written, the grid is
            // assigned to the ajax response, and for full, non-SPA pages its data is also written
            // as a hidden field.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Grid1Container.AddObjectProperty("GRID1_nEOF", 1);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1Container"+"Div\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
               if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
            }
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Guardar posts "EENTER.", which EVT8S2 runs as ENTER through GXEnter. Its visibility
            // comes from bttBtnsave_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnsave_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(186), 3, 0)+",null);", "Guardar", bttBtnsave_Jsonclick, 5, "Guardar", "", "", "btn-primario", bttBtnsave_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA069.htm");
            // wbLoad is set to true only after Guardar, so later calls in the same cycle draw
            // nothing.
            wbLoad = true;
         }
      }

      void Label( string name, string caption, int visible, int format )
      {
         // Every label of the form goes through this one call. Only the name, caption, visibility
         // and the format value passed on change between labels.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, format, "HLP_PELNORA069.htm");
      }

      /// <summary>A title row of the form's table (its class hides it where the page says so).</summary>
      void Section( string name, string caption, string rowClass, string rowName = "" )
      {
         // Closes the current cell and row, then opens a row with a single cell spanning both
         // columns. The id is written only when rowName is not empty, and the class is always
         // written, even when it is empty.
         context.WriteHtmlText( "</td></tr><tr"+(rowName.Length > 0 ? " id=\""+rowName+"\"" : "")+" class=\""+rowClass+"\"><td colspan=\"2\">") ;
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, 0, "HLP_PELNORA069.htm");
      }

      /// <summary>A row of the form's table: its caption, then the cell that the control drawn next fills.</summary>
      void Row( string name, string caption, string rowClass, string rowName = "" )
      {
         // Closes the current cell and row, writes the caption in the first cell and leaves the
         // second cell open for the control drawn next, which the following Row or Section call
         // closes.
         context.WriteHtmlText( "</td></tr><tr"+(rowName.Length > 0 ? " id=\""+rowName+"\"" : "")+" class=\""+rowClass+"\"><td>") ;
         Label( name, caption, 1, 0);
         context.WriteHtmlText( "</td><td>") ;
      }

      void Edit( string name, string value, string jsonclick, int enabled, int length )
      {
         // The displayed size is capped at 80 while the maximum length stays whole: a length of
         // 150 gives size 80 and maximum 150, and 12 gives 12 and 12. The value is passed as both
         // raw and formatted text.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", (length > 80 ? 80 : length), "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA069.htm");
      }

      void Combo( GXCombobox combo, string name, string value, string jsonclick, int enabled )
      {
         // The combo's value is right-trimmed, so a padded "S " still selects "S". Its data type
         // is "char".
         GxWebStd.gx_combobox_ctrl1( context, combo, name, StringUtil.RTrim( value), 1, jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA069.htm");
      }

      void Check( string labelName, string caption, string name, bool value )
      {
         Label( labelName, caption, 1, 0);
         // The caption is drawn first, then the checkbox, which is checked when BoolToStr of the
         // value equals "true".
         GxWebStd.gx_checkbox_ctrl( context, name, StringUtil.BoolToStr( value), "", "", 1, 1, "true", "", "", "Attribute", "", "", "");
      }

      /// <summary>The solutions grid's table and its titles (the row's fields' names).</summary>
      protected void StartGridControl186( )
      {
         // Only a wrapped grid writes its table and title row here. The table gets display:none
         // when subGrid1_Visible is 0, and the two empty titles stand over the delete and edit
         // columns.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"186\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 1, 2, (subGrid1_Visible == 0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            foreach ( string title in new[] {"Sol Sequencial", "", "", "Sol Cod Produto", "Sol Nom Software", "Emp Sol Status"} )
            {
               context.WriteHtmlText( "<th>") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // The name and class go into the grid container in both modes.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", subGrid1_Class);
      }

      /// <summary>Gives the row controls the current row's names (e.g. "vGRIDSOLNOMSOFTWARE_0001").</summary>
      protected void SubsflControlProps_1862( )
      {
         // Every row control's id is its base name plus the four-digit row index, so posted values
         // can be told apart per row.
         edtavGridsolsequencial_Internalname = "vGRIDSOLSEQUENCIAL_"+sGXsfl_186_idx;
         edtavDelcod_Internalname = "vDELCOD_"+sGXsfl_186_idx;
         edtavEdit_Internalname = "vEDIT_"+sGXsfl_186_idx;
         edtavGridsolcodproduto_Internalname = "vGRIDSOLCODPRODUTO_"+sGXsfl_186_idx;
         edtavGridsolnomsoftware_Internalname = "vGRIDSOLNOMSOFTWARE_"+sGXsfl_186_idx;
         cmbavGridempsolstatus_Internalname = "vGRIDEMPSOLSTATUS_"+sGXsfl_186_idx;
      }

      /// <summary>
      /// Adds the current solution as a grid row (its sequence, the delete and status links, its
      /// product code, name and status), in the order of the Load event's output, and moves the row
      /// index on. The first call draws the page up to the grid through WB8S0.
      /// </summary>
      protected void sendrow_1862( )
      {
         // The row index is left-padded to four digits, e.g. 1 becomes "0001" and 12 becomes
         // "0012", before the row's names are set.
         sGXsfl_186_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_186_idx), 4, 0), 4, "0");
         SubsflControlProps_1862( ) ;
         // WB8S0 is called for every row, but only the first call draws anything (the page up to
         // the grid). Later calls find wbLoad true and wbEnd not 186 and return without writing.
         WB8S0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Every row gets the grid class plus "Odd", with no alternation between rows.
         subGrid1_Linesclass = subGrid1_Class+"Odd";
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // Only wrapped grids write the row's HTML tr with its gxrow index.
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" gxrow=\""+sGXsfl_186_idx+"\">") ;
         }
         // The sequence number is an integer of width 10. The delete and edit values use the
         // "GeneXus\\Html" domain, so their values are given as markup.
         SendRowEdit( edtavGridsolsequencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70gridSolSequencial), 10, 0, ",", "")), edtavGridsolsequencial_Jsonclick, edtavGridsolsequencial_Enabled, "", 10);
         SendRowEdit( edtavDelcod_Internalname, AV64delCod, edtavDelcod_Jsonclick, edtavDelcod_Enabled, "GeneXus\\Html", 1000);
         SendRowEdit( edtavEdit_Internalname, AV63edit, edtavEdit_Jsonclick, edtavEdit_Enabled, "GeneXus\\Html", 1000);
         // The product code (width 20) and the software name are always disabled (enabled 0).
         SendRowEdit( edtavGridsolcodproduto_Internalname, StringUtil.LTrim( StringUtil.NToC( AV66gridSolCodProduto, 20, 0, ",", "")), edtavGridsolcodproduto_Jsonclick, 0, "", 20);
         SendRowEdit( edtavGridsolnomsoftware_Internalname, AV67gridSolNomSoftware, edtavGridsolnomsoftware_Jsonclick, 0, "", 150);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         // The single status combo object takes this row's name before it is added, so each row's
         // combo posts under its own id.
         cmbavGridempsolstatus.Name = cmbavGridempsolstatus_Internalname;
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridempsolstatus,(string)cmbavGridempsolstatus_Internalname,StringUtil.RTrim( AV68gridEmpSolStatus),(short)1,(string)cmbavGridempsolstatus_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"char",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
         // The row's hashes are sent before the row is added to the container.
         send_integrity_lvl_hashes8S2( ) ;
         Grid1Container.AddRow(Grid1Row);
         // The row count is set to this row's index before the index moves on, so nRC_GXsfl_186
         // always equals the number of rows sent when rows start at 1.
         nRC_GXsfl_186 = nGXsfl_186_idx;
         nGXsfl_186_idx = (int)(nGXsfl_186_idx+1);
         // The names are pointed at the next row's index right away, so whatever runs between rows
         // already sees the next row's ids.
         sGXsfl_186_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_186_idx), 4, 0), 4, "0");
         SubsflControlProps_1862( ) ;
      }

      void SendRowEdit( string name, string value, string jsonclick, int enabled, string domain, int length )
      {
         // A wrapped grid gets its HTML td here. In both modes the column is added as an edit
         // control of grid 186, with the given maximum length and domain.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,value,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)length,(short)0,(short)0,(short)186,(short)1,(short)-1,(short)-1,(bool)true,domain,(string)"start",(bool)true,(string)""});
      }

      /// <summary>The row's signed hash (the Load event sends it after each row).</summary>
      protected void sendsecurityrow_1862( )
      {
         // Only loads the site key into GXKey.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Each A-prefixed value below has a bool of the same number with an n prefix (e.g.
      /// A1558EmpResMes and n1558EmpResMes).
      /// </summary>
      private short A1558EmpResMes ;
      private short A1763ParTipoDorraVia ;
      private short A1863EmpResDia ;
      private short A277EmpResAno ;
      private short AV104GXLvl32 ;
      private short AV19ObjUsrConsultar ;
      private short AV20ObjUsrIncluir ;
      private short AV21ObjUsrAlterar ;
      private short AV22ObjUsrExcluir ;
      private short AV52isEmailErro ;
      private short AV75TipoDorraVia ;
      /// <summary>
      /// 0 means no error. A failed IsValidAjaxCall or a bad query string sets it to 1, which stops
      /// the start and the page content.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 0 until PA8S2 has run once, 1 afterwards.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 in wrapped mode (getresponse): the page then writes its own headers and form, and the
      /// body starts without the opacity style.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 1 once getresponse has taken over parameter passing, so the request's own parameters are
      /// not read.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 186 tells WB8S0 to draw the part after the grid. That pass resets it to 0.
      /// </summary>
      private short wbEnd ;
      private int AV108GXV22 ;
      private int AV109GXV23 ;
      private int bttBtnagregarsolucao_Visible ;
      private int bttBtnsave_Visible ;
      private int bttButton1_Visible ;
      private int bttButton2_Visible ;
      private int edtavCtlempcferecconfirmacao_Enabled ;
      private int edtavCtlempemailresponsavelrut1_Enabled ;
      private int edtavCtlempgirmonemissor_Enabled ;
      private int edtavCtlempnormaexoneracion_Enabled ;
      private int edtavCtlemprazsocial_Enabled ;
      private int edtavCtlempresano_Enabled ;
      private int edtavCtlempresnumero_Enabled ;
      private int edtavCtlempruc_Enabled ;
      private int edtavCtlempsite_Enabled ;
      private int edtavDelcod_Enabled ;
      private int edtavEdit_Enabled ;
      private int edtavGridsolsequencial_Enabled ;
      private int edtavId_Visible ;
      private int idxLst ;
      private int lblLblsolempresa_Visible ;
      private int lblLblvincularsol_Visible ;
      private int lblTxtajudatpemision_Visible ;
      /// <summary>
      /// The index the next grid row will get. sendrow_1862 increases it by one per row.
      /// </summary>
      private int nGXsfl_186_idx ;
      /// <summary>
      /// The number of grid rows sent, written as the hidden nRC_GXsfl_186 field.
      /// </summary>
      private int nRC_GXsfl_186 ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Allowselection ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Islastpage ;
      private int subGrid1_Recordcount ;
      private int subGrid1_Visible ;
      private long GRID1_nFirstRecordOnPage ;
      /// <summary>
      /// Drawn and posted in the 99/99/9999 format.
      /// </summary>
      private DateTime AV37DtaIniTarRepDiario ;
      private string A459EmpEmlEntUser ;
      private string A869EmpEmailResponsavelRUT ;
      private string AV103Pgmname ;
      private string AV27auxHTML ;
      private string AV36EmpEmlEntUser ;
      private string AV49auxVarchar ;
      private string AV50EmpRazSocial ;
      private string AV78Exception ;
      private string AV81BMSCoreItemProdutoIdExterno ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtnagregarsolucao_Internalname ;
      private string bttBtnagregarsolucao_Jsonclick ;
      private string bttBtnsave_Internalname ;
      private string bttBtnsave_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string cellCellemisionbd_Class ;
      private string cellCellemisionbd_Internalname ;
      private string chkavCtlempemisionbd_Internalname ;
      private string chkavCtlempemisionconector_Internalname ;
      private string chkavCtlempemisiondigitacion_Internalname ;
      private string chkavCtlempemisionws_Internalname ;
      private string cmbavCtlempcontriexonerado_Internalname ;
      private string cmbavCtlempcontriexonerado_Jsonclick ;
      private string cmbavCtlempinterenvemail_Internalname ;
      private string cmbavCtlempinterenvemail_Jsonclick ;
      private string cmbavCtlempivaaldia_Internalname ;
      private string cmbavCtlempivaaldia_Jsonclick ;
      private string cmbavCtlempnotificaotrocae_Internalname ;
      private string cmbavCtlempnotificaotrocae_Jsonclick ;
      private string cmbavCtlempresmes_Internalname ;
      private string cmbavCtlempresmes_Jsonclick ;
      private string cmbavCtlempvldnumreferencia_Internalname ;
      private string cmbavCtlempvldnumreferencia_Jsonclick ;
      private string cmbavDeclaraciontiposoluciones_Internalname ;
      private string cmbavDeclaraciontiposoluciones_Jsonclick ;
      private string cmbavEmpcodigo_Internalname ;
      private string cmbavEmpcodigo_Jsonclick ;
      private string cmbavGridempsolstatus_Internalname ;
      private string cmbavGridempsolstatus_Jsonclick ;
      private string edtavCtlempcferecconfirmacao_Internalname ;
      private string edtavCtlempcferecconfirmacao_Jsonclick ;
      private string edtavCtlempdorraviamailnomeemitente_Internalname ;
      private string edtavCtlempdorraviamailnomeemitente_Jsonclick ;
      private string edtavCtlempemailresponsavelrut1_Internalname ;
      private string edtavCtlempemailresponsavelrut1_Jsonclick ;
      private string edtavCtlempgirmonemissor_Internalname ;
      private string edtavCtlempgirmonemissor_Jsonclick ;
      private string edtavCtlempnormaexoneracion_Internalname ;
      private string edtavCtlempnormaexoneracion_Jsonclick ;
      private string edtavCtlemprazsocial_Internalname ;
      private string edtavCtlemprazsocial_Jsonclick ;
      private string edtavCtlempresano_Internalname ;
      private string edtavCtlempresano_Jsonclick ;
      private string edtavCtlempresdia_Internalname ;
      private string edtavCtlempresdia_Jsonclick ;
      private string edtavCtlempresnumero_Internalname ;
      private string edtavCtlempresnumero_Jsonclick ;
      private string edtavCtlempruc_Internalname ;
      private string edtavCtlempruc_Jsonclick ;
      private string edtavCtlempsite_Internalname ;
      private string edtavCtlempsite_Jsonclick ;
      private string edtavDelcod_Internalname ;
      private string edtavDelcod_Jsonclick ;
      private string edtavDtainitarrepdiario_Internalname ;
      private string edtavDtainitarrepdiario_Jsonclick ;
      private string edtavEdit_Internalname ;
      private string edtavEdit_Jsonclick ;
      private string edtavGridsolcodproduto_Internalname ;
      private string edtavGridsolcodproduto_Jsonclick ;
      private string edtavGridsolnomsoftware_Internalname ;
      private string edtavGridsolnomsoftware_Jsonclick ;
      private string edtavGridsolsequencial_Internalname ;
      private string edtavGridsolsequencial_Jsonclick ;
      private string edtavId_Internalname ;
      private string edtavId_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string lblJs2_Caption ;
      private string lblJs2_Internalname ;
      private string lblJs2_Jsonclick ;
      private string lblJs3_Jsonclick ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblJs_Jsonclick ;
      private string lblLblsolempresa_Internalname ;
      private string lblLblsolempresa_Jsonclick ;
      private string lblLblvincularsol_Internalname ;
      private string lblLblvincularsol_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Caption ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxtajudaempemailresponsavelrut_Caption ;
      private string lblTxtajudaempemailresponsavelrut_Internalname ;
      private string lblTxtajudaempemailresponsavelrut_Jsonclick ;
      private string lblTxtajudaresolucion_Caption ;
      private string lblTxtajudaresolucion_Internalname ;
      private string lblTxtajudaresolucion_Jsonclick ;
      private string lblTxtajudatpemision_Caption ;
      private string lblTxtajudatpemision_Internalname ;
      private string lblTxtajudatpemision_Jsonclick ;
      private string lblTxtdadosconfiguracoes3_Internalname ;
      private string lblTxtdadosconfiguracoes3_Jsonclick ;
      private string lblTxtdadosconfiguracoes_Internalname ;
      private string lblTxtdadosconfiguracoes_Jsonclick ;
      private string lblTxtdadosgerais2_Internalname ;
      private string lblTxtdadosgerais2_Jsonclick ;
      private string lblTxtdadosresolucao_Internalname ;
      private string lblTxtdadosresolucao_Jsonclick ;
      private string lblTxtempcontriexonerado2_Internalname ;
      private string lblTxtempcontriexonerado2_Jsonclick ;
      private string lblTxtempcontriexonerado_Internalname ;
      private string lblTxtempcontriexonerado_Jsonclick ;
      private string lblTxtempemailresponsavelrut_Internalname ;
      private string lblTxtempemailresponsavelrut_Jsonclick ;
      private string lblTxtempgirmonemissor_Internalname ;
      private string lblTxtempgirmonemissor_Jsonclick ;
      private string lblTxtempnormaexoneracion_Internalname ;
      private string lblTxtempnormaexoneracion_Jsonclick ;
      private string lblTxtempnotificaotrocae_Internalname ;
      private string lblTxtempnotificaotrocae_Jsonclick ;
      private string lblTxtempresano_Internalname ;
      private string lblTxtempresano_Jsonclick ;
      private string lblTxtempresdia_Internalname ;
      private string lblTxtempresdia_Jsonclick ;
      private string lblTxtempresmes_Internalname ;
      private string lblTxtempresmes_Jsonclick ;
      private string lblTxtempresnumero2_Internalname ;
      private string lblTxtempresnumero2_Jsonclick ;
      private string lblTxtempresnumero_Internalname ;
      private string lblTxtempresnumero_Jsonclick ;
      private string lblTxtempvldnumreferencia_Internalname ;
      private string lblTxtempvldnumreferencia_Jsonclick ;
      private string lblTxtintercambio_Internalname ;
      private string lblTxtintercambio_Jsonclick ;
      private string lblTxtjs_Jsonclick ;
      private string lblTxtmensagem2_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtruc_Internalname ;
      private string lblTxtruc_Jsonclick ;
      private string lblTxtrzasoc_Internalname ;
      private string lblTxtrzasoc_Jsonclick ;
      private string rowNomemiinvocymail_Class ;
      private string rowNomemiinvocymail_Internalname ;
      private string rowRowintercambio2_Class ;
      private string rowRowintercambio2_Internalname ;
      private string rowRowintercambio_Class ;
      private string rowRowintercambio_Internalname ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// nGXsfl_186_idx as four digits with leading zeros, used as the suffix of the row controls'
      /// ids.
      /// </summary>
      private string sGXsfl_186_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      /// <summary>
      /// Sent with the form as the hidden wcpOAV13EmpRuc field next to the current RUT.
      /// </summary>
      private string wcpOAV13EmpRuc ;
      private bool AV28isError ;
      private bool AV35isBoolean ;
      private bool AV44isTemProducao ;
      private bool AV48isNumeric ;
      private bool AV79isAtiva ;
      private bool AV80isInterAtiva ;
      private bool GXt_boolean2 ;
      private bool bGXsfl_186_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1558EmpResMes ;
      private bool n1763ParTipoDorraVia ;
      private bool n1863EmpResDia ;
      private bool n277EmpResAno ;
      private bool n459EmpEmlEntUser ;
      private bool n869EmpEmailResponsavelRUT ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set while reading the posted values. When true, no event is run.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// True once WB8S0 has finished the page. START8S2 clears it for the next cycle.
      /// </summary>
      private bool wbLoad ;
      private GXCheckbox chkavCtlempemisionbd ;
      private GXCheckbox chkavCtlempemisionconector ;
      private GXCheckbox chkavCtlempemisiondigitacion ;
      private GXCheckbox chkavCtlempemisionws ;
      private GXCombobox cmbavCtlempcontriexonerado ;
      private GXCombobox cmbavCtlempinterenvemail ;
      private GXCombobox cmbavCtlempivaaldia ;
      private GXCombobox cmbavCtlempnotificaotrocae ;
      private GXCombobox cmbavCtlempresmes ;
      private GXCombobox cmbavCtlempvldnumreferencia ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// Holds the solution rows. It is written as HTML in wrapped mode and as data otherwise.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private IDataStoreProvider pr_logs ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsLogs ;
      private IGxSession AV17WebSession ;
      private SdtSDTBlkEmailValidacao AV51SDTBlkEmailValidacao ;
      private SdtSDTBread AV16SdtBread ;
      private SdtTNUC007RUT_TareasAgendadas AV41TNUC007RUT_TareasAgendadas ;
      private SdtVariaveisGlobais AV31VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV34VariaveisGlobais_Empresas ;
      private bool[] H008S2_n869EmpEmailResponsavelRUT ;
      private bool[] H008S3_n1558EmpResMes ;
      private bool[] H008S3_n1863EmpResDia ;
      private bool[] H008S3_n277EmpResAno ;
      private bool[] H008S3_n869EmpEmailResponsavelRUT ;
      private bool[] H008S4_n1763ParTipoDorraVia ;
      private bool[] H008S5_n459EmpEmlEntUser ;
      private long[] H008S13_A169ProCodigo ;
      private long[] H008S4_A224ParCodigo ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while getresponse runs the page on LclMsgLst,
      /// and it is put back at the end.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H008S3_A1558EmpResMes ;
      private short[] H008S3_A1863EmpResDia ;
      private short[] H008S3_A277EmpResAno ;
      private short[] H008S4_A1763ParTipoDorraVia ;
      private string[] H008S2_A156EmpRuc ;
      private string[] H008S2_A869EmpEmailResponsavelRUT ;
      private string[] H008S3_A156EmpRuc ;
      private string[] H008S3_A869EmpEmailResponsavelRUT ;
      private string[] H008S5_A156EmpRuc ;
      private string[] H008S5_A459EmpEmlEntUser ;
   }
}
