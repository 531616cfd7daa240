/*
 * Serves a web form for filtering the company's emitted receipts, listing them in a paged grid
 * with a tick per row, and exporting the ticked ones or every match. Each request first parses its
 * opening parameter in INITWEB; an AJAX dyncall is answered there, and any other request runs
 * through the GXDataArea hooks. ExecuteStartEvent reads the posted state, DispatchEvents routes
 * the posted event name to its E… handler, and RenderHtmlContent redraws the form. Drawing runs
 * through WB9N0, which sendrow_972 calls again for every receipt row; the wbLoad and wbEnd fields
 * decide which part of the form each call writes. The filter variables, the grids' row counters
 * and the collection of export keys are fields shared by the handlers, S122 and the drawing code.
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
   /// Exportación de Sobre (the company's emitted receipts, filtered, their XML and printouts packed
   /// into one zip by 035's PNUC123): the pieces that stand in no part, written after its sister page
   /// pelnora102 from the page's own pieces beside it (its control names, events, dyn-event metadata,
   /// grid headers and the posted values STRUP9N0 reads): constructors and main piece, page cycle
   /// (PA9N2, START9N2, EVT9N2, WE9N2: the events of its metadata), the drawing (WB9N0: the filters,
   /// Buscar, the export buttons, the receipts' grid, the pager and the keys' grid), the receipts'
   /// grid rows and the declarations.
   /// </summary>
   public partial class pelnora075 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry constructor: builds its own context and loads the data stores, so the page runs as
      /// the main request (IsMain true) with the Blank theme.
      /// </summary>
      public pelnora075( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for a page run inside a caller: shares the caller's context and data store, is
      /// not main, and leaves the theme as the caller set it.
      /// </summary>
      public pelnora075( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// isStatic is cleared before webExecute, so this run always takes the dynamic page cycle.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Every combo and checkbox must exist before initialize and INITWEB run, because WB9N0,
      /// sendrow_972 and fix_multi_value_controls use these objects without creating them. The row
      /// combos cmbCFEtipo and cmbCFEStatus are single instances that RowCombo renames for each
      /// row.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCfetipo = new GXCombobox();
         cmbavStatuscfe = new GXCombobox();
         cmbavFildatemiass = new GXCombobox();
         cmbavFiltrodata = new GXCombobox();
         chkavIsexportaxml = new GXCheckbox();
         chkavIsexportarepimp = new GXCheckbox();
         chkavIscfeselecionado = new GXCheckbox();
         cmbCFEtipo = new GXCombobox();
         cmbCFEStatus = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavCtlcfetipo = new GXCombobox();
         cmbavCtlcfestatus = new GXCombobox();
      }

      /// <summary>
      /// Reads the request's first parameter only when nGotPars is 0. A validation failure in any
      /// branch sets GxWebError to 1 and returns, and ExecuteStartEvent and RenderHtmlContent then
      /// skip their work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because the decrypted one replaces it. An ordinary request
            // (the last branch) restores the raw value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dyncall request is answered by dyncall with the next parameter and returns at
            // once, so the page itself is never drawn.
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
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Plain GET or POST requests are validated with false, unlike the three AJAX kinds,
               // which pass true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage support, the current URL is pushed on the context's own stack
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order is fixed: objects, then initialize, then parameter parsing. The master page is
      /// loaded by name through ClassLoader only outside AJAX call mode, so a dyncall skips
      /// straight to cleanup.
      /// </summary>
      public override void webExecute( )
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
            // For an AJAX request without errors, the reply is either the JSON response or, when a
            // redirect is pending, the headers followed by the redirect commands.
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
         // cleanup runs on every path, including after a dyncall or a GxWebError.
         cleanup();
      }

      /// <summary>
      /// PA9N2 always runs, but START9N2 (and so STRUP9N0's reading of posted values) runs only
      /// outside AJAX call mode and with no error. The returned 1 or 0 tells the caller which mode
      /// was taken.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9N2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START9N2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head and opens the body and MAINFORM. The form posts back to this
      /// page, and its three hidden event fields are the ones EVT9N2 reads on the next POST.
      /// </summary>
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
         // The master page's styles are added unless the page is wrapped (nGXWrapped 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is false, which matches HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Built from the form colours, for example "background-color:<back>;color:<text>;". An
         // unwrapped page (nGXWrapped 0) also gets opacity 0 appended.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor)+ ";color:" + context.BuildHTMLColor( Form.Textcolor)+ ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after
         // right-trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora075.aspx")+"\">") ;
         // These start empty. The client fills them when an event fires, and EVT9N2 reads them
         // back by these same names.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input kept in a zero-height, overflow-hidden div, so it takes no
         // space on the page.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only loads the site key into GXKey. SendCloseFormHiddens calls it between the filter
      /// copies and the grid counters.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The GXH_ copies of the dates, which STRUP9N0 compares on the next post, the variables the events take in and the grid's paging state.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Numbers go out trimmed, with no decimals and no thousands grouping. For example,
         // AV21CFEtipo 101 with length 3 is sent as "101".
         GxWebStd.gx_hidden_field( context, "GXH_vCFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CFEtipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vCFERCPRAZSOCIAL", AV19CFERcpRazSocial);
         GxWebStd.gx_hidden_field( context, "GXH_vCFESERIE", AV20CFESerie);
         GxWebStd.gx_hidden_field( context, "GXH_vSTATUSCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67StatusCFE), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vCFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CFENumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFILDATEMIASS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV91FilDatEmiAss), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRODATA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31FiltroData), 1, 0, ",", "")));
         // Dates use the 99/99/9999 picture, the same one the date edits in WB9N0 use, so the copy
         // and the field can be compared as text on the next post.
         GxWebStd.gx_hidden_field( context, "GXH_vDATAINI", context.localUtil.Format(AV24DataIni, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vDATAFIM", context.localUtil.Format(AV23DataFim, "99/99/9999"));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_97 and nRC_GXsfl_185 are the row counts that WB9N0 stored when it closed each
         // grid. They are posted back so the next request knows how many rows to read.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_97", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_97), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_185", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_185), 8, 0, ",", "")));
         // The receipts grid's paging position, end-of-data flag and page size travel with the
         // form, so the pager events can work out the next page.
         GxWebStd.gx_hidden_field( context, "GRDCFE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFE_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCFE_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFE_nEOF), 1, 0, ",", "")));
         // Rows is written with "." as its separator, unlike the others. With 0 decimals the text
         // is the same either way.
         GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
         // W0184 carries the name of the component that WB9N0 draws into gxHTMLWrpW0184; an empty
         // name means nothing is drawn there.
         GxWebStd.gx_hidden_field( context, "W0184", StringUtil.RTrim( WebComp_Webcomp1_Component));
      }

      /// <summary>
      /// The page's own hidden fields come first, then focus, the AJAX key, the security token,
      /// components, server commands and state. Scripts are included only after the form tag
      /// closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Draws only outside AJAX call mode and with no error. The content div gets the class
      /// "gx-ct-body Form-fx" when Form.Class is blank, otherwise "gx-ct-body
      /// &lt;Form.Class&gt;-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE9N2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9N2( ) ;
      }

      /// <summary>
      /// No Enter event is defined, in line with the data-HasEnter="false" attribute written on the
      /// body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora075.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA075" ;
      }

      public override string GetPgmdesc( )
      {
         return "Exportación de Sobre" ;
      }

      /// <summary>
      /// Resets wbLoad, wbEnd and wbStart so that the next WB9N0 call draws the form head again. It
      /// also clears the redirect target, user return and handled flags before STRUP9N0 reads the
      /// posted values.
      /// </summary>
      protected void START9N2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator meta tag is added only on a full, non-SPA request when the context
         // exposes metadata. The description meta tag is always added.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Exportación de Sobre", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP9N0( ) ;
      }

      /// <summary>
      /// Convenience cycle: reads the posted state, then dispatches the event, in that order.
      /// </summary>
      protected void WS9N2( )
      {
         START9N2( ) ;
         EVT9N2( ) ;
      }

      /// <summary>Runs the posted event by its metadata's handler.</summary>
      protected void EVT9N2( )
      {
         // Events are handled only on a POST with no pending redirect, no user return (nUserReturn
         // 1) and no error from the start phase.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // Worked example: "E'BUSCAR'." has type "E" and is cut to "'BUSCAR'."; the trailing
               // "." marks a user event and is dropped, leaving "'BUSCAR'", which runs E119N2.
               // Likewise, "EVFILTRODATA.CLICK." becomes "VFILTRODATA.CLICK" and runs E209N2.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // The event is marked handled before its handler runs, so a handler can
                        // still change wbHandled or the redirect state afterwards.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Names are matched exactly and case-sensitively. Quoted names come from
                        // buttons and VNAME.CLICK names from the pager and filter combos. An
                        // unknown name runs nothing.
                        if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E129N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E139N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                        {
                           E119N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                        {
                           E159N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E149N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E169N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E179N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFILTRODATA.CLICK") == 0 )
                        {
                           E209N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 )
                        {
                           E189N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTARTODOS'") == 0 )
                        {
                           E199N2 ();
                        }
                     }
                  }
                  // Any non-empty event name ends up marked handled, even when its type is not "E"
                  // or it matches no handler.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Refreshes the grids only when no redirect is pending. The form is closed here only for a
      /// wrapped page, and only if the refresh itself did not start a redirect.
      /// </summary>
      protected void WE9N2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Set just before Refresh, so the refresh runs with this flag on.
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

      /// <summary>
      /// nDonePA makes this run once per page object: it loads the site key, sets up the web
      /// controls and, on non-AJAX requests, puts the focus on the receipt-number filter.
      /// </summary>
      protected void PA9N2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavCfenumero_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// The receipts grid part runs before the keys grid part, the same order in which WB9N0
      /// closes them (97, then 185).
      /// </summary>
      public void Refresh( )
      {
         RF9N2( ) ;
         RF9N7( ) ;
      }

      /// <summary>
      /// The form once (the messages, the hidden download frame and script labels, the filters, Buscar,
      /// the export buttons and the receipts' grid header); when the receipts' rows are sent (wbEnd 97),
      /// the grid's end, the pager and the keys' grid header; when the keys' rows are sent (wbEnd 185),
      /// its end, the component (W0184) the Start loads, Volver and Arriba.
      /// </summary>
      protected void WB9N0( )
      {
         // On AJAX requests the markup is generated with output disabled, so only the AJAX
         // response data is sent.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // sendrow_972 calls WB9N0 before every row, so this guard draws the form head only on the
         // first call after START9N2 reset wbLoad; later calls fall through to the wbEnd checks.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "");
            Label( lblJs2_Internalname, lblJs_Caption, "");
            Label( lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "");
            GxWebStd.gx_div_start( context, divSection8_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock1_Internalname, "Tipo del Comprobante", "TextBlock");
            // Each combo is drawn with its variable's trimmed value and then has CurrentValue set
            // to the same text, so the selection matches the variable. For example, AV67StatusCFE
            // 5 is shown as "5".
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetipo, cmbavCfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFEtipo), 3, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA075.htm");
            cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFEtipo), 3, 0));
            Label( lblTextblock2_Internalname, "Serie", "TextBlock");
            Edit( edtavCfeserie_Internalname, AV20CFESerie, AV20CFESerie, 1);
            Label( lblTextblock3_Internalname, "Numero", "TextBlock");
            Edit( edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16CFENumero), "ZZZZZZ9")), 1);
            Label( lblTextblock4_Internalname, "Razón Social", "TextBlock");
            Edit( edtavCfercprazsocial_Internalname, AV19CFERcpRazSocial, AV19CFERcpRazSocial, 1);
            Label( lblTextblock5_Internalname, "Estado", "TextBlock");
            GxWebStd.gx_combobox_ctrl1( context, cmbavStatuscfe, cmbavStatuscfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV67StatusCFE), 2, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA075.htm");
            cmbavStatuscfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV67StatusCFE), 2, 0));
            GxWebStd.gx_combobox_ctrl1( context, cmbavFildatemiass, cmbavFildatemiass_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV91FilDatEmiAss), 1, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA075.htm");
            cmbavFildatemiass.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV91FilDatEmiAss), 1, 0));
            // Only this filter combo carries an event, EVFILTRODATA.CLICK., which EVT9N2 routes to
            // E209N2 when the selection changes.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrodata, cmbavFiltrodata_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV31FiltroData), 1, 0)), 1, "", 5, "'"+""+"'"+",false,"+"'"+"EVFILTRODATA.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA075.htm");
            cmbavFiltrodata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31FiltroData), 1, 0));
            // The date range table is written but hidden with display:none while
            // tblTblfildatas_Visible is 0.
            GxWebStd.gx_table_start( context, tblTblfildatas_Internalname, tblTblfildatas_Internalname, "", "Table", 0, "", "", 1, 2, (tblTblfildatas_Visible==0 ? "display:none;" : ""), "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Edit( edtavDataini_Internalname, context.localUtil.Format(AV24DataIni, "99/99/9999"), context.localUtil.Format( AV24DataIni, "99/99/9999"), 1);
            context.WriteHtmlText( "</td><td>") ;
            Edit( edtavDatafim_Internalname, context.localUtil.Format(AV23DataFim, "99/99/9999"), context.localUtil.Format( AV23DataFim, "99/99/9999"), 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavIsexportaxml_Internalname, StringUtil.BoolToStr( AV100isExportaXML), "", "XML", 1, 1, "true", "", "", "", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIsexportarepimp_Internalname, StringUtil.BoolToStr( AV102isExportaRepImp), "", "Representación Impresa", 1, 1, "true", "", "", "", "", "", "");
            // Button turns "'BUSCAR'" into the client event E'BUSCAR'., which EVT9N2 routes to
            // E119N2. The two export buttons route in the same way to E189N2 and E199N2.
            Button( bttBtnpesquisar_Internalname, "Buscar", "btn-primario", "'BUSCAR'");
            Button( bttBtnexportar_Internalname, "Exportar", "btn-primario", "'EXPORTAR'");
            Button( bttBtnexportar2_Internalname, bttBtnexportar2_Caption, "btn-secundario", "'EXPORTARTODOS'");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The grid must know the wrap mode before it starts, because EndGrid and sendrow_972
            // choose between raw table markup and AJAX grid data by GetWrapped.
            GrdcfeContainer.SetWrapped(nGXWrapped);
            StartGridControl97( ) ;
         }
         // wbEnd 97 means the receipts rows have been sent. sendrow_972 leaves the index one past
         // the last row, so, for example, 10 rows leave nGXsfl_97_idx at 11 and nRC_GXsfl_97 at
         // 10.
         if ( wbEnd == 97 )
         {
            wbEnd = 0;
            nRC_GXsfl_97 = (int)(nGXsfl_97_idx-1);
            EndGrid( GrdcfeContainer, "Grdcfe", subGrdcfe_Internalname);
            // The pager follows the receipts grid, and only then does the keys grid start, so each
            // wbEnd stage opens the part that the next stage closes.
            WBPager9N0( ) ;
            Grdsdtcfe001chavesContainer.SetWrapped(nGXWrapped);
            StartGridControl185( ) ;
         }
         // wbEnd 185 closes the keys grid, with its row count worked out the same way as at 494,
         // and then writes the page's tail.
         if ( wbEnd == 185 )
         {
            wbEnd = 0;
            nRC_GXsfl_185 = (int)(nGXsfl_185_idx-1);
            EndGrid( Grdsdtcfe001chavesContainer, "Grdsdtcfe001chaves", subGrdsdtcfe001chaves_Internalname);
            context.WriteHtmlText( "<div id=\"gxHTMLWrpW0184\">") ;
            // The component is drawn only when W0184's name is non-empty; the wrapper div is
            // written either way, so its id always exists.
            if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
            {
               WebComp_Webcomp1.componentdraw();
            }
            context.WriteHtmlText( "</div>") ;
            Label( bttBtnvoltar_Internalname, "Volver", "btn-secundario btn-voltar");
            // Arriba is wrapped in a link to #MAINFORM, the form's own id, so following it returns
            // to the top of the form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            Label( lblTxbtopo_Internalname, "Arriba", "btn-secundario btn-topo");
            context.WriteHtmlText( "</a>") ;
         }
         // Set on every call, so later calls within the same cycle skip the form head.
         wbLoad = true;
      }

      /// <summary>
      /// A wrapped grid simply closes the table and div that the row code opened. Otherwise only a
      /// placeholder div is written, and the grid is registered in the AJAX response under "_" plus
      /// its name.
      /// </summary>
      void EndGrid( GXWebGrid container, string name, string internalname )
      {
         if ( container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            context.WriteHtmlText( "<div id=\""+name+"ContainerDiv"+"\" ></div>") ;
            context.httpAjaxContext.ajax_rsp_assign_grid("_"+name, container, internalname);
            // A full page request also gets the grid's script source in <name>ContainerData. AJAX
            // and SPA requests get only the values.
            if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, name+"ContainerData", container.ToJavascriptSource());
            }
            // The row values go in <name>ContainerDataV: as a framework hidden field on AJAX and
            // SPA requests, or as a raw input with the value in single quotes on a full page.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, name+"ContainerDataV", container.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" name=\""+name+"ContainerDataV\" value='"+container.GridValuesHidden()+"'/>") ;
            }
         }
      }

      /// <summary>The pager: page size, count of records, first/back/page/next/last, as pelnora102's.</summary>
      protected void WBPager9N0( )
      {
         GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
         Label( lblTextblock6_Internalname, "Mostrando", "TextBlock");
         // The page-size combo shows AV43Mostrando2 with up to 4 digits, for example 25 as "25",
         // and fires its event on change.
         GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV43Mostrando2), 4, 0)), 1, "", 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA075.htm");
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV43Mostrando2), 4, 0));
         // The record count is a text field, so it is shown exactly as stored, with its enabled
         // state from edtavTotalregistros_Enabled.
         Edit( edtavTotalregistros_Internalname, AV71TotalRegistros, AV71TotalRegistros, edtavTotalregistros_Enabled);
         Label( lblTextblock7_Internalname, "registro(s)", "TextBlock");
         // Each pager button's class and enabled state come from fields, so code that sets
         // bttBtn_…_Enabled and bttBtn_…_Class decides which moves are available on the current
         // page.
         PagerButton( bttBtn_primeiro_Internalname, "Primero", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled, "FIRST");
         PagerButton( bttBtn_anterior_Internalname, "Atrás", bttBtn_anterior_Class, bttBtn_anterior_Enabled, "ANTERIOR");
         Label( lblTextblock8_Internalname, "Página", "TextBlock");
         // The page combo's enabled state is taken from the combo object itself, not from a
         // separate field.
         GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0)), 1, "", 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA075.htm");
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0));
         // The total page count is shown with the ZZZ9 picture, so 7 is shown as "7" and anything
         // up to 9999 fits.
         Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV69TotalPaginas), "ZZZ9")), edtavTotalpaginas_Enabled);
         PagerButton( bttBtn_proximo_Internalname, "Siguiente", bttBtn_proximo_Class, bttBtn_proximo_Enabled, "PROXIMO");
         PagerButton( bttBtn_ultimo_Internalname, "Última", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled, "ULTIMO");
         GxWebStd.gx_div_end( context, "start", "top", "div");
      }

      /// <summary>
      /// Every static label on the page goes through here with no click event and the same help
      /// page; only the control name, caption and CSS class change.
      /// </summary>
      void Label( string name, string caption, string cls )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", 1, 1, 0, 0, "HLP_PELNORA075.htm");
      }

      /// <summary>
      /// Single-line edit with its raw value and its display text. enabled is the only behaviour
      /// that differs, so the pager's read-only totals pass their _Enabled fields here.
      /// </summary>
      void Edit( string name, string value, string formatted, int enabled )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", 20, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA075.htm");
      }

      /// <summary>
      /// The click script first marks the event as coming from grid 97. Quotes in evt are escaped
      /// for the single-quoted script string, so "'BUSCAR'" is written as E\'BUSCAR\'. and arrives
      /// at EVT9N2 as E'BUSCAR'.
      /// </summary>
      void Button( string name, string caption, string cls, string evt )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(97), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E"+StringUtil.StringReplace( evt, "'", "\\'")+"."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA075.htm");
      }

      /// <summary>
      /// Same as Button, but evt is given bare and the quotes are added here, so "FIRST" arrives as
      /// E'FIRST'. and runs E159N2. The enabled argument lets the pager disable moves.
      /// </summary>
      void PagerButton( string name, string caption, string cls, int enabled, string evt )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(97), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'',false,'E\\'"+evt+"\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA075.htm");
      }

      /// <summary>
      /// Gives each column control of the current row its own name, with the row's four-digit index
      /// as a suffix. For example, row 3 gives "CFESERIE_0003" and "vISCFESELECIONADO_0003".
      /// </summary>
      protected void SubsflControlProps_972( )
      {
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+sGXsfl_97_idx;
         cmbCFEtipo_Internalname = "CFETIPO_"+sGXsfl_97_idx;
         edtCFESerie_Internalname = "CFESERIE_"+sGXsfl_97_idx;
         edtCFENumero_Internalname = "CFENUMERO_"+sGXsfl_97_idx;
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL_"+sGXsfl_97_idx;
         edtCFEDatEmiss_Internalname = "CFEDATEMISS_"+sGXsfl_97_idx;
         edtavCfetotmntpagargrid_Internalname = "vCFETOTMNTPAGARGRID_"+sGXsfl_97_idx;
         cmbCFEStatus_Internalname = "CFESTATUS_"+sGXsfl_97_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_97_idx;
      }

      /// <summary>The same names for a posted row, which the export reads back.</summary>
      protected void SubsflControlProps_fel_972( )
      {
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+sGXsfl_97_fel_idx;
         cmbCFEtipo_Internalname = "CFETIPO_"+sGXsfl_97_fel_idx;
         edtCFESerie_Internalname = "CFESERIE_"+sGXsfl_97_fel_idx;
         edtCFENumero_Internalname = "CFENUMERO_"+sGXsfl_97_fel_idx;
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL_"+sGXsfl_97_fel_idx;
         edtCFEDatEmiss_Internalname = "CFEDATEMISS_"+sGXsfl_97_fel_idx;
         edtavCfetotmntpagargrid_Internalname = "vCFETOTMNTPAGARGRID_"+sGXsfl_97_fel_idx;
         cmbCFEStatus_Internalname = "CFESTATUS_"+sGXsfl_97_fel_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_97_fel_idx;
      }

      /// <summary>Adds the current receipt (the Load event's values) as a row: its tick, type, series, number, receiver, date, total, status and (hidden) company, with its signed keys.</summary>
      protected void sendrow_972( )
      {
         nGXsfl_97_idx = (int)(GRDCFE_nCurrentRecord+1);
         // Padded on the left to four digits, for example 12 to "0012", so it matches the suffix
         // that SubsflControlProps_972 puts on each name.
         sGXsfl_97_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_97_idx), 4, 0), 4, "0");
         SubsflControlProps_972( ) ;
         WB9N0( ) ;
         GrdcfeRow = GXWebRow.GetNew(context,GrdcfeContainer);
         // In wrapped mode the row's tr is written directly, with the grid's line class and the
         // padded index as its gxrow.
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdcfe_Linesclass+"\" gxrow=\""+sGXsfl_97_idx+"\"><td>") ;
         }
         // The tick column shows AV35isCFESelecionado, which holds the value for the receipt
         // currently loaded.
         GrdcfeRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIscfeselecionado_Internalname,StringUtil.BoolToStr( AV35isCFESelecionado),(string)"",(string)"",(short)-1,(short)1,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         RowCombo( cmbCFEtipo, cmbCFEtipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0)));
         RowEdit( edtCFESerie_Internalname, StringUtil.RTrim( A27CFESerie), StringUtil.RTrim( A27CFESerie), 1);
         RowEdit( edtCFENumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9")), 1);
         RowEdit( edtCFERcpRazSocial_Internalname, A51CFERcpRazSocial, A51CFERcpRazSocial, 1);
         RowEdit( edtCFEDatEmiss_Internalname, context.localUtil.Format(A32CFEDatEmiss, "99/99/9999"), context.localUtil.Format( A32CFEDatEmiss, "99/99/9999"), 1);
         RowEdit( edtavCfetotmntpagargrid_Internalname, AV88CFETotMntPagarGrid, AV88CFETotMntPagarGrid, 1);
         RowCombo( cmbCFEStatus, cmbCFEStatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0)));
         // The company code is passed with visible 0, so it travels with the row in a hidden cell.
         RowEdit( edtEmpCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9")), 0);
         sendsecurityrow_972( ) ;
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</tr>") ;
         }
         // The row joins the container only after every column and its security data are added.
         // The index then moves one past it, which is what WB9N0 subtracts at 494.
         GrdcfeContainer.AddRow(GrdcfeRow);
         nGXsfl_97_idx = (int)(nGXsfl_97_idx+1);
      }

      /// <summary>
      /// Every text column of the receipts grid goes through here. visible 0 makes a hidden cell in
      /// wrapped mode and is passed into the column properties for the AJAX grid as well.
      /// </summary>
      void RowEdit( string name, string value, string formatted, int visible )
      {
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( (visible == 0) ? "<td style=\"display:none;\">" : "<td>") ;
         }
         GrdcfeRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",(string)"",(string)"Attribute",(string)"",(string)"",(short)visible,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)40,(short)0,(short)0,(short)97,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>
      /// One combo object serves all rows. It is renamed to the row's control name before the
      /// column is added, and then its CurrentValue is set, so each row's column is added with its
      /// own name and value.
      /// </summary>
      void RowCombo( GXCombobox combo, string name, string value )
      {
         if ( GrdcfeContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td>") ;
         }
         combo.Name = name;
         GrdcfeRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)combo,(string)name,value,(short)1,(string)"",(short)0,"'',false,''","int",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","",(string)"",(bool)true,(short)1});
         combo.CurrentValue = value;
      }

      /// <summary>The keys' grid load: a row per key the export holds (the grid stays hidden).</summary>
      protected void E219N7( )
      {
         AV112GXV1 = 1;
         while ( AV112GXV1 <= AV58SDTCFE001Chaves.gxTpr_Cfe.Count )
         {
            sendrow_1857( ) ;
            AV112GXV1 = (int)(AV112GXV1+1);
         }
      }

      /// <summary>
      /// Adds the theme's stylesheet with the cache token, then every script in Form.Jscriptsrc,
      /// whose items are indexed from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121510000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Runs after the form tag closes (RenderHtmlCloseForm), so the page's own script loads after
      /// the message and decoder scripts.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora075.js", "?2026121510000000", false, true);
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Acts only when the page-size combo has items. The value is passed through getValidValue,
      /// parsed back to a short with "." as the separator, and sent to the client through
      /// AssignAttri.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV43Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV43Mostrando2", StringUtil.LTrimStr( (decimal)(AV43Mostrando2), 4, 0));
         }
      }

      /// <summary>
      /// Exportar Todos' keys: every receipt of the grid's filters (cursor H009N7, the grid's own
      /// conditions without its paging), each as a key of the export, as 'EXPORTAR' adds a ticked row.
      /// </summary>
      protected void S122( )
      {
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV98CollectionStatusCFE ,
                                              AV21CFEtipo ,
                                              AV20CFESerie ,
                                              AV16CFENumero ,
                                              AV67StatusCFE ,
                                              AV31FiltroData ,
                                              AV91FilDatEmiAss ,
                                              AV24DataIni ,
                                              AV23DataFim ,
                                              A26CFEtipo ,
                                              A27CFESerie ,
                                              A28CFENumero ,
                                              A32CFEDatEmiss ,
                                              Gx_date ,
                                              A448CFEDatAssinatura ,
                                              A51CFERcpRazSocial ,
                                              AV19CFERcpRazSocial ,
                                              AV27EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 2, 3, 2, 2, 2, 8, 8, 2, 3, 8, 8, 8, 4, 4
                                              }
         });
         // The receiver name filter becomes a prefix pattern: "Pan  " is right-trimmed and then
         // gets "%" appended, giving "Pan%".
         lV19CFERcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV19CFERcpRazSocial), "%", "");
         // The arguments must follow the cursor's parameter order: company, name pattern, type,
         // series, number and status, then Gx_date twelve times, then the date range twice.
         pr_default.execute(5, new Object[] {AV27EmpCodigo, lV19CFERcpRazSocial, AV21CFEtipo, AV20CFESerie, AV16CFENumero, AV67StatusCFE, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, AV24DataIni, AV23DataFim, AV24DataIni, AV23DataFim});
         // Status 101 marks the end of the cursor's rows; until then each pass reads the fetched
         // row from slot 0 of the H009N7 buffers.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A448CFEDatAssinatura = H009N7_A448CFEDatAssinatura[0];
            A32CFEDatEmiss = H009N7_A32CFEDatEmiss[0];
            A51CFERcpRazSocial = H009N7_A51CFERcpRazSocial[0];
            A29CFEStatus = H009N7_A29CFEStatus[0];
            A28CFENumero = H009N7_A28CFENumero[0];
            A27CFESerie = H009N7_A27CFESerie[0];
            A26CFEtipo = H009N7_A26CFEtipo[0];
            A1EmpCodigo = H009N7_A1EmpCodigo[0];
            // A new key item is made for every row, so each Add stores its own object rather than
            // one item being overwritten.
            AV59SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
            AV59SDTCFE001Chaves_CFE.gxTpr_Empcodigo = A1EmpCodigo;
            AV59SDTCFE001Chaves_CFE.gxTpr_Cfetipo = A26CFEtipo;
            AV59SDTCFE001Chaves_CFE.gxTpr_Cfenumero = A28CFENumero;
            AV59SDTCFE001Chaves_CFE.gxTpr_Cfeserie = A27CFESerie;
            AV59SDTCFE001Chaves_CFE.gxTpr_Cfestatus = A29CFEStatus;
            AV58SDTCFE001Chaves.gxTpr_Cfe.Add(AV59SDTCFE001Chaves_CFE, 0);
            // Set whenever a key is added, marking that the keys grid's contents have changed.
            gx_BV185 = true;
            pr_default.readNext(5);
         }
         // Cursor 5 is closed after the loop, so the next call opens it fresh.
         pr_default.close(5);
      }

      /* The page's declarations, each with the type its uses show. */
      private bool AV100isExportaXML ;
      private bool AV102isExportaRepImp ;
      private bool AV35isCFESelecionado ;
      private bool AV76isCFEInvalido ;
      private bool AV78isExpLimite ;
      /// <summary>
      /// Set by WE9N2 just before it calls Refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool bGXsfl_185_Refreshing ;
      private bool bGXsfl_97_Refreshing ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set by S122 for each key it adds to AV58SDTCFE001Chaves, marking that the keys grid has
      /// new rows.
      /// </summary>
      private bool gx_BV185 ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n2283ParMaxArqExportacao ;
      private bool n2284ParPerArqExportacao ;
      private bool n986CFENSU ;
      private bool n995ParExpLimite ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Cleared by START9N2 and set at the end of each WB9N0 call, so the form head is drawn once
      /// per cycle.
      /// </summary>
      private bool wbLoad ;
      private short A2284ParPerArqExportacao ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private short A480CFEProcessamento ;
      private short AV107ParPerArqExportacao ;
      private short AV21CFEtipo ;
      private short AV31FiltroData ;
      private long AV33i ;
      private short AV43Mostrando2 ;
      private short AV45ObjUsrAlterar ;
      private short AV46ObjUsrConsultar ;
      private short AV47ObjUsrExcluir ;
      private short AV48ObjUsrIncluir ;
      private short AV49PagAtual ;
      private short AV67StatusCFE ;
      private short AV69TotalPaginas ;
      private short AV82ErrorCode ;
      private short AV84CFE_Selecionadas ;
      private short AV91FilDatEmiAss ;
      private short GRDCFE_nEOF ;
      /// <summary>
      /// Non-zero after a failed request validation in INITWEB. ExecuteStartEvent and
      /// RenderHtmlContent then skip their work.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// 1 in AJAX call mode and 0 otherwise. ExecuteStartEvent returns it, and RenderHtmlContent
      /// recomputes it.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// 0 until PA9N2 has run once for this page object.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when the page writes its own table markup and form; 0 when grids are sent as AJAX data
      /// and the body starts with opacity 0.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrdcfe_Allowhovering ;
      private short subGrdcfe_Collapsed ;
      private short subGrdcfe_Titlebackstyle ;
      private short subGrdsdtcfe001chaves_Allowhovering ;
      private short subGrdsdtcfe001chaves_Backstyle ;
      private short subGrdsdtcfe001chaves_Collapsed ;
      private short subGrdsdtcfe001chaves_Titlebackstyle ;
      /// <summary>
      /// Which grid WB9N0 closes on its next call: 97 for the receipts, 185 for the keys, 0 for
      /// neither. WB9N0 resets it to 0 once handled.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int A28CFENumero ;
      private int A995ParExpLimite ;
      /// <summary>
      /// One-based index used by E219N7 to walk the collection of keys.
      /// </summary>
      private int AV112GXV1 ;
      private int AV124GXV7 ;
      private int AV126GXV8 ;
      private int AV16CFENumero ;
      private int AV83ParExpLimite ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtCFEDatEmiss_Backcolor ;
      private int edtCFEDatEmiss_Enabled ;
      private int edtCFENumero_Backcolor ;
      private int edtCFENumero_Enabled ;
      private int edtCFERcpRazSocial_Backcolor ;
      private int edtCFERcpRazSocial_Enabled ;
      private int edtCFESerie_Backcolor ;
      private int edtCFESerie_Enabled ;
      private int edtEmpCodigo_Enabled ;
      private int edtavCfetotmntpagargrid_Backcolor ;
      private int edtavCfetotmntpagargrid_Enabled ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Backcolor ;
      private int edtavTotalregistros_Enabled ;
      private int idxLst ;
      private int nGXsfl_185_bak_idx ;
      private int nGXsfl_185_fel_idx=1 ;
      private int nGXsfl_185_idx=1 ;
      private int nGXsfl_97_fel_idx=1 ;
      /// <summary>
      /// Index of the next receipts row to draw, starting at 1. WB9N0 subtracts 1 from it to get
      /// the count of rows sent.
      /// </summary>
      private int nGXsfl_97_idx=1 ;
      private int nRC_GXsfl_185 ;
      /// <summary>
      /// Number of receipts rows sent, posted back as nRC_GXsfl_97.
      /// </summary>
      private int nRC_GXsfl_97 ;
      private int subGrdcfe_Allbackcolor ;
      private int subGrdcfe_Hoveringcolor ;
      private int subGrdcfe_Islastpage ;
      /// <summary>
      /// Page size of the receipts grid, posted as GRDCFE_Rows.
      /// </summary>
      private int subGrdcfe_Rows ;
      private int subGrdcfe_Selectedindex ;
      private int subGrdcfe_Selectioncolor ;
      private int subGrdcfe_Titlebackcolor ;
      private int subGrdcfe_Width ;
      private int subGrdsdtcfe001chaves_Allbackcolor ;
      private int subGrdsdtcfe001chaves_Backcolor ;
      private int subGrdsdtcfe001chaves_Hoveringcolor ;
      private int subGrdsdtcfe001chaves_Islastpage ;
      private int subGrdsdtcfe001chaves_Selectedindex ;
      private int subGrdsdtcfe001chaves_Selectioncolor ;
      private int subGrdsdtcfe001chaves_Titlebackcolor ;
      private int subGrdsdtcfe001chaves_Visible ;
      /// <summary>
      /// 0 hides the date range table in WB9N0 with display:none.
      /// </summary>
      private int tblTblfildatas_Visible ;
      private long A1EmpCodigo ;
      private long A224ParCodigo ;
      private long A2283ParMaxArqExportacao ;
      private long A986CFENSU ;
      private long AV110ParMaxArqExportacao ;
      private long AV22Cor ;
      private long AV27EmpCodigo ;
      private long GRDCFE_nCurrentRecord ;
      /// <summary>
      /// Record number where the current receipts page starts, posted back with the form so paging
      /// can continue from it.
      /// </summary>
      private long GRDCFE_nFirstRecordOnPage ;
      private long GRDCFE_nRecordCount ;
      private decimal A74CFETotMntPagar ;
      private string A27CFESerie ;
      private string A51CFERcpRazSocial ;
      private string A57CFETotTipMoeda ;
      private string AV103ArquivoExportacao ;
      private string AV119Pgmname ;
      private string AV120Pgmdesc ;
      private string AV19CFERcpRazSocial ;
      private string AV20CFESerie ;
      private string AV28EmpRuc ;
      private string AV71TotalRegistros ;
      private string AV80DirArqZip ;
      private string AV81ArqZip ;
      private string AV88CFETotMntPagarGrid ;
      private string AV99auxMsg ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string OldWebcomp1 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      /// <summary>
      /// Name of the component drawn in gxHTMLWrpW0184 and posted as W0184; empty means none.
      /// </summary>
      private string WebComp_Webcomp1_Component ;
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
      private string bttBtnbuscar_Internalname ;
      private string bttBtnbuscar_Jsonclick ;
      private string bttBtnexportar2_Caption ;
      private string bttBtnexportar2_Internalname ;
      private string bttBtnexportar2_Jsonclick ;
      private string bttBtnexportar_Caption ;
      private string bttBtnexportar_Internalname ;
      private string bttBtnexportar_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttExportarselecionados2_Internalname ;
      private string bttExportarselecionados2_Jsonclick ;
      private string bttExportarselecionados_Internalname ;
      private string bttExportarselecionados_Jsonclick ;
      private string chkavIscfeselecionado_Internalname ;
      private string chkavIsexportarepimp_Internalname ;
      private string chkavIsexportaxml_Internalname ;
      private string cmbCFEStatus_Columnclass ;
      private string cmbCFEStatus_Internalname ;
      private string cmbCFEStatus_Jsonclick ;
      private string cmbCFEtipo_Internalname ;
      private string cmbCFEtipo_Jsonclick ;
      private string cmbavCfetipo_Internalname ;
      private string cmbavCfetipo_Jsonclick ;
      private string cmbavCtlcfestatus_Internalname ;
      private string cmbavCtlcfestatus_Jsonclick ;
      private string cmbavCtlcfetipo_Internalname ;
      private string cmbavCtlcfetipo_Jsonclick ;
      private string cmbavFildatemiass_Internalname ;
      private string cmbavFildatemiass_Jsonclick ;
      private string cmbavFiltrodata_Internalname ;
      private string cmbavFiltrodata_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string cmbavStatuscfe_Internalname ;
      private string cmbavStatuscfe_Jsonclick ;
      private string divDivfiltros_Internalname ;
      private string divDivpaginacao_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection4_Internalname ;
      private string divSection5_Internalname ;
      private string divSection6_Internalname ;
      private string divSection7_Internalname ;
      private string divSection8_Internalname ;
      private string edtCFEDatEmiss_Internalname ;
      private string edtCFEDatEmiss_Jsonclick ;
      private string edtCFENumero_Internalname ;
      private string edtCFENumero_Jsonclick ;
      private string edtCFERcpRazSocial_Internalname ;
      private string edtCFERcpRazSocial_Jsonclick ;
      private string edtCFESerie_Internalname ;
      private string edtCFESerie_Jsonclick ;
      private string edtEmpCodigo_Internalname ;
      private string edtEmpCodigo_Jsonclick ;
      private string edtavCfenumero_Internalname ;
      private string edtavCfenumero_Jsonclick ;
      private string edtavCfercprazsocial_Internalname ;
      private string edtavCfercprazsocial_Jsonclick ;
      private string edtavCfeserie_Internalname ;
      private string edtavCfeserie_Jsonclick ;
      private string edtavCfetotmntpagargrid_Internalname ;
      private string edtavCfetotmntpagargrid_Jsonclick ;
      private string edtavCtlcfenumero_Internalname ;
      private string edtavCtlcfenumero_Jsonclick ;
      private string edtavCtlcfeserie_Internalname ;
      private string edtavCtlcfeserie_Jsonclick ;
      private string edtavCtlempcodigo_Internalname ;
      private string edtavCtlempcodigo_Jsonclick ;
      private string edtavDatafim_Internalname ;
      private string edtavDatafim_Jsonclick ;
      private string edtavDataini_Internalname ;
      private string edtavDataini_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      /// <summary>
      /// The receiver name prefix pattern passed to cursor 5, built by S122 from
      /// AV19CFERcpRazSocial plus "%".
      /// </summary>
      private string lV19CFERcpRazSocial ;
      private string lblCt_datafim_Internalname ;
      private string lblCt_datafim_Jsonclick ;
      private string lblCt_dataini_Internalname ;
      private string lblCt_dataini_Jsonclick ;
      private string lblJs2_Internalname ;
      private string lblJs2_Jsonclick ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblJs_Jsonclick ;
      private string lblTbultimasexp2_Internalname ;
      private string lblTbultimasexp2_Jsonclick ;
      private string lblTbultimasexp_Internalname ;
      private string lblTbultimasexp_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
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
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxbiframedownload_Internalname ;
      private string lblTxbiframedownload_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtajuda2_Caption ;
      private string lblTxtajuda2_Internalname ;
      private string lblTxtajuda2_Jsonclick ;
      private string lblTxtajuda_Caption ;
      private string lblTxtajuda_Internalname ;
      private string lblTxtajuda_Jsonclick ;
      private string lblTxtcabecalho_Caption ;
      private string lblTxtcabecalho_Internalname ;
      private string lblTxtcabecalho_Jsonclick ;
      private string lblTxtiframedownload_Caption ;
      private string lblTxtiframedownload_Internalname ;
      private string lblTxtiframedownload_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string sDynURL ;
      /// <summary>
      /// Posted event name; EVT9N2 strips its type letter and trailing dot before matching it.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_185_fel_idx="0001" ;
      private string sGXsfl_185_idx="0001" ;
      private string sGXsfl_97_fel_idx="0001" ;
      /// <summary>
      /// nGXsfl_97_idx padded to four digits, used as the suffix of every control name in a
      /// receipts row.
      /// </summary>
      private string sGXsfl_97_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrdcfe_Class ;
      private string subGrdcfe_Header ;
      private string subGrdcfe_Internalname ;
      private string subGrdcfe_Linesclass ;
      private string subGrdsdtcfe001chaves_Class ;
      private string subGrdsdtcfe001chaves_Header ;
      private string subGrdsdtcfe001chaves_Internalname ;
      private string subGrdsdtcfe001chaves_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTblconteudo_Internalname ;
      private string tblTblfildatas_Internalname ;
      private string tblTblfiltro_Internalname ;
      private string tblTblfiltrodata_Internalname ;
      private string tblTbltiparqexportacion_Internalname ;
      private string tblTbltudo_Internalname ;
      private string tblTbltudopaginacao_Internalname ;
      private DateTime A32CFEDatEmiss ;
      private DateTime A448CFEDatAssinatura ;
      private DateTime AV111auxDataIni ;
      private DateTime AV23DataFim ;
      private DateTime AV24DataIni ;
      /// <summary>
      /// Current date passed to cursor 5 in twelve positions, alongside the receipt dates.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime[] H009N2_A32CFEDatEmiss ;
      private DateTime[] H009N2_A448CFEDatAssinatura ;
      /// <summary>
      /// Fetch buffers for cursor 5. S122 reads each row from slot 0.
      /// </summary>
      private DateTime[] H009N7_A32CFEDatEmiss ;
      private DateTime[] H009N7_A448CFEDatAssinatura ;
      private GXBaseCollection<SdtSDTErros_ErrosItem> AV92SDTErros ;
      private GXCheckbox chkavIscfeselecionado ;
      private GXCheckbox chkavIsexportarepimp ;
      private GXCheckbox chkavIsexportaxml ;
      private GXCombobox cmbCFEStatus ;
      private GXCombobox cmbCFEtipo ;
      private GXCombobox cmbavCfetipo ;
      private GXCombobox cmbavCtlcfestatus ;
      private GXCombobox cmbavCtlcfetipo ;
      private GXCombobox cmbavFildatemiass ;
      private GXCombobox cmbavFiltrodata ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavStatuscfe ;
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrdcfeColumn ;
      private GXWebColumn Grdsdtcfe001chavesColumn ;
      private GXWebComponent WebComp_Webcomp1 ;
      private GXWebForm Form ;
      private GXWebGrid GrdcfeContainer ;
      private GXWebGrid Grdsdtcfe001chavesContainer ;
      private GXWebRow GrdcfeRow ;
      private GXWebRow Grdsdtcfe001chavesRow ;
      private GXWindow AV96Window ;
      /// <summary>
      /// Status list handed to dynParam, which tests the receipt's status against it.
      /// </summary>
      private GxSimpleCollection<short> AV98CollectionStatusCFE ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV73WebSession ;
      private SdtSDTBread AV54SDTBRead ;
      /// <summary>
      /// The keys the export works on. S122 appends one item per matching receipt, and E219N7 draws
      /// one keys-grid row per item.
      /// </summary>
      private SdtSDTCFE001Chaves AV58SDTCFE001Chaves ;
      private SdtSDTCFE001Chaves_CFEItem AV59SDTCFE001Chaves_CFE ;
      private SdtSDTErros_ErrosItem AV93SDTErros_Item ;
      private SdtVariaveisGlobais AV72VariaveisGlobais ;
      private bool[] H009N2_n986CFENSU ;
      private bool[] H009N4_n2283ParMaxArqExportacao ;
      private bool[] H009N4_n2284ParPerArqExportacao ;
      private bool[] H009N5_n995ParExpLimite ;
      private bool[] H009N6_n995ParExpLimite ;
      private decimal[] H009N2_A74CFETotMntPagar ;
      private int[] H009N2_A28CFENumero ;
      private int[] H009N5_A995ParExpLimite ;
      private int[] H009N6_A995ParExpLimite ;
      private int[] H009N7_A28CFENumero ;
      private long[] H009N2_A1EmpCodigo ;
      private long[] H009N2_A986CFENSU ;
      private long[] H009N3_AGRDCFE_nRecordCount ;
      private long[] H009N4_A224ParCodigo ;
      private long[] H009N4_A2283ParMaxArqExportacao ;
      private long[] H009N5_A224ParCodigo ;
      private long[] H009N6_A224ParCodigo ;
      private long[] H009N7_A1EmpCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H009N2_A26CFEtipo ;
      private short[] H009N2_A29CFEStatus ;
      private short[] H009N2_A480CFEProcessamento ;
      private short[] H009N4_A2284ParPerArqExportacao ;
      private short[] H009N7_A26CFEtipo ;
      private short[] H009N7_A29CFEStatus ;
      private string[] H009N2_A27CFESerie ;
      private string[] H009N2_A51CFERcpRazSocial ;
      private string[] H009N2_A57CFETotTipMoeda ;
      private string[] H009N7_A27CFESerie ;
      private string[] H009N7_A51CFERcpRazSocial ;
   }
}
