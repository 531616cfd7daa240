/*
 * Serves a web page that searches stored records by file kind, by a date-and-time window of at
 * most 24 hours, by CFE type, by series and by number range, and lists the matches in a paged grid
 * with an encrypted export link on each row. A request enters at webExecute, or at getresponse
 * when wrapped. INITWEB sorts out the Ajax modes, START5O2 and STRUP5O0 run the start routine and
 * read back the posted filters, paging state and totals, and EVT5O2 dispatches the posted event.
 * Output goes through WE5O2, Refresh and RF5O2, whose Refresh event fills the grid, while WB5O0
 * writes the page around it. Paging state travels between requests in hidden fields that
 * SendCloseFormHiddens writes and STRUP5O0 reads. The two read-only totals are covered by a salted
 * hash, and a post whose values do not match it gets a 403 response.
 */
using System;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora037 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: it builds its own context, loads every data store and takes the
      /// "Default" one, and marks the instance as the main program (IsMain true), so this page owns
      /// the request.
      /// </summary>
      public pelnora037( )
      {
         context = ( IGxContext )( new GxContext( ));
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for a call from another program: it reuses the caller's context, so messages,
      /// data stores and output belong to the caller's request, and IsMain stays false.
      /// </summary>
      public pelnora037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // The page always renders dynamically, so isStatic is cleared before the whole request
         // cycle in webExecute runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combos must exist before initialize and INITWEB run, because initialize_properties,
         // which INITWEB calls, sets cmbavPagatual.Enabled and would fail on a null combo.
         cmbavFilreptipo = new GXCombobox();
         cmbavFilreptipcfe = new GXCombobox();
         cmbavGreptipo = new GXCombobox();
         cmbavGreptipcfe = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first URL parameter. The page takes none of its own: only the Ajax modes and the
      /// grid's new-row request are told apart here.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 0 on a normal request. getresponse sets it to 1 first, so the wrapped path
         // skips URL parsing entirely and keeps its own parameters.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept because DecryptAjaxCall may replace it with its
            // decrypted form. A plain page request restores the raw value in the last branch
            // below.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" hands the next parameter to dyncall and ends here. No page is rendered,
            // and an invalid Ajax call only sets GxWebError to 1.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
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
               // An Ajax event moves the cursor on to the following parameter, so the event name
               // is not read again as the page's own parameter.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // A full-Ajax event is validated like the other Ajax modes but does not switch into
               // event mode here. Only the next parameter is consumed.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               // The grid's new-row request has its own parameters, which
               // gxnrGrddados_newrow_invoke reads, so INITWEB stops at this point.
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               // Any other first value is a plain page request, and it is validated with false (no
               // Ajax call expected). On failure GxWebError becomes 1, and webExecute then skips
               // the JSON answer.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without browser local storage the current URL is pushed onto the context, so the server
         // keeps track of the page history.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      protected void gxnrGrddados_newrow_invoke( )
      {
         // The posted text is parsed with "." as the decimal point. Rounding to 18 places leaves
         // the fraction, so the int cast truncates it: "2.7" becomes 2, and "66.0" becomes 66.
         nRC_GXsfl_66 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_66"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_66_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_66_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_66_idx = GetPar( "sGXsfl_66_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The new rows are sent only after the call has been accepted as valid Ajax. On failure
         // the grid is not touched and GxWebError is set to 1.
         gxnrGrddados_newrow( ) ;
         /* End function gxnrGrddados_newrow_invoke */
      }

      public override void webExecute( )
      {
         // This order is required: the controls are created first, then initialize sets up the
         // objects, and INITWEB, which needs both, parses the request.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // Outside Ajax call mode the master page is loaded and given this data area, and its
            // webExecute drives the start, the events and the rendering through the overrides
            // below.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // When an Ajax request ran without error, the answer is either the context's JSON
            // response or, if a redirect is pending, the headers plus the redirect to wjLoc and
            // any queued Ajax commands.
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
         // cleanup runs on every path through webExecute, including Ajax calls that returned early
         // from INITWEB.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PA5O2( ) ;
         // The result is 1 in Ajax call mode and 0 otherwise. START5O2 runs only for 0 with no web
         // error, so a rejected Ajax call never reaches the start routine.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5O2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. The BASE tag then makes the page's relative links
         // resolve against that URL.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // In a normal request the master page also adds its styles here. A wrapped page
         // (nGXWrapped 1) has no master page, so only this page's styles are written.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Each script URL carries a query string from the build number or a cache-invalidation
         // token, so browsers fetch the script again when that value changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter "true" agrees with HasEnterEvent, which tells the framework that the
         // Enter key raises this page's Enter event (E115O2).
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Unless the page is wrapped, the body starts fully transparent (opacity 0), whatever the
         // form's background colour.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, so every event returns through STRUP5O0 and
         // EVT5O2 on the next request.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora037.aspx") + "\">");
         // The three event fields start empty. EVT5O2 reads "_EventName", "_EventGridId" and
         // "_EventRowId" from the post to find which event to run.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input sits inside a zero-height box and renders nothing
         // visible.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Signs the two read-only totals that STRUP5O0 checks on a post, with the salt of this page,
      /// in the same order and pictures.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The site key and the salt "hshPELNORA037" must match the ones STRUP5O0 uses, or every
         // post of this page fails the hash check.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA037");
         // The pictures give fixed widths, 16 digit places for the record total and 18 for the
         // page total. STRUP5O0 formats the posted values with the same pictures, so both sides
         // hash the same text.
         forbiddenHiddens.Add("TotalRegistros", context.localUtil.Format( (decimal)(AV7TotalRegistros), "ZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV30TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
         // The keys are added in a fixed order (salt, TotalRegistros, TotalPaginas), and the whole
         // list is turned into a string before hashing. Changing that order here but not in
         // STRUP5O0 makes every post fail with 403.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("pelnora037:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The grid's paging state travels in these fields: STRUP5O0 reads them back on the next post.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_66 tells the next request how many grid rows the client holds. STRUP5O0 reads
         // it back as a number with "," and "." as separators.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_66", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_66), 8, 0, ",", "")));
         // The global-variables structure is sent as an Ajax attribute on Ajax requests and as a
         // hidden structure otherwise, so the client keeps it in either case.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV13VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV13VariaveisGlobais);
         }
         // The signed tokens cover the same formatted totals as the footer hash, so they are
         // written again whenever a total changes (see S122 and STRUP5O0).
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7TotalRegistros), "ZZZZZZZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         // The company code and RUC are the values the last search copied from the global
         // variables. They are written back to the client with the rest of the page state.
         GxWebStd.gx_hidden_field( context, "vCODIGOEMPRESA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46CodigoEmpresa), 16, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vRUCEMPRESA", StringUtil.RTrim( AV47RucEmpresa));
         // GRDDADOS_nFirstRecordOnPage is the zero-based index of the first record on the current
         // page, for example 100 on page 3 of 50. The paging helpers move it, and STRUP5O0 reads
         // it back.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         // GRDDADOS_nEOF is written as a single digit. S122 sets it to 0 when a row beyond the
         // current page was read.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
         // The page size is echoed back under "GRDDADOS_Rows". On a post, STRUP5O0 reads it into
         // subGrddados_Rows, which is 0 (no limit) until a size is set.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The integrity hash and the paging fields go first so they are inside the form. The
         // focus, the keys, the component objects, the commands and the state follow, and then the
         // form is closed.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // The page scripts come after "</form>", so every control and hidden field already exists
         // when they load.
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Nothing is written in Ajax call mode or after a web error. Otherwise WE5O2 renders the
         // body inside a div whose class ends in "-fx", for example "Form-fx" when the form class
         // is empty.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE5O2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // The master page calls this hook for event dispatch, and EVT5O2 does the actual parsing
         // of the posted event.
         EVT5O2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The answer is always true, which matches the data-HasEnter attribute written in
         // RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora037.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA037" ;
      }

      public override string GetPgmdesc( )
      {
         return "Repositorio de Archivos" ;
      }

      /// <summary>
      /// The first call (from the first grid row sent, or from RF5O2 when no row is) writes the page
      /// down to the grid; the later ones only walk the tables, so that the grid is closed and the
      /// paging block and the footer are written once the rows are all sent.
      /// </summary>
      protected void WB5O0( )
      {
         // In an Ajax request output is switched off, so the HTML that WB5O0 and the table writers
         // produce stays out of the JSON answer.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In the wrapped path (getresponse) no master page writes the headers or the opening
            // form, so WB5O0 writes them itself before the first control.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The message list comes first, so validation messages from STRUP5O0 (bad dates, bad
            // numbers) show above the title label.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA037.htm");
            wb_table1_3_5O2( true) ;
         }
         else
         {
            wb_table1_3_5O2( false) ;
         }
      }

      protected void wb_table1_3_5O2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The footer holds a back button and a link to the top. The button sends the
            // "ECANCEL." event through the client's grid-event helper with grid id 66.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 140,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA037.htm");
            // The anchor points at "#MAINFORM", the form's id, so the "Arriba" label scrolls back
            // to the top of the form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // wbLoad is set even when wbgen is false, so each later WB5O0 call takes the
         // non-generating branch.
         wbLoad = true;
      }

      protected void START5O2( )
      {
         // The layout flags are reset on every start, so a reused instance writes the page again
         // from its first table.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator meta tag is added only for full (non-SPA) requests and only when
               // the context exposes metadata. The description tag is always added.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Repositorio de Archivos", 0) ;
         // The redirect target, the user-return flag and the handled flag are cleared before
         // STRUP5O0 and the events may set them again.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The block for POST is empty, so GET and POST share the same start path up to STRUP5O0.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP5O0( ) ;
      }

      protected void WS5O2( )
      {
         // WS5O2 is the wrapped path's start-plus-events pair. Its events run only after STRUP5O0
         // has read and checked the posted values.
         START5O2( ) ;
         EVT5O2( ) ;
      }

      /// <summary>
      /// Runs the posted event: "E" then the name and a trailing "." for the page's own events, or
      /// the name and the 4-digit grid row for the grid's. Nothing runs when STRUP5O0 met a bad
      /// value (wbErr).
      /// </summary>
      protected void EVT5O2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when a redirect is pending, when the user returned, or when
            // STRUP5O0 flagged a bad value, so a post with an invalid date or number only shows
            // its messages.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: "EENTER." gives the type "E" and the remainder "ENTER.". The trailing
                  // "." marks a page event, so the name becomes "ENTER".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events of type "M" are ignored and, unlike every other type, do not set
                  // wbHandled either.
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
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared just before the test, so the Enter event
                                 // always runs here and is followed by dynload_actions.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E115O2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              // For the combo clicks and the paging buttons, dynload_actions runs
                              // before the user event, the reverse of the Enter branch.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Mostrando2.Click */
                              E125O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Pagatual.Click */
                              E135O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Primeiro' */
                              E145O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Anterior' */
                              E155O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Proximo' */
                              E165O2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Ultimo' */
                              E175O2 ();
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
                           // Grid events end in a four-digit row number instead of ".". Example:
                           // "REFRESH.0003" gives the row "0003" and the remainder "REFRESH.",
                           // which the inner test then strips to "REFRESH".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only START, REFRESH and 'PROXIMA' are grid-row events here. Other
                           // names that end in a row number are marked handled at the end and
                           // nothing else happens.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "'PROXIMA'") == 0 ) )
                           {
                              // The row number is parsed and padded back to four digits, so "3"
                              // and "0003" both give the suffix "0003".
                              nGXsfl_66_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
                              // The row controls' names must be suffixed before cgiGet, or the
                              // posted values of that row would be read under the unsuffixed names
                              // and come back empty.
                              SubsflControlProps_662( ) ;
                              AV37GEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavGempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              cmbavGreptipo.Name = cmbavGreptipo_Internalname;
                              cmbavGreptipo.CurrentValue = cgiGet( cmbavGreptipo_Internalname);
                              AV38GRepTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGreptipo_Internalname), "."), 18, MidpointRounding.ToEven));
                              AV39GRepFchHora = context.localUtil.CToT( cgiGet( edtavGrepfchhora_Internalname));
                              // The file name and the series are upper-cased on the server as
                              // well, so they always match the upper-case pictures used when they
                              // are shown.
                              AV40GRepNomeCompleto = StringUtil.Upper( cgiGet( edtavGrepnomecompleto_Internalname));
                              AV42GRepCFENumIni = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavGrepcfenumini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV41GRepCFENumFim = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavGrepcfenumfim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV43GRepCFESerie = StringUtil.Upper( cgiGet( edtavGrepcfeserie_Internalname));
                              cmbavGreptipcfe.Name = cmbavGreptipcfe_Internalname;
                              cmbavGreptipcfe.CurrentValue = cgiGet( cmbavGreptipcfe_Internalname);
                              AV44GRepTipCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavGreptipcfe_Internalname), "."), 18, MidpointRounding.ToEven));
                              AV22BaixarArquivo = cgiGet( edtavBaixararquivo_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E185O2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E195O2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'PROXIMA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Proxima' */
                                    E205O2 ();
                                 }
                              }
                           }
                        }
                     }
                     // Every non-"M" event is marked handled here, even a name none of the
                     // branches matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WE5O2( )
      {
         // If a redirect is already pending, nothing is refreshed or rendered.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set because the refresh below comes from rendering and not from a posted
            // Enter event.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The wrapped path also closes its own form, matching the opening that WB5O0 wrote
               // when nGXWrapped is 1.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PA5O2( )
      {
         // nDonePA keeps the setup to one run per instance, although both ExecuteStartEvent and
         // getresponse call PA5O2.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // Outside Ajax the focus starts on the file-kind filter. STRUP5O0 moves it to the
               // first bad field when it finds an error.
               GX_FocusControl = cmbavFilreptipo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void gxnrGrddados_newrow( )
      {
         // Only headers are set here. The rows travel back as the grid container's JSON at the
         // end.
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_662( ) ;
         // Rows are sent from the client's current index up to the row count it posted,
         // recomputing the row-suffixed names after each step.
         while ( nGXsfl_66_idx <= nRC_GXsfl_66 )
         {
            sendrow_662( ) ;
            // Example: on the last page with 50 rows per page, index 50 moves to 1 and not to 51.
            // In every other case the index just goes up by one.
            nGXsfl_66_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_66_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_66_idx+1);
            sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
            SubsflControlProps_662( ) ;
         }
         // The rows are answered as the grid container's JSON, which the client merges into the
         // grid.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
         /* End function gxnrGrddados_newrow */
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         // Only Ajax requests recompute the start formulas here, since a full request already ran
         // them in STRUP5O0.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // Each combo's variable is pushed through getValidValue so that it matches one of the
         // combo's items. Combos with no items are left untouched.
         if ( cmbavFilreptipo.ItemCount > 0 )
         {
            AV23FilRepTipo = (short)(Math.Round(NumberUtil.Val( cmbavFilreptipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23FilRepTipo), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV23FilRepTipo", StringUtil.LTrimStr( (decimal)(AV23FilRepTipo), 2, 0));
         }
         if ( cmbavFilreptipcfe.ItemCount > 0 )
         {
            AV28FilRepTipCFE = (short)(Math.Round(NumberUtil.Val( cmbavFilreptipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28FilRepTipCFE), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28FilRepTipCFE", StringUtil.LTrimStr( (decimal)(AV28FilRepTipCFE), 3, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // Example: page 3 is formatted with Str as a 9-wide, right-aligned number, trimmed to
            // "3" and checked against the items, and the result is parsed back and sent to the
            // client.
            AV12PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         }
      }

      public void Refresh( )
      {
         // send_integrity_hashes has an empty body. The check of the signed totals relies on
         // send_integrity_footer_hashes alone.
         send_integrity_hashes( ) ;
         RF5O2( ) ;
         // In full-Ajax mode the footer hash is sent again after RF5O2, because the search may
         // have changed the totals that the next post will be checked against.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV50Pgmdesc = "Repositorio de Archivos";
         AV49Pgmname = "PELNORA037";
         // The company column and both total fields are disabled, so the user cannot type into
         // them. The totals are also signed, and STRUP5O0 checks them.
         edtavGempcodigo_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// The grid has no table of its own: its Refresh event (E195O2) runs the search ('CARREGAR',
      /// S122) and sends the rows of the current page itself. The grid is then closed by WB5O0.
      /// </summary>
      protected void RF5O2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // In Ajax call mode the old rows are cleared first, so only the rows sent during this
         // refresh reach the client.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // wbStart records grid 66 as started before the Refresh event sends rows into it.
         wbStart = 66;
         /* Execute user event: Refresh */
         E195O2 ();
         // After the event the row index goes back to 1 ("0001"), and the controls are renamed to
         // that first row.
         nGXsfl_66_idx = 1;
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
         SubsflControlProps_662( ) ;
         bGXsfl_66_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // PageSize comes from subGrddados_fnc_Recordsperpage, which returns -1 when no row limit
         // is set.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         // The flag is true only while fix_multi_value_controls runs, which marks that work as
         // part of the grid refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The grid is closed and the rest of the page written only when no redirect is pending
         // and the user has not returned.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_662( ) ;
            wbEnd = 66;
            WB5O0( ) ;
         }
         bGXsfl_66_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes5O2( )
      {
      }

      protected int subGrddados_fnc_Pagecount( )
      {
         // Example: 120 records at 50 per page leave a remainder of 20, so 120/50 = 2.4 truncates
         // to 2, plus 1 gives 3 pages. With 100 records the remainder is 0 and the result is
         // exactly 2.
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nRecordCount/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nRecordCount/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected int subGrddados_fnc_Recordcount( )
      {
         return (int)(subGrddados_Recordcount) ;
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         // Any positive row setting is the page size. Zero or less returns -1, which the callers
         // treat as "no page limit".
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      protected int subGrddados_fnc_Currentpage( )
      {
         // Example: with the first record at index 100 and 50 per page, 100/50 = 2, plus 1 gives
         // page 3. Index 0 always gives page 1.
         return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nFirstRecordOnPage/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgrddados_firstpage( )
      {
         // The first page always starts at record 0 and returns 0.
         GRDDADOS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      protected short subgrddados_nextpage( )
      {
         // The start moves forward by one page only while GRDDADOS_nEOF is 0 (more rows exist).
         // Otherwise it stays put and 2 is returned.
         if ( GRDDADOS_nEOF == 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ));
         }
         return (short)(((GRDDADOS_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgrddados_previouspage( )
      {
         // Example with 50 per page: a start at 50 goes back to 0 and returns 0, while a start at
         // 20 stays at 20 and returns 2.
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(0) ;
      }

      protected short subgrddados_lastpage( )
      {
         // Only the last-page flag is set. S122 then sends every row it reads, and
         // gxnrGrddados_newrow wraps its row index.
         subGrddados_Islastpage = 1;
         return (short)(0) ;
      }

      /// <summary>
      /// Page n starts at record (n-1) times the page size; a page of 0 or less goes to the start.
      /// </summary>
      protected int subgrddados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return (int)(0) ;
      }

      protected void before_start_formulas( )
      {
         AV50Pgmdesc = "Repositorio de Archivos";
         AV49Pgmname = "PELNORA037";
         edtavGempcodigo_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         // before_start_formulas repeats initialize_formulas and then validates the combo values,
         // so the start routine sees consistent combos.
         fix_multi_value_controls( ) ;
      }

      protected void STRUP5O0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while the start routine runs, and the flag is set right after
         // it returns.
         context.wbGlbDoneStart = 0;
         // The start routine runs on every request, POST included, before the posted values are
         // read. Its defaults (file kind 2, page size 50) are then replaced by what the user
         // posted.
         E185O2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // On a post the paging state is restored from the hidden fields that
            // SendCloseFormHiddens wrote in the previous response.
            nRC_GXsfl_66 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_66"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The page size is written again right away, so it survives into this response even if
            // the grid is not rendered.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            /* Read variables values. */
            cmbavFilreptipo.Name = cmbavFilreptipo_Internalname;
            cmbavFilreptipo.CurrentValue = cgiGet( cmbavFilreptipo_Internalname);
            AV23FilRepTipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilreptipo_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV23FilRepTipo", StringUtil.LTrimStr( (decimal)(AV23FilRepTipo), 2, 0));
            // A date-time that fails VCDateTime gets a message, takes the focus, sets wbErr and
            // becomes DateTime.MinValue. S122 treats MinValue as a date that was not given.
            if ( context.localUtil.VCDateTime( cgiGet( edtavFilinirepfchhora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Ini Rep Fch Hora"}), 1, "vFILINIREPFCHHORA");
               GX_FocusControl = edtavFilinirepfchhora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV33FilIniRepFchHora = DateTime.MinValue;
               AssignAttri("", false, "AV33FilIniRepFchHora", context.localUtil.TToC( AV33FilIniRepFchHora, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV33FilIniRepFchHora = context.localUtil.CToT( cgiGet( edtavFilinirepfchhora_Internalname));
               AssignAttri("", false, "AV33FilIniRepFchHora", context.localUtil.TToC( AV33FilIniRepFchHora, 8, 8, 0, 3, "/", ":", " "));
            }
            if ( context.localUtil.VCDateTime( cgiGet( edtavFilfinrepfchhora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fil Fin Rep Fch Hora"}), 1, "vFILFINREPFCHHORA");
               GX_FocusControl = edtavFilfinrepfchhora_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34FilFinRepFchHora = DateTime.MinValue;
               AssignAttri("", false, "AV34FilFinRepFchHora", context.localUtil.TToC( AV34FilFinRepFchHora, 8, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV34FilFinRepFchHora = context.localUtil.CToT( cgiGet( edtavFilfinrepfchhora_Internalname));
               AssignAttri("", false, "AV34FilFinRepFchHora", context.localUtil.TToC( AV34FilFinRepFchHora, 8, 8, 0, 3, "/", ":", " "));
            }
            cmbavFilreptipcfe.Name = cmbavFilreptipcfe_Internalname;
            cmbavFilreptipcfe.CurrentValue = cgiGet( cmbavFilreptipcfe_Internalname);
            AV28FilRepTipCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilreptipcfe_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28FilRepTipCFE", StringUtil.LTrimStr( (decimal)(AV28FilRepTipCFE), 3, 0));
            // The series is upper-cased on the server, matching the "@!" picture and the
            // client-side toUpperCase, before it is used as a filter.
            AV27FilRepCFESerie = StringUtil.Upper( cgiGet( edtavFilrepcfeserie_Internalname));
            AssignAttri("", false, "AV27FilRepCFESerie", AV27FilRepCFESerie);
            // The CFE numbers must lie between 0 and 9999999 (seven digits, picture ZZZZZZ9). A
            // value outside that range is replaced by 0 and flagged with wbErr.
            if ( ( context.localUtil.CToN( cgiGet( edtavFilrepcfenumini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilrepcfenumini_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILREPCFENUMINI");
               GX_FocusControl = edtavFilrepcfenumini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25FilRepCFENumIni = 0;
               AssignAttri("", false, "AV25FilRepCFENumIni", StringUtil.LTrimStr( (decimal)(AV25FilRepCFENumIni), 7, 0));
            }
            else
            {
               AV25FilRepCFENumIni = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilrepcfenumini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV25FilRepCFENumIni", StringUtil.LTrimStr( (decimal)(AV25FilRepCFENumIni), 7, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavFilrepcfenumfim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilrepcfenumfim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILREPCFENUMFIM");
               GX_FocusControl = edtavFilrepcfenumfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV26FilRepCFENumFim = 0;
               AssignAttri("", false, "AV26FilRepCFENumFim", StringUtil.LTrimStr( (decimal)(AV26FilRepCFENumFim), 7, 0));
            }
            else
            {
               AV26FilRepCFENumFim = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilrepcfenumfim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV26FilRepCFENumFim", StringUtil.LTrimStr( (decimal)(AV26FilRepCFENumFim), 7, 0));
            }
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
            // The record total is range-checked against 16 digits and the page total (at 919)
            // against 18, the widths of their pictures. Either way the signed token is written
            // again.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", ".") > Convert.ToDecimal( 9999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALREGISTROS");
               GX_FocusControl = edtavTotalregistros_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV7TotalRegistros = 0;
               AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
            }
            else
            {
               AV7TotalRegistros = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
            }
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV12PagAtual = (int)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30TotalPaginas = 0;
               AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV30TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            else
            {
               AV30TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV30TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
            }
            /* Check if any hidden field has been changed */
            GXKey = Crypto.GetSiteKey( );
            // The expected hash is rebuilt with the same salt, keys, order and pictures as
            // send_integrity_footer_hashes.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA037");
            // The totals are read again straight from the post, so the hash covers exactly what
            // was posted and not the 0 the range check may have put in their place.
            AV7TotalRegistros = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalregistros_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
            forbiddenHiddens.Add("TotalRegistros", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"));
            AV30TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV30TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( AV30TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"));
            hsh = cgiGet( "hsh");
            // A mismatch logs the values, sets GxWebError, answers 403 with a short HTML body and
            // returns before any posted event can run.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("pelnora037:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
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
            // A GET has no posted state to read, so only dynload_actions runs.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         E185O2 ();
         // returnInSub is set by subroutines that end the event early, and GXStart returns at once
         // when it is set.
         if (returnInSub) return;
      }

      protected void E185O2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The three receivers for the outputs this page does not use are zeroed before every
         // call.
         GXt_int1 = (short)(0) ;
         GXt_int2 = (short)(0) ;
         GXt_int3 = (short)(0) ;
         // Only the viewing permission is used, and the other three outputs are discarded. A user
         // without it is sent to pelnora004 with the value 1 and this program's name, and the form is
         // disabled.
         new pnuc002(context ).execute(  AV49Pgmname, out  AV14ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         // A viewing permission of 0 sends the user to pelnora004. The parameters are the value 1
         // and this program's name, joined with "," and URL-encoded.
         if ( AV14ObjUsrConsultar == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // A six-character checksum is appended to the parameter string, and the whole string
            // is encrypted with the site key before it goes into the query string.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV49Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // wjLocDisableFrm is set to 1 alongside the redirect to pelnora004.
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 is called with 2 and fills the global-variables structure by reference. S122
         // later takes the company code and RUC from it.
         new pnuc004(context ).execute(  2,  ref AV13VariaveisGlobais) ;
         lblTxttitulo_Caption = AV50Pgmdesc;
         AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
         // The grid's row setting is copied here when the page starts. It is 0 unless a post
         // restored GRDDADOS_Rows.
         AV31LinhasGrid = (short)(subGrddados_Rows);
         AV11SDTBRead.gxTpr_Nometelaatual = AV50Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11SDTBRead", AV11SDTBRead);
         // The breadcrumb structure, holding this page's description as the current screen, is
         // stored as XML in the web session under "Bread".
         AV10WebSession.Set("Bread", AV11SDTBRead.ToXml(false, true, "", ""));
         // Items 1, 5, 6, 14 and 15 are removed from the file-kind combo, and 2 becomes the
         // default choice.
         cmbavFilreptipo.removeItem(StringUtil.Str( 1, 1, 0));
         cmbavFilreptipo.removeItem(StringUtil.Str( 5, 1, 0));
         cmbavFilreptipo.removeItem(StringUtil.Str( 6, 1, 0));
         cmbavFilreptipo.removeItem(StringUtil.LTrimStr( 14, 2, 0));
         cmbavFilreptipo.removeItem(StringUtil.LTrimStr( 15, 2, 0));
         AV23FilRepTipo = 2;
         AssignAttri("", false, "AV23FilRepTipo", StringUtil.LTrimStr( (decimal)(AV23FilRepTipo), 2, 0));
         // The start routine stops here if S112 set returnInSub, so the page size and the message
         // label are then left unset.
         S112 ();
         if (returnInSub) return;
         // The page-size combo defaults to 50, and the message label starts empty.
         AV6Mostrando2 = 50;
         AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      protected void S122( )
      {
         /* 'CARREGAR' Routine */
         returnInSub = false;
         // The period is taken before any check. Example: 08:00 one day to 09:00 the next day
         // gives 90000, more than 86400, so the 24-hour message is shown and no query runs.
         AV45Periodo = DateTimeUtil.TDiff( AV34FilFinRepFchHora, AV33FilIniRepFchHora);
         // The checks run in order: missing start, missing end, reversed range, then span. Only
         // the first that fails shows its text in the message label, and the grid then gets no
         // rows.
         if ( AV33FilIniRepFchHora == DateTime.MinValue )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "¡Fecha inicial debe ser informada!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV34FilFinRepFchHora == DateTime.MinValue )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Fecha final debe ser informada.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV33FilIniRepFchHora > AV34FilFinRepFchHora )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "¡Fecha inicial debe ser mayor que la fecha final!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV34FilFinRepFchHora < AV33FilIniRepFchHora )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "¡Fecha final debe ser mayor que la fecha inicial!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else if ( AV45Periodo > 86400 )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Intervalo de fechas no puede ser superior a 24 horas.",  3,  "", out  GXt_char4) ;
            lblTxtmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // The company code and RUC come from the global variables, so the search is limited to
            // the signed-in company.
            AV46CodigoEmpresa = AV13VariaveisGlobais.gxTpr_Codigoempresa;
            AssignAttri("", false, "AV46CodigoEmpresa", StringUtil.LTrimStr( (decimal)(AV46CodigoEmpresa), 16, 0));
            AV47RucEmpresa = AV13VariaveisGlobais.gxTpr_Rucempresa;
            AssignAttri("", false, "AV47RucEmpresa", AV47RucEmpresa);
            // The total is reset to 0 before the cursor runs and its token is written again, so a
            // search that finds nothing shows 0.
            AV7TotalRegistros = 0;
            AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
            // dynParam receives the filter variables together with the attribute slots they are
            // compared against, so the cursor's conditions can follow the values given.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV25FilRepCFENumIni ,
                                                 AV26FilRepCFENumFim ,
                                                 AV27FilRepCFESerie ,
                                                 AV28FilRepTipCFE ,
                                                 A198RepCFENumIni ,
                                                 A199RepCFENumFim ,
                                                 A200RepCFESerie ,
                                                 A201RepTipCFE ,
                                                 A1EmpCodigo ,
                                                 AV46CodigoEmpresa ,
                                                 A933RepEmpRuc ,
                                                 AV47RucEmpresa ,
                                                 AV23FilRepTipo ,
                                                 AV34FilFinRepFchHora ,
                                                 A194RepTipo ,
                                                 A1130RepFchHora ,
                                                 AV33FilIniRepFchHora } ,
                                                 new int[]{
                                                 3, 3, 2, 3, 10, 3, 10, 10, 2, 10, 4, 10, 4, 10, 2, 8, 2, 8, 10, 8
                                                 }
            });
            /* Using cursor H005O2 */
            pr_default.execute(0, new Object[] {AV23FilRepTipo, AV34FilFinRepFchHora, AV46CodigoEmpresa, AV47RucEmpresa, AV33FilIniRepFchHora, AV25FilRepCFENumIni, AV26FilRepCFENumFim, AV27FilRepCFESerie, AV28FilRepTipCFE});
            // The cursor is read until its status becomes 101, so an empty result sends no rows
            // and leaves the total at 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each row's columns and their null flags are copied from slot 0 of the cursor
               // buffers into the attribute fields.
               A201RepTipCFE = H005O2_A201RepTipCFE[0];
               n201RepTipCFE = H005O2_n201RepTipCFE[0];
               A200RepCFESerie = H005O2_A200RepCFESerie[0];
               n200RepCFESerie = H005O2_n200RepCFESerie[0];
               A199RepCFENumFim = H005O2_A199RepCFENumFim[0];
               n199RepCFENumFim = H005O2_n199RepCFENumFim[0];
               A198RepCFENumIni = H005O2_A198RepCFENumIni[0];
               n198RepCFENumIni = H005O2_n198RepCFENumIni[0];
               A933RepEmpRuc = H005O2_A933RepEmpRuc[0];
               n933RepEmpRuc = H005O2_n933RepEmpRuc[0];
               A1EmpCodigo = H005O2_A1EmpCodigo[0];
               n1EmpCodigo = H005O2_n1EmpCodigo[0];
               A194RepTipo = H005O2_A194RepTipo[0];
               A1130RepFchHora = H005O2_A1130RepFchHora[0];
               n1130RepFchHora = H005O2_n1130RepFchHora[0];
               A1318RepNomeCompleto = H005O2_A1318RepNomeCompleto[0];
               n1318RepNomeCompleto = H005O2_n1318RepNomeCompleto[0];
               A193RepCodigo = H005O2_A193RepCodigo[0];
               // The grid variables take the row's values. The file-name and series columns are
               // then shown as read, without upper-casing.
               AV37GEmpCodigo = A1EmpCodigo;
               AV38GRepTipo = A194RepTipo;
               AV39GRepFchHora = A1130RepFchHora;
               AV40GRepNomeCompleto = A1318RepNomeCompleto;
               AV42GRepCFENumIni = A198RepCFENumIni;
               AV41GRepCFENumFim = A199RepCFENumFim;
               AV43GRepCFESerie = A200RepCFESerie;
               AV44GRepTipCFE = A201RepTipCFE;
               GXKey = Crypto.GetSiteKey( );
               // The export link targets pelnora118 with the record code and the file kind,
               // checksummed and encrypted with the site key the same way as the redirect in
               // E185O2.
               GXEncryptionTmp = "pelnora118.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A193RepCodigo),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A194RepTipo),2,0));
               AV22BaixarArquivo = "<a class=\"ico ico-download icon-link-sm bcontexto bcontexto-left\" href=\"" + formatLink("pelnora118.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Exportar Documento</span></a>";
               // The total counts every matching row, not only the rows on the current page, and
               // its signed token is written again after each row.
               AV7TotalRegistros = (long)(AV7TotalRegistros+1);
               AssignAttri("", false, "AV7TotalRegistros", StringUtil.LTrimStr( (decimal)(AV7TotalRegistros), 16, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALREGISTROS", GetSecureSignedToken( "", context.localUtil.Format( AV7TotalRegistros, "ZZZZZZZZZZZZZZZ9"), context));
               // A row is sent when the last-page flag is set, when no row limit exists, or when
               // its index falls on the current page. Example: with the start at 50 and 50 per
               // page, indexes 50 to 99 are sent.
               if ( ( subGrddados_Islastpage == 1 ) || ( subGrddados_Rows == 0 ) || ( ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage ) && ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_662( ) ;
                  sendsecurityrow_662( ) ;
               }
               // Example: with the start at 50 and 50 per page, reading index 100 sets
               // GRDDADOS_nEOF to 0, meaning a next page exists. Rows before that set it to 1.
               GRDDADOS_nEOF = (short)((((subGrddados_Rows!=0)&&(GRDDADOS_nCurrentRecord>=GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ))) ? 0 : 1));
               GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
               // After each row the record count equals the number of rows read so far, and
               // subGrddados_fnc_Pagecount uses that number.
               subGrddados_Recordcount = (int)(GRDDADOS_nCurrentRecord);
               pr_default.readNext(0);
            }
            // The cursor is closed once the loop ends. The paths that stop on a date check never
            // open it.
            pr_default.close(0);
         }
      }

      public void GXEnter( )
      {
         // The public entry to the Enter event. It returns at once when the event set returnInSub.
         E115O2 ();
         if (returnInSub) return;
      }

      protected void E115O2( )
      {
         returnInSub = false;
         /* Enter Routine */
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // DoAjaxRefresh makes the page refresh after Enter, so the Refresh event runs the search
         // with the filters just posted.
         context.DoAjaxRefresh();
         // The combos' current values are set to the variables, so the client shows the same page,
         // file kind and CFE type the server used.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavGreptipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0));
         cmbavGreptipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0));
      }


      /// <summary>
      /// The search filters, in the order STRUP5O0 reads them back: the file kind, the date and time
      /// window, the CFE type, its series and its number range.
      /// </summary>
      protected void wb_table2_10_5O2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The filter table has two columns per row: a label row, then a row of inputs under
            // it.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Tipo", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtfilinirepfchhora_Internalname, "Fecha Inicial", "", "", lblTxtfilinirepfchhora_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtfilfinrepfchhora_Internalname, "Fecha Final", "", "", lblTxtfilfinrepfchhora_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            // The file-kind combo is written with the value of AV23FilRepTipo, and its item list
            // (minus the items removed at start) is then sent again.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFilreptipo, cmbavFilreptipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV23FilRepTipo), 2, 0)), 1, cmbavFilreptipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.evt.onblur(this,21);\"", "", true, 0, "HLP_PELNORA037.htm");
            cmbavFilreptipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23FilRepTipo), 2, 0));
            AssignProp("", false, cmbavFilreptipo_Internalname, "Values", (string)(cmbavFilreptipo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFilinirepfchhora_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The date input is 17 characters wide, which fits the picture "99/99/99 99:99:99":
            // eight for the date, one space, eight for the time. The client checks it as
            // day-month-year.
            GxWebStd.gx_single_line_edit( context, edtavFilinirepfchhora_Internalname, context.localUtil.TToC( AV33FilIniRepFchHora, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV33FilIniRepFchHora, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+";gx.evt.onblur(this,24);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilinirepfchhora_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA037.htm");
            GxWebStd.gx_bitmap( context, edtavFilinirepfchhora_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_PELNORA037.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFilfinrepfchhora_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFilfinrepfchhora_Internalname, context.localUtil.TToC( AV34FilFinRepFchHora, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV34FilFinRepFchHora, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);"+";gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilfinrepfchhora_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA037.htm");
            GxWebStd.gx_bitmap( context, edtavFilfinrepfchhora_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_PELNORA037.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tipo de CFE", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Serie", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Número", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFilreptipcfe, cmbavFilreptipcfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28FilRepTipCFE), 3, 0)), 1, cmbavFilreptipcfe_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.evt.onblur(this,41);\"", "", true, 0, "HLP_PELNORA037.htm");
            cmbavFilreptipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28FilRepTipCFE), 3, 0));
            AssignProp("", false, cmbavFilreptipcfe_Internalname, "Values", (string)(cmbavFilreptipcfe.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            // The series input takes at most two characters and is upper-cased on the client on
            // change and on blur.
            GxWebStd.gx_single_line_edit( context, edtavFilrepcfeserie_Internalname, AV27FilRepCFESerie, StringUtil.RTrim( context.localUtil.Format( AV27FilRepCFESerie, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,44);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilrepcfeserie_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFilrepcfenumini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25FilRepCFENumIni), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV25FilRepCFENumIni), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,47);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilrepcfenumini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA037.htm");
            // A plain "a" is written between the two number inputs, so they read as a range from
            // the first to the second.
            context.WriteHtmlText( "a") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFilrepcfenumfim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26FilRepCFENumFim), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV26FilRepCFENumFim), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,49);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilrepcfenumfim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_5O2e( true) ;
         }
         else
         {
            wb_table2_10_5O2e( false) ;
         }
      }

      /// <summary>
      /// The page size (its change raises VMOSTRANDO2.CLICK) and the number of records found.
      /// </summary>
      protected void wb_table5_84_5O2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Mostrando", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
            // Changing the page-size combo posts "EVMOSTRANDO2.CLICK.", which EVT5O2 runs as
            // Mostrando2.Click (E125O2).
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.evt.onblur(this,90);\"", "", true, 0, "HLP_PELNORA037.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "de", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
            // The total field's enabled state comes from edtavTotalregistros_Enabled, which the
            // formulas set to 0, so the field shows as read-only.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7TotalRegistros), 16, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7TotalRegistros), "ZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,96);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "1", 16, "chr", 1, "row", 16, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_84_5O2e( true) ;
         }
         else
         {
            wb_table5_84_5O2e( false) ;
         }
      }

      /// <summary>
      /// The current page (its change raises VPAGATUAL.CLICK) and the number of pages.
      /// </summary>
      protected void wb_table7_111_5O2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 116,'',false,'',0)\"";
            // The page combo uses cmbavPagatual.Enabled, and its change posts "EVPAGATUAL.CLICK.",
            // which EVT5O2 runs as Pagatual.Click (E135O2).
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.evt.onblur(this,116);\"", "", true, 0, "HLP_PELNORA037.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 121,'',false,'',0)\"";
            // The total number of pages is shown with the 18-digit picture that the footer hash
            // also uses.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV30TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,121);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_111_5O2e( true) ;
         }
         else
         {
            wb_table7_111_5O2e( false) ;
         }
      }

      public override void setparameters( Object[] obj )
      {
         // Any parameters passed in are ignored. Only the controls and the objects are set up.
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is swapped for a local one and put back at the end, so this
         // page's messages stay out of the caller's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 makes INITWEB skip URL parsing, and nGXWrapped 1 makes WB5O0 and WE5O2 write
         // the opening and the closing of the form themselves.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PA5O2( ) ;
         WS5O2( ) ;
         WE5O2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // The page is written into the shared context while it runs, so the returned string is
         // always empty.
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         // The form's script list is read from index 1 up to its count, and each script gets the
         // cache token added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         // The Spanish messages, the decimal helper and this page's own script are added at the
         // end of every rendered page.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora037.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// Each grid control is named with the row suffix, e.g. "vGREPTIPO_0001".
      /// </summary>
      protected void SubsflControlProps_662( )
      {
         // Must run after every change to sGXsfl_66_idx, because cgiGet and sendrow use these
         // names. Before the first change the suffix is "0001".
         edtavGempcodigo_Internalname = "vGEMPCODIGO_"+sGXsfl_66_idx;
         cmbavGreptipo_Internalname = "vGREPTIPO_"+sGXsfl_66_idx;
         edtavGrepfchhora_Internalname = "vGREPFCHHORA_"+sGXsfl_66_idx;
         edtavGrepnomecompleto_Internalname = "vGREPNOMECOMPLETO_"+sGXsfl_66_idx;
         edtavGrepcfenumini_Internalname = "vGREPCFENUMINI_"+sGXsfl_66_idx;
         edtavGrepcfenumfim_Internalname = "vGREPCFENUMFIM_"+sGXsfl_66_idx;
         edtavGrepcfeserie_Internalname = "vGREPCFESERIE_"+sGXsfl_66_idx;
         cmbavGreptipcfe_Internalname = "vGREPTIPCFE_"+sGXsfl_66_idx;
         edtavBaixararquivo_Internalname = "vBAIXARARQUIVO_"+sGXsfl_66_idx;
      }

      protected void StartGridControl66( )
      {
         // When wrapped, the grid is written as an HTML table with a header row. Otherwise it is
         // described as a container object with column definitions.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"66\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Add the header for each column */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Example: with the class "Grid tab_master" and colour style 0, the title class
            // becomes "Grid tab_masterTitle". Style 1 gives "Grid tab_masterUniformTitle" and also
            // takes the all-rows back colour.
            if ( subGrddados_Backcolorstyle == 0 )
            {
               subGrddados_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrddados_Class) > 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Title";
               }
            }
            else
            {
               subGrddados_Titlebackstyle = 1;
               if ( subGrddados_Backcolorstyle == 1 )
               {
                  subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrddados_Class) > 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Title";
                  }
               }
            }
            // The company column is hidden (display:none) but still present, so the nine header
            // cells match the nine column definitions below in order.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(108), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\"display:none;\" "+">") ;
            context.SendWebValue( "Empresa") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(105), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Fecha/Hora") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Archivo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Nro. Inicial") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Nro. Final") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Serie") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "Tipo de CFE") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(18), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // In Ajax call mode a new grid object replaces the old one. A full request clears and
            // reuses the existing one.
            if ( isAjaxCallMode( ) )
            {
               GrddadosContainer = new GXWebGrid( context);
            }
            else
            {
               GrddadosContainer.Clear();
            }
            GrddadosContainer.SetWrapped(nGXWrapped);
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
            GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
            GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("CmpContext", "");
            GrddadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column definition carries its current value encoded, in the same order as the
            // header cells: company, type, date-time, file, first and last number, series, CFE
            // type, download link.
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37GEmpCodigo), 10, 0, ".", ""))));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGempcodigo_Enabled), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( AV39GRepFchHora, 10, 8, 0, 3, "/", ":", " "));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV40GRepNomeCompleto));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42GRepCFENumIni), 7, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41GRepCFENumFim), 7, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV43GRepCFESerie));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV22BaixarArquivo));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            // The selection, hover and collapse settings are sent as numbers. Selection and
            // collapsing start at 0 in initialize_properties.
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }

      protected void init_default_properties( )
      {
         // These names are also the posted field names that STRUP5O0 reads with cgiGet. The grid's
         // names get the row suffix later through SubsflControlProps_662.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTxtfilinirepfchhora_Internalname = "TXTFILINIREPFCHHORA";
         lblTxtfilfinrepfchhora_Internalname = "TXTFILFINREPFCHHORA";
         cmbavFilreptipo_Internalname = "vFILREPTIPO";
         edtavFilinirepfchhora_Internalname = "vFILINIREPFCHHORA";
         edtavFilfinrepfchhora_Internalname = "vFILFINREPFCHHORA";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavFilreptipcfe_Internalname = "vFILREPTIPCFE";
         edtavFilrepcfeserie_Internalname = "vFILREPCFESERIE";
         edtavFilrepcfenumini_Internalname = "vFILREPCFENUMINI";
         edtavFilrepcfenumfim_Internalname = "vFILREPCFENUMFIM";
         tblTable2_Internalname = "TABLE2";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         edtavGempcodigo_Internalname = "vGEMPCODIGO";
         cmbavGreptipo_Internalname = "vGREPTIPO";
         edtavGrepfchhora_Internalname = "vGREPFCHHORA";
         edtavGrepnomecompleto_Internalname = "vGREPNOMECOMPLETO";
         edtavGrepcfenumini_Internalname = "vGREPCFENUMINI";
         edtavGrepcfenumfim_Internalname = "vGREPCFENUMFIM";
         edtavGrepcfeserie_Internalname = "vGREPCFESERIE";
         cmbavGreptipcfe_Internalname = "vGREPTIPCFE";
         edtavBaixararquivo_Internalname = "vBAIXARARQUIVO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection5_Internalname = "SECTION5";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable1_Internalname = "TABLE1";
         divSection6_Internalname = "SECTION6";
         tblTable4_Internalname = "TABLE4";
         divSection7_Internalname = "SECTION7";
         tblTable11_Internalname = "TABLE11";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      public override void initialize_properties( )
      {
         // initialize_properties runs at the start of every INITWEB and getresponse, so each
         // request starts from these defaults before the posted values are read.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtavBaixararquivo_Jsonclick = "";
         cmbavGreptipcfe_Jsonclick = "";
         edtavGrepcfeserie_Jsonclick = "";
         edtavGrepcfenumfim_Jsonclick = "";
         edtavGrepcfenumini_Jsonclick = "";
         edtavGrepnomecompleto_Jsonclick = "";
         edtavGrepfchhora_Jsonclick = "";
         cmbavGreptipo_Jsonclick = "";
         edtavGempcodigo_Jsonclick = "";
         subGrddados_Class = "Grid tab_master";
         cmbavFilreptipo_Jsonclick = "";
         edtavFilinirepfchhora_Jsonclick = "";
         edtavFilfinrepfchhora_Jsonclick = "";
         cmbavFilreptipcfe_Jsonclick = "";
         edtavFilrepcfeserie_Jsonclick = "";
         edtavFilrepcfenumini_Jsonclick = "";
         edtavFilrepcfenumfim_Jsonclick = "";
         cmbavMostrando2_Jsonclick = "";
         edtavTotalregistros_Jsonclick = "";
         edtavTotalregistros_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // The paging buttons start with "First" and "Previous" inactive and "Next" and "Last"
         // active, as on a first page.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxttitulo_Caption = "txtTitulo";
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         // Rows start at 0 (no page limit) until the Refresh event or the posted GRDDADOS_Rows
         // gives the page size.
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form background is 0xFFFFFF, an RGB colour value, with text colour 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Repositorio de Archivos";
      }

      protected override bool IsSpaSupported( )
      {
         // The page does not run as a single-page-application fragment, so START5O2 always treats
         // requests as non-SPA for metadata.
         return false;
      }

      private short A194RepTipo ;
      private short A201RepTipCFE ;
      private short AV14ObjUsrConsultar ;
      private short AV23FilRepTipo ;
      private short AV28FilRepTipCFE ;
      private short AV31LinhasGrid ;
      private short AV32i ;
      private short AV38GRepTipo ;
      private short AV44GRepTipCFE ;
      private short AV48Hora ;
      private short AV6Mostrando2 ;
      /// <summary>
      /// 0 after S122 read a row beyond the current page, 1 otherwise. subgrddados_nextpage
      /// advances only while it is 0.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short gxajaxcallmode ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short GxWebError ;
      /// <summary>
      /// Set to 1 after PA5O2's first run, so the controls and the focus are set up only once per
      /// instance.
      /// </summary>
      private short nDonePA ;
      private short nGotPars ;
      /// <summary>
      /// 1 only inside getresponse. It switches on the self-written headers, form opening and
      /// closing, and the HTML grid table.
      /// </summary>
      private short nGXWrapped ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Collapsed ;
      private short subGrddados_Titlebackstyle ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Buffers the cursor fills row by row. S122 always reads slot 0 after each fetch.
      /// </summary>
      private short[] H005O2_A194RepTipo ;
      private short[] H005O2_A201RepTipCFE ;
      private int A198RepCFENumIni ;
      private int A199RepCFENumFim ;
      private int AV12PagAtual ;
      private int AV25FilRepCFENumIni ;
      private int AV26FilRepCFENumFim ;
      private int AV41GRepCFENumFim ;
      private int AV42GRepCFENumIni ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavGempcodigo_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Enabled ;
      private int idxLst ;
      /// <summary>
      /// The current grid row, starting at 1. Its four-digit form sGXsfl_66_idx must be kept in
      /// step with it.
      /// </summary>
      private int nGXsfl_66_idx=1 ;
      private int nRC_GXsfl_66 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Hoveringcolor ;
      /// <summary>
      /// Set to 1 only by subgrddados_lastpage. Then every row is sent and the row index wraps to
      /// 1.
      /// </summary>
      private int subGrddados_Islastpage ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Rows ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      private int[] H005O2_A198RepCFENumIni ;
      private int[] H005O2_A199RepCFENumFim ;
      private long A193RepCodigo ;
      private long A1EmpCodigo ;
      private long AV30TotalPaginas ;
      private long AV37GEmpCodigo ;
      private long AV45Periodo ;
      private long AV46CodigoEmpresa ;
      /// <summary>
      /// Number of matching rows in the last search. It is read-only on the page and checked
      /// through its signed hash on each post.
      /// </summary>
      private long AV7TotalRegistros ;
      /// <summary>
      /// Zero-based index of the row S122 is reading, raised by one per row fetched.
      /// </summary>
      private long GRDDADOS_nCurrentRecord ;
      /// <summary>
      /// Zero-based index of the first row shown. Paging moves it in steps of the page size and
      /// never below 0.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long GRDDADOS_nRecordCount ;
      private long[] H005O2_A193RepCodigo ;
      private long[] H005O2_A1EmpCodigo ;
      private DateTime A1130RepFchHora ;
      private DateTime AV33FilIniRepFchHora ;
      private DateTime AV34FilFinRepFchHora ;
      private DateTime AV39GRepFchHora ;
      private DateTime[] H005O2_A1130RepFchHora ;
      private bool bGXsfl_66_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Null indicators for the matching attributes, copied from the cursor along with each value.
      /// </summary>
      private bool n1130RepFchHora ;
      private bool n1318RepNomeCompleto ;
      private bool n198RepCFENumIni ;
      private bool n199RepCFENumFim ;
      private bool n1EmpCodigo ;
      private bool n200RepCFESerie ;
      private bool n201RepTipCFE ;
      private bool n933RepEmpRuc ;
      /// <summary>
      /// Set by subroutines to end the current event early. GXStart and GXEnter check it right
      /// after the call.
      /// </summary>
      private bool returnInSub ;
      private bool Rfr0gs ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set by STRUP5O0 on any bad date or number, and EVT5O2 then runs no event for that post.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// False until the first WB5O0 call has written the page. After that the calls only walk the
      /// tables to close them.
      /// </summary>
      private bool wbLoad ;
      private bool[] H005O2_n1130RepFchHora ;
      private bool[] H005O2_n1318RepNomeCompleto ;
      private bool[] H005O2_n198RepCFENumIni ;
      private bool[] H005O2_n199RepCFENumFim ;
      private bool[] H005O2_n1EmpCodigo ;
      private bool[] H005O2_n200RepCFESerie ;
      private bool[] H005O2_n201RepTipCFE ;
      private bool[] H005O2_n933RepEmpRuc ;
      private string A1318RepNomeCompleto ;
      private string A200RepCFESerie ;
      private string A933RepEmpRuc ;
      private string AV22BaixarArquivo ;
      private string AV27FilRepCFESerie ;
      private string AV35auxHTML ;
      private string AV40GRepNomeCompleto ;
      private string AV43GRepCFESerie ;
      private string AV47RucEmpresa ;
      private string AV49Pgmname ;
      private string AV50Pgmdesc ;
      private string bodyStyle ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string ClassString ;
      private string cmbavFilreptipcfe_Internalname ;
      private string cmbavFilreptipcfe_Jsonclick ;
      private string cmbavFilreptipo_Internalname ;
      private string cmbavFilreptipo_Jsonclick ;
      private string cmbavGreptipcfe_Internalname ;
      private string cmbavGreptipcfe_Jsonclick ;
      private string cmbavGreptipo_Internalname ;
      private string cmbavGreptipo_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection5_Internalname ;
      private string divSection6_Internalname ;
      private string divSection7_Internalname ;
      private string edtavBaixararquivo_Internalname ;
      private string edtavBaixararquivo_Jsonclick ;
      private string edtavFilfinrepfchhora_Internalname ;
      private string edtavFilfinrepfchhora_Jsonclick ;
      private string edtavFilinirepfchhora_Internalname ;
      private string edtavFilinirepfchhora_Jsonclick ;
      private string edtavFilrepcfenumfim_Internalname ;
      private string edtavFilrepcfenumfim_Jsonclick ;
      private string edtavFilrepcfenumini_Internalname ;
      private string edtavFilrepcfenumini_Jsonclick ;
      private string edtavFilrepcfeserie_Internalname ;
      private string edtavFilrepcfeserie_Jsonclick ;
      private string edtavGempcodigo_Internalname ;
      private string edtavGempcodigo_Jsonclick ;
      private string edtavGrepcfenumfim_Internalname ;
      private string edtavGrepcfenumfim_Jsonclick ;
      private string edtavGrepcfenumini_Internalname ;
      private string edtavGrepcfenumini_Jsonclick ;
      private string edtavGrepcfeserie_Internalname ;
      private string edtavGrepcfeserie_Jsonclick ;
      private string edtavGrepfchhora_Internalname ;
      private string edtavGrepfchhora_Jsonclick ;
      private string edtavGrepnomecompleto_Internalname ;
      private string edtavGrepnomecompleto_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GX_FocusControl ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string GXt_char4 ;
      private string hsh ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtfilfinrepfchhora_Internalname ;
      private string lblTxtfilfinrepfchhora_Jsonclick ;
      private string lblTxtfilinirepfchhora_Internalname ;
      private string lblTxtfilinirepfchhora_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string ROClassString ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Four-digit form of nGXsfl_66_idx, used as the suffix of each grid control's name.
      /// </summary>
      private string sGXsfl_66_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string StyleString ;
      private string subGrddados_Class ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string subGrddados_Linesclass ;
      private string tblTable11_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTbl_principal_Internalname ;
      private string TempTags ;
      private string[] H005O2_A1318RepNomeCompleto ;
      private string[] H005O2_A200RepCFESerie ;
      private string[] H005O2_A933RepEmpRuc ;
      private GXCombobox cmbavFilreptipcfe ;
      private GXCombobox cmbavFilreptipo ;
      private GXCombobox cmbavGreptipcfe ;
      private GXCombobox cmbavGreptipo ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV10WebSession ;
      private SdtSDTBread AV11SDTBRead ;
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
