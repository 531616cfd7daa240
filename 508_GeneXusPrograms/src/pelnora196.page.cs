/*
 * Serves the exchange logs web page: a filter panel, a paged grid of log rows and pager controls.
 * The page is drawn inside the master page, or through getresponse as a wrapped fragment. A
 * request enters webExecute, which builds the combo objects, initializes, and lets INITWEB route
 * on the first parameter to a dynamic call, an Ajax event or a new grid row before any HTML is
 * written. On a full load the master page is given this page as its data area, and the overridden
 * Render methods supply the head, the body and the form close. WBIX0 draws the body through a
 * chain of nested table routines, split around the grid rows by wbEnd and wbLoad. The form close
 * writes hidden fields that carry grid counters and page state back with the next post.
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
   /// The exchange logs page (Logs do Intercambio): its main piece, page cycle start, filter, grid
   /// and pager drawing and declarations, worked out from the page's pieces beside it (its events,
   /// routines, grid header and row sending, control names, dyn-event metadata) in the way the
   /// built log page pelnora029 has them.
   /// </summary>
   public partial class pelnora196 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds a stand-alone page. It makes its own context, loads the data stores before looking
      /// up the "Default" one, marks itself as the main object and sets the "Blank" theme.
      /// </summary>
      public pelnora196( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Builds the page inside a caller's context. IsMain stays false, and this constructor loads
      /// no data stores and sets no theme, so both come from whoever created that context.
      /// </summary>
      public pelnora196( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point. It goes through ExecutePrivate, which clears isStatic and then runs
      /// the full webExecute cycle.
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

      protected override void createObjects( )
      {
         // New combo objects are created on every request, from both webExecute and setparameters,
         // so each render fills fresh instances instead of ones left over from an earlier call.
         cmbavFiltroacaointercambio = new GXCombobox();
         cmbavFillogtipodoc = new GXCombobox();
         cmbavLginttipo = new GXCombobox();
         cmbavLgintacaointercambio = new GXCombobox();
         cmbavLogcfetipodescricao = new GXCombobox();
         cmbavLogtipo = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first request parameter and routes the request. Parameters are read only while
      /// nGotPars is 0, and getresponse sets it to 1, so a wrapped render skips this parsing. Any
      /// route that fails IsValidAjaxCall sets GxWebError to 1 and returns; ExecuteStartEvent and
      /// RenderHtmlContent then skip their drawing.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is saved before decryption. Only the Ajax markers are matched
            // against the decrypted form, and a plain page request goes on with the value exactly
            // as it arrived.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" hands the next parameter to dyncall and ends INITWEB at once, so nothing
            // after this block, including the URL push, runs for it.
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
               // For "gxajaxEvt" the page switches to Ajax event mode and, once the call is valid,
               // takes the next parameter as the real first one. "gxfullajaxEvt" below does the
               // same without changing the mode.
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
               // A new-row request is answered by gxnrGrddados_newrow_invoke, which runs its own
               // validity check, and INITWEB returns without any further step.
               gxnrGrddados_newrow_invoke( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               // Any other first parameter must still pass the non-Ajax validity check, and
               // failing it marks the request as an error.
               GxWebError = 1;
               return  ;
            }
            else
            {
               // A valid ordinary request gets back the undecrypted parameter saved above.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed onto the context only when local storage is not supported,
         // and only for requests that got this far without returning early.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The combos exist before initialize runs, and INITWEB parses parameters only after both,
         // so whichever route it takes works on initialized fields.
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax-call mode, which INITWEB sets for dyncall and new-row requests, nothing in this
         // block runs and only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name with this page's context and receives this
            // page as its data area before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no error gets output switched
            // back on. It then receives either the JSON response or, when a redirect is pending,
            // the headers, the redirect to context.wjLoc and the queued Ajax commands.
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
         // cleanup runs on every path through webExecute, including requests flagged as errors by
         // INITWEB.
         cleanup();
      }

      /// <summary>
      /// Returns 1 in Ajax-call mode and 0 otherwise. PAIX2 always runs, but STARTIX2 resets the
      /// drawing state only for a non-Ajax request without error.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAIX2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTIX2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // The meta items passed here include the description, and on non-SPA requests the
         // generator entry, that STARTIX2 adds to Form.Meta.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is set, which getresponse does from its
         // argument, so relative links in a wrapped render resolve against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master styles are added only when the page is not wrapped; getresponse sets nGXWrapped
         // to 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Each script URL carries a query string from the build number or the cache-invalidation
         // token, so a changed value makes browsers fetch a fresh copy.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is true, which matches HasEnterEvent always returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body style is built from the form colors, for example
         // "background-color:<back>;color:<text>;". An unwrapped page then appends
         // "-moz-opacity:0;opacity:0;", so its body starts fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after trimming, and
         // its URL goes through convertURL first.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. Its id MAINFORM is the target of the "Arriba"
         // link in the footer.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora196.aspx") +"\">") ;
         // The three event fields (name, grid and row) are written empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit button sits in a zero-height div with hidden overflow, so it takes no
         // visible space.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput is read again now that the head and the form opening have been written.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void gxnrGrddados_newrow_invoke( )
      {
         // The row count and the grid index come in as request parameters. The numeric index and
         // its padded text form are read separately and not derived from each other, so a caller
         // has to send matching values, such as "5" and "0005".
         nRC_GXsfl_76 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_76"), "."));
         nGXsfl_76_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_76_idx"), "."));
         sGXsfl_76_idx = GetPar( "sGXsfl_76_idx");
         // Ajax-call mode is set before the validity check. An invalid call sets GxWebError to 1,
         // and no row is produced.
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
         // Only stores the site key in GXKey; nothing is written to the response here.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The values the events read back without a field of their own (the dyn-event metadata's
      /// iparms): the row count, today, the date error flag, the cloud flag (signed) and the
      /// page's collection.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Counters go out as plain digits. With zero decimals and LTrim, a row count of 25
         // becomes "25", so the separator arguments never show up in the text.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_76", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_76), 8, 0, ",", "")));
         // Today's date is written as text with "/" as its separator.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_boolean_hidden_field( context, "vISERRORDATA", AV21isErrorData);
         GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM", AV49isNuvem);
         // The cloud flag is written together with a companion field that holds a token computed
         // from its value, so a changed flag no longer matches its token.
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV49isNuvem, context));
         // The log collection goes back as an SDT attribute in an Ajax response and as a hidden
         // SDT field on a full load.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTLOGSINTERCAMBIO", AV57SDTLogsIntercambio);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTLOGSINTERCAMBIO", AV57SDTLogsIntercambio);
         }
         // The grid's paging state goes back with the next post: the first record on the page (up
         // to 15 digits), the end-of-data flag (one digit) and the record count (up to 5 digits).
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Page hiddens come first, then the focus control, encryption key, security token,
         // component objects, server commands and state, all inside the form before it closes.
         // Scripts are added only after the closing tag.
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
         // The body div is written only for a non-Ajax request with no error. Its class joins
         // "gx-ct-body" with the form class plus "-fx", so an empty Form.Class gives "gx-ct-body
         // Form-fx" and a class "Main" gives "gx-ct-body Main-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEIX2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is left entirely to EVTIX2.
         EVTIX2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, in line with the data-HasEnter attribute written on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora196.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA196" ;
      }

      public override string GetPgmdesc( )
      {
         return "Logs do Intercambio" ;
      }

      /// <summary>
      /// The page body: the message line, then the main table (title, filters, grid and pager,
      /// footer buttons). Called per grid row and once after the rows; the first call draws up to
      /// the grid's start, the call after the rows (wbEnd 76) closes the grid and draws the rest.
      /// </summary>
      protected void WBIX0( )
      {
         // In an Ajax request, output is switched off before any drawing starts.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first call after STARTIX2, and that call draws from the
         // top. Later calls walk the same chain with wbgen false, so they write nothing until
         // wbEnd reaches 76.
         if ( ! wbLoad )
         {
            // Only a wrapped render writes the headers and the form opening at this point;
            // getresponse sets nGXWrapped to 1.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA196.htm");
            // The chain runs table1_3 into table2_10, whose end part starts the grid. When wbEnd
            // is 76 it continues through table3_89, table4_93 and table5_105, then climbs back out
            // through their end parts to table1_3's end part, which draws the footer. Every path
            // ends in wb_table1_3_IX2e, which sets wbLoad.
            wb_table1_3_IX2( true) ;
         }
         else
         {
            // On later calls nothing is written until wb_table2_10_IX2e sees wbEnd 76. That call
            // closes the grid and then draws the pager and the footer.
            wb_table1_3_IX2( false) ;
         }
      }

      /// <summary>
      /// Draws the footer: the back button, which raises the cancel event through grid 76's event
      /// setter, and the "Arriba" link to MAINFORM. Whatever wbgen is, it sets wbLoad, which is how
      /// WBIX0 knows the top of the page is already out.
      /// </summary>
      protected void wb_table1_3_IX2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 124,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(76), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Opens the main table at full width (LTrimStr of 100 gives "100", so the style is " width:
      /// 100%;"), writes the title row and opens the cell that holds the filters.
      /// </summary>
      protected void wb_table1_3_IX2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Logs do Intercambio", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA196.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_10_IX2( true) ;
         }
         else
         {
            wb_table2_10_IX2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// The filters: a title row (dates, description, action), the two dates, the description and
      /// the action; the RUT, number and series (table 3); the CFE type. The captions are the
      /// grid's column titles ("Fecha/Hora", "Descripción", "Acción", "Número", "Serie", "Tipo de
      /// CFE"); "RUT" for the RUT filter is ours, from the grid's "RUT Emisor"/"RUT Receptor".
      /// </summary>
      protected void wb_table2_10_IX2( bool wbgen )
      {
         // With wbgen false no filter HTML is written, but control still passes to the end part so
         // the grid check is reached.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Fecha/Hora", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Descripción", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Acción", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFilinilogdtahora_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The start date is written as text and shown through the picture "99/99/99 99:99:99",
            // which is 17 characters, the same as its field and maximum length. The browser checks
            // it as a day-month-year date before raising change or blur.
            GxWebStd.gx_single_line_edit( context, edtavFilinilogdtahora_Internalname, context.localUtil.TToC( AV10FilIniLogDtaHora, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV10FilIniLogDtaHora, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilinilogdtahora_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA196.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFilfimlogdtahora_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The end date is rendered the same way as the start date, with its own value and
            // control name.
            GxWebStd.gx_single_line_edit( context, edtavFilfimlogdtahora_Internalname, context.localUtil.TToC( AV9FilFimLogDtaHora, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV9FilFimLogDtaHora, "99/99/99 99:99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',8,24,'spa',false,0);;gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFilfimlogdtahora_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA196.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            // The description filter shows 80 characters but accepts up to 5000.
            GxWebStd.gx_single_line_edit( context, edtavFillogerrdescricao_Internalname, AV12FilLogErrDescricao, StringUtil.RTrim( context.localUtil.Format( AV12FilLogErrDescricao, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFillogerrdescricao_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 80, "chr", 1, "row", 5000, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            // The action combo is drawn with its value, then CurrentValue is set and the item list
            // pushed with AssignProp. An empty AV63FiltroAcaoIntercambio is rendered as empty text
            // after RTrim.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltroacaointercambio, cmbavFiltroacaointercambio_Internalname, StringUtil.RTrim( AV63FiltroAcaoIntercambio), 1, cmbavFiltroacaointercambio_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,29);\"", "", true, (short)(1), "HLP_PELNORA196.htm");
            cmbavFiltroacaointercambio.CurrentValue = StringUtil.RTrim( AV63FiltroAcaoIntercambio);
            AssignProp("", false, cmbavFiltroacaointercambio_Internalname, "Values", (string)(cmbavFiltroacaointercambio.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"4\">") ;
            // The nested table3 reuses sStyleString, which is still empty from table2's opening.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "RUT", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Número", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Serie", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            // The RUT filter is limited to 12 characters.
            GxWebStd.gx_single_line_edit( context, edtavFiltroruc_Internalname, StringUtil.RTrim( AV50FiltroRUC), StringUtil.RTrim( context.localUtil.Format( AV50FiltroRUC, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltroruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
            // The number filter is an integer of up to 7 digits. The picture "ZZZZZZ9" shows 0 as
            // "0" and 1234 as "1234", and the browser accepts digits only.
            GxWebStd.gx_single_line_edit( context, edtavFillognro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13FilLogNro), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV13FilLogNro), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,42);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFillognro_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            // The series filter allows 2 characters and is displayed through the "@!" picture.
            GxWebStd.gx_single_line_edit( context, edtavFillogserie_Internalname, AV15FilLogSerie, StringUtil.RTrim( context.localUtil.Format( AV15FilLogSerie, "@!")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFillogserie_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Tipo de CFE", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 52,'',false,'',0)\"";
            // The CFE type combo's value is the short turned into trimmed text, so 101 becomes
            // "101" and 0 becomes "0". The combo then gets the same CurrentValue and AssignProp
            // steps as the action filter.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFillogtipodoc, cmbavFillogtipodoc_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilLogTipoDoc), 3, 0)), 1, cmbavFillogtipodoc_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,52);\"", "", true, (short)(1), "HLP_PELNORA196.htm");
            cmbavFillogtipodoc.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilLogTipoDoc), 3, 0));
            AssignProp("", false, cmbavFillogtipodoc_Internalname, "Values", (string)(cmbavFillogtipodoc.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_IX2e( true) ;
         }
         else
         {
            wb_table2_10_IX2e( false) ;
         }
      }

      protected void wb_table2_10_IX2e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the main-table cell that holds the filters, adds a row for the search button
            // and then opens the full-width cell that holds the grid and, later, the pager.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
            ClassString = "btn-primario btn-shadow btn-md mt10";
            StyleString = "";
            // The Search button raises the same 'PRIMEIRO' event as the First button, so a new
            // search always restarts at page 1.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(76), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;width:100%")+"\">") ;
            // The grid is told the wrapped mode before it starts. The close branch below reads
            // that mode back to choose between closing raw HTML and sending the grid data.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl76( ) ;
         }
         // wbEnd equal to 76 means the grid has finished rendering its rows. nGXsfl_76_idx has
         // already moved one position past the last row, so subtracting 1 gives the number of rows
         // sent.
         if ( wbEnd == 76 )
         {
            // wbEnd is reset at once, so a repeated call cannot close the grid twice. For example,
            // 10 rows leave nGXsfl_76_idx at 11 and nRC_GXsfl_76 at 10.
            wbEnd = 0;
            nRC_GXsfl_76 = (int)(nGXsfl_76_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // In wrapped mode the rows were written as plain HTML, so only the table and its
               // div need closing.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               // Otherwise an empty container div is written, and the grid goes to the Ajax
               // context under "_Grddados".
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
               // The full grid definition goes into a hidden field only on a full page load. Ajax
               // and single-page requests already hold it on the client.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               // The grid values are always sent. Ajax and single-page responses send them through
               // gx_hidden_field, while a full page load writes a literal hidden input.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Only here, after the rows, is the pager drawn with wbgen true; without wbEnd 76 the
            // pager chain runs with wbgen false.
            wb_table3_89_IX2( true) ;
         }
         else
         {
            wb_table3_89_IX2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the grid cell and the whole main table, then hands over to the footer in
      /// wb_table1_3_IX2e.
      /// </summary>
      protected void wb_table3_89_IX2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_IX2e( true) ;
         }
         else
         {
            wb_table1_3_IX2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the full-width pager table and its "paginacao" div, whose contents come from
      /// wb_table4_93_IX2.
      /// </summary>
      protected void wb_table3_89_IX2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_93_IX2( true) ;
         }
         else
         {
            wb_table4_93_IX2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the pager div and table opened by wb_table3_89_IX2, then moves to that table's end
      /// part.
      /// </summary>
      protected void wb_table4_93_IX2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_89_IX2e( true) ;
         }
         else
         {
            wb_table3_89_IX2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Draws the left side as "Mostrando" [page size] "de" [total] "registro(s)", then the First
      /// and Back buttons, then the page selector.
      /// </summary>
      protected void wb_table4_93_IX2( bool wbgen )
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
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Mostrando", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "&nbsp;") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_76_idx+"',0)\"";
            // The page-size combo raises its own click event when changed. It is rendered with the
            // current AV35Mostrando2, which S132 uses as the divisor.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV35Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,98);\"", "", true, (short)(1), "HLP_PELNORA196.htm");
            // The current value is set and the item list is pushed to the client after rendering,
            // so the browser shows the selected page size.
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "&nbsp;de ") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_76_idx+"',0)\"";
            // The total-records field takes its enabled state from edtavTotalregistors_Enabled and
            // displays the AV46TotalRegistors text exactly as S152 or S132 left it.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV46TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV46TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,99);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_PELNORA196.htm");
            context.WriteHtmlText( "&nbsp;") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 103,'',false,'',0)\"";
            // The navigation buttons take their CSS class and enabled flag from the fields set in
            // S132. S132 therefore has to run before this render for the state to be current.
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(76), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA196.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 104,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            // The Back button raises 'ANTERIOR' and takes its class and enabled flag from its own
            // fields, like the First button.
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(76), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA196.htm");
            wb_table5_105_IX2( true) ;
         }
         else
         {
            wb_table5_105_IX2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Draws Next ('PROXIMO') and Last ('ULTIMO'), each with its own class and enabled fields,
      /// then closes the button div and the pager table.
      /// </summary>
      protected void wb_table5_105_IX2e( bool wbgen )
      {
         if ( wbgen )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 119,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(76), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA196.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(76), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA196.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_93_IX2e( true) ;
         }
         else
         {
            wb_table4_93_IX2e( false) ;
         }
         return  ;
      }

      /// <summary>The page selector between the back and next buttons: "Página" [page] "de" [pages].</summary>
      protected void wb_table5_105_IX2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The page selector table uses the "tbl_paginacao" class.
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Página", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'"+sGXsfl_76_idx+"',0)\"";
            // The current page is rendered as text of up to 9 digits. Its enabled state is read
            // from the combo object itself rather than a separate field, and changing it raises
            // the page combo's click event.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,110);\"", "", true, (short)(1), "HLP_PELNORA196.htm");
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 114,'',false,'"+sGXsfl_76_idx+"',0)\"";
            // Total pages is a long rendered through an 18-digit picture in a field 4 characters
            // wide, so 12 pages shows "12". Its enabled state comes from
            // edtavTotalpaginas_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45TotalPaginas), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV45TotalPaginas), "ZZZZZZZZZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,114);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 18, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA196.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_105_IX2e( true) ;
         }
         else
         {
            wb_table5_105_IX2e( false) ;
         }
      }

      /// <summary>
      /// Resets wbLoad, wbEnd and wbStart so the next WBIX0 call draws from the top. It also clears
      /// context.wjLoc, so no earlier redirect target carries over into webExecute's redirect
      /// branch.
      /// </summary>
      protected void STARTIX2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta item is added only on non-SPA requests where the context exposes
            // metadata; the description item is always added.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Logs do Intercambio", 0) ;
         context.wjLoc = "";
         // The user-return and handled flags and wbErr start at zero or false on every start.
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPIX0( ) ;
      }

      protected void WSIX2( )
      {
         // Runs the start step and then event dispatch in that order; getresponse uses this for
         // its wrapped render.
         STARTIX2( ) ;
         EVTIX2( ) ;
      }

      public override void setparameters( Object[] obj )
      {
         // obj is never read. The call only recreates the combos and initializes.
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and the local list used during the render, then the
         // saved list is put back before returning. The return value is always "".
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars 1 marks parameters as already supplied, since INITWEB parses only at 0.
         // nGXWrapped stays 1 after the call, while the context's wrapped flag is switched off
         // again below.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PAIX2( ) ;
         WSIX2( ) ;
         WEIX2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      protected void define_styles( )
      {
         // Form.Jscriptsrc is walked from 1 up to Count, so two entries add items 1 and 2, and an
         // empty list adds no scripts.
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20264241013397", true, true, false);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Called from RenderHtmlCloseForm after the closing form tag, so both scripts follow the
         // whole form.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("pelnora196.js", "?20264241013398", false, true, false);
      }

      /// <summary>A grid row's controls are named with its 4-digit index, e.g. vLOGDTAHORA_0003.</summary>
      protected void SubsflControlProps_762( )
      {
         // These names depend only on sGXsfl_76_idx, so this has to run again whenever that index
         // changes. Otherwise the next row's controls would reuse the previous row's names.
         edtavLogsequencial_Internalname = "vLOGSEQUENCIAL_"+sGXsfl_76_idx;
         edtavDownloadxml_Internalname = "vDOWNLOADXML_"+sGXsfl_76_idx;
         edtavLogdtahora_Internalname = "vLOGDTAHORA_"+sGXsfl_76_idx;
         edtavLgintemiempruc_Internalname = "vLGINTEMIEMPRUC_"+sGXsfl_76_idx;
         edtavLgintrcpempruc_Internalname = "vLGINTRCPEMPRUC_"+sGXsfl_76_idx;
         cmbavLginttipo_Internalname = "vLGINTTIPO_"+sGXsfl_76_idx;
         cmbavLgintacaointercambio_Internalname = "vLGINTACAOINTERCAMBIO_"+sGXsfl_76_idx;
         edtavLogerrdescricao_Internalname = "vLOGERRDESCRICAO_"+sGXsfl_76_idx;
         edtavLogcfenro_Internalname = "vLOGCFENRO_"+sGXsfl_76_idx;
         edtavLogcfeserie_Internalname = "vLOGCFESERIE_"+sGXsfl_76_idx;
         cmbavLogcfetipodescricao_Internalname = "vLOGCFETIPODESCRICAO_"+sGXsfl_76_idx;
         edtavLogcfetipo_Internalname = "vLOGCFETIPO_"+sGXsfl_76_idx;
         cmbavLogtipo_Internalname = "vLOGTIPO_"+sGXsfl_76_idx;
      }

      private short AV17FilLogTipoDoc ;
      private short AV20i ;
      private short AV25LogCfeTipo ;
      private short AV26LogCFETipoDescricao ;
      private short AV34LogTipo ;
      /// <summary>
      /// Page size shown by the size combo, rendered as text of up to 3 digits.
      /// </summary>
      private short AV35Mostrando2 ;
      private short AV36ObjUsrAlterar ;
      private short AV37ObjUsrConsultar ;
      private short AV38ObjUsrExcluir ;
      private short AV39ObjUsrIncluir ;
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Set to 1 by a failed validity check. While it is nonzero, ExecuteStartEvent skips STARTIX2
      /// and RenderHtmlContent writes nothing.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      /// <summary>
      /// 1 for a wrapped render through getresponse. At 0, the body starts transparent and master
      /// styles are added.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 0 lets INITWEB read request parameters; getresponse sets it to 1.
      /// </summary>
      private short nGotPars ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Collapsed ;
      private short subGrddados_Titlebackstyle ;
      /// <summary>
      /// Holds 76 once the grid's rows are done. wb_table2_10_IX2e then closes the grid and resets
      /// it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV13FilLogNro ;
      private int AV23LogCFENro ;
      private int AV40PagAtual ;
      private int AV41resto ;
      private int AV66GXV1 ;
      /// <summary>
      /// Enabled flags of the four navigation buttons, passed straight into their renders.
      /// </summary>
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
      /// Starts at 1 to match sGXsfl_76_idx "0001". The two are kept in step because row control
      /// names use the text form.
      /// </summary>
      private int nGXsfl_76_idx=1 ;
      /// <summary>
      /// Row count, taken from the index after the rows are drawn, written back as a hidden field
      /// and read again by new-row requests.
      /// </summary>
      private int nRC_GXsfl_76 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      private long AV33LogSequencial ;
      /// <summary>
      /// Total pages, shown in the selector table through an 18-digit picture.
      /// </summary>
      private long AV45TotalPaginas ;
      private long AV6count ;
      private long AV7DiferencaSegundos ;
      private long AV8EmpCodigo ;
      /// <summary>
      /// First record of the current grid page, sent back as a hidden field of up to 15 digits.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private string AV12FilLogErrDescricao ;
      private string AV15FilLogSerie ;
      private string AV24LogCfeSerie ;
      private string AV29LogErrDescricao ;
      private string AV32LogRuc ;
      /// <summary>
      /// The record total is kept as text and shown exactly as held, in a 10-character field.
      /// </summary>
      private string AV46TotalRegistors ;
      private string AV50FiltroRUC ;
      private string AV52LgIntAcaoIntercambio ;
      private string AV53LgIntEmiEmpRuc ;
      private string AV54LgIntFilaIntercambioEstado ;
      private string AV55LgIntRcpEmpRuc ;
      private string AV56LgIntTipo ;
      private string AV58LgIntWsvURL ;
      private string AV59DownloadXML ;
      private string AV60LgIntEnvioBucket ;
      private string AV61LgIntEnvioFilename ;
      private string AV62LgIntEnvioPathName ;
      private string AV63FiltroAcaoIntercambio ;
      private string AV64Pgmname ;
      private string AV65Pgmdesc ;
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
      /// <summary>
      /// CSS classes of the navigation buttons, used as each button's class string when drawn.
      /// </summary>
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
      private string cmbavFillogtipodoc_Internalname ;
      private string cmbavFillogtipodoc_Jsonclick ;
      private string cmbavFiltroacaointercambio_Internalname ;
      private string cmbavFiltroacaointercambio_Jsonclick ;
      private string cmbavLgintacaointercambio_Internalname ;
      private string cmbavLgintacaointercambio_Jsonclick ;
      private string cmbavLginttipo_Internalname ;
      private string cmbavLginttipo_Jsonclick ;
      private string cmbavLogcfetipodescricao_Internalname ;
      private string cmbavLogcfetipodescricao_Jsonclick ;
      private string cmbavLogtipo_Internalname ;
      private string cmbavLogtipo_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string edtavDownloadxml_Internalname ;
      private string edtavDownloadxml_Jsonclick ;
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
      private string edtavFiltroruc_Internalname ;
      private string edtavFiltroruc_Jsonclick ;
      private string edtavLgintemiempruc_Internalname ;
      private string edtavLgintemiempruc_Jsonclick ;
      private string edtavLgintrcpempruc_Internalname ;
      private string edtavLgintrcpempruc_Jsonclick ;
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
      private string edtavLogsequencial_Internalname ;
      private string edtavLogsequencial_Jsonclick ;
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
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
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
      private string lblTxbcabecalho2_Internalname ;
      private string lblTxbcabecalho2_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_76_idx="0001" ;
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
      private DateTime AV10FilIniLogDtaHora ;
      private DateTime AV27LogDtaHora ;
      private DateTime AV9FilFimLogDtaHora ;
      private DateTime GXt_dtime3 ;
      private DateTime Gx_date ;
      private bool AV21isErrorData ;
      /// <summary>
      /// Cloud flag, always sent with a companion token computed from its value.
      /// </summary>
      private bool AV49isNuvem ;
      private bool GXt_boolean1 ;
      private bool Rfr0gs ;
      private bool bGXsfl_76_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False from STARTIX2 until the first drawing pass reaches wb_table1_3_IX2e. It decides
      /// whether WBIX0 draws from the top.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Log collection sent back as an SDT attribute on Ajax requests or as a hidden SDT field on
      /// full loads.
      /// </summary>
      private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> AV57SDTLogsIntercambio ;
      private GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem> GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4 ;
      private GXCombobox cmbavFillogtipodoc ;
      private GXCombobox cmbavFiltroacaointercambio ;
      private GXCombobox cmbavLgintacaointercambio ;
      private GXCombobox cmbavLginttipo ;
      private GXCombobox cmbavLogcfetipodescricao ;
      private GXCombobox cmbavLogtipo ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private IGxDataStore dsDefault ;
      private IGxSession AV48WebSession ;
      private SdtSDTBread AV42SDTBRead ;
      private SdtSDTLogsIntercambio_SDTLogsIntercambioItem AV51itemLogIntercambio ;
      private SdtVariaveisGlobais AV47VariaveisGlobais ;
      /// <summary>
      /// Holds the caller's message list while getresponse runs with LclMsgLst in its place.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
