/*
 * Serves the "Anular rango de CFE" web page. It draws a filter table, a grid of receipts (grid 90)
 * whose rows each carry a selection checkbox, a pager and the Anular button, and it routes each
 * posted event to its handler. A request enters at webExecute, which builds the control objects,
 * sets every control's name and default look in initialize_properties, reads and checks the first
 * parameter in INITWEB and, for a full page, runs the master page with this page as its data area.
 * The overrides ExecuteStartEvent, RenderHtmlContent and DispatchEvents lead into PA8T2 and
 * START8T2, WE8T2 and EVT8T2. The drawing methods share the page's fields: the *_Internalname,
 * *_Visible, *_Enabled and *_Class values set at initialization, the wbLoad and wbEnd flags that
 * make WB8T0 write its top part once and its closing part once, and GxWebError, which stops all
 * drawing after a failed check.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Anular rango de CFE: the pieces of the page (grid 90's version) that stand in no part: its main
   /// piece, page cycle, control names and properties (those of the page's other version,
   /// pelnora070.3.2.cs), the drawing of its filters, grid and pager (wb_table3_18_8T2 and what
   /// follows the grid, WB8T0, wb_table1_3_8T2e), the grid's header and row names, and the
   /// declarations, worked out from the pieces beside it in the way the built pages (pelnora073,
   /// renvivel014) have them. The captions are the page's own words where its messages or combos
   /// name the field, the pager's those of the same pager on pelnora073, the others the variables'
   /// names.
   /// </summary>
   public partial class pelnora070 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it owns a new context, loads the data
      /// stores into it, marks itself main and sets the Blank theme.
      /// </summary>
      public pelnora070( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hosts the page: the caller's context is reused, nothing is
      /// loaded, and IsMain stays false.
      /// </summary>
      public pelnora070( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before the request runs; webExecute then does all the work.
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Builds the combo and checkbox objects. webExecute calls this before INITWEB, and
      /// initialize_properties later sets Visible or Enabled on several of them (cmbavCaeseq,
      /// chkavIscfeselecionado, cmbavPagatual, cmbavFiltrostatuscfe). Reversing that order would
      /// touch null objects.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCaetipocfe = new GXCombobox();
         chkavIsnewfilters = new GXCheckbox();
         cmbavCaeseq = new GXCombobox();
         cmbavBuscarpor = new GXCombobox();
         cmbavStatuscfe = new GXCombobox();
         cmbavPeriodo = new GXCombobox();
         chkavIscfeselecionado = new GXCheckbox();
         cmbCFEtipo = new GXCombobox();
         cmbCFEStatus = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavFiltrostatuscfe = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Names and defaults are set before anything reads them. Only when nGotPars is zero is
         // the first URL parameter read, to tell an Ajax event call from a plain request.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The raw parameter is kept in gxfirstwebparm_bkp before decryption. The decrypted
            // text is compared with "gxajaxEvt" to detect an Ajax event call.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               // A failed check sets GxWebError to 1 and returns. ExecuteStartEvent,
               // RenderHtmlContent and the Ajax response in webExecute all require GxWebError ==
               // 0, so nothing of the page is written.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For a plain request the value goes back to the undecrypted text, so the
               // decryption only served to spot the event marker.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
      }

      public override void webExecute( )
      {
         // The control objects must exist before INITWEB calls initialize_properties, which sets
         // their properties.
         createObjects();
         initialize();
         INITWEB( ) ;
         // Only a request outside Ajax-call mode draws through the master page. The master page is
         // created by name and given this page as its data area before it runs.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request without error, output is switched back on. Then either the JSON
            // response is written or, when a redirect is pending, headers are rendered and the
            // redirect is sent as Ajax commands.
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
         // Runs on every path, including after INITWEB returned early on a failed check.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA8T2 does its setup once per page (nDonePA), and START8T2 runs only for a full request
         // without error. The return value is 1 in Ajax-call mode and 0 otherwise; for example, a
         // plain GET returns 0 and also runs START8T2.
         PA8T2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START8T2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title comes from Form.Caption, which initialize_properties sets to "Anular rango de
         // CFE".
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty.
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
         // data-HasEnter="true" agrees with HasEnterEvent, which returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Colors come from Form.Backcolor and Form.Textcolor. With the defaults set at
         // initialization (0xFFFFFF and 0), this gives a white background and black text in CSS
         // form.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // Only when nGXWrapped is 0 does the body start fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. The three hidden fields written next carry the
         // event name, grid id and row id that EVT8T2 reads on the post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora070.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         // The form's Class property is assigned "Form", the same class written on the element.
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
         // Loads the site key into GXKey. SendCloseFormHiddens calls this last, and PA8T2 loads
         // the same key on its first run.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The grid's row count and paging (its rows per page the refresh event writes), the message,
      /// and the filters as drawn (GXH_), which the post reading compares to go back to the first
      /// page when they change.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Each filter is written as plain digits with no grouping; for example, a type of 101
         // becomes "101" (3 digits, no decimals). Dates use the 99/99/9999 picture under the local
         // settings.
         GxWebStd.gx_hidden_field( context, "GXH_vCAETIPOCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36CAETipoCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vSTATUSCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44StatusCFE), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vPERIODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43periodo), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vDATAINI", context.localUtil.Format(AV40DataIni, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vDATAFIM", context.localUtil.Format(AV39DataFim, "99/99/9999"));
         // Grid counters get wider fields: up to 8 digits for the row count and 15 for the first
         // record on the page.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_90", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_90), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
         // The message's caption travels in a hidden field across the post.
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", lblTxtmensagem_Caption);
         send_integrity_footer_hashes( ) ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden values and focus go inside the form, then the Ajax key, security token,
         // component objects, server commands and state; only then is the form closed. The scripts
         // follow the closed form.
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
         // The body is drawn only for a full request without error; in Ajax-call mode nothing is
         // written here.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class is "gx-ct-body " plus Form.Class (or "Form" when that is blank)
            // plus "-fx". With a blank class or "Form" this gives "gx-ct-body Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE8T2 refreshes the page and, when the page is wrapped, closes the form.
            WE8T2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events go to EVT8T2, which picks the handler from the _EventName field.
         EVT8T2( ) ;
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
         // The same link the form posts to.
         return formatLink("pelnora070.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA070" ;
      }

      public override string GetPgmdesc( )
      {
         return "Anular rango de CFE" ;
      }

      /// <summary>
      /// The first call writes the message and the page's tables down to the open grid; the grid's
      /// rows follow as they load, and the last call (wbEnd 90) closes the grid and writes the pager,
      /// Anular and the rest of the tables.
      /// </summary>
      protected void WB8T0( )
      {
         // During an Ajax request output is switched off, so this markup is not sent.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // START8T2 resets wbLoad to false, so only the first call writes this top part; later
         // calls made while rows load skip it.
         if ( ! wbLoad )
         {
            // When the page is wrapped, it writes its own headers and opening form here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // The message label takes its caption from lblTxtmensagem_Caption, which is
            // initialized to empty.
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA070.htm");
            wb_table1_3_8T2( true) ;
         }
         wbLoad = true;
         // A wbEnd of 90 marks the end of grid 90. It is reset to 0 at once, so the closing part
         // is written only once per draw.
         if ( wbEnd == 90 )
         {
            wbEnd = 0;
            // These close the table and div that wb_table3_18_8T2 opened for the grid, again only
            // when the grid is wrapped.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            // The pager sits in a div whose visibility comes from divDivpaginacao_Visible, 1 by
            // default.
            GxWebStd.gx_div_start( context, divDivpaginacao_Internalname, divDivpaginacao_Visible, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            Label( lblTextblock6_Internalname, "Mostrando", 1);
            // Changing the page size posts "EVMOSTRANDO2.CLICK."; EVT8T2 strips the leading E and
            // the trailing dot and runs E148T2. The value shows up to 3 digits, so a size of 25
            // shows "25".
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV46Mostrando2), 3, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA070.htm");
            // The record total is a read-only text of up to 10 characters (visible 1, enabled 0).
            Edit( edtavTotalregistros_Internalname, AV55TotalRegistros, AV55TotalRegistros, 10, 1, 0);
            Label( lblTextblock666_Internalname, "registro(s)", 1);
            Button( bttBtn_primeiro_Internalname, "Primero", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled, "E'FIRST'.");
            Button( bttBtn_anterior_Internalname, "Atrás", bttBtn_anterior_Class, bttBtn_anterior_Enabled, "E'ANTERIOR'.");
            Label( lblTextblock9_Internalname, "Página", 1);
            // The page combo's enabled state comes from cmbavPagatual.Enabled. A change posts
            // EVPAGATUAL.CLICK, which runs E158T2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", "", "", true, 1, "HLP_PELNORA070.htm");
            // Total pages: the raw digits are the value and the ZZZ9 picture is the display, so 7
            // shows "7" and 0 shows "0".
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV49TotalPaginas), "ZZZ9")), 4, 1, edtavTotalpaginas_Enabled);
            Button( bttBtn_proximo_Internalname, "Siguiente", bttBtn_proximo_Class, bttBtn_proximo_Enabled, "E'PROXIMO'.");
            Button( bttBtn_ultimo_Internalname, "Última", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled, "E'ULTIMO'.");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // Anular posts "EENTER.", which EVT8T2 turns into ENTER; it runs E218T2 only when
            // wbErr is false.
            Button( bttBtnanular_Internalname, "Anular", "btn-primario", 1, "EENTER.");
            // These four filter copies are written with a plain value and an empty display text.
            // Whether they show depends on their own Visible flags, 1 by default.
            Edit( edtavFiltrobuscarpor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54FiltroBuscarPor), 4, 0, ",", "")), "", 4, edtavFiltrobuscarpor_Visible, 1);
            Edit( edtavFiltrocaetipocfe_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52FiltroCAETipoCFE), 3, 0, ",", "")), "", 3, edtavFiltrocaetipocfe_Visible, 1);
            Edit( edtavFiltroperiodo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56FiltroPeriodo), 4, 0, ",", "")), "", 4, edtavFiltroperiodo_Visible, 1);
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrostatuscfe, cmbavFiltrostatuscfe_Internalname, StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavFiltrostatuscfe.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA070.htm");
            wb_table3_18_8T2e( true) ;
         }
      }

      /// <summary>
      /// The filters: the receipts' type, the CAE range (or the series while the filters are new),
      /// how to search, the numbers of a range, or the status, period and dates of the receipts to
      /// list; then the grid's table with its header. The grid's end and what follows it are
      /// written by WB8T0 once the rows are loaded.
      /// </summary>
      protected void wb_table3_18_8T2( bool wbgen )
      {
         if ( wbgen )
         {
            // One table holds all the filters in three rows of three cells.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "Tipo de CFE", 1);
            // A change of type posts VCAETIPOCFE.CONTROLVALUECHANGED, which E118T2 handles.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCaetipocfe, cmbavCaetipocfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36CAETipoCFE), 3, 0)), 1, cmbavCaetipocfe_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVCAETIPOCFE.CONTROLVALUECHANGED."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA070.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The CAE label's caption and visibility are fields rather than constants; the caption
            // starts empty.
            Label( lblTxtcae_Internalname, lblTxtcae_Caption, lblTxtcae_Visible);
            // The CAE combo raises no event of its own. Its class and visibility come from
            // cmbavCaeseq_Class and cmbavCaeseq.Visible.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCaeseq, cmbavCaeseq_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0)), 1, cmbavCaeseq_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavCaeseq.Visible, 1, 0, 0, 0, "em", 0, "", "", cmbavCaeseq_Class, "", "", "", "", true, 0, "HLP_PELNORA070.htm");
            // The series is 2 characters under the "@!" picture, which displays it upper-cased. It
            // shares the cell with the CAE combo and the new-filters checkbox.
            Edit( edtavCaeserie_Internalname, AV59CAESerie, StringUtil.RTrim( context.localUtil.Format( AV59CAESerie, "@!")), 2, edtavCaeserie_Visible, 1, edtavCaeserie_Class);
            // Clicking the checkbox raises a change, which EVT8T2 routes as
            // VISNEWFILTERS.CONTROLVALUECHANGED to E208T2. Its checked value is the string "true".
            GxWebStd.gx_checkbox_ctrl( context, chkavIsnewfilters_Internalname, StringUtil.BoolToStr( AV60isNewFilters), "", "", chkavIsnewfilters.Visible, 1, "true", "isNewFilters", "", "Attribute", "", "", " onclick=\"gx.evt.onchange(this, event);\"");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock2_Internalname, "Buscar por", 1);
            // Changing the search mode posts EVBUSCARPOR.CLICK, which E128T2 handles. The value is
            // a single digit.
            GxWebStd.gx_combobox_ctrl1( context, cmbavBuscarpor, cmbavBuscarpor_Internalname, StringUtil.Str( (decimal)(AV35buscarPor), 1, 0), 1, cmbavBuscarpor_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVBUSCARPOR.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA070.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTxtnroinicial_Internalname, "Número inicial:", lblTxtnroinicial_Visible);
            // Range numbers allow 7 digits under ZZZZZZ9, so 1250 shows as "1250". Each label and
            // edit has its own visibility flag.
            Edit( edtavCfenumeroinicial_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10CFENumeroInicial), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10CFENumeroInicial), "ZZZZZZ9")), 7, edtavCfenumeroinicial_Visible, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxtnrofinal_Internalname, "Número final:", lblTxtnrofinal_Visible);
            Edit( edtavCfenumerofinal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CFENumeroFinal), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9CFENumeroFinal), "ZZZZZZ9")), 7, edtavCfenumerofinal_Visible, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTbstatus_Internalname, "Estado", lblTbstatus_Visible);
            // The status and period combos raise no events, and their values go out as a single
            // digit.
            GxWebStd.gx_combobox_ctrl1( context, cmbavStatuscfe, cmbavStatuscfe_Internalname, StringUtil.Str( (decimal)(AV44StatusCFE), 1, 0), 1, cmbavStatuscfe_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavStatuscfe.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA070.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTbperiodo_Internalname, "Periodo", lblTbperiodo_Visible);
            GxWebStd.gx_combobox_ctrl1( context, cmbavPeriodo, cmbavPeriodo_Internalname, StringUtil.Str( (decimal)(AV43periodo), 1, 0), 1, cmbavPeriodo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", cmbavPeriodo.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA070.htm");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTbdatini_Internalname, "Data Ini", lblTbdatini_Visible);
            // Dates are written with the 99/99/9999 picture as both value and display, in 10
            // characters.
            Edit( edtavDataini_Internalname, context.localUtil.Format(AV40DataIni, "99/99/9999"), context.localUtil.Format( AV40DataIni, "99/99/9999"), 10, edtavDataini_Visible, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTbdatfin_Internalname, "Data Fim", lblTbdatfin_Visible);
            Edit( edtavDatafim_Internalname, context.localUtil.Format(AV39DataFim, "99/99/9999"), context.localUtil.Format( AV39DataFim, "99/99/9999"), 10, edtavDatafim_Visible, 1);
            // Filtrar posts "ERFR.", which becomes RFR. EVT8T2 has no branch for it, so only
            // wbHandled is set before WE8T2 refreshes and redraws.
            Button( bttBtfiltradata_Internalname, "Filtrar", "btn-secundario", 1, "ERFR.", bttBtfiltradata_Visible);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The grid copies the page's wrapped flag. Only when it is 1 does this method open the
            // grid's div and table, which WB8T0 later closes.
            Grid1Container.SetWrapped(nGXWrapped);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // data-gxgridid 90 ties the div to grid 90, the same id every button passes to
               // gx.evt.setGridEvt.
               context.WriteHtmlText( "<div id=\"Grid1ContainerDivS\" data-gxgridid=\"90\">") ;
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 0, 0, " width: 100%;", "", "", subGrid1_Visible);
               context.WriteHtmlText( "<tr>") ;
               // Eight header cells, the first one blank above the selection checkbox, matching
               // the eight row controls named in SubsflControlProps_902.
               foreach ( string title in new[] {"", "Serie", "Tipo", "Numero", "Fecha de Emisión", "Razón Social", "Monto", "Estado"} )
               {
                  context.WriteHtmlText( "<th>") ;
                  context.SendWebValue( title) ;
                  context.WriteHtmlTextNl( "</th>") ;
               }
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
      }

      /// <summary>Volver, which posts Cancel (the page has no handler for it, so it only redraws), and the link to the top.</summary>
      protected void wb_table1_3_8T2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            Button( bttBtnvoltar_Internalname, "Volver", "btn-secundario btn-voltar", 1, "ECANCEL.");
            // The link targets MAINFORM, the form's id, so Arriba goes back to the top of the
            // form.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_PELNORA070.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
      }

      void Label( string name, string caption, int visible )
      {
         // Every text block uses class TextBlock and the same help page; only the name, caption
         // and visibility vary.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, "HLP_PELNORA070.htm");
      }

      void Edit( string name, string value, string formatted, int length, int visible, int enabled, string cls = "Attribute" )
      {
         // length sets both the display size and the maximum length, and cls defaults to
         // "Attribute". For example, Edit(name, v, f, 10, 1, 0) gives a visible, read-only edit of
         // 10 characters.
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, cls, "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA070.htm");
      }

      void Button( string name, string caption, string cls, int enabled, string evt, int visible = 1 )
      {
         // Each button first sets grid 90 as the event's grid, then posts evt. Single quotes in
         // evt are escaped for the JavaScript string, so "E'FIRST'." is emitted as "E\'FIRST\'.".
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(90), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, visible, enabled, "standard", "'',false,'"+evt.Replace("'", "\\'")+"'", "", "", context.GetButtonType( ), "HLP_PELNORA070.htm");
      }

      /// <summary>Gives the row controls the current row's names (e.g. "CFESERIE_0007").</summary>
      protected void SubsflControlProps_902( )
      {
         // sGXsfl_90_idx is the row's four-digit index, so row 7 gives "vISCFESELECIONADO_0007".
         // These names overwrite the base names from init_default_properties.
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+sGXsfl_90_idx;
         edtCFESerie_Internalname = "CFESERIE_"+sGXsfl_90_idx;
         cmbCFEtipo_Internalname = "CFETIPO_"+sGXsfl_90_idx;
         edtCFENumero_Internalname = "CFENUMERO_"+sGXsfl_90_idx;
         edtCFEDatEmiss_Internalname = "CFEDATEMISS_"+sGXsfl_90_idx;
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL_"+sGXsfl_90_idx;
         edtCFETotMntTotal_Internalname = "CFETOTMNTTOTAL_"+sGXsfl_90_idx;
         cmbCFEStatus_Internalname = "CFESTATUS_"+sGXsfl_90_idx;
      }

      /// <summary>The same names for a posted row that Enter reads back.</summary>
      protected void SubsflControlProps_fel_902( )
      {
         // Uses sGXsfl_90_fel_idx, which starts as "0001" while nGXsfl_90_fel_idx starts at 1.
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO_"+sGXsfl_90_fel_idx;
         edtCFESerie_Internalname = "CFESERIE_"+sGXsfl_90_fel_idx;
         cmbCFEtipo_Internalname = "CFETIPO_"+sGXsfl_90_fel_idx;
         edtCFENumero_Internalname = "CFENUMERO_"+sGXsfl_90_fel_idx;
         edtCFEDatEmiss_Internalname = "CFEDATEMISS_"+sGXsfl_90_fel_idx;
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL_"+sGXsfl_90_fel_idx;
         edtCFETotMntTotal_Internalname = "CFETOTMNTTOTAL_"+sGXsfl_90_fel_idx;
         cmbCFEStatus_Internalname = "CFESTATUS_"+sGXsfl_90_fel_idx;
      }

      protected void START8T2( )
      {
         // Reset so that WB8T0 writes its top part once more and its closing part only when wbEnd
         // reaches 90 again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("description", "Anular rango de CFE", 0) ;
         // Clears any pending redirect location, the user return and handled flags, and wbErr, all
         // of which EVT8T2 checks before dispatching.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP8T0( ) ;
      }

      protected void WS8T2( )
      {
         // Starts the page and then dispatches the posted event, in that order, so the flags
         // START8T2 clears are fresh when EVT8T2 tests them.
         START8T2( ) ;
         EVT8T2( ) ;
      }

      /// <summary>
      /// The page's events: Start, the type's and the search mode's changes, the page size, page and
      /// paging buttons, the new-filters flag, Enter (Anular) and the grid's load; Cancel (Volver)
      /// and the refresh only redraw.
      /// </summary>
      protected void EVT8T2( )
      {
         // Only POST requests carry events; a GET draws without running any handler.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending, the user return flag is 1, or wbErr is
            // set.
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName means no event: nothing is dispatched and wbHandled is left
               // unchanged.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Worked example: "E'PROXIMO'." gives type "E" and rest "'PROXIMO'.". The
                  // trailing dot is checked and removed, leaving "'PROXIMO'", which runs E188T2. A
                  // name that does not start with E or end with a dot runs nothing.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // wbHandled is set before the branches, so any well-formed event name
                        // counts as handled even when no handler matches.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // Only the first matching name runs. Names with no branch, such as RFR
                        // from Filtrar or CANCEL from Volver, fall through.
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           E228T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VCAETIPOCFE.CONTROLVALUECHANGED") == 0 )
                        {
                           E118T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VBUSCARPOR.CLICK") == 0 )
                        {
                           E128T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E148T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E158T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E168T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                        {
                           E178T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E188T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E198T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VISNEWFILTERS.CONTROLVALUECHANGED") == 0 )
                        {
                           E208T2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // Enter runs E218T2 only when wbErr is false.
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 E218T2 ();
                              }
                           }
                        }
                     }
                  }
                  // Set for any non-empty event name, whether or not a handler ran.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE8T2( )
      {
         // Nothing is drawn when a redirect is pending, checked both before and after Refresh.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is true while Refresh runs; EVT8T2 sets it to false just before Enter.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The form is closed here only when the page is wrapped.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PA8T2( )
      {
         // Runs once per page instance: nDonePA becomes 1 at the end, so a second call does
         // nothing.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // On a request that is not Ajax, focus starts on the CFE type combo.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavCaetipocfe_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void define_styles( )
      {
         // The theme's stylesheet, with the cache token appended as its query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The messages script and then the page's own script, each with the cache token.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pelnora070.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      protected void init_default_properties( )
      {
         // Fixed names for every control. The hidden filter fields are these names prefixed with
         // GXH_ (vCAETIPOCFE gives GXH_vCAETIPOCFE), and variable events use the upper-cased name,
         // as in VCAETIPOCFE.CONTROLVALUECHANGED.
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtcabecalho_Internalname = "TXTCABECALHO";
         lblTxtcabecalho2_Internalname = "TXTCABECALHO2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavCaetipocfe_Internalname = "vCAETIPOCFE";
         lblTxtcae_Internalname = "TXTCAE";
         cmbavCaeseq_Internalname = "vCAESEQ";
         edtavCaeserie_Internalname = "vCAESERIE";
         chkavIsnewfilters_Internalname = "vISNEWFILTERS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavBuscarpor_Internalname = "vBUSCARPOR";
         lblTxtnroinicial_Internalname = "TXTNROINICIAL";
         edtavCfenumeroinicial_Internalname = "vCFENUMEROINICIAL";
         lblTxtnrofinal_Internalname = "TXTNROFINAL";
         edtavCfenumerofinal_Internalname = "vCFENUMEROFINAL";
         lblTbstatus_Internalname = "TBSTATUS";
         cmbavStatuscfe_Internalname = "vSTATUSCFE";
         lblTbperiodo_Internalname = "TBPERIODO";
         cmbavPeriodo_Internalname = "vPERIODO";
         lblTbdatini_Internalname = "TBDATINI";
         edtavDataini_Internalname = "vDATAINI";
         lblTbdatfin_Internalname = "TBDATFIN";
         edtavDatafim_Internalname = "vDATAFIM";
         bttBtfiltradata_Internalname = "BTFILTRADATA";
         // Row controls get base names here; SubsflControlProps_902 and its fel variant append the
         // row index for each row.
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO";
         edtCFESerie_Internalname = "CFESERIE";
         cmbCFEtipo_Internalname = "CFETIPO";
         edtCFENumero_Internalname = "CFENUMERO";
         edtCFEDatEmiss_Internalname = "CFEDATEMISS";
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL";
         edtCFETotMntTotal_Internalname = "CFETOTMNTTOTAL";
         cmbCFEStatus_Internalname = "CFESTATUS";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         divDivpaginacao_Internalname = "DIVPAGINACAO";
         bttBtnanular_Internalname = "BTNANULAR";
         tblTable1_Internalname = "TABLE1";
         divSctbtnesquerda_Internalname = "SCTBTNESQUERDA";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavFiltrobuscarpor_Internalname = "vFILTROBUSCARPOR";
         edtavFiltrocaetipocfe_Internalname = "vFILTROCAETIPOCFE";
         edtavFiltroperiodo_Internalname = "vFILTROPERIODO";
         cmbavFiltrostatuscfe_Internalname = "vFILTROSTATUSCFE";
         // The form is named FORM and the grid GRID1.
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // Sets the Blank theme and the names first; the values below are defaults that hold until
         // something changes them.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         // Row controls start with no click script.
         cmbCFEStatus_Jsonclick = "";
         edtCFETotMntTotal_Jsonclick = "";
         edtCFERcpRazSocial_Jsonclick = "";
         edtCFEDatEmiss_Jsonclick = "";
         edtCFENumero_Jsonclick = "";
         cmbCFEtipo_Jsonclick = "";
         edtCFESerie_Jsonclick = "";
         chkavIscfeselecionado.Visible = -1;
         chkavIscfeselecionado.Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // Filters, labels and pager parts all start visible (1).
         divDivpaginacao_Visible = 1;
         subGrid1_Class = "Grid tab_master";
         bttBtfiltradata_Visible = 1;
         lblTbdatfin_Visible = 1;
         lblTbdatini_Visible = 1;
         cmbavPeriodo_Jsonclick = "";
         lblTbperiodo_Visible = 1;
         cmbavStatuscfe_Jsonclick = "";
         lblTbstatus_Visible = 1;
         lblTxtnrofinal_Visible = 1;
         lblTxtnroinicial_Visible = 1;
         cmbavBuscarpor_Jsonclick = "";
         cmbavCaeseq_Jsonclick = "";
         lblTxtcae_Visible = 1;
         cmbavCaetipocfe_Jsonclick = "";
         // Primero and Atrás start as paginacao_inativa, and Siguiente and Última as
         // paginacao_ativa.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         edtavDatafim_Visible = 1;
         edtavDataini_Visible = 1;
         cmbavStatuscfe.Visible = 1;
         cmbavPeriodo.Visible = 1;
         edtavCfenumerofinal_Visible = 1;
         edtavCfenumeroinicial_Visible = 1;
         cmbavCaeseq.Visible = 1;
         chkavIsnewfilters.Visible = 1;
         edtavCaeserie_Visible = 1;
         edtavCaeserie_Class = "Attribute";
         cmbavCaeseq_Class = "Attribute";
         lblTxtcae_Caption = "";
         subGrid1_Width = 100;
         subGrid1_Borderwidth = 0;
         subGrid1_Backcolorstyle = 0;
         subGrid1_Visible = 1;
         cmbavFiltrostatuscfe.Visible = 1;
         edtavFiltroperiodo_Visible = 1;
         edtavFiltrocaetipocfe_Visible = 1;
         edtavFiltrobuscarpor_Visible = 1;
         lblTxtmensagem_Caption = "";
         subGrid1_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // White background (0xFFFFFF) and text color 0, which RenderHtmlOpenForm turns into CSS.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Anular rango de CFE";
      }

      protected override bool IsSpaSupported( )
      {
         // Single-page-application navigation is turned off for this page.
         return false ;
      }

      /// <summary>
      /// Request flags: nGotPars gates parameter reading in INITWEB, gxajaxcallmode is 1 in
      /// Ajax-call mode, nDonePA makes PA8T2 run once, and nGXWrapped at 1 makes the page write its
      /// own headers and close its own form.
      /// </summary>
      private short nGotPars ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// AV-prefixed fields are the page's variables. Those drawn as controls appear under the same
      /// name after a v, as AV36CAETipoCFE does in vCAETIPOCFE.
      /// </summary>
      private short AV15ObjUsrAlterar ;
      private short AV16ObjUsrConsultar ;
      private short AV17ObjUsrExcluir ;
      private short AV18ObjUsrIncluir ;
      private short AV27TpMsg ;
      private short AV28auxNumeric ;
      private short AV34AuxCAETipoCFE ;
      private short AV49TotalPaginas ;
      private short AV50i ;
      private short AV52FiltroCAETipoCFE ;
      private short AV54FiltroBuscarPor ;
      private short AV56FiltroPeriodo ;
      private short AV73GXLvl331 ;
      /// <summary>
      /// A-prefixed fields hold values of the current record, with types matching the H008T arrays
      /// that share their suffix.
      /// </summary>
      private short A155CAETipoCFE ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Islastpage ;
      /// <summary>
      /// Row count of grid 90, sent back in the nRC_GXsfl_90 hidden field.
      /// </summary>
      private int nRC_GXsfl_90 ;
      /// <summary>
      /// Index of a posted row, kept as a number starting at 1 and as the four-digit string "0001"
      /// used in control names.
      /// </summary>
      private int nGXsfl_90_fel_idx=1 ;
      private int AV9CFENumeroFinal ;
      private int AV10CFENumeroInicial ;
      private int AV68GXV2 ;
      private int AV75GXV3 ;
      private int A150CAENroIni ;
      private int A151CAENroFim ;
      private int A500EmpCAENroIni ;
      private int A501EmpCAENroFim ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Backcolor ;
      /// <summary>
      /// Visibility and enabled flags: 1 shows or enables, and the drawing methods pass them
      /// straight to the controls.
      /// </summary>
      private int divDivpaginacao_Visible ;
      private int bttBtfiltradata_Visible ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int lblTxtcae_Visible ;
      private int lblTxtnroinicial_Visible ;
      private int lblTxtnrofinal_Visible ;
      private int lblTbstatus_Visible ;
      private int lblTbperiodo_Visible ;
      private int lblTbdatini_Visible ;
      private int lblTbdatfin_Visible ;
      private int edtavCaeserie_Visible ;
      private int edtavCfenumeroinicial_Visible ;
      private int edtavCfenumerofinal_Visible ;
      private int edtavDataini_Visible ;
      private int edtavDatafim_Visible ;
      private long AV13EmpCodigo ;
      private long A30CAESeq ;
      private long A523FxaCodigo ;
      private long A1382FsuEmpCodigo ;
      /// <summary>
      /// gxfirstwebparm holds the decrypted first parameter; the _bkp copy keeps the raw value,
      /// which INITWEB restores for plain requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      private string ROClassString ;
      private string GXCCtl ;
      /// <summary>
      /// Event-parsing state that EVT8T2 fills from the hidden fields on each post.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sGXsfl_90_fel_idx="0001" ;
      private string GXt_char1 ;
      private string AV7auxVarchar ;
      private string AV30auxCharacter ;
      private string AV33EmpRuc ;
      private string AV37CAETipoDesc ;
      private string AV38CFETipoDesc ;
      /// <summary>
      /// The record total is kept as a string and shown as given.
      /// </summary>
      private string AV55TotalRegistros ;
      private string AV59CAESerie ;
      private string A149CAESerie ;
      private string A154CAEPadrao ;
      private string A469CAERuc ;
      private string A525FxaApelido ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtcabecalho_Internalname ;
      private string lblTxtcabecalho_Jsonclick ;
      private string lblTxtcabecalho2_Internalname ;
      private string lblTxtcabecalho2_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTextblock666_Internalname ;
      private string lblTextblock666_Jsonclick ;
      private string lblTxtcae_Internalname ;
      private string lblTxtcae_Caption ;
      private string lblTxtcae_Jsonclick ;
      private string lblTxtnroinicial_Internalname ;
      private string lblTxtnroinicial_Jsonclick ;
      private string lblTxtnrofinal_Internalname ;
      private string lblTxtnrofinal_Jsonclick ;
      private string lblTbstatus_Internalname ;
      private string lblTbstatus_Jsonclick ;
      private string lblTbperiodo_Internalname ;
      private string lblTbperiodo_Jsonclick ;
      private string lblTbdatini_Internalname ;
      private string lblTbdatini_Jsonclick ;
      private string lblTbdatfin_Internalname ;
      private string lblTbdatfin_Jsonclick ;
      private string lblTxbtopo_Internalname ;
      private string lblTxbtopo_Jsonclick ;
      private string cmbavCaetipocfe_Internalname ;
      private string cmbavCaetipocfe_Jsonclick ;
      private string cmbavCaeseq_Internalname ;
      private string cmbavCaeseq_Jsonclick ;
      private string cmbavCaeseq_Class ;
      private string edtavCaeserie_Internalname ;
      private string edtavCaeserie_Class ;
      private string chkavIsnewfilters_Internalname ;
      private string cmbavBuscarpor_Internalname ;
      private string cmbavBuscarpor_Jsonclick ;
      private string edtavCfenumeroinicial_Internalname ;
      private string edtavCfenumerofinal_Internalname ;
      private string cmbavStatuscfe_Internalname ;
      private string cmbavStatuscfe_Jsonclick ;
      private string cmbavPeriodo_Internalname ;
      private string cmbavPeriodo_Jsonclick ;
      private string edtavDataini_Internalname ;
      private string edtavDatafim_Internalname ;
      private string bttBtfiltradata_Internalname ;
      private string bttBtfiltradata_Jsonclick ;
      private string chkavIscfeselecionado_Internalname ;
      private string edtCFESerie_Internalname ;
      private string edtCFESerie_Jsonclick ;
      private string cmbCFEtipo_Internalname ;
      private string cmbCFEtipo_Jsonclick ;
      private string edtCFENumero_Internalname ;
      private string edtCFENumero_Jsonclick ;
      private string edtCFEDatEmiss_Internalname ;
      private string edtCFEDatEmiss_Jsonclick ;
      private string edtCFERcpRazSocial_Internalname ;
      private string edtCFERcpRazSocial_Jsonclick ;
      private string edtCFETotMntTotal_Internalname ;
      private string edtCFETotMntTotal_Jsonclick ;
      private string cmbCFEStatus_Internalname ;
      private string cmbCFEStatus_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string edtavTotalregistros_Internalname ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_ultimo_Jsonclick ;
      private string divDivpaginacao_Internalname ;
      private string bttBtnanular_Internalname ;
      private string bttBtnanular_Jsonclick ;
      private string tblTable1_Internalname ;
      private string divSctbtnesquerda_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable2_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private DateTime A152CAEDtaAutorizacao ;
      private DateTime A153CAEDtaVencimento ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// wbLoad marks the top of the page as written, Rfr0gs is true while WE8T2 refreshes, and
      /// wbErr blocks both event dispatch and Enter.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool AV14isError ;
      private bool AV45isCFESelecionado ;
      private bool AV58isOutRange ;
      private IGxSession AV26WebSession ;
      private GXCheckbox chkavIsnewfilters ;
      private GXCheckbox chkavIscfeselecionado ;
      private GXWebForm Form ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GxSimpleCollection<long> AV62collectionFxaCodigo ;
      private GxSimpleCollection<short> AV67GXV1 ;
      private GxSimpleCollection<string> AV29auxCharacterCollection ;
      private SdtSDTBread AV23SDTBRead ;
      private SdtSDTAnulacionCFE AV19SDTAnulacionCFE ;
      private SdtSDTAnulacionCFE_RangoCFE AV20SDTAnulacionCFE_CFE ;
      private SdtSDTAnulacionCFERetorno AV21SDTAnulacionCFERetorno ;
      private SdtSDTAnulacionCFERetorno GXt_SdtSDTAnulacionCFERetorno2 ;
      private SdtSDTAnulacionCFERetorno_RangoCFE AV22SDTAnulacionCFERetorno_CFE ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// Arrays typed like the A fields with the same suffix, grouped by prefix from H008T4 to
      /// H008T9.
      /// </summary>
      private long[] H008T4_A523FxaCodigo ;
      private string[] H008T4_A469CAERuc ;
      private long[] H008T4_A1382FsuEmpCodigo ;
      private string[] H008T4_A149CAESerie ;
      private short[] H008T4_A155CAETipoCFE ;
      private int[] H008T4_A501EmpCAENroFim ;
      private int[] H008T4_A500EmpCAENroIni ;
      private DateTime[] H008T4_A152CAEDtaAutorizacao ;
      private string[] H008T4_A525FxaApelido ;
      private int[] H008T4_A151CAENroFim ;
      private int[] H008T4_A150CAENroIni ;
      private long[] H008T4_A30CAESeq ;
      private string[] H008T4_A154CAEPadrao ;
      private DateTime[] H008T4_A153CAEDtaVencimento ;
      private long[] H008T5_A30CAESeq ;
      private short[] H008T5_A155CAETipoCFE ;
      private string[] H008T5_A469CAERuc ;
      private long[] H008T6_A30CAESeq ;
      private int[] H008T6_A150CAENroIni ;
      private string[] H008T6_A149CAESerie ;
      private short[] H008T6_A155CAETipoCFE ;
      private string[] H008T6_A469CAERuc ;
      private long[] H008T7_A30CAESeq ;
      private int[] H008T7_A151CAENroFim ;
      private string[] H008T7_A149CAESerie ;
      private short[] H008T7_A155CAETipoCFE ;
      private string[] H008T7_A469CAERuc ;
      private string[] H008T8_A149CAESerie ;
      private short[] H008T8_A155CAETipoCFE ;
      private string[] H008T8_A469CAERuc ;
      private long[] H008T8_A30CAESeq ;
      private long[] H008T8_A523FxaCodigo ;
      private long[] H008T9_A30CAESeq ;
      private string[] H008T9_A149CAESerie ;
      private short[] H008T9_A155CAETipoCFE ;
   }

}
