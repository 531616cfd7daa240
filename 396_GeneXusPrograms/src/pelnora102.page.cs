/*
 * Serves a web page that lists one company's daily reports signed between two dates in a paged
 * grid and lets the user pick rows to export. A request enters through webExecute: INITWEB reads
 * the first parameter to choose between a dynamic call, an ajax event and a plain post, and the
 * master page then draws this page as its data area. ExecuteStartEvent runs PABM2 and STARTBM2,
 * DispatchEvents routes the posted event through EVTBM2, and RenderHtmlContent runs WEBM2, whose
 * Refresh reads one page through cursor H00BM2 and writes each row with sendrow_522. The paging
 * position (GRDDADOS_nFirstRecordOnPage, subGrddados_Rows) goes back and forth as hidden fields
 * between requests. Each row carries a hash over its report key, which CheckSecurityRowBM52 checks
 * when the row is posted back.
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
   /// Exportación de Reporte Diário (the company's daily reports of a period, their stored files packed
   /// into one zip by pnuc204): the pieces that stand in no part, written after the built pages of its
   /// family (pelnora024, pelnora073, hrpt018) from the page's own pieces beside it (its control names,
   /// events, dyn-event metadata, grid header and the posted values STRUPBM0 and 'EXPORTAR' read):
   /// constructors and main piece, page cycle (PABM2, STARTBM2, EVTBM2, WEBM2, RFBM2: the events of its
   /// metadata), the grid's load and paging over its statements (564's pelnora102__default), the form's
   /// end, the drawing (WBBM0, wb_table2_11_BM2: the dates, Buscar, the export buttons, the grid and the
   /// pager; the captions its messages' words, else the variables' names, the pager's those of
   /// pelnora073), the grid's rows with their signed keys, and the declarations.
   /// </summary>
   public partial class pelnora102 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor. It owns a new context, so the configured data stores must be
      /// loaded into that context before the Default store can be fetched. IsMain true marks this
      /// instance as the request's top object, and the Blank theme is set only on this path.
      /// </summary>
      public pelnora102( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for running inside a caller's request. It shares the caller's context, so no
      /// stores are loaded and no theme is set, and IsMain stays false.
      /// </summary>
      public pelnora102( IGxContext context )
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
      /// isStatic is cleared before webExecute, so every run takes the dynamic request cycle.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two combos and the row checkbox must exist before initialize and INITWEB run, because
      /// init_web_controls fills them and fix_multi_value_controls reads the page-size combo later
      /// in the same cycle.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         chkavExportar = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // The first parameter is read only while nGotPars is 0. Its value picks the call mode for
         // the rest of the request.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw value is kept in gxfirstwebparm_bkp before decryption, because the
            // plain-post branch below puts it back.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // Dynamic call: after the ajax check passes, the next parameter goes to dyncall and
            // INITWEB returns. webExecute then skips the master page, because setAjaxCallMode
            // marks the request as an ajax call.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed check sets GxWebError to 1. That stops ExecuteStartEvent from running
                  // STARTBM2 and RenderHtmlContent from drawing, so the request produces no page
                  // body.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An ajax event: the mode is set, and the real first parameter is the next one on
               // the URL.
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
               // A full-ajax event takes the same check and parameter shift as the branch above,
               // but sets no call mode here.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Ordinary request: the check runs without the ajax flag, and the value read before
               // decryption is restored as the first parameter.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // The order matters: controls are created and every field is reset by initialize before
         // INITWEB reads parameters. All drawing of this page then happens inside
         // MasterPageObj.webExecute, which receives the page through setDataArea.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request without error, the answer is the JSON the context has built.
            // When a redirect is pending, the headers, the redirect and the queued ajax commands
            // are sent instead.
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
         // cleanup runs on every path through webExecute, including dynamic calls and ajax calls.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PABM2 runs on every request. STARTBM2, and with it STRUPBM0's reading of the posted
         // values, runs only when this is not an ajax call and no error was raised. The caller
         // gets 1 for an ajax call and 0 otherwise.
         PABM2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTBM2( ) ;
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
         // A BASE element is written only when sDynURL is non-empty; initialize sets it to an
         // empty string.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added only when nGXWrapped is not 1.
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
         // These data attributes declare that the form has an Enter event and does not skip it.
         // This matches HasEnterEvent returning true and the ENTER branch of EVTBM2.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor)+ ";color:" + context.BuildHTMLColor( Form.Textcolor)+ ";";
         // When nGXWrapped is 0, the body is written with opacity 0.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the page's own link, the same one GetSelfLink returns.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora102.aspx")+"\">") ;
         // These three fields start empty. EVTBM2 reads them on the next post to learn which event
         // fired and for which grid and row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only refreshes GXKey from the site key; this method writes no field.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The GXH_ copies of the dates, which STRUPBM0 compares on the next post, the variables the events take in and the grid's paging state.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The dates use the same 99/99/9999 picture as the edit fields. An unchanged date
         // therefore formats to the same text as its copy.
         GxWebStd.gx_hidden_field( context, "GXH_vDATINICIO", context.localUtil.Format(AV14DatInicio, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vDATFIM", context.localUtil.Format(AV11DatFim, "99/99/9999"));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_52 is the number of rows last sent, set in WBBM0 as the next row index minus
         // one. For example, after 50 rows nGXsfl_52_idx is 51, so 50 is sent.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_52", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_52), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vRPTRUCEMI", StringUtil.RTrim( AV34RptRucEmi));
         GxWebStd.gx_hidden_field( context, "vPARPERARQEXPORTACAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64ParPerArqExportacao), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPARMAXARQEXPORTACAO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63ParMaxArqExportacao), 10, 0, ",", "")));
         // The zero-based first record of the page goes back to the client with each response, so
         // the next post resumes paging from the same place. The end flag and the page size follow
         // it.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         // W0115 carries the name of the component drawn in the gxHTMLWrpW0115 wrapper; it is
         // empty when no component is loaded.
         GxWebStd.gx_hidden_field( context, "W0115", StringUtil.RTrim( WebComp_Webcomp1_Component));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The page's own hidden fields go first. The focus control, the ajax key, the security
         // token, the component objects, the server commands and the state follow, all before the
         // form is closed and the scripts are added.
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
         // Nothing is drawn for an ajax call or after an error. Otherwise WEBM2's output is
         // wrapped in a div whose class is the form's class, or Form when that class is blank,
         // followed by -fx.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEBM2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTBM2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, matching the data-HasEnter attribute written in RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora102.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA102" ;
      }

      public override string GetPgmdesc( )
      {
         return "Exportación de Reporte Diário" ;
      }

      /// <summary>
      /// The form's start (the messages, the hidden download frame and script labels, then
      /// wb_table1_3_BM2: the title and the body) once; when the rows are sent (wbEnd 52), the grid's
      /// end, the pager and the footer (wb_table1_3_BM2e).
      /// </summary>
      protected void WBBM0( )
      {
         // During an ajax request the markup is not written. The grid reaches the client through
         // ajax_rsp_assign_grid below instead.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the form's start draw only once per cycle. WBBM0 also runs from
         // sendrow_522 for every row, and after the first call only the wbEnd block has work.
         // STARTBM2 clears wbLoad again.
         if ( ! wbLoad )
         {
            // Only a wrapped page writes its own HTML headers and form opening here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA102.htm");
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA102.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtiframedownload_Internalname, lblTxtiframedownload_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA102.htm");
            wb_table1_3_BM2( true) ;
         }
         // RFBM2 sets wbEnd to 52 only after the row loop ends. This block therefore runs once,
         // after the last row, and resets the flag.
         if ( wbEnd == 52 )
         {
            wbEnd = 0;
            nRC_GXsfl_52 = (int)(nGXsfl_52_idx-1);
            // Wrapped grids were written as raw table markup, so only the closing tags remain.
            // Otherwise the grid is sent as container data: the full script source only on a plain
            // page load, and the row values as a hidden field in every case.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" ></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", GrddadosContainer, subGrddados_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrddadosContainerDataV\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The pager and the lower buttons follow the grid, then wb_table2_11_BM2e closes the
            // body.
            WBPagerBM0( ) ;
            wb_table2_11_BM2e( true) ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// The body: the last exports' heading, the dates and Buscar, the export buttons over the grid
      /// (the selected ones and all, with their help), the grid's header; the pager follows the rows.
      /// </summary>
      protected void wb_table2_11_BM2( bool wbgen )
      {
         // Draws only when wbgen is true. Each button's event name is routed by EVTBM2, for
         // example 'BUSCAR' to E13BM2.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, divSection8_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock7_Internalname, "Dat Inicio");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock9_Internalname, "Dat Fim");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDatinicio_Internalname, context.localUtil.Format(AV14DatInicio, "99/99/9999"), context.localUtil.Format( AV14DatInicio, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDatinicio_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA102.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDatfim_Internalname, context.localUtil.Format(AV11DatFim, "99/99/9999"), context.localUtil.Format( AV11DatFim, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDatfim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA102.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            Button( bttBtnpesquisar_Internalname, "Buscar", "btn-primario", "'BUSCAR'");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection9_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // These two buttons post 'EXPORTAR' and 'EXPORTARTODOS', the same events as the pair
            // under the grid in WBPagerBM0. Both pairs therefore reach E18BM2 and E19BM2.
            Button( bttExportarselecionados_Internalname, "Exportar", "btn-primario", "'EXPORTAR'");
            Button( bttBtnexportar2_Internalname, bttBtnexportar2_Caption, "btn-secundario", "'EXPORTARTODOS'");
            GxWebStd.gx_label_ctrl( context, lblTxtajuda_Internalname, lblTxtajuda_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA102.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The grid takes the page's wrap mode before StartGridControl52 starts it.
            // sendrow_522, SendRowEdit and WBBM0 all use GetWrapped to choose between raw table
            // markup and container data.
            GrddadosContainer.SetWrapped(nGXWrapped);
            StartGridControl52( ) ;
         }
      }

      /// <summary>The pager, the export buttons under the grid, and the component (W0115) the Start loads.</summary>
      protected void WBPagerBM0( )
      {
         GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
         Label( lblTextblock2_Internalname, "Mostrando");
         // Choosing a page size posts VMOSTRANDO2.CLICK, which EVTBM2 routes to E11BM2. The
         // combo's current value is then set from AV27Mostrando2 as four-digit text, for example
         // "50".
         GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV27Mostrando2), 4, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA102.htm");
         cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27Mostrando2), 4, 0));
         // The total-records field holds text and is drawn read-only, because initialize and
         // before_start_formulas set its Enabled to 0.
         GxWebStd.gx_single_line_edit( context, edtavTotalregistros_Internalname, AV60TotalRegistros, StringUtil.RTrim( context.localUtil.Format( AV60TotalRegistros, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistros_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalregistros_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 0, -1, -1, true, "", "start", true, "", "HLP_PELNORA102.htm");
         Label( lblTextblock666_Internalname, "registro(s)");
         // The four navigation buttons post 'PRIMEIRO', 'ANTERIOR', 'PROXIMO' and 'ULTIMO', routed
         // to E14BM2 through E17BM2. Their class and enabled state come from fields rather than
         // constants.
         GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(52), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", "", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'PRIMEIRO\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA102.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(52), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", "", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'ANTERIOR\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA102.htm");
         Label( lblTextblock3_Internalname, "Página");
         // Choosing a page posts VPAGATUAL.CLICK, routed to E12BM2. The combo's enabled state is
         // taken from the combo itself.
         GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA102.htm");
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32PagAtual), 4, 0));
         // The total-pages count is shown with the ZZZ9 picture, so up to four digits without
         // leading zeros. The field is read-only.
         GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV38TotalPaginas), "ZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA102.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(52), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", "", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'PROXIMO\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA102.htm");
         GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(52), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", "", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'ULTIMO\\'.'", "", "", context.GetButtonType( ), "HLP_PELNORA102.htm");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
         Button( bttExportarselecionados2_Internalname, "Exportar", "btn-primario", "'EXPORTAR'");
         Button( bttBtnexportar_Internalname, bttBtnexportar_Caption, "btn-secundario", "'EXPORTARTODOS'");
         GxWebStd.gx_label_ctrl( context, lblTxtajuda2_Internalname, lblTxtajuda2_Caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA102.htm");
         GxWebStd.gx_div_end( context, "start", "top", "div");
         context.WriteHtmlText( "<div id=\"gxHTMLWrpW0115\">") ;
         // The component is drawn only when a component name is set. The wrapper div is written
         // either way.
         if ( StringUtil.Len( WebComp_Webcomp1_Component) != 0 )
         {
            WebComp_Webcomp1.componentdraw();
         }
         context.WriteHtmlText( "</div>") ;
      }

      void Label( string name, string caption )
      {
         // Every text label on the page is drawn through this helper with the TextBlock class and
         // the page's help file.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA102.htm");
      }

      void Button( string name, string caption, string cls, string evt )
      {
         // Builds the string the button posts: E, then the event name with its quotes escaped,
         // then a dot. For example, 'EXPORTAR' posts E\'EXPORTAR\'. and EVTBM2 strips the leading
         // E and the trailing dot to get 'EXPORTAR' back. Every button is tied to grid 52 through
         // setGridEvt.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(52), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E"+StringUtil.StringReplace( evt, "'", "\\'")+"."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA102.htm");
      }

      /// <summary>After the body: Volver, to the breadcrumb's previous screen (Exportación de Documentos, pelnora101), and Arriba.</summary>
      protected void wb_table1_3_BM2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The Volver link's target is the breadcrumb object's Linktelaanterior2; an empty
            // value yields an empty href. Arriba jumps to the MAINFORM anchor at the top of the
            // form.
            context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( AV36SDTBRead.gxTpr_Linktelaanterior2)+"\" class=\"Hyperlink\">") ;
            GxWebStd.gx_label_ctrl( context, bttBtnvoltar_Internalname, "Volver", "", "", "", "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-voltar", 0, "", 1, 1, 0, 0, "HLP_PELNORA102.htm");
            context.WriteHtmlText( "</a>") ;
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", "", "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_PELNORA102.htm");
            context.WriteHtmlText( "</a>") ;
         }
      }

      protected void STARTBM2( )
      {
         // The drawing flags are reset so that WBBM0 draws the form's start again in this cycle.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Exportación de Reporte Diário", 0) ;
         // The redirect target, the user-return flag and the handled flag are cleared here. EVTBM2
         // checks them before running any event, so they must be reset before STRUPBM0 runs last.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPBM0( ) ;
      }

      protected void WSBM2( )
      {
         // Runs the start and the event dispatch back to back, in the same order the separate
         // entry points use.
         STARTBM2( ) ;
         EVTBM2( ) ;
      }

      /// <summary>Runs the posted event by its metadata's handler.</summary>
      protected void EVTBM2( )
      {
         // Events are read only from a POST. A pending redirect, a user return or an earlier error
         // skips them all.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Worked example: _EventName E'BUSCAR'. has type E. The rest, 'BUSCAR'. ends in
                  // a dot, so the dot is dropped and 'BUSCAR' is matched below. Names of any other
                  // type, or without the final dot, run no handler.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // The event is marked handled before its handler runs. dynload_actions has
                        // an empty body.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Each name maps to exactly one handler. An unknown name runs nothing but
                        // is still marked handled below.
                        if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E11BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E12BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                        {
                           E13BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           E14BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E15BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E16BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E17BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR'") == 0 )
                        {
                           E18BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTARTODOS'") == 0 )
                        {
                           E19BM2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // ENTER runs GXEnter only when no error was raised earlier in the
                           // cycle.
                           if ( ! wbErr )
                           {
                              GXEnter( ) ;
                           }
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEBM2( )
      {
         // The grid is refreshed only when no redirect is pending. The form is closed here only
         // for a wrapped page, and only if the refresh itself did not start a redirect.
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

      protected void PABM2( )
      {
         // nDonePA limits this setup to once per instance: the site key, the combo items and the
         // initial focus.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Focus goes to the start date only on a plain page load, not on ajax requests.
               GX_FocusControl = edtavDatinicio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>The page sizes, as the built pages of its family offer them (the Start picks 50).</summary>
      protected void init_web_controls( )
      {
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // The page-size choices, added in this order. Each item's value and text are the same
         // string.
         foreach ( string size in new[] {"5", "10", "15", "20", "50", "100"} )
         {
            cmbavMostrando2.addItem(size, size, 0);
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // The row checkbox is named vEXPORTAR. Each row's internal name gets the row suffix in
         // SubsflControlProps_522.
         chkavExportar.Name = "vEXPORTAR";
         chkavExportar.WebTags = "";
         chkavExportar.Caption = "";
         chkavExportar.CheckedValue = "false";
      }

      protected void dynload_actions( )
      {
      }

      protected void before_start_formulas( )
      {
         // Repeats the values initialize sets: the program's name and description, today's date,
         // and read-only totals. It also makes the grid's status column read-only.
         AV67Pgmname = "PELNORA102";
         AV66Pgmdesc = "Exportación de Reporte Diário";
         Gx_date = DateTimeUtil.Today( context);
         edtavTotalregistros_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         edtavGridrptstatus_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      protected void fix_multi_value_controls( )
      {
         // Only when the combo has items: the current page size is passed through getValidValue as
         // text, parsed back with '.' as the decimal separator, stored, and pushed to the client.
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV27Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV27Mostrando2", StringUtil.LTrimStr( (decimal)(AV27Mostrando2), 4, 0));
         }
      }

      public void Refresh( )
      {
         RFBM2( ) ;
         // The integrity step runs only in full-ajax mode, where it just refreshes GXKey.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// The Refresh event (page size, saved filters, pager), then one page of the company's daily
      /// reports signed in the dates (cursor H00BM2), each through the Load event (E22BM2).
      /// </summary>
      protected void RFBM2( )
      {
         // In ajax mode the old rows are cleared, because the whole page of rows is sent again.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // wbStart 52 marks that grid 52 is being drawn while the Refresh event runs.
         wbStart = 52;
         /* Execute user event: Refresh */
         E23BM2 ();
         // Row numbering restarts at 1. The row index is also kept as a four-digit padded string,
         // so the first row's controls are named like RPTSEQ_0001.
         nGXsfl_52_idx = 1;
         sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0");
         SubsflControlProps_522( ) ;
         bGXsfl_52_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", subGrddados_Class);
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         fix_multi_value_controls( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            GRDDADOS_nCurrentRecord = 0;
            // Worked example: with 50 rows per page and nFirstRecordOnPage 100, the cursor is
            // asked for records 101 to 151, one past the page. With paging off (Rows 0), it is
            // asked for 1 to 10000.
            GXPagingFrom2 = (int)((subGrddados_Rows == 0) ? 1 : GRDDADOS_nFirstRecordOnPage+1);
            GXPagingTo2 = (int)((subGrddados_Rows == 0) ? 10000 : GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )+1);
            // Both dates go to dynParam for cursor 0 before it runs. The cursor then takes the
            // company RUC, the two dates and the paging bounds, which are passed twice.
            pr_default.dynParam(0, new Object[]{ new Object[]{ AV14DatInicio, AV11DatFim }, new int[]{ 8, 8 } });
            /* Using cursor H00BM2 */
            pr_default.execute(0, new Object[] {AV34RptRucEmi, AV14DatInicio, AV11DatFim, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
            // Reading stops when the cursor reports status 101 (no more rows) or when the page is
            // full. With paging off, only the end of the cursor stops it.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               // Element 0 of each buffer holds the fetched row. The values are copied into the A
               // fields the Load event and sendrow_522 read.
               A388RptRucEmi = H00BM2_A388RptRucEmi[0];
               A389RptDtaAssinatura = H00BM2_A389RptDtaAssinatura[0];
               A390RptSeq = H00BM2_A390RptSeq[0];
               A393RptStatus = H00BM2_A393RptStatus[0];
               A439RptRepCodigo = H00BM2_A439RptRepCodigo[0];
               n439RptRepCodigo = H00BM2_n439RptRepCodigo[0];
               A391RptQtdComprovantes = H00BM2_A391RptQtdComprovantes[0];
               // The receipt count is always taken as present; its null flag is never read from
               // the cursor.
               n391RptQtdComprovantes = false;
               /* Execute user event: Load */
               E22BM2 ();
               pr_default.readNext(0);
            }
            // GRDDADOS_nEOF is 1 only when the cursor ran out of rows. The cursor is then closed
            // so that slot 0 can run again on the next refresh.
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // wbEnd 52 tells WBBM0 to close the grid and draw the pager.
            wbEnd = 52;
            WBBM0( ) ;
         }
         bGXsfl_52_Refreshing = true;
      }

      protected int subGrddados_fnc_Pagecount( )
      {
         // Worked example: 101 records at 50 per page gives (101+49)/50 = 3 pages. When paging is
         // off, the result is 0 for no records and 1 otherwise.
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( subGrddados_fnc_Recordsperpage( ) <= 0 )
         {
            return (GRDDADOS_nRecordCount == 0) ? 0 : 1 ;
         }
         return (int)((GRDDADOS_nRecordCount+subGrddados_fnc_Recordsperpage( )-1)/subGrddados_fnc_Recordsperpage( )) ;
      }

      protected int subGrddados_fnc_Recordcount( )
      {
         // Counts with cursor H00BM3 in slot 1, using the same RUC and dates as H00BM2 but without
         // the paging bounds. Every call runs the count query again.
         pr_default.dynParam(1, new Object[]{ new Object[]{ AV14DatInicio, AV11DatFim }, new int[]{ 8, 8 } });
         /* Using cursor H00BM3 */
         pr_default.execute(1, new Object[] {AV34RptRucEmi, AV14DatInicio, AV11DatFim});
         GRDDADOS_nRecordCount = H00BM3_AGRDDADOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDDADOS_nRecordCount) ;
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         // Returns -1 for "no limit" when Rows is 0. The callers test for a value of 0 or less.
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows*1 ;
         }
         return -1 ;
      }

      protected int subGrddados_fnc_Currentpage( )
      {
         if ( subGrddados_fnc_Recordsperpage( ) <= 0 )
         {
            return 1 ;
         }
         // Worked example: first record 100 at 50 per page gives page 100/50+1 = 3. Integer
         // division keeps the result whole.
         return (int)(GRDDADOS_nFirstRecordOnPage/subGrddados_fnc_Recordsperpage( ))+1 ;
      }

      protected short subgrddados_firstpage( )
      {
         // Moves to the start and always reports success (0).
         GRDDADOS_nFirstRecordOnPage = 0;
         return 0 ;
      }

      protected short subgrddados_nextpage( )
      {
         // Counts again, then moves forward only if a record exists past this page. With first
         // record 100 at 50 per page: 151 records moves to 150, but exactly 150 records stays at
         // 100 and returns 2.
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ( subGrddados_fnc_Recordsperpage( ) > 0 ) && ( GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ) < GRDDADOS_nRecordCount ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ));
            return 0 ;
         }
         return 2 ;
      }

      protected short subgrddados_previouspage( )
      {
         // Moves back one page without a count, for example from 50 to 0. From the first page, or
         // with paging off, nothing moves and the method returns 2.
         if ( ( subGrddados_fnc_Recordsperpage( ) > 0 ) && ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
            return 0 ;
         }
         return 2 ;
      }

      protected short subgrddados_lastpage( )
      {
         // Worked example: 101 records at 50 per page gives ((101-1)/50)*50 = 100, the start of
         // the third page. With 50 records or fewer, or paging off, the first record is 0. The
         // method always returns 0.
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ( subGrddados_fnc_Recordsperpage( ) > 0 ) && ( GRDDADOS_nRecordCount > subGrddados_fnc_Recordsperpage( ) ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(((GRDDADOS_nRecordCount-1)/subGrddados_fnc_Recordsperpage( ))*subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            GRDDADOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected int subgrddados_gotopage( int nPageNo )
      {
         // Worked example: page 3 at 50 per page starts at record 50*(3-1) = 100. A page number of
         // 0 or less goes to 0.
         GRDDADOS_nFirstRecordOnPage = (nPageNo > 0) ? (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1)) : 0;
         return 0 ;
      }

      protected void SubsflControlProps_522( )
      {
         // Every row control's name gets the current row's padded index. This must run before a
         // row is drawn, so that each row's fields post under distinct names.
         chkavExportar_Internalname = "vEXPORTAR_"+sGXsfl_52_idx;
         edtRptRucEmi_Internalname = "RPTRUCEMI_"+sGXsfl_52_idx;
         edtavGridrptstatus_Internalname = "vGRIDRPTSTATUS_"+sGXsfl_52_idx;
         edtRptDtaAssinatura_Internalname = "RPTDTAASSINATURA_"+sGXsfl_52_idx;
         edtRptSeq_Internalname = "RPTSEQ_"+sGXsfl_52_idx;
         edtRptQtdComprovantes_Internalname = "RPTQTDCOMPROVANTES_"+sGXsfl_52_idx;
         edtRptRepCodigo_Internalname = "RPTREPCODIGO_"+sGXsfl_52_idx;
      }

      /// <summary>The same names for a posted row, which the export reads back.</summary>
      protected void SubsflControlProps_fel_522( )
      {
         chkavExportar_Internalname = "vEXPORTAR_"+sGXsfl_52_fel_idx;
         edtRptRucEmi_Internalname = "RPTRUCEMI_"+sGXsfl_52_fel_idx;
         edtavGridrptstatus_Internalname = "vGRIDRPTSTATUS_"+sGXsfl_52_fel_idx;
         edtRptDtaAssinatura_Internalname = "RPTDTAASSINATURA_"+sGXsfl_52_fel_idx;
         edtRptSeq_Internalname = "RPTSEQ_"+sGXsfl_52_fel_idx;
         edtRptQtdComprovantes_Internalname = "RPTQTDCOMPROVANTES_"+sGXsfl_52_fel_idx;
         edtRptRepCodigo_Internalname = "RPTREPCODIGO_"+sGXsfl_52_fel_idx;
      }

      /// <summary>Adds the current daily report (the Load event's values) as a grid row: its tick, RUC, status, date, sequence, count of receipts and (hidden) repository code.</summary>
      protected void sendrow_522( )
      {
         // The row index follows the current record count, so record 0 becomes row 0001. The
         // control names are then renamed to match that index.
         nGXsfl_52_idx = (int)(GRDDADOS_nCurrentRecord+1);
         sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0");
         SubsflControlProps_522( ) ;
         // WBBM0 runs for each row, but after the first call it draws nothing unless wbEnd is 52.
         WBBM0( ) ;
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Every row gets the Odd line class.
         subGrddados_Linesclass = subGrddados_Class+"Odd";
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrddados_Linesclass+"\" gxrow=\""+sGXsfl_52_idx+"\"><td>") ;
         }
         // The checkbox's value comes from AV49Exportar, whose value at the time of the call sets
         // the row's tick.
         GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavExportar_Internalname,StringUtil.BoolToStr( AV49Exportar),(string)"",(string)"",(short)-1,(short)1,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         SendRowEdit( edtRptRucEmi_Internalname, StringUtil.RTrim( A388RptRucEmi), StringUtil.RTrim( A388RptRucEmi), edtRptRucEmi_Backcolor, 1);
         SendRowEdit( edtavGridrptstatus_Internalname, AV22gridRptStatus, AV22gridRptStatus, edtavGridrptstatus_Backcolor, 1);
         SendRowEdit( edtRptDtaAssinatura_Internalname, context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999"), context.localUtil.Format( A389RptDtaAssinatura, "99/99/9999"), edtRptDtaAssinatura_Backcolor, 1);
         SendRowEdit( edtRptSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A390RptSeq), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A390RptSeq), "ZZZZ9")), edtRptSeq_Backcolor, 1);
         SendRowEdit( edtRptQtdComprovantes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A391RptQtdComprovantes), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A391RptQtdComprovantes), "ZZZZZZZZZ9")), edtRptQtdComprovantes_Backcolor, 1);
         // The repository code is sent with visible 0 and no colour, so its cell is hidden. It is
         // still posted back and hashed in RowHiddens.
         SendRowEdit( edtRptRepCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A439RptRepCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A439RptRepCodigo), "ZZZZZZZZZ9")), -1, 0);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</tr>") ;
         }
         GrddadosContainer.AddRow(GrddadosRow);
         // Advancing the index here is what lets WBBM0 compute nRC_GXsfl_52 as the index minus one
         // after the last row.
         nGXsfl_52_idx = (int)(nGXsfl_52_idx+1);
      }

      /// <summary>
      /// -1 means no colour and gives an empty style. Any other value becomes a background-color
      /// declaration.
      /// </summary>
      string Shade( int color ) => (color == -1) ? "" : "background-color:"+context.BuildHTMLColor( color)+";";

      void SendRowEdit( string name, string value, string formatted, int color, int visible )
      {
         // Only a wrapped grid writes its own table cell. A hidden column's cell gets display:none
         // instead of a colour.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( (visible == 0) ? "<td style=\"display:none;\">" : "<td style=\""+Shade( color)+"\">") ;
         }
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)name,value,formatted,(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)"",(short)0,(string)"Attribute",Shade( color),(string)"Attribute",(string)"",(string)"",(short)visible,(int)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)40,(short)0,(short)0,(short)52,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
      }

      /// <summary>A row's hash over its salt and its report's key (the values 'EXPORTAR' reads back), as the built list pages sign their rows.</summary>
      protected void sendsecurityrow_522( )
      {
         GXKey = Crypto.GetSiteKey( );
         // The hash field's name carries the grid and row, for example hsh_52_0001, so each row is
         // checked against its own field.
         GxWebStd.gx_hidden_field( context, "hsh"+"_52_"+sGXsfl_52_idx, GetEncryptedHash( RowHiddens( sGXsfl_52_idx).ToString(), GXKey));
      }

      GXProperties RowHiddens( string idx )
      {
         // The salt joins the row index with the program name, so a hash made for row 0001 does
         // not verify for row 0002. Each call replaces forbiddenHiddens, which is what the
         // failed-check log prints.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_52_"+idx+"PELNORA102");
         forbiddenHiddens.Add("RptDtaAssinatura", context.localUtil.Format(A389RptDtaAssinatura, "99/99/9999"));
         forbiddenHiddens.Add("RptSeq", context.localUtil.Format( (decimal)(A390RptSeq), "ZZZZ9"));
         forbiddenHiddens.Add("RptRepCodigo", context.localUtil.Format( (decimal)(A439RptRepCodigo), "ZZZZZZZZZ9"));
         return forbiddenHiddens ;
      }

      /// <summary>A posted row whose report key was changed in the browser is answered with 403.</summary>
      protected void CheckSecurityRowBM52( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         hsh = cgiGet( "hsh"+"_52_"+sGXChecksfl_idx);
         // The hash is computed from the current A389RptDtaAssinatura, A390RptSeq and
         // A439RptRepCodigo. The caller must load the posted row's values into those fields before
         // the check.
         if ( ! GXUtil.CheckEncryptedHash( RowHiddens( sGXChecksfl_idx).ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelnora102:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError 1 stops further drawing for the request. The 403 code and a short page go
            // out in place of the form.
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected void define_styles( )
      {
         // The theme stylesheet is added first. Then each script source the form lists is added,
         // counting from 1 up to Count inclusive.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121510000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         // The page's own script is added after the message and decoding scripts.
         context.AddJavascriptSource("pelnora102.js", "?2026121510000000", false, true);
      }

      public override void initialize( )
      {
         // Resets every string and object. webExecute calls this on each request before INITWEB,
         // so no value carries over from an earlier use of the instance.
         sPrefix = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         hsh = "";
         AV67Pgmname = "";
         AV66Pgmdesc = "";
         AV34RptRucEmi = "";
         AV60TotalRegistros = "";
         AV22gridRptStatus = "";
         AV7auxBtnHTML = "";
         AV55DirArqZip = "";
         AV56ArqZip = "";
         OldWebcomp1 = "";
         WebComp_Webcomp1_Component = "";
         GXt_char1 = "";
         A388RptRucEmi = "";
         lblTxtmensagem_Caption = "";
         lblTxtiframedownload_Caption = "";
         lblJs_Caption = "";
         lblTxtajuda_Caption = "";
         lblTxtajuda2_Caption = "";
         lblTxttitulo_Caption = "";
         bttBtnexportar_Caption = "";
         bttBtnexportar2_Caption = "";
         AV41VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV36SDTBRead = new SdtSDTBread(context);
         AV44SDTFiltrosNUC102 = new SdtSDTFiltrosRPT001(context);
         AV50SDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
         AV51SDTExpReporteDiario_Reporte = new SdtSDTExpReporteDiario_Reporte(context);
         AV59SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
         AV58SDTErros_Item = new SdtSDTErros_ErrosItem(context);
         AV42WebSession = context.GetSession();
         AV61Window = new GXWindow();
         WebComp_Webcomp1 = new GXNullWebComponent();
         GrddadosContainer = new GXWebGrid( context);
         GrddadosRow = new GXWebRow();
         forbiddenHiddens = new GXProperties();
         sGXsfl_52_idx = "0001";
         sGXsfl_52_fel_idx = "0001";
         // One-element buffers the data store fills on each fetch. RFBM2 and the count read
         // element 0.
         H00BM2_A388RptRucEmi = new string[] {""} ;
         H00BM2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00BM2_A390RptSeq = new int[1] ;
         H00BM2_A393RptStatus = new short[1] ;
         H00BM2_A439RptRepCodigo = new long[1] ;
         H00BM2_n439RptRepCodigo = new bool[] {false} ;
         H00BM2_A391RptQtdComprovantes = new long[1] ;
         H00BM3_AGRDDADOS_nRecordCount = new long[1] ;
         H00BM10_A2284ParPerArqExportacao = new short[1] ;
         H00BM10_n2284ParPerArqExportacao = new bool[] {false} ;
         H00BM10_A2283ParMaxArqExportacao = new long[1] ;
         H00BM10_n2283ParMaxArqExportacao = new bool[] {false} ;
         H00BM11_A995ParExpLimite = new int[1] ;
         H00BM11_n995ParExpLimite = new bool[] {false} ;
         H00BM11_A224ParCodigo = new long[1] ;
         H00BM12_A995ParExpLimite = new int[1] ;
         H00BM12_n995ParExpLimite = new bool[] {false} ;
         H00BM12_A224ParCodigo = new long[1] ;
         H00BM13_A393RptStatus = new short[1] ;
         H00BM13_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         H00BM13_A388RptRucEmi = new string[] {""} ;
         H00BM13_A439RptRepCodigo = new long[1] ;
         H00BM13_n439RptRepCodigo = new bool[] {false} ;
         H00BM13_A390RptSeq = new int[1] ;
         // The provider runs pelnora102__default with one buffer set per cursor, in slot order: 0
         // H00BM2, 1 H00BM3, 2 to 5 H00BM10 to H00BM13. The slot numbers in the execute calls
         // depend on this order.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelnora102__default(),
            new Object[][] {
                new Object[] {H00BM2_A388RptRucEmi, H00BM2_A389RptDtaAssinatura, H00BM2_A390RptSeq, H00BM2_A393RptStatus, H00BM2_A439RptRepCodigo, H00BM2_n439RptRepCodigo, H00BM2_A391RptQtdComprovantes}
               , new Object[] {H00BM3_AGRDDADOS_nRecordCount}
               , new Object[] {H00BM10_A2284ParPerArqExportacao, H00BM10_n2284ParPerArqExportacao, H00BM10_A2283ParMaxArqExportacao, H00BM10_n2283ParMaxArqExportacao}
               , new Object[] {H00BM11_A995ParExpLimite, H00BM11_n995ParExpLimite, H00BM11_A224ParCodigo}
               , new Object[] {H00BM12_A995ParExpLimite, H00BM12_n995ParExpLimite, H00BM12_A224ParCodigo}
               , new Object[] {H00BM13_A393RptStatus, H00BM13_A389RptDtaAssinatura, H00BM13_A388RptRucEmi, H00BM13_A439RptRepCodigo, H00BM13_n439RptRepCodigo, H00BM13_A390RptSeq}
            }
         );
         // The same values before_start_formulas sets, so they hold even before that method runs.
         AV67Pgmname = "PELNORA102";
         AV66Pgmdesc = "Exportación de Reporte Diário";
         Gx_date = DateTimeUtil.Today( context);
         edtavTotalregistros_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

      /* The page's declarations, each with the type its uses show. */
      private short nGotPars ;
      /// <summary>
      /// 0 means no error. INITWEB's ajax checks and CheckSecurityRowBM52 set it to 1.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// 52 from the end of RFBM2's row loop until WBBM0 closes the grid; 0 otherwise.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short GRDDADOS_nEOF ;
      private short AV23i ;
      private short AV27Mostrando2 ;
      private short AV29ObjUsrConsultar ;
      private short AV28ObjUsrAlterar ;
      private short AV30ObjUsrExcluir ;
      private short AV31ObjUsrIncluir ;
      private short AV32PagAtual ;
      private short AV38TotalPaginas ;
      private short AV45EmpSucStatus ;
      private short AV52NumRepSelecionados ;
      private short AV57ErrorCode ;
      private short AV64ParPerArqExportacao ;
      private short A2284ParPerArqExportacao ;
      private short A393RptStatus ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Borderwidth ;
      private short subGrddados_Titlebackstyle ;
      private int nRC_GXsfl_52 ;
      /// <summary>
      /// The one-based index of the next row to draw. sendrow_522 advances it after each row.
      /// </summary>
      private int nGXsfl_52_idx=1 ;
      private int nGXsfl_52_fel_idx=1 ;
      /// <summary>
      /// Rows per page; 0 turns paging off and lets the cursor return up to 10000 records.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Width ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Collapsed ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int idxLst ;
      private int AV54ParExpLimite ;
      private int AV72GXV1 ;
      private int AV74GXV2 ;
      private int A390RptSeq ;
      private int A995ParExpLimite ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavTotalregistros_Enabled ;
      private int edtavTotalregistros_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalpaginas_Backcolor ;
      private int edtavGridrptstatus_Enabled ;
      private int edtavGridrptstatus_Backcolor ;
      private int edtRptRucEmi_Backcolor ;
      private int edtRptDtaAssinatura_Backcolor ;
      private int edtRptQtdComprovantes_Backcolor ;
      private int edtRptSeq_Backcolor ;
      /// <summary>
      /// Zero-based offset of the page's first record, changed only by the paging methods and sent
      /// back as a hidden field.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nRecordCount ;
      private long AV8Cor ;
      private long AV5EmpCodigo ;
      private long AV63ParMaxArqExportacao ;
      private long A2283ParMaxArqExportacao ;
      private long A224ParCodigo ;
      private long A391RptQtdComprovantes ;
      private long A439RptRepCodigo ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once WBBM0 has drawn the form's start in this cycle. STARTBM2 clears it.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool bGXsfl_52_Refreshing=false ;
      private bool AV49Exportar ;
      private bool AV53isExpLimite ;
      private bool n2284ParPerArqExportacao ;
      private bool n2283ParMaxArqExportacao ;
      private bool n995ParExpLimite ;
      private bool n391RptQtdComprovantes ;
      private bool n439RptRepCodigo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string hsh ;
      /// <summary>
      /// The four-digit, zero-padded form of nGXsfl_52_idx, used as the suffix of every row control
      /// name and hash field.
      /// </summary>
      private string sGXsfl_52_idx="0001" ;
      private string sGXsfl_52_fel_idx="0001" ;
      private string AV67Pgmname ;
      private string AV66Pgmdesc ;
      private string AV34RptRucEmi ;
      private string AV60TotalRegistros ;
      private string AV22gridRptStatus ;
      private string AV7auxBtnHTML ;
      private string AV55DirArqZip ;
      private string AV56ArqZip ;
      private string A388RptRucEmi ;
      private string GXt_char1 ;
      private string OldWebcomp1 ;
      private string WebComp_Webcomp1_Component ;
      private string sStyleString ;
      private string lblTxtmensagem_Caption ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Jsonclick ;
      private string lblTxtiframedownload_Caption ;
      private string lblJs_Caption ;
      private string lblJs_Jsonclick ;
      private string lblTxtajuda_Caption ;
      private string lblTxtajuda2_Caption ;
      private string bttBtnexportar_Caption ;
      private string bttBtnexportar2_Caption ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_ultimo_Class ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string subGrddados_Header ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxttitulo_Internalname ;
      private string divSection13_Internalname ;
      private string lblTbultimasexp2_Internalname ;
      private string divSection8_Internalname ;
      private string lblTextblock7_Internalname ;
      private string edtavDatinicio_Internalname ;
      private string edtavDatinicio_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string edtavDatfim_Internalname ;
      private string edtavDatfim_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTbl_meio_Internalname ;
      private string bttExportarselecionados_Internalname ;
      private string bttBtnexportar2_Internalname ;
      private string lblTxtajuda_Internalname ;
      private string chkavExportar_Internalname ;
      private string edtRptRucEmi_Internalname ;
      private string edtRptRucEmi_Jsonclick ;
      private string edtavGridrptstatus_Internalname ;
      private string edtavGridrptstatus_Jsonclick ;
      private string edtRptDtaAssinatura_Internalname ;
      private string edtRptDtaAssinatura_Jsonclick ;
      private string edtRptSeq_Internalname ;
      private string edtRptSeq_Jsonclick ;
      private string edtRptQtdComprovantes_Internalname ;
      private string edtRptQtdComprovantes_Jsonclick ;
      private string edtRptRepCodigo_Internalname ;
      private string edtRptRepCodigo_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string edtavTotalregistros_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string divSection2_Internalname ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string tblTable4_Internalname ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string tblArrumando_ie_Internalname ;
      private string divSection1_Internalname ;
      private string tblTable5_Internalname ;
      private string divSection3_Internalname ;
      private string cellCelaqui_Internalname ;
      private string bttExportarselecionados2_Internalname ;
      private string bttBtnexportar_Internalname ;
      private string lblTxtajuda2_Internalname ;
      private string lblTbultimasexp_Internalname ;
      private string divSection9_Internalname ;
      private string tblTbl_principal_Internalname ;
      private string divConteudo_box_Internalname ;
      private string tblTblpr_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string lblTxbtopo_Internalname ;
      private string lblJs_Internalname ;
      private string lblTxtiframedownload_Internalname ;
      private string lblTxtajuda_Jsonclick ;
      private string subGrddados_Internalname ;
      private DateTime Gx_date ;
      private DateTime AV14DatInicio ;
      private DateTime AV11DatFim ;
      private DateTime AV65auxDataIni ;
      private DateTime A389RptDtaAssinatura ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      private GXCheckbox chkavExportar ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private GXWebComponent WebComp_Webcomp1 ;
      /// <summary>
      /// Values hashed for a row. The last set built is what a failed check logs.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      private GXWindow AV61Window ;
      private IGxSession AV42WebSession ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the page's cursors by slot number. Each execute must be matched by a close on the
      /// same slot.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private SdtVariaveisGlobais AV41VariaveisGlobais ;
      private SdtSDTBread AV36SDTBRead ;
      private SdtSDTFiltrosRPT001 AV44SDTFiltrosNUC102 ;
      private SdtSDTExpReporteDiario AV50SDTExpReporteDiario ;
      private SdtSDTExpReporteDiario_Reporte AV51SDTExpReporteDiario_Reporte ;
      private GXBaseCollection<SdtSDTErros_ErrosItem> AV59SDTErros ;
      private SdtSDTErros_ErrosItem AV58SDTErros_Item ;
      /// <summary>
      /// H00BM2's buffers for one report row: RUC, signing date, sequence, status, repository code
      /// with its null flag, and receipt count.
      /// </summary>
      private string[] H00BM2_A388RptRucEmi ;
      private DateTime[] H00BM2_A389RptDtaAssinatura ;
      private int[] H00BM2_A390RptSeq ;
      private short[] H00BM2_A393RptStatus ;
      private long[] H00BM2_A439RptRepCodigo ;
      private bool[] H00BM2_n439RptRepCodigo ;
      private long[] H00BM2_A391RptQtdComprovantes ;
      private long[] H00BM3_AGRDDADOS_nRecordCount ;
      private short[] H00BM10_A2284ParPerArqExportacao ;
      private bool[] H00BM10_n2284ParPerArqExportacao ;
      private long[] H00BM10_A2283ParMaxArqExportacao ;
      private bool[] H00BM10_n2283ParMaxArqExportacao ;
      private int[] H00BM11_A995ParExpLimite ;
      private bool[] H00BM11_n995ParExpLimite ;
      private long[] H00BM11_A224ParCodigo ;
      private int[] H00BM12_A995ParExpLimite ;
      private bool[] H00BM12_n995ParExpLimite ;
      private long[] H00BM12_A224ParCodigo ;
      private short[] H00BM13_A393RptStatus ;
      private DateTime[] H00BM13_A389RptDtaAssinatura ;
      private string[] H00BM13_A388RptRucEmi ;
      private long[] H00BM13_A439RptRepCodigo ;
      private bool[] H00BM13_n439RptRepCodigo ;
      private int[] H00BM13_A390RptSeq ;
   }
}
