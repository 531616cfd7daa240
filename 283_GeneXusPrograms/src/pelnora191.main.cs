/*
 * Serves the "Log de llamadas" web page: a filter form, a read-only grid of logged calls and a
 * pager, all running on the GeneXus web runtime. A request enters through webExecute, or through
 * getresponse when the page is embedded, and INITWEB routes ajax calls and new-row requests before
 * the master page runs. The body is drawn by a chain of paired table methods: each opener calls
 * the next one in, and each closer calls the closer around it, with grid 70 drawn between the
 * filters and the pager. Filter values, totals and paging state live in instance fields shared by
 * the drawing code and the routines S112, S122 and S142. AssignAttri and AssignProp mirror every
 * change to the browser.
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
   /// The request log (Log de llamadas): its main piece, drawing, routines S112/S122/S142,
   /// properties, initialize and declarations, which stand in no part, worked out from the page's
   /// pieces beside it in the way of the built log pages (pelnora196, pelnora029). The drawing's
   /// tables, the routines and the properties are those of its sibling page telsavia (461), whose
   /// own drawing lacks the filters (table 2) and the pager's inner tables (5 and 7), written here.
   /// </summary>
   public partial class pelnora191 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the request's entry point. It builds its own context and loads the
      /// data stores into it, so IsMain is true and cleanup later closes that context's
      /// connections. The default theme is set here and set again by initialize_properties on every
      /// INITWEB.
      /// </summary>
      public pelnora191( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hosts this page. It shares the caller's context, so IsMain stays
      /// false and cleanup leaves the connections open for the owner of that context. No data
      /// stores are loaded here; the "Default" store is only read from the given context.
      /// </summary>
      public pelnora191( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point. It only forwards to ExecutePrivate, which runs the page as a dynamic
      /// web execution.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before webExecute so that the run goes down the dynamic path rather
         // than a static one.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo and checkbox objects must exist before initialize and the drawing code use
         // them, which is why webExecute and setparameters both call this first. The filter,
         // page-size and current-page combos are page-wide. The ReqTipo and Metodo combos are grid
         // columns, and one object of each is reused for every row.
         cmbavFilreqtipo = new GXCombobox();
         cmbavMetodoapi = new GXCombobox();
         cmbavIndidentificador = new GXCombobox();
         cmbavReqtipo = new GXCombobox();
         cmbavMetodo = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         chkavIsrefresh = new GXCheckbox();
         chkavIsentrou = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         // initialize_properties runs on every request, so control names and design-time defaults
         // are in place before any parameter is read or routed.
         initialize_properties( ) ;
         // nGotPars is 0 on a normal request. getresponse sets it to 1, so this branch only reads
         // URL parameters when the page is not embedded.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept because DecryptAjaxCall may change it. The
            // plain-request branch at the end puts the undecrypted value back.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // The first parameter selects the request kind. "dyncall" runs a dynamic call and
            // returns at once. "gxajaxEvt" and "gxfullajaxEvt" each read the next parameter as the
            // event. "gxajaxNewRow_Grddados" builds one grid row and returns. Any other value must
            // pass the non-ajax validity check.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError = 1 stops later work. webExecute then skips writing the ajax
                  // response, and ExecuteStartEvent and RenderHtmlContent skip drawing the page.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Only the "gxajaxEvt" branch switches to event mode. The "gxfullajaxEvt" branch
               // validates the call but leaves the mode unchanged.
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
               // New-row requests read their own row parameters inside gxnrGrddados_newrow_invoke
               // and return, so they never reach the URL push below.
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
               // A plain request keeps the undecrypted first parameter, because DecryptAjaxCall
               // may have changed it.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the context does not support local storage, the current URL is pushed onto the
         // context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters. initialize creates Form, and initialize_properties inside INITWEB
         // then sets Form's internal name and caption. Running INITWEB first would touch a Form
         // that does not exist yet.
         createObjects();
         initialize();
         INITWEB( ) ;
         // In ajax call mode (dyncall or a new row) INITWEB has already answered the request, so
         // the master page is not loaded or run.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader and is given this page as its
            // data area before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After an ajax request that raised no error, output is turned back on. Then either
            // the JSON response is written or, when a redirect is pending, headers are sent and
            // the redirect goes out as ajax commands.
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
         // The early returns inside INITWEB come back here as well, so cleanup runs for dyncall,
         // new-row and failed requests too.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAIQ2 always runs. STARTIQ2 runs only for a non-ajax call with no error. The returned
         // value is 1 in ajax call mode and 0 otherwise.
         PAIQ2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTIQ2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // The HTML headers are built only from the form's meta and meta-equiv entries.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A non-empty sDynURL, which getresponse sets, becomes a BASE element. Relative links
         // then resolve against that URL instead of this page's own.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are added only when the page is not wrapped. In the wrapped mode used by
         // getresponse they are left out.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Each script link carries a query suffix, either the build number or the cache token, so
         // a change in that value makes browsers fetch fresh copies.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess marks the body as having an Enter action that is not skipped. This agrees
         // with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped, the body starts with opacity 0 and stays invisible until
         // something on the client changes that style.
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
         // The form posts back to this same page. The three hidden fields that follow carry the
         // name, grid id and row id of the event being posted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora191.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void gxnrGrddados_newrow_invoke( )
      {
         // The row count and the current row index are read from the request before validation:
         // the index as a number and also as its 4-digit string. gxnrGrddados_newrow works from
         // these values.
         nRC_GXsfl_70 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_70"), "."));
         nGXsfl_70_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_70_idx"), "."));
         sGXsfl_70_idx = GetPar( "sGXsfl_70_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrddados_newrow ();
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only loads the site key into GXKey. No hash is written here.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The values the events read back without a field of their own (the dyn-event metadata's
      /// iparms): the row count, the error flag, the total and the page's collection of calls.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Numbers are written with no group separator and are trimmed on the left. For example,
         // nRC_GXsfl_70 = 10 becomes "10" and AV70Total = 45 becomes "45".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_70", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_70), 8, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISERRODATA", AV44isErroData);
         GxWebStd.gx_hidden_field( context, "vTOTAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70Total), 18, 0, ",", "")));
         // The collection of calls goes out as an ajax attribute on ajax requests and as a
         // serialized hidden value on full page loads, so it is present in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTLLAMADA", AV67SDTLLAMADA);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTLLAMADA", AV67SDTLLAMADA);
         }
         // The paging state (first record on the page, end flag, record count and rows per page)
         // goes back with the form, so the next post carries it to the server.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden values are written before the security token and state, and the closing form tag
         // comes before the scripts, so every hidden input ends up inside MAINFORM.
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
         // Drawing happens only for a non-ajax call with no error. The wrapper class is the form's
         // class, or "Form" when that is empty, followed by "-fx". With an empty Form.Class the
         // result is "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEIQ2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTIQ2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true. This matches the data-HasEnter="true" attribute that RenderHtmlOpenForm
         // writes on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora191.aspx")  ;
      }

      public override string GetPgmname( )
      {
         // The same name and description are also stored in AV81Pgmname and AV82Pgmdesc by
         // initialize.
         return "PELNORA191" ;
      }

      public override string GetPgmdesc( )
      {
         return "Log de llamadas" ;
      }

      /// <summary>
      /// The page body: the message list, the title (section 1), then the main table (message and
      /// queue state, filters, grid, pager, footer buttons). Called per grid row and once after the
      /// rows; the first call draws up to the grid's start, the call after the rows (wbEnd 70)
      /// closes the grid and draws the rest.
      /// </summary>
      protected void WBIQ0( )
      {
         // On ajax requests output is disabled, so the drawing calls below still run through the
         // chain but write nothing to the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When wbLoad is false the page is drawn. Otherwise the main table chain runs with false,
         // so the nesting unwinds without writing any markup.
         if ( ! wbLoad )
         {
            // In wrapped mode the head and the opening form markup are written here, as part of
            // the body drawing.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The message list is drawn first, before the title and the tables.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // Section 1 holds only the title label. Its caption comes from lblTxttitulo_Caption,
            // which can change at run time, while the filter captions are fixed text.
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA191.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The main table chain starts here. Every later table, including grid 70 and the
            // pager, is opened from inside this call.
            wb_table1_4_IQ2( true) ;
         }
         else
         {
            wb_table1_4_IQ2( false) ;
         }
      }

      /// <summary>
      /// The filters (table 5): the call type, the API method, the kind of identifier with its four
      /// fields (S122 shows the one chosen), the server; then the two dates, the size, the time and
      /// the document count. The captions are the grid's column titles ("Tipo de Llamada", "Método",
      /// "Identificador", "Servidor", "Tiempo (Mili.)", "Cant. Doc.") and the page's own message
      /// texts ("Fecha Inicial", "Fecha Final"); "KB" is ours, from "KB Entrada"/"KB Saída".
      /// </summary>
      protected void wb_table2_14_IQ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Tipo de Llamada", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Método", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Identificador", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Servidor", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            // Combo values are the integer written as trimmed text, so FilReqTipo 5 becomes "5".
            // CurrentValue is set to the same text, so the drawn selection and the Values list
            // sent next agree.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFilreqtipo, cmbavFilreqtipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36FilReqTipo), 3, 0)), 1, cmbavFilreqtipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,27);\"", "", true, (short)(1), "HLP_PELNORA191.htm");
            cmbavFilreqtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FilReqTipo), 3, 0));
            // AssignProp sends the combo's whole item list to the client each time the combo is
            // drawn.
            AssignProp("", false, cmbavFilreqtipo_Internalname, "Values", (string)(cmbavFilreqtipo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavMetodoapi, cmbavMetodoapi_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV78MetodoAPI), 2, 0)), 1, cmbavMetodoapi_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,29);\"", "", true, (short)(1), "HLP_PELNORA191.htm");
            cmbavMetodoapi.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV78MetodoAPI), 2, 0));
            AssignProp("", false, cmbavMetodoapi_Internalname, "Values", (string)(cmbavMetodoapi.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
            // Changing the kind of identifier raises its click event, whose S122 shows its field.
            GxWebStd.gx_combobox_ctrl1( context, cmbavIndidentificador, cmbavIndidentificador_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV42IndIdentificador), 4, 0)), 1, cmbavIndidentificador_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVINDIDENTIFICADOR.CLICK."+"'", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,31);\"", "", true, (short)(1), "HLP_PELNORA191.htm");
            cmbavIndidentificador.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42IndIdentificador), 4, 0));
            AssignProp("", false, cmbavIndidentificador_Internalname, "Values", (string)(cmbavIndidentificador.ToJavascriptSource()), true);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
            // Numeric codes are sent twice: raw, with no separators, as the value, and through the
            // ZZZZZZZZZ9 picture for display, so 0 shows as "0". Visibility comes from
            // edtavFilempcodigo_Visible, which S122 sets.
            GxWebStd.gx_single_line_edit( context, edtavFilempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27FilEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27FilEmpCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,32);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavFilempcodigo_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA191.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
            // The RUC filter is right-trimmed before it is sent and takes up to 12 characters. Its
            // visibility comes from edtavFilreqruc_Visible, which S122 sets.
            GxWebStd.gx_single_line_edit( context, edtavFilreqruc_Internalname, StringUtil.RTrim( AV34FilReqRuc), StringUtil.RTrim( context.localUtil.Format( AV34FilReqRuc, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,33);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilreqruc_Jsonclick, 0, "Attribute", "", "", "", "", edtavFilreqruc_Visible, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA191.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFilpdecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31FilPdeCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV31FilPdeCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,34);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilpdecodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavFilpdecodigo_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA191.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            // An empty Guid is drawn as an empty field rather than as its text form. Any other
            // Guid is sent as its 36-character string.
            GxWebStd.gx_single_line_edit( context, edtavIdentificadorinhouse_Internalname, (Guid.Empty==AV41IdentificadorInHouse ? "" : AV41IdentificadorInHouse.ToString()), AV41IdentificadorInHouse.ToString(), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavIdentificadorinhouse_Jsonclick, 0, "Attribute", "", "", "", "", edtavIdentificadorinhouse_Visible, 1, 0, "text", "", 36, "chr", 1, "row", 36, 0, 0, 0, 1, 0, 0, true, "", "", false, "", "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
            // Unlike the four identifier inputs above, the server filter's visibility is fixed at
            // 1, so it always shows.
            GxWebStd.gx_single_line_edit( context, edtavFilreqservidor_Internalname, AV35FilReqServidor, StringUtil.RTrim( context.localUtil.Format( AV35FilReqServidor, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,37);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilreqservidor_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Fecha Inicial", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Fecha Final", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "KB", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Tiempo (Mili.)", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Cant. Doc.", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'',0)\"";
            // Each date filter is wrapped in a "_dp_container" div named after the field. Values
            // use an 8-character date and a 5-character time, and the client validator checks them
            // in day-month-year order with 24-hour time.
            context.WriteHtmlText( "<div id=\""+edtavFildtahrainicial_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFildtahrainicial_Internalname, context.localUtil.TToC( AV26FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV26FilDtaHraInicial, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,52);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFildtahrainicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA191.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFildtahrafinal_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFildtahrafinal_Internalname, context.localUtil.TToC( AV25FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV25FilDtaHraFinal, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFildtahrafinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA191.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            // The KB filter is a decimal with two places. The ZZZZZZZZZZZZZZ9.99 picture shows
            // 12.5 as 12.50, and the client validates the decimal before the change event fires.
            GxWebStd.gx_single_line_edit( context, edtavFilkb_Internalname, StringUtil.LTrim( StringUtil.NToC( AV30FilKB, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV30FilKB, "ZZZZZZZZZZZZZZ9.99")), " dir=\"ltr\" inputmode=\"decimal\""+TempTags+" onchange=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(this,58);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilkb_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
            // The processing-time and document-count filters are whole numbers of up to 18 digits,
            // validated as integers on the client.
            GxWebStd.gx_single_line_edit( context, edtavFilreqtmpprocessamento_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37FilReqTmpProcessamento), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37FilReqTmpProcessamento), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,60);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilreqtmpprocessamento_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFilreqqtddocumentos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33FilReqQtdDocumentos), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV33FilReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,62);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilreqqtddocumentos_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closer runs straight after the table is closed, so the search button and grid 70
            // follow the filters inside the same main-table cell chain.
            wb_table2_14_IQ2e( true) ;
         }
         else
         {
            wb_table2_14_IQ2e( false) ;
         }
      }

      /// <summary>
      /// The page size and total (TBL_PAG_AUX): "Mostrando" [size] "de" [total] "registro(s)", the
      /// words of the built log pages' pager (pelnora029, pelnora196): ours.
      /// </summary>
      protected void wb_table5_93_IQ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Mostrando", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "&nbsp;") ;
            // Pager controls put the current row index into their focus handlers, while the filter
            // controls pass an empty string there.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_70_idx+"',0)\"";
            // The page-size combo raises its own click event when changed (back to page 1).
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV49Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,99);\"", "", true, (short)(1), "HLP_PELNORA191.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            // AV73TotalRegistros is text that S142 fills ("0" when nothing matches). initialize
            // sets edtavTotalregistros_Enabled to 0, so the user cannot edit the total.
            context.WriteHtmlText( "&nbsp;de ") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 101,'',false,'"+sGXsfl_70_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV73TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV73TotalRegistros, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,101);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_PELNORA191.htm");
            context.WriteHtmlText( "&nbsp;") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_93_IQ2e( true) ;
         }
         else
         {
            wb_table5_93_IQ2e( false) ;
         }
      }

      /// <summary>The page selector between the back and next buttons (table 3): "Página" [page] "de" [pages], ours as in wb_table5_93.</summary>
      protected void wb_table7_120_IQ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Página", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'"+sGXsfl_70_idx+"',0)\"";
            // The current-page combo is enabled or disabled through cmbavPagatual.Enabled, so a
            // handler can lock it. Its value is written with up to 9 digits.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,125);\"", "", true, (short)(1), "HLP_PELNORA191.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 129,'',false,'"+sGXsfl_70_idx+"',0)\"";
            // Total pages comes from S142 and is drawn read-only, because initialize sets
            // edtavTotalpaginas_Enabled to 0.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV72TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,129);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 10, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_120_IQ2e( true) ;
         }
         else
         {
            wb_table7_120_IQ2e( false) ;
         }
      }

      /// <summary>
      /// 'CALCULARPAGINAS': the total of calls that the filters find (dp_logsrequisicoescount's
      /// rows) and the pages it takes at the chosen page size, rounded up.
      /// </summary>
      protected void S142( )
      {
         /* 'CALCULARPAGINAS' Routine */
         returnInSub = false;
         // The parameter below is an out argument, so whatever is copied in first is replaced by
         // the callee's collection. AV67SDTLLAMADA itself is not changed by this routine.
         GXt_objcol_SdtSDTLlamada_Llamada5 = AV67SDTLLAMADA;
         // All twelve filter values are passed, including the identifier inputs that S122 cleared
         // to 0, an empty string or an empty Guid.
         new dp_logsrequisicoescount(context ).execute(  AV36FilReqTipo,  AV78MetodoAPI,  AV27FilEmpCodigo,  AV34FilReqRuc,  AV31FilPdeCodigo,  AV41IdentificadorInHouse,  AV35FilReqServidor,  AV26FilDtaHraInicial,  AV25FilDtaHraFinal,  AV30FilKB,  AV33FilReqQtdDocumentos,  AV37FilReqTmpProcessamento, out  GXt_objcol_SdtSDTLlamada_Llamada5) ;
         // AV70Total also goes back to the client as vTOTAL through SendCloseFormHiddens.
         AV70Total = GXt_objcol_SdtSDTLlamada_Llamada5.Count;
         AssignAttri("", false, "AV70Total", StringUtil.LTrimStr( (decimal)(AV70Total), 18, 0));
         // When nothing matches, the total text is "0" and the page count is 0, and the division
         // below is skipped.
         if ( 0 == AV70Total )
         {
            AV73TotalRegistros = "0";
            AssignAttri("", false, "AV73TotalRegistros", AV73TotalRegistros);
            AV72TotalPaginas = 0;
            AssignAttri("", false, "AV72TotalPaginas", StringUtil.LTrimStr( (decimal)(AV72TotalPaginas), 18, 0));
         }
         else
         {
            // Pages are the total divided by the page size and truncated, plus one when there is a
            // remainder. For example, 45 calls at 20 per page gives 2 by truncation with remainder
            // 5, so 3 pages, while 40 calls gives exactly 2.
            AV72TotalPaginas = (long)(NumberUtil.Trunc( AV70Total/ (decimal)(AV49Mostrando2), 0));
            AssignAttri("", false, "AV72TotalPaginas", StringUtil.LTrimStr( (decimal)(AV72TotalPaginas), 18, 0));
            if ( AV70Total % AV49Mostrando2 > 0 )
            {
               AV72TotalPaginas = (long)(AV72TotalPaginas+1);
               AssignAttri("", false, "AV72TotalPaginas", StringUtil.LTrimStr( (decimal)(AV72TotalPaginas), 18, 0));
            }
         }
      }

      /// <summary>
      /// Opens the main table with its message and queue row, then leaves the first cell of the
      /// second row open for the filters.
      /// </summary>
      protected void wb_table1_4_IQ2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", giving the style " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table Row Start */
            context.WriteHtmlText( "<tr>") ;
            // The first cell holds the page message. The second cell, right-aligned, holds the
            // queue link and the queue status label.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:14px")+"\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_PELNORA191.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            // The vendor-prefixed text-align values right-align the cell content in WebKit, Gecko
            // and KHTML browsers.
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            context.WriteHtmlText( "&nbsp;") ;
            GxWebStd.gx_label_ctrl( context, lblTxbrabbitlink_Internalname, lblTxbrabbitlink_Caption, "", "", lblTxbrabbitlink_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA191.htm");
            context.WriteHtmlText( "&nbsp;") ;
            // Unlike the link, which always uses "TextBlock", the status label takes its class
            // from lblTxbstatusrabbit_Class, so its look can change with the queue state.
            GxWebStd.gx_label_ctrl( context, lblTxbstatusrabbit_Internalname, lblTxbstatusrabbit_Caption, "", "", lblTxbstatusrabbit_Jsonclick, "'"+""+"'"+",false,"+"''", "", lblTxbstatusrabbit_Class, 0, "", 1, 1, 0, "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table Row End */
            /* Table Row Start */
            context.WriteHtmlText( "<tr>") ;
            // This cell spans both columns of the first row. It and its row are left open here, so
            // the output of wb_table2_14_IQ2 lands inside them.
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table2_14_IQ2( true) ;
         }
         else
         {
            // Even without generating markup, the nested table routine is still reached, so it
            // runs on both paths.
            wb_table2_14_IQ2( false) ;
         }
         // This return does nothing extra. The closer of this table is reached later, from
         // wb_table3_85_IQ2e at the end of the pager chain.
         return  ;
      }

      /// <summary>
      /// Closes the search-form cell, writes the search button, then renders grid 70. It is the
      /// closing half of a pair of methods: the "wb_tableN" methods open a table and call the next
      /// one in, and the matching "...e" methods close it and call the closer of the table around
      /// them. The chain runs even when wbgen is false, so every level is reached, but nothing is
      /// written.
      /// </summary>
      protected void wb_table2_14_IQ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            // setGridEvt(70) ties the button's event to grid 70, so the search refreshes that
            // grid's rows. The 'PESQUISAR' event name links the button to its server-side handler.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'PESQUISAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The grid's row and cell are top-aligned and span the full width, so the grid lines
            // up with the filter row above it.
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            GrddadosContainer.SetWrapped(nGXWrapped);
            // Wrapped mode writes the grid as plain server-side HTML with a header row. Otherwise
            // the grid is described as properties and columns for the client script, which builds
            // the table itself.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // The wrapped grid sits in a div tagged with grid id 70, the same id the search and
               // pager buttons pass to setGridEvt.
               context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"70\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Backcolorstyle 0 gives no title background. Style 1 is uniform and copies the
               // all-rows colour to the title. Any other value keeps a title background without
               // copying it. The title class suffix follows the same choice and is added only when
               // a base class is set.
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
               // The header cells must stay in the same order as the fourteen column definitions
               // in the unwrapped branch and as the row cells. A column added or moved in one
               // place has to be matched in the others.
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(262), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "GUID da Requisição") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Sucursal") ;
               context.WriteHtmlTextNl( "</th>") ;
               // From here on the headers are visible. The two above carry display:none, in line
               // with edtavReqguid_Visible and edtavEmpcodigo_Visible being 0.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(252), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo de Llamada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(70), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Método") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(900), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Identificador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(136), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "KB Entrada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(136), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "KB Saída") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(157), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Hora Entrada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(157), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Hora Salida") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(171), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tiempo (Mili.)") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(136), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Cant. Doc.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Servidor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(18), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               // "E" and "S" head the thirteenth and fourteenth columns, the DownloadXMLEntrada
               // and DownloadXMLSaida values, each 18 pixels wide.
               context.SendWebValue( "E") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( (decimal)(18), 4, 0)+"px class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "S") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is set in both branches, because the client locates the grid by this
               // name whichever way it is rendered.
               GrddadosContainer.AddObjectProperty("GridName", "Grddados");
            }
            else
            {
               GrddadosContainer.AddObjectProperty("GridName", "Grddados");
               // The client-built grid receives its header, class, cell spacing, colour style and
               // width (100 by default) as properties instead of markup.
               GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
               GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
               GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("CmpContext", "");
               GrddadosContainer.AddObjectProperty("InMasterPage", "false");
               // Each GetNew call starts a fresh column object. It must be added with
               // AddColumnProperties before the variable is reused for the next column.
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Column values come from the AV fields of the current row. The GUID goes as text,
               // and codes and counts go as integers with no separators.
               GrddadosColumn.AddObjectProperty("Value", AV57ReqGUID.ToString());
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqguid_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18EmpCodigo), 10, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcodigo_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63ReqTipo), 3, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavReqtipo.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79Metodo), 2, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavMetodo.Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Only the identifier column carries a tooltip, taken from
               // edtavIdentificador_Tooltiptext, which initialize_properties leaves empty.
               GrddadosColumn.AddObjectProperty("Value", AV40Identificador);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIdentificador_Enabled), 5, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavIdentificador_Tooltiptext));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Kilobyte sizes are formatted with up to 18 digits and 2 decimals, and the
               // processing time below with 23 digits and 2 decimals. The left trim removes the
               // padding, so 12.5 is sent as "12.50".
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV58ReqKBEntrada, 18, 2, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqkbentrada_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV59ReqKBSaida, 18, 2, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqkbsaida_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Date-times are sent with a 10-character date and a 12-character time, using "/"
               // and ":" as separators and a space between them.
               GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( AV54ReqDtaHraEntrada, 10, 12, 0, 3, "/", ":", " "));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqdtahraentrada_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", context.localUtil.TToC( AV55ReqDtaHraSaida, 10, 12, 0, 3, "/", ":", " "));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqdtahrasaida_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV64ReqTmpProcessamento, 23, 2, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqtmpprocessamento_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60ReqQtdDocumentos), 18, 0, ".", "")));
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqqtddocumentos_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV62ReqServidor);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReqservidor_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The two download columns send their string values unchanged, with no trimming or
               // formatting.
               GrddadosColumn.AddObjectProperty("Value", AV16DownloadXMLEntrada);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownloadxmlentrada_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrddadosColumn.AddObjectProperty("Value", AV17DownloadXMLSaida);
               GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDownloadxmlsaida_Enabled), 5, 0, ".", "")));
               GrddadosContainer.AddColumnProperties(GrddadosColumn);
               // The selection, hover and collapse settings follow the columns.
               // initialize_properties sets Allowselection and Allowcollapsing to 0.
               GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
               GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
            }
         }
         // wbEnd equals 70 only once grid 70 has finished producing its rows. Only then are the
         // grid's closing markup and data written and the pager tables opened. Otherwise the pager
         // chain runs with false so the nesting still unwinds.
         if ( wbEnd == 70 )
         {
            // Reset first so that a later pass through this method does not close the grid a
            // second time.
            wbEnd = 0;
            // The row index points one past the last row written, so the row count is index minus
            // one. For example, after 10 rows nGXsfl_70_idx is 11 and nRC_GXsfl_70 becomes 10.
            nRC_GXsfl_70 = (int)(nGXsfl_70_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // Wrapped mode only closes the table and its div. The container data fields below
               // are written only for the client-built grid.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The end-of-data flag and the first record on the page go to the client with the
               // grid. The pager buttons use them to work out the next page request.
               GrddadosContainer.AddObjectProperty("GRDDADOS_nEOF", GRDDADOS_nEOF);
               GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"GrddadosContainerDiv\" "+sStyleString+"></div>") ;
               // The grid container is attached to the response under "_Grddados" whether or not
               // the request is ajax.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer);
               // Full grid data is emitted only on a normal page load. Ajax and SPA responses
               // already carry the grid through ajax_rsp_assign_grid above.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               // The row values always go out. On ajax or SPA requests they use the hidden-field
               // helper, and on a full page load they go in a raw input wrapped in single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrddadosContainerDataV\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Opens the pager area after the grid. The chain goes from table3 into table4, then
            // table5 for the totals and table6 for the buttons, and each level closes through its
            // own "e" method.
            wb_table3_85_IQ2( true) ;
         }
         else
         {
            wb_table3_85_IQ2( false) ;
         }
      }

      /// <summary>
      /// Closes the pager's outer table, then continues to close the outermost page table.
      /// </summary>
      protected void wb_table3_85_IQ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The pager's outer table is closed here, and control moves on to the closer of the
            // main table.
            wb_table1_4_IQ2e( true) ;
         }
         else
         {
            wb_table1_4_IQ2e( false) ;
         }
      }

      /// <summary>
      /// Opens a full-width table and the "paginacao" section that hold the pager.
      /// </summary>
      protected void wb_table3_85_IQ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection7_Internalname, 1, 0, "px", 0, "px", "paginacao", "left", "top", "", "", "div");
            // The pager's inner table is opened inside the "paginacao" section, so the sizing and
            // buttons tables nest within it.
            wb_table4_89_IQ2( true) ;
         }
         else
         {
            wb_table4_89_IQ2( false) ;
         }
      }

      /// <summary>
      /// Closes the "paginacao" section and its table, then hands back to the table3 closer.
      /// </summary>
      protected void wb_table4_89_IQ2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_85_IQ2e( true) ;
         }
         else
         {
            wb_table3_85_IQ2e( false) ;
         }
      }

      /// <summary>
      /// Opens the pager row. The left cell holds the "total_pag" section, which table5 fills.
      /// </summary>
      protected void wb_table4_89_IQ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "total_pag", "left", "top", "", "", "div");
            // Table 5, with the page size and total, fills the left cell before table 5's closer
            // opens the buttons cell.
            wb_table5_93_IQ2( true) ;
         }
         else
         {
            wb_table5_93_IQ2( false) ;
         }
      }

      /// <summary>
      /// Closes the totals cell and opens the "lista_pag" cell, where table6 places the navigation
      /// buttons.
      /// </summary>
      protected void wb_table5_93_IQ2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "lista_pag", "left", "top", "", "", "div");
            // The buttons table is opened inside "lista_pag", so the First, Previous, Next and
            // Last buttons sit to the right of the totals.
            wb_table6_114_IQ2( true) ;
         }
         else
         {
            wb_table6_114_IQ2( false) ;
         }
      }

      /// <summary>
      /// Closes the buttons cell, the row and the table, then returns to the table4 closer.
      /// </summary>
      protected void wb_table6_114_IQ2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_89_IQ2e( true) ;
         }
         else
         {
            wb_table4_89_IQ2e( false) ;
         }
      }

      /// <summary>
      /// Writes the First and Previous buttons, then nests table7 between them and the Next and
      /// Last buttons.
      /// </summary>
      protected void wb_table6_114_IQ2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 117,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // Each paging button takes its class and enabled state from fields. This lets the
            // handlers disable First or Previous on the first page, and Next or Last at the end.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA191.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 118,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_120_IQ2( true) ;
         }
         else
         {
            wb_table7_120_IQ2( false) ;
         }
      }

      /// <summary>
      /// Writes Next and Last after the table7 content, then closes the buttons table.
      /// </summary>
      protected void wb_table7_120_IQ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 135,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            // Next and Last are drawn after the page selector, so the row reads Primero, Atrás,
            // Página n de m, Siguiente, Última.
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA191.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 136,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(70), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA191.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_114_IQ2e( true) ;
         }
         else
         {
            wb_table6_114_IQ2e( false) ;
         }
      }

      protected void S112( )
      {
         /* 'PADRAOFILTRO' Routine */
         returnInSub = false;
         // This sets the default window from a single clock read so both ends agree: from one
         // hour ago to thirty minutes ahead, with the seconds trimmed off. For example, at
         // 14:20:37 the window runs from 13:20:00 to 14:50:00. Only empty ends are filled.
         AV84auxDateTime = DateTimeUtil.Now( context);
         // DateTime.MinValue marks an unset filter, so a date the user already entered is left as
         // it is.
         if ( DateTime.MinValue == AV26FilDtaHraInicial )
         {
            AV26FilDtaHraInicial = AV84auxDateTime;
            AssignAttri("", false, "AV26FilDtaHraInicial", context.localUtil.TToC( AV26FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
            // AssignAttri is called after every step, and the browser keeps the last value sent,
            // which is the fully adjusted one.
            AV26FilDtaHraInicial = DateTimeUtil.TAdd( AV26FilDtaHraInicial, -3600);
            AssignAttri("", false, "AV26FilDtaHraInicial", context.localUtil.TToC( AV26FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
            AV26FilDtaHraInicial = DateTimeUtil.TAdd( AV26FilDtaHraInicial, -DateTimeUtil.Second( AV84auxDateTime));
            AssignAttri("", false, "AV26FilDtaHraInicial", context.localUtil.TToC( AV26FilDtaHraInicial, 8, 5, 0, 3, "/", ":", " "));
         }
         if ( DateTime.MinValue == AV25FilDtaHraFinal )
         {
            AV25FilDtaHraFinal = AV84auxDateTime;
            AssignAttri("", false, "AV25FilDtaHraFinal", context.localUtil.TToC( AV25FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
            AV25FilDtaHraFinal = DateTimeUtil.TAdd( AV25FilDtaHraFinal, 1800);
            AssignAttri("", false, "AV25FilDtaHraFinal", context.localUtil.TToC( AV25FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
            AV25FilDtaHraFinal = DateTimeUtil.TAdd( AV25FilDtaHraFinal, -DateTimeUtil.Second( AV84auxDateTime));
            AssignAttri("", false, "AV25FilDtaHraFinal", context.localUtil.TToC( AV25FilDtaHraFinal, 8, 5, 0, 3, "/", ":", " "));
         }
      }

      /// <summary>
      /// Shows the one identifier input that matches AV42IndIdentificador and clears the inputs
      /// that are hidden. Kind 0 hides all four and clears all four.
      /// </summary>
      protected void S122( )
      {
         // Values other than 0 to 4 match no branch, so visibility and filter values stay as they
         // were.
         if ( AV42IndIdentificador == 0 )
         {
            edtavFilempcodigo_Visible = 0;
            // Each field change is followed by AssignProp, so the browser also receives the new
            // visibility, not only the server variable.
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 0;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 0;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 0;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            // Each value is reset together with its AssignAttri call; clearing only the variable
            // would leave the old value showing on the client.
            AV27FilEmpCodigo = 0;
            // LTrimStr with length 10 and 0 decimals sends the code as plain digits, for example 0
            // becomes "0".
            AssignAttri("", false, "AV27FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV27FilEmpCodigo), 10, 0));
            AV31FilPdeCodigo = 0;
            AssignAttri("", false, "AV31FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV31FilPdeCodigo), 10, 0));
            AV34FilReqRuc = "";
            AssignAttri("", false, "AV34FilReqRuc", AV34FilReqRuc);
            AV41IdentificadorInHouse = Guid.Empty;
            AssignAttri("", false, "AV41IdentificadorInHouse", AV41IdentificadorInHouse.ToString());
         }
         else if ( AV42IndIdentificador == 1 )
         {
            // Kind 1 shows only FilEmpCodigo. Its value is not reset here, so switching to this
            // kind keeps what the user typed.
            edtavFilempcodigo_Visible = 1;
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 0;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 0;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 0;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            // Every input except the selected kind's is cleared, so a hidden input cannot go on
            // filtering.
            AV31FilPdeCodigo = 0;
            AssignAttri("", false, "AV31FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV31FilPdeCodigo), 10, 0));
            AV34FilReqRuc = "";
            AssignAttri("", false, "AV34FilReqRuc", AV34FilReqRuc);
            AV41IdentificadorInHouse = Guid.Empty;
            AssignAttri("", false, "AV41IdentificadorInHouse", AV41IdentificadorInHouse.ToString());
         }
         else if ( AV42IndIdentificador == 2 )
         {
            // Kind 2 shows only FilReqRuc and keeps its text.
            edtavFilempcodigo_Visible = 0;
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 0;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 1;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 0;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            AV27FilEmpCodigo = 0;
            AssignAttri("", false, "AV27FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV27FilEmpCodigo), 10, 0));
            AV31FilPdeCodigo = 0;
            AssignAttri("", false, "AV31FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV31FilPdeCodigo), 10, 0));
            AV41IdentificadorInHouse = Guid.Empty;
            AssignAttri("", false, "AV41IdentificadorInHouse", AV41IdentificadorInHouse.ToString());
         }
         else if ( AV42IndIdentificador == 3 )
         {
            // Kind 3 shows FilPdeCodigo. Note that kind 3 maps to this field and kind 2 maps to
            // FilReqRuc, so the order of the kinds does not follow the field order.
            edtavFilempcodigo_Visible = 0;
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 1;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 0;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 0;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            AV27FilEmpCodigo = 0;
            AssignAttri("", false, "AV27FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV27FilEmpCodigo), 10, 0));
            AV34FilReqRuc = "";
            AssignAttri("", false, "AV34FilReqRuc", AV34FilReqRuc);
            AV41IdentificadorInHouse = Guid.Empty;
            AssignAttri("", false, "AV41IdentificadorInHouse", AV41IdentificadorInHouse.ToString());
         }
         else if ( AV42IndIdentificador == 4 )
         {
            // Kind 4 shows only the in-house identifier and keeps its value. The other three
            // filters go back to 0 or an empty string.
            edtavFilempcodigo_Visible = 0;
            AssignProp("", false, edtavFilempcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilempcodigo_Visible), 5, 0), true);
            edtavFilpdecodigo_Visible = 0;
            AssignProp("", false, edtavFilpdecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilpdecodigo_Visible), 5, 0), true);
            edtavFilreqruc_Visible = 0;
            AssignProp("", false, edtavFilreqruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFilreqruc_Visible), 5, 0), true);
            edtavIdentificadorinhouse_Visible = 1;
            AssignProp("", false, edtavIdentificadorinhouse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIdentificadorinhouse_Visible), 5, 0), true);
            AV27FilEmpCodigo = 0;
            AssignAttri("", false, "AV27FilEmpCodigo", StringUtil.LTrimStr( (decimal)(AV27FilEmpCodigo), 10, 0));
            AV31FilPdeCodigo = 0;
            AssignAttri("", false, "AV31FilPdeCodigo", StringUtil.LTrimStr( (decimal)(AV31FilPdeCodigo), 10, 0));
            AV34FilReqRuc = "";
            AssignAttri("", false, "AV34FilReqRuc", AV34FilReqRuc);
         }
      }

      public override void setparameters( Object[] obj )
      {
         // The values in obj are not read. Only the control objects and working variables are
         // prepared.
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         // Runs the page embedded in a host. The message list is swapped for a local one,
         // parameters count as already read and wrapped mode is on, then PAIQ2, WSIQ2 and WEIQ2
         // run in that order.
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars = 1 marks the parameters as already read. INITWEB tests it before reading
         // anything from the URL.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PAIQ2( ) ;
         WSIQ2( ) ;
         WEIQ2( ) ;
         cleanup();
         context.SetWrapped(false);
         // The host's message list and the unwrapped mode are restored after cleanup. The returned
         // string is always empty, because the markup goes to the context.
         context.GX_msglist = BackMsgLst;
         return "";
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Form.Jscriptsrc is walked with a 1-based index up to Count, so an empty list adds no
         // script.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20264241013397", true, true, false);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The messages script and the page's own script are added by RenderHtmlCloseForm after
         // the closing form tag.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora191.js", "?20264241013398", false, true, false);
      }

      /// <summary>A grid row's controls are named with its 4-digit index, e.g. vREQGUID_0003.</summary>
      protected void SubsflControlProps_702( )
      {
         // This must run before each row is drawn, so that every row's controls get unique ids.
         // init_default_properties sets the same names without the suffix.
         edtavReqguid_Internalname = "vREQGUID_"+sGXsfl_70_idx;
         edtavEmpcodigo_Internalname = "vEMPCODIGO_"+sGXsfl_70_idx;
         cmbavReqtipo_Internalname = "vREQTIPO_"+sGXsfl_70_idx;
         cmbavMetodo_Internalname = "vMETODO_"+sGXsfl_70_idx;
         edtavIdentificador_Internalname = "vIDENTIFICADOR_"+sGXsfl_70_idx;
         edtavReqkbentrada_Internalname = "vREQKBENTRADA_"+sGXsfl_70_idx;
         edtavReqkbsaida_Internalname = "vREQKBSAIDA_"+sGXsfl_70_idx;
         edtavReqdtahraentrada_Internalname = "vREQDTAHRAENTRADA_"+sGXsfl_70_idx;
         edtavReqdtahrasaida_Internalname = "vREQDTAHRASAIDA_"+sGXsfl_70_idx;
         edtavReqtmpprocessamento_Internalname = "vREQTMPPROCESSAMENTO_"+sGXsfl_70_idx;
         edtavReqqtddocumentos_Internalname = "vREQQTDDOCUMENTOS_"+sGXsfl_70_idx;
         edtavReqservidor_Internalname = "vREQSERVIDOR_"+sGXsfl_70_idx;
         edtavDownloadxmlentrada_Internalname = "vDOWNLOADXMLENTRADA_"+sGXsfl_70_idx;
         edtavDownloadxmlsaida_Internalname = "vDOWNLOADXMLSAIDA_"+sGXsfl_70_idx;
      }

      protected void init_default_properties( )
      {
         // These internal names are the ids that AssignProp, AssignAttri and the drawing code use.
         // The grid column names get a row suffix from SubsflControlProps_702.
         lblTxttitulo_Internalname = "TXTTITULO";
         divSection1_Internalname = "SECTION1";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbrabbitlink_Internalname = "TXBRABBITLINK";
         lblTxbstatusrabbit_Internalname = "TXBSTATUSRABBIT";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavFilreqtipo_Internalname = "vFILREQTIPO";
         cmbavMetodoapi_Internalname = "vMETODOAPI";
         cmbavIndidentificador_Internalname = "vINDIDENTIFICADOR";
         edtavFilempcodigo_Internalname = "vFILEMPCODIGO";
         edtavFilreqruc_Internalname = "vFILREQRUC";
         edtavFilpdecodigo_Internalname = "vFILPDECODIGO";
         edtavIdentificadorinhouse_Internalname = "vIDENTIFICADORINHOUSE";
         edtavFilreqservidor_Internalname = "vFILREQSERVIDOR";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavFildtahrainicial_Internalname = "vFILDTAHRAINICIAL";
         edtavFildtahrafinal_Internalname = "vFILDTAHRAFINAL";
         edtavFilkb_Internalname = "vFILKB";
         edtavFilreqtmpprocessamento_Internalname = "vFILREQTMPPROCESSAMENTO";
         edtavFilreqqtddocumentos_Internalname = "vFILREQQTDDOCUMENTOS";
         tblTable5_Internalname = "TABLE5";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         edtavReqguid_Internalname = "vREQGUID";
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         cmbavReqtipo_Internalname = "vREQTIPO";
         cmbavMetodo_Internalname = "vMETODO";
         edtavIdentificador_Internalname = "vIDENTIFICADOR";
         edtavReqkbentrada_Internalname = "vREQKBENTRADA";
         edtavReqkbsaida_Internalname = "vREQKBSAIDA";
         edtavReqdtahraentrada_Internalname = "vREQDTAHRAENTRADA";
         edtavReqdtahrasaida_Internalname = "vREQDTAHRASAIDA";
         edtavReqtmpprocessamento_Internalname = "vREQTMPPROCESSAMENTO";
         edtavReqqtddocumentos_Internalname = "vREQQTDDOCUMENTOS";
         edtavReqservidor_Internalname = "vREQSERVIDOR";
         edtavDownloadxmlentrada_Internalname = "vDOWNLOADXMLENTRADA";
         edtavDownloadxmlsaida_Internalname = "vDOWNLOADXMLSAIDA";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection5_Internalname = "SECTION5";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock8_Internalname = "TEXTBLOCK8";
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
         bttVerrabbit_Internalname = "VERRABBIT";
         chkavIsrefresh_Internalname = "vISREFRESH";
         chkavIsentrou_Internalname = "vISENTROU";
         lblJs_Internalname = "JS";
         divOcultos_Internalname = "OCULTOS";
         Form.Internalname = "FORM";
         // GRDDADOS is the grid's id. The GRDDADOS_* hidden fields and the "_Grddados" response
         // entry belong to this grid.
         subGrddados_Internalname = "GRDDADOS";
      }

      /// <summary>
      /// Sets the design-time defaults for every control. initialize later overrides some of
      /// them, such as visibility and enabled flags, so a default set here is not necessarily
      /// what the page finally shows.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( );
         chkavIsentrou.Caption = "";
         chkavIsrefresh.Caption = "";
         edtavDownloadxmlsaida_Jsonclick = "";
         edtavDownloadxmlsaida_Visible = -1;
         edtavDownloadxmlentrada_Jsonclick = "";
         edtavDownloadxmlentrada_Visible = -1;
         edtavReqservidor_Jsonclick = "";
         edtavReqservidor_Visible = -1;
         edtavReqqtddocumentos_Jsonclick = "";
         edtavReqqtddocumentos_Visible = -1;
         edtavReqtmpprocessamento_Jsonclick = "";
         edtavReqtmpprocessamento_Visible = -1;
         edtavReqdtahrasaida_Jsonclick = "";
         edtavReqdtahrasaida_Visible = -1;
         edtavReqdtahraentrada_Jsonclick = "";
         edtavReqdtahraentrada_Visible = -1;
         edtavReqkbsaida_Jsonclick = "";
         edtavReqkbsaida_Visible = -1;
         edtavReqkbentrada_Jsonclick = "";
         edtavReqkbentrada_Visible = -1;
         edtavIdentificador_Jsonclick = "";
         edtavIdentificador_Visible = -1;
         cmbavMetodo_Jsonclick = "";
         cmbavMetodo.Visible = -1;
         cmbavReqtipo_Jsonclick = "";
         cmbavReqtipo.Visible = -1;
         edtavEmpcodigo_Jsonclick = "";
         // The company code and request GUID grid columns start hidden (Visible = 0) but still
         // exist in each row, so row-level handlers can read them without showing them to the
         // user.
         edtavEmpcodigo_Visible = 0;
         edtavReqguid_Jsonclick = "";
         edtavReqguid_Visible = 0;
         edtavFilreqqtddocumentos_Jsonclick = "";
         edtavFilreqtmpprocessamento_Jsonclick = "";
         edtavFilkb_Jsonclick = "";
         edtavFildtahrafinal_Jsonclick = "";
         edtavFildtahrainicial_Jsonclick = "";
         edtavFilreqservidor_Jsonclick = "";
         edtavIdentificadorinhouse_Jsonclick = "";
         edtavFilpdecodigo_Jsonclick = "";
         edtavFilreqruc_Jsonclick = "";
         edtavFilempcodigo_Jsonclick = "";
         cmbavIndidentificador_Jsonclick = "";
         cmbavMetodoapi_Jsonclick = "";
         cmbavFilreqtipo_Jsonclick = "";
         edtavTotalregistros_Jsonclick = "";
         // 0xFFFFFF is white. The totals boxes keep a white background even though initialize
         // disables them.
         edtavTotalregistros_Backcolor = (int)(0xFFFFFF);
         edtavTotalregistros_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         edtavDownloadxmlsaida_Enabled = 1;
         edtavDownloadxmlentrada_Enabled = 1;
         edtavReqservidor_Enabled = 1;
         edtavReqqtddocumentos_Enabled = 1;
         edtavReqtmpprocessamento_Enabled = 1;
         edtavReqdtahrasaida_Enabled = 1;
         edtavReqdtahraentrada_Enabled = 1;
         edtavReqkbsaida_Enabled = 1;
         edtavReqkbentrada_Enabled = 1;
         edtavIdentificador_Tooltiptext = "";
         edtavIdentificador_Enabled = 1;
         cmbavMetodo.Enabled = 1;
         cmbavReqtipo.Enabled = 1;
         edtavEmpcodigo_Enabled = 1;
         edtavReqguid_Enabled = 1;
         subGrddados_Header = "";
         subGrddados_Class = "Grid tab_master";
         // All four identifier inputs start visible. S122 then narrows them to the one matching
         // the chosen kind.
         edtavIdentificadorinhouse_Visible = 1;
         edtavFilreqruc_Visible = 1;
         edtavFilpdecodigo_Visible = 1;
         edtavFilempcodigo_Visible = 1;
         lblTxbrabbitlink_Caption = "txbRabbitLink";
         // The queue indicator starts as "offline" and shows "Offline" until something else
         // changes its class and caption.
         lblTxbstatusrabbit_Class = "offline";
         lblTxbstatusrabbit_Caption = "Offline";
         // Pagination starts in the page-one state: "first" and "previous" are inactive, and
         // "next" and "last" are active.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtmensagem_Caption = "txtMensagem";
         // The grid is 100 wide with colour style 0, so the wrapped header takes the plain "Title"
         // class suffix.
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         lblJs_Jsonclick = "";
         lblJs_Caption = "Js";
         lblJs_Visible = 1;
         chkavIsentrou.Visible = 1;
         chkavIsrefresh.Visible = 1;
         bttVerrabbit_Visible = 1;
         divOcultos_Visible = 1;
         lblTxttitulo_Caption = "txtTitulo";
         // Zero rows here leaves the grid's row count unset at design time. Paging is driven by
         // the page selector and the navigation buttons instead.
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Log de llamadas";
      }

      /// <summary>
      /// The page reports that single-page navigation is not supported.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void cleanup( )
      {
         // Output is flushed before the cursors are closed. Connections are closed only when
         // IsMain is true, that is when this page created its own context.
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working variables, then builds the data store and applies the runtime state
      /// of the controls.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // The collection's item name is "Llamada", and its item type matches
         // AV68SDTLLAMADAItem, which supplies the company code parameter for cursor H00IQ2.
         AV67SDTLLAMADA = new GXBaseCollection<SdtSDTLlamada_Llamada>( context, "Llamada", "");
         A563EmpNomSucursal = "";
         A1714InsId = Guid.Empty;
         A1775InsApodo = "";
         GX_FocusControl = "";
         // Form is created here, before initialize_properties sets its internal name, caption and
         // colours.
         Form = new GXWebForm();
         sPrefix = "";
         lblTxttitulo_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         bttVerrabbit_Jsonclick = "";
         AV45isRefresh = false;
         AV43isEntrou = false;
         // A fresh grid container is built per request, and wb_table2_14_IQ2e fills it with
         // properties and columns.
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV57ReqGUID = Guid.Empty;
         AV40Identificador = "";
         AV54ReqDtaHraEntrada = (DateTime)(DateTime.MinValue);
         AV55ReqDtaHraSaida = (DateTime)(DateTime.MinValue);
         AV62ReqServidor = "";
         AV16DownloadXMLEntrada = "";
         AV17DownloadXMLSaida = "";
         AV82Pgmdesc = "";
         AV81Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV34FilReqRuc = "";
         AV41IdentificadorInHouse = Guid.Empty;
         AV35FilReqServidor = "";
         AV26FilDtaHraInicial = (DateTime)(DateTime.MinValue);
         AV25FilDtaHraFinal = (DateTime)(DateTime.MinValue);
         AV73TotalRegistros = "";
         GXEncryptionTmp = "";
         // The session, global variables and the item used by the cursors are created here, once
         // per request.
         AV66SDTBRead = new SdtSDTBread(context);
         // The web session is captured once per request.
         AV76WebSession = context.GetSession();
         AV75VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV21EmptyReqGUID = Guid.Empty;
         AV68SDTLLAMADAItem = new SdtSDTLlamada_Llamada(context);
         // One-element buffers that receive the single row each cursor returns. Their positions
         // must match the buf indexes written in pelnora191__default.getResults.
         H00IQ2_A1EmpCodigo = new long[1] ;
         H00IQ2_A563EmpNomSucursal = new string[] {""} ;
         AV20EmpNomSucursal = "";
         AV7AuxGUID = Guid.Empty;
         H00IQ3_A1714InsId = new Guid[] {Guid.Empty} ;
         H00IQ3_A1775InsApodo = new string[] {""} ;
         // Null flag for InsApodo. getResults fills it from wasNull(2), so an empty nickname
         // can be told apart from a NULL one.
         H00IQ3_n1775InsApodo = new bool[] {false} ;
         AV8auxHTML = "";
         GxRabbitConexao = new SdtGxRabbitConexao(context);
         AV74URLRabbit = "";
         AV10CFEEmpRuc = "";
         AV12CFESerie = "";
         GXt_char4 = "";
         AV84auxDateTime = (DateTime)(DateTime.MinValue);
         lblTxtmensagem_Jsonclick = "";
         lblTxbrabbitlink_Jsonclick = "";
         lblTxbstatusrabbit_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         subGrddados_Linesclass = "";
         // This starting column object is replaced through GetNew for every column in
         // wb_table2_14_IQ2e.
         GrddadosColumn = new GXWebColumn();
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         ROClassString = "";
         GXCCtl = "";
         // The outer array order must match the cursor order in pelnora191__default: element 0
         // serves H00IQ2 (company) and element 1 serves H00IQ3 (instance). Swapping them sends
         // each cursor's results into the other's buffers.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pelnora191__default(),
            new Object[][] {
               new Object[] {
               H00IQ2_A1EmpCodigo, H00IQ2_A563EmpNomSucursal
               }
               , new Object[] {
               H00IQ3_A1714InsId, H00IQ3_A1775InsApodo, H00IQ3_n1775InsApodo
               }
            }
         );
         AV82Pgmdesc = "Log de llamadas";
         AV81Pgmname = "PELNORA191";
         /* GeneXus formulas. */
         AV82Pgmdesc = "Log de llamadas";
         AV81Pgmname = "PELNORA191";
         // Gx_err is reset to 0 so that no earlier error code remains set on the context.
         context.Gx_err = 0;
         // Hides the helper area: the JS label, the queue check button and the two state
         // checkboxes. They stay on the page so their values still post back.
         lblJs_Visible = 0;
         bttVerrabbit_Visible = 0;
         chkavIsentrou.Visible = 0;
         chkavIsrefresh.Visible = 0;
         divOcultos_Visible = 0;
         // Every grid column is made read-only, so the grid only displays rows from the log.
         edtavReqguid_Enabled = 0;
         edtavEmpcodigo_Enabled = 0;
         cmbavReqtipo.Enabled = 0;
         cmbavMetodo.Enabled = 0;
         edtavIdentificador_Enabled = 0;
         edtavReqkbentrada_Enabled = 0;
         edtavReqkbsaida_Enabled = 0;
         edtavReqdtahraentrada_Enabled = 0;
         edtavReqdtahrasaida_Enabled = 0;
         edtavReqtmpprocessamento_Enabled = 0;
         edtavReqqtddocumentos_Enabled = 0;
         edtavReqservidor_Enabled = 0;
         edtavDownloadxmlentrada_Enabled = 0;
         edtavDownloadxmlsaida_Enabled = 0;
         // The record and page totals are display-only outputs.
         edtavTotalregistros_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      private short AV13CFETipo ;
      private short AV36FilReqTipo ;
      private short AV39i ;
      /// <summary>
      /// Kind of identifier filter, from 0 to 4. S122 maps each kind to the one input it shows.
      /// </summary>
      private short AV42IndIdentificador ;
      private short AV46LinhasGrid ;
      /// <summary>
      /// Rows per page from the page-size combo. S142 divides the total by it.
      /// </summary>
      private short AV49Mostrando2 ;
      private short AV51ObjUsrConsultar ;
      private short AV63ReqTipo ;
      private short AV78MetodoAPI ;
      private short AV79Metodo ;
      /// <summary>
      /// End-of-data flag, sent with the grid and as a one-digit hidden field.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short GRDDADOS_nGridOutOfScope ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      /// <summary>
      /// Nonzero after a failed ajax check. webExecute, ExecuteStartEvent and RenderHtmlContent
      /// test it before doing more work.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// 1 in the wrapped mode set by getresponse. It decides whether the head and form are written
      /// inside WBIQ0 and how the grid is drawn.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Collapsed ;
      private short subGrddados_Titlebackstyle ;
      /// <summary>
      /// Reset to 0 in wb_table2_14_IQ2e right after the grid is closed.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV11CFENumero ;
      /// <summary>
      /// Current page number shown in the current-page combo, with up to 9 digits.
      /// </summary>
      private int AV52PagAtual ;
      private int AV83GXV1 ;
      private int AV9AuxPagAtual ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int bttVerrabbit_Visible ;
      private int divOcultos_Visible ;
      private int edtavDownloadxmlentrada_Enabled ;
      private int edtavDownloadxmlentrada_Visible ;
      private int edtavDownloadxmlsaida_Enabled ;
      private int edtavDownloadxmlsaida_Visible ;
      private int edtavEmpcodigo_Enabled ;
      private int edtavEmpcodigo_Visible ;
      private int edtavFilempcodigo_Visible ;
      private int edtavFilpdecodigo_Visible ;
      private int edtavFilreqruc_Visible ;
      private int edtavIdentificador_Enabled ;
      private int edtavIdentificador_Visible ;
      private int edtavIdentificadorinhouse_Visible ;
      private int edtavReqdtahraentrada_Enabled ;
      private int edtavReqdtahraentrada_Visible ;
      private int edtavReqdtahrasaida_Enabled ;
      private int edtavReqdtahrasaida_Visible ;
      private int edtavReqguid_Enabled ;
      private int edtavReqguid_Visible ;
      private int edtavReqkbentrada_Enabled ;
      private int edtavReqkbentrada_Visible ;
      private int edtavReqkbsaida_Enabled ;
      private int edtavReqkbsaida_Visible ;
      private int edtavReqqtddocumentos_Enabled ;
      private int edtavReqqtddocumentos_Visible ;
      private int edtavReqservidor_Enabled ;
      private int edtavReqservidor_Visible ;
      private int edtavReqtmpprocessamento_Enabled ;
      private int edtavReqtmpprocessamento_Visible ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Backcolor ;
      private int edtavTotalregistros_Enabled ;
      private int idxLst ;
      private int lblJs_Visible ;
      /// <summary>
      /// One-based index of the grid row being drawn. Its 4-digit string form, sGXsfl_70_idx,
      /// starts as "0001".
      /// </summary>
      private int nGXsfl_70_idx=1 ;
      /// <summary>
      /// Number of grid rows drawn, computed as the row index minus one when the grid closes, and
      /// sent back as a hidden field.
      /// </summary>
      private int nRC_GXsfl_70 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Rows ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      private long A1EmpCodigo ;
      private long AV14DiferencaSegundos ;
      private long AV18EmpCodigo ;
      private long AV27FilEmpCodigo ;
      private long AV31FilPdeCodigo ;
      private long AV33FilReqQtdDocumentos ;
      private long AV37FilReqTmpProcessamento ;
      private long AV60ReqQtdDocumentos ;
      /// <summary>
      /// Count of calls the filters find, set by S142.
      /// </summary>
      private long AV70Total ;
      /// <summary>
      /// Page count from S142. It is 0 when nothing matches.
      /// </summary>
      private long AV72TotalPaginas ;
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private decimal AV30FilKB ;
      private decimal AV58ReqKBEntrada ;
      private decimal AV59ReqKBSaida ;
      private decimal AV64ReqTmpProcessamento ;
      private string A1775InsApodo ;
      private string A563EmpNomSucursal ;
      private string AV10CFEEmpRuc ;
      private string AV12CFESerie ;
      private string AV16DownloadXMLEntrada ;
      private string AV17DownloadXMLSaida ;
      private string AV20EmpNomSucursal ;
      private string AV34FilReqRuc ;
      private string AV35FilReqServidor ;
      private string AV40Identificador ;
      private string AV62ReqServidor ;
      /// <summary>
      /// Total records as text, drawn in the pager. S142 sets it to "0" when nothing matches.
      /// </summary>
      private string AV73TotalRegistros ;
      private string AV74URLRabbit ;
      private string AV81Pgmname ;
      private string AV82Pgmdesc ;
      private string AV8auxHTML ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char4 ;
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
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttVerrabbit_Internalname ;
      private string bttVerrabbit_Jsonclick ;
      private string chkavIsentrou_Internalname ;
      private string chkavIsrefresh_Internalname ;
      private string cmbavFilreqtipo_Internalname ;
      private string cmbavFilreqtipo_Jsonclick ;
      private string cmbavIndidentificador_Internalname ;
      private string cmbavIndidentificador_Jsonclick ;
      private string cmbavMetodo_Internalname ;
      private string cmbavMetodo_Jsonclick ;
      private string cmbavMetodoapi_Internalname ;
      private string cmbavMetodoapi_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string cmbavReqtipo_Internalname ;
      private string cmbavReqtipo_Jsonclick ;
      private string divOcultos_Internalname ;
      private string divSection1_Internalname ;
      private string divSection5_Internalname ;
      private string divSection6_Internalname ;
      private string divSection7_Internalname ;
      private string edtavDownloadxmlentrada_Internalname ;
      private string edtavDownloadxmlentrada_Jsonclick ;
      private string edtavDownloadxmlsaida_Internalname ;
      private string edtavDownloadxmlsaida_Jsonclick ;
      private string edtavEmpcodigo_Internalname ;
      private string edtavEmpcodigo_Jsonclick ;
      private string edtavFildtahrafinal_Internalname ;
      private string edtavFildtahrafinal_Jsonclick ;
      private string edtavFildtahrainicial_Internalname ;
      private string edtavFildtahrainicial_Jsonclick ;
      private string edtavFilempcodigo_Internalname ;
      private string edtavFilempcodigo_Jsonclick ;
      private string edtavFilkb_Internalname ;
      private string edtavFilkb_Jsonclick ;
      private string edtavFilpdecodigo_Internalname ;
      private string edtavFilpdecodigo_Jsonclick ;
      private string edtavFilreqqtddocumentos_Internalname ;
      private string edtavFilreqqtddocumentos_Jsonclick ;
      private string edtavFilreqruc_Internalname ;
      private string edtavFilreqruc_Jsonclick ;
      private string edtavFilreqservidor_Internalname ;
      private string edtavFilreqservidor_Jsonclick ;
      private string edtavFilreqtmpprocessamento_Internalname ;
      private string edtavFilreqtmpprocessamento_Jsonclick ;
      private string edtavIdentificador_Internalname ;
      private string edtavIdentificador_Jsonclick ;
      private string edtavIdentificador_Tooltiptext ;
      private string edtavIdentificadorinhouse_Internalname ;
      private string edtavIdentificadorinhouse_Jsonclick ;
      private string edtavReqdtahraentrada_Internalname ;
      private string edtavReqdtahraentrada_Jsonclick ;
      private string edtavReqdtahrasaida_Internalname ;
      private string edtavReqdtahrasaida_Jsonclick ;
      private string edtavReqguid_Internalname ;
      private string edtavReqguid_Jsonclick ;
      private string edtavReqkbentrada_Internalname ;
      private string edtavReqkbentrada_Jsonclick ;
      private string edtavReqkbsaida_Internalname ;
      private string edtavReqkbsaida_Jsonclick ;
      private string edtavReqqtddocumentos_Internalname ;
      private string edtavReqqtddocumentos_Jsonclick ;
      private string edtavReqservidor_Internalname ;
      private string edtavReqservidor_Jsonclick ;
      private string edtavReqtmpprocessamento_Internalname ;
      private string edtavReqtmpprocessamento_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblJs_Caption ;
      private string lblJs_Internalname ;
      private string lblJs_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxbrabbitlink_Caption ;
      private string lblTxbrabbitlink_Internalname ;
      private string lblTxbrabbitlink_Jsonclick ;
      private string lblTxbstatusrabbit_Caption ;
      private string lblTxbstatusrabbit_Class ;
      private string lblTxbstatusrabbit_Internalname ;
      private string lblTxbstatusrabbit_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_70_fel_idx="0001" ;
      /// <summary>
      /// Row-index suffix appended to grid control ids, for example "0003" for the third row.
      /// </summary>
      private string sGXsfl_70_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrddados_Class ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string subGrddados_Linesclass ;
      private string tblTable11_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTbl_principal_Internalname ;
      private DateTime AV25FilDtaHraFinal ;
      private DateTime AV26FilDtaHraInicial ;
      private DateTime AV54ReqDtaHraEntrada ;
      private DateTime AV55ReqDtaHraSaida ;
      private DateTime AV84auxDateTime ;
      private bool AV43isEntrou ;
      private bool AV44isErroData ;
      private bool AV45isRefresh ;
      private bool AV5isExecRefresh ;
      private bool Rfr0gs ;
      private bool bGXsfl_70_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n1775InsApodo ;
      /// <summary>
      /// Cleared at the start of S112 and S142.
      /// </summary>
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool wbLoad ;
      private Guid A1714InsId ;
      private Guid AV21EmptyReqGUID ;
      private Guid AV41IdentificadorInHouse ;
      private Guid AV57ReqGUID ;
      private Guid AV7AuxGUID ;
      /// <summary>
      /// The page's collection of calls, sent whole as vSDTLLAMADA by SendCloseFormHiddens.
      /// </summary>
      private GXBaseCollection<SdtSDTLlamada_Llamada> AV67SDTLLAMADA ;
      /// <summary>
      /// Receives dp_logsrequisicoescount's output in S142, where only its Count is used.
      /// </summary>
      private GXBaseCollection<SdtSDTLlamada_Llamada> GXt_objcol_SdtSDTLlamada_Llamada5 ;
      private GXCheckbox chkavIsentrou ;
      private GXCheckbox chkavIsrefresh ;
      private GXCombobox cmbavFilreqtipo ;
      private GXCombobox cmbavIndidentificador ;
      private GXCombobox cmbavMetodo ;
      private GXCombobox cmbavMetodoapi ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavReqtipo ;
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private Guid[] H00IQ3_A1714InsId ;
      /// <summary>
      /// Built in initialize with the two cursors' result buffers, in the order the cursor class
      /// expects.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxSession AV76WebSession ;
      private SdtGxRabbitConexao GxRabbitConexao ;
      private SdtSDTBread AV66SDTBRead ;
      private SdtSDTLlamada_Llamada AV68SDTLLAMADAItem ;
      private SdtVariaveisGlobais AV75VariaveisGlobais ;
      private bool[] H00IQ3_n1775InsApodo ;
      private long[] H00IQ2_A1EmpCodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private string[] H00IQ2_A563EmpNomSucursal ;
      private string[] H00IQ3_A1775InsApodo ;
   }

}
