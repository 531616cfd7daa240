/*
 * Serves a web page that lists SMTP log entries in a paged grid, filtered by record type, a
 * creation date-time range and recipient email, with a download link on each entry. Each request
 * runs webExecute and INITWEB, then the start phase (PAIU2, STARTIU2, STRUPIU0), which runs the
 * Start event, reads the posted filters and checks a hash over the posted page total; EVTIU2 then
 * sends the posted event to one of the E..IU2 handlers. Rendering runs WEIU2, Refresh and RFIU2,
 * where E20IU2 counts the matching items and fetches the current page, and E18IU2 turns each item
 * into a grid row through sendrow_402. The paging state (AV19PagAtual, AV14Mostrando2,
 * AV23TotalPaginas) lives in fields and travels between requests as form values, so the handlers
 * only move the page number and let the refresh recompute the rest.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using GeneXus;
using GeneXus.Http;
using GeneXus.Http.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Apis;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Page class for this log listing; GXDataArea supplies the request lifecycle whose steps it
   /// overrides, and IRequiresSessionState gives it access to the session that E17IU2 writes the
   /// breadcrumb into.
   /// </summary>
   public class pelnora194 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a page that owns its context: it creates the context, loads the data stores, binds
      /// the Logs and Default stores, sets the Blank theme and sets IsMain, so cleanup closes the
      /// connections when the request ends.
      /// </summary>
      public pelnora194( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Builds a page that runs inside a caller's context; IsMain is false, so cleanup leaves the
      /// caller's connections open, and no data store loading or theme setting is done here, only
      /// the two stores are looked up.
      /// </summary>
      public pelnora194( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; it only forwards to ExecutePrivate, which runs the whole web
      /// lifecycle.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic (isStatic false) before webExecute builds, initializes and
      /// renders the request.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo boxes. This must happen before initialize_properties, which sets
      /// cmbavPagatual.Enabled, and before init_web_controls, which adds the items to the filter,
      /// row record type, page size and page number combos.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavLgrecordtypefiltro = new GXCombobox();
         cmbavLgrecordtype = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Classifies the request by its first URL parameter, after decrypting it. Dynamic calls and
      /// grid new-row requests are answered here and return early; in the two ajax event modes the
      /// next parameter takes the place of the first one; any other request must pass
      /// IsValidAjaxCall(false). A failed check only sets GxWebError to 1, which later keeps the
      /// start phase and the page content from running.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 0 on a normal request; getresponse sets it to 1 for wrapped rendering.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw value is kept in gxfirstwebparm_bkp because the plain branch below puts it
            // back after the validity check.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm );
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A dynamic call is answered from the next parameter, and nothing of the page
               // itself is built for it.
               dyncall( GetNextPar( ));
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
               // In event mode the first parameter is only a marker for the mode; the following
               // parameter replaces it.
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
               // The new-row request skips the check here; gxnrGrddados_newrow_invoke reads the
               // row counters and runs its own IsValidAjaxCall before any rows are sent.
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               // Any other request that fails the non-ajax validity check is refused by flagging
               // GxWebError; no parameter is read further.
               GxWebError = 1;
               return  ;
            }
            else
            {
               // The request passed the check, so later steps see the first parameter as it
               // arrived rather than its decrypted form.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            if ( toggleJsOutput )
            {
            }
         }
         // When local storage is not supported, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers the gxajaxNewRow_Grddados request: it reads the expected row count nRC_GXsfl_40,
      /// the starting row index and its text suffix from the request, switches to ajax call mode
      /// and, only if the call is valid, streams the rows through gxnrGrddados_newrow. The numbers
      /// arrive as text and NumberUtil.Val parses them with '.' as the decimal point, so '12' gives
      /// 12.
      /// </summary>
      protected void gxnrGrddados_newrow_invoke( )
      {
         nRC_GXsfl_40 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_40"), "."));
         nGXsfl_40_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_40_idx"), "."));
         sGXsfl_40_idx = GetPar( "sGXsfl_40_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrddados_newrow ();
      }

      /// <summary>
      /// Drives one request. Objects and defaults come first, then INITWEB. Outside ajax call mode
      /// the master page is loaded by name, given this page as its data area and run; when that
      /// ends without a web error on an ajax request, the reply is either the JSON response or, if
      /// a redirect was requested, the HTML headers, the redirect to context.wjLoc and the queued
      /// ajax commands. cleanup runs at the end in every case.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects must come first: initialize_properties, reached through INITWEB, sets
         // cmbavPagatual.Enabled, and init_web_controls later adds items to the combos it creates.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( isAjaxCallMode( ) )
         {
         }
         else
         {
            // The master page is created through ClassLoader from its type name and receives this
            // page's context as its only constructor argument.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Closes cursors and, when this page owns its context, the connections.
         cleanup();
      }

      /// <summary>
      /// Runs the one-time preparation PAIU2, then the start phase STARTIU2 only for non-ajax
      /// requests without a web error. It returns 1 in ajax call mode, where STARTIU2 was skipped,
      /// and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAIU2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTIU2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML head entries from the form's meta and meta-equiv lists, which STARTIU2
      /// fills with the description and, when metadata is exposed, the generator entry.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head and opens the body and the MAINFORM form. The title comes from
      /// Form.Caption, a BASE tag is written only when getresponse supplied sDynURL, and the master
      /// page styles are added only outside wrapped mode. The form posts back to this same page,
      /// and its three hidden fields _EventName, _EventGridId and _EventRowId are the ones EVTIU2
      /// reads to find out which event was fired.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is empty on a normal request; only getresponse sets it, so the BASE tag appears
         // only in wrapped rendering.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter marks the form as having an Enter event, in line with HasEnterEvent and
         // the ENTER branch of EVTIU2.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Right-to-left languages get dir=rtl on the body; the test is the language property
         // 'rtl' being exactly the string 'true'.
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // Built from Form.Backcolor and Form.Textcolor, whose defaults from initialize_properties
         // are 0xFFFFFF and 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // Outside wrapped mode (nGXWrapped 0) the body style also sets its opacity to 0.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank;
         // initialize_properties sets it to an empty string, so by default there is none.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora194.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the hsh field that STRUPIU0 checks on the next post. The hashed properties are a
      /// fixed salt and AV23TotalPaginas formatted with picture ZZZ9, encrypted with the site key.
      /// STRUPIU0 rebuilds the same two properties from the posted page total, so a total that
      /// differs from the rendered one fails the comparison and the request is answered with 403.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA194");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The hashed properties are also written to the info log as JSON.
         GXUtil.WriteLogInfo("pelnora194:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the hidden values the next post reads back: the security hash, the grid row count
      /// nRC_GXsfl_40, the two block date values, the current item collection AV20SDT_PostMark and
      /// the grid record count. The two dates and the collection each get a gxhash_ companion field
      /// produced by GetSecureSignedToken.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Written as plain digits (NToC with 8 digits, 0 decimals, no thousands separator) so
         // that STRUPIU0 can read it back with CToN.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_40", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_40), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFILTROFINBLKFECHAREGISTRO", context.localUtil.TToC( AV33filtroFinBlkFechaRegistro, 10, 8, 0, 0, "/", ":", " "));
         // The token is computed from the date formatted with picture 99/99/99 99:99:99, so it is
         // tied to that text form of the value rather than to the raw date.
         GxWebStd.gx_hidden_field( context, "gxhash_vFILTROFINBLKFECHAREGISTRO", GetSecureSignedToken( "", context.localUtil.Format( AV33filtroFinBlkFechaRegistro, "99/99/99 99:99:99"), context));
         GxWebStd.gx_hidden_field( context, "vFILTROINIBLKFECHAREGISTRO", context.localUtil.TToC( AV34filtroIniBlkFechaRegistro, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "gxhash_vFILTROINIBLKFECHAREGISTRO", GetSecureSignedToken( "", context.localUtil.Format( AV34filtroIniBlkFechaRegistro, "99/99/99 99:99:99"), context));
         // The collection goes out as an ajax attribute on ajax requests and as a hidden SDT field
         // on full page loads.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDT_POSTMARK", AV20SDT_PostMark);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDT_POSTMARK", AV20SDT_PostMark);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDT_POSTMARK", GetSecureSignedToken( "", AV20SDT_PostMark, context));
         // subGrddados_Recordcount travels with the form and is read back in STRUPIU0 on the next
         // post.
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form: hidden values and hashes first, then the focus control, the ajax
      /// encryption key, the security token, component objects, server commands and state, and
      /// finally the closing tag and the page scripts. WEIU2 calls it directly in wrapped mode.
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
      /// Writes the content wrapper and, inside it, runs WEIU2, which refreshes the data and
      /// renders the page. Nothing is written in ajax call mode or after a web error, such as the
      /// 403 from STRUPIU0. The wrapper class is Form.Class plus '-fx', or 'Form-fx' when
      /// Form.Class is blank.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute(context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEIU2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch is EVTIU2, which decodes the posted _EventName.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVTIU2( ) ;
      }

      /// <summary>
      /// Always true, matching the data-HasEnter attribute written in RenderHtmlOpenForm.
      /// </summary>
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
         return formatLink("pelnora194.aspx");
      }

      /// <summary>
      /// The same name is kept in AV36Pgmname and passed to pelnora004 when E17IU2 sends a user
      /// away.
      /// </summary>
      public override String GetPgmname( )
      {
         return "PELNORA194";
      }

      public override String GetPgmdesc( )
      {
         return "Logs SMTP";
      }

      /// <summary>
      /// Writes the page layout around the grid. On the first call (wbLoad false) it writes the
      /// message list and starts the table chain with true; in wrapped mode it writes the headers
      /// and opens the form before that. Later calls run the chain with false, which writes nothing
      /// until wbEnd is 40, and then only the part after the grid. sendrow_402 calls it before each
      /// row and RFIU2 after the Load event, which splits the layout into the part before the first
      /// row and the part after the last one.
      /// </summary>
      protected void WBIU0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // Ajax replies carry data only, so HTML output is turned off for them.
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Only in wrapped mode does this page write its own headers and open its own form.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            wb_table1_2_IU2( true) ;
         }
         else
         {
            wb_table1_2_IU2( false) ;
         }
      }

      /// <summary>
      /// End of the outer table and of the whole chain: with wbgen true it writes the footer
      /// holding the back button and the to-top label, whose link points at #MAINFORM, the form's
      /// own id. It always sets wbLoad at the end, so after the first pass WBIU0 no longer writes
      /// the layout head.
      /// </summary>
      protected void wb_table1_2_IU2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 40, 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA194.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         if ( wbEnd == 40 )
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
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>");
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field(context, "GrddadosContainerData"+"V", GrddadosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerData"+"V"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Start phase: clears the layout flags, adds the meta entries, resets the redirect target
      /// and the user-return flag, clears wbErr, then runs STRUPIU0, which executes the Start event
      /// and reads the posted values.
      /// </summary>
      protected void STARTIU2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta entry is added only for requests that are not SPA requests and
            // only when the context exposes metadata; the description entry is always added.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Logs SMTP", 0) ;
         // Clearing wjLoc, nUserReturn and wbHandled means the redirect and handled checks later
         // in this request only see what this request's handlers set.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPIU0( ) ;
      }

      /// <summary>
      /// Start phase followed by event dispatch; getresponse uses it for wrapped rendering.
      /// </summary>
      protected void WSIU2( )
      {
         STARTIU2( ) ;
         EVTIU2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. Only POST requests are handled, and only when no redirect is
      /// pending, no user return happened and STRUPIU0 found no input error. The first character of
      /// _EventName is its kind: 'M' is skipped, 'E' is decoded further. Names ending in '.' are
      /// page events; any other name ends in a four-digit grid row number, which is split off and
      /// used to read that row's controls before the rest of the name is matched.
      /// </summary>
      protected void EVTIU2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // wbErr, set by a bad date or page total in STRUPIU0, stops every handler for this
            // post.
            if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Drops the kind character, so E'PROXIMO'. becomes 'PROXIMO'., which matches the
                  // event string the next button posts.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // The trailing '.' is removed before matching: 'PROXIMO'. is compared
                           // as 'PROXIMO' and runs E15IU2.
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR runs no handler of its own; the data is refreshed afterwards in
                           // WEIU2, as on every request.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11IU2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12IU2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13IU2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14IU2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15IU2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16IU2 ();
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
                           // Row events: for ENTER.0001 the last four characters '0001' are the
                           // row and 'ENTER.' is left as the name.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only names starting with START, LOAD, ENTER or REFRESH are treated as
                           // row events; others are only marked handled at the end.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) )
                           {
                              // The row number becomes nGXsfl_40_idx (1) and the padded suffix
                              // '0001'; SubsflControlProps_402 appends that suffix to the row
                              // control names, so cgiGet reads this row's fields, e.g.
                              // vLGEMAIL_0001.
                              nGXsfl_40_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
                              SubsflControlProps_402( ) ;
                              cmbavLgrecordtype.Name = cmbavLgrecordtype_Internalname;
                              cmbavLgrecordtype.CurrentValue = cgiGet( cmbavLgrecordtype_Internalname);
                              AV12LgRecordType = cgiGet( cmbavLgrecordtype_Internalname);
                              AV10LgCreatedAt = context.localUtil.CToT( cgiGet( edtavLgcreatedat_Internalname));
                              AV11LgEmail = cgiGet( edtavLgemail_Internalname);
                              AV5download = cgiGet( edtavDownload_Internalname);
                              // A nonzero GxWebError after the row check ends dispatch before any
                              // handler runs.
                              CheckSecurityRowIU40( sGXsfl_40_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E17IU2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E18IU2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    // ENTER runs E19IU2 only when no input error was found.
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          E19IU2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E20IU2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Any event whose kind is not 'M' is marked handled here, whether or not a
                     // branch matched its name.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// End phase: unless a redirect is pending, sets Rfr0gs and runs Refresh, which loads the
      /// data and writes the page; the form is closed here only in wrapped mode and only if the
      /// refresh itself did not request a redirect.
      /// </summary>
      protected void WEIU2( )
      {
         if ( ! GxWebStd.gx_redirect( context))
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context))
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// One-time preparation guarded by nDonePA: it loads the site key, fills the combos through
      /// init_web_controls and, on non-ajax requests, puts the initial focus on the record type
      /// filter. A second call in the same request does nothing.
      /// </summary>
      protected void PAIU2( )
      {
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
               GX_FocusControl = cmbavLgrecordtypefiltro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Streams grid rows for a new-row request, starting at the current nGXsfl_40_idx and
      /// stopping after nRC_GXsfl_40, both read from the request in gxnrGrddados_newrow_invoke. The
      /// HTML headers are set first, and the reply body is the grid container serialized by the
      /// ajax context, not page HTML.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_402( ) ;
         while ( nGXsfl_40_idx <= nRC_GXsfl_40 )
         {
            sendrow_402( ) ;
            sendsecurityrow_402( ) ;
            nGXsfl_40_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_40_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_40_idx+1);
            sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
            SubsflControlProps_402( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// For ajax requests only, reruns the formulas that set the captions, the disabled fields and
      /// the combo values.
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
      /// Keeps each combo's variable within that combo's items through getValidValue and pushes it
      /// to the client. Combos without items are left alone; cmbavPagatual has none until E20IU2
      /// adds them. The short variables travel as text and back, e.g. AV14Mostrando2 10 becomes
      /// '10', is checked against the items, and is parsed back to 10.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavLgrecordtypefiltro.ItemCount > 0 )
         {
            AV28LgRecordTypeFiltro = cmbavLgrecordtypefiltro.getValidValue(AV28LgRecordTypeFiltro);
            AssignAttri("", false, "AV28LgRecordTypeFiltro", AV28LgRecordTypeFiltro);
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV14Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV19PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Public refresh: RFIU2 rebuilds the data and the grid; in full ajax mode the footer hash is
      /// written again, because AV23TotalPaginas may have changed and the check in STRUPIU0 on the
      /// next post compares against the rendered total.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFIU2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets the program name and description, clears the message caption and disables the
      /// download, total records and total pages fields, so those three only display values.
      /// before_start_formulas does the same and then also checks the combos.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV37Pgmdesc = "Logs SMTP";
         AV36Pgmname = "PELNORA194";
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         edtavDownload_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds the grid. In ajax call mode the old rows are cleared; then the Refresh handler
      /// E20IU2 computes the totals and fetches the page, the grid properties are set and the
      /// combos are checked. Unless a redirect or user return is pending, the Load handler E18IU2
      /// then sends one row per item, and setting wbEnd to 40 before WBIU0 writes the grid's
      /// closing part, the paging controls and the footer.
      /// </summary>
      protected void RFIU2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // 40 is the grid's number, the same one that appears in nGXsfl_40_idx, in nRC_GXsfl_40
         // and in gx.evt.setGridEvt(40, ...) on the buttons.
         wbStart = 40;
         /* Execute user event: Refresh */
         E20IU2 ();
         // Rows are numbered from 1 again on every refresh, so the first row sent is always suffix
         // 0001.
         nGXsfl_40_idx = 1;
         sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
         SubsflControlProps_402( ) ;
         // While this is true, sendrow_402 passes false as the last argument when it assigns the
         // row combo's values.
         bGXsfl_40_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         /* Grid Control */
         GrddadosContainer.PageSize = (int)(subGrddados_fnc_Recordsperpage( ));
         if ( subGrddados_Islastpage != 0 )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // No rows are sent when the Start event or a handler has requested a redirect or a user
         // return.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_402( ) ;
            /* Execute user event: Load */
            E18IU2 ();
            // wbEnd 40 tells wb_table2_10_IU2e that the rows are done, so it closes the grid,
            // records nRC_GXsfl_40 and writes the rest of the page.
            wbEnd = 40;
            WBIU0( ) ;
         }
         bGXsfl_40_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesIU2( )
      {
      }

      protected void CheckSecurityRowIU40( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The four subGrddados_fnc_ functions return -1 as a fixed value. Paging on this page is
      /// done by E20IU2 with AV19PagAtual and AV14Mostrando2, not through these functions.
      /// </summary>
      protected int subGrddados_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrddados_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Formulas run before Start: the same assignments as initialize_formulas followed by
      /// fix_multi_value_controls. STRUPIU0 runs it first on every request, and
      /// clear_multi_value_controls runs it again for ajax requests.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV37Pgmdesc = "Logs SMTP";
         AV36Pgmname = "PELNORA194";
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         edtavDownload_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the formulas, then the Start event E17IU2 with wbGlbDoneStart 0 during it and 1
      /// after. On POST it reads the hidden counters and the filter and paging fields into their
      /// variables, validates both dates and the page total, and compares the posted hsh with a
      /// hash of the posted total. Because Start runs before the posted values are read, its
      /// defaults (page 1, 10 per page) stand only on a GET; a post overwrites them.
      /// </summary>
      protected void STRUPIU0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E17IU2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_40 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_40"), ",", "."));
            subGrddados_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."));
            /* Read variables values. */
            cmbavLgrecordtypefiltro.Name = cmbavLgrecordtypefiltro_Internalname;
            cmbavLgrecordtypefiltro.CurrentValue = cgiGet( cmbavLgrecordtypefiltro_Internalname);
            AV28LgRecordTypeFiltro = cgiGet( cmbavLgrecordtypefiltro_Internalname);
            AssignAttri("", false, "AV28LgRecordTypeFiltro", AV28LgRecordTypeFiltro);
            // VCDateTime returning 0 means the text is not a valid date-time; the field is then
            // reported with GXM_baddatetime and gets focus, wbErr stops event handling in EVTIU2,
            // and the variable falls back to DateTime.MinValue.
            if ( context.localUtil.VCDateTime( cgiGet( edtavLgcreatedatinicialfiltro_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Lg Created At Inicial Filtro"}), 1, "vLGCREATEDATINICIALFILTRO");
               GX_FocusControl = edtavLgcreatedatinicialfiltro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29LgCreatedAtInicialFiltro = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV29LgCreatedAtInicialFiltro", context.localUtil.TToC( AV29LgCreatedAtInicialFiltro, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV29LgCreatedAtInicialFiltro = context.localUtil.CToT( cgiGet( edtavLgcreatedatinicialfiltro_Internalname));
               AssignAttri("", false, "AV29LgCreatedAtInicialFiltro", context.localUtil.TToC( AV29LgCreatedAtInicialFiltro, 8, 5, 0, 3, "/", ":", " "));
            }
            // The end date-time filter goes through the same check as the start date-time above,
            // with its own message and focus.
            if ( context.localUtil.VCDateTime( cgiGet( edtavLgcreatedatfinalfiltro_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Lg Created At Final Filtro"}), 1, "vLGCREATEDATFINALFILTRO");
               GX_FocusControl = edtavLgcreatedatfinalfiltro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30LgCreatedAtFinalFiltro = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV30LgCreatedAtFinalFiltro", context.localUtil.TToC( AV30LgCreatedAtFinalFiltro, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               AV30LgCreatedAtFinalFiltro = context.localUtil.CToT( cgiGet( edtavLgcreatedatfinalfiltro_Internalname));
               AssignAttri("", false, "AV30LgCreatedAtFinalFiltro", context.localUtil.TToC( AV30LgCreatedAtFinalFiltro, 8, 5, 0, 3, "/", ":", " "));
            }
            // The email filter is taken as posted text, with no format check here.
            AV26LgEmailFiltro = cgiGet( edtavLgemailfiltro_Internalname);
            AssignAttri("", false, "AV26LgEmailFiltro", AV26LgEmailFiltro);
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            // The page size comes from the combo's posted text, e.g. '20' gives 20;
            // fix_multi_value_controls later checks it against the combo's items.
            AV14Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
            AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
            // The total records field only displays a value and is read back as a string.
            AV24TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
            AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            // The posted page number replaces the 1 set by Start; E14IU2, E15IU2 and the refresh
            // work from this value.
            AV19PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            // The posted page total must lie within 0..9999, the range of picture ZZZ9; otherwise
            // GXM_badnum is shown, the field gets focus, wbErr is set and the total becomes 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
               GX_FocusControl = edtavTotalpaginas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23TotalPaginas = 0;
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            }
            else
            {
               AV23TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            }
            // Rebuilds the properties that send_integrity_footer_hashes hashed on the last render:
            // the fixed salt and the page total formatted with picture ZZZ9.
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshPELNORA194");
            AV23TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"));
            hsh = cgiGet( "hsh");
            // When the posted hsh does not match, the mismatch is logged, GxWebError is set and
            // the response becomes a 403 page. Returning here skips the rest of the start phase,
            // and GxWebError keeps RenderHtmlContent from writing the page.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("pelnora194:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event alone, without the formulas and posted-value reading that STRUPIU0
      /// adds around it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E17IU2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start handler. It loads the global variables through pnuc004 with code 2 and may send the
      /// user away (see below). It then sets page 1, fills the breadcrumb with this page's
      /// description and a link back to pelnora020, stores it in the session, and sets 10 records
      /// per page as the initial page size.
      /// </summary>
      protected void E17IU2( )
      {
         /* Start Routine */
         returnInSub = false;
         // AV35VariaveisGlobais is passed by ref, so pnuc004 can replace it; the user type checked
         // next is read from it afterwards.
         new pnuc004(context ).execute(  2, ref  AV35VariaveisGlobais) ;
         // Only users of type "A" for whom pnuc308 returns true may stay on the page. Everyone
         // else is sent to pelnora004 with this page's name as a parameter.
         if ( ( StringUtil.StrCmp(AV35VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 ) || ! new pnuc308(context ).executeUdp( ) )
         {
            GXKey = Crypto.GetSiteKey( );
            // The redirect parameters '1' and the program name are joined with a comma behind the
            // target page name before encryption, giving pelnora004.aspx1,PELNORA194.
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV36Pgmname));
            // The result of Crypto.CheckSum(…, 6) over that text is appended, the whole is
            // encrypted with the site key by UriEncrypt64, and the encrypted text becomes the
            // query string.
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            // The handler does not return after the redirect call, so the page and breadcrumb
            // assignments below still run for this request.
            context.wjLocDisableFrm = 1;
         }
         AV19PagAtual = 1;
         AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         AV22SDTBRead.gxTpr_Nometelaatual = AV37Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         AV22SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SDTBRead", AV22SDTBRead);
         // The breadcrumb is stored in the session as XML, naming this page and a link back to
         // pelnora020, for shared page parts to read.
         AV25WebSession.Set("Bread", AV22SDTBRead.ToXml(false, true, "", ""));
         // 10 is one of the page size items (5, 10, 15, 20, 50, 100) added in init_web_controls,
         // so it passes the combo check in fix_multi_value_controls.
         AV14Mostrando2 = 10;
         AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
      }

      /// <summary>
      /// Load handler: turns every item of AV20SDT_PostMark, the page fetched by E20IU2, into one
      /// grid row. For each item it copies the record type, email and creation time into the row
      /// variables, builds the download link and calls sendrow_402, which renders those variables
      /// and advances the row index.
      /// </summary>
      private void E18IU2( )
      {
         /* Load Routine */
         returnInSub = false;
         // The collection is read with 1-based indexes, items 1 to Count; an empty collection
         // sends no rows, and the grid is then closed empty by RFIU2.
         AV38GXV1 = 1;
         while ( AV38GXV1 <= AV20SDT_PostMark.Count )
         {
            AV21SDT_PostMark_Item = ((SdtSDT_PostMark_SDT_PostMarkItem)AV20SDT_PostMark.Item(AV38GXV1));
            AV12LgRecordType = AV21SDT_PostMark_Item.gxTpr_Lgrecordtype;
            AV11LgEmail = AV21SDT_PostMark_Item.gxTpr_Lgemail;
            AV10LgCreatedAt = AV21SDT_PostMark_Item.gxTpr_Lgcreatedat;
            GXKey = Crypto.GetSiteKey( );
            // The download link carries the item's log content, encrypted with the site key plus a
            // checksum. pelnora195 receives it as its parameter, and the value cannot be altered in
            // the address.
            GXEncryptionTmp = "pelnora195.aspx"+UrlEncode(StringUtil.RTrim(AV21SDT_PostMark_Item.gxTpr_Lgcontent));
            // AV5download holds finished HTML: an anchor with the download icon classes, pointing
            // at pelnora195.aspx with the encrypted query string, and the text Download.
            AV5download = "<a class=\"ico ico-download icon-link-sm bcontexto\" href=\"" + formatLink("pelnora195.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\"><span>Download</span></a>";
            /* Send data. */
            sendrow_402( ) ;
            sendsecurityrow_402( ) ;
            AV38GXV1 = (int)(AV38GXV1+1);
         }
      }

      /// <summary>
      /// Runs the Enter handler directly, outside the event dispatch of EVTIU2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E19IU2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter handler: requests an ajax refresh so E20IU2 reruns with the posted filters and page,
      /// and sends the page combo's current value and list and the item collection back to the
      /// client.
      /// </summary>
      protected void E19IU2( )
      {
         /* Enter Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDT_PostMark", AV20SDT_PostMark);
      }

      /// <summary>
      /// Refresh handler, which does the paging. It asks dp_logs_postmark_count for all items
      /// matching the four filters and uses only the Count of that list; when the count is nonzero,
      /// dp_logs_postmark returns the items of page AV19PagAtual with AV14Mostrando2 items per
      /// page. From the count it derives the total pages, rebuilds the page combo around the
      /// current page and sets the state of the first, previous, next and last buttons.
      /// </summary>
      protected void E20IU2( )
      {
         // gx_refresh_fired lets the handler run at most once per page instance; EVTIU2's REFRESH
         // branch and RFIU2 both call it, and the second call returns at once.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // A page number of 0, left from a search with no pages, is lifted to 1 before querying.
         if ( 0 == AV19PagAtual )
         {
            AV19PagAtual = 1;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
         // The temporary collection serves as the out target and is copied back, so
         // AV32SDT_PostMark_Count ends up holding the whole matching list.
         GXt_objcol_SdtSDT_PostMark_SDT_PostMarkItem1 = AV32SDT_PostMark_Count;
         new dp_logs_postmark_count(context ).execute(  AV29LgCreatedAtInicialFiltro,  AV30LgCreatedAtFinalFiltro,  AV26LgEmailFiltro,  AV28LgRecordTypeFiltro, out  GXt_objcol_SdtSDT_PostMark_SDT_PostMarkItem1) ;
         AV32SDT_PostMark_Count = GXt_objcol_SdtSDT_PostMark_SDT_PostMarkItem1;
         // The page query runs only when the count found items. When there are none,
         // AV20SDT_PostMark is emptied here.
         if ( 0 != AV32SDT_PostMark_Count.Count )
         {
            GXt_objcol_SdtSDT_PostMark_SDT_PostMarkItem1 = AV20SDT_PostMark;
            new dp_logs_postmark(context ).execute(  AV29LgCreatedAtInicialFiltro,  AV30LgCreatedAtFinalFiltro,  AV26LgEmailFiltro,  AV28LgRecordTypeFiltro,  AV14Mostrando2,  AV19PagAtual, out  GXt_objcol_SdtSDT_PostMark_SDT_PostMarkItem1) ;
            AV20SDT_PostMark = GXt_objcol_SdtSDT_PostMark_SDT_PostMarkItem1;
         }
         else
         {
            AV20SDT_PostMark.Clear();
         }
         // No items: the total records text becomes '0' and the page total 0. Each change to
         // AV23TotalPaginas in this handler is followed by a new gxhash_vTOTALPAGINAS token for
         // the changed value.
         if ( AV32SDT_PostMark_Count.Count == 0 )
         {
            AV24TotalRegistors = "0";
            AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
         }
         else
         {
            AV31resto = 0;
            AV23TotalPaginas = 0;
            AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
            // A page size of 0 leaves the page total at 0 and avoids a division by zero.
            if ( 0 != AV14Mostrando2 )
            {
               // Whole pages first: with 23 items and 10 per page, Trunc(23 / 10) gives 2.
               AV23TotalPaginas = (short)(NumberUtil.Trunc( (decimal)(AV32SDT_PostMark_Count.Count/ (decimal)(AV14Mostrando2)), 0));
               AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
               // The remainder 23 % 10 is 3, over 0, so one more page is added, giving 3 pages.
               // With 20 items the remainder is 0 and the total stays 2.
               AV31resto = (short)(((AV32SDT_PostMark_Count.Count!=0) ? AV32SDT_PostMark_Count.Count % AV14Mostrando2 : 0));
               if ( AV31resto > 0 )
               {
                  AV23TotalPaginas = (short)(AV23TotalPaginas+1);
                  AssignAttri("", false, "AV23TotalPaginas", StringUtil.LTrimStr( (decimal)(AV23TotalPaginas), 4, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"), context));
               }
            }
         }
         // The record total is shown as trimmed text of up to 10 digits, e.g. 23 becomes '23'.
         AV24TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDT_PostMark_Count.Count), 10, 0));
         AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
         // The page combo's items are rebuilt from nothing on every refresh.
         cmbavPagatual.removeAllItems();
         // 0 pages: the combo holds only '0', is disabled, and the current page becomes 0.
         if ( AV23TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV19PagAtual = 0;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            AV19PagAtual = 0;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
         else if ( AV23TotalPaginas == 1 )
         {
            // 1 page: the combo holds only '1', is disabled, and the current page becomes 1.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV19PagAtual = 1;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            AV19PagAtual = 1;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
         else
         {
            if ( 0 == AV19PagAtual )
            {
               AV19PagAtual = 1;
               AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // More pages: the combo lists a window of up to 11 pages, from five before to five
            // after the current one, limited to 1..AV23TotalPaginas. On page 3 of 12, AV9i runs
            // from -2 to 8 and pages 1 to 8 are added; on page 10 of 12, pages 5 to 12.
            AV9i = (short)(AV19PagAtual-5);
            while ( AV9i <= AV19PagAtual + 5 )
            {
               if ( ( AV9i > 0 ) && ( AV9i <= AV23TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 4, 0)), 0);
               }
               AV9i = (short)(AV9i+1);
            }
         }
         // Button states: on page 1 the first and previous buttons are inactive, and next and last
         // are active only when there is more than one page. Each state sets both the CSS class
         // (paginacao_ativa or paginacao_inativa) and the Enabled flag.
         if ( AV19PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV23TotalPaginas > 1 )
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
         else
         {
            // On the last page next and last are inactive and first and previous active; on any
            // page in between, all four are active.
            if ( AV19PagAtual == AV23TotalPaginas )
            {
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
         }
         // The combo's selected value and items and the item collection are sent back, as the
         // outputs listed for these events in InitializeDynEvents.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDT_PostMark", AV20SDT_PostMark);
      }

      /// <summary>
      /// Page size handler: since the page count changes with the page size, the page number
      /// returns to 1 before the refresh is requested.
      /// </summary>
      protected void E11IU2( )
      {
         /* 'VisualizaPagina' Routine */
         returnInSub = false;
         AV19PagAtual = 1;
         AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDT_PostMark", AV20SDT_PostMark);
      }

      /// <summary>
      /// Page combo handler: AV19PagAtual already holds the posted choice from STRUPIU0, so it only
      /// requests a refresh and sends the combo state back.
      /// </summary>
      protected void E12IU2( )
      {
         /* 'PaginaAtual' Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDT_PostMark", AV20SDT_PostMark);
      }

      /// <summary>
      /// Handler for both the Buscar and Primero buttons, which post the same 'PRIMEIRO' event.
      /// When the block end date is earlier than the block start date, the text returned by pnuc037
      /// for the message (with 3) is shown in the message label and the page number is left
      /// unchanged without a refresh request; otherwise the handler goes to page 1 and requests a
      /// refresh.
      /// </summary>
      protected void E13IU2( )
      {
         /* 'VisualizaPrimeiroRegistro' Routine */
         returnInSub = false;
         if ( AV33filtroFinBlkFechaRegistro < AV34filtroIniBlkFechaRegistro )
         {
            GXt_char2 = "";
            new pnuc037(context ).execute(  "La fecha de inicio no puede ser mayor que la fecha final.",  3,  "", out  GXt_char2) ;
            lblTxbmensagem_Caption = GXt_char2;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            AV19PagAtual = 1;
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
            context.DoAjaxRefresh();
         }
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDT_PostMark", AV20SDT_PostMark);
      }

      /// <summary>
      /// Previous page: steps back one page unless already on page 1, then requests a refresh.
      /// </summary>
      protected void E14IU2( )
      {
         /* 'Retroceder' Routine */
         returnInSub = false;
         if ( AV19PagAtual > 1 )
         {
            AV19PagAtual = (short)(AV19PagAtual-1);
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDT_PostMark", AV20SDT_PostMark);
      }

      /// <summary>
      /// Next page: steps forward unless already on the last page; with 3 pages, page 3 stays 3. A
      /// refresh is requested either way.
      /// </summary>
      protected void E15IU2( )
      {
         /* 'Avancar' Routine */
         returnInSub = false;
         if ( AV19PagAtual < AV23TotalPaginas )
         {
            AV19PagAtual = (short)(AV19PagAtual+1);
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDT_PostMark", AV20SDT_PostMark);
      }

      /// <summary>
      /// Last page: jumps to AV23TotalPaginas as rendered last time; when that is 0, the refresh
      /// lifts page 0 to 1 before querying.
      /// </summary>
      protected void E16IU2( )
      {
         /* 'VisualizaUltimoRegistro' Routine */
         returnInSub = false;
         AV19PagAtual = AV23TotalPaginas;
         AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDT_PostMark", AV20SDT_PostMark);
      }

      /// <summary>
      /// Opens the outer table with the message label and the page title, then the cell that holds
      /// the filter table. The chain of wb_table functions runs in this order: outer, filters,
      /// grid, paging, summary, navigation, page selector, and back out through the end functions
      /// to the footer. With wbgen false each function writes nothing and only passes the call on.
      /// </summary>
      protected void wb_table1_2_IU2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA194.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Logs SMTP", "", "", lblTxbcabecalho2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA194.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            wb_table2_10_IU2( true) ;
         }
         else
         {
            wb_table2_10_IU2( false) ;
         }
      }

      /// <summary>
      /// Closes the filter table, writes the Buscar button and starts the grid. The grid's closing
      /// part and everything after it are written only when wbEnd is 40, after RFIU2 has sent all
      /// rows; until then the chain continues with false.
      /// </summary>
      protected void wb_table2_10_IU2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow mt10 floatLeft";
            StyleString = "";
            // Buscar posts 'PRIMEIRO', the same event as the Primero paging button, so a new
            // search always starts at page 1.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 40, 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            // The grid follows the page's wrapped mode: wrapped output writes an HTML table,
            // otherwise the grid goes out as container data.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl40( ) ;
         }
         if ( wbEnd == 40 )
         {
            wbEnd = 0;
            // Row count for the next post: after three rows nGXsfl_40_idx is 4, so nRC_GXsfl_40
            // becomes 3.
            nRC_GXsfl_40 = (int)(nGXsfl_40_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>");
               // Unwrapped, the grid goes out as an empty container div plus ajax grid data; full
               // page loads also get the container definition in a hidden field, and the row
               // values go into GrddadosContainerDataV.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field(context, "GrddadosContainerData"+"V", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerData"+"V"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table3_45_IU2( true) ;
         }
         else
         {
            wb_table3_45_IU2( false) ;
         }
      }

      /// <summary>
      /// Closes the paging table and the outer table's grid cell, then hands over to the footer.
      /// </summary>
      protected void wb_table3_45_IU2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_IU2e( true) ;
         }
         else
         {
            wb_table1_2_IU2e( false) ;
         }
      }

      /// <summary>
      /// Opens the paging table and its section div, then continues into the inner table that holds
      /// the record summary and the page navigation.
      /// </summary>
      protected void wb_table3_45_IU2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_49_IU2( true) ;
         }
         else
         {
            wb_table4_49_IU2( false) ;
         }
      }

      /// <summary>
      /// Closes the paging section div and its table, then continues outward.
      /// </summary>
      protected void wb_table4_49_IU2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_45_IU2e( true) ;
         }
         else
         {
            wb_table3_45_IU2e( false) ;
         }
      }

      /// <summary>
      /// Opens the table holding the record summary (section 2) and, next to it, the page
      /// navigation (section 1).
      /// </summary>
      protected void wb_table4_49_IU2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table5_53_IU2( true) ;
         }
         else
         {
            wb_table5_53_IU2( false) ;
         }
      }

      /// <summary>
      /// Closes the record summary section and opens the navigation section in the next cell.
      /// </summary>
      protected void wb_table5_53_IU2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_74_IU2( true) ;
         }
         else
         {
            wb_table6_74_IU2( false) ;
         }
      }

      /// <summary>
      /// Closes the navigation section and its table, then continues outward.
      /// </summary>
      protected void wb_table6_74_IU2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_49_IU2e( true) ;
         }
         else
         {
            wb_table4_49_IU2e( false) ;
         }
      }

      /// <summary>
      /// Writes the first and previous buttons. Their class and enabled state come from the bttBtn_
      /// fields that E20IU2 set during this refresh, so they match the current page.
      /// </summary>
      protected void wb_table6_74_IU2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 77,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // Each paging button posts its own event name, such as 'PRIMEIRO' here, which EVTIU2
            // maps to its handler.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 40, 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA194.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 40, 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_80_IU2( true) ;
         }
         else
         {
            wb_table7_80_IU2( false) ;
         }
      }

      /// <summary>
      /// Writes the next and last buttons after the page selector, with class and enabled state
      /// from E20IU2.
      /// </summary>
      protected void wb_table7_80_IU2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 40, 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA194.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 40, 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_74_IU2e( true) ;
         }
         else
         {
            wb_table6_74_IU2e( false) ;
         }
      }

      /// <summary>
      /// Writes the page selector: 'Página', the page combo, 'de' and the read-only page total,
      /// e.g. Página 2 de 3.
      /// </summary>
      protected void wb_table7_80_IU2( bool wbgen )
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
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'" + sGXsfl_40_idx + "',0)\"";
            // The combo's enabled flag comes from E20IU2, which disables it for 0 or 1 pages.
            // Changing the selection posts VPAGATUAL.CLICK, handled by E12IU2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'',false,'EVPAGATUAL.CLICK.'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,87);\"", "", true, 1, "HLP_PELNORA194.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0));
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
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_40_idx + "',0)\"";
            // The page total is shown as a numeric field with picture ZZZ9; initialize_formulas
            // disables it, and its value is what the footer hash covers.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9") : context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,92);\"", "'',false,''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_80_IU2e( true) ;
         }
         else
         {
            wb_table7_80_IU2e( false) ;
         }
      }

      /// <summary>
      /// Writes the record summary: 'Mostrando', the page size combo, 'de', the total records and
      /// 'registro(s)', e.g. Mostrando 10 de 23 registro(s).
      /// </summary>
      protected void wb_table5_53_IU2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA194.htm");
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
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'" + sGXsfl_40_idx + "',0)\"";
            // Changing the page size posts VMOSTRANDO2.CLICK, which E11IU2 handles by returning to
            // page 1.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'',false,'EVMOSTRANDO2.CLICK.'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,63);\"", "", true, 1, "HLP_PELNORA194.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0));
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
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'" + sGXsfl_40_idx + "',0)\"";
            // Total records as text from E20IU2, disabled by initialize_formulas.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV24TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV24TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,68);\"", "'',false,''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_53_IU2e( true) ;
         }
         else
         {
            wb_table5_53_IU2e( false) ;
         }
      }

      /// <summary>
      /// Writes the filter table: a row of labels, then the record type combo, the start and end
      /// date-time fields with date pickers, and the recipient email field. STRUPIU0 reads their
      /// posted values, and E20IU2 passes them to both data providers.
      /// </summary>
      protected void wb_table2_10_IU2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:16px")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tipo Log", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Fecha Inicial", "", "", lblTextblock5_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Fecha Final", "", "", lblTextblock7_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Email receptor", "", "", lblTextblock6_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:26px")+"\">") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'" + sGXsfl_40_idx + "',0)\"";
            // The filter combo begins with an empty item (see init_web_controls), which lets the
            // record type filter be left blank.
            GxWebStd.gx_combobox_ctrl1( context, cmbavLgrecordtypefiltro, cmbavLgrecordtypefiltro_Internalname, StringUtil.RTrim( AV28LgRecordTypeFiltro), 1, cmbavLgrecordtypefiltro_Jsonclick, 0, "'',false,''", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,25);\"", "", true, 1, "HLP_PELNORA194.htm");
            cmbavLgrecordtypefiltro.CurrentValue = StringUtil.RTrim( AV28LgRecordTypeFiltro);
            AssignProp("", false, cmbavLgrecordtypefiltro_Internalname, "Values", (String)(cmbavLgrecordtypefiltro.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'" + sGXsfl_40_idx + "',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavLgcreatedatinicialfiltro_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The browser checks the date in day-month-year order on change and on blur; STRUPIU0
            // checks it again on the server after the post.
            GxWebStd.gx_single_line_edit( context, edtavLgcreatedatinicialfiltro_Internalname, context.localUtil.TToC( AV29LgCreatedAtInicialFiltro, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV29LgCreatedAtInicialFiltro, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,28);\"", "'',false,''", "", "", "", "", edtavLgcreatedatinicialfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA194.htm");
            GxWebStd.gx_bitmap( context, edtavLgcreatedatinicialfiltro_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_PELNORA194.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'" + sGXsfl_40_idx + "',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavLgcreatedatfinalfiltro_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavLgcreatedatfinalfiltro_Internalname, context.localUtil.TToC( AV30LgCreatedAtFinalFiltro, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV30LgCreatedAtFinalFiltro, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,31);\"", "'',false,''", "", "", "", "", edtavLgcreatedatfinalfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA194.htm");
            GxWebStd.gx_bitmap( context, edtavLgcreatedatfinalfiltro_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_PELNORA194.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'" + sGXsfl_40_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavLgemailfiltro_Internalname, AV26LgEmailFiltro, StringUtil.RTrim( context.localUtil.Format( AV26LgEmailFiltro, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,34);\"", "'',false,''", "", "", "", "", edtavLgemailfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA194.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_IU2e( true) ;
         }
         else
         {
            wb_table2_10_IU2e( false) ;
         }
      }

      /// <summary>
      /// Only prepares the objects and defaults; the passed parameters are not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page as a wrapped fragment. The context's message list is swapped for a local
      /// one, sDynURL becomes the BASE href, and with nGXWrapped 1 WBIU0 opens the form and WEIU2
      /// closes it. Preparation, start and events, end phase and cleanup run in that order, then
      /// the original message list is restored. The markup goes to the context's output; the
      /// returned string is empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAIU2( ) ;
         WSIU2( ) ;
         WEIU2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet, the theme stylesheet and every script listed in
      /// Form.Jscriptsrc, whose items are numbered from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264241013397", true, true, false);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the message script and this page's own script; RenderHtmlCloseForm calls this last,
      /// after the closing form tag.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora194.js", "?20264241013398", false, true, false);
      }

      /// <summary>
      /// Points the four row control names at the current row by appending sGXsfl_40_idx, e.g.
      /// vLGEMAIL_0003 for row 3. It has to run whenever the row index changes, before row controls
      /// are read or written.
      /// </summary>
      protected void SubsflControlProps_402( )
      {
         cmbavLgrecordtype_Internalname = "vLGRECORDTYPE_"+sGXsfl_40_idx;
         edtavLgcreatedat_Internalname = "vLGCREATEDAT_"+sGXsfl_40_idx;
         edtavLgemail_Internalname = "vLGEMAIL_"+sGXsfl_40_idx;
         edtavDownload_Internalname = "vDOWNLOAD_"+sGXsfl_40_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_402, but from sGXsfl_40_fel_idx instead of the current
      /// row suffix.
      /// </summary>
      protected void SubsflControlProps_fel_402( )
      {
         cmbavLgrecordtype_Internalname = "vLGRECORDTYPE_"+sGXsfl_40_fel_idx;
         edtavLgcreatedat_Internalname = "vLGCREATEDAT_"+sGXsfl_40_fel_idx;
         edtavLgemail_Internalname = "vLGEMAIL_"+sGXsfl_40_fel_idx;
         edtavDownload_Internalname = "vDOWNLOAD_"+sGXsfl_40_fel_idx;
      }

      /// <summary>
      /// Sends the current row variables as one grid row. It first makes sure the layout before the
      /// grid exists (WBIU0), picks the row class from the grid's back color style, adds the record
      /// type, creation date, email and download cells, adds the row to the container, and advances
      /// nGXsfl_40_idx and its suffix for the next row.
      /// </summary>
      protected void sendrow_402( )
      {
         // The suffix is the index left-padded with zeros to four characters, e.g. 7 becomes
         // '0007'.
         sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
         SubsflControlProps_402( ) ;
         // Before the first row this writes the page layout through the grid header; before later
         // rows it writes nothing.
         WBIU0( ) ;
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Back color style 0 is the default from initialize_properties, so rows get the class
         // 'Grid tab_masterOdd'. Style 3 alternates Even and Odd by the parity of the row index.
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
            if ( ((int)((nGXsfl_40_idx) % (2))) == 0 )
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
         // Wrapped mode writes the row as HTML table markup; otherwise the cells exist only in the
         // row object.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrddados_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_40_idx+"\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // If the row combo has no items during an ajax call, it is filled here with the same six
         // record types as in init_web_controls before the value is checked.
         if ( ( cmbavLgrecordtype.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vLGRECORDTYPE_" + sGXsfl_40_idx;
            cmbavLgrecordtype.Name = GXCCtl;
            cmbavLgrecordtype.WebTags = "";
            cmbavLgrecordtype.addItem("Delivery", "Delivery", 0);
            cmbavLgrecordtype.addItem("Bounce", "Bounce", 0);
            cmbavLgrecordtype.addItem("SpamComplaint", "SpamComplaint", 0);
            cmbavLgrecordtype.addItem("Open", "Open", 0);
            cmbavLgrecordtype.addItem("Click", "Click", 0);
            cmbavLgrecordtype.addItem("SubscriptionChange", "SubscriptionChange", 0);
            if ( cmbavLgrecordtype.ItemCount > 0 )
            {
               AV12LgRecordType = cmbavLgrecordtype.getValidValue(AV12LgRecordType);
            }
         }
         /* ComboBox */
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavLgrecordtype,(String)cmbavLgrecordtype_Internalname,StringUtil.RTrim( AV12LgRecordType),(short)1,(String)cmbavLgrecordtype_Jsonclick,(short)0,(string)"'',false,''",(string)"svchar",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)100,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)1});
         cmbavLgrecordtype.CurrentValue = StringUtil.RTrim( AV12LgRecordType);
         AssignProp("", false, cmbavLgrecordtype_Internalname, "Values", (String)(cmbavLgrecordtype.ToJavascriptSource()), !bGXsfl_40_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLgcreatedat_Internalname,context.localUtil.TToC( AV10LgCreatedAt, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV10LgCreatedAt, "99/99/99 99:99"),(String)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(String)edtavLgcreatedat_Jsonclick,(short)0,(string)"Attribute",(string)"",(String)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)100,(string)"px",(short)17,(string)"px",(short)14,(short)0,(short)0,(short)40,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLgemail_Internalname,(String)AV11LgEmail,(String)"",(String)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(String)edtavLgemail_Jsonclick,(short)0,(string)"Attribute",(string)"",(String)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)40,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'" + sGXsfl_40_idx + "',40)\"";
         ROClassString = "";
         // The download cell carries the HTML link built in E18IU2 and stays disabled through
         // edtavDownload_Enabled 0.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDownload_Internalname,(String)AV5download,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(String)edtavDownload_Jsonclick,(short)0,(string)"",(string)"",(String)ROClassString,(string)"",(string)"",(short)-1,(int)edtavDownload_Enabled,(short)0,(string)"text",(string)"",(short)17,(string)"px",(short)17,(string)"px",(short)500,(short)0,(short)1,(short)40,(short)0,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         send_integrity_lvl_hashesIU2( ) ;
         // The row joins the grid container, whose content is later sent as hidden fields or as an
         // ajax grid.
         GrddadosContainer.AddRow(GrddadosRow);
         sendsecurityrow_402( ) ;
         // Advances the row index by one; only when the last page flag is set and the next index
         // would pass the records per page does it go back to 1.
         nGXsfl_40_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_40_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_40_idx+1);
         sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
         SubsflControlProps_402( ) ;
         /* End function sendrow_402 */
      }

      protected void sendsecurityrow_402( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Fills the combos: the record type filter gets an empty item plus six record types, the row
      /// combo the six types, the page size combo 5, 10, 15, 20, 50 and 100, and the page combo
      /// only its name, since E20IU2 adds its items. Each filled combo's variable is then checked
      /// against its items and, for the filter and page size, pushed to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavLgrecordtypefiltro.Name = "vLGRECORDTYPEFILTRO";
         cmbavLgrecordtypefiltro.WebTags = "";
         cmbavLgrecordtypefiltro.addItem("", "", 0);
         cmbavLgrecordtypefiltro.addItem("Delivery", "Delivery", 0);
         cmbavLgrecordtypefiltro.addItem("Bounce", "Bounce", 0);
         cmbavLgrecordtypefiltro.addItem("SpamComplaint", "SpamComplaint", 0);
         cmbavLgrecordtypefiltro.addItem("Open", "Open", 0);
         cmbavLgrecordtypefiltro.addItem("Click", "Click", 0);
         cmbavLgrecordtypefiltro.addItem("SubscriptionChange", "SubscriptionChange", 0);
         if ( cmbavLgrecordtypefiltro.ItemCount > 0 )
         {
            AV28LgRecordTypeFiltro = cmbavLgrecordtypefiltro.getValidValue(AV28LgRecordTypeFiltro);
            AssignAttri("", false, "AV28LgRecordTypeFiltro", AV28LgRecordTypeFiltro);
         }
         // The row combo is named for the current row suffix, 0001 unless a row index was set
         // earlier in the request.
         GXCCtl = "vLGRECORDTYPE_" + sGXsfl_40_idx;
         cmbavLgrecordtype.Name = GXCCtl;
         cmbavLgrecordtype.WebTags = "";
         cmbavLgrecordtype.addItem("Delivery", "Delivery", 0);
         cmbavLgrecordtype.addItem("Bounce", "Bounce", 0);
         cmbavLgrecordtype.addItem("SpamComplaint", "SpamComplaint", 0);
         cmbavLgrecordtype.addItem("Open", "Open", 0);
         cmbavLgrecordtype.addItem("Click", "Click", 0);
         cmbavLgrecordtype.addItem("SubscriptionChange", "SubscriptionChange", 0);
         if ( cmbavLgrecordtype.ItemCount > 0 )
         {
            AV12LgRecordType = cmbavLgrecordtype.getValidValue(AV12LgRecordType);
         }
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
            AV14Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV14Mostrando2", StringUtil.LTrimStr( (decimal)(AV14Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV19PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV19PagAtual", StringUtil.LTrimStr( (decimal)(AV19PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// Starts grid 40. Wrapped mode writes a table with a header row of four columns: Tipo Log,
      /// Fecha, Email Receptor and an untitled download column, at 100, 100, 570 and 17 px.
      /// Otherwise the container gets its properties and one column definition per cell, with the
      /// current row variables as values.
      /// </summary>
      protected void StartGridControl40( )
      {
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS\" data-gxgridid=\"40\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Add Table header */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The header class follows the back color style; with the default 0 it is 'Grid
            // tab_masterTitle'.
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
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Tipo Log") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "Email Receptor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         }
         else
         {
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
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV12LgRecordType));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV10LgCreatedAt, 10, 8, 0, 3, "/", ":", " ")));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV11LgEmail));
            GrddadosContainer.AddColumnProperties(GrddadosColumn);
            GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV5download));
            GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownload_Enabled), 5, 0, ".", "")));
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
      /// Assigns the fixed control names used in the HTML and in the posted fields; the four row
      /// controls get a row suffix later from SubsflControlProps_402. The names match those in
      /// InitializeDynEvents, e.g. vPAGATUAL.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavLgrecordtypefiltro_Internalname = "vLGRECORDTYPEFILTRO";
         edtavLgcreatedatinicialfiltro_Internalname = "vLGCREATEDATINICIALFILTRO";
         edtavLgcreatedatfinalfiltro_Internalname = "vLGCREATEDATFINALFILTRO";
         edtavLgemailfiltro_Internalname = "vLGEMAILFILTRO";
         tblTable2_Internalname = "TABLE2";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         cmbavLgrecordtype_Internalname = "vLGRECORDTYPE";
         edtavLgcreatedat_Internalname = "vLGCREATEDAT";
         edtavLgemail_Internalname = "vLGEMAIL";
         edtavDownload_Internalname = "vDOWNLOAD";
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
      /// Sets control defaults before each request is processed; INITWEB and getresponse call it
      /// first.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtavDownload_Jsonclick = "";
         edtavDownload_Enabled = 0;
         edtavLgemail_Jsonclick = "";
         edtavLgcreatedat_Jsonclick = "";
         cmbavLgrecordtype_Jsonclick = "";
         subGrddados_Class = "Grid tab_master";
         edtavLgemailfiltro_Jsonclick = "";
         edtavLgcreatedatfinalfiltro_Jsonclick = "";
         edtavLgcreatedatinicialfiltro_Jsonclick = "";
         cmbavLgrecordtypefiltro_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         // The button defaults match page 1 of a list with several pages; E20IU2 replaces them on
         // each refresh.
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         lblTxbmensagem_Caption = "txbMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Logs SMTP";
      }

      /// <summary>
      /// Reports that SPA requests are not supported by this page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers, for each event, the handler name, the values the client sends with it (iparms)
      /// and the values it gets back (oparms). All paging events take the same inputs and return
      /// the page combo, the collection, both totals and the four button states, which E20IU2
      /// computes during the refresh those handlers request.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV29LgCreatedAtInicialFiltro',fld:'vLGCREATEDATINICIALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV30LgCreatedAtFinalFiltro',fld:'vLGCREATEDATFINALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV11LgEmail',fld:'vLGEMAIL',pic:'',type:'svchar'},{av:'cmbavLgrecordtypefiltro'},{av:'AV28LgRecordTypeFiltro',fld:'vLGRECORDTYPEFILTRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV14Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV33filtroFinBlkFechaRegistro',fld:'vFILTROFINBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV34filtroIniBlkFechaRegistro',fld:'vFILTROINIBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("ENTER","{handler:'E19IU2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV29LgCreatedAtInicialFiltro',fld:'vLGCREATEDATINICIALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV30LgCreatedAtFinalFiltro',fld:'vLGCREATEDATFINALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV11LgEmail',fld:'vLGEMAIL',pic:'',type:'svchar'},{av:'cmbavLgrecordtypefiltro'},{av:'AV28LgRecordTypeFiltro',fld:'vLGRECORDTYPEFILTRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV14Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV33filtroFinBlkFechaRegistro',fld:'vFILTROFINBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV34filtroIniBlkFechaRegistro',fld:'vFILTROINIBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("ENTER",",oparms:[{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E11IU2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV29LgCreatedAtInicialFiltro',fld:'vLGCREATEDATINICIALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV30LgCreatedAtFinalFiltro',fld:'vLGCREATEDATFINALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV11LgEmail',fld:'vLGEMAIL',pic:'',type:'svchar'},{av:'cmbavLgrecordtypefiltro'},{av:'AV28LgRecordTypeFiltro',fld:'vLGRECORDTYPEFILTRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV14Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV33filtroFinBlkFechaRegistro',fld:'vFILTROFINBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV34filtroIniBlkFechaRegistro',fld:'vFILTROINIBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E12IU2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV29LgCreatedAtInicialFiltro',fld:'vLGCREATEDATINICIALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV30LgCreatedAtFinalFiltro',fld:'vLGCREATEDATFINALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV11LgEmail',fld:'vLGEMAIL',pic:'',type:'svchar'},{av:'cmbavLgrecordtypefiltro'},{av:'AV28LgRecordTypeFiltro',fld:'vLGRECORDTYPEFILTRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV14Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV33filtroFinBlkFechaRegistro',fld:'vFILTROFINBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV34filtroIniBlkFechaRegistro',fld:'vFILTROINIBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'PRIMEIRO'","{handler:'E13IU2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV29LgCreatedAtInicialFiltro',fld:'vLGCREATEDATINICIALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV30LgCreatedAtFinalFiltro',fld:'vLGCREATEDATFINALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV11LgEmail',fld:'vLGEMAIL',pic:'',type:'svchar'},{av:'cmbavLgrecordtypefiltro'},{av:'AV28LgRecordTypeFiltro',fld:'vLGRECORDTYPEFILTRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV14Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV33filtroFinBlkFechaRegistro',fld:'vFILTROFINBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV34filtroIniBlkFechaRegistro',fld:'vFILTROINIBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
         // 'PRIMEIRO' also returns the message label caption, which E13IU2 sets when the block
         // dates are out of order.
         setEventMetadata("'PRIMEIRO'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ANTERIOR'","{handler:'E14IU2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV29LgCreatedAtInicialFiltro',fld:'vLGCREATEDATINICIALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV30LgCreatedAtFinalFiltro',fld:'vLGCREATEDATFINALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV11LgEmail',fld:'vLGEMAIL',pic:'',type:'svchar'},{av:'cmbavLgrecordtypefiltro'},{av:'AV28LgRecordTypeFiltro',fld:'vLGRECORDTYPEFILTRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV14Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV33filtroFinBlkFechaRegistro',fld:'vFILTROFINBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV34filtroIniBlkFechaRegistro',fld:'vFILTROINIBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("'ANTERIOR'",",oparms:[{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'PROXIMO'","{handler:'E15IU2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV29LgCreatedAtInicialFiltro',fld:'vLGCREATEDATINICIALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV30LgCreatedAtFinalFiltro',fld:'vLGCREATEDATFINALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV11LgEmail',fld:'vLGEMAIL',pic:'',type:'svchar'},{av:'cmbavLgrecordtypefiltro'},{av:'AV28LgRecordTypeFiltro',fld:'vLGRECORDTYPEFILTRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV14Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV33filtroFinBlkFechaRegistro',fld:'vFILTROFINBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV34filtroIniBlkFechaRegistro',fld:'vFILTROINIBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("'PROXIMO'",",oparms:[{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ULTIMO'","{handler:'E16IU2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV29LgCreatedAtInicialFiltro',fld:'vLGCREATEDATINICIALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV30LgCreatedAtFinalFiltro',fld:'vLGCREATEDATFINALFILTRO',pic:'99/99/99 99:99',type:'dtime'},{av:'AV11LgEmail',fld:'vLGEMAIL',pic:'',type:'svchar'},{av:'cmbavLgrecordtypefiltro'},{av:'AV28LgRecordTypeFiltro',fld:'vLGRECORDTYPEFILTRO',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV14Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV33filtroFinBlkFechaRegistro',fld:'vFILTROFINBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV34filtroIniBlkFechaRegistro',fld:'vFILTROINIBLKFECHAREGISTRO',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'}]");
         setEventMetadata("'ULTIMO'",",oparms:[{av:'cmbavPagatual'},{av:'AV19PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV20SDT_PostMark',fld:'vSDT_POSTMARK',pic:''},{av:'AV24TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV23TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // The field validation events are registered with empty input and output lists.
         setEventMetadata("VALIDV_LGRECORDTYPEFILTRO","{handler:'Validv_Lgrecordtypefiltro',iparms:[]");
         setEventMetadata("VALIDV_LGRECORDTYPEFILTRO",",oparms:[]}");
         setEventMetadata("VALIDV_LGCREATEDATINICIALFILTRO","{handler:'Validv_Lgcreatedatinicialfiltro',iparms:[]");
         setEventMetadata("VALIDV_LGCREATEDATINICIALFILTRO",",oparms:[]}");
         setEventMetadata("VALIDV_LGCREATEDATFINALFILTRO","{handler:'Validv_Lgcreatedatfinalfiltro',iparms:[]");
         setEventMetadata("VALIDV_LGCREATEDATFINALFILTRO",",oparms:[]}");
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         setEventMetadata("VALIDV_LGRECORDTYPE","{handler:'Validv_Lgrecordtype',iparms:[]");
         setEventMetadata("VALIDV_LGRECORDTYPE",",oparms:[]}");
         setEventMetadata("VALIDV_LGCREATEDAT","{handler:'Validv_Lgcreatedat',iparms:[]");
         setEventMetadata("VALIDV_LGCREATEDAT",",oparms:[]}");
         setEventMetadata("VALIDV_LGEMAIL","{handler:'Validv_Lgemail',iparms:[]");
         setEventMetadata("VALIDV_LGEMAIL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Download',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Closes open cursors; connections are closed only when this page owns its context (IsMain),
      /// so a page created with a caller's context leaves them to the caller.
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
      /// Gives every field its starting value for a request: empty strings, DateTime.MinValue for
      /// dates, new collections, SDT objects and grid objects, and the session. webExecute and
      /// setparameters run it before anything reads these fields.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         AV33filtroFinBlkFechaRegistro = (DateTime)(DateTime.MinValue);
         AV34filtroIniBlkFechaRegistro = (DateTime)(DateTime.MinValue);
         // Both this and AV32SDT_PostMark_Count hold SDT_PostMarkItem items; this one is the
         // current page, the other the full matching list, used only for its count.
         AV20SDT_PostMark = new GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem>( context, "SDT_PostMarkItem", "");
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
         AV12LgRecordType = "";
         AV10LgCreatedAt = (DateTime)(DateTime.MinValue);
         AV11LgEmail = "";
         AV5download = "";
         AV28LgRecordTypeFiltro = "";
         AV37Pgmdesc = "";
         AV36Pgmname = "";
         AV29LgCreatedAtInicialFiltro = (DateTime)(DateTime.MinValue);
         AV30LgCreatedAtFinalFiltro = (DateTime)(DateTime.MinValue);
         AV26LgEmailFiltro = "";
         AV24TotalRegistors = "";
         hsh = "";
         AV35VariaveisGlobais = new SdtVariaveisGlobais(context);
         GXEncryptionTmp = "";
         AV22SDTBRead = new SdtSDTBread(context);
         // The session object E17IU2 uses to store the breadcrumb under the key 'Bread'.
         AV25WebSession = context.GetSession();
         AV21SDT_PostMark_Item = new SdtSDT_PostMark_SDT_PostMarkItem(context);
         AV32SDT_PostMark_Count = new GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem>( context, "SDT_PostMarkItem", "");
         GXt_objcol_SdtSDT_PostMark_SDT_PostMarkItem1 = new GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem>( context, "SDT_PostMarkItem", "");
         GXt_char2 = "";
         lblTxbmensagem_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         GrddadosColumn = new GXWebColumn();
         AV37Pgmdesc = "Logs SMTP";
         AV36Pgmname = "PELNORA194";
         AV37Pgmdesc = "Logs SMTP";
         AV36Pgmname = "PELNORA194";
         lblTxbmensagem_Caption = "";
         // Download, total records and total pages start disabled, so the user can only read them.
         edtavDownload_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Number of pages for the current filters and page size, within 0..9999 (picture ZZZ9); it
      /// is signed into the footer hash and checked on post.
      /// </summary>
      private short AV23TotalPaginas ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      /// <summary>
      /// Items per page chosen in the page size combo; 10 after Start.
      /// </summary>
      private short AV14Mostrando2 ;
      /// <summary>
      /// Current page, counted from 1; 0 only when there are no pages.
      /// </summary>
      private short AV19PagAtual ;
      private short subGrddados_Backcolorstyle ;
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Remainder of items over the page size; a nonzero value adds one page.
      /// </summary>
      private short AV31resto ;
      /// <summary>
      /// Counter over the page window in E20IU2; it may start below 1.
      /// </summary>
      private short AV9i ;
      private short nGXWrapped ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      /// <summary>
      /// Number of grid rows sent in the last render, posted back as nRC_GXsfl_40.
      /// </summary>
      private int nRC_GXsfl_40 ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Islastpage ;
      private int edtavDownload_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int subGrddados_Width ;
      private int AV38GXV1 ;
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
      /// 1-based index of the next grid row to send.
      /// </summary>
      private int nGXsfl_40_idx=1 ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string sStyleString ;
      private string subGrddados_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string cmbavLgrecordtype_Internalname ;
      private string edtavLgcreatedat_Internalname ;
      private string edtavLgemail_Internalname ;
      private string edtavDownload_Internalname ;
      private string cmbavLgrecordtypefiltro_Internalname ;
      private string AV37Pgmdesc ;
      private string AV36Pgmname ;
      private string lblTxbmensagem_Caption ;
      private string lblTxbmensagem_Internalname ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavLgcreatedatinicialfiltro_Internalname ;
      private string edtavLgcreatedatfinalfiltro_Internalname ;
      private string edtavLgemailfiltro_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string hsh ;
      private string GXEncryptionTmp ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Internalname ;
      private string GXt_char2 ;
      private string tblTbl_principal_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string tblTable4_Internalname ;
      private string divSection3_Internalname ;
      private string tblTable5_Internalname ;
      private string divSection2_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable6_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTbl_pag_aux_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavLgrecordtypefiltro_Jsonclick ;
      private string edtavLgcreatedatinicialfiltro_Jsonclick ;
      private string edtavLgcreatedatfinalfiltro_Jsonclick ;
      private string edtavLgemailfiltro_Jsonclick ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string GXCCtl ;
      private string cmbavLgrecordtype_Jsonclick ;
      private string ROClassString ;
      private string edtavLgcreatedat_Jsonclick ;
      private string edtavLgemail_Jsonclick ;
      private string edtavDownload_Jsonclick ;
      private string subGrddados_Header ;
      /// <summary>
      /// Four-digit, zero-padded form of nGXsfl_40_idx, used as the row suffix in control names.
      /// </summary>
      private string sGXsfl_40_idx="0001" ;
      private string sGXsfl_40_fel_idx="0001" ;
      private DateTime AV33filtroFinBlkFechaRegistro ;
      private DateTime AV34filtroIniBlkFechaRegistro ;
      private DateTime AV10LgCreatedAt ;
      private DateTime AV29LgCreatedAtInicialFiltro ;
      private DateTime AV30LgCreatedAtFinalFiltro ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      /// <summary>
      /// Set by WEIU2 before Refresh and cleared in the ENTER branch of EVTIU2.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Makes E20IU2's queries run once per page instance.
      /// </summary>
      private bool gx_refresh_fired ;
      /// <summary>
      /// Set from the start of the grid refresh in RFIU2.
      /// </summary>
      private bool bGXsfl_40_Refreshing=false ;
      private String AV12LgRecordType ;
      private String AV11LgEmail ;
      private String AV5download ;
      private String AV28LgRecordTypeFiltro ;
      private String AV26LgEmailFiltro ;
      private String AV24TotalRegistors ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private IGxSession AV25WebSession ;
      private GXWebForm Form ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavLgrecordtypefiltro ;
      private GXCombobox cmbavLgrecordtype ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Items of the current page from dp_logs_postmark; empty when the count is 0.
      /// </summary>
      private GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> AV20SDT_PostMark ;
      private SdtVariaveisGlobais AV35VariaveisGlobais ;
      private SdtSDTBread AV22SDTBRead ;
      private SdtSDT_PostMark_SDT_PostMarkItem AV21SDT_PostMark_Item ;
      /// <summary>
      /// All items matching the filters; only its Count is used.
      /// </summary>
      private GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> AV32SDT_PostMark_Count ;
      /// <summary>
      /// Temporary target for the data providers' out parameter before it is copied to the field.
      /// </summary>
      private GXBaseCollection<SdtSDT_PostMark_SDT_PostMarkItem> GXt_objcol_SdtSDT_PostMark_SDT_PostMarkItem1 ;
      /// <summary>
      /// Holds the context's message list while getresponse uses LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
