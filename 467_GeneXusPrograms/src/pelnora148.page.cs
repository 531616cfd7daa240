/*
 * Serves a web page that lists the stored SMTP accounts in a paged grid. It offers a row event
 * 'EXCLUIR', a page-size combo, first/previous/next/last pager buttons and a MYSIGNIN2 sign-in
 * block. A request enters through webExecute, where INITWEB decodes the first parameter to choose
 * ajax-call, event or plain mode; the master page then drives ExecuteStartEvent, DispatchEvents
 * (EVTFR2) and RenderHtmlContent (WEFR2). Drawing runs WEFR2 → Refresh → RFFR2, which runs the
 * refresh handler, reads one page of rows through cursor 0, sends each row, and calls WBFR0 to
 * close the grid and draw the pager. The paging state (first-record offset, end-of-data flag, rows
 * per page, rows sent) lives in fields and goes to the browser in hidden fields. A row event names
 * its row, and that row's account sequence is checked against a keyed hash before its handler
 * runs.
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
   /// Configuración SMTP: the page's main piece, page cycle (PA/WS/START/EVT/WE, the grid's refresh
   /// and read), drawing (WBFR0), grid rows (sendrow_202), the routine S112 and the events E18FR2 and
   /// E19FR2 that its metadata names, and its declarations, worked out from its pieces beside it (Start,
   /// Enter, Load, the pager's events, the posted values STRUPFR0 reads, the statements H00FR2-H00FR7)
   /// in the way the built list pages (pelnora011, pelnora183) have them. Captions are the page's own
   /// where its code names them; the columns' and pager's captions are the fields' names or ours.
   /// </summary>
   public partial class pelnora148 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds a stand-alone page. It creates its own GxContext, loads the data stores and marks
      /// itself main, so it owns the request rather than running inside another object's context.
      /// </summary>
      public pelnora148( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs the page inside a caller's context. No data stores are loaded here and IsMain stays
      /// false, so the caller keeps ownership of the context.
      /// </summary>
      public pelnora148( IGxContext context )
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
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The four combos must exist before initialize and INITWEB run: init_web_controls later
      /// names and fills them, and the drawing and refresh code reads them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavEmailtiposmtp = new GXCombobox();
         cmbavEmailssl = new GXCombobox();
      }

      /// <summary>
      /// Sets up properties, then reads and decrypts the first URL parameter, but only when
      /// nGotPars is 0. It branches three ways: "dyncall" switches to ajax-call mode and dispatches
      /// the next parameter; "gxajaxEvt" and "gxfullajaxEvt" validate an event call and move on to
      /// the next parameter; anything else is validated as a plain request. A failed
      /// IsValidAjaxCall sets GxWebError to 1 and returns at once, and that flag later blocks the
      /// start event and the drawing.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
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
            else if ( ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 ) || ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 ) )
            {
               // Only "gxajaxEvt" switches to event mode; "gxfullajaxEvt" is validated the same
               // way but keeps the current mode.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
               }
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A plain request goes on with the parameter exactly as received: the decrypted
               // value is replaced by the copy saved in gxfirstwebparm_bkp.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The order is needed. The objects are created first, then initialize, then INITWEB, so the
      /// request mode is known before the master page is loaded. In ajax-call mode the master page
      /// is skipped, since dyncall has already answered. cleanup runs on every path, including
      /// after an error.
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
            // For an ajax request without error the answer is the context's JSON response. When a
            // redirect is pending, headers, the redirect and any queued ajax commands are sent
            // instead of content.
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
         cleanup();
      }

      /// <summary>
      /// PAFR2 runs on every call but sets up the controls only once, through nDonePA. STARTFR2
      /// runs only for a non-ajax-call request with GxWebError still 0. The method returns 1 in
      /// ajax-call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAFR2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTFR2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page title, an optional BASE tag (only when sDynURL is not empty), styles and
      /// scripts, then the body and the opening of MAINFORM.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master-page styles are added only when the page does not wrap itself (nGXWrapped other
         // than 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The data-HasEnter attribute agrees with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora148.aspx") +"\">") ;
         // The browser places a fired event in these three hidden fields; EVTFR2 reads them back
         // on the next POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input in a zero-height div is the form's first submit button, so
         // pressing Enter in a field does not submit the form on its own.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The grid's state (rows sent, first record, end of data, page size) goes with the form.</summary>
      protected void SendCloseFormHiddens( )
      {
         GXKey = Crypto.GetSiteKey( );
         // The next POST needs these values to continue paging. nRC_GXsfl_20 is the number of rows
         // sent (set in WBFR0), GRID1_nFirstRecordOnPage is the zero-based offset of the page's
         // first row, GRID1_nEOF is 1 when the last read reached end of data, and GRID1_Rows is
         // the page size. The values are posted back under these exact names.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_20", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_20), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The grid's paging fields go into the form first, ahead of the focus field, keys,
         // security token and state; the scripts are included after </form>.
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
         // Content is drawn only for a request that is not in ajax-call mode and has no error. The
         // div's class falls back to "Form" when Form.Class is blank, giving "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEFR2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTFR2( ) ;
      }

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
         return formatLink("pelnora148.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA148" ;
      }

      public override string GetPgmdesc( )
      {
         return "Configuración SMTP" ;
      }

      /// <summary>
      /// Writes a text block with no tooltip or click event. Every label on the page goes through
      /// here with the same help page.
      /// </summary>
      void Label( string name, string caption, string cls )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", cls, 0, "", 1, 1, 0, 1, "HLP_PELNORA148.htm");
      }

      /// <summary>
      /// Each button first marks grid 20 as the event's grid (gx.evt.setGridEvt) and then posts
      /// evt. evt must be written as E\'NAME\'. so that EVTFR2, after dropping the leading E and
      /// the trailing dot, finds 'NAME'.
      /// </summary>
      void Button( string name, string caption, string evt, string cls, int enabled )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(20), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'"+""+"'"+",false,"+"'"+evt+"'", "", "", context.GetButtonType( ), "HLP_PELNORA148.htm");
      }

      /// <summary>
      /// The page body: the messages, the Google sign-in block, the actions, the grid; after the rows
      /// (wbEnd 20) the grid is closed and the pager and footer follow.
      /// </summary>
      protected void WBFR0( )
      {
         // Page output is switched off for ajax requests; the grid still reaches the response
         // through ajax_rsp_assign_grid below.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad guards the top half: it is drawn once per request, after which wbLoad becomes
         // true. A second WBFR0 call in the same request therefore runs only the grid-closing
         // half.
         if ( ! wbLoad )
         {
            // With nGXWrapped 1 the page writes its own headers and form opening here; WEFR2 then
            // calls RenderHtmlCloseForm to match.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxbcabecalho2_Internalname, "Configuración SMTP", "TextBlock");
            Label( lblTxtmensagemfixa_Internalname, lblTxtmensagemfixa_Caption, "TextBlock");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "TextBlock");
            GxWebStd.gx_div_start( context, divMysignin2_Internalname, divMysignin2_Visible, 0, "px", 0, "px", "", "start", "top", " gx-attribute=\"MYSIGNIN2\" onclick=\"gx.evt.execEvt('',false,'EMYSIGNIN2.CLICK.',this);\"", "", "div");
            Label( lblTxbbtgoogle_Internalname, lblTxbbtgoogle_Caption, "TextBlock");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            Button( bttBtnuso_Internalname, "Uso del SMTP", "E\\'USOSMTP\\'.", "btn-secundario", 1);
            Button( bttBtnadd_Internalname, bttBtnadd_Caption, "E\\'NUEVOSMTP\\'.", "btn-primario", 1);
            // The grid takes the page's wrapped mode before its header is written, since
            // StartGridControl20 and Cell branch on it.
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl20( ) ;
         }
         // RFFR2 sets wbEnd to 20 after the last row, so this half runs only once the rows have
         // been sent. Resetting wbEnd to 0 keeps the grid from being closed twice.
         if ( wbEnd == 20 )
         {
            wbEnd = 0;
            // nGXsfl_20_idx already points one past the last row sent. After three rows it is 4,
            // so nRC_GXsfl_20 becomes 3.
            nRC_GXsfl_20 = (int)(nGXsfl_20_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // In unwrapped mode the grid is an empty div that the client fills from hidden
               // data. The full grid definition (Grid1ContainerData) is sent only on a plain
               // request. The row values (Grid1ContainerDataV) are always sent: as a hidden field
               // for ajax or SPA requests, and as a raw input otherwise.
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            Label( lblTextblock2_Internalname, "Mostrando", "TextBlock");
            // The page-size combo's click posts VMOSTRANDO2.CLICK, which runs E11FR2. CurrentValue
            // is set from AV25Mostrando2 with the same three-digit text so both hold the same
            // value.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV25Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA148.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25Mostrando2), 3, 0));
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV34TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV34TotalRegistors, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA148.htm");
            Label( lblTextblock666_Internalname, "registro(s)", "TextBlock");
            // The pager buttons take their class and enabled state from fields, so the refresh and
            // pager handlers can switch them between paginacao_ativa and paginacao_inativa.
            Button( bttBtn_primeiro_Internalname, "Primero", "E\\'PRIMEIRO\\'.", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled);
            Button( bttBtn_anterior_Internalname, "Atrás", "E\\'ANTERIOR\\'.", bttBtn_anterior_Class, bttBtn_anterior_Enabled);
            Label( lblTextblock3_Internalname, "Página", "TextBlock");
            // The page combo's enabled state comes from cmbavPagatual.Enabled, and its click posts
            // VPAGATUAL.CLICK (E12FR2). The total-pages box formats AV33TotalPaginas with ZZZ9, so
            // it shows up to four digits.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA148.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30PagAtual), 4, 0));
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA148.htm");
            Button( bttBtn_proximo_Internalname, "Siguiente", "E\\'PROXIMO\\'.", bttBtn_proximo_Class, bttBtn_proximo_Enabled);
            Button( bttBtn_ultimo_Internalname, "Última", "E\\'ULTIMO\\'.", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled);
            // The page's Volver (no event of its own in the metadata): back to the breadcrumb's
            // previous page, the control panel.
            context.WriteHtmlText( "<a id=\""+bttBtnvoltar_Internalname+"\" href=\""+formatLink("pelnora020.aspx")+"\" class=\"btn-secundario btn-voltar\">Volver</a>") ;
            // The link to #MAINFORM wraps the label so a click scrolls back to the top of the
            // form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            Label( lblTxbtopo_Internalname, "Arriba", "btn-secundario btn-topo");
            context.WriteHtmlText( "</a>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the drawing flags, redirect target and error state for this request before STRUPFR0
      /// runs. wbLoad set to false lets WBFR0 draw its top half again.
      /// </summary>
      protected void STARTFR2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Configuración SMTP", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPFR0( ) ;
      }

      protected void WSFR2( )
      {
         STARTFR2( ) ;
         EVTFR2( ) ;
      }

      /// <summary>
      /// Runs the posted event (the dyn-event metadata's handlers); a row's 'EXCLUIR' carries the row
      /// number as its last four characters: the row's account is read and its hash checked first.
      /// </summary>
      protected void EVTFR2( )
      {
         // Events are read only on a POST, and only when no redirect is pending, the user has not
         // returned and wbErr is not set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Posted names take the form E<name>. for page events and E<name>.<row> for row
                  // events. Example: "E'PRIMEIRO'." loses its first letter, giving "'PRIMEIRO'.";
                  // the trailing dot marks a page event, and "'PRIMEIRO'" then runs E13FR2.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // ENTER runs E21FR2 only while wbErr is false, with Rfr0gs cleared; WEFR2
                        // sets Rfr0gs back to true before refreshing.
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              E21FR2 ();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E11FR2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E12FR2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           E13FR2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E14FR2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E15FR2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E16FR2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NUEVOSMTP'") == 0 )
                        {
                           E17FR2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "MYSIGNIN2.CLICK") == 0 )
                        {
                           E18FR2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'USOSMTP'") == 0 )
                        {
                           E19FR2 ();
                        }
                     }
                     else
                     {
                        // Row events end in four digits instead of a dot. Example:
                        // "'EXCLUIR'.0003" gives row "0003" and the name "'EXCLUIR'.". Row 3's
                        // control names are rebuilt, vEMAILSEQ_0003 is read into AV13EmailSeq, and
                        // the value is checked against hsh_20_0003 before E23FR2 runs.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( StringUtil.StrCmp(sEvt, "'EXCLUIR'.") == 0 )
                        {
                           nGXsfl_20_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                           sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
                           SubsflControlProps_202( ) ;
                           AV13EmailSeq = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmailseq_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                           CheckSecurityRowFR20( sGXsfl_20_idx) ;
                           // A failed check has already written a 403 answer. Returning here keeps
                           // E23FR2 from running with a sequence that does not match the signed
                           // one.
                           if ( GxWebError != 0 )
                           {
                              return  ;
                           }
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E23FR2 ();
                        }
                     }
                  }
                  // context.wbHandled is set for any non-empty event name, including names that no
                  // branch matches.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEFR2( )
      {
         // The refresh runs only when no redirect is pending. The form is closed here only for a
         // self-wrapped page, and only if the refresh itself did not lead to a redirect.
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

      protected void PAFR2( )
      {
         // nDonePA keeps the control setup to a single run per object, however often PAFR2 is
         // called.
         if ( nDonePA == 0 )
         {
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>The page-size choices (ours: the Start's 10 and its multiples) and the row combos.</summary>
      protected void init_web_controls( )
      {
         // The combo names match the v-prefixed names used by posted values and events, such as
         // vMOSTRANDO2 and VMOSTRANDO2.CLICK. Only the page-size combo gets fixed items here.
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("30", "30", 0);
         cmbavMostrando2.addItem("40", "40", 0);
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         cmbavEmailtiposmtp.Name = "vEMAILTIPOSMTP";
         cmbavEmailtiposmtp.WebTags = "";
         cmbavEmailssl.Name = "vEMAILSSL";
         cmbavEmailssl.WebTags = "";
      }

      protected void fix_multi_value_controls( )
      {
         // Passes AV25Mostrando2 through the combo's getValidValue and parses it back to a short,
         // so the size used for reading is one the combo accepts. The step is skipped while the
         // combo has no items.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV25Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
         }
      }

      /// <summary>
      /// Public entry to the grid refresh, used by WEFR2.
      /// </summary>
      public void Refresh( )
      {
         RFFR2( ) ;
      }

      /// <summary>
      /// The pager's refresh (E24FR2: page size, counts, buttons), then one page of the accounts
      /// (H00FR2 from GRID1_nFirstRecordOnPage), each row through the grid's Load (E22FR2).
      /// </summary>
      protected void RFFR2( )
      {
         // In ajax-call mode the existing rows are cleared first, so a refresh replaces the grid's
         // rows instead of adding to them.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // The refresh handler E24FR2 runs before any row is read, so values it sets in the paging
         // fields apply to the read below.
         wbStart = 20;
         gx_refresh_fired = false;
         /* Execute user event: Refresh */
         E24FR2 ();
         // Row numbering restarts at 1 ("0001") on every refresh, and the control names are
         // rebuilt for that row.
         nGXsfl_20_idx = 1;
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
         SubsflControlProps_202( ) ;
         bGXsfl_20_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         // The container's page size is -1 when subGrid1_Rows is 0, which is how
         // subGrid1_fnc_Recordsperpage reports no limit.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // When a redirect is pending or the user has returned, no rows are read and WBFR0 is not
         // called to close the grid.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_202( ) ;
            // GRID1_nCurrentRecord restarts at 0. Cursor 0 runs with the page's first-record
            // offset and AV25Mostrando2 as its parameters.
            GRID1_nCurrentRecord = 0;
            /* Using cursor H00FR2 */
            pr_default.execute(0, new Object[] {GRID1_nFirstRecordOnPage, AV25Mostrando2});
            // The loop stops at status 101, which this code treats as end of data (see GRID1_nEOF
            // below), or once GRID1_nCurrentRecord reaches the page size; with subGrid1_Rows 0,
            // only end of data stops it. Each row's columns are copied from the cursor buffers
            // into the A fields before the Load handler E22FR2 runs.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               A1673EmailHost = H00FR2_A1673EmailHost[0];
               A1674EmailPorta = H00FR2_A1674EmailPorta[0];
               A1671EmailRemetente = H00FR2_A1671EmailRemetente[0];
               A1672EmailSenha = H00FR2_A1672EmailSenha[0];
               A1669EmailSeq = H00FR2_A1669EmailSeq[0];
               A1675EmailSSL = H00FR2_A1675EmailSSL[0];
               A1676EmailTimeOut = H00FR2_A1676EmailTimeOut[0];
               A1670EmailUsuario = H00FR2_A1670EmailUsuario[0];
               A1857EmailApodo = H00FR2_A1857EmailApodo[0];
               A1856EmailTipoSMTP = H00FR2_A1856EmailTipoSMTP[0];
               A1954EmailIsOAuth = H00FR2_A1954EmailIsOAuth[0];
               A1968AuthContaSeq = H00FR2_A1968AuthContaSeq[0];
               /* Execute user event: Grid1.Load */
               E22FR2 ();
               pr_default.readNext(0);
            }
            // GRID1_nEOF is 1 only when the read ran out of rows. A loop that stopped on a full
            // page leaves it at 0, which is what lets subgrid1_nextpage move forward.
            GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // wbEnd 20 tells WBFR0 to close the grid and draw the pager below it.
            wbEnd = 20;
            WBFR0( ) ;
         }
         bGXsfl_20_Refreshing = true;
      }

      /// <summary>
      /// The page count is the record count divided by the page size, rounded up. Example with 10
      /// per page: for 25 rows, 25 % 10 = 5, and 25/10 = 2.5 is cut to 2 by the long cast, plus 1,
      /// giving 3; for 20 rows the remainder is 0, giving exactly 2.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Runs cursor 1 for the total count, stores it in GRID1_nRecordCount and also returns it.
      /// Each call runs the count query again.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         /* Using cursor H00FR3 */
         pr_default.execute(1);
         GRID1_nRecordCount = H00FR3_AGRID1_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// A positive subGrid1_Rows is the page size, so 10 gives 10; 0 means no limit and is
      /// returned as -1.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// The page number is one-based. Example with 10 per page: offset 20 gives 20/10 = 2, plus 1,
      /// page 3; offset 25 gives 2.5, cut to 2, so also page 3.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nFirstRecordOnPage)/ (decimal)(subGrid1_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// The first page is always offset 0, and the method always returns 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Moves forward only when the total count fills at least one page and the last read did not
      /// reach end of data; otherwise it returns 2 and leaves the offset unchanged. Example: 25
      /// rows, 10 per page, offset 0, GRID1_nEOF 0: the offset becomes 10 and 0 is returned.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page only when a whole page lies before the offset. Example with 10 per
      /// page: offset 20 becomes 10 and 0 is returned; offset 5 stays and 2 is returned.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Places the offset at the start of the last page, which may be partial. Example with 10 per
      /// page: 25 rows give 25 - 5 = 20; 30 rows give 30 - 10 = 20; 8 rows, not more than one page,
      /// give 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Page numbers are one-based: page 3 at 10 per page gives offset 20, and page 0 or below
      /// gives offset 0. No upper bound is checked here.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         // Sets the program description and name variables, then aligns the page size with the
         // combo's values before the start event runs.
         AV46Pgmdesc = "Configuración SMTP";
         AV45Pgmname = "PELNORA148";
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The OAuth account of a type-3 row (Grid1.Load): the signed-in account's e-mail (H00FR6) is the
      /// row's user, as pelnora025 shows it, and the enabled Google provider's SMTP host (H00FR7) its host.
      /// </summary>
      protected void S112( )
      {
         /* Routine */
         returnInSub = false;
         /* Using cursor H00FR6 */
         pr_default.execute(4, new Object[] {AV39AuthContaSeq});
         // Reads every row of cursor 4 for AV39AuthContaSeq, and each row overwrites
         // AV18EmailUsuario, so the last row wins. With no row, AV18EmailUsuario keeps its earlier
         // value.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1968AuthContaSeq = H00FR6_A1968AuthContaSeq[0];
            A1963AuthContaEmail = H00FR6_A1963AuthContaEmail[0];
            AV18EmailUsuario = A1963AuthContaEmail;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Using cursor H00FR7 */
         pr_default.execute(5);
         // Only the first row of cursor 5 is used; with none, AV9EmailHost is left as it was.
         if ( (pr_default.getStatus(5) != 101) )
         {
            A1937ProvIsGoogle = H00FR7_A1937ProvIsGoogle[0];
            A1846ProvHostSMTP = H00FR7_A1846ProvHostSMTP[0];
            AV9EmailHost = A1846ProvHostSMTP;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// MYSIGNIN2.CLICK: the Google sign-in for SMTP (pnuc532's address, type 2 as pelnora025's
      /// accounts); its error, if any, is the page's message.
      /// </summary>
      protected void E18FR2( )
      {
         /* Mysignin2_Click Routine */
         returnInSub = false;
         // pnuc532 returns an address and an error text through out parameters. The error is
         // trimmed on the right, so a blank text counts as success, and CallWebObject then sends
         // the browser to the returned address.
         new pnuc532(context ).execute(  true,  false,  false,  2,  false, out  AV43URLAutenticacao, out  AV41Exception) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41Exception)) )
         {
            CallWebObject(AV43URLAutenticacao);
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // GXt_char1 is cleared before pnuc037 fills it. The result becomes the message label's
            // caption, and AssignProp sends the new caption to the client.
            GXt_char1 = "";
            new pnuc037(context ).execute(  AV41Exception, 3, "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
      }

      /// <summary>
      /// 'USOSMTP': the page's messages send the user to the "Uso del SMTP" page, which stands in no
      /// part: the event says so.
      /// </summary>
      protected void E19FR2( )
      {
         /* Usosmtp Routine */
         returnInSub = false;
         // Follows the same pnuc037 and AssignProp steps as E18FR2's error branch, but with a
         // fixed text, and it always writes the message.
         GXt_char1 = "";
         new pnuc037(context ).execute(  "La pantalla \"Uso del SMTP\" no está disponible.", 3, "", out  GXt_char1) ;
         lblTxtmensagem_Caption = GXt_char1;
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      /// <summary>
      /// Gives each row control its row's four-digit suffix, so row 3 yields vEMAILSEQ_0003. It
      /// must run whenever sGXsfl_20_idx changes, because cgiGet and the row drawing look controls
      /// up by these names.
      /// </summary>
      protected void SubsflControlProps_202( )
      {
         edtavEditar_Internalname = "vEDITAR_"+sGXsfl_20_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_20_idx;
         edtavEmailapodo_Internalname = "vEMAILAPODO_"+sGXsfl_20_idx;
         cmbavEmailtiposmtp_Internalname = "vEMAILTIPOSMTP_"+sGXsfl_20_idx;
         edtavEmailremetente_Internalname = "vEMAILREMETENTE_"+sGXsfl_20_idx;
         edtavEmailusuario_Internalname = "vEMAILUSUARIO_"+sGXsfl_20_idx;
         edtavEmailhost_Internalname = "vEMAILHOST_"+sGXsfl_20_idx;
         edtavEmailseq_Internalname = "vEMAILSEQ_"+sGXsfl_20_idx;
         edtavEmailporta_Internalname = "vEMAILPORTA_"+sGXsfl_20_idx;
         edtavEmailsenha_Internalname = "vEMAILSENHA_"+sGXsfl_20_idx;
         cmbavEmailssl_Internalname = "vEMAILSSL_"+sGXsfl_20_idx;
         edtavEmailtimeout_Internalname = "vEMAILTIMEOUT_"+sGXsfl_20_idx;
         edtavOauthsimnao_Internalname = "vOAUTHSIMNAO_"+sGXsfl_20_idx;
      }

      /// <summary>
      /// Adds one grid cell. In wrapped mode it also writes the &lt;td&gt;, hidden with
      /// display:none when visible is 0; the column itself is added to Grid1Row in both modes.
      /// </summary>
      void Cell( string name, string value, int enabled, int visible, string evt )
      {
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+((visible==0) ? " style=\"display:none;\"" : "")+">") ;
         }
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {name,value,value,"","'"+""+"'"+",false,"+"'"+evt+"'","","","","","",(short)0,"Attribute","","Attribute","","",(short)visible,(int)enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)1,(short)20,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
      }

      /// <summary>One account's row: edit and delete links, then the account's fields as Load sets them.</summary>
      protected void sendrow_202( )
      {
         // The row number is padded to four digits. Rows beyond the page size are skipped without
         // advancing nGXsfl_20_idx; with subGrid1_Rows 0, every row is added.
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
         SubsflControlProps_202( ) ;
         if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_20_idx <= subGrid1_fnc_Recordsperpage( ) * 1 ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // Row classes alternate: row 2 gets "Grid tab_masterEven" and row 3 "Grid
            // tab_masterOdd".
            subGrid1_Linesclass = "Grid tab_master"+((nGXsfl_20_idx % 2 == 0) ? "Even" : "Odd");
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_20_idx+"\">") ;
            }
            Cell( edtavEditar_Internalname, AV7Editar, edtavEditar_Enabled, 1, "");
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // The 'EXCLUIR' cell posts E'EXCLUIR'. followed by the row number, the form EVTFR2
               // splits into name and row. The event fires only when edtavExcluir_Jsonclick
               // evaluates true in the browser.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" onclick=\"if("+edtavExcluir_Jsonclick+"){gx.evt.execEvt('',false,'E\\'EXCLUIR\\'."+sGXsfl_20_idx+"',this);}\">") ;
            }
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavExcluir_Internalname,AV19Excluir,AV19Excluir,"","'"+""+"'"+",false,"+"'"+"E\\'EXCLUIR\\'."+sGXsfl_20_idx+"'","","","","",edtavExcluir_Jsonclick,(short)7,"Attribute","","Attribute","","",(short)1,(int)edtavExcluir_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)1,(short)20,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
            Cell( edtavEmailapodo_Internalname, AV8EmailApodo, edtavEmailapodo_Enabled, 1, "");
            Cell( cmbavEmailtiposmtp_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmailTipoSMTP), 4, 0)), cmbavEmailtiposmtp.Enabled, 1, "");
            Cell( edtavEmailremetente_Internalname, AV11EmailRemetente, edtavEmailremetente_Enabled, 1, "");
            Cell( edtavEmailusuario_Internalname, AV18EmailUsuario, edtavEmailusuario_Enabled, 1, "");
            Cell( edtavEmailhost_Internalname, AV9EmailHost, edtavEmailhost_Enabled, 1, "");
            // The sequence and password cells are sent with visible 0, so they stay hidden; the
            // sequence cell is the value EVTFR2 reads back for a row event. The OAuth column
            // follows edtavOauthsimnao_Visible.
            Cell( edtavEmailseq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13EmailSeq), 10, 0, ",", "")), edtavEmailseq_Enabled, 0, "");
            Cell( edtavEmailporta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EmailPorta), 8, 0, ",", "")), edtavEmailporta_Enabled, 1, "");
            Cell( edtavEmailsenha_Internalname, AV12EmailSenha, edtavEmailsenha_Enabled, 0, "");
            Cell( cmbavEmailssl_Internalname, StringUtil.RTrim( AV14EmailSSL), cmbavEmailssl.Enabled, 1, "");
            Cell( edtavEmailtimeout_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15EmailTimeOut), 18, 0, ",", "")), edtavEmailtimeout_Enabled, 1, "");
            Cell( edtavOauthsimnao_Internalname, AV40oAuthSimNao, edtavOauthsimnao_Enabled, edtavOauthsimnao_Visible, "");
            Grid1Container.AddRow(Grid1Row);
            // The index advances only for a row actually added, and WBFR0 derives nRC_GXsfl_20
            // from it.
            nGXsfl_20_idx = nGXsfl_20_idx+1;
         }
      }

      /// <summary>The row's account (its sequence) is signed, so a posted delete names a row this page sent.</summary>
      protected void sendsecurityrow_202( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash both to the row ("hsh_20_0003PELNORA148" for row 3) and to this
         // page, and the sequence is formatted with ZZZZZZZZZ9. CheckSecurityRowFR20 must build
         // the same string, so any change here has to be made there too.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_20_"+sGXsfl_20_idx+"PELNORA148");
         forbiddenHiddens.Add("EmailSeq", context.localUtil.Format( (decimal)(AV13EmailSeq), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_20_"+sGXsfl_20_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void CheckSecurityRowFR20( string sGXChecksfl_idx )
      {
         // Rebuilds the salted string for the posted row from AV13EmailSeq and checks it against
         // the posted hsh_20_<row> under the site key. On a mismatch it logs the values, sets
         // GxWebError to 1 and writes a 403 page; EVTFR2 stops on that error.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_20_"+sGXChecksfl_idx+"PELNORA148");
         forbiddenHiddens.Add("EmailSeq", context.localUtil.Format( (decimal)(AV13EmailSeq), "ZZZZZZZZZ9"));
         hsh = cgiGet( "hsh"+"_20_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora148:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>The grid's header: the columns' names, in the order Load fills them.</summary>
      protected void StartGridControl20( )
      {
         // Wrapped mode writes the table and a header row of 13 titles. They must keep the same
         // order and number as the 13 cells sendrow_202 adds: the blank titles sit over the two
         // action cells and the hidden sequence and password cells. Unwrapped mode clears and
         // re-labels the container instead.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS"+"\" data-gxgridid=\"20\">") ;
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            foreach ( string title in new string[] {"", "", "Apodo", "Tipo SMTP", "Remitente", "Usuario", "Host", "", "Puerto", "", "SSL", "Timeout", "OAuth"} )
            {
               context.WriteHtmlText( "<th class=\"Grid tab_masterTitle\">") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         else
         {
            Grid1Container.Clear();
            Grid1Container.SetWrapped(nGXWrapped);
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Class", "Grid tab_master");
         }
      }

      protected void init_default_properties( )
      {
         // These ids become the controls' HTML ids and posted names, and EVTFR2 and the row code
         // match on them, so renaming one detaches its event or value.
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTxtmensagemfixa_Internalname = "TXTMENSAGEMFIXA";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         divMysignin2_Internalname = "MYSIGNIN2";
         lblTxbbtgoogle_Internalname = "TXBBTGOOGLE";
         bttBtnuso_Internalname = "BTNUSO";
         bttBtnadd_Internalname = "BTNADD";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // The defaults match page one: first and previous start inactive, next and last start
         // active. subGrid1_Rows 0 means no row limit until a handler sets one.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         edtavExcluir_Jsonclick = "";
         cmbavMostrando2_Jsonclick = "";
         cmbavPagatual_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         bttBtnadd_Caption = "Nuevo SMTP";
         divMysignin2_Visible = 1;
         edtavOauthsimnao_Visible = 1;
         cmbavPagatual.Enabled = 1;
         lblTxbbtgoogle_Caption = "";
         subGrid1_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Configuración SMTP";
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora148.js", "?2026121511000000", false, true, false);
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// Holds 20 once grid 20's rows have been sent and WBFR0 must close the grid; 0 otherwise.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short nGXWrapped ;
      /// <summary>
      /// 1 when the last page read ended at end of data, otherwise 0; posted back as GRID1_nEOF.
      /// </summary>
      private short GRID1_nEOF ;
      private short AV25Mostrando2 ;
      private short AV30PagAtual ;
      private short AV33TotalPaginas ;
      private short AV20i ;
      private short AV27ObjUsrConsultar ;
      private short AV29ObjUsrIncluir ;
      private short AV26ObjUsrAlterar ;
      private short AV28ObjUsrExcluir ;
      private short AV47GXLvl26 ;
      private short A1858EmailUsoSMTP ;
      private short A1856EmailTipoSMTP ;
      private short AV16EmailTipoSMTP ;
      private int nRC_GXsfl_20 ;
      /// <summary>
      /// The next row number to send, one-based; sGXsfl_20_idx holds the same number padded to four
      /// digits.
      /// </summary>
      private int nGXsfl_20_idx=1 ;
      /// <summary>
      /// Rows per page; 0 means no limit, reported as -1 by subGrid1_fnc_Recordsperpage.
      /// </summary>
      private int subGrid1_Rows ;
      private int A1674EmailPorta ;
      private int AV10EmailPorta ;
      private int divMysignin2_Visible ;
      private int edtavOauthsimnao_Visible ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavEditar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavEmailapodo_Enabled ;
      private int edtavEmailremetente_Enabled ;
      private int edtavEmailusuario_Enabled ;
      private int edtavEmailhost_Enabled ;
      private int edtavEmailseq_Enabled ;
      private int edtavEmailporta_Enabled ;
      private int edtavEmailsenha_Enabled ;
      private int edtavEmailtimeout_Enabled ;
      private int edtavOauthsimnao_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      /// <summary>
      /// Zero-based offset of the current page's first row in the account list; every pager method
      /// moves this value.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nRecordCount ;
      private long A1669EmailSeq ;
      private long A1676EmailTimeOut ;
      private long A1968AuthContaSeq ;
      private long AV13EmailSeq ;
      private long AV15EmailTimeOut ;
      private long AV39AuthContaSeq ;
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
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sGXsfl_20_idx="0001" ;
      private string hsh ;
      private string GXEncryptionTmp ;
      private string GXt_char1 ;
      private string GXCCtl ;
      private string ROClassString ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Internalname ;
      private string A1963AuthContaEmail ;
      private string A1846ProvHostSMTP ;
      private string A1673EmailHost ;
      private string A1671EmailRemetente ;
      private string A1672EmailSenha ;
      private string A1675EmailSSL ;
      private string A1670EmailUsuario ;
      private string A1857EmailApodo ;
      private string AV7Editar ;
      private string AV19Excluir ;
      private string AV8EmailApodo ;
      private string AV11EmailRemetente ;
      private string AV18EmailUsuario ;
      private string AV9EmailHost ;
      private string AV12EmailSenha ;
      private string AV14EmailSSL ;
      private string AV40oAuthSimNao ;
      private string AV46Pgmdesc ;
      private string AV45Pgmname ;
      private string AV34TotalRegistors ;
      private string AV44auxHTML ;
      private string AV31pEmailApodo ;
      private string AV5auxMsg ;
      private string AV43URLAutenticacao ;
      private string AV41Exception ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagemfixa_Caption ;
      private string lblTxbbtgoogle_Caption ;
      private string bttBtnadd_Caption ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_ultimo_Class ;
      private string lblTxtmensagemfixa_Jsonclick ;
      private string lblTxtmensagem_Jsonclick ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock666_Jsonclick ;
      private string lblTxbbtgoogle_Jsonclick ;
      private string bttBtnuso_Jsonclick ;
      private string bttBtnadd_Jsonclick ;
      private string edtavExcluir_Jsonclick ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalregistors_Jsonclick ;
      private string edtavTotalpaginas_Jsonclick ;
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxtmensagemfixa_Internalname ;
      private string lblTxtmensagem_Internalname ;
      private string divMysignin2_Internalname ;
      private string lblTxbbtgoogle_Internalname ;
      private string bttBtnuso_Internalname ;
      private string bttBtnadd_Internalname ;
      private string lblTextblock2_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string edtavTotalregistors_Internalname ;
      private string lblTextblock666_Internalname ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_anterior_Internalname ;
      private string lblTextblock3_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string lblTxbtopo_Internalname ;
      private string edtavEditar_Internalname ;
      private string edtavExcluir_Internalname ;
      private string edtavEmailapodo_Internalname ;
      private string cmbavEmailtiposmtp_Internalname ;
      private string edtavEmailremetente_Internalname ;
      private string edtavEmailusuario_Internalname ;
      private string edtavEmailhost_Internalname ;
      private string edtavEmailseq_Internalname ;
      private string edtavEmailporta_Internalname ;
      private string edtavEmailsenha_Internalname ;
      private string cmbavEmailssl_Internalname ;
      private string edtavEmailtimeout_Internalname ;
      private string edtavOauthsimnao_Internalname ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once WBFR0's top half has been drawn during this request; STARTFR2 resets it.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool bGXsfl_20_Refreshing=false ;
      private bool AV37isMsgErro ;
      private bool AV21isSmtpComUso ;
      private bool AV22isSmtpComUso2 ;
      private bool AV23isSMTPEmpresa ;
      private bool AV24isTemUso ;
      private bool A1954EmailIsOAuth ;
      private bool AV38isOAuth ;
      private bool A1937ProvIsGoogle ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavEmailtiposmtp ;
      private GXCombobox cmbavEmailssl ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXProperties forbiddenHiddens ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IGxSession AV36WebSession ;
      private SdtSDTBread AV32SDTBRead ;
      private SdtVariaveisGlobais AV35VariaveisGlobais ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Row buffers for cursor 0. Each readNext refills element 0, which RFFR2 copies into the A
      /// fields.
      /// </summary>
      private string[] H00FR2_A1673EmailHost ;
      private int[] H00FR2_A1674EmailPorta ;
      private string[] H00FR2_A1671EmailRemetente ;
      private string[] H00FR2_A1672EmailSenha ;
      private long[] H00FR2_A1669EmailSeq ;
      private string[] H00FR2_A1675EmailSSL ;
      private long[] H00FR2_A1676EmailTimeOut ;
      private string[] H00FR2_A1670EmailUsuario ;
      private string[] H00FR2_A1857EmailApodo ;
      private bool[] H00FR2_n1857EmailApodo ;
      private short[] H00FR2_A1856EmailTipoSMTP ;
      private bool[] H00FR2_n1856EmailTipoSMTP ;
      private bool[] H00FR2_A1954EmailIsOAuth ;
      private long[] H00FR2_A1968AuthContaSeq ;
      private bool[] H00FR2_n1968AuthContaSeq ;
      private long[] H00FR3_AGRID1_nRecordCount ;
      private long[] H00FR4_A1669EmailSeq ;
      private long[] H00FR5_A1669EmailSeq ;
      private short[] H00FR5_A1858EmailUsoSMTP ;
      private long[] H00FR6_A1968AuthContaSeq ;
      private bool[] H00FR6_n1968AuthContaSeq ;
      private string[] H00FR6_A1963AuthContaEmail ;
      private long[] H00FR7_A1844ProvSequencial ;
      private bool[] H00FR7_A1937ProvIsGoogle ;
      private string[] H00FR7_A1846ProvHostSMTP ;
   }
}
