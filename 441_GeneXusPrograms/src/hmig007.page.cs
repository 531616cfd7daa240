/*
 * Serves a paged, filtered list of migration records as a web page. webExecute builds the
 * comboboxes, reads the first request parameter in INITWEB to pick the call mode, and then runs
 * the master page. ExecuteStartEvent, DispatchEvents and the RenderHtml methods are GXDataArea
 * overrides: PAGC2 and STARTGC2 read the Start event and the posted values, EVTGC2 routes the
 * posted event, and WEGC2 leads through Refresh and RFGC2 to the grid cursor and the drawing in
 * WBGC0. The filter fields (AV17–AV23) and the pager state (GRDDADOS_nFirstRecordOnPage,
 * GRDDADOS_nEOF, subGrddados_Rows) are shared by all these steps. SendCloseFormHiddens writes them
 * into hidden fields on each render and STRUPGC0 reads them back on the next post.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Migraciones ya realizadas: the pieces of the page that stand in no part, written after its sister
   /// pages hmig010 (the same grid, pager and page cycle) and hmig008: the main piece (constructors,
   /// webExecute, the Render steps), the page cycle (PAGC2, STARTGC2, WSGC2, EVTGC2: each event of the
   /// metadata to its handler, WEGC2, RFGC2: the Refresh E20GC2, then the grid's statement and its Load
   /// E21GC2, which sends the rows), the pager's functions, the drawing (WBGC0, the filters
   /// wb_table2_10_GC2, the rows-per-page table wb_table5_69_GC2 and the end of the outer table
   /// wb_table1_3_GC2e), the Start and Enter events and the declarations. Its statements are 564's
   /// hmig007__default. The filters' labels take their attributes' titles as the grid draws them; the
   /// hyphens between the ranges' bounds are the labels that their names call so (TXB...HIFEM).
   /// </summary>
   public partial class hmig007 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it makes its own context, loads every data store into it, takes the
      /// "Default" store, marks the page as main and sets the Blank theme before any request
      /// processing.
      /// </summary>
      public hmig007( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context and does not call LoadDataStores, so
      /// the "Default" store comes from whatever that context already holds; IsMain false marks the
      /// page as not being the top-level one.
      /// </summary>
      public hmig007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that only forwards to ExecutePrivate, which clears isStatic and runs the full
      /// webExecute cycle.
      /// </summary>
      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before webExecute so the page always runs its dynamic request cycle
         // here.
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// The comboboxes must exist before initialize, INITWEB and STRUPGC0 run, because those later
      /// steps set their Name and CurrentValue and read ItemCount in fix_multi_value_controls.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFiltromigestado = new GXCombobox();
         cmbMigEstado = new GXCombobox();
         cmbMigTipo = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
      }

      /// <summary>
      /// Reads the first parameter only while nGotPars is 0 and decrypts it to choose among four
      /// modes: "dyncall", "gxajaxEvt", "gxfullajaxEvt" or a plain request. Any failed
      /// IsValidAjaxCall sets GxWebError to 1 and returns early; ExecuteStartEvent and
      /// RenderHtmlContent then skip their work because they test GxWebError == 0.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept before decryption because the plain-request branch puts it
            // back once validation passes.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // A dynamic call is served entirely by dyncall with the next parameter and returns at
            // once, so it also skips the URL push at the end.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An ajax event switches on event mode, and the next parameter replaces the mode
               // word as the first parameter.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // A full ajax event is validated the same way but does not call setAjaxEventMode;
               // the next parameter again becomes the first parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain request is validated with false, and its first parameter reverts to the
               // undecrypted value saved above.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed only when local storage is unsupported; the error and dyncall
         // paths never get here because they return earlier.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // Order matters: controls first, then initialize, then INITWEB, which may already set
         // GxWebError or switch to ajax call mode.
         createObjects();
         initialize();
         INITWEB( ) ;
         // In ajax call mode no master page is built; otherwise the master page is loaded by class
         // name, gets this page as its data area, and runs after the SPA request check.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request that had no error, output is re-enabled and the page sends
            // either the JSON response or, when a redirect is pending, the headers plus the
            // redirect and its queued ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path that reaches this point, including ajax call mode.
         cleanup();
      }

      /// <summary>
      /// PAGC2 always runs; STARTGC2, which reads the Start event and the posted values, runs only
      /// outside ajax call mode and without a web error. The returned flag is 1 in ajax call mode
      /// and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAGC2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( gxajaxcallmode == 0 && GxWebError == 0 )
         {
            STARTGC2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, the styles and scripts, then the body and the
      /// form. The master styles are skipped when nGXWrapped is 1, and opacity 0 is added only when
      /// nGXWrapped is 0. The form posts back to hmig007.aspx with three empty hidden event fields
      /// that the client fills before submitting; EVTGC2 reads them on the next request.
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
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Each script URL carries a query built from the build number or the cache-invalidation
         // token, so a new build changes the URL the browser requests.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" matches HasEnterEvent returning true; pressing Enter on the form
         // reaches GXEnter and so E19GC2.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style starts from the form's back and text colours; a non-blank
         // Form.Background adds a background-image URL after the opacity part.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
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
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("hmig007.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input sits in a zero-height div at the very start of the
         // form.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only GXKey is refreshed here from the site key; no footer hash fields are written.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The filters as drawn (GXH_: a changed filter starts again from page one), the grid's state and the pager's.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Each GXH_ field holds the filter exactly as rendered. STRUPGC0 compares it with the
         // freshly posted value, and any difference sends the grid back to its first record.
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROMIGRAZSOCIAL", AV22filtroMigRazSocial);
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROMIGFECHAINICIOINI", context.localUtil.TToC( AV21filtroMigFechaInicioIni, 10, 5, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROMIGFECHAINICIOFIN", context.localUtil.TToC( AV20filtroMigFechaInicioFin, 10, 5, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROMIGRUC", StringUtil.RTrim( AV23filtroMigRuc));
         // The state filter is written as one digit (Str with length 1, no decimals), the same
         // form STRUPGC0 parses back with NumberUtil.Val.
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROMIGESTADO", StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROMIGFECHAFININI", context.localUtil.TToC( AV19filtroMigFechaFinIni, 10, 5, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROMIGFECHAFINFIN", context.localUtil.TToC( AV18filtroMigFechaFinFin, 10, 5, 0, 3, "/", ":", " "));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_45 is the grid row count, written without decimals and read back at the top
         // of the POST branch in STRUPGC0.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_45", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_45), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV58Pgmname));
         // The program name travels with a signed token built from its right-trimmed, formatted
         // text, so both fields must be written from the same AV58Pgmname.
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV58Pgmname, "")), context));
         // The pager state is round-tripped: the zero-based first record on the page, the
         // end-of-data flag (0 or 1) and the rows per page. The rows use "." as the decimal mark,
         // but with 0 decimals no separator is ever written.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
      }

      /// <summary>
      /// The order is fixed: the page's own hidden fields and the focus control come first, then
      /// the encryption key, the security token, component objects, server commands and state, and
      /// only then the form is closed and the scripts are included.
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
      /// The body div gets the form class plus "-fx"; with a blank Form.Class the class is
      /// "gx-ct-body Form-fx". Nothing is written in ajax call mode or after a web error.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( gxajaxcallmode == 0 && GxWebError == 0 )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body " + ((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEGC2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTGC2( ) ;
      }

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
         return formatLink("hmig007.aspx")  ;
      }

      /// <summary>
      /// "HMIG007" is the same text before_start_formulas puts in AV58Pgmname, which E18GC2 passes
      /// to pnuc002 for the permission lookup and sends to pelnora004.
      /// </summary>
      public override String GetPgmname( )
      {
         return "HMIG007" ;
      }

      public override String GetPgmdesc( )
      {
         return "Migraciones ya realizadas" ;
      }

      /// <summary>
      /// On an ajax request output is disabled first. While wbLoad is false, the message list, the
      /// message label and the outer table are written, and a wrapped page (nGXWrapped 1) also
      /// writes its own headers and form opening. After wb_table1_3_GC2e sets wbLoad, later calls
      /// only pass false down the table chain.
      /// </summary>
      protected void WBGC0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 1, "HLP_HMIG007.htm");
            wb_table1_3_GC2( true) ;
         }
         else
         {
            wb_table1_3_GC2( false) ;
         }
      }

      /// <summary>After the outer table (closed by wb_table3_61_GC2e): the Volver button ('VOLTAR') and the link to the top, as hmig010 has them.</summary>
      protected void wb_table1_3_GC2e( bool wbgen )
      {
         // The Volver button fires a grid event for grid 45 (Str(45,2,0) gives "45") named
         // 'VOLTAR'. EVTGC2 receives it as "E'VOLTAR'." and routes it to E17GC2.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 118,'',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(45), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'',false,'E\\'VOLTAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_HMIG007.htm");
            // The "Arriba" label is wrapped in an anchor to #MAINFORM, the id of the form opened
            // in RenderHtmlOpenForm.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'',false,''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, "HLP_HMIG007.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // wbLoad is set whether or not anything was drawn, so the next WBGC0 call takes its false
         // branch.
         wbLoad = true;
      }

      /// <summary>
      /// The filters (table TABLE5): razón social, the start's range, RUC, the state and the end's range,
      /// each under its label; Buscar and the grid follow in wb_table2_10_GC2e.
      /// </summary>
      protected void wb_table2_10_GC2( bool wbgen )
      {
         // The filter table has a label row and a field row of nine cells each: 1 + 3 + 1 + 1 + 3
         // in the label row matches razón social, start bound, hyphen, start bound, RUC, state,
         // end bound, hyphen, end bound in the field row. The colspan of 3 lets a range label
         // cover both bounds and the hyphen between them.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "left", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            Label( lblTxbfiltrorazonsocial_Internalname, "Razón Social", lblTxbfiltrorazonsocial_Jsonclick);
            context.WriteHtmlText( "</td><td colspan=\"3\">") ;
            Label( lblTxbfiltrofechainicio_Internalname, "Inicio", lblTxbfiltrofechainicio_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxbfiltroruc_Internalname, "RUT", lblTxbfiltroruc_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxbfiltroestado_Internalname, "Estado da migração da empresa/RUC.", lblTxbfiltroestado_Jsonclick);
            context.WriteHtmlText( "</td><td colspan=\"3\">") ;
            Label( lblTxbfiltrofechafin_Internalname, "Fin", lblTxbfiltrofechafin_Jsonclick);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The razón social edit shows 40 characters and accepts up to 150, the same width to
            // which GridConstraints pads the statement value.
            GxWebStd.gx_single_line_edit( context, edtavFiltromigrazsocial_Internalname, AV22filtroMigRazSocial, StringUtil.RTrim( context.localUtil.Format( AV22filtroMigRazSocial, "")), "", "'',false,''", "", "", "", "", edtavFiltromigrazsocial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HMIG007.htm");
            context.WriteHtmlText( "</td><td>") ;
            DateFilter( edtavFiltromigfechainicioini_Internalname, AV21filtroMigFechaInicioIni, edtavFiltromigfechainicioini_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxbfiltrofechainiciohifem_Internalname, "-", lblTxbfiltrofechainiciohifem_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            DateFilter( edtavFiltromigfechainiciofin_Internalname, AV20filtroMigFechaInicioFin, edtavFiltromigfechainiciofin_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            // The RUC edit is 12 characters wide and accepts 12.
            GxWebStd.gx_single_line_edit( context, edtavFiltromigruc_Internalname, StringUtil.RTrim( AV23filtroMigRuc), StringUtil.RTrim( context.localUtil.Format( AV23filtroMigRuc, "")), "", "'',false,''", "", "", "", "", edtavFiltromigruc_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HMIG007.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The state combobox is drawn from AV17filtroMigEstado as a one-digit string. Its
            // CurrentValue is set afterwards and its values are pushed to the client through
            // AssignProp, so the client list matches the server value.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltromigestado, cmbavFiltromigestado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0)), 1, cmbavFiltromigestado_Jsonclick, 0, "'',false,''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_HMIG007.htm");
            cmbavFiltromigestado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0));
            AssignProp("", false, cmbavFiltromigestado_Internalname, "Values", cmbavFiltromigestado.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td><td>") ;
            DateFilter( edtavFiltromigfechafinini_Internalname, AV19filtroMigFechaFinIni, edtavFiltromigfechafinini_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxbfiltrofechafinhifem_Internalname, "-", lblTxbfiltrofechafinhifem_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            DateFilter( edtavFiltromigfechafinfin_Internalname, AV18filtroMigFechaFinFin, edtavFiltromigfechafinfin_Jsonclick);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Both branches end in wb_table2_10_GC2e, so the rest of the chain after the filters
            // runs even when nothing is drawn.
            wb_table2_10_GC2e( true) ;
         }
         else
         {
            wb_table2_10_GC2e( false) ;
         }
      }

      void Label( string name , string caption , string jsonclick )
      {
         // Every caption drawn through this helper uses the TextBlock class and the same help
         // page.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_HMIG007.htm");
      }

      /// <summary>A date and time filter, with the picture 99/99/9999 99:99 of its metadata.</summary>
      void DateFilter( string name , DateTime value , string jsonclick )
      {
         // The value is sent as TToC text with 10 date and 5 time characters; "dd/mm/yyyy" plus a
         // space plus "hh:mm" gives the 16-character width and length used here.
         GxWebStd.gx_single_line_edit( context, name, context.localUtil.TToC( value, 10, 5, 0, 3, "/", ":", " "), context.localUtil.Format( value, "99/99/9999 99:99"), "", "'',false,''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 16, "chr", 1, "row", 16, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_HMIG007.htm");
      }

      /// <summary>The rows-per-page table of the pager (TBL_PAG_AUX): "Mostrando", the rows per page, "de", the rows' total and "registro(s)", as hmig010 draws it.</summary>
      protected void wb_table5_69_GC2( bool wbgen )
      {
         // The "Mostrando" combobox posts on change with the event "EVMOSTRANDO2.CLICK."; EVTGC2
         // strips the "E" and the final dot and dispatches "VMOSTRANDO2.CLICK" to E11GC2.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            Label( lblTextblock2_Internalname, "Mostrando", lblTextblock2_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'"+sGXsfl_45_idx+"',0)\"";
            // The focus handler carries the current grid row index sGXsfl_45_idx, a four-digit
            // string such as "0001".
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'',false,'EVMOSTRANDO2.CLICK.'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,76);\"", "", true, "HLP_HMIG007.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33Mostrando2), 3, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
            context.WriteHtmlText( "</td><td>") ;
            context.WriteHtmlText( "de") ;
            context.WriteHtmlText( "</td><td>") ;
            // The total is a four-character text field whose enabled state comes from
            // edtavTotalregistors_Enabled rather than being fixed.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV42TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV42TotalRegistors, "")), "", "'',false,''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_HMIG007.htm");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock666_Internalname, "registro(s)", lblTextblock666_Jsonclick);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_69_GC2e( true) ;
         }
         else
         {
            wb_table5_69_GC2e( false) ;
         }
      }

      /// <summary>
      /// Resets the draw flags, wbErr and the context's redirect target, user-return and handled
      /// flags before STRUPGC0, so nothing carried in the instance or context blocks the events or
      /// the drawing that follow.
      /// </summary>
      protected void STARTGC2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Migraciones ya realizadas", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         wbErr = false;
         STRUPGC0( ) ;
      }

      protected void WSGC2( )
      {
         // Start and posted values first, then the event dispatch, because EVTGC2 stops when wbErr
         // was set while reading the posted dates.
         STARTGC2( ) ;
         EVTGC2( ) ;
      }

      /// <summary>Runs the posted event: the pager's, the rows per page, Volver and Enter.</summary>
      protected void EVTGC2( )
      {
         // Events run only on a POST without a pending redirect, a user return or an input error.
         // Trace: "E'PROXIMO'." has type "E" and rest "'PROXIMO'."; since it ends with a dot, the
         // dot is dropped and "'PROXIMO'" reaches E15GC2. A posted name of another type, or one
         // without the trailing dot, runs nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // wbHandled is set and dynload_actions runs before the matching handler, for
                     // every recognised and unrecognised name of type "E".
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                     {
                        E11GC2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                     {
                        E12GC2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                     {
                        E13GC2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                     {
                        E14GC2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                     {
                        E15GC2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                     {
                        E16GC2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                     {
                        E17GC2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        E19GC2 ();
                     }
                  }
               }
            }
         }
      }

      protected void WEGC2( )
      {
         // Refresh runs only when no redirect is pending, and the form is closed here only for a
         // wrapped page that still has no redirect after the refresh.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PAGC2( )
      {
         // nDonePA makes this run once per instance. On a full page load the focus goes to the
         // razón social filter; ajax requests keep their own focus.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFiltromigrazsocial_Internalname;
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

      protected void send_integrity_lvl_hashesGC2( )
      {
      }

      /// <summary>
      /// Each combobox with items has its variable replaced by getValidValue of its own text,
      /// rounded to even and cast to short. For example, AV33Mostrando2 = 10 becomes "10" and is
      /// checked against the list. Combos with no items keep their value unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavFiltromigestado.ItemCount > 0 )
         {
            AV17filtroMigEstado = (short)(Math.Round(NumberUtil.Val( cmbavFiltromigestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV17filtroMigEstado", StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV33Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33Mostrando2", StringUtil.LTrimStr( (decimal)(AV33Mostrando2), 3, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV38PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV38PagAtual", StringUtil.LTrimStr( (decimal)(AV38PagAtual), 4, 0));
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFGC2( ) ;
      }

      /// <summary>The Refresh (E20GC2), then one page of the migrations, each through the grid's Load (E21GC2).</summary>
      protected void RFGC2( )
      {
         // Rows are cleared only in ajax call mode, before E20GC2 runs, so the handler sees an
         // empty grid when the rows are resent.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         wbStart = 45;
         E20GC2 ();
         nGXsfl_45_idx = 1;
         // The row index restarts at 1 and its string form is padded to four digits, "0001", which
         // SubsflControlProps_452 appends to every row control name.
         sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_45_idx), 4, 0), 4, "0");
         SubsflControlProps_452( ) ;
         bGXsfl_45_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
         // The page size is the rows per page, or -1 when subGrddados_Rows is 0 or less.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // The combobox values are checked with gxdyncontrolsrefreshing true, and the flag is
         // cleared again right after.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
         {
            SubsflControlProps_452( ) ;
            // The paging window is one-based: with 10 rows and first record 20 the cursor gets 21
            // to 31 (10 + 20 + 1). With subGrddados_Rows 0 it gets 1 to 10000.
            GXPagingFrom2 = (int)(((subGrddados_Rows==0) ? 1 : GRDDADOS_nFirstRecordOnPage+1));
            GXPagingTo2 = (int)(((subGrddados_Rows==0) ? 10000 : subGrddados_fnc_Recordsperpage( )+GRDDADOS_nFirstRecordOnPage+1));
            /* Using cursor H00GC2 */
            GridConstraints( 0) ;
            pr_default.execute(0, new Object[] {lV22filtroMigRazSocial, AV21filtroMigFechaInicioIni, AV23filtroMigRuc, AV17filtroMigEstado, AV19filtroMigFechaFinIni, AV55auxfiltroMigFechaInicioFin, AV50auxfiltroMigFechaFinFin, AV46MigSecSocioCollection, GXPagingFrom2, GXPagingTo2});
            nGXsfl_45_idx = 1;
            sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_45_idx), 4, 0), 4, "0");
            SubsflControlProps_452( ) ;
            // Reading stops when the cursor reports status 101 or, with a positive row count, when
            // GRDDADOS_nCurrentRecord reaches the rows per page; with subGrddados_Rows 0 only the
            // cursor's end stops it.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrddados_Rows == 0 ) || ( GRDDADOS_nCurrentRecord < subGrddados_fnc_Recordsperpage( ) ) ) )
            {
               // The current record's buffers (index 0) are copied into the A fields, with the n
               // flags marking null start and end dates, before E21GC2 runs for that row.
               A1891MigFechaProg = H00GC2_A1891MigFechaProg[0];
               A1882MigRuc = H00GC2_A1882MigRuc[0];
               A1888MigTipo = H00GC2_A1888MigTipo[0];
               A1889MigRazSocial = H00GC2_A1889MigRazSocial[0];
               A1885MigFechaFin = H00GC2_A1885MigFechaFin[0];
               n1885MigFechaFin = H00GC2_n1885MigFechaFin[0];
               A1884MigFechaInicio = H00GC2_A1884MigFechaInicio[0];
               n1884MigFechaInicio = H00GC2_n1884MigFechaInicio[0];
               A1883MigEstado = H00GC2_A1883MigEstado[0];
               A1879MigSec = H00GC2_A1879MigSec[0];
               /* Execute user event: Grddados.Load */
               E21GC2 ();
               pr_default.readNext(0);
            }
            // The EOF flag is 1 only when the cursor ran out, not when the page filled;
            // subgrddados_nextpage refuses to advance once it is 1.
            GRDDADOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // wbEnd is set to 45 and WBGC0 draws only after every row of the page was loaded.
            wbEnd = 45;
            WBGC0( ) ;
         }
         bGXsfl_45_Refreshing = true;
      }

      /// <summary>The grid statement's filters and the partner restriction (hmig007__default builds the statement from them).</summary>
      void GridConstraints( int cursor )
      {
         // dynParam receives the raw filters, the user type from the globals and the collection,
         // so cursor 0 and cursor 1 are shaped by the same values. Then the razón social is
         // right-trimmed and padded with "%" to 150 characters: "ACME" becomes "ACME" followed by
         // 146 "%".
         pr_default.dynParam(cursor, new Object[]{ new Object[]{ AV22filtroMigRazSocial, AV21filtroMigFechaInicioIni, AV23filtroMigRuc, AV17filtroMigEstado, AV19filtroMigFechaFinIni, AV20filtroMigFechaInicioFin, AV18filtroMigFechaFinFin, AV43VariaveisGlobais.gxTpr_Usrtipo, AV46MigSecSocioCollection } ,new int[]{}});
         lV22filtroMigRazSocial = StringUtil.PadR( StringUtil.RTrim( AV22filtroMigRazSocial), 150, "%");
      }

      protected int subGrddados_fnc_Pagecount( )
      {
         // Counts again through cursor 1 on every call. Trace: 25 records at 10 per page gives a
         // remainder of 5; 25 / 10 = 2.5 is kept at 18 decimals, the cast to long gives 2, plus 1
         // is 3 pages. With 20 records the remainder is 0 and the result is 2.
         GRDDADOS_nRecordCount = subGrddados_fnc_Recordcount( );
         if ( ((int)((GRDDADOS_nRecordCount) % (subGrddados_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nRecordCount)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected int subGrddados_fnc_Recordcount( )
      {
         /* Using cursor H00GC3 */
         GridConstraints( 1) ;
         // The count uses the same filter parameters as the grid statement but no paging bounds,
         // and reads a single value from its buffer before closing the cursor.
         pr_default.execute(1, new Object[] {lV22filtroMigRazSocial, AV21filtroMigFechaInicioIni, AV23filtroMigRuc, AV17filtroMigEstado, AV19filtroMigFechaFinIni, AV55auxfiltroMigFechaInicioFin, AV50auxfiltroMigFechaFinFin, AV46MigSecSocioCollection});
         GRDDADOS_nRecordCount = H00GC3_AGRDDADOS_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRDDADOS_nRecordCount) ;
      }

      protected int subGrddados_fnc_Recordsperpage( )
      {
         // With subGrddados_Rows 10 this returns 10; with 0 or less it returns -1.
         if ( subGrddados_Rows > 0 )
         {
            return subGrddados_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected int subGrddados_fnc_Currentpage( )
      {
         // The current page is one-based: first record 20 at 10 per page gives 20 / 10 = 2, plus 1
         // is page 3.
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/ (decimal)(subGrddados_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgrddados_firstpage( )
      {
         // Goes back to the zero-based first record and always reports 0.
         GRDDADOS_nFirstRecordOnPage = 0;
         return 0 ;
      }

      protected short subgrddados_nextpage( )
      {
         // Recounts, then advances only when the total reaches at least one page and the last read
         // did not hit the end. Trace: 25 records, 10 per page, first 10, EOF 0 gives first 20 and
         // returns 0. With EOF 1 nothing moves and 2 is returned.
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

      protected short subgrddados_previouspage( )
      {
         // Moves back one page only when at least a full page lies before it: first 20 at 10 per
         // page becomes 10 and returns 0, while first 5 stays and returns 2.
         if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
         {
            GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return 0 ;
      }

      protected short subgrddados_lastpage( )
      {
         // Recounts and puts the start on the last page. 25 records at 10 per page gives 25 - 5 =
         // 20, 30 gives 30 - 10 = 20, and 8 (not more than a page) gives 0. It always returns 0.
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
         return 0 ;
      }

      protected int subgrddados_gotopage( int nPageNo )
      {
         // Page 3 at 10 per page gives first record 20; page 0 or a negative number gives 0. It
         // always returns 0.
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

      protected void before_start_formulas( )
      {
         // The program name and description are set before Start, because E18GC2 uses AV58Pgmname
         // for the permission lookup and the redirect.
         AV59Pgmdesc = "Migraciones ya realizadas";
         AV58Pgmname = "HMIG007";
         fix_multi_value_controls( ) ;
      }

      /// <summary>Start, then (on a post) the posted values: the grid's state, the filters, the pager's.</summary>
      protected void STRUPGC0( )
      {
         // Start runs with wbGlbDoneStart 0 and before any posted value is read, so E18GC2 sees
         // the initial filters and pager state rather than the posted ones.
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E18GC2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST reads values back. The hidden pager fields and row count come first, using
         // "," for thousands and "." for decimals, then each filter control and the two pager
         // comboboxes.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_GXsfl_45 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_45"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRDDADOS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrddados_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            // The rows-per-page hidden field is rewritten immediately with the posted value.
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            AV22filtroMigRazSocial = cgiGet( edtavFiltromigrazsocial_Internalname);
            AssignAttri("", false, "AV22filtroMigRazSocial", AV22filtroMigRazSocial);
            // Each posted date goes through PostedDate. An invalid one sets wbErr, which makes
            // EVTGC2 skip the posted event.
            AV21filtroMigFechaInicioIni = PostedDate( edtavFiltromigfechainicioini_Internalname, "Filtro Mig Fecha Inicio Ini");
            AV20filtroMigFechaInicioFin = PostedDate( edtavFiltromigfechainiciofin_Internalname, "Filtro Mig Fecha Inicio Fin");
            AV23filtroMigRuc = cgiGet( edtavFiltromigruc_Internalname);
            AssignAttri("", false, "AV23filtroMigRuc", AV23filtroMigRuc);
            // The combobox's Name and CurrentValue are set from the post before its variable is
            // parsed and rounded to a short.
            cmbavFiltromigestado.Name = cmbavFiltromigestado_Internalname;
            cmbavFiltromigestado.CurrentValue = cgiGet( cmbavFiltromigestado_Internalname);
            AV17filtroMigEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltromigestado_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV17filtroMigEstado", StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0));
            AV19filtroMigFechaFinIni = PostedDate( edtavFiltromigfechafinini_Internalname, "Filtro Mig Fecha Fin Ini");
            AV18filtroMigFechaFinFin = PostedDate( edtavFiltromigfechafinfin_Internalname, "Filtro Mig Fecha Fin Fin");
            cmbavMostrando2.Name = cmbavMostrando2_Internalname;
            cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
            AV33Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV33Mostrando2", StringUtil.LTrimStr( (decimal)(AV33Mostrando2), 3, 0));
            cmbavPagatual.Name = cmbavPagatual_Internalname;
            cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
            AV38PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV38PagAtual", StringUtil.LTrimStr( (decimal)(AV38PagAtual), 4, 0));
            GXKey = Crypto.GetSiteKey( );
            // If any posted filter differs from the value last drawn (its GXH_ field), the grid
            // returns to the first record. This overrides the posted GRDDADOS_nFirstRecordOnPage:
            // on page 3 (first 20), changing only the RUC reloads from record 0.
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vFILTROMIGRAZSOCIAL"), AV22filtroMigRazSocial) != 0 ) || ( context.localUtil.CToT( cgiGet( "GXH_vFILTROMIGFECHAINICIOINI")) != AV21filtroMigFechaInicioIni ) || ( context.localUtil.CToT( cgiGet( "GXH_vFILTROMIGFECHAINICIOFIN")) != AV20filtroMigFechaInicioFin ) || ( StringUtil.StrCmp(cgiGet( "GXH_vFILTROMIGRUC"), AV23filtroMigRuc) != 0 ) || ( NumberUtil.Val( cgiGet( "GXH_vFILTROMIGESTADO"), ".") != Convert.ToDecimal( AV17filtroMigEstado )) || ( context.localUtil.CToT( cgiGet( "GXH_vFILTROMIGFECHAFININI")) != AV19filtroMigFechaFinIni ) || ( context.localUtil.CToT( cgiGet( "GXH_vFILTROMIGFECHAFINFIN")) != AV18filtroMigFechaFinFin ) )
            {
               GRDDADOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>A posted date filter; one that is no date gets the runtime's message and stops the events.</summary>
      DateTime PostedDate( string name , string caption )
      {
         // A value VCDateTime rejects adds the GXM_baddatetime message with the field's caption,
         // moves the focus to that field, sets wbErr and yields DateTime.MinValue; a valid value
         // is parsed with CToT.
         if ( context.localUtil.VCDateTime( cgiGet( name), 2, 0) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {caption}), 1, name);
            GX_FocusControl = name;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            return DateTime.MinValue ;
         }
         return context.localUtil.CToT( cgiGet( name)) ;
      }

      /// <summary>
      /// Start (stands in no version): the user's globals, which the grid's Load (Usrtipo) and S112
      /// (Usrchaveparceiro) read, loaded by pnuc004 as every page of the family does; the consult
      /// permission of this program (pnuc002 with HMIG007, which pnuc021 groups with HMIG008), whose
      /// lack sends the user to pelnora004 as hmig010's Start does; S112, the partner's migrations
      /// that the grid's statement restricts a user who is not of type "A" to.
      /// </summary>
      protected void E18GC2( )
      {
         /* Start Routine */
         returnInSub = false;
         // pnuc004 is called with 2 and fills AV43VariaveisGlobais by reference, before both the
         // permission check and S112 run.
         new pnuc004(context ).execute(  2, ref  AV43VariaveisGlobais) ;
         // pnuc002 returns four permission values for this program; only the consult value is
         // tested here.
         new pnuc002(context ).execute(  AV58Pgmname, out  AV34ObjUsrConsultar, out  AV36ObjUsrIncluir, out  AV35ObjUsrAlterar, out  AV37ObjUsrExcluir) ;
         // Without the consult permission the page calls pelnora004 with an encrypted query: "1",
         // a comma and the program name, URL-encoded, followed by a six-character checksum and
         // encrypted with the site key. wjLocDisableFrm is set to 1, and S112 still runs
         // afterwards because nothing returns here.
         if ( 0 == AV34ObjUsrConsultar )
         {
            GXKey = Crypto.GetSiteKey( );
            GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(AV58Pgmname));
            CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
         S112 ();
         if (returnInSub) return;
      }

      public override void GXEnter( )
      {
         // Enter from the base page runs the same handler as a posted "ENTER" event in EVTGC2.
         E19GC2 ();
         if (returnInSub) return;
      }

      /// <summary>Enter (stands in no version): refreshes the grid with the posted filters, as hmig010's Enter does.</summary>
      protected void E19GC2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // Asks for an ajax refresh of the grid, then pushes the page combobox's current value,
         // AV38PagAtual as a trimmed four-digit number, and its value list to the client.
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void define_styles( )
      {
         // The calendar stylesheet and the theme stylesheet come first; then every script in
         // Form.Jscriptsrc is added, walking its one-based list from 1 to Count inclusive.
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )  + ".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202612151700", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The Spanish message script uses the cache-invalidation token; the page's own script
         // uses a fixed query string.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("hmig007.js", "?202612151700", false, true);
      }

      /// <summary>Gives the row controls the current row's names (e.g. "MIGSEC_0007").</summary>
      protected void SubsflControlProps_452( )
      {
         // Must be called again after every change to sGXsfl_45_idx, because each row control name
         // is built from it. RFGC2 calls it after each reset to "0001".
         edtMigSec_Internalname = "MIGSEC_"+sGXsfl_45_idx;
         cmbMigEstado_Internalname = "MIGESTADO_"+sGXsfl_45_idx;
         edtMigFechaInicio_Internalname = "MIGFECHAINICIO_"+sGXsfl_45_idx;
         edtMigFechaFin_Internalname = "MIGFECHAFIN_"+sGXsfl_45_idx;
         edtMigRazSocial_Internalname = "MIGRAZSOCIAL_"+sGXsfl_45_idx;
         cmbMigTipo_Internalname = "MIGTIPO_"+sGXsfl_45_idx;
         edtavGridestado_Internalname = "vGRIDESTADO_"+sGXsfl_45_idx;
         edtavGridmigtipvarchar_Internalname = "vGRIDMIGTIPVARCHAR_"+sGXsfl_45_idx;
         edtMigRuc_Internalname = "MIGRUC_"+sGXsfl_45_idx;
         edtavGridmigrazsocial_Internalname = "vGRIDMIGRAZSOCIAL_"+sGXsfl_45_idx;
         edtMigFechaProg_Internalname = "MIGFECHAPROG_"+sGXsfl_45_idx;
         edtavGridmigfechainicio_Internalname = "vGRIDMIGFECHAINICIO_"+sGXsfl_45_idx;
         edtavGridmigfechafin_Internalname = "vGRIDMIGFECHAFIN_"+sGXsfl_45_idx;
         edtavGridtiempomigracion_Internalname = "vGRIDTIEMPOMIGRACION_"+sGXsfl_45_idx;
         edtavGridmasdetalles_Internalname = "vGRIDMASDETALLES_"+sGXsfl_45_idx;
      }

      /// <summary>
      /// Tells INITWEB whether the parameters were already read; it stays 0 in the code shown, so
      /// the first parameter is read on every request.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      /// <summary>
      /// Set to 1 when the last grid read reached the cursor's end; posted back so the pager can
      /// refuse a next page.
      /// </summary>
      private short GRDDADOS_nEOF ;
      private short nGXWrapped ;
      private short AV17filtroMigEstado ;
      private short AV33Mostrando2 ;
      private short AV38PagAtual ;
      private short AV41TotalPaginas ;
      private short AV30i ;
      private short AV34ObjUsrConsultar ;
      private short AV35ObjUsrAlterar ;
      private short AV36ObjUsrIncluir ;
      private short AV37ObjUsrExcluir ;
      private short A1883MigEstado ;
      private short A1888MigTipo ;
      private short subGrddados_Backcolorstyle ;
      private short subGrddados_Backstyle ;
      private short subGrddados_Titlebackstyle ;
      private short subGrddados_Allowselection ;
      private short subGrddados_Allowhovering ;
      private short subGrddados_Allowcollapsing ;
      private short subGrddados_Collapsed ;
      /// <summary>
      /// Grid row count, round-tripped in the hidden nRC_GXsfl_45 field.
      /// </summary>
      private int nRC_GXsfl_45 ;
      /// <summary>
      /// The numeric row index; sGXsfl_45_idx holds the same value as a four-digit string and both
      /// are reset together.
      /// </summary>
      private int nGXsfl_45_idx=1 ;
      /// <summary>
      /// Rows per page; 0 means no page limit, and RFGC2 then reads records 1 to 10000.
      /// </summary>
      private int subGrddados_Rows ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Width ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Hoveringcolor ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int idxLst ;
      private int AV61GXV1 ;
      private int AV62GXV2 ;
      private int AV65GXV3 ;
      private int edtavGridestado_Enabled ;
      private int edtavGridmigtipvarchar_Enabled ;
      private int edtavGridmigrazsocial_Enabled ;
      private int edtavGridtiempomigracion_Enabled ;
      private int edtavGridmasdetalles_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int edtavTotalregistors_Backcolor ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalpaginas_Backcolor ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      /// <summary>
      /// Zero-based offset of the page's first record; it drives the paging window and is reset by
      /// any changed filter.
      /// </summary>
      private long GRDDADOS_nFirstRecordOnPage ;
      private long GRDDADOS_nCurrentRecord ;
      private long GRDDADOS_nRecordCount ;
      private long A1879MigSec ;
      private long AV12AuxMigSec ;
      private long AV47MigSecSocio ;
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
      private string sGXsfl_45_idx="0001" ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      private string ROClassString ;
      private string GXCCtl ;
      private string hsh ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string AV22filtroMigRazSocial ;
      /// <summary>
      /// The razón social as sent to the statement: right-trimmed and padded with "%" to 150
      /// characters by GridConstraints.
      /// </summary>
      private string lV22filtroMigRazSocial ;
      private string AV23filtroMigRuc ;
      private string AV42TotalRegistors ;
      private string AV58Pgmname ;
      private string AV59Pgmdesc ;
      private string AV9auxHTML ;
      private string AV10AuxIconeEstado ;
      private string AV8AuxDescricaoEstado ;
      private string AV5AuxAuxiliarEstado ;
      private string AV13AuxRazaoSocialParceiros ;
      private string AV6AuxClaveSocio ;
      private string AV11AuxMigEmpClaveSocio ;
      private string AV24gridEstado ;
      private string AV49GridMigTipVarChar ;
      private string AV28gridMigRazSocial ;
      private string AV27gridMigFechaInicio ;
      private string AV26gridMigFechaFin ;
      private string AV29gridTiempoMigracion ;
      private string AV25gridMasDetalles ;
      private string A1882MigRuc ;
      private string A1889MigRazSocial ;
      private string A1895MigEmpClaveSocio ;
      private string A1575SocClaveSocio ;
      private string A1577SocRazaoSocial ;
      private string lblTxtmensagem_Caption ;
      private string lblTxttitulo_Caption ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_ultimo_Class ;
      private string subGrddados_Class ;
      private string subGrddados_Linesclass ;
      private string subGrddados_Header ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Jsonclick ;
      private string lblTxbfiltrorazonsocial_Internalname ;
      private string lblTxbfiltrorazonsocial_Jsonclick ;
      private string lblTxbfiltrofechainicio_Internalname ;
      private string lblTxbfiltrofechainicio_Jsonclick ;
      private string lblTxbfiltrofechainiciohifem_Internalname ;
      private string lblTxbfiltrofechainiciohifem_Jsonclick ;
      private string lblTxbfiltroruc_Internalname ;
      private string lblTxbfiltroruc_Jsonclick ;
      private string lblTxbfiltroestado_Internalname ;
      private string lblTxbfiltroestado_Jsonclick ;
      private string lblTxbfiltrofechafin_Internalname ;
      private string lblTxbfiltrofechafin_Jsonclick ;
      private string lblTxbfiltrofechafinhifem_Internalname ;
      private string lblTxbfiltrofechafinhifem_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string edtavFiltromigrazsocial_Internalname ;
      private string edtavFiltromigrazsocial_Jsonclick ;
      private string edtavFiltromigfechainicioini_Internalname ;
      private string edtavFiltromigfechainicioini_Jsonclick ;
      private string edtavFiltromigfechainiciofin_Internalname ;
      private string edtavFiltromigfechainiciofin_Jsonclick ;
      private string edtavFiltromigruc_Internalname ;
      private string edtavFiltromigruc_Jsonclick ;
      private string cmbavFiltromigestado_Internalname ;
      private string cmbavFiltromigestado_Jsonclick ;
      private string edtavFiltromigfechafinini_Internalname ;
      private string edtavFiltromigfechafinini_Jsonclick ;
      private string edtavFiltromigfechafinfin_Internalname ;
      private string edtavFiltromigfechafinfin_Jsonclick ;
      private string edtMigSec_Internalname ;
      private string edtMigSec_Jsonclick ;
      private string cmbMigEstado_Internalname ;
      private string cmbMigEstado_Jsonclick ;
      private string edtMigFechaInicio_Internalname ;
      private string edtMigFechaInicio_Jsonclick ;
      private string edtMigFechaFin_Internalname ;
      private string edtMigFechaFin_Jsonclick ;
      private string edtMigRazSocial_Internalname ;
      private string edtMigRazSocial_Jsonclick ;
      private string cmbMigTipo_Internalname ;
      private string cmbMigTipo_Jsonclick ;
      private string edtavGridestado_Internalname ;
      private string edtavGridestado_Jsonclick ;
      private string edtavGridmigtipvarchar_Internalname ;
      private string edtavGridmigtipvarchar_Jsonclick ;
      private string edtMigRuc_Internalname ;
      private string edtMigRuc_Jsonclick ;
      private string edtavGridmigrazsocial_Internalname ;
      private string edtavGridmigrazsocial_Jsonclick ;
      private string edtMigFechaProg_Internalname ;
      private string edtMigFechaProg_Jsonclick ;
      private string edtavGridmigfechainicio_Internalname ;
      private string edtavGridmigfechainicio_Jsonclick ;
      private string edtavGridmigfechafin_Internalname ;
      private string edtavGridmigfechafin_Jsonclick ;
      private string edtavGridtiempomigracion_Internalname ;
      private string edtavGridtiempomigracion_Jsonclick ;
      private string edtavGridmasdetalles_Internalname ;
      private string edtavGridmasdetalles_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string bttBtnpesquisar_Internalname ;
      private string bttBtnpesquisar_Jsonclick ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string subGrddados_Internalname ;
      private DateTime AV21filtroMigFechaInicioIni ;
      private DateTime AV20filtroMigFechaInicioFin ;
      private DateTime AV19filtroMigFechaFinIni ;
      private DateTime AV18filtroMigFechaFinFin ;
      /// <summary>
      /// These two dates, not the filter fields, fill the end bounds passed to both cursors'
      /// execute calls.
      /// </summary>
      private DateTime AV55auxfiltroMigFechaInicioFin ;
      private DateTime AV50auxfiltroMigFechaFinFin ;
      private DateTime A1884MigFechaInicio ;
      private DateTime A1885MigFechaFin ;
      private DateTime A1891MigFechaProg ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool bGXsfl_45_Refreshing=false ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool n1884MigFechaInicio ;
      private bool n1885MigFechaFin ;
      private bool n1895MigEmpClaveSocio ;
      private bool AV31isFirst ;
      private bool AV32isTemChave ;
      private bool AV48isTem ;
      private GXProperties forbiddenHiddens ;
      private GXWebForm Form ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private GXWebColumn GrddadosColumn ;
      private IGxSession AV44WebSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Cursor 0's output buffers; RFGC2 reads index 0 after each fetch and copies it into the A
      /// fields.
      /// </summary>
      private DateTime[] H00GC2_A1891MigFechaProg ;
      private string[] H00GC2_A1882MigRuc ;
      private short[] H00GC2_A1888MigTipo ;
      private string[] H00GC2_A1889MigRazSocial ;
      private DateTime[] H00GC2_A1885MigFechaFin ;
      private bool[] H00GC2_n1885MigFechaFin ;
      private DateTime[] H00GC2_A1884MigFechaInicio ;
      private bool[] H00GC2_n1884MigFechaInicio ;
      private short[] H00GC2_A1883MigEstado ;
      private long[] H00GC2_A1879MigSec ;
      /// <summary>
      /// The single value read by subGrddados_fnc_Recordcount from cursor 1.
      /// </summary>
      private long[] H00GC3_AGRDDADOS_nRecordCount ;
      private long[] H00GC4_A1886MigEmpCodigoInHouse ;
      private long[] H00GC4_A1879MigSec ;
      private string[] H00GC4_A1895MigEmpClaveSocio ;
      private bool[] H00GC4_n1895MigEmpClaveSocio ;
      private long[] H00GC5_A1574SocSequencial ;
      private string[] H00GC5_A1575SocClaveSocio ;
      private string[] H00GC5_A1577SocRazaoSocial ;
      private long[] H00GC6_A1886MigEmpCodigoInHouse ;
      private string[] H00GC6_A1895MigEmpClaveSocio ;
      private bool[] H00GC6_n1895MigEmpClaveSocio ;
      private long[] H00GC6_A1879MigSec ;
      private GxSimpleCollection<string> AV7AuxClaveSocioCollection ;
      /// <summary>
      /// Passed both to dynParam and to both cursors' execute calls.
      /// </summary>
      private GxSimpleCollection<long> AV46MigSecSocioCollection ;
      /// <summary>
      /// Filled by pnuc004 in the Start event; its Usrtipo goes to dynParam in GridConstraints.
      /// </summary>
      private SdtVariaveisGlobais AV43VariaveisGlobais ;
      private SdtSDTBread AV39SDTBRead ;
      private GXCombobox cmbavFiltromigestado ;
      private GXCombobox cmbMigEstado ;
      private GXCombobox cmbMigTipo ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
   }
}
