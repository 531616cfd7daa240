/*
 * Serves a web page that lists task-queue rows in a grid (Gridfila, control id 127) under a block
 * of filters, sets a new status for selected rows and pages through the results. A request enters
 * through webExecute: createObjects builds the combo and checkbox controls, INITWEB separates Ajax
 * calls from full posts, and outside Ajax mode the master page drives rendering and calls back
 * into RenderHtmlOpenForm, RenderHtmlContent and RenderHtmlCloseForm. EVTD52 decodes a posted
 * event name and dispatches it to a user event handler. WBD50 and the wb_table methods write the
 * markup, and each wb_table method always finishes by calling its matching end method, passing
 * wbgen on. Shared fields carry state between these steps: the filter values, the grid row index
 * and pager counters, and the wbLoad and wbErr flags, which tell a first draw from later ones and
 * stop events after bad input.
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
namespace GeneXus.Programs
{
   /// <summary>
   /// The page's main piece, page cycle and the part of its drawing that its other pieces call
   /// (WBD50 and the tables 1_5e, 2_8, 3_112 and 5_146), written from its pieces: the controls of
   /// init_default_properties in their order, the events of its pelnora119_new.events-startup piece and the sibling version
   /// pelnora120 (the same task queue, later). The captions of the filter labels are the grid's
   /// column titles; those of the RUC, date and update-status labels and of the second button are
   /// ours.
   /// </summary>
   public partial class pelnora119_new : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry constructor for a standalone request: the page owns its context, so it loads the
      /// data stores itself before taking the "Default" store, and it marks itself as the main
      /// object.
      /// </summary>
      public pelnora119_new( )
      {
         context = new GxContext(  );
         // Must run before GetDataStore, because the "Default" store is looked up in the stores
         // this call loads into the context.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only the main page sets the theme; define_styles later reads it back through
         // context.GetTheme to pick the stylesheet name, giving "Blank.css" here.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for use inside a caller's context: it shares that context and does not load
      /// data stores or set a theme, so it depends on the caller having done both.
      /// </summary>
      public pelnora119_new( IGxContext context )
      {
         this.context = context;
         // IsMain false marks this instance as one that does not own the request's context.
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that runs the full page cycle through ExecutePrivate.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // Clears isStatic before the cycle, so every run goes through the dynamic webExecute
         // path.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the page's combo boxes and its one checkbox. webExecute calls this first, because
      /// INITWEB, the event handlers and the wb_table methods all read these objects, and touching
      /// them any earlier would dereference null fields.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFiltro_filtipotarefa = new GXCombobox();
         cmbavFiltro_filstatus = new GXCombobox();
         cmbavCombo_empcodigo = new GXCombobox();
         cmbavFiltro_cfetipo = new GXCombobox();
         cmbavFiltro_tipodata = new GXCombobox();
         cmbavUpdfilstatus = new GXCombobox();
         chkavGrdselecionado = new GXCheckbox();
         cmbFilStatus = new GXCombobox();
         cmbFilTipoTarefa = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first URL parameter. The page takes none of its own: the Ajax modes and the
      /// grid's new-row request are told apart here.
      /// </summary>
      protected void INITWEB( )
      {
         // Properties are initialized before any parameter is read, so every branch below starts
         // from defaults.
         initialize_properties( ) ;
         // Parameters are decoded only once per request; when nGotPars is non-zero this whole
         // block is skipped.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first URL parameter is kept raw in the backup and then decrypted, so the Ajax
            // keywords below are matched on the decrypted text while a plain request can still get
            // back the raw value.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" serves a dynamic call: after the Ajax check, the next parameter goes to
            // dyncall and the method returns at once, so the rest of the page cycle sees Ajax
            // mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // A failed Ajax check sets GxWebError to 1 and returns; ExecuteStartEvent and
               // RenderHtmlContent then skip all drawing because the error is non-zero.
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
               // Ajax event mode: after validation the next parameter replaces gxfirstwebparm, so
               // later code sees the value that follows the keyword.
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
               // The full-Ajax event is validated the same way but does not switch the call mode
               // here, so the page goes on through the non-Ajax render path.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridfila") == 0 )
            {
               // NumberUtil.Val with "." as the decimal point, then narrowed to short; both
               // counters are declared short.
               nRC_GXsfl_127 = (short)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_127_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_127_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Only the new row is produced, and the method returns before the URL push below.
               gxnrGridfila_newrow( ) ;
               return  ;
            }
            else
            {
               // Anything else is taken as a plain page request, checked with false instead of
               // true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The raw value saved before decryption is restored, because for a plain request
               // the parameter is not an Ajax keyword.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Without client local storage the current URL is pushed on the context, which the master
         // page and later navigation read from there.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Sets the order of the request: objects first, then initialize, then INITWEB's parameter
      /// decoding, and cleanup runs at the end on every path, Ajax or not.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax call mode nothing below runs; INITWEB's handlers have already written the
         // answer.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given this page as its
            // data area; its webExecute then calls back into this class's render and event
            // methods.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request without error gets either the JSON response or, when a redirect is
            // pending, headers, the redirect and the queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // Output was re-enabled just above, so for an Ajax request it is disabled again
                  // before the headers and redirect are written.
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
      /// Runs PAD52 first, then STARTD52 only for a full request without error. It returns 1 in
      /// Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAD52( ) ;
         // gxajaxcallmode is recomputed from the context rather than taken from INITWEB, so it
         // reflects whatever mode is set after PAD52 has run.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTD52( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Headers come from the form's Meta and Metaequiv lists, which STARTD52 fills, for
         // example with the "description" item on non-SPA requests.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false );
      }

      /// <summary>
      /// Writes everything up to and including the form's opening tag: title, optional base URL,
      /// styles, the core scripts, the body tag with its inline style, the form tag and its hidden
      /// event fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base tag is written only when sDynURL is non-empty; with an empty value relative
         // links resolve against the page URL.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added unless nGXWrapped is 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         // gxcfg.js is versioned with the cache-invalidation token, while jquery.js and gxgral.js
         // use the build number.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter false matches HasEnterEvent, which also returns false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colours come from the form. For example, with Backcolor white and Textcolor black
         // the style is "background-color:" followed by each converted colour, before any
         // additions below.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0 the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, where EVTD52 reads the hidden event fields
         // written next.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora119_new.aspx") + "\">");
         // These three hidden fields carry the event name, grid id and row id that EVTD52 reads
         // with cgiGet; they start empty and are filled on the client before a post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit button, so pressing Enter in a field does not submit the form
         // by itself.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form");
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only loads the site key into GXKey.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The grid's pager state goes back with the form: STRUPD50 reads these four fields on a
      /// post.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The site key is loaded before the hidden fields and the security token that
         // RenderHtmlCloseForm sends next.
         send_integrity_footer_hashes( ) ;
         // Numbers are written with NToC and then LTrim, so padding is dropped: a row count of 12
         // with width 4 is sent as "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_127", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_127), 4, 0, ",", "")));
         // Width 15 leaves room for long record offsets; with 10 rows per page and the third page
         // shown, "20" is sent.
         GxWebStd.gx_hidden_field( context, "GRIDFILA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFILA_nFirstRecordOnPage), 15, 0, ",", "")));
         // One digit is enough for the end-of-file flag.
         GxWebStd.gx_hidden_field( context, "GRIDFILA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDFILA_nEOF), 1, 0, ",", "")));
         // The page size uses "." where the other three fields use ",".
         GxWebStd.gx_hidden_field( context, "GRIDFILA_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfila_Rows), 6, 0, ".", "")));
      }

      /// <summary>
      /// The order matters: grid hiddens and the focus field, then encryption key, security token,
      /// components, server commands and state, and only after the form's closing tag the page
      /// scripts.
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

      public override void RenderHtmlContent( )
      {
         // Same guard as ExecuteStartEvent: content is drawn only for a full request without
         // error.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class is the form's class, or "Form" when that is blank, plus "-fx"; a
            // blank Form.Class gives "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WED52( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are all handled by EVTD52.
         EVTD52( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page declares no Enter event, consistent with the data-HasEnter attribute written
         // on the body.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The same link the form's action posts to.
         return formatLink("pelnora119_new.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA119_NEW" ;
      }

      public override string GetPgmdesc( )
      {
         return "PELNORA119_NEW" ;
      }

      /// <summary>
      /// The first call draws the page up to the grid's titles; the later ones (one per row, and
      /// the one after the grid is loaded, with wbEnd 127) walk the chain of tables without
      /// writing until the grid's end, then draw the pager and the footer.
      /// </summary>
      protected void WBD50( )
      {
         // An Ajax request draws nothing, so the control calls below only update properties in the
         // Ajax response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first call of a cycle; STARTD52 clears it and
         // wb_table1_5_D52e sets it.
         if ( ! wbLoad )
         {
            // Wrapped pages write their own headers and form opening here; otherwise the master
            // page does so through RenderHtmlOpenForm.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            // The page's title is the sibling version's description (pelnora120).
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho1_Internalname, "Cola de tareas", "", "", lblTxbcabecalho1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            GxWebStd.gx_div_end( context, "left", "top");
            // The message label's caption comes from lblTxtmensagem_Caption, so events can change
            // the text shown above the tables.
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA119_NEW.htm");
            // Starts the chain of tables with wbgen true, so the first pass writes markup.
            wb_table1_5_D52( true) ;
         }
         else
         {
            // Later calls walk the same chain with wbgen false, which writes nothing but still
            // reaches the end methods.
            wb_table1_5_D52( false) ;
         }
      }

      /// <summary>
      /// Writes the footer only when wbgen is true: a back button and a link to the top of the
      /// form. It sets wbLoad on every call, so WBD50's next call takes the no-draw path.
      /// </summary>
      protected void wb_table1_5_D52e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 199,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The back button posts the 'CANCEL' event with the grid id, 127, written with
            // StringUtil.Str at width 3.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119_NEW.htm");
            // The "Arriba" label sits inside a link to the anchor #MAINFORM, the form's own id, so
            // clicking it scrolls to the top of the form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "left", "top");
         }
         // Set outside the wbgen test, so even a pass that writes nothing marks the page as drawn.
         wbLoad = true;
      }

      /// <summary>
      /// The filters (TABLE3): each row of labels above its row of fields. The company cell holds
      /// both the integration code, which the other users filter by, and the branches of the RUC
      /// that S112 fills for a partner's user ("P"); lblTextblock12's caption follows the user.
      /// </summary>
      protected void wb_table2_8_D52( bool wbgen )
      {
         // With wbgen false no markup is written and only the end method runs.
         if ( wbgen )
         {
            sStyleString = "";
            // Five columns: each filter's label row comes first, then a row with its input fields
            // in the same column order.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Sequencial da fila", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Tipo da tarefa", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Status do processamento da tarefa", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "RUC", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // This is the one label in the table whose caption is a field instead of a fixed text.
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, lblTextblock12_Caption, "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The onfocus tag carries the control id 26 and the current grid row index,
            // sGXsfl_127_idx, so the client can tie the focus event to that row.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // Sequential-number filter, ten digits, with picture ZZZZZZZZZ9 that blanks leading
            // zeros. When the field is enabled the formatted value is also left-trimmed: 42 is
            // shown as "42"; when disabled the padded form is kept.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_filsequencial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30Filtro_FilSequencial), 10, 0, ",", "")), ((edtavFiltro_filsequencial_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV30Filtro_FilSequencial), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV30Filtro_FilSequencial), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltro_filsequencial_Jsonclick, 0, "Attribute", "", "", "", 1, edtavFiltro_filsequencial_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "Codigo", "right", "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'"+sGXsfl_127_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltro_filtipotarefa, cmbavFiltro_filtipotarefa_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV31Filtro_FilTipoTarefa), 4, 0)), 1, cmbavFiltro_filtipotarefa_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,29);\"", "", true, "HLP_PELNORA119_NEW.htm");
            // CurrentValue is set after drawing, and the combo's list is sent in the Ajax
            // response, so the client gets both the value and the options.
            cmbavFiltro_filtipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV31Filtro_FilTipoTarefa), 4, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFiltro_filtipotarefa_Internalname, "Values", cmbavFiltro_filtipotarefa.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // The status combo holds a string value (svchar) and is right-trimmed before it is
            // shown and compared.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltro_filstatus, cmbavFiltro_filstatus_Internalname, StringUtil.RTrim( AV32Filtro_FilStatus), 1, cmbavFiltro_filstatus_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,32);\"", "", true, "HLP_PELNORA119_NEW.htm");
            cmbavFiltro_filstatus.CurrentValue = StringUtil.RTrim( AV32Filtro_FilStatus);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFiltro_filstatus_Internalname, "Values", cmbavFiltro_filstatus.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // Leaving the RUC raises 'OnLoad', which refills the branches for a partner's user.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_empruc_Internalname, StringUtil.RTrim( AV34Filtro_EmpRUC), StringUtil.RTrim( context.localUtil.Format( AV34Filtro_EmpRUC, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"'"+"E\\'ONLOAD\\'."+"'", "", "", "", "", edtavFiltro_empruc_Jsonclick, 5, "Attribute", "", "", "", 1, edtavFiltro_empruc_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // The company-code edit is always enabled (the literal 1), unlike the sequential and
            // RUC fields, whose state comes from fields.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_empcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33Filtro_EmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV33Filtro_EmpCodigo), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,38);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltro_empcodigo_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "Codigo", "right", "HLP_PELNORA119_NEW.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // A second control in the same cell: a combo of company codes bound to
            // AV48Combo_EmpCodigo, with up to 10 digits.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCombo_empcodigo, cmbavCombo_empcodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV48Combo_EmpCodigo), 10, 0)), 1, cmbavCombo_empcodigo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,39);\"", "", true, "HLP_PELNORA119_NEW.htm");
            cmbavCombo_empcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48Combo_EmpCodigo), 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCombo_empcodigo_Internalname, "Values", cmbavCombo_empcodigo.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Tipo CFE", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Serie", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Numero", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // The CFE type filter is an integer combo written with StringUtil.Str at width 3.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltro_cfetipo, cmbavFiltro_cfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV24Filtro_CFETipo), 3, 0)), 1, cmbavFiltro_cfetipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,52);\"", "", true, "HLP_PELNORA119_NEW.htm");
            cmbavFiltro_cfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24Filtro_CFETipo), 3, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFiltro_cfetipo_Internalname, "Values", cmbavFiltro_cfetipo.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // Series filter: two characters with picture "@!", which shows the value in upper
            // case.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfeserie_Internalname, AV25Filtro_CFESerie, StringUtil.RTrim( context.localUtil.Format( AV25Filtro_CFESerie, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltro_cfeserie_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "Serie", "left", "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // Number filter: seven digits with picture ZZZZZZ9; a number such as 1234 is shown as
            // "1234".
            GxWebStd.gx_single_line_edit( context, edtavFiltro_cfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26Filtro_CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV26Filtro_CFENumero), "ZZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,58);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltro_cfenumero_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "NroCFE", "right", "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Fecha", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Desde", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Hasta", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // Date-kind filter: a one-digit integer combo whose value text is StringUtil.Str at
            // width 1.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltro_tipodata, cmbavFiltro_tipodata_Internalname, StringUtil.Str( (decimal)(AV27Filtro_TipoData), 1, 0), 1, cmbavFiltro_tipodata_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,72);\"", "", true, "HLP_PELNORA119_NEW.htm");
            cmbavFiltro_tipodata.CurrentValue = StringUtil.Str( (decimal)(AV27Filtro_TipoData), 1, 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFiltro_tipodata_Internalname, "Values", cmbavFiltro_tipodata.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // The container div is where the client-side date picker is attached, next to the
            // edit.
            context.WriteHtmlText( "<div id=\""+edtavFiltro_dataini_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Start date shown as 99/99/99; on change and on blur the client validates it as an
            // 8-character day-month-year date before the event is raised.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_dataini_Internalname, context.localUtil.Format(AV28Filtro_DataIni, "99/99/99"), context.localUtil.Format( AV28Filtro_DataIni, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,75);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltro_dataini_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_127_idx+"',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFiltro_datafim_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // End date, with the same format and the same validation as the start date.
            GxWebStd.gx_single_line_edit( context, edtavFiltro_datafim_Internalname, context.localUtil.Format(AV29Filtro_DataFim, "99/99/99"), context.localUtil.Format( AV29Filtro_DataFim, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,78);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltro_datafim_Jsonclick, 0, "Attribute", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_D52e( true) ;
         }
         else
         {
            wb_table2_8_D52e( false) ;
         }
      }

      /// <summary>
      /// The status of the selected rows (TABLE2): the new status and the page's second button,
      /// which raises 'DoNovaCarga', the only event of this version left for it.
      /// </summary>
      protected void wb_table3_112_D52( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Two cells after the label: the new-status combo and the button that posts the event.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Nuevo estado", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 117,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // New status for the selected rows, a string combo bound to AV23UpdFilStatus.
            GxWebStd.gx_combobox_ctrl1( context, cmbavUpdfilstatus, cmbavUpdfilstatus_Internalname, StringUtil.RTrim( AV23UpdFilStatus), 1, cmbavUpdfilstatus_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,117);\"", "", true, "HLP_PELNORA119_NEW.htm");
            cmbavUpdfilstatus.CurrentValue = StringUtil.RTrim( AV23UpdFilStatus);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavUpdfilstatus_Internalname, "Values", cmbavUpdfilstatus.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 119,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            // The button's click first sets grid 127 as the event's grid, then posts
            // 'DONOVACARGA', which EVTD52 sends to E19D52.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(127), 3, 0)+",null);", "Nueva carga", bttButton2_Jsonclick, 5, "Nueva carga", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'DONOVACARGA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_112_D52e( true) ;
         }
         else
         {
            wb_table3_112_D52e( false) ;
         }
      }

      /// <summary>
      /// The page size and the record count (TBL_PAG_AUX), as the built pages' pagers draw them.
      /// </summary>
      protected void wb_table5_146_D52( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Pager summary row: "Mostrando", the page-size combo, "de", the total count and
            // "registro(s)", with 5px spacer cells between them.
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Mostrando", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 155,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // Changing the page size posts "EVMOSTRANDO2.CLICK."; EVTD52 removes the leading E and
            // the trailing dot and matches "VMOSTRANDO2.CLICK", which runs E12D52.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV41Mostrando2), 4, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,155);\"", "", true, "HLP_PELNORA119_NEW.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41Mostrando2), 4, 0));
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource());
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 160,'',false,'"+sGXsfl_127_idx+"',0)\"";
            // The total is a four-character text field bound to AV42TotalRegistros, and its
            // enabled state comes from edtavTotalregistros_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV42TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV42TotalRegistros, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(this,160);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "Attribute", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PELNORA119_NEW.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_146_D52e( true) ;
         }
         else
         {
            wb_table5_146_D52e( false) ;
         }
      }

      /// <summary>
      /// Resets the per-cycle draw state before STRUPD50 runs: wbLoad false makes the next WBD50
      /// call draw from the top, and wbErr false lets EVTD52 dispatch unless a later step sets it
      /// again.
      /// </summary>
      protected void STARTD52( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The description meta item is added only on full page requests; an SPA request keeps
            // the meta of the page that is already loaded.
            Form.Meta.addItem("description", "PELNORA119_NEW", 0) ;
         }
         // Clearing the redirect location and the user-return flag means that only code run in
         // this cycle can cause a redirect or stop event handling.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPD50( ) ;
      }

      /// <summary>
      /// Runs the posted event: the buttons and combos of the page post their event names
      /// ('BUSCAR', the pager's 'FIRST', 'ANTERIOR', 'PROXIMO', 'ULTIMO', the page and page-size
      /// combos, 'ONLOAD' and 'DONOVACARGA'); no event runs after a bad posted value (wbErr).
      /// </summary>
      protected void EVTD52( )
      {
         // Only POST requests carry events; a GET only draws.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending, the user-return flag is 1, or a posted
            // value failed (wbErr).
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The event name is split into a one-letter type and a body. For "E'BUSCAR'.":
                  // the type is "E", the body "'BUSCAR'.", its last character "." is dropped, and
                  // "'BUSCAR'" is matched.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Names of type "M" are skipped here and do not set wbHandled.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // "RFR" runs only dynload_actions, with no user event.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // Each matched event sets wbHandled and runs dynload_actions before
                              // its handler, so the handler sees the posted values loaded.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'DoFiltros' */
                              E18D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'GoPage' */
                              E13D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E17D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ONLOAD'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'OnLoad' */
                              E11D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DONOVACARGA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'DoNovaCarga' */
                              E19D52 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Every non-"M" event ends up marked as handled, even one whose name matched
                     // nothing above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Refreshes unless a redirect is already pending, and closes the form only for a wrapped
      /// page; a redirect raised during Refresh also skips the close.
      /// </summary>
      protected void WED52( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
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
      /// Sets the grid's per-row control names by adding the four-digit row index: with
      /// sGXsfl_127_idx "0003" the sequential column becomes "FILSEQUENCIAL_0003". It must run
      /// again whenever the index changes, before that row's controls are drawn.
      /// </summary>
      protected void SubsflControlProps_1272( )
      {
         chkavGrdselecionado_Internalname = "vGRDSELECIONADO_"+sGXsfl_127_idx;
         edtFilSequencial_Internalname = "FILSEQUENCIAL_"+sGXsfl_127_idx;
         edtCFESerie_Internalname = "CFESERIE_"+sGXsfl_127_idx;
         edtCFENumero_Internalname = "CFENUMERO_"+sGXsfl_127_idx;
         edtavGrdempresa_Internalname = "vGRDEMPRESA_"+sGXsfl_127_idx;
         edtavGrdcfetipo_str_Internalname = "vGRDCFETIPO_STR_"+sGXsfl_127_idx;
         cmbFilStatus_Internalname = "FILSTATUS_"+sGXsfl_127_idx;
         cmbFilTipoTarefa_Internalname = "FILTIPOTAREFA_"+sGXsfl_127_idx;
         edtFilFchHorCreacion_Internalname = "FILFCHHORCREACION_"+sGXsfl_127_idx;
         edtFilFchHorEjecucion_Internalname = "FILFCHHOREJECUCION_"+sGXsfl_127_idx;
         edtEmpCodigo_Internalname = "EMPCODIGO_"+sGXsfl_127_idx;
      }

      protected void define_styles( )
      {
         // The theme stylesheet is named after the context's theme, with the cache token added as
         // a query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is walked from 1 up to Count inclusive, so its items are 1-based.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The Spanish message script is added before the page's own script.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pelnora119_new.js", "?"+GetCacheInvalidationToken( ), false, true);
      }


      /// <summary>
      /// Fields with an A prefix hold the current row's column values; the matching n-prefixed
      /// booleans below flag when those values are null.
      /// </summary>
      private short A26CFEtipo ;
      private short A847FilTipoTarefa ;
      private short AV52ObjUsrConsultar ;
      private short AV53ObjUsrIncluir ;
      private short AV54ObjUsrAlterar ;
      private short AV55ObjUsrExcluir ;
      /// <summary>
      /// End-of-file flag of the grid pager, sent to the client as a one-digit hidden field.
      /// </summary>
      private short GRIDFILA_nEOF ;
      /// <summary>
      /// Non-zero after a failed Ajax check; rendering and STARTD52 are skipped while it is set.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// Current grid row, starting at 1; its text form sGXsfl_127_idx starts as "0001".
      /// </summary>
      private short nGXsfl_127_idx=1 ;
      private short nGXWrapped ;
      private short nGXsfl_127_Refreshing ;
      /// <summary>
      /// Zero until the URL parameters have been read; INITWEB decodes them only while it is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Grid row count, read from a new-row request and sent back in the nRC_GXsfl_127 hidden
      /// field.
      /// </summary>
      private short nRC_GXsfl_127 ;
      private short wbEnd ;
      private short wbStart ;
      private int A28CFENumero ;
      private int edtavFiltro_empruc_Enabled ;
      private int edtavFiltro_filsequencial_Enabled ;
      private int edtavGrdcfetipo_str_Enabled ;
      private int edtavGrdcfetipo_str_Visible ;
      private int edtavGrdempresa_Enabled ;
      private int edtavGrdempresa_Visible ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistros_Backcolor ;
      private int edtavTotalregistros_Enabled ;
      private int idxLst ;
      private int subGridfila_Allowcollapsing ;
      private int subGridfila_Allowhovering ;
      private int subGridfila_Allowselection ;
      private int subGridfila_Backcolorstyle ;
      private int subGridfila_Backstyle ;
      private int subGridfila_Collapsed ;
      private int subGridfila_Hoveringcolor ;
      private int subGridfila_Islastpage ;
      private int subGridfila_Selectioncolor ;
      private int subGridfila_Titlebackstyle ;
      private int subGridfila_Width ;
      private uint subGridfila_Allbackcolor ;
      private uint subGridfila_Backcolor ;
      private uint subGridfila_Titlebackcolor ;
      private long A846FilSequencial ;
      private long AV50EmpCodigo ;
      private long GRIDFILA_nCurrentRecord ;
      /// <summary>
      /// Offset of the first record on the grid page, kept across posts in a hidden field.
      /// </summary>
      private long GRIDFILA_nFirstRecordOnPage ;
      private long GRIDFILA_nRecordCount ;
      private string A27CFESerie ;
      private string A848FilStatus ;
      private string A948FilRuc ;
      private string AV16GrdEmpresa ;
      private string AV22GrdCFEtipo_Str ;
      private string AV23UpdFilStatus ;
      private string AV49EmpRuc ;
      private string AV59Pgmdesc ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string ROClassString ;
      private string bodyStyle ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string chkavGrdselecionado_Internalname ;
      private string cmbFilStatus_Internalname ;
      private string cmbFilStatus_Jsonclick ;
      private string cmbFilTipoTarefa_Internalname ;
      private string cmbFilTipoTarefa_Jsonclick ;
      private string cmbavCombo_empcodigo_Internalname ;
      private string cmbavCombo_empcodigo_Jsonclick ;
      private string cmbavFiltro_cfetipo_Internalname ;
      private string cmbavFiltro_cfetipo_Jsonclick ;
      private string cmbavFiltro_filstatus_Internalname ;
      private string cmbavFiltro_filstatus_Jsonclick ;
      private string cmbavFiltro_filtipotarefa_Internalname ;
      private string cmbavFiltro_filtipotarefa_Jsonclick ;
      private string cmbavFiltro_tipodata_Internalname ;
      private string cmbavFiltro_tipodata_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Jsonclick ;
      private string cmbavUpdfilstatus_Internalname ;
      private string cmbavUpdfilstatus_Jsonclick ;
      private string divDivpaginacao_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection4_Internalname ;
      private string divSection5_Internalname ;
      private string div_Internalname ;
      private string edtCFENumero_Internalname ;
      private string edtCFENumero_Jsonclick ;
      private string edtCFESerie_Internalname ;
      private string edtCFESerie_Jsonclick ;
      private string edtEmpCodigo_Internalname ;
      private string edtEmpCodigo_Jsonclick ;
      private string edtFilFchHorCreacion_Internalname ;
      private string edtFilFchHorCreacion_Jsonclick ;
      private string edtFilFchHorEjecucion_Internalname ;
      private string edtFilFchHorEjecucion_Jsonclick ;
      private string edtFilSequencial_Internalname ;
      private string edtFilSequencial_Jsonclick ;
      private string edtavFiltro_cfenumero_Internalname ;
      private string edtavFiltro_cfenumero_Jsonclick ;
      private string edtavFiltro_cfeserie_Internalname ;
      private string edtavFiltro_cfeserie_Jsonclick ;
      private string edtavFiltro_datafim_Internalname ;
      private string edtavFiltro_datafim_Jsonclick ;
      private string edtavFiltro_dataini_Internalname ;
      private string edtavFiltro_dataini_Jsonclick ;
      private string edtavFiltro_empcodigo_Internalname ;
      private string edtavFiltro_empcodigo_Jsonclick ;
      private string edtavFiltro_empruc_Internalname ;
      private string edtavFiltro_empruc_Jsonclick ;
      private string edtavFiltro_filsequencial_Internalname ;
      private string edtavFiltro_filsequencial_Jsonclick ;
      private string edtavGrdcfetipo_str_Internalname ;
      private string edtavGrdcfetipo_str_Jsonclick ;
      private string edtavGrdempresa_Internalname ;
      private string edtavGrdempresa_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      /// <summary>
      /// Caption of the fifth filter label, drawn in the filter table through this field rather
      /// than a fixed text.
      /// </summary>
      private string lblTextblock12_Caption ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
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
      private string lblTxbcabecalho1_Internalname ;
      private string lblTxbcabecalho1_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      /// <summary>
      /// Caption of the message label drawn just before the tables.
      /// </summary>
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Four-digit text of the current row index, used in the grid row control names and in every
      /// onfocus tag.
      /// </summary>
      private string sGXsfl_127_idx="0001" ;
      private string sPrefix ;
      private string scmdbuf ;
      private string subGridfila_Class ;
      private string subGridfila_Internalname ;
      private string subGridfila_Linesclass ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTbltudopaginacao_Internalname ;
      private DateTime A1325FilFchHorCreacion ;
      private DateTime A1326FilFchHorEjecucion ;
      private DateTime Gx_date ;
      private bool AV21GrdSelecionado ;
      /// <summary>
      /// Boolean flag set together with the grid loop state, declared next to the other per-cycle
      /// flags.
      /// </summary>
      private bool BRKD52 ;
      private bool entryPointCalled ;
      private bool n1325FilFchHorCreacion ;
      private bool n1326FilFchHorEjecucion ;
      private bool n26CFEtipo ;
      private bool n27CFESerie ;
      private bool n28CFENumero ;
      private bool n948FilRuc ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set when a posted value fails; while true EVTD52 dispatches no event.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// False while the page still has to be drawn; wb_table1_5_D52e sets it, and STARTD52 clears
      /// it at the start of each cycle.
      /// </summary>
      private bool wbLoad ;
      private GXCombobox cmbFilStatus ;
      private GXCombobox cmbFilTipoTarefa ;
      private GXCombobox cmbavFiltro_cfetipo ;
      private GXCombobox cmbavFiltro_filstatus ;
      private GXCombobox cmbavFiltro_filtipotarefa ;
      private GXCombobox cmbavFiltro_tipodata ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavUpdfilstatus ;
      private GXCheckbox chkavGrdselecionado ;
      private GXWebColumn GridfilaColumn ;
      private GXWebGrid GridfilaContainer ;
      private GXWebRow GridfilaRow ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IGxSession AV20WebSession ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtSDTBread AV19SDTBRead ;
      private SdtVariaveisGlobais AV51VariaveisGlobais ;
      /// <summary>
      /// Arrays whose names match the A and n fields above, with the same element types; for
      /// example H00D52_A846FilSequencial is a long array next to the long field A846FilSequencial.
      /// </summary>
      private long[] H00D52_A1EmpCodigo ;
      private long[] H00D52_A846FilSequencial ;
      private DateTime[] H00D52_A1325FilFchHorCreacion ;
      private DateTime[] H00D52_A1326FilFchHorEjecucion ;
      private bool[] H00D52_n1325FilFchHorCreacion ;
      private bool[] H00D52_n1326FilFchHorEjecucion ;
      private bool[] H00D52_n26CFEtipo ;
      private bool[] H00D52_n27CFESerie ;
      private bool[] H00D52_n28CFENumero ;
      private bool[] H00D52_n948FilRuc ;
      private int[] H00D52_A28CFENumero ;
      private short[] H00D52_A26CFEtipo ;
      private short[] H00D52_A847FilTipoTarefa ;
      private string[] H00D52_A27CFESerie ;
      private string[] H00D52_A563EmpNomSucursal ;
      private string[] H00D52_A848FilStatus ;
      private string[] H00D52_A948FilRuc ;
   }
}
