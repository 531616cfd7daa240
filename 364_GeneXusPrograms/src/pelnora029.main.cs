/*
 * Serves the "Logs del sistema" web page as a GeneXus data area. A request enters through
 * webExecute, which builds the checkbox and combo objects, lets INITWEB decode the first URL
 * parameter to tell an ajax dyncall or event post from a normal page hit, and then hands control
 * to the master page, which calls ExecuteStartEvent, RenderHtmlContent and DispatchEvents. PA582
 * runs once per instance, START582 resets the drawing flags, EVT582 maps the posted _EventName to
 * its E handler, and WE582 → Refresh → RF582 runs the grid's refresh handler, normalizes the
 * combos, runs the load handler and draws the body through WB580. The filters, the current page
 * and the log collection live in AV fields shared by all these steps; the hidden fields written
 * when the form closes carry back the ones the events read. getresponse runs the same
 * PA582/WS582/WE582 sequence when the page is embedded, with its messages kept in a local list.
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
   /// The system logs page (Logs del sistema): its main piece, page cycle, filter and page-selector
   /// drawing and declarations, worked out from the page's pieces beside it (its events, routines,
   /// grid header and row sending, control names, dyn-event metadata) in the way the built log page
   /// pelnora194 has them. The captions of the filters are the grid's column titles.
   /// </summary>
   public partial class pelnora029 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores into it and binds the
      /// "Logs" and "Default" stores, marks the page as main and applies the "Blank" theme before
      /// anything is drawn.
      /// </summary>
      public pelnora029( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context as given, only looks up the two stores without
      /// loading them, sets no theme and leaves IsMain false.
      /// </summary>
      public pelnora029( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public trigger for the full web cycle; ExecutePrivate clears isStatic first and then runs
      /// webExecute.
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
      /// Builds the controls that fix_multi_value_controls and the draw methods read. webExecute
      /// and setparameters both call this before initialize, so the controls exist before anything
      /// touches them.
      /// </summary>
      protected override void createObjects( )
      {
         chkavFillogtipoerro = new GXCheckbox();
         chkavFillogtipoalerta = new GXCheckbox();
         chkavFillogtipomensagem = new GXCheckbox();
         cmbavFillogorigem = new GXCombobox();
         cmbavFillogtipodoc = new GXCombobox();
         cmbavLogorigem = new GXCombobox();
         cmbavLogcfetipodescricao = new GXCombobox();
         cmbavLogtipo = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Parses the request's first parameter only while nGotPars is 0. getresponse sets nGotPars
      /// to 1, so an embedded render skips this parsing even when INITWEB runs.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept before decryption so the plain page-hit branch below can
            // restore it unchanged.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // For "dyncall" the call is validated, ajax call mode is set, the next parameter names
            // the dynamic call and the method returns at once. Because isAjaxCallMode is then
            // true, webExecute builds no master page and draws nothing.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A nonzero GxWebError makes ExecuteStartEvent skip START582 and
                  // RenderHtmlContent skip the body, so a rejected call produces no page content.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An ajax event post switches to event mode and moves on to the next parameter,
               // which the rest of the request reads.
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
               // A full ajax event post is validated the same way but sets no mode, so the call
               // mode stays whatever it already was.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               // Every other first parameter has to pass the non-ajax validity check, or the
               // request is flagged with GxWebError and stops.
               GxWebError = 1;
               return  ;
            }
            else
            {
               // On a normal hit the undecrypted value is put back, because DecryptAjaxCall was
               // only meant for ajax tokens.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // When the context reports no local storage support, the current URL is pushed onto the
         // context's URL stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order matters: controls first, then initialize, then INITWEB, because INITWEB may
      /// already answer a dyncall that needs the initialized state.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // In ajax call mode INITWEB has already handled the request, so no master page is built
         // and only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given this data area. Its
            // webExecute then drives ExecuteStartEvent, RenderHtmlContent and DispatchEvents on
            // this page.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An ajax request that raised no error turns output back on, since WB580 disables it
            // for ajax. It then either appends the JSON response or, when a redirect is pending,
            // writes the headers, redirects to wjLoc and dispatches the queued ajax commands.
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
         // Runs on every path that reaches the end of webExecute, including ajax call mode and
         // errors raised after INITWEB.
         cleanup();
      }

      /// <summary>
      /// Returns 1 in ajax call mode and 0 otherwise. START582 runs only for a non-ajax request
      /// with no error, so the draw flags are reset only when a page is actually going to be drawn.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA582( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START582( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the opening of the body and form: the title from Form.Caption, an
      /// optional BASE tag, the styles, the script includes, the raw header HTML and then the body
      /// and form tags.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse, so only an embedded render gets a BASE tag pointing
         // at its dynamic URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are skipped when wrapped (nGXWrapped 1), because getresponse
         // renders with no master page.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         // Unlike the other scripts, gxcfg.js is versioned with the cache-invalidation token
         // rather than the build number.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Marks the form as handling Enter and not skipping it, which matches HasEnterEvent
         // returning true and the ENTER branches in EVT582.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body style starts from the form's colors, for example
         // "background-color:<back>;color:<text>;", and the steps below append to it.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // A non-wrapped page starts fully transparent; when wrapped, nGXWrapped is 1 and no
         // opacity is added.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after
         // right-trimming, so a value of spaces adds nothing.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to pelnora029.aspx itself, so every button, combo or grid event
         // comes back to EVT582 on this page.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora029.aspx") +"\">") ;
         // These three hidden fields are filled on the client before a post; EVT582 reads them
         // back under exactly these names, so renaming one breaks event dispatch.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input inside a zero-height div.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The values the events read back without a field of their own (the dyn-event metadata's
      /// iparms): the row count, today, the error code filter, the date error flag, the cloud flag
      /// (signed) and the page's collection.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The grid's row count goes out as left-trimmed text, so 12 rows are sent as "12" with no
         // padding.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_77", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_77), 8, 0, ",", "")));
         // Today's date (Gx_date, set in before_start_formulas) is sent in text form with "/"
         // separators under the name vTODAY.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         // The error-code filter has no visible control on this page, so this hidden field is the
         // only way its 3-digit value travels with the form.
         GxWebStd.gx_hidden_field( context, "vFILLOGERRCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FilLogErrCodigo), 3, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISERRORDATA", AV39isErrorData);
         GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM", AV58isNuvem);
         // vISNUVEM is the only hidden value here sent with a companion signed token, written
         // under the name gxhash_vISNUVEM.
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV58isNuvem, context));
         // During ajax requests the log collection goes into the JSON response as an SDT
         // attribute; on a full page it is written as a hidden SDT field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTLOGSISTEMA", AV53SDTLogSistema);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTLOGSISTEMA", AV53SDTLogSistema);
         }
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
      }

      /// <summary>
      /// The page's own hidden values go out first, then the focus control, encryption key,
      /// security token, component objects, server commands and state. The scripts are included
      /// only after the form tag has closed.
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
      /// Draws the body only for a non-ajax request with no error. The div class is "gx-ct-body
      /// Form-fx" when Form.Class is blank; a Form.Class of "X" gives "gx-ct-body X-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE582 refreshes the grid, which draws the whole body through RF582 and WB580.
            WE582( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Event dispatch is kept apart from drawing, so the master page can run handlers before the
      /// content is rendered.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT582( ) ;
      }

      /// <summary>
      /// Always true, which matches the data-HasEnter attribute written in RenderHtmlOpenForm.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora029.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA029" ;
      }

      public override string GetPgmdesc( )
      {
         return "Logs del sistema" ;
      }

      /// <summary>
      /// The page body: the message line, then the main table (title, filters, grid and pager,
      /// footer buttons). Called per grid row and once after the rows; the first call draws up to
      /// the grid's start, the call after the rows (wbEnd 77) closes the grid and draws the rest.
      /// </summary>
      protected void WB580( )
      {
         // For ajax requests output is turned off so the page's HTML does not mix into the JSON
         // reply; webExecute turns it back on before adding the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad stays false until wb_table1_3_582e sets it, so the message list, the message
         // label and the main table are drawn only on the first call. Later calls pass false down,
         // and the nested table methods then skip their drawing.
         if ( ! wbLoad )
         {
            // A wrapped render has no master page to write the head and open the form, so WB580
            // does it here before anything else.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA029.htm");
            wb_table1_3_582( true) ;
         }
         else
         {
            wb_table1_3_582( false) ;
         }
      }

      /// <summary>
      /// Closing part of the main table: when wbgen is set it draws the footer div with the Volver
      /// button and the Arriba link. It always sets wbLoad, so later WB580 calls draw nothing more.
      /// </summary>
      protected void wb_table1_3_582e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 124,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The button's client handler sets grid 77 as the event grid and posts "ECANCEL.";
            // EVT582 strips the leading E and the trailing dot before matching event names.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(77), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA029.htm");
            // The Arriba label sits inside an anchor to #MAINFORM, so clicking it jumps to the top
            // of the form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// The filters: a title row (type, dates, description), the error box with the two dates and
      /// the description, the alert box with the origin, number and series (table 3), and the
      /// message box with the CFE type.
      /// </summary>
      protected void wb_table2_10_582( bool wbgen )
      {
         // Draws the filter table with four columns: a row of captions, then one row per log type,
         // each starting with that type's checkbox and label. When wbgen is false only the closing
         // method runs, so nothing here is drawn again.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Tipo", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Fecha/Hora", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Descripción", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            // The error checkbox shows AV26FilLogTipoErro as one digit; where its onclick passes
            // 1, the alert and message boxes below pass 2 and 3.
            GxWebStd.gx_checkbox_ctrl( context, chkavFillogtipoerro_Internalname, StringUtil.Str( (decimal)(AV26FilLogTipoErro), 1, 0), "", "", 1, 1, "1", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(22, this, 1, 0,'');"+"gx.evt.onchange(this, event);\" "+" onblur=\""+""+";gx.evt.onblur(this,22);\"");
            GxWebStd.gx_label_ctrl( context, lblTxberros_Internalname, lblTxberros_Caption, "", "", lblTxberros_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
            // The date edit sits in a "_dp_container" div set to nowrap and inline, so the date
            // picker stays on the same line as the field.
            context.WriteHtmlText( "<div id=\""+edtavFilinilogdtahora_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The start date goes out as text from TToC and is shown with the picture "99/99/99
            // 99:99:99". On change and on blur the client first runs gx.date.valid_date in DMY
            // order and only then raises the change event.
            GxWebStd.gx_single_line_edit( context, edtavFilinilogdtahora_Internalname, context.localUtil.TToC( AV20FilIniLogDtaHora, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV20FilIniLogDtaHora, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilinilogdtahora_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA029.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFilfimlogdtahora_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The end-date filter follows the same pattern and validation as the start date, bound
            // to AV21FilFimLogDtaHora.
            GxWebStd.gx_single_line_edit( context, edtavFilfimlogdtahora_Internalname, context.localUtil.TToC( AV21FilFimLogDtaHora, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV21FilFimLogDtaHora, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilfimlogdtahora_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA029.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            // The description filter is shown 80 characters wide and accepts up to 5000.
            GxWebStd.gx_single_line_edit( context, edtavFillogerrdescricao_Internalname, AV8FilLogErrDescricao, StringUtil.RTrim( context.localUtil.Format( AV8FilLogErrDescricao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,29);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFillogerrdescricao_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 5000, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
            // The alert checkbox and label take the second row's first cell; the origin, number
            // and series filters share the rest of that row in a nested table.
            GxWebStd.gx_checkbox_ctrl( context, chkavFillogtipoalerta_Internalname, StringUtil.Str( (decimal)(AV28FilLogTipoAlerta), 1, 0), "", "", 1, 1, "2", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(33, this, 2, 0,'');"+"gx.evt.onchange(this, event);\" "+" onblur=\""+""+";gx.evt.onblur(this,33);\"");
            GxWebStd.gx_label_ctrl( context, lblTxbalertas_Internalname, lblTxbalertas_Caption, "", "", lblTxbalertas_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            // Table 3 spans the three remaining columns, so its caption and input rows line up
            // under the date and description columns above.
            context.WriteHtmlText( "<td colspan=\"3\">") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Origen", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Numero", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Serie", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            // The origin combo is drawn with AV54FilLogOrigem as trimmed 2-digit text.
            // CurrentValue is then set to the same text and the item list is pushed to the client
            // through AssignProp, so the browser's list and selection match the server's.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFillogorigem, cmbavFillogorigem_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV54FilLogOrigem), 2, 0)), 1, cmbavFillogorigem_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"", "", true, (short)(1), "HLP_PELNORA029.htm");
            cmbavFillogorigem.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV54FilLogOrigem), 2, 0));
            AssignProp("", false, cmbavFillogorigem_Internalname, "Values", (string)(cmbavFillogorigem.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
            // The number filter is numeric-only on the client, with integer validation on change
            // and on blur. It uses the picture ZZZZZZ9 (7 digits), so 42 is shown as "42" once the
            // leading blanks are trimmed.
            GxWebStd.gx_single_line_edit( context, edtavFillognro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55FilLogNro), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV55FilLogNro), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,46);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFillognro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
            // The series filter uses the "@!" picture, which upper-cases the input, and takes at
            // most 2 characters.
            GxWebStd.gx_single_line_edit( context, edtavFillogserie_Internalname, AV56FilLogSerie, StringUtil.RTrim( context.localUtil.Format( AV56FilLogSerie, "@!")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,48);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFillogserie_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
            // The message checkbox and label open the last row; the CFE type caption and its combo
            // fill the remaining cells.
            GxWebStd.gx_checkbox_ctrl( context, chkavFillogtipomensagem_Internalname, StringUtil.Str( (decimal)(AV29FilLogTipoMensagem), 1, 0), "", "", 1, 1, "3", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(53, this, 3, 0,'');"+"gx.evt.onchange(this, event);\" "+" onblur=\""+""+";gx.evt.onblur(this,53);\"");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagens_Internalname, lblTxbmensagens_Caption, "", "", lblTxbmensagens_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Tipo de CFE", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            // The CFE type combo follows the same pattern as the origin combo, but its value
            // AV57FilLogTipoDoc is formatted as up to 3 digits.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFillogtipodoc, cmbavFillogtipodoc_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV57FilLogTipoDoc), 3, 0)), 1, cmbavFillogtipodoc_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,58);\"", "", true, (short)(1), "HLP_PELNORA029.htm");
            cmbavFillogtipodoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV57FilLogTipoDoc), 3, 0));
            AssignProp("", false, cmbavFillogtipodoc_Internalname, "Values", (string)(cmbavFillogtipodoc.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_582e( true) ;
         }
         else
         {
            wb_table2_10_582e( false) ;
         }
      }

      /// <summary>The page selector between the back and next buttons: "Página" [page] "de" [pages].</summary>
      protected void wb_table5_105_582( bool wbgen )
      {
         // Each focus handler here also carries the current grid row index sGXsfl_77_idx, which
         // sets these controls apart from the filter controls.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Página", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'"+sGXsfl_77_idx+"',0)\"";
            // Changing the page posts "EVPAGATUAL.CLICK.". EVT582 strips the E and the trailing
            // dot, matches "VPAGATUAL.CLICK" and runs E12582. The combo's enabled state comes from
            // cmbavPagatual.Enabled.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,110);\"", "", true, (short)(1), "HLP_PELNORA029.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'',false,'"+sGXsfl_77_idx+"',0)\"";
            // The total-pages field is read-only, because before_start_formulas sets
            // edtavTotalpaginas_Enabled to 0. It is shown 4 characters wide but holds up to 18
            // digits.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,114);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 18, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA029.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_105_582e( true) ;
         }
         else
         {
            wb_table5_105_582e( false) ;
         }
      }

      /// <summary>
      /// Resets wbLoad, wbEnd and wbStart so the next WB580 call draws from the top. It also clears
      /// the redirect location, the user-return flag and the handled flag before STRUP580 runs.
      /// </summary>
      protected void START582( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta tag is added only for non-SPA requests when the context exposes
            // metadata; the description tag is always added.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Logs del sistema", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP580( ) ;
      }

      /// <summary>
      /// Used by getresponse: start, then event dispatch, in the order the master page would
      /// otherwise call them.
      /// </summary>
      protected void WS582( )
      {
         START582( ) ;
         EVT582( ) ;
      }

      /// <summary>
      /// Runs the posted event: the page's buttons and combos (the dyn-event metadata's handlers)
      /// and the grid's own Start/Load/Enter/Refresh events.
      /// </summary>
      protected void EVT582( )
      {
         // Only POST requests carry events. A GET draws the page through WE582 without running any
         // handler.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when a redirect is pending, a user return was signalled or an
            // error was already raised.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character of the event name is its type and is cut off. Type "M" is
                  // skipped entirely and does not even set wbHandled.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // For an "E" event a trailing dot marks a page-level event. For example
                        // "E'PROXIMO'." becomes "'PROXIMO'." and then "'PROXIMO'", which runs
                        // E15582.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // RFR only marks the event handled and calls dynload_actions; no
                              // user handler runs, and the refresh itself happens later in WE582.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              // Each button and combo branch marks the event handled and calls
                              // dynload_actions before its handler, the same order as the grid
                              // branches below.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E11582 */
                              E11582 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E12582 */
                              E12582 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E13582 */
                              E13582 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E14582 */
                              E14582 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E15582 */
                              E15582 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E16582 */
                              E16582 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: E18582 */
                                    E18582 ();
                                 }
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
                           // With no trailing dot the last four characters are a grid row index.
                           // For example "ENTER.0002" splits into row "0002" and name "ENTER.",
                           // and the name's dot is stripped further down.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                           {
                              // The index text is parsed and padded back, so "0002" becomes 2 and
                              // then "0002" again. SubsflControlProps_772 then renames the row
                              // controls so the handler reads that row's values.
                              nGXsfl_77_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
                              SubsflControlProps_772( ) ;
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E17582 */
                                    E17582 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E19582 */
                                    E19582 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E20582 */
                                    E20582 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          /* Execute user event: E18582 */
                                          E18582 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Every event whose type is not "M" ends up marked handled, even when no
                     // branch matched its name.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs only when no redirect is pending. Rfr0gs is set before Refresh, and the form is
      /// closed here only for a wrapped render, and only if the refresh did not start a redirect.
      /// </summary>
      protected void WE582( )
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
      /// nDonePA makes the body run once per instance, even though both getresponse and
      /// ExecuteStartEvent call PA582. On full page loads the focus goes to the error-type
      /// checkbox.
      /// </summary>
      protected void PA582( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = chkavFillogtipoerro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>Forces the filter, page-size and page combos' values to one of their items.</summary>
      protected void fix_multi_value_controls( )
      {
         // For each combo that has items, its value is formatted as text, passed through
         // getValidValue, parsed back, rounded half to even and cast back to its numeric field.
         // The result is also pushed to the client. A combo with no items keeps its value as it
         // was.
         if ( cmbavFillogorigem.ItemCount > 0 )
         {
            AV54FilLogOrigem = (short)(Math.Round(NumberUtil.Val( cmbavFillogorigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV54FilLogOrigem), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV54FilLogOrigem", StringUtil.LTrimStr( (decimal)(AV54FilLogOrigem), 2, 0));
         }
         if ( cmbavFillogtipodoc.ItemCount > 0 )
         {
            AV57FilLogTipoDoc = (short)(Math.Round(NumberUtil.Val( cmbavFillogtipodoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV57FilLogTipoDoc), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV57FilLogTipoDoc", StringUtil.LTrimStr( (decimal)(AV57FilLogTipoDoc), 3, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV12PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF582( ) ;
      }

      /// <summary>
      /// The grid's refresh (the pager from the count, E19582) runs before its load (the page's
      /// collection, E20582), which sends the rows.
      /// </summary>
      protected void RF582( )
      {
         // In ajax call mode the old rows are cleared first, so the rows sent next replace them
         // instead of being added after them.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // wbStart marks grid 77 as started before the refresh handler runs.
         wbStart = 77;
         /* Execute user event: E19582 */
         E19582 ();
         // Row numbering restarts at 1 ("0001"), and the row control names are rebuilt to match
         // before the grid's properties are set.
         nGXsfl_77_idx = 1;
         sGXsfl_77_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_77_idx), 4, 0), 4, "0");
         SubsflControlProps_772( ) ;
         bGXsfl_77_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // The combos are normalized after the refresh handler and before the load handler.
         // gxdyncontrolsrefreshing is true only while this runs.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded and drawn only when no redirect is pending and no user return was
         // signalled. wbEnd = 77 tells WB580 that this is the call made after the rows.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_772( ) ;
            /* Execute user event: E20582 */
            E20582 ();
            wbEnd = 77;
            WB580( ) ;
         }
         bGXsfl_77_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes582( )
      {
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Sets today's date and the page's name and description for the handlers to use. It disables
      /// the total-records and total-pages fields and sends that state to the client, then
      /// normalizes the combos.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         AV60Pgmdesc = "Logs del sistema";
         AV59Pgmname = "PELNORA029";
         edtavTotalregistors_Enabled = 0;
         AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
         edtavTotalpaginas_Enabled = 0;
         AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The passed array is ignored; only the controls are created and the state initialized, in
      /// the same order webExecute uses.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Embedded render: messages are diverted to LclMsgLst and restored afterwards. nGotPars 1
      /// skips parameter parsing, and nGXWrapped 1 makes WB580 write the head and open the form
      /// while WE582 closes it. Everything goes to the context's output, so the string returned is
      /// always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         // The context's wrapped flag is on only for the duration of the render and is switched
         // off again right after cleanup.
         context.SetWrapped(true);
         PA582( ) ;
         WS582( ) ;
         WE582( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Adds the calendar stylesheet and the theme's stylesheet, then every script in
      /// Form.Jscriptsrc. Its index is 1-based, so with a Count of 2 the loop adds items 1 and 2
      /// and stops at 3.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20264241013397", true, true, false);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Runs after the form tag closes (see RenderHtmlCloseForm), adding the Spanish message
      /// script and then the page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora029.js", "?20264241013398", false, true, false);
      }

      /// <summary>A grid row's controls are named with its 4-digit index, e.g. vLOGDTAHORA_0003.</summary>
      protected void SubsflControlProps_772( )
      {
         edtavLogsequencial_Internalname = "vLOGSEQUENCIAL_"+sGXsfl_77_idx;
         edtavTipologimg_Internalname = "vTIPOLOGIMG_"+sGXsfl_77_idx;
         cmbavLogorigem_Internalname = "vLOGORIGEM_"+sGXsfl_77_idx;
         edtavLogdtahora_Internalname = "vLOGDTAHORA_"+sGXsfl_77_idx;
         edtavLogerrdescricao_Internalname = "vLOGERRDESCRICAO_"+sGXsfl_77_idx;
         edtavLogcfenro_Internalname = "vLOGCFENRO_"+sGXsfl_77_idx;
         edtavLogcfeserie_Internalname = "vLOGCFESERIE_"+sGXsfl_77_idx;
         cmbavLogcfetipodescricao_Internalname = "vLOGCFETIPODESCRICAO_"+sGXsfl_77_idx;
         edtavLogcfetipo_Internalname = "vLOGCFETIPO_"+sGXsfl_77_idx;
         edtavLogobj_Internalname = "vLOGOBJ_"+sGXsfl_77_idx;
         cmbavLogtipo_Internalname = "vLOGTIPO_"+sGXsfl_77_idx;
      }

      private short AV14ObjUsrConsultar ;
      private short AV15ObjUsrIncluir ;
      private short AV16ObjUsrAlterar ;
      private short AV17ObjUsrExcluir ;
      private short AV24i ;
      private short AV26FilLogTipoErro ;
      private short AV28FilLogTipoAlerta ;
      private short AV29FilLogTipoMensagem ;
      private short AV31LogCFETipoDescricao ;
      private short AV35LogCfeTipo ;
      private short AV36LogOrigem ;
      private short AV46LogErrCodigo ;
      private short AV51LogTipo ;
      private short AV54FilLogOrigem ;
      private short AV57FilLogTipoDoc ;
      private short AV6Mostrando2 ;
      /// <summary>
      /// No control shows this value; it reaches the client only as the hidden vFILLOGERRCODIGO
      /// field.
      /// </summary>
      private short AV9FilLogErrCodigo ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation in INITWEB; any nonzero value stops START582
      /// and the body drawing.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Holds 1 in ajax call mode and 0 otherwise, recomputed in ExecuteStartEvent and in
      /// RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Once set to 1, later PA582 calls on the same instance do nothing.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Set to 1 only by getresponse; with 0 the body is written with opacity 0 and the master
      /// styles are used.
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
      /// wbEnd and wbStart hold 0 or the grid number 77; START582 zeroes both, and RF582 sets them
      /// around the row drawing.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// The selected page, kept in step with cmbavPagatual and forced to one of its items when the
      /// combo has items.
      /// </summary>
      private int AV12PagAtual ;
      private int AV32LogCFENro ;
      private int AV52resto ;
      private int AV55FilLogNro ;
      private int AV61GXV1 ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavLogcfetipo_Enabled ;
      private int edtavLogsequencial_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Numeric grid row index, always kept in step with sGXsfl_77_idx, its 4-digit zero-padded
      /// text form.
      /// </summary>
      private int nGXsfl_77_idx=1 ;
      /// <summary>
      /// Row count for grid 77, sent back to the client as the hidden nRC_GXsfl_77 field.
      /// </summary>
      private int nRC_GXsfl_77 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      /// <summary>
      /// Total pages, shown in the read-only edit of the page selector.
      /// </summary>
      private long AV23TotalPaginas ;
      private long AV41DiferencaSegundos ;
      private long AV42count ;
      private long AV43EmpCodigo ;
      private long AV50LogSequencial ;
      private string AV22TotalRegistors ;
      private string AV30TipoLogImg ;
      private string AV33LogCfeSerie ;
      private string AV47LogErrDescricao ;
      private string AV48LogObj ;
      private string AV49LogRuc ;
      private string AV56FilLogSerie ;
      private string AV59Pgmname ;
      private string AV60Pgmdesc ;
      private string AV8FilLogErrDescricao ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXEncryptionTmp ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char2 ;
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
      private string chkavFillogtipoalerta_Internalname ;
      private string chkavFillogtipoerro_Internalname ;
      private string chkavFillogtipomensagem_Internalname ;
      private string cmbavFillogorigem_Internalname ;
      private string cmbavFillogorigem_Jsonclick ;
      private string cmbavFillogtipodoc_Internalname ;
      private string cmbavFillogtipodoc_Jsonclick ;
      private string cmbavLogcfetipodescricao_Internalname ;
      private string cmbavLogcfetipodescricao_Jsonclick ;
      private string cmbavLogorigem_Internalname ;
      private string cmbavLogorigem_Jsonclick ;
      private string cmbavLogtipo_Internalname ;
      private string cmbavLogtipo_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string edtavFilfimlogdtahora_Internalname ;
      private string edtavFilfimlogdtahora_Jsonclick ;
      private string edtavFilinilogdtahora_Internalname ;
      private string edtavFilinilogdtahora_Jsonclick ;
      private string edtavFillogerrdescricao_Internalname ;
      private string edtavFillogerrdescricao_Jsonclick ;
      private string edtavFillognro_Internalname ;
      private string edtavFillognro_Jsonclick ;
      private string edtavFillogserie_Internalname ;
      private string edtavFillogserie_Jsonclick ;
      private string edtavLogcfenro_Internalname ;
      private string edtavLogcfenro_Jsonclick ;
      private string edtavLogcfeserie_Internalname ;
      private string edtavLogcfeserie_Jsonclick ;
      private string edtavLogcfetipo_Internalname ;
      private string edtavLogcfetipo_Jsonclick ;
      private string edtavLogdtahora_Internalname ;
      private string edtavLogdtahora_Jsonclick ;
      private string edtavLogerrdescricao_Internalname ;
      private string edtavLogerrdescricao_Jsonclick ;
      private string edtavLogobj_Internalname ;
      private string edtavLogobj_Jsonclick ;
      private string edtavLogsequencial_Internalname ;
      private string edtavLogsequencial_Jsonclick ;
      private string edtavTipologimg_Internalname ;
      private string edtavTipologimg_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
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
      private string lblTxbalertas_Caption ;
      private string lblTxbalertas_Internalname ;
      private string lblTxbalertas_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxberros_Caption ;
      private string lblTxberros_Internalname ;
      private string lblTxberros_Jsonclick ;
      private string lblTxbmensagens_Caption ;
      private string lblTxbmensagens_Internalname ;
      private string lblTxbmensagens_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      /// <summary>
      /// Empty except during getresponse, where it triggers the BASE tag in RenderHtmlOpenForm.
      /// </summary>
      private string sDynURL ;
      /// <summary>
      /// Reused while decoding: both fields are cut down step by step in EVT582, so their contents
      /// change from one branch to the next.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// The text form of the row index, used as the suffix of every row control name, for example
      /// vLOGORIGEM_0001.
      /// </summary>
      private string sGXsfl_77_idx="0001" ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrddados_Class ;
      private string subGrddados_Header ;
      private string subGrddados_Internalname ;
      private string subGrddados_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTbl_principal_Internalname ;
      private DateTime AV20FilIniLogDtaHora ;
      private DateTime AV21FilFimLogDtaHora ;
      private DateTime AV45LogDtaHora ;
      private DateTime GXt_dtime3 ;
      private DateTime Gx_date ;
      private bool AV39isErrorData ;
      /// <summary>
      /// Sent as a hidden boolean together with a signed token.
      /// </summary>
      private bool AV58isNuvem ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Set before Refresh in WE582 and cleared before E18582 in EVT582.
      /// </summary>
      private bool Rfr0gs ;
      private bool bGXsfl_77_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Becomes true once the footer is drawn; START582 clears it.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// The log collection: sent in hidden form or in the ajax reply at form close.
      /// </summary>
      private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> AV53SDTLogSistema ;
      private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> GXt_objcol_SdtSDTLogSistema_SDTLogSistemaItem4 ;
      private GXCheckbox chkavFillogtipoalerta ;
      private GXCheckbox chkavFillogtipoerro ;
      private GXCheckbox chkavFillogtipomensagem ;
      private GXCombobox cmbavFillogorigem ;
      private GXCombobox cmbavFillogtipodoc ;
      private GXCombobox cmbavLogcfetipodescricao ;
      private GXCombobox cmbavLogorigem ;
      private GXCombobox cmbavLogtipo ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      /// <summary>
      /// The grid's container; RF582 clears its rows in ajax call mode and sets its name, class,
      /// spacing, width and page size.
      /// </summary>
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsLogs ;
      private IGxSession AV10WebSession ;
      private SdtSDTBread AV11SDTBRead ;
      private SdtSDTLogSistema_SDTLogSistemaItem AV44itemLog ;
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs with LclMsgLst, and is put back on
      /// the context at the end.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
