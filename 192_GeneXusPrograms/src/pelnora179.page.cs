/*
 * Serves a web page that lists mail records in a grid, with filter fields above it and a pager and
 * footer below, inside a master page. A request enters through webExecute, where createObjects and
 * initialize build the controls and INITWEB tells Ajax, grid-row and plain requests apart. The
 * master page then calls back ExecuteStartEvent, DispatchEvents and RenderHtmlContent: STARTHV2
 * resets the drawing state, EVTHV2 maps the posted event name to its handler, and WEHV2 refreshes
 * through RFHV2, which runs the Refresh and Load handlers and lets WBHV0 write the markup. Shared
 * fields carry state between these steps. These include wbLoad, wbStart and wbEnd, the row index
 * nGXsfl_60_idx with its text sGXsfl_60_idx, and the control names that SubsflControlProps_602
 * builds from that index. Hashes written as hidden fields at the form's close are checked on the
 * next post by STRUPHV0 and CheckSecurityRowHV60.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// "Gestión DorraVia Mail": the imported mails of TNUC049 between two dates (today by default),
   /// filtered by status, sender, receiver and subject, a page at a time; the mails not imported can
   /// be ticked and reprocessed. Its main piece, page cycle and the drawing of its filters and pager.
   /// </summary>
   public partial class pelnora179 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the entry point of a request. It creates its own context, loads the
      /// data stores into it and takes "Default" from it, then marks itself main and sets the
      /// "Blank" theme on that context.
      /// </summary>
      public pelnora179( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hosts the page. It shares the caller's context and neither loads
      /// data stores nor sets a theme, so the given context must already hold the "Default" store.
      /// </summary>
      public pelnora179( IGxContext context )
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
      /// isStatic is cleared before webExecute, so the page is built for each request rather than
      /// served as a static response.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Must run before initialize and INITWEB, which use these objects; setparameters calls it
      /// too. cmbavImportstatus and chkavIscheckitem belong to the grid rows, and
      /// SubsflControlProps_602 renames them for each row.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFilimportstatus = new GXCombobox();
         cmbavImportstatus = new GXCombobox();
         chkavIscheckitem = new GXCheckbox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Tells the request kinds apart by the first URL parameter: the Ajax modes and the grid's
      /// new-row request; the page takes no parameter of its own.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // getresponse sets nGotPars to 1, so a wrapped run never reads URL parameters here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept because DecryptAjaxCall may change it; a plain
            // request restores the raw value in the last branch.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dynamic call must pass the Ajax check with the event flag set. On failure
            // GxWebError 1 stops the cycle; otherwise the next parameter names the call, and the
            // method returns at once.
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
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For an Ajax event the real first parameter follows the mode marker, so it is read
               // again.
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Unlike gxajaxEvt, this branch sets no event mode; it only checks the call and
               // moves on to the next parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grddados") == 0 )
            {
               // The invoke sets Ajax call mode, so webExecute skips the master page, and only
               // cleanup follows once the rows are written.
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without local storage support in the context, the current URL is pushed onto the
         // context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Takes the grid's row count and starting row index as the client posted them. For example,
      /// nRC_GXsfl_60 10 with nGXsfl_60_idx 1 makes gxnrGrddados_newrow send rows 1 through 10. The
      /// Ajax check runs only after these values are read, and on failure no row is sent.
      /// </summary>
      protected void gxnrGrddados_newrow_invoke( )
      {
         nRC_GXsfl_60 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_60"), "."));
         nGXsfl_60_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_60_idx"), "."));
         sGXsfl_60_idx = GetPar( "sGXsfl_60_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrddados_newrow( ) ;
      }

      /// <summary>
      /// The order matters here. The controls must exist before initialize, and INITWEB's
      /// GxWebError or Ajax mode decides whether the master page runs at all. In Ajax call mode
      /// only cleanup follows.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name with this page's context. It drives the render
            // and calls back this data area for its content and events.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax post gets its answer as the context's JSON response. When a redirect is
            // pending, only the headers, the redirect and the queued Ajax commands go out instead.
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
         // cleanup runs on every path, including after an INITWEB error.
         cleanup();
      }

      /// <summary>
      /// Returns 1 for an Ajax call, so the caller can skip the full page. PAHV2 runs in every
      /// case, while STARTHV2 runs only for a normal request without error.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAHV2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTHV2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, head, styles and scripts, then opens the body and the form.
      /// define_styles must run before CloseStyles so its sheets land inside the head.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when getresponse passed a dynamic URL, so relative links
         // resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // A wrapped run has no master page object here, so the master styles are added only when
         // not wrapped.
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
         // Tells the client that the form has an Enter event and that Enter is not skipped, which
         // matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When not wrapped, the body starts with opacity 0.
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
         // The form posts back to this page. EVTHV2 reads the three hidden event fields written
         // next to choose the handler and the grid row.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora179.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The page total is the hidden value that the form's hash covers; STRUPHV0 checks it with the
      /// same salt and picture.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt joins "hsh" with the program name, so the hash differs from other pages. The
         // total is hashed as its ZZZ9 text, so for example 7 is padded with leading blanks.
         forbiddenHiddens.Add("hshsalt", "hsh"+"PELNORA179");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The hashed names and values are also written to the info log.
         GXUtil.WriteLogInfo("pelnora179:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the hidden fields the next post relies on. These are the footer hash, the grid's
      /// row count nRC_GXsfl_60 as plain digits, vISERROR with its signed token, and the grid's
      /// record count.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_60", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_60), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vISERROR", StringUtil.BoolToStr( AV57isError));
         GxWebStd.gx_hidden_field( context, "gxhash_vISERROR", GetSecureSignedToken( "", AV57isError, context));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields and state must come before </form> so they post with it; the page
         // scripts are added after the form is closed.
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
      /// Writes nothing in Ajax mode or after an error. Otherwise WEHV2 fills a div whose class is
      /// "gx-ct-body" plus the form's class, or "Form" if it has none, followed by "-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEHV2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // The master page's event phase runs this page's dispatcher.
         EVTHV2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, so the form is drawn with the Enter flags and an ENTER post is treated as
         // a known event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora179.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA179" ;
      }

      public override string GetPgmdesc( )
      {
         return "Gestión DorraVia Mail" ;
      }

      /// <summary>
      /// Writes the page up to the grid the first time; later calls (each row sent, the grid's end)
      /// only walk the tables' chain, whose closing part runs once the grid has ended (wbEnd 60).
      /// </summary>
      protected void WBHV0( )
      {
         // Ajax posts write no markup here; their answer is built as JSON.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // A wrapped run has no master page to write the headers, so they and the opening form
            // are written here before the message list and the title label.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA179.htm");
            wb_table1_3_HV2( true) ;
         }
         else
         {
            wb_table1_3_HV2( false) ;
         }
         // wbLoad stays true until STARTHV2 clears it in the next cycle.
         wbLoad = true;
      }

      /// <summary>
      /// After the main table: the footer (the back button, raising Cancel, and the link to the
      /// top) and the label that holds the download frame.
      /// </summary>
      protected void wb_table1_3_HV2e( bool wbgen )
      {
         // With wbgen false nothing is written.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 133,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // Volver sets a grid event for grid 60 with no row and raises ECANCEL.;
            // StringUtil.Str(60, 2, 0) gives the text "60".
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'',false,'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA179.htm");
            // The Arriba label sits inside a link to #MAINFORM, the id of the page's form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The download frame label is shown or hidden by lblTxtiframedownload_Visible.
            GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, "", "", "", lblTxtiframedownload_Jsonclick, "'',false,''", "", "", 0, "", lblTxtiframedownload_Visible, 1, 0, 1, "HLP_PELNORA179.htm");
         }
      }

      /// <summary>
      /// The filters: the import dates' range and status, then the sender, receiver and subject,
      /// with the captions of the grid's own columns.
      /// </summary>
      protected void wb_table2_10_HV2( bool wbgen )
      {
         // With wbgen false only the table's end is called, so the chain of nested tables still
         // completes.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Fecha Inicial", "", "", lblTextblock8_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Fecha Final", "", "", lblTextblock10_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Estado", "", "", lblTextblock4_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFildatetime_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The start date is shown as an 8-character date plus an 8-character time, checked on
            // change and on blur as a DMY date. Its input size of 17 fits "dd/mm/yy hh:mm:ss",
            // which is 8 + 1 + 8 characters.
            GxWebStd.gx_single_line_edit( context, edtavFildatetime_Internalname, context.localUtil.TToC( AV49filDateTime, 8, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV49filDateTime, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,21);\"", "'',false,''", "", "", "", "", edtavFildatetime_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA179.htm");
            // The date picker trigger is a bitmap named after the edit plus "_dp_trigger", drawn
            // inside the edit's "_dp_container" div.
            GxWebStd.gx_bitmap( context, edtavFildatetime_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_PELNORA179.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFindatetime_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Laid out like the start date, but bound to AV55finDateTime, with focus id 24.
            GxWebStd.gx_single_line_edit( context, edtavFindatetime_Internalname, context.localUtil.TToC( AV55finDateTime, 8, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV55finDateTime, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,24);\"", "'',false,''", "", "", "", "", edtavFindatetime_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA179.htm");
            GxWebStd.gx_bitmap( context, edtavFindatetime_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "none", "HLP_PELNORA179.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            // The status combo carries AV50filImportStatus as one-digit text. Its current value is
            // set after drawing, and its item list goes to the client through AssignProp.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFilimportstatus, cmbavFilimportstatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV50filImportStatus), 1, 0)), 1, cmbavFilimportstatus_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,27);\"", "", true, 1, "HLP_PELNORA179.htm");
            cmbavFilimportstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV50filImportStatus), 1, 0));
            AssignProp("", false, cmbavFilimportstatus_Internalname, "Values", (string)(cmbavFilimportstatus.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Remitente", "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Receptor", "", "", lblTextblock6_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Asunto", "", "", lblTextblock7_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
            // The sender, receiver and subject edits are 40 characters wide and accept up to 200
            // characters.
            GxWebStd.gx_single_line_edit( context, edtavFilsender_Internalname, AV51filSender, StringUtil.RTrim( context.localUtil.Format( AV51filSender, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,42);\"", "'',false,''", "", "", "", "", edtavFilsender_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFilreceiver_Internalname, AV52filReceiver, StringUtil.RTrim( context.localUtil.Format( AV52filReceiver, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,45);\"", "'',false,''", "", "", "", "", edtavFilreceiver_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFilsubject_Internalname, AV53filSubject, StringUtil.RTrim( context.localUtil.Format( AV53filSubject, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,48);\"", "'',false,''", "", "", "", "", edtavFilsubject_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The end of the table is called in both branches, so the surrounding chain continues
            // when nothing is drawn.
            wb_table2_10_HV2e( true) ;
         }
         else
         {
            wb_table2_10_HV2e( false) ;
         }
      }

      /// <summary>The pager's left part: the page size and the count of the mails found.</summary>
      protected void wb_table5_86_HV2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'',0)\"";
            // A change to the page-size combo posts VMOSTRANDO2.CLICK, which EVTHV2 sends to
            // E11HV2. Its value is AV21Mostrando2 as three-digit text.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'',false,'EVMOSTRANDO2.CLICK.'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,93);\"", "", true, 1, "HLP_PELNORA179.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
            // The record total is a string field shown read-only, because before_start_formulas
            // sets edtavTotalregistors_Enabled to 0.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV37TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV37TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,98);\"", "'',false,''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_86_HV2e( true) ;
         }
         else
         {
            wb_table5_86_HV2e( false) ;
         }
      }

      /// <summary>The pager's middle part: the current page among the pages found.</summary>
      protected void wb_table7_113_HV2( bool wbgen )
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
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
            // A change to the current-page combo posts VPAGATUAL.CLICK, which runs E12HV2. Its
            // enabled state comes from cmbavPagatual.Enabled, so the handlers can lock it.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'',false,'EVPAGATUAL.CLICK.'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,120);\"", "", true, 1, "HLP_PELNORA179.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'',0)\"";
            // The total pages use the ZZZ9 picture whether the edit is enabled or not; this same
            // value is covered by the footer hash that STRUPHV0 checks.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9") : context.localUtil.Format( (decimal)(AV36TotalPaginas), "ZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,125);\"", "'',false,''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA179.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_113_HV2e( true) ;
         }
         else
         {
            wb_table7_113_HV2e( false) ;
         }
      }

      /// <summary>
      /// Resets the drawing flags for a new cycle. wbLoad false makes WBHV0 write the page top
      /// again, and wbStart and wbEnd 0 mark grid 60 as not yet begun.
      /// </summary>
      protected void STARTHV2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The generator meta tag goes out only for a non-SPA request where the context exposes
         // metadata; the description tag always goes out.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Gestión DorraVia Mail", 0) ;
         // Clears the redirect target, the user-return flag and the handled flag, so values set
         // earlier do not carry into this cycle.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUPHV0 runs last, after wbErr is cleared, so an error it raises stops EVTHV2 from
         // dispatching.
         STRUPHV0( ) ;
      }

      /// <summary>
      /// Used by getresponse to start the cycle and then dispatch the posted event, in that order.
      /// </summary>
      protected void WSHV2( )
      {
         STARTHV2( ) ;
         EVTHV2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event: the page's buttons and combos end in "."; a grid row's event
      /// ends in its four-digit row, whose posted values are read (and checked against the row's
      /// signed hash) before its handler runs.
      /// </summary>
      protected void EVTHV2( )
      {
         // Only a POST carries an event; a GET just renders.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Dispatch is skipped when a redirect is pending, when the user returned, or when an
            // error was already raised.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind: "M" is ignored and "E" is dispatched.
                  // For example, "EVPAGATUAL.CLICK." gives the kind E and the rest
                  // "VPAGATUAL.CLICK.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing "." marks a page-level event, and the dot is dropped before
                        // matching. For example, "'REPROCESSAR'." matches 'REPROCESSAR' and runs
                        // E17HV2.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only marks the event handled; the refresh itself happens later in
                           // WEHV2.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11HV2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12HV2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13HV2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14HV2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15HV2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16HV2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REPROCESSAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E17HV2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Otherwise the last four characters name the row. For example,
                           // "VATTACHMENTS.CLICK.0003" gives row 3 and leaves
                           // "VATTACHMENTS.CLICK." to match.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VATTACHMENTS.CLICK") == 0 ) )
                           {
                              // The row number is parsed and padded back to four digits, so
                              // SubsflControlProps_602 can rebuild that row's control names before
                              // its values are read.
                              nGXsfl_60_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
                              SubsflControlProps_602( ) ;
                              cmbavImportstatus.Name = cmbavImportstatus_Internalname;
                              // The row's posted status, check box, mail id and object key are
                              // loaded into their fields before the hash check, because
                              // CheckSecurityRowHV60 hashes those fields.
                              cmbavImportstatus.CurrentValue = cgiGet( cmbavImportstatus_Internalname);
                              AV17ImportStatus = (short)(NumberUtil.Val( cgiGet( cmbavImportstatus_Internalname), "."));
                              AV58isCheckItem = StringUtil.StrToBool( cgiGet( chkavIscheckitem_Internalname));
                              // An empty mail id becomes Guid.Empty. An id that does not parse
                              // adds GXM_invalidguid for vMAILID, moves focus to that row's edit,
                              // sets wbErr and leaves AV20MailID as it was.
                              if ( StringUtil.StrCmp(cgiGet( edtavMailid_Internalname), "") == 0 )
                              {
                                 AV20MailID = Guid.Empty;
                              }
                              else
                              {
                                 try
                                 {
                                    AV20MailID = StringUtil.StrToGuid( cgiGet( edtavMailid_Internalname));
                                 }
                                 catch ( Exception  )
                                 {
                                    GX_msglist.addItem(context.GetMessage( "GXM_invalidguid", ""), 1, "vMAILID");
                                    GX_FocusControl = edtavMailid_Internalname;
                                    wbErr = true;
                                 }
                              }
                              AV22ObjectKey = cgiGet( edtavObjectkey_Internalname);
                              // A failed row hash sets GxWebError, and dispatch returns before any
                              // row handler runs.
                              CheckSecurityRowHV60( sGXsfl_60_idx) ;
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
                                    E18HV2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E19HV2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E20HV2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VATTACHMENTS.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E21HV2 ();
                                 }
                              }
                           }
                        }
                     }
                     // Every event whose kind is not "M" ends up marked handled, even when no name
                     // matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, this sets Rfr0gs and refreshes the grid. Only a wrapped run
      /// then closes the form itself, and a redirect raised during the refresh skips the close.
      /// </summary>
      protected void WEHV2( )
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
      /// nDonePA makes this run once per object, so getresponse and ExecuteStartEvent can both call
      /// it. On a full page load, focus starts on the start-date filter.
      /// </summary>
      protected void PAHV2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFildatetime_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Sends rows while the index is at most the requested count, so sendrow_602 must move
      /// nGXsfl_60_idx forward or the loop would not end. The rows go back as the grid container's
      /// JSON.
      /// </summary>
      protected void gxnrGrddados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_602( ) ;
         while ( nGXsfl_60_idx <= nRC_GXsfl_60 )
         {
            sendrow_602( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
      }

      /// <summary>
      /// Signs the current AV57isError; SendCloseFormHiddens and send_integrity_lvl_hashesHV2 write
      /// the same token under the same name.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vISERROR", GetSecureSignedToken( "", AV57isError, context));
      }

      /// <summary>Each combo's value is made one of its items.</summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavFilimportstatus.ItemCount > 0 )
         {
            // getValidValue maps the current value onto the combo's items, and the result is
            // parsed back and sent to the client. A combo with no items keeps its value as it is.
            AV50filImportStatus = (short)(NumberUtil.Val( cmbavFilimportstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV50filImportStatus), 1, 0))), "."));
            AssignAttri("", false, "AV50filImportStatus", StringUtil.Str( (decimal)(AV50filImportStatus), 1, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV21Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV21Mostrando2", StringUtil.LTrimStr( (decimal)(AV21Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV29PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV29PagAtual", StringUtil.LTrimStr( (decimal)(AV29PagAtual), 4, 0));
         }
      }

      /// <summary>
      /// The vISERROR token is written first. In full Ajax mode the footer hash is also written
      /// here, so the page total in the response stays covered.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFHV2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// The Refresh event counts the mails and sets the pager first; the Load event then reads the
      /// current page and sends its rows; the grid's end draws the pager and footer.
      /// </summary>
      protected void RFHV2( )
      {
         // An Ajax refresh empties the container first, so the new page's rows replace the old
         // ones instead of adding to them.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // wbStart 60 marks grid 60 as started. wbEnd 60, set once the Load handler has run, lets
         // WBHV0 close the tables that follow the grid.
         wbStart = 60;
         E19HV2 ();
         // Rows are numbered from 1, as "0001", and the row names are set before the Load handler
         // adds rows.
         nGXsfl_60_idx = 1;
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
         SubsflControlProps_602( ) ;
         bGXsfl_60_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // subGrddados_fnc_Recordsperpage always returns -1, so the grid gets no page size of its
         // own and paging is left to the handlers.
         GrddadosContainer.PageSize = (int)(subGrddados_fnc_Recordsperpage( ));
         // gxdyncontrolsrefreshing is true only while the combos' values are brought onto their
         // items.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // If the Refresh handler asked for a redirect or a return, the Load handler and the
         // drawing are skipped.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_602( ) ;
            E20HV2 ();
            wbEnd = 60;
            WBHV0( ) ;
         }
         bGXsfl_60_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesHV2( )
      {
         // Writes the same signed vISERROR token as send_integrity_hashes.
         GxWebStd.gx_hidden_field( context, "gxhash_vISERROR", GetSecureSignedToken( "", AV57isError, context));
      }

      /// <summary>
      /// A posted row's import status, mail and object key must be the ones its signed hash
      /// (sendsecurityrow_602) was made of; otherwise the request is refused with 403.
      /// </summary>
      protected void CheckSecurityRowHV60( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt carries the row, so a hash made for one row does not match another. For
         // example, row "0003" gives the salt "hsh_60_0003PELNORA179".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_60_"+sGXChecksfl_idx+"PELNORA179");
         // The status uses picture "9" and the object key is right-trimmed, matching the text the
         // row's hash was made from.
         forbiddenHiddens.Add("ImportStatus", context.localUtil.Format( (decimal)(AV17ImportStatus), "9"));
         forbiddenHiddens.Add("MailID", AV20MailID.ToString());
         forbiddenHiddens.Add("ObjectKey", StringUtil.RTrim( context.localUtil.Format( AV22ObjectKey, "")));
         // The row's hash is posted in the hidden field "hsh_60_" plus the row, for example
         // "hsh_60_0003".
         hsh = cgiGet( "hsh"+"_60_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora179:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError 1 makes EVTHV2 return before any row handler runs; the response carries
            // status 403 and a short 403 body.
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// These four grid functions all return -1, so the grid does no paging or counting by itself.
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
      /// Sets the program name and description fields and makes the record and page totals
      /// read-only on the client, then brings the combos' values onto their items.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV64Pgmdesc = "Gestión DorraVia Mail";
         AV63Pgmname = "PELNORA179";
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The parameters are not used; the page only rebuilds its controls and initial state.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page inside another object and always returns an empty string; the markup goes
      /// to the context. nGotPars 1 skips URL parsing in INITWEB, and nGXWrapped 1 makes WBHV0 and
      /// WEHV2 open and close the form themselves.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and swapped for LclMsgLst, then put back after
         // cleanup, so this page's messages stay separate.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // Wrapping is switched on for the run and off again at the end, so the host continues
         // unwrapped.
         context.SetWrapped(true);
         PAHV2( ) ;
         WSHV2( ) ;
         WEHV2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the calendar sheet and the theme sheet, then each script in Form.Jscriptsrc. The list
      /// is read from index 1, so two scripts are read at 1 and 2.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121323000", true, true, false);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the messages script and this page's own script; RenderHtmlCloseForm calls this after
      /// &lt;/form&gt;.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora179.js", "?2026121323000", false, true, false);
      }

      /// <summary>A row's controls are named with its four-digit index, e.g. "vMAILID_0003".</summary>
      protected void SubsflControlProps_602( )
      {
         // Must run whenever sGXsfl_60_idx changes and before a row's controls are read or
         // written; otherwise they would keep the previous row's names.
         cmbavImportstatus_Internalname = "vIMPORTSTATUS_"+sGXsfl_60_idx;
         chkavIscheckitem_Internalname = "vISCHECKITEM_"+sGXsfl_60_idx;
         edtavMailid_Internalname = "vMAILID_"+sGXsfl_60_idx;
         edtavImportdatetime_Internalname = "vIMPORTDATETIME_"+sGXsfl_60_idx;
         edtavBucketname_Internalname = "vBUCKETNAME_"+sGXsfl_60_idx;
         edtavObjectkey_Internalname = "vOBJECTKEY_"+sGXsfl_60_idx;
         edtavSender_Internalname = "vSENDER_"+sGXsfl_60_idx;
         edtavReceiver_Internalname = "vRECEIVER_"+sGXsfl_60_idx;
         edtavSubject_Internalname = "vSUBJECT_"+sGXsfl_60_idx;
         edtavRuc_Internalname = "vRUC_"+sGXsfl_60_idx;
         edtavCfetipostr_Internalname = "vCFETIPOSTR_"+sGXsfl_60_idx;
         edtavCfeserie_Internalname = "vCFESERIE_"+sGXsfl_60_idx;
         edtavCfenumero_Internalname = "vCFENUMERO_"+sGXsfl_60_idx;
         edtavOriginstr_Internalname = "vORIGINSTR_"+sGXsfl_60_idx;
         edtavImportstatusstr_Internalname = "vIMPORTSTATUSSTR_"+sGXsfl_60_idx;
         edtavAttachments_Internalname = "vATTACHMENTS_"+sGXsfl_60_idx;
         edtavDownloademail_Internalname = "vDOWNLOADEMAIL_"+sGXsfl_60_idx;
      }

      /// <summary>
      /// Builds the same row names from sGXsfl_60_fel_idx, a second row index that is separate from
      /// sGXsfl_60_idx.
      /// </summary>
      protected void SubsflControlProps_fel_602( )
      {
         cmbavImportstatus_Internalname = "vIMPORTSTATUS_"+sGXsfl_60_fel_idx;
         chkavIscheckitem_Internalname = "vISCHECKITEM_"+sGXsfl_60_fel_idx;
         edtavMailid_Internalname = "vMAILID_"+sGXsfl_60_fel_idx;
         edtavImportdatetime_Internalname = "vIMPORTDATETIME_"+sGXsfl_60_fel_idx;
         edtavBucketname_Internalname = "vBUCKETNAME_"+sGXsfl_60_fel_idx;
         edtavObjectkey_Internalname = "vOBJECTKEY_"+sGXsfl_60_fel_idx;
         edtavSender_Internalname = "vSENDER_"+sGXsfl_60_fel_idx;
         edtavReceiver_Internalname = "vRECEIVER_"+sGXsfl_60_fel_idx;
         edtavSubject_Internalname = "vSUBJECT_"+sGXsfl_60_fel_idx;
         edtavRuc_Internalname = "vRUC_"+sGXsfl_60_fel_idx;
         edtavCfetipostr_Internalname = "vCFETIPOSTR_"+sGXsfl_60_fel_idx;
         edtavCfeserie_Internalname = "vCFESERIE_"+sGXsfl_60_fel_idx;
         edtavCfenumero_Internalname = "vCFENUMERO_"+sGXsfl_60_fel_idx;
         edtavOriginstr_Internalname = "vORIGINSTR_"+sGXsfl_60_fel_idx;
         edtavImportstatusstr_Internalname = "vIMPORTSTATUSSTR_"+sGXsfl_60_fel_idx;
         edtavAttachments_Internalname = "vATTACHMENTS_"+sGXsfl_60_fel_idx;
         edtavDownloademail_Internalname = "vDOWNLOADEMAIL_"+sGXsfl_60_fel_idx;
      }

      protected bool returnInSub ;
      protected bool gx_refresh_fired ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      /// <summary>
      /// The page's form: its caption, meta tags, colors, background, class and extra scripts are
      /// read while the head and body are written.
      /// </summary>
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private GXWebColumn GrddadosColumn ;
      /// <summary>
      /// The grid that holds the mail rows; RFHV2 sets its properties and clears its rows on an
      /// Ajax refresh, and the new-row request returns it as JSON.
      /// </summary>
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      /// <summary>
      /// Nonzero once a request check fails; webExecute, ExecuteStartEvent and RenderHtmlContent
      /// then skip rendering, and EVTHV2 stops dispatching rows.
      /// </summary>
      private short GxWebError ;
      private msglist LclMsgLst ;
      private string ROClassString ;
      /// <summary>
      /// Set to true by WEHV2 before every refresh; cleared by an ENTER post when there is no
      /// error.
      /// </summary>
      private bool Rfr0gs ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBtn_anterior_Class ;
      private int bttBtn_anterior_Enabled ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_primeiro_Class ;
      private int bttBtn_primeiro_Enabled ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_proximo_Class ;
      private int bttBtn_proximo_Enabled ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Class ;
      private int bttBtn_ultimo_Enabled ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttReprocessar_Internalname ;
      private string bttReprocessar_Jsonclick ;
      private string chkavIscheckitem_Internalname ;
      private string cmbavFilimportstatus_Internalname ;
      private string cmbavFilimportstatus_Jsonclick ;
      private string cmbavImportstatus_Internalname ;
      private string cmbavImportstatus_Jsonclick ;
      private GXCombobox cmbavMostrando2 ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private GXCombobox cmbavPagatual ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private IGxDataStore dsDefault ;
      private int edtavAttachments_Enabled ;
      private string edtavAttachments_Internalname ;
      private string edtavAttachments_Jsonclick ;
      private int edtavBucketname_Enabled ;
      private string edtavBucketname_Internalname ;
      private string edtavBucketname_Jsonclick ;
      private int edtavCfenumero_Enabled ;
      private string edtavCfenumero_Internalname ;
      private string edtavCfenumero_Jsonclick ;
      private int edtavCfeserie_Enabled ;
      private string edtavCfeserie_Internalname ;
      private string edtavCfeserie_Jsonclick ;
      private int edtavCfetipostr_Enabled ;
      private string edtavCfetipostr_Internalname ;
      private string edtavCfetipostr_Jsonclick ;
      private int edtavDownloademail_Enabled ;
      private string edtavDownloademail_Internalname ;
      private string edtavDownloademail_Jsonclick ;
      private string edtavFildatetime_Internalname ;
      private string edtavFildatetime_Jsonclick ;
      private string edtavFilreceiver_Internalname ;
      private string edtavFilreceiver_Jsonclick ;
      private string edtavFilsender_Internalname ;
      private string edtavFilsender_Jsonclick ;
      private string edtavFilsubject_Internalname ;
      private string edtavFilsubject_Jsonclick ;
      private string edtavFindatetime_Internalname ;
      private string edtavFindatetime_Jsonclick ;
      private int edtavImportdatetime_Enabled ;
      private string edtavImportdatetime_Internalname ;
      private string edtavImportdatetime_Jsonclick ;
      private int edtavImportstatusstr_Enabled ;
      private string edtavImportstatusstr_Internalname ;
      private string edtavImportstatusstr_Jsonclick ;
      private int edtavMailid_Enabled ;
      private string edtavMailid_Internalname ;
      private string edtavMailid_Jsonclick ;
      private int edtavObjectkey_Enabled ;
      private string edtavObjectkey_Internalname ;
      private string edtavObjectkey_Jsonclick ;
      private int edtavOriginstr_Enabled ;
      private string edtavOriginstr_Internalname ;
      private string edtavOriginstr_Jsonclick ;
      private int edtavReceiver_Enabled ;
      private string edtavReceiver_Internalname ;
      private string edtavReceiver_Jsonclick ;
      private int edtavRuc_Enabled ;
      private string edtavRuc_Internalname ;
      private string edtavRuc_Jsonclick ;
      private int edtavSender_Enabled ;
      private string edtavSender_Internalname ;
      private string edtavSender_Jsonclick ;
      private int edtavSubject_Enabled ;
      private string edtavSubject_Internalname ;
      private string edtavSubject_Jsonclick ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalregistors_Enabled ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private bool entryPointCalled ;
      /// <summary>
      /// Built anew for each hash from the salt and the covered values, in the order they are
      /// added, so the check must add them in the same order.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private short gxajaxcallmode ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The row hash read back from the post, compared in CheckSecurityRowHV60.
      /// </summary>
      private string hsh ;
      private int idxLst ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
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
      private string lblTxtiframedownload_Internalname ;
      private string lblTxtiframedownload_Jsonclick ;
      private int lblTxtiframedownload_Visible ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      /// <summary>
      /// 1 once PAHV2 has run for this object.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 only during a getresponse run, where the page writes its own headers and closes its own
      /// form.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 1 when parameters are already set, as getresponse does, so INITWEB reads none from the
      /// URL.
      /// </summary>
      private short nGotPars ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sPrefix ;
      private string sStyleString ;
      private int subGrddados_Allbackcolor ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowselection ;
      private int subGrddados_Backcolor ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private string subGrddados_Class ;
      private short subGrddados_Collapsed ;
      private string subGrddados_Header ;
      private int subGrddados_Hoveringcolor ;
      private string subGrddados_Internalname ;
      private int subGrddados_Islastpage ;
      private string subGrddados_Linesclass ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private short subGrddados_Titlebackstyle ;
      private int subGrddados_Width ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private bool toggleJsOutput ;
      /// <summary>
      /// 60 once the Load handler has run, allowing the tables after the grid to be closed.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Raised by STRUPHV0 or by a row's invalid mail id; EVTHV2 dispatches nothing while it is
      /// set.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// False at the start of a cycle; WBHV0 writes the page top only while it is false.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// 60 while grid 60 is being refreshed; 0 after STARTHV2.
      /// </summary>
      private short wbStart ;
      private long AV13EmpCodigo ;
      private short AV15i ;
      private short AV17ImportStatus ;
      private short AV21Mostrando2 ;
      private short AV23ObjUsrAlterar ;
      private short AV24ObjUsrConsultar ;
      private short AV25ObjUsrExcluir ;
      private short AV26ObjUsrIncluir ;
      private short AV29PagAtual ;
      /// <summary>
      /// Number of pages; shown with ZZZ9 and covered by the footer hash, which allows at most four
      /// digits.
      /// </summary>
      private short AV36TotalPaginas ;
      private short AV48resto ;
      private short AV50filImportStatus ;
      private short AV54AuxPagAtual ;
      private int AV8CFENumero ;
      private int AV65GXV1 ;
      /// <summary>
      /// Second row index used by SubsflControlProps_fel_602, starting at 1 with the text "0001".
      /// </summary>
      private int nGXsfl_60_fel_idx=1 ;
      /// <summary>
      /// Current grid row, counted from 1; sGXsfl_60_idx must hold the same number as four-digit
      /// text, for example 3 and "0003".
      /// </summary>
      private int nGXsfl_60_idx=1 ;
      /// <summary>
      /// Row count of the grid, posted back with the form and sent in the new-row request.
      /// </summary>
      private int nRC_GXsfl_60 ;
      private string AV11CFETipoStr ;
      private string AV12downloadEmail ;
      private string AV14EmpRUC ;
      private string AV18ImportStatusStr ;
      private string AV22ObjectKey ;
      private string AV28OriginStr ;
      private string AV30Receiver ;
      private string AV31RUC ;
      private string AV34Sender ;
      private string AV35Subject ;
      /// <summary>
      /// Record total kept as text and shown read-only beside the page size.
      /// </summary>
      private string AV37TotalRegistors ;
      private string AV51filSender ;
      private string AV52filReceiver ;
      private string AV53filSubject ;
      private string AV62ErrorDsc ;
      private string AV63Pgmname ;
      private string AV64Pgmdesc ;
      private string AV6attachments ;
      private string AV7BucketName ;
      private string AV9CFESerie ;
      private string GXt_char3 ;
      private string sGXsfl_60_fel_idx="0001" ;
      private string sGXsfl_60_idx="0001" ;
      /// <summary>
      /// Sent as vISERROR together with a signed token in every render.
      /// </summary>
      private bool AV57isError ;
      private bool AV58isCheckItem ;
      private bool bGXsfl_60_Refreshing=false ;
      /// <summary>
      /// Mail id of the posted row; Guid.Empty when its field is empty.
      /// </summary>
      private Guid AV20MailID ;
      private DateTime AV16ImportDateTime ;
      private DateTime AV49filDateTime ;
      private DateTime AV55finDateTime ;
      private DateTime AV56AgoraDateTime ;
      private DateTime GXt_dtime1 ;
      private GXCombobox cmbavFilimportstatus ;
      private GXCombobox cmbavImportstatus ;
      private GXCheckbox chkavIscheckitem ;
      private IGxSession AV39WebSession ;
      private GXWindow AV5Window ;
      private SdtSDTDorraviaMail_Item AV19item ;
      private SdtSDTBread AV32SDTBRead ;
      private SdtVariaveisGlobais AV38VariaveisGlobais ;
      private SdtSDTObjKeyXMailID_item AV61SDTObjKeyXMailID_Item ;
      private GXBaseCollection<SdtSDTDorraviaMail_Item> AV33SDTDorraviaMail ;
      private GXBaseCollection<SdtSDTDorraviaMail_Item> AV40countSDTDorraviaMail ;
      private GXBaseCollection<SdtSDTDorraviaMail_Item> GXt_objcol_SdtSDTDorraviaMail_Item2 ;
      private GXBaseCollection<SdtSDTObjKeyXMailID_item> AV60SDTObjKeyXMailID ;

   }
}
