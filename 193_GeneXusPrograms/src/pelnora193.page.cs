/*
 * Lists one user's logged actions in a paged grid, filtered by user, a start and end date and a
 * description. A request comes in through webExecute, or through getresponse when the page runs
 * wrapped. INITWEB sorts the call into dyncall, ajax event, full-ajax event or plain post, and the
 * master page then runs the page's overrides: ExecuteStartEvent (PAIS2, then STARTIS2),
 * DispatchEvents (EVTIS2) and RenderHtmlContent (WEIS2, Refresh, RFIS2, then WBIS0 for the
 * drawing). The pager events change AV15PagAtual and ask for an ajax refresh. The page count
 * AV17TotalPaginas is signed into hidden fields so the next post can be checked against it, and
 * wbLoad and wbEnd decide which part of the layout each WBIS0 call draws.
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
   /// The users' log page (Logs de las acciones de los usuarios): its main piece, page cycle,
   /// drawing, grid rows, page count (S112), pager and Volver events and declarations, worked out
   /// from the page's pieces beside it (Start, Enter, Refresh, Load, 'Deletar', the posted values
   /// STRUPIS0 reads, the dyn-event metadata, the control names of initialize) in the way its
   /// sibling log pages pelnora029 and pelnora096 have them. The titles of the date filters are
   /// the page's own ("Data Ini", "Data Fim"); the other captions are ours.
   /// </summary>
   public partial class pelnora193 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds the page as the main request handler: it creates its own context, loads the data
      /// stores and looks up "Logs" and "Default" on it, and sets the "Blank" theme. IsMain true
      /// tells the base class that this object owns the request.
      /// </summary>
      public pelnora193( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Builds the page inside a context supplied by the caller, for example when it runs wrapped
      /// through setparameters and getresponse. No data stores are loaded here and no theme is set,
      /// so those come from the caller's context; IsMain false marks the page as not owning the
      /// request.
      /// </summary>
      public pelnora193( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>The user whose log is listed, as pelnora057's rows and the master page link it.</summary>
      public void execute( long aP0_UsrCodigo )
      {
         // The code is kept in AV19UsrCodigo, which the form action and GetSelfLink encrypt into
         // the query string and SendCloseFormHiddens posts back as vUSRCODIGO. This is how later
         // requests know which user is being listed.
         this.AV19UsrCodigo = aP0_UsrCodigo;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic false makes webExecute run the full dynamic page cycle rather than serving
         // static output.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Must run before initialize and INITWEB, because initialize_properties sets Enabled and
      /// Visible on these combos and would fail on null objects.
      /// </summary>
      protected override void createObjects( )
      {
         dynavFilusrcodigo = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Properties and control names are set first, so every branch below, including the early
         // returns, leaves the page with its defaults.
         initialize_properties( ) ;
         // nGotPars is 1 only when getresponse has already supplied the parameters; only then is
         // the URL parameter reading skipped.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first parameter is kept in gxfirstwebparm_bkp because DecryptAjaxCall may
            // replace it. A plain request gets the raw value back in the last branch.
            gxfirstwebparm = GetFirstPar( "UsrCodigo");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A "dyncall" request serves a dynamic call with the next parameter and returns at
            // once; it never reaches the normal page cycle.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError = 1 is what the later phases check: ExecuteStartEvent skips
                  // STARTIS2 and RenderHtmlContent draws nothing, so a failed validity check
                  // produces no page body.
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
               // For an ajax event the real first parameter comes after the marker, so "UsrCodigo"
               // is read again.
               gxfirstwebparm = GetFirstPar( "UsrCodigo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "UsrCodigo");
            }
            else
            {
               // A plain request is checked with the non-ajax rules (false), unlike the three ajax
               // markers above, which pass true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without client local storage the current URL is pushed onto the server side, which
         // keeps navigation history there instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters: the controls are created, then the fields are initialized, then the
         // request is classified. INITWEB reads combo objects that createObjects must already have
         // made.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name and given this page as its data area. The
            // master page then drives this page's rendering and event overrides.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an ajax request without errors gets either the JSON
            // response or, when a redirect is pending, the headers and the redirect commands.
            // Output is re-enabled first so that these writes reach the client.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // Output is turned off again before the redirect, so that only headers and the
                  // ajax commands are sent and no page body.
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
         // cleanup runs on every path, including after GxWebError has been set.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAIS2 always runs, even for ajax calls, so the query string check and the control setup
         // happen on every request. STARTIS2, which reads the posted values, runs only for a
         // non-ajax request without errors. The return value is 1 in ajax mode and 0 otherwise.
         PAIS2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTIS2( ) ;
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
         // sDynURL is set only by getresponse, so the BASE element appears only when the page runs
         // wrapped.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page adds its styles only when the page is not wrapped; in wrapped mode
         // there is no master page object to ask.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         // gxcfg.js takes the cache invalidation token, while the library scripts take the
         // build-number query, so a change in configuration reloads that file alone.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter matches HasEnterEvent returning true, so the client knows that submitting
         // the form should fire the Enter event.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped, the body starts with opacity 0; other code has to reveal
         // it.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after trimming;
         // initialize_properties leaves it empty.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action URL holds "pelnora193.aspx", the URL-encoded user code and a 6-character
         // checksum of both, all encrypted with the site key. For user 42 the plain text is
         // "pelnora193.aspx42" plus its checksum. PAIS2 reverses exactly this, so the two must
         // change together.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora193.aspx"+UrlEncode(StringUtil.LTrimStr(AV19UsrCodigo,10,0));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora193.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // EVTIS2 reads these three fields back to find out which event was posted and for which
         // grid and row. The client fills them before posting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Keeps a disabled submit input inside the form. Under the HTML form rules, a disabled
         // default button stops the browser from submitting implicitly when Enter is pressed,
         // which leaves Enter to the page's scripted events.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The page count is the one value the post checks (STRUPIS0 rebuilds this hash from it): it
      /// goes with its signed token and the page's "hsh".
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Uses the same "ZZZ9" format as the hsh entry for TotalPaginas. If the two formats
         // differ, the token no longer matches the value the post is checked against.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"), context));
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The values the events read back without a field of their own (the dyn-event metadata's
      /// iparms): the grid's paging state, the user the page was opened for, the count and the
      /// page's collections.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_46 is the number of grid rows just drawn, which wb_table1_4_IS2e sets once
         // the grid closes. The next post reads it to know how many rows to expect.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_46", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_46), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19UsrCodigo), 10, 0, ",", "")));
         // AV31Total is the row count that S112 produced. It goes back as a plain hidden value so
         // the events can use it without counting again.
         GxWebStd.gx_hidden_field( context, "vTOTAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31Total), 10, 0, ",", "")));
         // An ajax response carries the two collections as ajax attributes, while a full page
         // carries them as hidden fields. Either way they come back on the next post.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTLOGUSUARIO", AV35SDTLogUsuario);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vVARIAVEISGLOBAIS", AV20VariaveisGlobais);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTLOGUSUARIO", AV35SDTLogUsuario);
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vVARIAVEISGLOBAIS", AV20VariaveisGlobais);
         }
         // GRID1_nFirstRecordOnPage, GRID1_nEOF, GRID1_Rows and subGrid1_Recordcount carry the
         // grid's paging state from one request to the next. Each is written with its own digit
         // width, and GRID1_Rows uses "." as its separator.
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "subGrid1_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Recordcount), 5, 0, ",", "")));
         // The integrity hash covers a fixed salt and the formatted page count. STRUPIS0 rebuilds
         // the same string from the post, so a changed vTOTALPAGINAS no longer matches. Any value
         // added here has to be added on that side as well.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshPELNORA193");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Writes the JSON of the checked values to the info log under the page's name.
         GXUtil.WriteLogInfo("pelnora193:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hiddens, the focus control, the ajax key, the security token, the component
         // objects, the server commands and the state have to be inside the form, before
         // "</form>". Only the scripts are added after it.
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
         // The body is drawn only for a non-ajax request without errors. An ajax request gets its
         // grid and values through the JSON response instead.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The container class is the form's own class, or "Form" when that is blank, with
            // "-fx" appended; for example "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEIS2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTIS2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, matching the data-HasEnter attribute that RenderHtmlOpenForm writes.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Builds the same encrypted link as the form action, so any change to one must be made to
         // the other and to PAIS2.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora193.aspx"+UrlEncode(StringUtil.LTrimStr(AV19UsrCodigo,10,0));
         return formatLink("pelnora193.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA193" ;
      }

      public override string GetPgmdesc( )
      {
         return "Logs de las acciones de los usuarios" ;
      }

      /// <summary>
      /// The page body: the title, the filters, the grid, the pager and the footer buttons. Called
      /// per grid row and once after the rows; the first call draws up to the grid's start, the
      /// call after the rows (wbEnd 46) closes the grid and draws the rest.
      /// </summary>
      protected void WBIS0( )
      {
         // In an ajax request nothing is written as HTML, but the drawing calls still run, so the
         // values they pass to AssignProp reach the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only until the footer method has run once. The first call draws the
         // messages, the title and the filters and opens the grid, while later per-row calls go
         // straight to the tail methods, which draw nothing more until wbEnd is 46.
         if ( ! wbLoad )
         {
            // When wrapped, there is no master page to open the document, so the page writes its
            // own headers and opening form.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Logs de las acciones de los usuarios", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA193.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            wb_table1_4_IS2( true) ;
         }
         else
         {
            wb_table1_4_IS2( false) ;
         }
      }

      /// <summary>
      /// The filters: the user (a combo of the company's users, hidden for users of a type other
      /// than "A"), the two dates, the description, and "Buscar", which runs Enter.
      /// </summary>
      protected void wb_table1_4_IS2( bool wbgen )
      {
         // With wbgen false the filter table is skipped and only the tail runs, which may still
         // close the grid and draw the pager once wbEnd is 46.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbfilusrcodigo_Internalname, "Usuario", "", "", lblTxbfilusrcodigo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxbfilusrcodigo_Visible, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Data Ini", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Data Fim", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Descripción", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            // The combo's current value is AV8FilUsrCodigo as trimmed text; a value of 0 selects
            // the "(Ninguno)" item that GXDLVvFILUSRCODIGO_dataIS2 puts first.
            GxWebStd.gx_combobox_ctrl1( context, dynavFilusrcodigo, dynavFilusrcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0)), 1, dynavFilusrcodigo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", dynavFilusrcodigo.Visible, dynavFilusrcodigo.Enabled, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,16);\"", "", true, (short)(1), "HLP_PELNORA193.htm");
            // CurrentValue and the "Values" property are set after drawing so the client's copy of
            // the combo holds the same items and selection as the server's.
            dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
            AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", (string)(dynavFilusrcodigo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavDataini_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The start date is shown as an 8-digit date with a 5-character time, mask "99/99/99
            // 99:99". The client checks it in DMY order with the "spa" language settings on change
            // and on blur.
            GxWebStd.gx_single_line_edit( context, edtavDataini_Internalname, context.localUtil.TToC( AV6DataIni, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV6DataIni, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,19);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDataini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA193.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavDatafim_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The end date uses the same format and client checks as the start date, so the two
            // filters always compare like with like.
            GxWebStd.gx_single_line_edit( context, edtavDatafim_Internalname, context.localUtil.TToC( AV5DataFim, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV5DataFim, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDatafim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA193.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            // The description filter is 60 characters wide and accepts up to 255.
            GxWebStd.gx_single_line_edit( context, edtavFildescricao_Internalname, AV7FilDescricao, StringUtil.RTrim( context.localUtil.Format( AV7FilDescricao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFildescricao_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 60, "chr", 1, "row", 255, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"4\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow btn-md mt10";
            StyleString = "";
            // "Buscar" posts through grid 46 with the event "EENTER."; EVTIS2 strips the "E" and
            // the dot and runs the Enter handler.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Buscar", bttButton1_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_IS2e( true) ;
         }
         else
         {
            wb_table1_4_IS2e( false) ;
         }
      }

      protected void wb_table1_4_IS2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The grid is opened only on the call that draws the filters, which is the first pass.
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl46( ) ;
         }
         // RFIS2 sets wbEnd to 46 after the load handler; the reset to 0 makes sure the grid is
         // closed only once. With no rows at all, the same WBIS0 call draws the filters and then
         // closes the grid at once.
         if ( wbEnd == 46 )
         {
            wbEnd = 0;
            // sendrow_462 leaves the index one past the last row, so ten rows drawn leave the
            // index at 11 and a count of 10.
            nRC_GXsfl_46 = (int)(nGXsfl_46_idx-1);
            // When wrapped, the rows were written as raw table HTML and only need closing.
            // Otherwise the grid goes to the client as data for its scripts to build.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
               // The full grid description goes out only on a normal page request; ajax and SPA
               // requests get just the row values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               // The row values are always sent: as a hidden field through the framework for ajax
               // or SPA, or as a raw input element otherwise.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            // The pager and footer are drawn only after the grid is closed, so they appear below
            // the rows. On earlier passes the false call only sets wbLoad.
            wb_table2_58_IS2( true) ;
         }
         else
         {
            wb_table2_58_IS2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// The pager: "Mostrando [rows a page] de [total] registro(s)", then the first and previous
      /// buttons, "Página [page] de [pages]" and the next and last buttons.
      /// </summary>
      protected void wb_table2_58_IS2( bool wbgen )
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
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "&nbsp;") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'"+sGXsfl_46_idx+"',0)\"";
            // Picking a page size posts "EVMOSTRANDO2.CLICK."; EVTIS2 matches "VMOSTRANDO2.CLICK".
            // The 3-digit width fits the largest size, 100.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV10Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,64);\"", "", true, (short)(1), "HLP_PELNORA193.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "&nbsp;de ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'"+sGXsfl_46_idx+"',0)\"";
            // The total-records box shows AV18TotalRegistors as text; whether it can be edited
            // depends on edtavTotalregistors_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV18TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV18TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,66);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA193.htm");
            context.WriteHtmlText( "&nbsp;") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // The first and previous buttons start with the class "paginacao_inativa" and next and
            // last with "paginacao_ativa" (see initialize_properties). Each posts its quoted event
            // name, which EVTIS2 matches with the quotes.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA193.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA193.htm");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_46_idx+"',0)\"";
            // Picking a page posts "EVPAGATUAL.CLICK."; cmbavPagatual.Enabled decides whether the
            // combo can be used.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,78);\"", "", true, (short)(1), "HLP_PELNORA193.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "de", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_46_idx+"',0)\"";
            // The page count is shown with up to 4 digits ("ZZZ9"), and the client accepts only
            // integers. Its value is the one the hsh and the signed token protect.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,82);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA193.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA193.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_58_IS2e( true) ;
         }
         else
         {
            wb_table2_58_IS2e( false) ;
         }
      }

      /// <summary>The footer: Volver ('VOLTAR') and the link back to the top of the page.</summary>
      protected void wb_table2_58_IS2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The footer sits in a div with class "btn_rodape", and its "Arriba" label is a link
            // to the form's own anchor, #MAINFORM.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(46), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA193.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // wbLoad is set even when nothing is drawn. This is the flag that stops WBIS0 from
         // drawing the filters again on the per-row calls.
         wbLoad = true;
      }

      protected void STARTIS2( )
      {
         // Resets the drawing flags before reading the post, so a reused instance starts its
         // layout from the top.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               // The generator meta tag is added only when the request is not SPA and metadata may
               // be exposed; the description meta is always added.
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Logs de las acciones de los usuarios", 0) ;
         // Clears any pending redirect, user return and handled flag, because EVTIS2 and the
         // handlers set these to steer the rest of the request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Reads the posted values after the reset, so the event handlers in EVTIS2 see the values
         // from this post.
         STRUPIS0( ) ;
      }

      protected void WSIS2( )
      {
         // Used by getresponse, where no master page calls ExecuteStartEvent and DispatchEvents.
         // It runs the same two phases itself, in the same order.
         STARTIS2( ) ;
         EVTIS2( ) ;
      }

      /// <summary>
      /// Runs the posted event: the page-size and page combos, the pager buttons, Volver and Enter
      /// (the dyn-event metadata's handlers), and the grid's own Start/Load/Enter/Refresh events.
      /// </summary>
      protected void EVTIS2( )
      {
         // Events come only from a POST; a GET shows the page with the initial values.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Nothing is dispatched if a redirect is pending, the user asked to return, or reading
            // the post raised an error.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind. "M" events are left alone, and only "E"
                  // events are dispatched. For "EENTER." the kind is "E" and the rest is "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A trailing "." marks an event of the page itself; anything else ends
                        // with a 4-digit grid row number.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // "RFR" is marked handled without a handler of its own.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              // Each of these branches marks the event handled and runs
                              // dynload_actions before its handler; dynload_actions has an empty
                              // body here.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Deletar' */
                              E12IS2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13IS2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14IS2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15IS2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16IS2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E17IS2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E21IS2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // Rfr0gs is cleared right before it is tested, so the Enter handler
                              // always runs here when no error was raised.
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E19IS2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // "LSCR" is marked handled without a handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // For a row event such as "LOAD.0002", the last four characters "0002"
                           // are the row index and "LOAD." is left to match.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only events beginning with START, REFRESH, LOAD or ENTER are taken as
                           // row events; any other row event is not dispatched.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                           {
                              // The row index and its padded string are set, and the control names
                              // rebuilt, before the handler runs, so the handler reads and writes
                              // that row's controls, for example vLGUSRSEQ_0002.
                              nGXsfl_46_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
                              SubsflControlProps_462( ) ;
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E18IS2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E11IS2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E20IS2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          E19IS2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Every non-"M" event is marked handled, including ones that matched no
                     // branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WEIS2( )
      {
         // A pending redirect skips the refresh and the drawing entirely.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh so that the refresh runs as the page's own refresh
            // rather than one asked for by Enter.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // When wrapped, the page closes its own form, since there is no master page to do
               // it.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance: the query string must decrypt to "pelnora193.aspx" followed by the
      /// user code and a 6-character checksum of them, or the request ends in 403; then the user
      /// code is read from it.
      /// </summary>
      protected void PAIS2( )
      {
         // nDonePA makes this setup run once per instance, even when getresponse and
         // ExecuteStartEvent both reach it.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The encrypted query string is checked only for a non-ajax request with no earlier
            // error and a non-empty query string.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // Accepts the query only if its last 6 characters equal the checksum of everything
               // before them and it starts with "pelnora193.aspx". This is the exact reverse of
               // how RenderHtmlOpenForm and GetSelfLink build it.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "pelnora193.aspx")), "pelnora193.aspx") == 0 ) )
               {
                  // Keeps only what lies between the page name and the checksum, which is the user
                  // code. A decrypted "pelnora193.aspx42" followed by its checksum leaves "42".
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "pelnora193.aspx")))) ;
               }
               else
               {
                  // A failed check sets GxWebError, which stops the start and drawing phases, and
                  // writes a bare 403 page with that status code.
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
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "UsrCodigo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
                  {
                     // The user code comes from the "UsrCodigo" parameter and is rounded to a
                     // whole number, half to even. It is then announced to the client through
                     // AssignAttri.
                     AV19UsrCodigo = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
                     AssignAttri("", false, "AV19UsrCodigo", StringUtil.LTrimStr( (decimal)(AV19UsrCodigo), 10, 0));
                  }
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // init_web_controls fills the page-size combo; it has to run before any drawing reads
            // its items.
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a full page load the focus starts on the user filter combo; ajax responses
               // leave the focus where it is.
               GX_FocusControl = dynavFilusrcodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>The user combo's items: none ("0"), then the company's users (H00IS2) by e-mail.</summary>
      protected void GXDLVvFILUSRCODIGO_dataIS2( SdtVariaveisGlobais AV20VariaveisGlobais )
      {
         // Both lists are cleared first, so calling this again does not add the items twice.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The first item has code "0" and the text "(Ninguno)", so a user code of 0 means no user
         // is selected.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor H00IS2 */
         pr_default.execute(0, new Object[] {AV20VariaveisGlobais.gxTpr_Codigoempresa});
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H00IS2_A491UsrCodigo[0]), 10, 0));
            gxdynajaxctrldescr.Add(H00IS2_A486UsrEmail[0]);
            pr_default.readNext(0);
         }
         // The cursor is closed after the loop, including when no row was read.
         pr_default.close(0);
      }

      protected void GXVvFILUSRCODIGO_htmlIS2( SdtVariaveisGlobais AV20VariaveisGlobais )
      {
         GXDLVvFILUSRCODIGO_dataIS2( AV20VariaveisGlobais) ;
         // The string collections are indexed from 1, so the loop runs from 1 up to Count.
         gxdynajaxindex = 1;
         // Old items are removed, except during an ajax refresh of the dynamic controls, when the
         // combo keeps what it has.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavFilusrcodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavFilusrcodigo.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // After the items change, the current user code is passed through getValidValue and
         // stored back as a number.
         if ( dynavFilusrcodigo.ItemCount > 0 )
         {
            AV8FilUsrCodigo = (long)(Math.Round(NumberUtil.Val( dynavFilusrcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV8FilUsrCodigo", StringUtil.LTrimStr( (decimal)(AV8FilUsrCodigo), 10, 0));
         }
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>Forces the user, page-size and page combos' values to one of their items.</summary>
      protected void fix_multi_value_controls( )
      {
         // The same snapping is applied to each combo only when it has items, so an empty combo
         // leaves its variable as it is.
         if ( dynavFilusrcodigo.ItemCount > 0 )
         {
            AV8FilUsrCodigo = (long)(Math.Round(NumberUtil.Val( dynavFilusrcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV8FilUsrCodigo", StringUtil.LTrimStr( (decimal)(AV8FilUsrCodigo), 10, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // The page size is read back as a short with the 3-digit width the combo uses.
            AV10Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV10Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV10Mostrando2", StringUtil.LTrimStr( (decimal)(AV10Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV15PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
         }
      }

      public void Refresh( )
      {
         // send_integrity_hashes has an empty body here, so Refresh comes down to RFIS2.
         send_integrity_hashes( ) ;
         RFIS2( ) ;
      }

      /// <summary>
      /// The grid's refresh (the page's collection and the pager, E11IS2) runs before its load
      /// (E20IS2), which sends the rows.
      /// </summary>
      protected void RFIS2( )
      {
         // An ajax refresh clears the existing rows first, so the response carries only the rows
         // from this load.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // wbStart 46 marks that grid 46 has started for this refresh.
         wbStart = 46;
         /* Execute user event: Refresh */
         E11IS2 ();
         // The row index goes back to 1 before loading, so the first row is named "0001".
         nGXsfl_46_idx = 1;
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_462( ) ;
         bGXsfl_46_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
         // The page size comes from subGrid1_fnc_Recordsperpage: 10 with the default Rows, or -1
         // when Rows is not positive.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while the combos are snapped to valid values.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load handler and the drawing run only if no redirect or user return was requested
         // by the refresh handler.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_462( ) ;
            // GRID1_nCurrentRecord starts at 0 before the load handler sends rows.
            GRID1_nCurrentRecord = 0;
            /* Execute user event: Load */
            E20IS2 ();
            // wbEnd 46 tells the last WBIS0 call to close the grid and draw the pager and footer.
            wbEnd = 46;
            WBIS0( ) ;
         }
         bGXsfl_46_Refreshing = true;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         // Returns Rows times 1, for example 10 for the default; a zero or negative Rows gives -1.
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      protected void before_start_formulas( )
      {
         // Puts the program's description and name into their variables and sets which fields are
         // enabled before the page starts. The grid's sequence and user columns and the two total
         // boxes are turned off here.
         AV40Pgmdesc = "Logs de las acciones de los usuarios";
         AV39Pgmname = "PELNORA193";
         edtavLgusrseq_Enabled = 0;
         edtavLgusrcodigo_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         // Each change to Enabled is also sent through AssignProp so the client shows the field as
         // disabled.
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         // Ends by snapping the combos to their items, as the refresh does.
         fix_multi_value_controls( ) ;
      }

      public override void setparameters( Object[] obj )
      {
         // Used when another object runs this page wrapped. The objects are created and
         // initialized here, and the user code is taken from the first argument with
         // Convert.ToInt64.
         createObjects();
         initialize();
         AV19UsrCodigo = Convert.ToInt64(getParm(obj,0));
      }

      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is set aside and a local one used while this page runs, then
         // put back at the end, so messages from this page do not mix with the caller's.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 tells INITWEB and PAIS2 that the parameters are already set, and nGXWrapped
         // 1 makes the page write its own headers and form.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // Runs the phases in the order the master page would otherwise call them: setup, start
         // and events, then refresh and drawing.
         PAIS2( ) ;
         WSIS2( ) ;
         WEIS2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // All output goes straight to the context, so the returned string is always empty.
         return "";
      }

      /// <summary>
      /// Counts the log rows that pass the page's filters (dp_logsusuariocount, one item a row)
      /// into AV31Total, and the pages they fill at AV10Mostrando2 rows a page into
      /// AV17TotalPaginas.
      /// </summary>
      protected void S112( )
      {
         /* 'CALCTOTALPAGINAS' Routine */
         returnInSub = false;
         // The count collection is cleared before the call, so an empty result leaves it empty and
         // not holding the last count.
         AV30CountSDTLogUsuario.Clear();
         // The collection is passed through a temporary because it is an out parameter. The result
         // is assigned back right after the call.
         GXt_objcol_SdtSDTLogUsuario_SDTLogUsuarioItem1 = AV30CountSDTLogUsuario;
         // Calls dp_logsusuariocount with the user, the two dates, the description and the company
         // code from AV20VariaveisGlobais. These are the same filters the grid is loaded with.
         new dp_logsusuariocount(context ).execute(  AV8FilUsrCodigo,  AV6DataIni,  AV5DataFim,  AV7FilDescricao,  AV20VariaveisGlobais.gxTpr_Codigoempresa, out  GXt_objcol_SdtSDTLogUsuario_SDTLogUsuarioItem1) ;
         AV30CountSDTLogUsuario = GXt_objcol_SdtSDTLogUsuario_SDTLogUsuarioItem1;
         // The total is simply the number of items returned, one for each matching log row.
         AV31Total = AV30CountSDTLogUsuario.Count;
         AssignAttri("", false, "AV31Total", StringUtil.LTrimStr( (decimal)(AV31Total), 10, 0));
         AV17TotalPaginas = 0;
         // With no rows or a page size of 0 the count stays at 0, which also keeps the division
         // below from dividing by zero.
         if ( ( AV31Total != 0 ) && ( AV10Mostrando2 != 0 ) )
         {
            // Ceiling division: 23 rows at 10 a page give 2 and a remainder, so 3 pages.
            AV17TotalPaginas = (short)(NumberUtil.Trunc( AV31Total/ (decimal)(AV10Mostrando2), 0));
            if ( AV31Total % AV10Mostrando2 > 0 )
            {
               AV17TotalPaginas = (short)(AV17TotalPaginas+1);
            }
         }
         AssignAttri("", false, "AV17TotalPaginas", StringUtil.LTrimStr( (decimal)(AV17TotalPaginas), 4, 0));
         // The count has changed, so its signed token is written again. Otherwise the token would
         // not match the value posted back.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"), context));
      }

      protected void E13IS2( )
      {
         /* Pagatual_Click Routine */
         returnInSub = false;
         // The page chosen in the combo is the one the refresh asks the data provider for.
         context.DoAjaxRefresh();
         // After asking for the refresh, the page combo and the user combo are sent back with
         // their current values and the collection is returned as an ajax attribute. The other
         // pager events end the same way.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
         AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", dynavFilusrcodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTLogUsuario", AV35SDTLogUsuario);
      }

      protected void E14IS2( )
      {
         /* 'Primeiro' Routine */
         returnInSub = false;
         // "Primero" always goes to page 1, whatever the current page is.
         AV15PagAtual = 1;
         AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
         AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", dynavFilusrcodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTLogUsuario", AV35SDTLogUsuario);
      }

      protected void E15IS2( )
      {
         /* 'Anterior' Routine */
         returnInSub = false;
         // The page number never goes below 1.
         if ( AV15PagAtual > 1 )
         {
            AV15PagAtual = (long)(AV15PagAtual-1);
            AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
         }
         // The refresh is asked for even when the page did not change, for example on page 1, so
         // the grid is sent again all the same.
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
         AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", dynavFilusrcodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTLogUsuario", AV35SDTLogUsuario);
      }

      protected void E16IS2( )
      {
         /* 'Proximo' Routine */
         returnInSub = false;
         // The page number never goes beyond the posted (signed) page count.
         if ( AV15PagAtual < AV17TotalPaginas )
         {
            AV15PagAtual = (long)(AV15PagAtual+1);
            AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
         }
         // On the last page the number stays as it is, but the grid is still refreshed.
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
         AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", dynavFilusrcodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTLogUsuario", AV35SDTLogUsuario);
      }

      protected void E17IS2( )
      {
         /* 'Ultimo' Routine */
         returnInSub = false;
         // "Última" takes the page count as the current page. When S112 found no rows the count is
         // 0, so the page becomes 0.
         AV15PagAtual = AV17TotalPaginas;
         AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
         AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", dynavFilusrcodigo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTLogUsuario", AV35SDTLogUsuario);
      }

      /// <summary>Volver: back to the system's users (pelnora057), whose rows open this page.</summary>
      protected void E21IS2( )
      {
         /* 'Voltar' Routine */
         returnInSub = false;
         // Calls pelnora057.aspx with no parameters; wjLocDisableFrm 1 is set along with the call.
         CallWebObject(formatLink("pelnora057.aspx") );
         context.wjLocDisableFrm = 1;
      }

      protected void define_styles( )
      {
         // The calendar style sheet backs the date pickers of the two date filters, and the
         // theme's own sheet follows it.
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // The form's extra scripts are indexed from 1 and added in order.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20264241013397", true, true, false);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Messages come from the Spanish script, matching the "spa" settings the date checks use.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora193.js", "?20264241013398", false, true, false);
      }

      /// <summary>A grid row's controls are named with its 4-digit index, e.g. vLGUSRDESCRICAO_0003.</summary>
      protected void SubsflControlProps_462( )
      {
         // Must be called every time sGXsfl_46_idx changes, so the names used for writing, and
         // those EVTIS2 uses for reading, point at the current row.
         edtavLgusrseq_Internalname = "vLGUSRSEQ_"+sGXsfl_46_idx;
         edtavLgusrdatahora_Internalname = "vLGUSRDATAHORA_"+sGXsfl_46_idx;
         edtavLgusrcodigo_Internalname = "vLGUSRCODIGO_"+sGXsfl_46_idx;
         edtavLgusrdescricao_Internalname = "vLGUSRDESCRICAO_"+sGXsfl_46_idx;
         edtavLgusremail_Internalname = "vLGUSREMAIL_"+sGXsfl_46_idx;
         edtavLgusrempresa_Internalname = "vLGUSREMPRESA_"+sGXsfl_46_idx;
         edtavLgusrnomsucursal_Internalname = "vLGUSRNOMSUCURSAL_"+sGXsfl_46_idx;
         edtavLgusrobjeto_Internalname = "vLGUSROBJETO_"+sGXsfl_46_idx;
      }

      /// <summary>
      /// Adds one grid row (sequence, date and time, user, description, e-mail, company, branch and
      /// object, in the order of the Load event's output) and moves the row index on. The first
      /// call writes the page layout through WBIS0.
      /// </summary>
      protected void sendrow_462( )
      {
         // Pads the index to 4 digits, so row 3 becomes "0003".
         sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
         SubsflControlProps_462( ) ;
         // WBIS0 runs before every row. Only the first call draws anything, because wbLoad is
         // false only until the layout's first part is done.
         WBIS0( ) ;
         // A row is added only when Rows is 0 or the index is within the page size. With 10 rows
         // per page, indexes 1 to 10 are added and an 11th is skipped.
         if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_46_idx <= subGrid1_fnc_Recordsperpage( ) * 1 ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // All rows use the "Odd" variant of the grid class, for example "Grid tab_masterOdd",
            // since there is no alternation here.
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // When wrapped, each cell also gets raw table markup. Otherwise only the row object is
            // filled, and it goes to the client as data.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_46_idx+"\">") ;
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The sequence is shown with "ZZZZZZZZZ9" and whether it can be edited follows
            // edtavLgusrseq_Enabled; the user column and the company column use the same number
            // formats.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLgusrseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22LgUsrSeq), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV22LgUsrSeq), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavLgusrseq_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavLgusrseq_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
            }
            // The date and time are shown as a 10-digit date and an 8-character time, mask
            // "99/99/9999 99:99:99".
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLgusrdatahora_Internalname,context.localUtil.TToC( AV23LgUsrDataHora, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV23LgUsrDataHora, "99/99/9999 99:99:99"),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavLgusrdatahora_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)1,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)19,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
            }
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLgusrcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24LgUsrCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV24LgUsrCodigo), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavLgusrcodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavLgusrcodigo_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLgusrdescricao_Internalname,(string)AV26LgUsrDescricao,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavLgusrdescricao_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)1,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)255,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLgusremail_Internalname,(string)AV25LgUsrEmail,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavLgusremail_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)1,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
            }
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLgusrempresa_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28LgUsrEmpresa), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28LgUsrEmpresa), "ZZZZZZZZZ9")),(string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavLgusrempresa_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)1,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"end",(bool)false,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLgusrnomsucursal_Internalname,(string)AV29LgUsrNomSucursal,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavLgusrnomsucursal_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)1,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)34,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
            }
            // The object name is shown through the "@!" mask, which shows it in capitals.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavLgusrobjeto_Internalname,(string)AV27LgUsrObjeto,StringUtil.RTrim( context.localUtil.Format( AV27LgUsrObjeto, "@!")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavLgusrobjeto_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)1,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)46,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
            Grid1Container.AddRow(Grid1Row);
            // The index moves on to the next row and falls back to 1 only when the last-page flag
            // is set and the next index would pass the page size.
            nGXsfl_46_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_46_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_46_idx+1);
            sGXsfl_46_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_46_idx), 4, 0), 4, "0");
            SubsflControlProps_462( ) ;
         }
      }

      protected void sendsecurityrow_462( )
      {
         // Only the site key is refreshed here; no per-row hash is written.
         GXKey = Crypto.GetSiteKey( );
      }

      protected void init_web_controls( )
      {
         // The control names here must match the posted field names, vFILUSRCODIGO, vMOSTRANDO2
         // and vPAGATUAL, that the client posts and the events read.
         dynavFilusrcodigo.Name = "vFILUSRCODIGO";
         dynavFilusrcodigo.WebTags = "";
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // The page sizes offered are 5, 10, 15, 20, 50 and 100, both as value and as text.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // The page size is snapped to one of these items as soon as they exist, before
            // anything else reads it.
            AV10Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV10Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV10Mostrando2", StringUtil.LTrimStr( (decimal)(AV10Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
      }

      /// <summary>The grid's table and its title row: the column titles are ours, after the row's fields.</summary>
      protected void StartGridControl46( )
      {
         // When wrapped, the grid is opened as a real table with a title row whose headers are
         // written as HTML.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"46\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            subGrid1_Linesclass = subGrid1_Class+"Title";
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Secuencia") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Fecha/Hora") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Usuario") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Descripción") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "E-mail") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Empresa") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Sucursal") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Objeto") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         else
         {
            // When not wrapped, an ajax request gets a new grid object, while a full request
            // clears the existing one; either way its properties and columns are then described
            // again.
            if ( isAjaxCallMode( ) )
            {
               Grid1Container = new GXWebGrid( context);
            }
            else
            {
               Grid1Container.Clear();
            }
            Grid1Container.SetWrapped(nGXWrapped);
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Header", subGrid1_Header);
            Grid1Container.AddObjectProperty("Class", "Grid tab_master");
            Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("CmpContext", "");
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            // One column descriptor is made for each field, in the same order as the cells
            // sendrow_462 adds, so that column positions and cells line up.
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22LgUsrSeq), 10, 0, ".", ""))));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV23LgUsrDataHora, 10, 8, 0, 3, "/", ":", " ")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24LgUsrCodigo), 10, 0, ".", ""))));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV26LgUsrDescricao));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV25LgUsrEmail));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28LgUsrEmpresa), 10, 0, ".", ""))));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV29LgUsrNomSucursal));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", GXUtil.ValueEncode( AV27LgUsrObjeto));
            Grid1Container.AddColumnProperties(Grid1Column);
            // Selection and collapsing are both turned off, since initialize_properties sets them
            // to 0.
            Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
         }
      }

      protected void init_default_properties( )
      {
         // These names become the client element ids. The grid columns' names gain a 4-digit row
         // suffix later, in SubsflControlProps_462.
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTxbfilusrcodigo_Internalname = "TXBFILUSRCODIGO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         dynavFilusrcodigo_Internalname = "vFILUSRCODIGO";
         edtavDataini_Internalname = "vDATAINI";
         edtavDatafim_Internalname = "vDATAFIM";
         edtavFildescricao_Internalname = "vFILDESCRICAO";
         bttButton1_Internalname = "BUTTON1";
         tblTable2_Internalname = "TABLE2";
         edtavLgusrseq_Internalname = "vLGUSRSEQ";
         edtavLgusrdatahora_Internalname = "vLGUSRDATAHORA";
         edtavLgusrcodigo_Internalname = "vLGUSRCODIGO";
         edtavLgusrdescricao_Internalname = "vLGUSRDESCRICAO";
         edtavLgusremail_Internalname = "vLGUSREMAIL";
         edtavLgusrempresa_Internalname = "vLGUSREMPRESA";
         edtavLgusrnomsucursal_Internalname = "vLGUSRNOMSUCURSAL";
         edtavLgusrobjeto_Internalname = "vLGUSROBJETO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable4_Internalname = "TABLE4";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         divSection1_Internalname = "SECTION1";
         tblTable5_Internalname = "TABLE5";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // Called at the start of INITWEB and getresponse, so every request starts from these
         // defaults before the post and the events change them.
         context.SetDefaultTheme("Blank", false);
         init_default_properties();
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         edtavLgusrobjeto_Jsonclick = "";
         edtavLgusrnomsucursal_Jsonclick = "";
         edtavLgusrempresa_Jsonclick = "";
         edtavLgusremail_Jsonclick = "";
         edtavLgusrdescricao_Jsonclick = "";
         edtavLgusrcodigo_Jsonclick = "";
         edtavLgusrdatahora_Jsonclick = "";
         edtavLgusrseq_Jsonclick = "";
         subGrid1_Class = "Grid tab_master";
         dynavFilusrcodigo_Jsonclick = "";
         dynavFilusrcodigo.Enabled = 1;
         dynavFilusrcodigo.Visible = 1;
         // The user filter and its label start out visible and enabled; other code can hide them.
         lblTxbfilusrcodigo_Visible = 1;
         edtavDataini_Jsonclick = "";
         edtavDatafim_Jsonclick = "";
         edtavFildescricao_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         cmbavPagatual.Enabled = 1;
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // At the start the first and previous buttons look inactive and the next and last buttons
         // active, which fits a start on page 1.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         subGrid1_Width = 100;
         subGrid1_Backcolorstyle = 0;
         // By default the grid shows 10 rows a page; subGrid1_fnc_Recordsperpage and sendrow_462
         // rely on this number.
         subGrid1_Rows = 10;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Logs de las acciones de los usuarios";
      }

      protected override bool IsSpaSupported( )
      {
         // SPA requests are not supported for this page, so it is always served as a full page or
         // through ajax.
         return false;
      }

      private short AV11ObjUsrAlterar ;
      private short AV12ObjUsrConsultar ;
      private short AV13ObjUsrExcluir ;
      private short AV14ObjUsrIncluir ;
      /// <summary>
      /// The rows per page chosen in the page-size combo; S112 divides the total by it.
      /// </summary>
      private short AV10Mostrando2 ;
      /// <summary>
      /// The page count from S112. It is a short with up to 4 digits on screen, and it is the value
      /// the integrity hash and the signed token protect.
      /// </summary>
      private short AV17TotalPaginas ;
      private short AV9i ;
      private short GRID1_nEOF ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 once PAIS2 has run, so the setup does not run twice in one instance.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 when the page runs wrapped through getresponse; it then writes its own headers, form and
      /// grid table.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// 46 only between the load and the closing WBIS0 call; wb_table1_4_IS2e resets it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV41GXV1 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavLgusrcodigo_Enabled ;
      private int edtavLgusrseq_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int gxdynajaxindex ;
      private int idxLst ;
      private int lblTxbfilusrcodigo_Visible ;
      /// <summary>
      /// The 1-based index of the grid row being written or handled; sGXsfl_46_idx holds the same
      /// number padded to 4 digits, and the two are always updated together.
      /// </summary>
      private int nGXsfl_46_idx=1 ;
      private int nRC_GXsfl_46 ;
      private int subGrid1_Islastpage ;
      private int subGrid1_Recordcount ;
      private int subGrid1_Rows ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Width ;
      /// <summary>
      /// The current page, changed by the pager events and bounded by 1 and by the page count in
      /// the previous and next events.
      /// </summary>
      private long AV15PagAtual ;
      /// <summary>
      /// The user the page was opened for, read from the encrypted query string or the execute
      /// parameter and carried along in vUSRCODIGO.
      /// </summary>
      private long AV19UsrCodigo ;
      private long AV22LgUsrSeq ;
      private long AV24LgUsrCodigo ;
      private long AV28LgUsrEmpresa ;
      /// <summary>
      /// The number of log rows that match the filters, from S112.
      /// </summary>
      private long AV31Total ;
      private long AV34AuxPagAtual ;
      private long AV8FilUsrCodigo ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nFirstRecordOnPage ;
      private string AV18TotalRegistors ;
      private string AV25LgUsrEmail ;
      private string AV26LgUsrDescricao ;
      private string AV27LgUsrObjeto ;
      private string AV29LgUsrNomSucursal ;
      private string AV32TotalRegistros ;
      private string AV39Pgmname ;
      private string AV40Pgmdesc ;
      private string AV7FilDescricao ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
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
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string dynavFilusrcodigo_Internalname ;
      private string dynavFilusrcodigo_Jsonclick ;
      private string edtavDatafim_Internalname ;
      private string edtavDatafim_Jsonclick ;
      private string edtavDataini_Internalname ;
      private string edtavDataini_Jsonclick ;
      private string edtavFildescricao_Internalname ;
      private string edtavFildescricao_Jsonclick ;
      private string edtavLgusrcodigo_Internalname ;
      private string edtavLgusrcodigo_Jsonclick ;
      private string edtavLgusrdatahora_Internalname ;
      private string edtavLgusrdatahora_Jsonclick ;
      private string edtavLgusrdescricao_Internalname ;
      private string edtavLgusrdescricao_Jsonclick ;
      private string edtavLgusremail_Internalname ;
      private string edtavLgusremail_Jsonclick ;
      private string edtavLgusrempresa_Internalname ;
      private string edtavLgusrempresa_Jsonclick ;
      private string edtavLgusrnomsucursal_Internalname ;
      private string edtavLgusrnomsucursal_Jsonclick ;
      private string edtavLgusrobjeto_Internalname ;
      private string edtavLgusrobjeto_Jsonclick ;
      private string edtavLgusrseq_Internalname ;
      private string edtavLgusrseq_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hsh ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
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
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbfilusrcodigo_Internalname ;
      private string lblTxbfilusrcodigo_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_46_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable2_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private DateTime AV23LgUsrDataHora ;
      private DateTime AV5DataFim ;
      private DateTime AV6DataIni ;
      private bool AV37isExecRefresh ;
      private bool Rfr0gs ;
      private bool bGXsfl_46_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False until the first pass of the layout is done; it keeps WBIS0 from drawing the filters
      /// again for each row.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// The codes and the texts for the user combo, kept in step: item n of one matches item n of
      /// the other.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> AV30CountSDTLogUsuario ;
      private GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> AV35SDTLogUsuario ;
      private GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> GXt_objcol_SdtSDTLogUsuario_SDTLogUsuarioItem1 ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox dynavFilusrcodigo ;
      /// <summary>
      /// The values that go into the page's integrity hash; rebuilt on each SendCloseFormHiddens.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsLogs ;
      private IGxSession AV21WebSession ;
      private SdtSDTBread AV16SDTBRead ;
      private SdtSDTLogUsuario_SDTLogUsuarioItem AV36SDTLogUsuarioItem ;
      private SdtVariaveisGlobais AV20VariaveisGlobais ;
      /// <summary>
      /// Buffers the user cursor fills; each read places the current row's values at index 0.
      /// </summary>
      private long[] H00IS2_A1EmpCodigo ;
      private long[] H00IS2_A491UsrCodigo ;
      private string[] H00IS2_A486UsrEmail ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
