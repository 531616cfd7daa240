/*
 * Serves a web page that lists daily reports for the company in the global variables, filtered by
 * status and a date range, in a grid paged by a chosen page size. A request enters through
 * webExecute, which builds the controls, reads the first URL parameter to choose plain,
 * dynamic-call or AJAX-event handling, and hands rendering to the master page. Posted events are
 * parsed in EVTEY2 and routed to the event handlers by name. Refresh runs the Refresh and Load
 * events and then WBEY0, which draws the page once and closes the grid after the rows that
 * sendrow_522 adds. The page total and each row's key fields are signed into hidden hash fields,
 * and CheckSecurityRowEY52 rebuilds a posted row's hash, so the writer and the checker must hash
 * the same fields in the same format.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of pelnora133 (Mantenimiento de Reporte Diario) that stand in no part: its main piece, page
   /// cycle, drawing, grid rows, its three routines (S112 loads a page of the daily reports and their count, S122
   /// counts the pages, S132 tells whether a row is ticked) and its declarations, written after its own pieces.
   /// </summary>
   public partial class pelnora133 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds its own context when the page is the entry point. The data stores are loaded before
      /// the Logs and Default stores are fetched from it, IsMain is set true, and Blank becomes the
      /// default theme.
      /// </summary>
      public pelnora133( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context: the data stores are taken from that context without
      /// loading them again, IsMain is false and no theme is set.
      /// </summary>
      public pelnora133( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that goes through ExecutePrivate, which clears isStatic before running the
      /// whole web cycle.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// webExecute calls this first, before initialize and INITWEB, so init_web_controls and the
      /// drawing code find these six control objects already created.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFilrptstatus = new GXCombobox();
         chkavIscfeselecionado = new GXCheckbox();
         cmbavGridrptstatus = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavNovorptstatus = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are read only when nGotPars is 0; otherwise mode detection is skipped
         // entirely.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter may arrive encrypted on AJAX calls. The undecrypted value is
            // kept in gxfirstwebparm_bkp so that a plain request can restore it.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dyncall request is validated, served by dyncall with the next parameter and ends
            // here, so PushCurrentUrl is never reached for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed validation sets GxWebError to 1. That value later stops
                  // ExecuteStartEvent, RenderHtmlContent and the AJAX response in webExecute from
                  // doing their work.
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
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // A full AJAX event is validated like an event, but ajax event mode is not set; the
               // event name is taken from the next parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Any other first parameter is a plain request. It is validated with false, and the
               // original, undecrypted value is put back.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed only when the context reports no local storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order is fixed: controls are created, then state is initialised, then INITWEB reads
         // the parameters and may set AJAX call mode, which decides the branch below.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and given this page as its data area; its own
            // webExecute then runs the page.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
            // After the master page has run, an AJAX request without error gets the JSON response.
            // When a redirect is pending it gets the headers, the redirect and the queued AJAX
            // commands instead.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs whatever the mode or error state, since INITWEB's early exits return only
         // from INITWEB.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAEY2 always runs here and guards itself to do its work once. STARTEY2 runs only
         // outside AJAX call mode and without error. The returned 1 or 0 tells the caller whether
         // this is AJAX call mode.
         PAEY2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTEY2( ) ;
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
         // A BASE tag is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When nGXWrapped is 1, the master styles and the MAINFORM element are left out; WBEY0
         // calls this method itself in that case.
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess carries the enter attributes only when nGXWrapped is 0, and it also closes
         // the body tag opened just below.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "") ;
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            // The hidden _EventName, _EventGridId and _EventRowId fields are what EVTEY2 reads on
            // post to find the event. The disabled submit sits in a zero-height div.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora133.aspx") + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Signs the page total. The salt and AV26TotalPaginas, formatted with an eighteen-digit
         // picture, are hashed with the site key into the hsh field. Any check of this hash must
         // build the same properties in the same order and format.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"PELNORA133");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV26TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void SendCloseFormHiddens( )
      {
         // Writes the values the next post relies on. nRC_GXsfl_52 is the number of grid rows
         // sent, which S132 reads back to know how many row checkboxes to scan.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_52", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_52), 8, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "vTOTALCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42TotalCFE), 18, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISTEMCFESELECIONADO", AV50isTemCFESelecionado);
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV65Pgmname));
         GxWebStd.gx_hidden_field( context, "subGrdrepdiario_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdrepdiario_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hash and state hidden fields are written before the closing form tag, so they sit
         // inside MAINFORM and are posted with it; the scripts come after the tag.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The body div takes Form.Class, or Form when the class is blank, with -fx appended; a
            // blank class yields gx-ct-body Form-fx.
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEEY2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTEY2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // No Enter event exists, which matches the data-HasEnter=false attribute written on the
         // body.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora133.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA133" ;
      }

      public override string GetPgmdesc( )
      {
         return "Reporte Diario" ;
      }

      protected void STARTEY2( )
      {
         // Resets the drawing flags before a cycle. wbLoad is set false so WBEY0 draws the upper
         // part again, and wbStart and wbEnd are set to 0 so the grid is not closed early.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Reporte Diario", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPEY0( ) ;
      }

      protected void WSEY2( )
      {
         // Start comes before dispatch, so the flags STARTEY2 resets are clear before EVTEY2
         // routes an event.
         STARTEY2( ) ;
         EVTEY2( ) ;
      }

      protected void EVTEY2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when a redirect is pending, the user has returned or an error was
            // flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The posted name is a type letter, then the name, then a trailing dot. The
                  // Buscar button posts E'BUSCAR'. with type E; the rest, 'BUSCAR'., loses its dot
                  // and becomes 'BUSCAR'. A combo posts EVMOSTRANDO2.CLICK. in the same way, which
                  // gives VMOSTRANDO2.CLICK.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Names without the trailing dot are ignored. With the dot, wbHandled is set
                     // to 1 even when no branch below matches the name.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Each name must match the event text that Button or Combo builds in
                        // WBEY0, so renaming a button's event means changing it here too.
                        if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                        {
                           E11EY2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E12EY2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E13EY2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           E14EY2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E15EY2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E16EY2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E17EY2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVOESTADO'") == 0 )
                        {
                           E18EY2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           E19EY2 ();
                        }
                     }
                  }
               }
            }
         }
      }

      protected void WEEY2( )
      {
         // Refresh runs only if no redirect is pending. After it, the form is closed here only
         // when nGXWrapped is 1 and still no redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PAEY2( )
      {
         // nDonePA makes this run once per instance: the site key is read and the controls are
         // named and filled only on the first call.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void before_start_formulas( )
      {
         // Sets the program name and description variables and then normalises the combo values;
         // AV65Pgmname is later posted as vPGMNAME.
         AV66Pgmdesc = "Reporte Diario";
         AV65Pgmname = "PELNORA133";
         fix_multi_value_controls( ) ;
      }

      protected void fix_multi_value_controls( )
      {
         // Each combo's current value goes through getValidValue only when the combo has items,
         // and is then parsed back. The page size is formatted three digits wide, for example 10
         // as "10", and the page number eighteen wide. cmbavPagatual gets no items in
         // init_web_controls, so while it has none the page number is left as it is.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV23Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 3, 0))), "."));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV25PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0))), "."));
         }
      }

      public void Refresh( )
      {
         // Builds the grid through RFEY2. In full AJAX mode the page-total hash is sent again, so
         // it is rebuilt from the total as it stands after the refresh.
         RFEY2( ) ;
         if ( this.isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void RFEY2( )
      {
         // In AJAX call mode the container's rows are cleared first, so that a re-render does not
         // add its rows to the old ones.
         if ( isAjaxCallMode( ) )
         {
            GrdrepdiarioContainer.ClearRows();
         }
         // wbStart and wbEnd carry the grid number 52, and WBEY0 closes the grid only when wbEnd
         // is 52.
         wbStart = 52;
         /* Execute user event: Refresh */
         E22EY2 ();
         // Rows count from 1. The index is also kept as four zero-padded digits, so row 1 is 0001,
         // which is the suffix of each row control's name.
         nGXsfl_52_idx = 1;
         sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0");
         SubsflControlProps_522( ) ;
         // While bGXsfl_52_Refreshing is set, sendrow_522 takes the row index from AV67GXV1
         // instead of its own counter.
         bGXsfl_52_Refreshing = true;
         GrdrepdiarioContainer.AddObjectProperty("GridName", "Grdrepdiario");
         GrdrepdiarioContainer.AddObjectProperty("CmpContext", "");
         GrdrepdiarioContainer.AddObjectProperty("InMasterPage", "false");
         GrdrepdiarioContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         // PageSize gets the value of subGrdrepdiario_fnc_Recordsperpage, which is always -1.
         GrdrepdiarioContainer.PageSize = subGrdrepdiario_fnc_Recordsperpage( );
         // The Load event and the closing of the grid are skipped when a redirect or a user return
         // is pending after the Refresh event.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_522( ) ;
            /* Execute user event: Grdrepdiario.Load */
            E21EY2 ();
            wbEnd = 52;
            WBEY0( ) ;
         }
         bGXsfl_52_Refreshing = true;
      }

      protected void CheckSecurityRowEY52( string sGXChecksfl_idx )
      {
         // Rebuilds the row hash from the loaded AV33GridEmiRuc and AV36GridRptSeq with the given
         // row suffix and compares it with the posted hsh_52_<row> field, so that row's values
         // must be loaded first. On a mismatch the failure is logged, GxWebError is set to 1 and a
         // 403 page is written.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt, keys, order and pictures here must stay identical to those in
         // sendsecurityrow_522, or every row fails the check. For row 0002 the salt is
         // hsh_52_0002PELNORA133.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_52_"+sGXChecksfl_idx+"PELNORA133");
         forbiddenHiddens.Add("GridEmiRuc", StringUtil.RTrim( context.localUtil.Format( AV33GridEmiRuc, "")));
         forbiddenHiddens.Add("GridRptSeq", context.localUtil.Format( (decimal)(AV36GridRptSeq), "ZZZZ9"));
         hsh = cgiGet( "hsh"+"_52_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("pelnora133:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
         }
      }

      protected void sendsecurityrow_522( )
      {
         // Writes the hash for the row now being sent, using sGXsfl_52_idx. It must be called
         // while that row's values are current in AV33GridEmiRuc and AV36GridRptSeq.
         GXKey = Crypto.GetSiteKey( ) ;
         forbiddenHiddens = new GXProperties() ;
         forbiddenHiddens.Add("hshsalt", "hsh"+"_52_"+sGXsfl_52_idx+"PELNORA133");
         forbiddenHiddens.Add("GridEmiRuc", StringUtil.RTrim( context.localUtil.Format( AV33GridEmiRuc, "")));
         forbiddenHiddens.Add("GridRptSeq", context.localUtil.Format( (decimal)(AV36GridRptSeq), "ZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_52_"+sGXsfl_52_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected int subGrdrepdiario_fnc_Recordsperpage( )
      {
         // RFEY2 gives this value to the grid's PageSize. The page of rows itself comes from S112,
         // which passes AV23Mostrando2 and AV25PagAtual to dp_repdiario_manutencao.
         return -1 ;
      }

      protected void init_web_controls( )
      {
         cmbavFilrptstatus.Name = "vFILRPTSTATUS";
         cmbavFilrptstatus.WebTags = "";
         // The filter and new-status combos start with an empty item of value 0 before the domain
         // values; the grid's status combo gets only the domain values.
         cmbavFilrptstatus.addItem("0", "", 0);
         StatusItems( cmbavFilrptstatus) ;
         cmbavNovorptstatus.Name = "vNOVORPTSTATUS";
         cmbavNovorptstatus.WebTags = "";
         cmbavNovorptstatus.addItem("0", "", 0);
         StatusItems( cmbavNovorptstatus) ;
         // The grid combo and checkbox are named with the row suffix current at this point;
         // sendrow_522 renames the combo for each row it draws.
         cmbavGridrptstatus.Name = "vGRIDRPTSTATUS_" + sGXsfl_52_idx;
         cmbavGridrptstatus.WebTags = "";
         StatusItems( cmbavGridrptstatus) ;
         chkavIscfeselecionado.Name = "vISCFESELECIONADO_" + sGXsfl_52_idx;
         chkavIscfeselecionado.WebTags = "";
         chkavIscfeselecionado.Caption = "";
         chkavIscfeselecionado.CheckedValue = "false";
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // The page sizes offered run from 5 to 100, and fix_multi_value_controls checks
         // AV23Mostrando2 against them.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         // The page combo is only named here and gets no items.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
      }

      /// <summary>The values of the domain StatusReporte, which the page's combos hold.</summary>
      void StatusItems( GXCombobox combo )
      {
         // Each domain value is written one digit wide, the same Str(value,1,0) used when a
         // combo's current status is drawn, so the drawn value matches an item's key.
         foreach ( short status in gxdomainstatusreporte.getValues( ) )
         {
            combo.addItem(StringUtil.Str( (decimal)(status), 1, 0), gxdomainstatusreporte.getDescription(context,status), 0);
         }
      }

      /// <summary>
      /// Loads the page of daily reports that the filters and the pager ask for (dp_repdiario_manutencao), and,
      /// with no page size, all of them into the count collection that the Refresh event counts.
      /// </summary>
      protected void S112( )
      {
         /* 'CARREGAGRID' Routine */
         returnInSub = false;
         // A page number of 0 is taken as page 1 and sent back to the client, so a first load with
         // no page chosen shows the first page.
         if ( 0 == AV25PagAtual )
         {
            AV25PagAtual = 1;
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
         }
         // The search uses copies of AV61AuxFilDateInicial and AV62AuxFilDateFinal, the values the
         // filter date edits hold.
         AV12FilDateInicial = AV61AuxFilDateInicial;
         AV13FilDateFinal = AV62AuxFilDateFinal;
         // The first call asks for size 0 and page 1 and fills AV41Count_SDT_RepDiario_Manutencao.
         // The second passes the chosen size and page, the page narrowed to short, and fills
         // AV40SDT_RepDiario_Manutencao. Both calls share one out field, so each result is stored
         // right after its call.
         new dp_repdiario_manutencao(context ).execute(  AV38VariaveisGlobais.gxTpr_Rucempresa,  AV10FilRptStatus,  AV12FilDateInicial,  AV13FilDateFinal,  0,  1, out  GXt_objcol_SdtSDT_RepDiario_Manutencao_RepDiario7) ;
         AV41Count_SDT_RepDiario_Manutencao = GXt_objcol_SdtSDT_RepDiario_Manutencao_RepDiario7;
         new dp_repdiario_manutencao(context ).execute(  AV38VariaveisGlobais.gxTpr_Rucempresa,  AV10FilRptStatus,  AV12FilDateInicial,  AV13FilDateFinal,  AV23Mostrando2,  (short)(AV25PagAtual), out  GXt_objcol_SdtSDT_RepDiario_Manutencao_RepDiario7) ;
         AV40SDT_RepDiario_Manutencao = GXt_objcol_SdtSDT_RepDiario_Manutencao_RepDiario7;
      }

      /// <summary>Counts the pages: the reports over the page size, rounded up; none with no reports.</summary>
      protected void S122( )
      {
         /* 'CONTABILIZAR' Routine */
         returnInSub = false;
         AV26TotalPaginas = 0;
         // With 23 reports and a page size of 10, Trunc(2.3) gives 2 and the remainder 3 adds a
         // page, so the total is 3. With 20 reports the remainder is 0 and the total stays 2. A
         // zero count or zero page size leaves 0 and avoids dividing by zero.
         if ( ( AV42TotalCFE > 0 ) && ( AV23Mostrando2 > 0 ) )
         {
            AV26TotalPaginas = (long)(NumberUtil.Trunc( (decimal)(AV42TotalCFE/ (decimal)(AV23Mostrando2)), 0));
            if ( AV42TotalCFE % AV23Mostrando2 > 0 )
            {
               AV26TotalPaginas = (long)(AV26TotalPaginas+1);
            }
         }
         // The total is sent to the client, and send_integrity_footer_hashes signs this same
         // value.
         AssignAttri("", false, "AV26TotalPaginas", StringUtil.LTrimStr( (decimal)(AV26TotalPaginas), 18, 0));
      }

      /// <summary>Whether any posted row of the grid is ticked.</summary>
      protected void S132( )
      {
         returnInSub = false;
         AV50isTemCFESelecionado = false;
         // The row count comes from the posted nRC_GXsfl_52 that SendCloseFormHiddens wrote, so
         // only the rows the last render sent are scanned.
         nRC_GXsfl_52 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_52"), ",", "."));
         nGXsfl_52_fel_idx = 0;
         while ( nGXsfl_52_fel_idx < nRC_GXsfl_52 )
         {
            // Rows are visited from 1 up to the count. With 3 rows the suffixes are 0001, 0002 and
            // 0003, and RowNames points chkavIscfeselecionado_Internalname at
            // vISCFESELECIONADO_0001 and so on.
            nGXsfl_52_fel_idx = nGXsfl_52_fel_idx+1;
            sGXsfl_52_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_522( ) ;
            // Any one ticked box sets the flag. The loop does not stop early, so every posted row
            // is read.
            if ( StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname)) )
            {
               AV50isTemCFESelecionado = true;
            }
         }
         AssignAttri("", false, "AV50isTemCFESelecionado", AV50isTemCFESelecionado);
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         // The page's own script is added without a cache token, unlike the other scripts.
         context.AddJavascriptSource("pelnora133.js", "", false, true);
      }

      void Label( string name , string caption , string cls , int format )
      {
         // Draws a text block linked to the page's help file. format is passed through as given: 0
         // for the plain labels and 1 for the message and script labels.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", 1, 1, 0, format, "HLP_PELNORA133.htm");
      }

      void Edit( string name , string value , string formatted , int enabled , int length , string align )
      {
         // length serves as both the field size and the maximum length. enabled comes from the
         // caller, so the company and total fields pass their _Enabled fields.
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", align, true, "", "HLP_PELNORA133.htm");
      }

      void Combo( GXCombobox combo , string name , string value , string evt , string cls )
      {
         // A non-empty evt passes 5 instead of 0 and is embedded in the client event string, for
         // example EVMOSTRANDO2.CLICK., which EVTEY2 parses. CurrentValue is set only after the
         // combo is drawn.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", String.IsNullOrEmpty( evt) ? 0 : 5, "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", cls, "", "", "", "", true, 1, "HLP_PELNORA133.htm");
         combo.CurrentValue = value;
      }

      void Button( string name , string caption , string evt , string cls , int visible , int enabled )
      {
         // Every button first calls setGridEvt for grid 52 and posts its event in the form EVTEY2
         // expects; for evt BUSCAR the posted name is E'BUSCAR'.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt(52,null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'',false,'E\\'"+evt+"\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA133.htm");
      }

      /// <summary>
      /// The view: title and messages, the company, the filters with Buscar, the grid, the pager, the new
      /// status with its button, Volver and the page's scripts.
      /// </summary>
      protected void WBEY0( )
      {
         // The upper part is drawn once per cycle. wbLoad turns true at the end, so the later
         // calls that sendrow_522 makes for each row skip it.
         if ( ! wbLoad )
         {
            // When nGXWrapped is 1 the page writes its own headers and form start here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divDivtitulo_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            Label( lblTxbtitulo_Internalname, lblTxbtitulo_Caption, "TextBlock", 0);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection7_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", 1);
            Label( lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, "", 1);
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "Empresa", "TextBlock", 0);
            context.WriteHtmlText( "</td><td>") ;
            Edit( edtavRutrazsocial_Internalname, AV5RutRazSocial, AV5RutRazSocial, edtavRutrazsocial_Enabled, 80, "left");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock10_Internalname, "Filtros", "TextBlock", 0);
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock7_Internalname, "Estado", "TextBlock", 0);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock8_Internalname, "Fecha inicial", "TextBlock", 0);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock9_Internalname, "Fecha final", "TextBlock", 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Combo( cmbavFilrptstatus, cmbavFilrptstatus_Internalname, StringUtil.Str( (decimal)(AV10FilRptStatus), 1, 0), "", "Attribute");
            context.WriteHtmlText( "</td><td>") ;
            // Filter dates are shown with the picture 99/99/99 in eight-character fields.
            Edit( edtavAuxfildateinicial_Internalname, context.localUtil.Format(AV61AuxFilDateInicial, "99/99/99"), context.localUtil.Format( AV61AuxFilDateInicial, "99/99/99"), 1, 8, "right");
            context.WriteHtmlText( "</td><td>") ;
            Edit( edtavAuxfildatefinal_Internalname, context.localUtil.Format(AV62AuxFilDateFinal, "99/99/99"), context.localUtil.Format( AV62AuxFilDateFinal, "99/99/99"), 1, 8, "right");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            Button( bttButton1_Internalname, "Buscar", "BUSCAR", "btn-primario", 1, 1);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GrdrepdiarioContainer.SetWrapped(nGXWrapped);
            // The grid is opened last in this part; sendrow_522 adds its rows before the closing
            // part runs.
            StartGridControl52( ) ;
         }
         // The closing part runs when RFEY2 has set wbEnd to 52 after the Load event. Resetting
         // wbEnd stops later calls from closing the grid again.
         if ( wbEnd == 52 )
         {
            wbEnd = 0;
            // The index is one past the last row, so with rows 1 to 4 sent it is 5 and the count
            // becomes 4.
            nRC_GXsfl_52 = nGXsfl_52_idx-1;
            if ( GrdrepdiarioContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // When the grid is not wrapped it is sent as data: a placeholder div, the grid in
               // the AJAX response, and its full definition only on a normal page load. Its values
               // go in a hidden field for AJAX or SPA requests and in a raw input otherwise.
               context.WriteHtmlText( "<div id=\""+"GrdrepdiarioContainerDiv\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdrepdiario", GrdrepdiarioContainer, subGrdrepdiario_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdrepdiarioContainerData", GrdrepdiarioContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdrepdiarioContainerDataV", GrdrepdiarioContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdrepdiarioContainerDataV\" value='"+GrdrepdiarioContainer.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock2_Internalname, "Mostrando", "TextBlock", 0);
            // The page-size and page combos raise click events, which EVTEY2 routes to E12EY2 and
            // E13EY2.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 3, 0)), "EVMOSTRANDO2.CLICK.", "combo_paginacao");
            Edit( edtavTotalregistors_Internalname, AV24TotalRegistors, AV24TotalRegistors, edtavTotalregistors_Enabled, 10, "left");
            Label( lblTextblock666_Internalname, "registro(s)", "TextBlock", 0);
            context.WriteHtmlText( "</td><td>") ;
            // The pager buttons take their class and enabled state from fields rather than
            // constants, so both can change at run time.
            Button( bttBtn_primeiro_Internalname, "Primero", "PRIMEIRO", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled);
            Button( bttBtn_anterior_Internalname, "Atrás", "ANTERIOR", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled);
            Label( lblTextblock3_Internalname, "Página", "TextBlock", 0);
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0)), "EVPAGATUAL.CLICK.", "combo_paginacao");
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV26TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), edtavTotalpaginas_Enabled, 18, "right");
            Button( bttBtn_proximo_Internalname, "Siguiente", "PROXIMO", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled);
            Button( bttBtn_ultimo_Internalname, "Última", "ULTIMO", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock12_Internalname, "Acciones sobre los reportes seleccionados", "TextBlock", 0);
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock13_Internalname, "Nuevo estado", "TextBlock", 0);
            Combo( cmbavNovorptstatus, cmbavNovorptstatus_Internalname, StringUtil.Str( (decimal)(AV48NovoRptStatus), 1, 0), "", "Attribute");
            Label( lblTxtbtnnovoestado_Internalname, lblTxtbtnnovoestado_Caption, "", 1);
            Label( lblTxtajudanovoestado_Internalname, lblTxtajudanovoestado_Caption, "", 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            Button( bttBtnvoltar_Internalname, "Volver", "VOLTAR", "btn-secundario btn-voltar", 1, 1);
            Label( lblJsconfirm_Internalname, lblJsconfirm_Caption, "", 1);
            // The NOVOESTADO button's visibility comes from bttNovoestado_Visible, and the
            // lblJsconfirm and lblJspadding labels are drawn around it with format 1.
            Button( bttNovoestado_Internalname, "NOVOESTADO", "NOVOESTADO", "Button", bttNovoestado_Visible, 1);
            Label( lblJspadding_Internalname, lblJspadding_Caption, "", 1);
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      protected void SubsflControlProps_522( )
      {
         // Names the row controls after the row being sent. The fel variant uses a separate index
         // for reading posted rows, so S132 can scan them without moving sGXsfl_52_idx.
         RowNames( sGXsfl_52_idx) ;
      }

      protected void SubsflControlProps_fel_522( )
      {
         RowNames( sGXsfl_52_fel_idx) ;
      }

      void RowNames( string row )
      {
         // All six row controls share one naming rule, a prefix plus the four-digit row, and both
         // the drawing of rows and the reading of posted rows depend on it.
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+row;
         edtavGridemiruc_Internalname = "vGRIDEMIRUC_"+row;
         cmbavGridrptstatus_Internalname = "vGRIDRPTSTATUS_"+row;
         edtavGridrptdtaassinatura_Internalname = "vGRIDRPTDTAASSINATURA_"+row;
         edtavGridrptseq_Internalname = "vGRIDRPTSEQ_"+row;
         edtavGridrptqtdcomprovantes_Internalname = "vGRIDRPTQTDCOMPROVANTES_"+row;
      }

      protected void sendrow_522( )
      {
         // During a refresh the row number comes from AV67GXV1; outside a refresh the running
         // nGXsfl_52_idx is kept.
         if ( bGXsfl_52_Refreshing )
         {
            nGXsfl_52_idx = AV67GXV1;
         }
         sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0");
         SubsflControlProps_522( ) ;
         // WBEY0 is called for every row. After its first call its upper part is skipped, and its
         // closing part waits for wbEnd to be 52.
         WBEY0( ) ;
         GrdrepdiarioRow = GXWebRow.GetNew(context,GrdrepdiarioContainer);
         // Every row gets subGrdrepdiario_Class followed by Odd as its class.
         subGrdrepdiario_Linesclass = subGrdrepdiario_Class+"Odd";
         if ( GrdrepdiarioContainer.GetWrapped() == 1 )
         {
            // A wrapped grid writes its own tr and td tags, with the four-digit row number in
            // gxrow.
            context.WriteHtmlText( "<tr class=\""+subGrdrepdiario_Linesclass+"\" gxrow=\""+sGXsfl_52_idx+"\"><td>") ;
         }
         // The column order is fixed: checkbox, AV33GridEmiRuc, status combo,
         // AV35GridRptDtaAssinatura, AV36GridRptSeq and AV37GridRptQtdComprovantes. RowEdit adds
         // each td itself when the grid is wrapped.
         GrdrepdiarioRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIscfeselecionado_Internalname,StringUtil.BoolToStr( AV22isCFESelecionado),(string)"",(string)"",(short)-1,(int)chkavIscfeselecionado.Enabled,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         RowEdit( edtavGridemiruc_Internalname, AV33GridEmiRuc, StringUtil.RTrim( AV33GridEmiRuc), "start");
         if ( GrdrepdiarioContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         // The single combo object is renamed for this row before it is drawn, so each row's combo
         // posts under its own name.
         cmbavGridrptstatus.Name = cmbavGridrptstatus_Internalname;
         GrdrepdiarioRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavGridrptstatus,(string)cmbavGridrptstatus_Internalname,StringUtil.Str( (decimal)(AV34GridRptStatus), 1, 0),(short)1,(string)"",(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"int",(string)"",(short)-1,(short)cmbavGridrptstatus.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
         cmbavGridrptstatus.CurrentValue = StringUtil.Str( (decimal)(AV34GridRptStatus), 1, 0);
         // The signature date uses the four-digit-year picture 99/99/9999, unlike the filter
         // dates.
         RowEdit( edtavGridrptdtaassinatura_Internalname, context.localUtil.Format(AV35GridRptDtaAssinatura, "99/99/9999"), context.localUtil.Format( AV35GridRptDtaAssinatura, "99/99/9999"), "end");
         RowEdit( edtavGridrptseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36GridRptSeq), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36GridRptSeq), "ZZZZ9")), "end");
         RowEdit( edtavGridrptqtdcomprovantes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37GridRptQtdComprovantes), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37GridRptQtdComprovantes), "ZZZZZZZZZ9")), "end");
         GrdrepdiarioContainer.AddRow(GrdrepdiarioRow);
         // After the row is added the index moves on and nRC_GXsfl_52 follows it, so after row 3
         // the index is 4 and the count is 3.
         nGXsfl_52_idx = nGXsfl_52_idx+1;
         nRC_GXsfl_52 = nGXsfl_52_idx-1;
      }

      void RowEdit( string name , string value , string formatted , string align )
      {
         // Adds an edit column to the current GrdrepdiarioRow, so it must run after sendrow_522
         // has created that row.
         if ( GrdrepdiarioContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         GrdrepdiarioRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)-1,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)150,(short)0,(short)0,(short)52,(short)1,(short)-1,(short)-1,(bool)true,(string)"",align,(bool)true,(string)""});
      }
   
      /// <summary>
      /// Status filter chosen in the filter combo. It is drawn one digit wide and passed to
      /// dp_repdiario_manutencao.
      /// </summary>
      protected short AV10FilRptStatus ;
      /// <summary>
      /// Page size from the Mostrando combo; a value of 0 makes S122 leave the page total at 0.
      /// </summary>
      protected short AV23Mostrando2 ;
      protected short AV34GridRptStatus ;
      protected short AV44acessoRepDiario ;
      protected short AV45i ;
      protected short AV47AuxPagAtual ;
      protected short AV48NovoRptStatus ;
      protected short GXt_int1 ;
      protected short GXt_int2 ;
      protected short GXt_int3 ;
      protected short GxWebError ;
      protected short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 after PAEY2's first run.
      /// </summary>
      protected short nDonePA ;
      /// <summary>
      /// 1 when the page writes its own headers and form; drawing checks it throughout.
      /// </summary>
      protected short nGXWrapped ;
      protected short nGotPars ;
      protected short subGrdrepdiario_Allowcollapsing ;
      protected short subGrdrepdiario_Allowhovering ;
      protected short subGrdrepdiario_Allowselection ;
      protected short subGrdrepdiario_Backcolorstyle ;
      protected short subGrdrepdiario_Collapsed ;
      protected short subGrdrepdiario_Titlebackstyle ;
      /// <summary>
      /// Grid closing flag: a value of 52 makes WBEY0 close the grid, after which it is reset to 0.
      /// </summary>
      protected short wbEnd ;
      protected short wbStart ;
      protected int AV36GridRptSeq ;
      /// <summary>
      /// Row number that sendrow_522 uses while the grid is refreshing.
      /// </summary>
      protected int AV67GXV1 ;
      protected int AV68GXV2 ;
      protected int bttBtn_anterior_Enabled ;
      protected int bttBtn_primeiro_Enabled ;
      protected int bttBtn_proximo_Enabled ;
      protected int bttBtn_ultimo_Enabled ;
      protected int bttNovoestado_Visible ;
      protected int edtavGridemiruc_Enabled ;
      protected int edtavGridrptdtaassinatura_Enabled ;
      protected int edtavGridrptqtdcomprovantes_Enabled ;
      protected int edtavGridrptseq_Enabled ;
      protected int edtavRutrazsocial_Enabled ;
      protected int edtavTotalpaginas_Backcolor ;
      protected int edtavTotalpaginas_Enabled ;
      protected int edtavTotalregistors_Backcolor ;
      protected int edtavTotalregistors_Enabled ;
      /// <summary>
      /// Row counter used only when S132 reads posted rows.
      /// </summary>
      protected int nGXsfl_52_fel_idx ;
      /// <summary>
      /// Number of the next row to draw, starting at 1.
      /// </summary>
      protected int nGXsfl_52_idx ;
      /// <summary>
      /// Number of grid rows. It is set from the rows drawn and read back from the post.
      /// </summary>
      protected int nRC_GXsfl_52 ;
      protected int subGrdrepdiario_Allbackcolor ;
      protected int subGrdrepdiario_Hoveringcolor ;
      protected int subGrdrepdiario_Islastpage ;
      protected int subGrdrepdiario_Recordcount ;
      protected int subGrdrepdiario_Selectedindex ;
      protected int subGrdrepdiario_Selectioncolor ;
      protected int subGrdrepdiario_Titlebackcolor ;
      protected int subGrdrepdiario_Width ;
      /// <summary>
      /// Current page, at least 1 once S112 has run. It is stored as long but passed on as short.
      /// </summary>
      protected long AV25PagAtual ;
      /// <summary>
      /// Page total from S122, which is also signed in the footer hash.
      /// </summary>
      protected long AV26TotalPaginas ;
      protected long AV37GridRptQtdComprovantes ;
      /// <summary>
      /// Number of reports that S122 divides into pages.
      /// </summary>
      protected long AV42TotalCFE ;
      protected bool AV22isCFESelecionado ;
      /// <summary>
      /// True when S132 finds any ticked row; it is sent back as vISTEMCFESELECIONADO.
      /// </summary>
      protected bool AV50isTemCFESelecionado ;
      protected bool AV51isMarcar ;
      protected bool Rfr0gs ;
      /// <summary>
      /// When set, sendrow_522 takes row numbers from AV67GXV1.
      /// </summary>
      protected bool bGXsfl_52_Refreshing ;
      protected bool entryPointCalled ;
      protected bool gx_refresh_fired ;
      /// <summary>
      /// Cleared at the start of each routine.
      /// </summary>
      protected bool returnInSub ;
      protected bool toggleJsOutput ;
      protected bool wbErr ;
      /// <summary>
      /// True once WBEY0 has drawn the upper part in the current cycle.
      /// </summary>
      protected bool wbLoad ;
      protected string AV24TotalRegistors ;
      protected string AV33GridEmiRuc ;
      protected string AV49BtnHTML ;
      protected string AV57auxMsg ;
      protected string AV5RutRazSocial ;
      protected string AV65Pgmname ;
      protected string AV66Pgmdesc ;
      protected string ClassString ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string FormProcess ;
      protected string GXCCtl ;
      protected string GXEncryptionTmp ;
      protected string GXKey ;
      protected string GX_FocusControl ;
      protected string GXt_char4 ;
      protected string ROClassString ;
      protected string StyleString ;
      protected string TempTags ;
      protected string bodyStyle ;
      protected string bttBtn_anterior_Class ;
      protected string bttBtn_anterior_Internalname ;
      protected string bttBtn_anterior_Jsonclick ;
      protected string bttBtn_primeiro_Class ;
      protected string bttBtn_primeiro_Internalname ;
      protected string bttBtn_primeiro_Jsonclick ;
      protected string bttBtn_proximo_Class ;
      protected string bttBtn_proximo_Internalname ;
      protected string bttBtn_proximo_Jsonclick ;
      protected string bttBtn_ultimo_Class ;
      protected string bttBtn_ultimo_Internalname ;
      protected string bttBtn_ultimo_Jsonclick ;
      protected string bttBtnvoltar_Internalname ;
      protected string bttBtnvoltar_Jsonclick ;
      protected string bttButton1_Internalname ;
      protected string bttButton1_Jsonclick ;
      protected string bttNovoestado_Internalname ;
      protected string bttNovoestado_Jsonclick ;
      protected string chkavIscfeselecionado_Internalname ;
      protected string cmbavFilrptstatus_Internalname ;
      protected string cmbavFilrptstatus_Jsonclick ;
      protected string cmbavGridrptstatus_Internalname ;
      protected string cmbavGridrptstatus_Jsonclick ;
      protected string cmbavMostrando2_Internalname ;
      protected string cmbavMostrando2_Jsonclick ;
      protected string cmbavNovorptstatus_Internalname ;
      protected string cmbavNovorptstatus_Jsonclick ;
      protected string cmbavPagatual_Internalname ;
      protected string cmbavPagatual_Jsonclick ;
      protected string divDivtitulo_Internalname ;
      protected string divSection1_Internalname ;
      protected string divSection2_Internalname ;
      protected string divSection3_Internalname ;
      protected string divSection4_Internalname ;
      protected string divSection5_Internalname ;
      protected string divSection6_Internalname ;
      protected string divSection7_Internalname ;
      protected string edtavAuxfildatefinal_Internalname ;
      protected string edtavAuxfildatefinal_Jsonclick ;
      protected string edtavAuxfildateinicial_Internalname ;
      protected string edtavAuxfildateinicial_Jsonclick ;
      protected string edtavGridemiruc_Internalname ;
      protected string edtavGridemiruc_Jsonclick ;
      protected string edtavGridrptdtaassinatura_Internalname ;
      protected string edtavGridrptdtaassinatura_Jsonclick ;
      protected string edtavGridrptqtdcomprovantes_Internalname ;
      protected string edtavGridrptqtdcomprovantes_Jsonclick ;
      protected string edtavGridrptseq_Internalname ;
      protected string edtavGridrptseq_Jsonclick ;
      protected string edtavRutrazsocial_Internalname ;
      protected string edtavRutrazsocial_Jsonclick ;
      protected string edtavTotalpaginas_Internalname ;
      protected string edtavTotalpaginas_Jsonclick ;
      protected string edtavTotalregistors_Internalname ;
      protected string edtavTotalregistors_Jsonclick ;
      protected string gxfirstwebparm ;
      protected string gxfirstwebparm_bkp ;
      protected string hsh ;
      protected string lblJsconfirm_Caption ;
      protected string lblJsconfirm_Internalname ;
      protected string lblJsconfirm_Jsonclick ;
      protected string lblJspadding_Caption ;
      protected string lblJspadding_Internalname ;
      protected string lblJspadding_Jsonclick ;
      protected string lblTextblock10_Internalname ;
      protected string lblTextblock10_Jsonclick ;
      protected string lblTextblock12_Internalname ;
      protected string lblTextblock12_Jsonclick ;
      protected string lblTextblock13_Internalname ;
      protected string lblTextblock13_Jsonclick ;
      protected string lblTextblock1_Internalname ;
      protected string lblTextblock1_Jsonclick ;
      protected string lblTextblock2_Internalname ;
      protected string lblTextblock2_Jsonclick ;
      protected string lblTextblock3_Internalname ;
      protected string lblTextblock3_Jsonclick ;
      protected string lblTextblock666_Internalname ;
      protected string lblTextblock666_Jsonclick ;
      protected string lblTextblock7_Internalname ;
      protected string lblTextblock7_Jsonclick ;
      protected string lblTextblock8_Internalname ;
      protected string lblTextblock8_Jsonclick ;
      protected string lblTextblock9_Internalname ;
      protected string lblTextblock9_Jsonclick ;
      protected string lblTxbtitulo_Caption ;
      protected string lblTxbtitulo_Internalname ;
      protected string lblTxbtitulo_Jsonclick ;
      protected string lblTxbtopo_Internalname ;
      protected string lblTxbtopo_Jsonclick ;
      protected string lblTxtajudanovoestado_Caption ;
      protected string lblTxtajudanovoestado_Internalname ;
      protected string lblTxtajudanovoestado_Jsonclick ;
      protected string lblTxtbtnnovoestado_Caption ;
      protected string lblTxtbtnnovoestado_Internalname ;
      protected string lblTxtbtnnovoestado_Jsonclick ;
      protected string lblTxtmensagem2_Caption ;
      protected string lblTxtmensagem2_Internalname ;
      protected string lblTxtmensagem2_Jsonclick ;
      protected string lblTxtmensagem_Caption ;
      protected string lblTxtmensagem_Internalname ;
      protected string lblTxtmensagem_Jsonclick ;
      protected string sDynURL ;
      protected string sEvt ;
      protected string sEvtType ;
      /// <summary>
      /// Four-digit, zero-padded form of nGXsfl_52_fel_idx, used when reading posted rows.
      /// </summary>
      protected string sGXsfl_52_fel_idx ;
      /// <summary>
      /// Four-digit, zero-padded form of nGXsfl_52_idx. It is the suffix of the row control names
      /// and of the row hash fields.
      /// </summary>
      protected string sGXsfl_52_idx ;
      protected string sPrefix ;
      protected string sStyleString ;
      protected string subGrdrepdiario_Class ;
      protected string subGrdrepdiario_Header ;
      protected string subGrdrepdiario_Internalname ;
      protected string subGrdrepdiario_Linesclass ;
      protected string tblTable1_Internalname ;
      protected string tblTable2_Internalname ;
      protected string tblTable3_Internalname ;
      protected string tblTable4_Internalname ;
      protected string tblTable5_Internalname ;
      protected string tblTable6_Internalname ;
      protected string tblTbl_pag_aux_Internalname ;
      protected DateTime AV12FilDateInicial ;
      protected DateTime AV13FilDateFinal ;
      protected DateTime AV31AtualDateTime ;
      protected DateTime AV35GridRptDtaAssinatura ;
      /// <summary>
      /// Raw date inputs, which S112 copies into AV12FilDateInicial and AV13FilDateFinal before
      /// searching.
      /// </summary>
      protected DateTime AV61AuxFilDateInicial ;
      protected DateTime AV62AuxFilDateFinal ;
      protected DateTime GXt_dtime5 ;
      protected GXBaseCollection<SdtSDTChavesRepDiario_SDTChavesRepDiarioItem> AV59SDTChavesRepDiario ;
      /// <summary>
      /// The page of reports returned by S112's second call.
      /// </summary>
      protected GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario> AV40SDT_RepDiario_Manutencao ;
      /// <summary>
      /// All reports matching the filters, from S112's first call.
      /// </summary>
      protected GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario> AV41Count_SDT_RepDiario_Manutencao ;
      /// <summary>
      /// Shared out parameter for both calls in S112; its value is copied out after each call.
      /// </summary>
      protected GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario> GXt_objcol_SdtSDT_RepDiario_Manutencao_RepDiario7 ;
      protected GXCheckbox chkavIscfeselecionado ;
      protected GXCombobox cmbavFilrptstatus ;
      protected GXCombobox cmbavGridrptstatus ;
      protected GXCombobox cmbavMostrando2 ;
      protected GXCombobox cmbavNovorptstatus ;
      protected GXCombobox cmbavPagatual ;
      /// <summary>
      /// Rebuilt on every hash, so each hash covers only the fields added just before it.
      /// </summary>
      protected GXProperties forbiddenHiddens ;
      protected GXWebColumn GrdrepdiarioColumn ;
      protected GXWebForm Form ;
      protected GXWebGrid GrdrepdiarioContainer ;
      /// <summary>
      /// Row being built by sendrow_522 and filled in by RowEdit.
      /// </summary>
      protected GXWebRow GrdrepdiarioRow ;
      protected IGxDataStore dsDefault ;
      protected IGxDataStore dsLogs ;
      protected IGxSession AV64WebSession ;
      protected SdtSDTBread AV63SDTBRead ;
      protected SdtSDTChavesRepDiario_SDTChavesRepDiarioItem AV60SDTChavesRepDiario_Item ;
      protected SdtSDT_RepDiario_Manutencao_RepDiario AV46RepDiario ;
      /// <summary>
      /// Supplies gxTpr_Rucempresa, the first argument S112 passes to dp_repdiario_manutencao.
      /// </summary>
      protected SdtVariaveisGlobais AV38VariaveisGlobais ;
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
   }
}
