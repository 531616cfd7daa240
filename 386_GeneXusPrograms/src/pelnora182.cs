/*
 * Serves a web page that lists payment-method records (caption "Medio de Pago") in a paged grid
 * with a description filter, per-row edit and delete links, first/previous/next/last buttons and a
 * page-number combo. A request enters through webExecute or getresponse. PAI02 runs once, then
 * STARTI02/STRUPI00 run the start event and reload the posted state, then EVTI02 dispatches the
 * posted event, and WEI02/Refresh/RFI02 query the rows and render them. The paging state
 * (first-record offset, EOF flag, rows per page, rows sent) travels between requests in hidden
 * fields that SendCloseFormHiddens writes and STRUPI00 reads back. Each row sent carries a hash of
 * its code, which CheckSecurityRowI032 checks when that row's event is posted.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlTypes;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// Web panel class; the marker interface gives it access to the web session, which E18I02 uses
   /// to store the breadcrumb under the key "Bread".
   /// </summary>
   public class pelnora182 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup closes the database connections at the end of the request.
      /// </summary>
      public pelnora182( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context and leaves IsMain false, so cleanup
      /// closes only this object's cursors and keeps the shared connections open for the caller.
      /// </summary>
      public pelnora182( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Clears isStatic and runs the full dynamic request pipeline in webExecute; execute is only
      /// a public path into this method.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two combo boxes. webExecute and setparameters call this before initialize and
      /// INITWEB, because init_web_controls, fix_multi_value_controls, STRUPI00 and the render
      /// methods all use both combos without checking for null.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter and picks the request mode, but only while nGotPars is
      /// 0; getresponse sets it to 1 first, so wrapped calls skip this step. "dyncall" runs a
      /// dynamic call and stops. "gxajaxEvt" and "gxfullajaxEvt" validate the ajax call and consume
      /// the next parameter. "gxajaxNewRow_Grddados" sends grid rows and stops. Any other value is
      /// validated as a non-ajax call. Every failed validation sets GxWebError to 1, which later
      /// blocks the start logic, rendering and event dispatch.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept so that the fallback branch can restore it after the decrypted
            // copy has been used for the mode comparisons below.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
            toggleJsOutput = isJsOutputEnabled( );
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
               // Event mode is set before validation, so the rest of the pipeline treats this
               // request as an ajax event even when validation fails and GxWebError is set.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               // New-row requests do their own parameter reading and validation in
               // gxnrGrddados_newrow_invoke, so no check runs here.
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For an ordinary request the decrypted text was only needed for the comparisons;
               // the undecrypted parameter is put back for later readers.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers a new-row grid request. It reads the total row count, the starting row index and
      /// its text form by name, then the visibility of the edit and delete columns as the next two
      /// positional parameters, so the client must send those two in that order. The ajax call is
      /// validated only after these reads and before any row is produced. On failure GxWebError is
      /// set and nothing is sent.
      /// </summary>
      protected void gxnrGrddados_newrow_invoke( )
      {
         // The text is parsed with "." as decimal point. Rounding to 18 places leaves whole
         // numbers as they are, so "5" becomes 5, and the int cast then drops any fraction that
         // remains.
         nRC_GXsfl_32 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_32"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_32_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_32_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_32_idx = GetPar( "sGXsfl_32_idx");
         edtavAlterar_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         edtavExcluir_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrddados_newrow( ) ;
      }

      /// <summary>
      /// Main request pipeline: objects and defaults come first, then INITWEB picks the mode. A
      /// request that is not in ajax-call mode is rendered through the master page, with this
      /// object as its data area. If that request is an ajax request and no error occurred, the
      /// reply is the JSON response, or headers plus a redirect when one was queued. cleanup runs
      /// at the end of every branch, including the early returns from INITWEB.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through the class loader and given the shared
            // context, then bound to this data area before its webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // The JSON reply is built only for ajax requests with no error; a plain full-page
            // request writes nothing more here.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // A queued redirect replaces the JSON reply: output is switched off for ajax,
               // headers are rendered, and the redirect to wjLoc is dispatched as ajax commands.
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
         cleanup();
      }

      /// <summary>
      /// Start step used for each request: PAI02 does the one-time setup. STARTI02, which runs the
      /// start event and reads the posted values, follows only for a request that is not in
      /// ajax-call mode and has no error. It returns 1 in ajax-call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAI02( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTI02( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and opens the body and MAINFORM. The form posts back to
      /// pelnora182.aspx itself. The three hidden fields _EventName, _EventGridId and _EventRowId
      /// are the ones EVTI02 reads to learn which event fired, so they must be written inside the
      /// form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption );
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when getresponse supplied a dynamic URL; a normal request
         // leaves sDynURL empty.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />");
         }
         define_styles( ) ;
         // Master-page styles are added unless the output is wrapped (nGXWrapped 1, set by
         // getresponse).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Script URLs get a query-string token, either a build number or a cache invalidation
         // token, so browsers fetch new copies when that token changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Right-to-left languages get dir="rtl" on the body, driven by the context's "rtl"
         // language property.
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Body colours come from the form. With nGXWrapped 0 the body also starts at opacity 0; a
         // background image, when set, is appended after a space as a CSS url().
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form is posted to the page's own link with autocomplete off and novalidate, so the
         // browser does not validate inputs before the post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora182.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         // Assigns the form's "Form" class as a client property as well, then refreshes
         // toggleJsOutput from the current JS-output setting.
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only reloads GXKey with the site key; the encrypted links and the per-row hashes are built
      /// with this key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Writes the state that the next POST needs. GXH_vFILTRODESCRICAO holds the filter as it was
      /// rendered; STRUPI00 and EVTI02 compare it with the posted filter to detect a change. The
      /// fields also carry the number of grid rows sent, the globals object and the paging values
      /// (first-record offset, EOF flag, rows per page). STRUPI00 reads the same names back, so
      /// renaming one here means renaming it there. Example: the second page of 10 rows posts
      /// GRDDADOS_nFirstRecordOnPage 10 and GRDDADOS_Rows 10.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRODESCRICAO", AV7FiltroDescricao);
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_32", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_32), 8, 0, ",", "")));
         // The globals object goes to the client as an ajax attribute for ajax requests and as a
         // hidden serialized value otherwise, so the next event receives it in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV20VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV20VariaveisGlobais);
         }
         // The offset is formatted with up to 15 digits and the EOF flag with one digit, both
         // left-trimmed; STRUPI00 parses them back with CToN.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vALTERAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vEXCLUIR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
      }

      /// <summary>
      /// Closes the form in a fixed order: first the state hiddens and the focus control, then the
      /// ajax encryption key, security token, component objects, server commands and state, and the
      /// page scripts only after &lt;/form&gt;.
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
      /// Only requests that are not in ajax-call mode and have no error get the body div. Its class
      /// is Form.Class (or "Form" when that is empty) with "-fx" appended, e.g. "Form-fx". WEI02
      /// runs inside the div to refresh the grid and, when wrapped, to close the form.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body " + ((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEI02( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTI02( ) ;
      }

      /// <summary>
      /// Always reports an Enter event, which matches the data-HasEnter="true" attribute that
      /// RenderHtmlOpenForm writes on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         return formatLink("pelnora182.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "PELNORA182" ;
      }

      public override String GetPgmdesc( )
      {
         return "Medio de Pago" ;
      }

      /// <summary>
      /// Entry into the layout writer. The first call in a request (wbLoad false) renders the whole
      /// layout with wbgen true. That call comes from sendrow_322 when the first row is sent, or
      /// from RFI02 after the query if no row was sent. Later calls pass wbgen false, so only the
      /// steps that depend on wbEnd run. Once RFI02 sets wbEnd to 32 after the last row, this call
      /// closes the grid and writes the paging bar and footer. Ajax requests switch HTML output off
      /// first.
      /// </summary>
      protected void WBI00( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In wrapped output (getresponse) the page head and the form opening are written here,
            // at the start of the layout.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The message list goes before the layout, so errors such as the bad-number message
            // from STRUPI00 appear above the filter.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_I02( true) ;
         }
         else
         {
            wb_table1_2_I02( false) ;
         }
      }

      /// <summary>
      /// Closes the outer layout. With wbgen true it writes the footer, which has the "Volver"
      /// button firing ECANCEL and an "Arriba" label inside a link to #MAINFORM. When wbEnd is 32
      /// in full-ajax mode it flushes the grid container the same way wb_table2_11_I02e does.
      /// Setting wbLoad true at the end sends every later WBI00 call down the wbgen false path.
      /// </summary>
      protected void wb_table1_2_I02e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar" ;
            StyleString = "";
            // The button's grid-event hook passes grid id 32, the same id used in all the grid's
            // control names and hidden fields.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str( (decimal)(32), 2, 0) + ",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA182.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         if ( wbEnd == 32 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GrddadosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  if ( wbEnd == 0 )
                  {
                     sStyleString = "";
                     context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
                  }
                  // The grid is sent as an ajax grid assignment. Full page loads also get the
                  // container as the hidden field GrddadosContainerData. The row values go into
                  // GrddadosContainerDataV, as a hidden field for ajax or SPA requests and as a
                  // raw input otherwise.
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
                  if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-request render and event flags (wbLoad, wbEnd, wbStart, wbErr, redirect
      /// location, user return, handled flag), adds the meta tags and then runs STRUPI00. It must
      /// run before EVTI02, because STRUPI00 loads the posted paging state and filter that the
      /// event handlers then change.
      /// </summary>
      protected void STARTI02( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! ( context.isSpaRequest( ) ) )
         {
            // The generator meta tag is added only when the request is not SPA and the context is
            // set to expose metadata; the description tag is always added.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Medio de Pago", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPI00( ) ;
      }

      /// <summary>
      /// Start step followed by event dispatch; getresponse uses this pair before WEI02 renders.
      /// </summary>
      protected void WSI02( )
      {
         STARTI02( ) ;
         EVTI02( ) ;
      }

      /// <summary>
      /// Decodes and runs the posted event. It acts only on POST requests, and not when a redirect
      /// is pending, the user returned, or STRUPI00 flagged a bad number (wbErr). The first
      /// character of _EventName is the event type: "M" events are skipped and "E" events are
      /// matched by name. A name ending in "." is a form event; otherwise its last four characters
      /// are a grid row number. Each named branch runs dynload_actions before its handler.
      /// </summary>
      protected void EVTI02( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web properties. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: _EventName "E'INCLUIR'." gives type "E" and remainder "'INCLUIR'.";
                  // the trailing "." marks a form event and is stripped, leaving "'INCLUIR'",
                  // which runs E11I02.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt) - 1);
                  if ( ! ( StringUtil.StrCmp(sEvtType, "M") == 0 ) )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt) - 1);
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'INCLUIR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E11I02 */
                              E11I02 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E12I02 */
                              E12I02 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E13I02 */
                              E13I02 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E14I02 */
                              E14I02 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E15I02 */
                              E15I02 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E16I02 */
                              E16I02 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E17I02 */
                              E17I02 ();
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
                           // Grid events carry a row suffix. Example: "ELOAD.0003" leaves
                           // "LOAD.0003" after the type. Its last character is not ".", so "0003"
                           // becomes the row text and "LOAD." the name. After its "." is stripped,
                           // the name matches LOAD and runs E19I02 for row 3.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt) - 4);
                           // Only the START, LOAD, ENTER and REFRESH prefixes are treated as row
                           // events; other names with a row suffix run nothing but still count as
                           // handled.
                           if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 || StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 || StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 || StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 )
                           {
                              // The row number picks that row's control names through
                              // SubsflControlProps_322, so the link, code and description values
                              // read next all belong to the same row.
                              nGXsfl_32_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
                              SubsflControlProps_322( ) ;
                              AV5Alterar = cgiGet( edtavAlterar_Internalname);
                              AV6Excluir = cgiGet( edtavExcluir_Internalname);
                              A1EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtEmpCodigo_Internalname), ",", "."));
                              A571EmpMeiPagCodigo = (long)(context.localUtil.CToN( cgiGet( edtEmpMeiPagCodigo_Internalname), ",", "."));
                              A572EmpMeiPagDescricao = cgiGet( edtEmpMeiPagDescricao_Internalname);
                              // The posted row code must match the hash sent with that row. On a
                              // mismatch CheckSecurityRowI032 has already written a 403 reply and
                              // set GxWebError, and dispatch stops here before any handler runs.
                              CheckSecurityRowI032( sGXsfl_32_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt) - 1);
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E18I02 */
                                    E18I02 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E19I02 */
                                    E19I02 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       // ENTER runs E20I02 only when the filter is unchanged since
                                       // the page was rendered. A changed filter leaves Rfr0gs
                                       // true, and STRUPI00 has already moved paging back to the
                                       // first record, so the later refresh shows the new results
                                       // from page 1.
                                       Rfr0gs = false;
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRODESCRICAO"), AV7FiltroDescricao) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( ! Rfr0gs )
                                       {
                                          /* Execute user event: E20I02 */
                                          E20I02 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E21I02 */
                                    E21I02 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     // Any event that is not of type "M" counts as handled, including names that
                     // matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, marks a refresh (Rfr0gs) and runs Refresh, which queries and
      /// renders the grid. If the refresh queued no redirect and the output is wrapped, the form is
      /// closed here; otherwise the master page closes it.
      /// </summary>
      protected void WEI02( )
      {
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

      /// <summary>
      /// One-time setup per instance, guarded by nDonePA. It loads the site key, fills the combos
      /// through init_web_controls, and on full page loads puts the first focus on the description
      /// filter. getresponse calls it directly and also through WSI02 &gt; STARTI02 is not
      /// involved; the flag keeps the six page-size items from being added a second time when it is
      /// called again.
      /// </summary>
      protected void PAI02( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Focus goes to the filter only on non-ajax loads, so an ajax refresh does not move
               // the cursor away from the control the user is working in.
               GX_FocusControl = edtavFiltrodescricao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Loops while the row index is at most nRC_GXsfl_32, writing rows and their security hashes,
      /// and then replies with the grid container as JSON. set_html_headers runs first, so the
      /// reply carries this request's headers.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_322( ) ;
         while ( ( nGXsfl_32_idx <= nRC_GXsfl_32 ) )
         {
            sendrow_322( ) ;
            sendsecurityrow_322( ) ;
            // The index wraps to 1 only when the grid is flagged as last page and the next index
            // would pass the page size. Example: page size 10 and index 10 on a last page give 1;
            // otherwise the index becomes 11.
            nGXsfl_32_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_32_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_idx+1);
            sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
            SubsflControlProps_322( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
         /* End function gxnrGrddados_newrow */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only for ajax requests, reapplies the before-start formulas, which also coerce the combo
      /// values again.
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
      /// Coerces each combo variable to a value its combo accepts, but only when that combo has
      /// items, and pushes the result to the client. Example: AV11Mostrando2 = 10 is formatted as
      /// "10", one of the page-size items. The page combo has no items until E21I02 adds them, so
      /// AV16PagAtual is left alone before that point.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV11Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV11Mostrando2", StringUtil.LTrimStr( (decimal)(AV11Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV16PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Runs RFI02 to rebuild the grid; in full-ajax mode the footer step, which reloads the site
      /// key, follows it.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFI02( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name used for the permission lookup and makes the edit and delete link
      /// columns and both total fields read-only, pushing the totals' state to the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         AV31Pgmname = "PELNORA182";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid. E21I02 runs first, so subGrddados_Rows takes the chosen page size and
      /// the page combo and buttons are set before the query. The rows read run from
      /// GRDDADOS_nFirstRecordOnPage+1 to that offset plus the page size plus one. Example: offset
      /// 20 and 10 rows give GXPagingFrom2 21 and GXPagingTo2 31. With 0 rows per page (no limit)
      /// the bounds are 1 and 10000. No query runs while a redirect is pending or the user
      /// returned.
      /// </summary>
      protected void RFI02( )
      {
         if ( isAjaxCallMode( ) )
         {
            // Ajax refreshes start from an empty grid, so rows from the previous page are not kept
            // next to the new ones.
            GrddadosContainer.ClearRows();
         }
         // wbStart is set to the grid id 32 for the time the rows are being built.
         wbStart = 32;
         /* Execute user event: E21I02 */
         E21I02 ();
         nGXsfl_32_idx = 1;
         sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
         SubsflControlProps_322( ) ;
         bGXsfl_32_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // The client page size is the same value that bounds the query and the read loop below.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // gxdyncontrolsrefreshing is true only while the combo values are coerced during a
         // refresh.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_322( ) ;
            GXPagingFrom2 = (int)(subGrddados_Rows==0 ? 1 : GRDDADOS_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)(subGrddados_Rows==0 ? 10000 : GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )+1);
            // Passes the filter, the row values and the company fields of AV20VariaveisGlobais to
            // cursor 0. subGrddados_fnc_Recordcount passes the same set to cursor 1; if the two
            // sets drift apart, the page count and the rows shown stop matching.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV7FiltroDescricao ,
                                                 A572EmpMeiPagDescricao ,
                                                 A156EmpRuc ,
                                                 AV20VariaveisGlobais.gxTpr_Rucempresa ,
                                                 AV20VariaveisGlobais.gxTpr_Codigoempresa ,
                                                 A1EmpCodigo } ,
                                                 new int[]{
                                                 4, 4
                                                 }
            });
            // Builds the pattern passed to the cursor: the right-trimmed filter followed by "%".
            // Example: "TARJ  " becomes "TARJ%", and an empty filter becomes "%".
            lV7FiltroDescricao = StringUtil.Concat( StringUtil.RTrim( AV7FiltroDescricao), "%", "");
            /* Using cursor H00I02 */
            pr_default.execute(0, new Object[] {AV20VariaveisGlobais.gxTpr_Codigoempresa, AV20VariaveisGlobais.gxTpr_Rucempresa, lV7FiltroDescricao, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            nGXsfl_32_idx = 1;
            sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
            SubsflControlProps_322( ) ;
            // Reads until the page is full (GRDDADOS_nCurrentRecord, counted in E19I02, reaches
            // the page size) or the cursor returns status 101. With 0 rows per page only the
            // cursor end stops the loop.
            while ( ( subGrddados_Rows == 0 || GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) && ( (pr_default.getStatus(0) != 101) ) )
            {
               // The data store fills these one-element buffers set up in initialize; index 0
               // always holds the row just read.
               A156EmpRuc = H00I02_A156EmpRuc[0];
               A572EmpMeiPagDescricao = H00I02_A572EmpMeiPagDescricao[0];
               A571EmpMeiPagCodigo = H00I02_A571EmpMeiPagCodigo[0];
               A1EmpCodigo = H00I02_A1EmpCodigo[0];
               A156EmpRuc = H00I02_A156EmpRuc[0];
               /* Execute user event: E19I02 */
               E19I02 ();
               pr_default.readNext(0);
            }
            // GRDDADOS_nEOF is 1 when the cursor reached status 101, that is, no row followed the
            // last one read; subgrddados_nextpage will not advance while it is 1.
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // wbEnd 32 tells the layout code that the grid is complete, so the WBI00 call that
            // follows closes the grid, records the row count and writes the paging bar.
            wbEnd = 32;
            WBI00( ) ;
         }
         bGXsfl_32_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesI02( )
      {
      }

      /// <summary>
      /// Rebuilds the hash input for a posted row: a salt made of "hsh_32_", the row number and
      /// "PELNORA182", plus EmpMeiPagCodigo formatted with the picture "ZZZZZZZZZ9". It must stay
      /// identical to what sendsecurityrow_322 builds, or every posted row fails the check.
      /// Example: row "0003" uses the salt "hsh_32_0003PELNORA182" and reads the hidden field
      /// "hsh_32_0003". A mismatch logs the values, sets GxWebError and writes a 403 status and
      /// page.
      /// </summary>
      protected void CheckSecurityRowI032( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_32_"+sGXChecksfl_idx+"PELNORA182");
         forbiddenHiddens.Add("EmpMeiPagCodigo", context.localUtil.Format( (decimal)(A571EmpMeiPagCodigo), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_32_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora182:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            // The status description and code are both set to 403, and a minimal HTML body
            // follows, before control returns to EVTI02, which sees GxWebError and stops.
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// Number of pages, computed from a fresh record count. Example: 23 records at 10 per page:
      /// 23 % 10 is 3, and 23/10 = 2.3 is truncated to 2 by the long cast, so the result is 3. For
      /// 20 records, 20 % 10 is 0, so the result is 2. Rounding to 18 places does not change these
      /// quotients; the cast does the truncation.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nRecordCount/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nRecordCount/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Runs the count cursor with the same company values and pattern as the row cursor in RFI02
      /// and returns the single count from its buffer. Each call queries again, and E21I02 calls it
      /// directly and through subGrddados_fnc_Pagecount several times per refresh.
      /// </summary>
      protected int subGrddados_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV7FiltroDescricao ,
                                              A572EmpMeiPagDescricao ,
                                              A156EmpRuc ,
                                              AV20VariaveisGlobais.gxTpr_Rucempresa ,
                                              AV20VariaveisGlobais.gxTpr_Codigoempresa ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              4, 4
                                              }
         });
         lV7FiltroDescricao = StringUtil.Concat( StringUtil.RTrim( AV7FiltroDescricao), "%", "");
         /* Using cursor H00I03 */
         pr_default.execute(1, new Object[] {AV20VariaveisGlobais.gxTpr_Codigoempresa, AV20VariaveisGlobais.gxTpr_Rucempresa, lV7FiltroDescricao});
         // Cursor 1 returns one value; it is copied into GRDDADOS_nRecordCount, so every caller
         // also leaves the shared count field up to date.
         GRDDADOS_nRecordCount = H00I03_AGRDDADOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDDADOS_nRecordCount) ;
      }

      /// <summary>
      /// Rows per page: subGrddados_Rows when it is positive, otherwise -1. The paging helpers and
      /// the page count divide by or compare against this value, so they depend on subGrddados_Rows
      /// having been set first, which E21I02 and E12I02 do from AV11Mostrando2.
      /// </summary>
      protected int subGrddados_fnc_Recordsperpage( )
      {
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Current page number, from the zero-based offset. Example: offset 20 at 10 per page gives
      /// 20/10 = 2, plus 1, which is page 3; offset 0 is always page 1.
      /// </summary>
      protected int subGrddados_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(GRDDADOS_nFirstRecordOnPage/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Moves to the first page by setting the offset to 0; the return value is always 0.
      /// </summary>
      protected short subgrddados_firstpage( )
      {
         GRDDADOS_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances one page when the fresh record count is at least one page and the last query did
      /// not reach the cursor end. Example: offset 10 with 10 per page becomes 20. It returns 0
      /// after a move when not at EOF, and 2 when it cannot move or EOF is set.
      /// </summary>
      protected short subgrddados_nextpage( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ( GRDDADOS_nRecordCount >= subGrddados_fnc_Recordsperpage( ) ) && ( GRDDADOS_nEOF == 0 ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(((GRDDADOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page when the offset is at least a page size. Example: offset 20 at 10 per
      /// page becomes 10 and returns 0. Offset 5 is below 10, so nothing changes and 2 is returned.
      /// </summary>
      protected short subgrddados_previouspage( )
      {
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Moves to the start of the last page. Example at 10 per page: 23 records leave a remainder
      /// of 3, so the offset becomes 20. 20 records leave no remainder, so it becomes 20 - 10 = 10.
      /// 7 records fit in one page, so it becomes 0. The return value is always 0.
      /// </summary>
      protected short subgrddados_lastpage( )
      {
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( GRDDADOS_nRecordCount > subGrddados_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
            {
               GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount-subGrddados_fnc_Recordsperpage( ));
            }
            else
            {
               GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nRecordCount-((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Moves to a 1-based page number. Example: page 4 at 10 per page gives offset 30; page 0 or
      /// a negative number gives offset 0. It always returns 0.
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
         return 0 ;
      }

      /// <summary>
      /// Settings that must hold before the start event: the program name, read-only link, total
      /// and row columns, then combo coercion. STRUPI00 runs it before E18I02, so the program name
      /// used for the permission lookup is already set when the lookup runs.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV31Pgmname = "PELNORA182";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         edtEmpCodigo_Enabled = 0;
         edtEmpMeiPagCodigo_Enabled = 0;
         edtEmpMeiPagDescricao_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs before_start_formulas and the start event E18I02; wbGlbDoneStart is 0 while E18I02
      /// runs and 1 afterwards. On POST it then reloads what the previous render posted: row count,
      /// paging offset, EOF, rows per page, filter, both combos, total records and total pages.
      /// Because E18I02 runs first, these posted values overwrite its defaults, such as page size
      /// 10 and page 1. Non-POST requests only run dynload_actions.
      /// </summary>
      protected void STRUPI00( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E18I02 */
         E18I02 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_GXsfl_32 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_32"), ",", "."));
            GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."));
            GRDDADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."));
            // The page size is read back and written out again at once as the GRDDADOS_Rows hidden
            // field.
            subGrddados_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."));
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            // The filter is upper-cased on the server as well as in the field's onchange/onblur
            // script, so typed lower case still compares equal to the GXH_vFILTRODESCRICAO copy,
            // which holds the upper-cased value.
            AV7FiltroDescricao = StringUtil.Upper( cgiGet( edtavFiltrodescricao_Internalname));
            AssignAttri("", false, "AV7FiltroDescricao", AV7FiltroDescricao);
            // Each combo gets its name and posted current value before its variable is parsed from
            // the same posted text.
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV11Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV11Mostrando2", StringUtil.LTrimStr( (decimal)(AV11Mostrando2), 3, 0));
            AV19TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV19TotalRegistors", AV19TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV16PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
            // Total pages must parse to a value from 0 to 9999, the range of its "ZZZ9" picture.
            // Otherwise the GXM_badnum message is added, focus goes to the field, the value
            // becomes 0 and wbErr blocks event dispatch in EVTI02.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18TotalPaginas = 0;
               AssignAttri("", false, "AV18TotalPaginas", StringUtil.LTrimStr( (decimal)(AV18TotalPaginas), 4, 0));
            }
            else
            {
               AV18TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV18TotalPaginas", StringUtil.LTrimStr( (decimal)(AV18TotalPaginas), 4, 0));
            }
            GXKey = Crypto.GetSiteKey( );
            // A filter that differs from the one last rendered restarts paging at the first
            // record, so the new result set is not shown from an old offset.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTRODESCRICAO"), AV7FiltroDescricao) != 0 )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Calls the start event E18I02 and returns at once if it signalled an early return through
      /// returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E18I02 */
         E18I02 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Start event. The four out values from pnuc002 are treated as flags. A 0 consult flag
      /// redirects to pelnora004.aspx; a 0 include flag hides the "Nuevo" button; 0 alter or delete
      /// flags hide the edit or delete link column. It then loads AV20VariaveisGlobais through
      /// pnuc004, takes the message caption from pnuc038, starts on page 1, stores a breadcrumb in
      /// the session and sets the default page size to 10.
      /// </summary>
      protected void E18I02( )
      {
         /* Start Routine */
         returnInSub = false;
         new pnuc002(context ).execute(  AV31Pgmname, out  AV13ObjUsrConsultar, out  AV15ObjUsrIncluir, out  AV12ObjUsrAlterar, out  AV14ObjUsrExcluir) ;
         if ( 0 == AV13ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            // The redirect text is "pelnora004.aspx" followed by the URL-encoded "1" and program
            // name joined by a comma, i.e. "pelnora004.aspx1,PELNORA182". Crypto.CheckSum of that
            // text (argument 6) is appended, and the whole is encrypted with the site key into the
            // query string.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV31Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // wjLocDisableFrm is set after CallWebObject, but there is no return here, so the rest
            // of the start event still runs.
            context.wjLocDisableFrm = 1;
         }
         // pnuc004 receives 2 and fills AV20VariaveisGlobais by reference; its gxTpr_Codigoempresa
         // and gxTpr_Rucempresa values feed both cursors.
         new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
         GXt_char1 = "";
         // GXt_char1 is cleared before the call and then receives pnuc038's out value, which
         // becomes the message label caption.
         new pnuc038(context ).execute(  "", out  GXt_char1) ;
         lblTxbmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         if ( 0 == AV15ObjUsrIncluir )
         {
            bttBtnnovo_Visible = 0;
            AssignProp("", false, bttBtnnovo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovo_Visible), 5, 0), true);
         }
         if ( 0 == AV12ObjUsrAlterar )
         {
            // Only the server variable changes here; sendrow_322 and StartGridControl32 use it
            // later to hide the column and its header cell.
            edtavAlterar_Visible = 0;
         }
         if ( 0 == AV14ObjUsrExcluir )
         {
            edtavExcluir_Visible = 0;
         }
         AV16PagAtual = 1;
         AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         AV17SDTBRead.gxTpr_Nometelaatual = "Medios de Pago";
         // Each breadcrumb change is pushed to the client as an ajax attribute, and the finished
         // object is stored in the session as XML.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV17SDTBRead.gxTpr_Nometelaanterior1 = "Painel de controle";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         AV17SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17SDTBRead", AV17SDTBRead);
         // The breadcrumb is stored under the session key "Bread" as XML, with the current page
         // "Medios de Pago" and one previous entry that links to pelnora020.aspx.
         AV21WebSession.Set("Bread", AV17SDTBRead.ToXml(false, true, "", ""));
         // Default page size 10, one of the page-size combo's items; on POST, STRUPI00 replaces it
         // with the posted value.
         AV11Mostrando2 = 10;
         AssignAttri("", false, "AV11Mostrando2", StringUtil.LTrimStr( (decimal)(AV11Mostrando2), 3, 0));
      }

      /// <summary>
      /// "Nuevo" action: opens renvivel044.aspx with code 0 and mode "INS", checksummed and
      /// encrypted the same way as the row links.
      /// </summary>
      protected void E11I02( )
      {
         /* 'Incluir' Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel044.aspx"+UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.RTrim("INS"));
         CallWebObject(formatLink("renvivel044.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Per-row load: builds the edit and delete links for the current cursor row, sends the row
      /// and counts it. Example: code 15 gives the plain text "renvivel044.aspx15,UPD" for edit and
      /// "renvivel044.aspx15,DLT" for delete, each checksummed and encrypted with the site key. The
      /// count in GRDDADOS_nCurrentRecord, raised last, is what ends the read loop in RFI02 once a
      /// page is full.
      /// </summary>
      private void E19I02( )
      {
         /* Grddados_Load Routine */
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel044.aspx"+UrlEncode(StringUtil.LTrimStr(A571EmpMeiPagCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("UPD"));
         // The link is stored as HTML with an icon class and the text "Editar"; the grid shows it
         // through the vALTERAR_ column of the row.
         AV5Alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"" + formatLink("renvivel044.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>"+"Editar"+"</span></a>";
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "renvivel044.aspx"+UrlEncode(StringUtil.LTrimStr(A571EmpMeiPagCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim("DLT"));
         AV6Excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"" + formatLink("renvivel044.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>"+"Eliminar"+"</span></a>";
         sendrow_322( ) ;
         // The count rises only after sendrow_322, so the row just read is always sent before the
         // page-full test in RFI02.
         GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
         /* End function Grddados_Load */
      }

      /// <summary>
      /// Calls the Enter handler E20I02 and returns at once if it signalled an early return.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E20I02 */
         E20I02 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Enter: asks for an ajax refresh and sends the page combo's current value and items, so the
      /// client shows the page chosen in AV16PagAtual.
      /// </summary>
      protected void E20I02( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Refresh event. gx_refresh_fired limits it to one run per instance, although both EVTI02
      /// (REFRESH) and RFI02 call it. It copies the page size into subGrddados_Rows, recomputes
      /// total pages and records, rebuilds the page combo and sets the class and enabled state of
      /// the four paging buttons.
      /// </summary>
      protected void E21I02( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The page size must be set before any page count or page number is computed, since
         // subGrddados_fnc_Recordsperpage reads it.
         subGrddados_Rows = AV11Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         // The page combo is emptied on each refresh, so its items always reflect the current
         // count and page.
         cmbavPagatual.removeAllItems();
         AV18TotalPaginas = (short)(subGrddados_fnc_Pagecount( ));
         AssignAttri("", false, "AV18TotalPaginas", StringUtil.LTrimStr( (decimal)(AV18TotalPaginas), 4, 0));
         // With zero pages the combo is disabled with a single "0" item and both page and total
         // become 0. With one page it is disabled with a single "1" item and both become 1.
         if ( subGrddados_fnc_Pagecount( ) == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV18TotalPaginas = 0;
            AssignAttri("", false, "AV18TotalPaginas", StringUtil.LTrimStr( (decimal)(AV18TotalPaginas), 4, 0));
            AV16PagAtual = 0;
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         }
         else if ( subGrddados_fnc_Pagecount( ) == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV16PagAtual = 1;
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
            AV18TotalPaginas = 1;
            AssignAttri("", false, "AV18TotalPaginas", StringUtil.LTrimStr( (decimal)(AV18TotalPaginas), 4, 0));
         }
         else
         {
            // With several pages the combo is enabled and shows a window of pages around the
            // current one.
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The window runs from current page - 5 to current page + 5, clipped to 1 through the
            // page count. Example: page 3 of 12 gives i from -2 to 8 and items 1 to 8; page 10 of
            // 12 gives i from 5 to 15 and items 5 to 12.
            AV10i = (short)(subGrddados_fnc_Currentpage( )-5);
            while ( AV10i <= subGrddados_fnc_Currentpage( )+5 )
            {
               if ( ( AV10i > 0 ) && ( AV10i <= subGrddados_fnc_Pagecount( ) ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV10i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV10i), 4, 0)), 0);
               }
               AV10i = (short)(AV10i+1);
            }
            // The selected page is recomputed from the offset, so a page chosen outside the new
            // window still shows its true number.
            AV16PagAtual = (short)(subGrddados_fnc_Currentpage( ));
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         }
         // Total records are kept as text, trimmed from a 10-digit number, for the read-only
         // "registro(s)" field.
         AV19TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrddados_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV19TotalRegistors", AV19TotalRegistors);
         // Button states. Example with 3 pages: page 1 disables first/previous and enables
         // next/last; page 3 is the last, so the reverse; page 2 enables all four. With a single
         // page, page 1 also disables next/last. Each state is sent as both a CSS class
         // ("paginacao_ativa" or "paginacao_inativa") and an Enabled flag.
         if ( subGrddados_fnc_Currentpage( ) == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( subGrddados_fnc_Pagecount( ) > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
         {
            // Last page: first and previous are active, next and last inactive.
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 0;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 0;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         else
         {
            // A middle page: all four buttons are active.
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 1;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 1;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         // The combo's value is set after its items were rebuilt, so the selection matches
         // AV16PagAtual.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Page-size change: returns to offset 0, puts the new size into subGrddados_Rows and its
      /// hidden field, then asks for an ajax refresh and resends the page combo.
      /// </summary>
      protected void E12I02( )
      {
         /* Mostrando2_Click Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         subGrddados_Rows = AV11Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Page-combo change: moves the offset to the selected page through subgrddados_gotopage.
      /// Example: page 4 at 10 rows sets the offset to 30. Its metadata lists no outputs.
      /// </summary>
      protected void E13I02( )
      {
         /* Pagatual_Click Routine */
         returnInSub = false;
         subgrddados_gotopage( AV16PagAtual) ;
      }

      /// <summary>
      /// First-page button, also fired by "Buscar": offset 0, then an ajax refresh and the page
      /// combo resent.
      /// </summary>
      protected void E14I02( )
      {
         /* 'Primeiro' Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Previous-page button: steps the offset back one page when possible, then refreshes through
      /// ajax.
      /// </summary>
      protected void E15I02( )
      {
         /* 'Anterior' Routine */
         returnInSub = false;
         subgrddados_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Next-page button: advances only when the record count and EOF allow it, then refreshes
      /// through ajax.
      /// </summary>
      protected void E16I02( )
      {
         /* 'Proximo' Routine */
         returnInSub = false;
         subgrddados_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Last-page button: moves the offset to the start of the last page, then refreshes through
      /// ajax.
      /// </summary>
      protected void E17I02( )
      {
         /* 'Ultimo' Routine */
         returnInSub = false;
         subgrddados_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Opens the outer 100%-wide table with the message label and the "Medio de Pago" caption,
      /// then goes into the filter table. With wbgen false no HTML is written, but the chain of
      /// wb_table methods still runs, so the closing steps further down can react to wbEnd.
      /// </summary>
      protected void wb_table1_2_I02( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA182.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Medio de Pago", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA182.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_11_I02( true) ;
         }
         else
         {
            wb_table2_11_I02( false) ;
         }
      }

      /// <summary>
      /// After the filter table: with wbgen true it starts the grid through StartGridControl32.
      /// When wbEnd is 32 (all rows loaded) it closes the grid, records how many rows were sent,
      /// and renders the paging bar with wbgen true even if this call had wbgen false. Example:
      /// after rows 1 to 5 the index is 6, so nRC_GXsfl_32 becomes 5.
      /// </summary>
      protected void wb_table2_11_I02e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            /*  Grid Control  */
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl32( ) ;
         }
         if ( wbEnd == 32 )
         {
            wbEnd = 0;
            // The index already points one past the last row sent, hence the minus one;
            // SendCloseFormHiddens posts this count back.
            nRC_GXsfl_32 = (int)(nGXsfl_32_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( wbEnd == 0 )
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
               }
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The paging bar is opened with true, so it is rendered after the grid rows on the
            // later WBI00 call that finishes the grid.
            wb_table3_38_I02( true) ;
         }
         else
         {
            wb_table3_38_I02( false) ;
         }
      }

      protected void wb_table3_38_I02e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_I02e( true) ;
         }
         else
         {
            wb_table1_2_I02e( false) ;
         }
      }

      /// <summary>
      /// Opens the paging bar: a 100%-wide table with the "paginacao" section that holds the
      /// page-size and page-navigation blocks.
      /// </summary>
      protected void wb_table3_38_I02( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_42_I02( true) ;
         }
         else
         {
            wb_table4_42_I02( false) ;
         }
      }

      /// <summary>
      /// Closes the paging section and its table, then continues to close the outer layout.
      /// </summary>
      protected void wb_table4_42_I02e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_38_I02e( true) ;
         }
         else
         {
            wb_table3_38_I02e( false) ;
         }
      }

      /// <summary>
      /// Opens the inner paging table and the "total_pag" section, which holds the page-size combo
      /// and the record total.
      /// </summary>
      protected void wb_table4_42_I02( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table5_46_I02( true) ;
         }
         else
         {
            wb_table5_46_I02( false) ;
         }
      }

      /// <summary>
      /// After the totals block, opens the "lista_pag" section, which holds the navigation buttons
      /// and page combo.
      /// </summary>
      protected void wb_table5_46_I02e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_67_I02( true) ;
         }
         else
         {
            wb_table6_67_I02( false) ;
         }
      }

      /// <summary>
      /// Closes the navigation section and the inner paging table.
      /// </summary>
      protected void wb_table6_67_I02e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_42_I02e( true) ;
         }
         else
         {
            wb_table4_42_I02e( false) ;
         }
      }

      /// <summary>
      /// Writes the "Primero" and "Atrás" buttons. Their class and enabled state come from E21I02,
      /// and they fire the 'PRIMEIRO' and 'ANTERIOR' events.
      /// </summary>
      protected void wb_table6_67_I02( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str( (decimal)(32), 2, 0) + ",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA182.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str( (decimal)(32), 2, 0) + ",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_73_I02( true) ;
         }
         else
         {
            wb_table7_73_I02( false) ;
         }
      }

      /// <summary>
      /// Writes the "Siguiente" and "Última" buttons, which fire 'PROXIMO' and 'ULTIMO'; their
      /// state also comes from E21I02.
      /// </summary>
      protected void wb_table7_73_I02e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str( (decimal)(32), 2, 0) + ",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA182.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str( (decimal)(32), 2, 0) + ",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_67_I02e( true) ;
         }
         else
         {
            wb_table6_67_I02e( false) ;
         }
      }

      /// <summary>
      /// Page block: the "Página" label, the page combo (which fires VPAGATUAL.CLICK on change),
      /// "de", and the total pages field. That field is read-only and checks for integers on the
      /// client; STRUPI00 checks its range on the server.
      /// </summary>
      protected void wb_table7_73_I02( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_32_idx+"',0)\"";
            // The combo is rendered with AV16PagAtual as its value and with the enabled state that
            // E21I02 chose.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,80);\"", "", true, 1, "HLP_PELNORA182.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'"+sGXsfl_32_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( (decimal)(AV18TotalPaginas), "ZZZ9") : context.localUtil.Format( (decimal)(AV18TotalPaginas), "ZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,85);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_73_I02e( true) ;
         }
         else
         {
            wb_table7_73_I02e( false) ;
         }
      }

      /// <summary>
      /// Totals block: the "Mostrando" label, the page-size combo (which fires VMOSTRANDO2.CLICK on
      /// change), "de", the read-only record total and "registro(s)".
      /// </summary>
      protected void wb_table5_46_I02( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'',false,'"+sGXsfl_32_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV11Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,56);\"", "", true, 1, "HLP_PELNORA182.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV11Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (String)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'"+sGXsfl_32_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV19TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV19TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,61);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_46_I02e( true) ;
         }
         else
         {
            wb_table5_46_I02e( false) ;
         }
      }

      /// <summary>
      /// Filter block: the "Descripción" label, the filter field (upper-cased on change and blur),
      /// and the "Buscar" and "Nuevo" buttons. "Buscar" fires 'PRIMEIRO', so a search always
      /// returns to the first page. "Nuevo" fires 'INCLUIR', and its visibility follows the include
      /// flag from E18I02.
      /// </summary>
      protected void wb_table2_11_I02( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:515px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Descripción", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:3px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'"+sGXsfl_32_idx+"',0)\"";
            // The "@!" picture shows the filter in upper case, matching the client script and the
            // Upper call in STRUPI00.
            GxWebStd.gx_single_line_edit( context, edtavFiltrodescricao_Internalname, AV7FiltroDescricao, StringUtil.RTrim( context.localUtil.Format( AV7FiltroDescricao, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,20);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrodescricao_Jsonclick, 0, "Teste maxw450", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 1000, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str( (decimal)(32), 2, 0) + ",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA182.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
            ClassString = "btn-secundario btn-shadow mt10 ml10 floatLeft";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnnovo_Internalname, "gx.evt.setGridEvt(" + StringUtil.Str( (decimal)(32), 2, 0) + ",null);", "Nuevo", bttBtnnovo_Jsonclick, 5, "Nuevo", "", StyleString, ClassString, bttBtnnovo_Visible, 1, "standard", "'',false,'E\\'INCLUIR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA182.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_11_I02e( true) ;
         }
         else
         {
            wb_table2_11_I02e( false) ;
         }
      }

      /// <summary>
      /// Prepares the objects and defaults only; the passed parameter array is not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page in wrapped mode. It swaps in a local message list and sets nGXWrapped to 1,
      /// which makes WBI00 and WEI02 write the head and form close themselves. It then runs PAI02,
      /// WSI02 and WEI02, cleans up, and restores the wrapped flag and the caller's message list.
      /// It always returns an empty string, since the markup is written to the context.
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
         PAI02( ) ;
         WSI02( ) ;
         WEI02( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return  "" ;
      }

      public  void  responsestatic( string  sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and then every script in Form.Jscriptsrc; the list is 1-based,
      /// so idxLst runs from 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202642320162560", true, true, false);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Page scripts added after the form closes: messages, the decimal helper and this page's own
      /// script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("pelnora182.js", "?202642320162560", false, true, false);
      }

      /// <summary>
      /// Points the row control names at the current row. Example: sGXsfl_32_idx "0007" gives
      /// "vALTERAR_0007", "EMPCODIGO_0007" and so on. Every read of posted row values and every row
      /// render must call it after the index changes.
      /// </summary>
      protected void SubsflControlProps_322( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_32_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_32_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_32_idx;
         edtEmpMeiPagCodigo_Internalname = "EMPMEIPAGCODIGO_"+sGXsfl_32_idx;
         edtEmpMeiPagDescricao_Internalname = "EMPMEIPAGDESCRICAO_"+sGXsfl_32_idx;
      }

      /// <summary>
      /// Same renaming as SubsflControlProps_322, but driven by sGXsfl_32_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_322( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_32_fel_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_32_fel_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_32_fel_idx;
         edtEmpMeiPagCodigo_Internalname = "EMPMEIPAGCODIGO_"+sGXsfl_32_fel_idx;
         edtEmpMeiPagDescricao_Internalname = "EMPMEIPAGDESCRICAO_"+sGXsfl_32_fel_idx;
      }

      /// <summary>
      /// Adds the current row to the grid container. It first calls WBI00, which renders the page
      /// layout when the first row is sent. A row is built only when there is no page limit or the
      /// index is within the page size; example: at 10 rows per page, index 11 is skipped. After
      /// the row its hash is written and the index moves on.
      /// </summary>
      protected void sendrow_322( )
      {
         sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
         SubsflControlProps_322( ) ;
         WBI00( ) ;
         if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_32_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
         {
            GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
            // Line styling by back-colour style. 0 and 2 use the class plus "Odd", 1 uses
            // "Uniform" with the all-rows colour, and 3 alternates by index parity. Example: with
            // the default class "Grid tab_master" and style 0, every row is "Grid tab_masterOdd".
            if ( subGrddados_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrddados_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
            }
            else if ( subGrddados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrddados_Backstyle = 0;
               subGrddados_Backcolor = subGrddados_Allbackcolor;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Uniform";
               }
            }
            else if ( subGrddados_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrddados_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
               {
                  subGrddados_Linesclass = subGrddados_Class+"Odd";
               }
               subGrddados_Backcolor = 0;
            }
            else if ( subGrddados_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrddados_Backstyle = 1;
               // Report style: even indexes get "Even" and odd ones "Odd", e.g. index 4 uses "Grid
               // tab_masterEven".
               if ( ((int)((nGXsfl_32_idx) % (2))) == 0 )
               {
                  subGrddados_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Even";
                  }
               }
               else
               {
                  subGrddados_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
                  {
                     subGrddados_Linesclass = subGrddados_Class+"Odd";
                  }
               }
            }
            // Wrapped output writes the row as raw HTML, with gxrow holding the 4-digit row
            // number; otherwise the row exists only in the container.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_32_idx+"\">") ;
            }
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The edit cell is hidden when edtavAlterar_Visible is 0, matching its header cell
               // in StartGridControl32.
               context.WriteHtmlText("<td valign=\"middle\" align=\"start\" style=\""+((edtavAlterar_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'"+sGXsfl_32_idx+"',32)\"";
            ROClassString = "";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavAlterar_Internalname),(String)AV5Alterar,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,33);\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavAlterar_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavAlterar_Visible,(int)edtavAlterar_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)500,(short)0,(short)1,(short)32,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText("<td valign=\"middle\" align=\"start\" style=\""+((edtavExcluir_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'"+sGXsfl_32_idx+"',32)\"";
            ROClassString = "";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavExcluir_Internalname),(String)AV6Excluir,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,34);\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavExcluir_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavExcluir_Visible,(int)edtavExcluir_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)20,(String)"px",(short)500,(short)0,(short)1,(short)32,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            // The EmpCodigo and EmpMeiPagCodigo cells are always hidden (display:none and
            // visibility 0), but their values are still sent, and EVTI02 reads them back from the
            // posted row.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText("<td valign=\""+"middle"+"\""+" align=\""+"end"+"\""+" style=\""+"display:none;"+"\""+">") ;
            }
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtEmpCodigo_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtEmpCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"1",(short)122,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"Codigo",(String)"end",(bool)false,(String)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText("<td valign=\""+"middle"+"\""+" align=\""+"end"+"\""+" style=\""+"display:none;"+"\""+">") ;
            }
            ROClassString = "Attribute";
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtEmpMeiPagCodigo_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A571EmpMeiPagCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A571EmpMeiPagCodigo), "ZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtEmpMeiPagCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"1",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)0,(bool)true,(String)"Codigo",(String)"end",(bool)false,(String)""});
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText("<td valign=\""+"middle"+"\""+" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
            }
            ROClassString = "Attribute";
            // The description is the only data column shown, with visibility -1.
            GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtEmpMeiPagDescricao_Internalname),(String)A572EmpMeiPagDescricao,(String)"",(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtEmpMeiPagDescricao_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)32,(short)1,(short)-1,(short)-1,(bool)true,(String)"Descricao",(String)"start",(bool)true,(String)""});
            send_integrity_lvl_hashesI02( ) ;
            GrddadosContainer.AddRow(GrddadosRow);
            sendsecurityrow_322( ) ;
            // The index advances only for rows that were actually built, so nRC_GXsfl_32 later
            // counts built rows.
            nGXsfl_32_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_32_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_idx+1);
            sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
            SubsflControlProps_322( ) ;
         }
         /* End function sendrow_322 */
      }

      /// <summary>
      /// Writes the hidden field "hsh_32_" plus the row number, holding the encrypted hash of the
      /// salt and the formatted EmpMeiPagCodigo. CheckSecurityRowI032 rebuilds exactly this
      /// property list when the row is posted.
      /// </summary>
      protected void sendsecurityrow_322( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_32_"+sGXsfl_32_idx+"PELNORA182");
         forbiddenHiddens.Add("EmpMeiPagCodigo", context.localUtil.Format( (decimal)(A571EmpMeiPagCodigo), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_32_"+sGXsfl_32_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The hashed values are also written to the info log.
         GXUtil.WriteLogInfo("pelnora182:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Names both combos and fills the page-size combo with 5, 10, 15, 20, 50 and 100. The page
      /// combo gets no items here; E21I02 adds them on each refresh.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV11Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV11Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV11Mostrando2", StringUtil.LTrimStr( (decimal)(AV11Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV16PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV16PagAtual", StringUtil.LTrimStr( (decimal)(AV16PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Starts the grid. In wrapped output it writes the table and a header row whose cells follow
      /// the row columns: edit (17px), delete (17px), hidden "Codigo de la sucursal" (122px),
      /// hidden "Codigo" (80px) and "Medio de Pago" (570px). Otherwise it describes the grid, its
      /// columns and its selection, hover and collapse settings as container properties for the
      /// client.
      /// </summary>
      protected void StartGridControl32( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"32\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header class follows the back-colour style: "Title" for styles 0, 2 and 3, and
            // "UniformTitle" plus the all-rows colour for style 1.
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
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\""+((edtavAlterar_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\""+((edtavExcluir_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( 122, 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Codigo de la sucursal") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( 80, 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Codigo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 570, 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Medio de Pago") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
            // In ajax-call mode a new container replaces the old one; otherwise the existing one
            // is cleared. Either way its properties are then set again.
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
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The column values are encoded with GXUtil.ValueEncode before they go into the
            // container.
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV5Alterar));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV6Excluir));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
            GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A571EmpMeiPagCodigo), 10, 0, ".", ""))));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A572EmpMeiPagDescricao));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Internal names of every control. Posted values are read with cgiGet under these names, and
      /// the row controls get "_" and the row number appended by SubsflControlProps_322.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavFiltrodescricao_Internalname = "vFILTRODESCRICAO";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttBtnnovo_Internalname = "BTNNOVO";
         tblTable2_Internalname = "TABLE2";
         edtavAlterar_Internalname = "vALTERAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtEmpCodigo_Internalname = "EMPCODIGO";
         edtEmpMeiPagCodigo_Internalname = "EMPMEIPAGCODIGO";
         edtEmpMeiPagDescricao_Internalname = "EMPMEIPAGDESCRICAO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable6_Internalname = "TABLE6";
         divSection1_Internalname = "SECTION1";
         tblTable5_Internalname = "TABLE5";
         divSection3_Internalname = "SECTION3";
         tblTable4_Internalname = "TABLE4";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Defaults for each request. The first and previous buttons start inactive and next and last
      /// active, which fits page 1. The edit and delete columns start with visibility -1 and
      /// read-only. subGrddados_Rows starts at 0 until E21I02 or STRUPI00 sets it.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtEmpMeiPagDescricao_Jsonclick = "";
         edtEmpMeiPagCodigo_Jsonclick = "";
         edtEmpCodigo_Jsonclick = "";
         edtavExcluir_Jsonclick = "";
         edtavExcluir_Enabled = 0;
         edtavAlterar_Jsonclick = "";
         edtavAlterar_Enabled = 0;
         subGrddados_Class = "Grid tab_master";
         bttBtnnovo_Visible = 1;
         edtavFiltrodescricao_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Backcolor = 16777215;
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = 16777215;
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxbmensagem_Caption = "txbMensagem";
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         edtavExcluir_Visible = -1;
         edtavAlterar_Visible = -1;
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = "Medio de Pago";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers each event name with its handler, the inputs the client must post (iparms) and
      /// the values sent back (oparms). Each event is registered in two calls, an opening fragment
      /// and its closing fragment. A handler that starts reading another variable needs that
      /// variable added to its iparms. ENTER, VMOSTRANDO2.CLICK and the four button events list the
      /// same outputs as REFRESH; VPAGATUAL.CLICK and 'INCLUIR' list none.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV7FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV20VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'cmbavMostrando2'},{av:'AV11Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV16PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV18TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV19TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'INCLUIR'","{handler:'E11I02',iparms:[]");
         setEventMetadata("'INCLUIR'",",oparms:[]}");
         setEventMetadata("ENTER","{handler:'E20I02',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV7FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV20VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV11Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'}]");
         setEventMetadata("ENTER",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV16PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV18TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV19TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E12I02',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV7FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV20VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV11Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'}]");
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV16PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV18TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV19TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E13I02',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV7FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV20VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV11Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'cmbavPagatual'},{av:'AV16PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[]}");
         setEventMetadata("'PRIMEIRO'","{handler:'E14I02',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV7FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV20VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV11Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'}]");
         setEventMetadata("'PRIMEIRO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV16PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV18TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV19TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ANTERIOR'","{handler:'E15I02',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV7FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV20VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV11Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'}]");
         setEventMetadata("'ANTERIOR'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV16PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV18TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV19TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'PROXIMO'","{handler:'E16I02',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV7FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV20VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV11Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'}]");
         setEventMetadata("'PROXIMO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV16PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV18TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV19TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ULTIMO'","{handler:'E17I02',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV7FiltroDescricao',fld:'vFILTRODESCRICAO',pic:'@!',type:'svchar'},{av:'AV20VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavMostrando2'},{av:'AV11Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'}]");
         setEventMetadata("'ULTIMO'",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV16PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV18TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{av:'AV19TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         setEventMetadata("VALID_EMPCODIGO","{handler:'Valid_Empcodigo',iparms:[]");
         setEventMetadata("VALID_EMPCODIGO",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Empmeipagdescricao',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Closes the cursors; the connections are closed only when this object owns its context
      /// (IsMain).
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
      /// Allocates every reference field and empty string, the grid objects and the data store. The
      /// data store gets one buffer list per cursor. Cursor 0 uses the A156EmpRuc,
      /// A572EmpMeiPagDescricao, A571EmpMeiPagCodigo and A1EmpCodigo buffers in that order, and
      /// cursor 1 the record count; each list must follow its cursor's column order. The final
      /// lines repeat the read-only settings of before_start_formulas.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV7FiltroDescricao = "";
         // The globals object starts empty here and is filled by pnuc004 in E18I02.
         AV20VariaveisGlobais = new SdtVariaveisGlobais(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV5Alterar = "";
         AV6Excluir = "";
         A572EmpMeiPagDescricao = "";
         AV31Pgmname = "";
         lV7FiltroDescricao = "";
         A156EmpRuc = "";
         H00I02_A156EmpRuc = new String[] {""} ;
         H00I02_A572EmpMeiPagDescricao = new String[] {""} ;
         H00I02_A571EmpMeiPagCodigo = new long[1] ;
         H00I02_A1EmpCodigo = new long[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         H00I03_AGRDDADOS_nRecordCount = new long[1] ;
         AV19TotalRegistors = "";
         GXEncryptionTmp = "";
         GXt_char1 = "";
         AV17SDTBRead = new SdtSDTBread(context);
         // The web session handle is taken once here and later holds the breadcrumb XML.
         AV21WebSession = context.GetSession();
         lblTxbmensagem_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtnnovo_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         ROClassString = "";
         GrddadosColumn = new GXWebColumn();
         pr_default = new DataStoreProvider(context, new pelnora182__default(),
            new Object[][] {
                new Object[] {
               H00I02_A156EmpRuc, H00I02_A572EmpMeiPagDescricao, H00I02_A571EmpMeiPagCodigo, H00I02_A1EmpCodigo
               }
               , new Object[] {
               H00I03_AGRDDADOS_nRecordCount
               }
            }
         );
         AV31Pgmname = "PELNORA182";
         /* GeneXus formulas. */
         AV31Pgmname = "PELNORA182";
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      /// <summary>
      /// 1 when the last query reached the cursor end; posted back in a hidden field and checked by
      /// subgrddados_nextpage.
      /// </summary>
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Set to 1 by getresponse, so INITWEB skips reading request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Nonzero after a failed ajax validation or row hash check; it stops the start logic,
      /// rendering and event dispatch.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 32 once all grid rows were sent; the layout methods then close the grid and reset
      /// it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Makes PAI02 run only once per instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Page size chosen in the page-size combo; E18I02 sets 10 and E21I02 copies it into
      /// subGrddados_Rows.
      /// </summary>
      private short AV11Mostrando2 ;
      /// <summary>
      /// Page shown in the page combo, 1-based; 0 when there are no records.
      /// </summary>
      private short AV16PagAtual ;
      private short subGrddados_Backcolorstyle ;
      /// <summary>
      /// Total pages shown in the read-only field; must lie in 0 to 9999 when posted.
      /// </summary>
      private short AV18TotalPaginas ;
      private short AV13ObjUsrConsultar ;
      private short AV15ObjUsrIncluir ;
      private short AV12ObjUsrAlterar ;
      private short AV14ObjUsrExcluir ;
      private short AV10i ;
      /// <summary>
      /// 1 when running through getresponse, where the page writes its own head and form close.
      /// </summary>
      private short nGXWrapped ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      /// <summary>
      /// Edit column visibility: -1 by default and 0 when the alter flag is 0; new-row requests
      /// also pass it in.
      /// </summary>
      private int edtavAlterar_Visible ;
      private int edtavExcluir_Visible ;
      /// <summary>
      /// Number of grid rows sent in the last render; posted back and used as the loop limit in
      /// gxnrGrddados_newrow.
      /// </summary>
      private int nRC_GXsfl_32 ;
      /// <summary>
      /// Rows per page, copied from AV11Mostrando2; 0 means no limit in RFI02 and sendrow_322.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Islastpage ;
      private int edtavAlterar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrddados_Width ;
      /// <summary>
      /// First row number (1-based) requested from the row cursor; the matching upper bound is
      /// GXPagingTo2.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtEmpCodigo_Enabled ;
      private int edtEmpMeiPagCodigo_Enabled ;
      private int edtEmpMeiPagDescricao_Enabled ;
      private int bttBtnnovo_Visible ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int idxLst ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalpaginas_Backcolor ;
      /// <summary>
      /// Zero-based offset of the first row on the current page; example: page 3 at 10 rows is 20.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long A1EmpCodigo ;
      private long A571EmpMeiPagCodigo ;
      private long AV20VariaveisGlobais_gxTpr_Codigoempresa ;
      /// <summary>
      /// Rows loaded in this request; the read loop in RFI02 stops when it reaches the page size.
      /// </summary>
      private long GRDDADOS_nCurrentRecord ;
      /// <summary>
      /// Last count returned by cursor 1, refreshed by each subGrddados_fnc_Recordcount call.
      /// </summary>
      private long GRDDADOS_nRecordCount ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String bttBtnvoltar_Internalname ;
      private String bttBtnvoltar_Jsonclick ;
      private String lblTxbtopo_Internalname ;
      private String lblTxbtopo_Jsonclick ;
      private String sStyleString ;
      private String subGrddados_Internalname ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavAlterar_Internalname ;
      private String edtavExcluir_Internalname ;
      private String edtEmpCodigo_Internalname ;
      private String edtEmpMeiPagCodigo_Internalname ;
      private String edtEmpMeiPagDescricao_Internalname ;
      private String edtavFiltrodescricao_Internalname ;
      private String AV31Pgmname ;
      private String edtavTotalregistors_Internalname ;
      private String edtavTotalpaginas_Internalname ;
      private String AV20VariaveisGlobais_gxTpr_Rucempresa ;
      private String A156EmpRuc ;
      private String hsh ;
      private String cmbavMostrando2_Internalname ;
      private String cmbavPagatual_Internalname ;
      private String GXEncryptionTmp ;
      private String lblTxbmensagem_Caption ;
      private String GXt_char1 ;
      private String lblTxbmensagem_Internalname ;
      private String bttBtnnovo_Internalname ;
      private String bttBtn_primeiro_Class ;
      private String bttBtn_primeiro_Internalname ;
      private String bttBtn_anterior_Class ;
      private String bttBtn_anterior_Internalname ;
      private String bttBtn_proximo_Class ;
      private String bttBtn_proximo_Internalname ;
      private String bttBtn_ultimo_Class ;
      private String bttBtn_ultimo_Internalname ;
      private String tblTbl_principal_Internalname ;
      private String lblTxbmensagem_Jsonclick ;
      private String lblTxbcabecalho2_Internalname ;
      private String lblTxbcabecalho2_Jsonclick ;
      private String tblTable4_Internalname ;
      private String divSection3_Internalname ;
      private String tblTable5_Internalname ;
      private String divSection2_Internalname ;
      private String divSection1_Internalname ;
      private String tblTable6_Internalname ;
      private String bttBtn_primeiro_Jsonclick ;
      private String bttBtn_anterior_Jsonclick ;
      private String bttBtn_proximo_Jsonclick ;
      private String bttBtn_ultimo_Jsonclick ;
      private String tblTable3_Internalname ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String cmbavPagatual_Jsonclick ;
      private String edtavTotalpaginas_Jsonclick ;
      private String tblTbl_pag_aux_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String cmbavMostrando2_Jsonclick ;
      private String edtavTotalregistors_Jsonclick ;
      private String lblTextblock666_Internalname ;
      private String lblTextblock666_Jsonclick ;
      private String tblTable2_Internalname ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String edtavFiltrodescricao_Jsonclick ;
      private String bttBtnpesquisar_Internalname ;
      private String bttBtnpesquisar_Jsonclick ;
      private String bttBtnnovo_Jsonclick ;
      private String subGrddados_Class ;
      private String subGrddados_Linesclass ;
      private String ROClassString ;
      private String edtavAlterar_Jsonclick ;
      private String edtavExcluir_Jsonclick ;
      private String edtEmpCodigo_Jsonclick ;
      private String edtEmpMeiPagCodigo_Jsonclick ;
      private String edtEmpMeiPagDescricao_Jsonclick ;
      private String subGrddados_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Early-return signal from the event handlers; each handler clears it at the start.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by E21I02 on its first run so later calls in the same instance return at once.
      /// </summary>
      private bool gx_refresh_fired ;
      /// <summary>
      /// Description filter typed by the user, kept in upper case.
      /// </summary>
      private String AV7FiltroDescricao ;
      private String AV5Alterar ;
      private String AV6Excluir ;
      private String A572EmpMeiPagDescricao ;
      /// <summary>
      /// Filter pattern for the cursors: the trimmed filter followed by "%".
      /// </summary>
      private String lV7FiltroDescricao ;
      private String AV19TotalRegistors ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private IGxSession AV21WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private SdtVariaveisGlobais AV20VariaveisGlobais ;
      /// <summary>
      /// Data store for the two cursors: 0 reads the page rows, 1 counts the matching records.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] H00I02_A156EmpRuc ;
      private String[] H00I02_A572EmpMeiPagDescricao ;
      private long[] H00I02_A571EmpMeiPagCodigo ;
      private long[] H00I02_A1EmpCodigo ;
      private long[] H00I03_AGRDDADOS_nRecordCount ;
      private SdtSDTBread AV17SDTBRead ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// 1-based index of the grid row being built or read; it starts at 1.
      /// </summary>
      private int nGXsfl_32_idx=1 ;
      /// <summary>
      /// Four-digit, zero-padded text form of the row index, used in control names and hash field
      /// names, e.g. "0001".
      /// </summary>
      private String sGXsfl_32_idx="0001" ;
      private String sGXsfl_32_fel_idx="0001" ;
      private bool bGXsfl_32_Refreshing=false ;
   }

}
