/*
 * Runs a web page that lists exchange queue records in a paged grid under a set of filters, and
 * lets the user resend one row or the rows they have selected. A request enters at webExecute:
 * createObjects and initialize run first, INITWEB sorts out the first URL parameter, and the
 * master page object then drives the base-class overrides. A full page passes through
 * ExecuteStartEvent (PAJ32, then STARTJ32), RenderHtmlContent, WEJ32 and Refresh, and RFJ32 runs
 * the refresh handler E20J32 and then the load handler E21J32, which draws each row with
 * sendrow_532. A post goes through DispatchEvents into EVTJ32, which maps the posted event name to
 * its E..J32 handler and checks a row's values against their signed hash before that row's handler
 * runs. Every step shares the page's fields: the AV filter and row values, the current row index
 * with its four-digit suffix, and the per-row control names that SubsflControlProps_532 rebuilds
 * from that suffix.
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
   /// The XML resend queue page (Reenvío de XML vía Intercambio): its main piece, page cycle, filter,
   /// grid rows and pager drawing and declarations, worked out from the page's pieces beside it (its
   /// events, routines, grid header, row security, control names, dyn-event metadata) in the way the
   /// built exchange logs page pelnora196 has them.
   /// </summary>
   public partial class brateren : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a request that arrives directly at this page: it builds its own context,
      /// loads the data stores, takes the "Default" store, marks the page as main and sets the
      /// "Blank" theme.
      /// </summary>
      public brateren( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for running inside a caller's context: it reuses that context, marks the page
      /// as not main and leaves the theme alone.
      /// </summary>
      public brateren( IGxContext context )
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
         // isStatic is cleared before webExecute, so every run of the page through execute takes
         // the dynamic path.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the page's combo boxes and check boxes. This must run before initialize and before
      /// any drawing or event reading, because those steps set items, names and current values on
      /// these objects. setparameters repeats the call for the same reason.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFiltroestado = new GXCombobox();
         cmbavFiltrotipo = new GXCombobox();
         chkavIsselecionado = new GXCheckbox();
         cmbavIntestado = new GXCombobox();
         cmbavCfetipo = new GXCombobox();
         cmbavMostrando2 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         chkavIsfirst = new GXCheckbox();
      }

      /// <summary>
      /// Reads and checks the first request parameter. This happens only when nGotPars is 0, and
      /// getresponse sets it to 1 so that a wrapped call skips the parsing. Every failed check sets
      /// GxWebError to 1 and returns, and ExecuteStartEvent and RenderHtmlContent then skip their
      /// work.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw parameter is kept in gxfirstwebparm_bkp because the ordinary branch further
            // down puts it back after the decrypted copy has been compared.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // "dyncall" switches the page to AJAX call mode and hands the next parameter to
            // dyncall. It returns at once, so webExecute then skips the master page because
            // isAjaxCallMode is true.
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
         // The current URL is pushed onto the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Order matters here: the controls must exist before initialize, and both must exist before
      /// INITWEB, because a dyncall inside INITWEB can already use them.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The page is loaded into the master page as its data area. Page overrides such as
            // ExecuteStartEvent, RenderHtmlContent and DispatchEvents are the entry points the
            // master page's run works through.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an AJAX request with no error, output is switched back on and the answer becomes
            // the context's JSON response. When a redirect is pending, the headers are written,
            // the redirect to wjLoc is issued and the queued AJAX commands are sent instead.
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
         // cleanup runs on every path, including the dyncall path and the AJAX call path that
         // skips the master page.
         cleanup();
      }

      /// <summary>
      /// PAJ32 always runs, and it guards itself with nDonePA. STARTJ32 runs only for a request
      /// that is not an AJAX call and has no error. The return value is 1 in AJAX call mode and 0
      /// otherwise, so a caller can tell whether page start-up was done.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAJ32( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTJ32( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head and the opening of the form. The head holds the title, a BASE tag
      /// only when sDynURL is set (getresponse sets it), the page styles, and the master page's
      /// styles only when the page is not wrapped. Then come the script tags and the body tag with
      /// its colors, and the MAINFORM form that posts back to brateren.aspx.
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
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 187794), false, true, false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is false, which matches HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // In the normal, unwrapped mode (nGXWrapped 0) the body starts fully transparent. A
         // wrapped render leaves the opacity out.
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
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("brateren.aspx") +"\">") ;
         // These three empty hidden fields are what EVTJ32 reads back on a post as _EventName,
         // _EventGridId and _EventRowId, so the client's event name, grid and row travel in them.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is placed first in the form, inside a zero-height div.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The form's hash over the signed page count, which STRUPJ30 checks on a post with the same
      /// salt and picture.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Both the per-field token and the combined "hsh" value are keyed with the site key. The
         // total page count is formatted with the same 18-digit picture in both places, so a value
         // such as 7 is signed as its formatted text and not as the number.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshBRATEREN");
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV50TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The signed values are logged as JSON, which makes a later 403 from a mismatched check
         // easier to compare against what was sent.
         GXUtil.WriteLogInfo("brateren:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The values the events' metadata names without a field of their own: the row count, the
      /// signed flags, the count and the page's collections.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The footer hash is written first. Then come the grid's row count nRC_GXsfl_53, the two
         // session flags, each with its own signed token, the count, the button HTML template and
         // the type.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_53", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_53), 8, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM", AV31isNuvem);
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV31isNuvem, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISPARCEIRO", AV32isParceiro);
         GxWebStd.gx_hidden_field( context, "gxhash_vISPARCEIRO", GetSecureSignedToken( "", AV32isParceiro, context));
         GxWebStd.gx_hidden_field( context, "vCONT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10Cont), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vBTNBASEHTML", AV6BtnBaseHTML);
         GxWebStd.gx_hidden_field( context, "vINTTIPO", StringUtil.RTrim( AV29IntTipo));
         // The two collections travel differently: an AJAX request assigns them as SDT attributes
         // of the response, while a full page writes them as hidden SDT fields.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTFILTROSFILAINTERCAMBIO", AV48SDTFiltrosFilaIntercambio);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTFILAINTERCAMBIOCONSULTA", AV46SDTFilaIntercambioConsulta);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFILTROSFILAINTERCAMBIO", AV48SDTFiltrosFilaIntercambio);
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTFILAINTERCAMBIOCONSULTA", AV46SDTFilaIntercambioConsulta);
         }
         // The paging state goes back with the form. The first record on the page uses up to 15
         // digits, the EOF flag 1 digit, and the record count 5 digits with a comma as decimal
         // separator, unlike the other two.
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRDDADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "subGrddados_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Recordcount), 5, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form in a fixed order: page hiddens and hashes, focus control, AJAX encryption
      /// key, security token, component objects, server commands and state. The closing form tag
      /// comes next, and include_jscripts runs after it, so the page's scripts follow the form.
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
      /// Draws the page body only outside AJAX call mode and only without an error. The wrapping
      /// div takes the form's class, or "Form" when that class is blank, so an empty class gives
      /// "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEJ32( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTJ32( ) ;
      }

      /// <summary>
      /// The page has no Enter event. Only named buttons, combo clicks and row links raise events.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("brateren.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "BRATEREN" ;
      }

      public override string GetPgmdesc( )
      {
         return "Reenvío de XML vía Intercambio" ;
      }

      /// <summary>
      /// The page body: the message line, then the main table (title, filters, buttons, grid and
      /// pager), then the footer. Called per grid row and once after the rows; the first call draws
      /// up to the grid's start, the call after the rows (wbEnd 53) closes the grid and draws the
      /// rest.
      /// </summary>
      protected void WBJ30( )
      {
         // WBJ30 writes nothing during an AJAX request, because output is disabled first. The
         // drawing then only updates control state.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only before the first call of a render, since STARTJ32 clears it and
         // wb_table1_3_J32e sets it. So the message list, the message label and the first pass of
         // table 1 are drawn once, and every later call, one per row, passes false.
         if ( ! wbLoad )
         {
            // In wrapped mode the page writes its own headers and opens its own form here, because
            // no master page does it for a getresponse render.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_BRATEREN.htm");
            wb_table1_3_J32( true) ;
         }
         else
         {
            wb_table1_3_J32( false) ;
         }
      }

      /// <summary>
      /// The footer after the main table: the Volver button ('VOLTAR'), the link to the top, and
      /// the hidden first-load flag and session company code (Section5). "Volver" and "Arriba" are
      /// ours, after the built pages' footers.
      /// </summary>
      protected void wb_table1_3_J32e( bool wbgen )
      {
         // When wbgen is false nothing is drawn, but wbLoad is still set at the end, so WBJ30
         // never redraws the top of the page in the same render.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The Volver button posts the event 'VOLTAR' through setGridEvt for grid 53. EVTJ32
            // matches it as a form event and calls E18J32.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 53, 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            /*  Section start id="Section5"  */
            GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 124,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The first-load flag is drawn as a check box whose visibility comes from
            // chkavIsfirst.Visible, and the session company code follows with
            // edtavEmpcodigosesion_Visible. Their values travel with the form even when they are
            // hidden.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfirst_Internalname, StringUtil.BoolToStr( AV30isFirst), "", "", chkavIsfirst.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(124, this, 'true', 'false','');gx.evt.onchange(this, event);\""+" onblur=\""+";gx.evt.onblur(this,124);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEmpcodigosesion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EmpCodigoSesion), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV11EmpCodigoSesion), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,125);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavEmpcodigosesion_Jsonclick, 0, "Attribute", "", "", "", "", edtavEmpcodigosesion_Visible, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_BRATEREN.htm");
            /*  Section end  */
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // Set on both paths; see the method comment.
         wbLoad = true;
      }

      /// <summary>
      /// The filters (Table5): the issuer's RUT, the branch code, the receiver's RUT and the state;
      /// then the two dates and the XML type. The captions are the grid's column titles ("RUT del
      /// Emisor", "Código de la sucursal", "RUT del Receptor", "Estado", "Tipo de archivo XML") and
      /// the dates' names in the page's own date checks ("Fecha Inicial", "Fecha Final"); which
      /// label stands over which filter is ours.
      /// </summary>
      protected void wb_table2_8_J32( bool wbgen )
      {
         // The filter values shown here come from the AV filter fields. Posts send them back under
         // these controls' internal names, and the refresh and load handlers use them to build the
         // list.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "RUT del Emisor", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Código de la sucursal", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "RUT del Receptor", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Estado", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltrorucemisor_Internalname, StringUtil.RTrim( AV18FiltroRUCEmisor), StringUtil.RTrim( context.localUtil.Format( AV18FiltroRUCEmisor, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,22);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrorucemisor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFiltrorucemisor_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            // The company code filter is numeric, up to 10 digits, and is checked on the client by
            // gx.num.valid_integer. Its enabled state comes from edtavFiltroempcodigo_Enabled,
            // like the issuer's RUT. The receiver's RUT field gets a fixed enabled value of 1.
            GxWebStd.gx_single_line_edit( context, edtavFiltroempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14FiltroEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV14FiltroEmpCodigo), "ZZZZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,24);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltroempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFiltroempcodigo_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFiltrorucreceptor_Internalname, StringUtil.RTrim( AV55FiltroRUCReceptor), StringUtil.RTrim( context.localUtil.Format( AV55FiltroRUCReceptor, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrorucreceptor_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
            // After each combo is drawn, its current value is set from the variable and its item
            // list is sent to the client as "Values", so the browser's list follows the server's.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltroestado, cmbavFiltroestado_Internalname, StringUtil.RTrim( AV15FiltroEstado), 1, cmbavFiltroestado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,28);\"", "", true, (short)(1), "HLP_BRATEREN.htm");
            cmbavFiltroestado.CurrentValue = StringUtil.RTrim( AV15FiltroEstado);
            AssignProp("", false, cmbavFiltroestado_Internalname, "Values", (string)(cmbavFiltroestado.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Fecha Inicial", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Fecha Final", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Tipo de archivo XML", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFiltrofechainicial_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // Both date filters show a day-month-year date with hours and minutes (picture
            // 99/99/99 99:99), and the browser checks them with gx.date.valid_date in DMY order
            // and Spanish before each change or blur event.
            GxWebStd.gx_single_line_edit( context, edtavFiltrofechainicial_Internalname, context.localUtil.TToC( AV17FiltroFechaInicial, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV17FiltroFechaInicial, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrofechainicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_BRATEREN.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFiltrofechafinal_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFiltrofechafinal_Internalname, context.localUtil.TToC( AV16FiltroFechaFinal, 8, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV16FiltroFechaFinal, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,42);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFiltrofechafinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_BRATEREN.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrotipo, cmbavFiltrotipo_Internalname, StringUtil.RTrim( AV19FiltroTipo), 1, cmbavFiltrotipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"", "", true, (short)(1), "HLP_BRATEREN.htm");
            cmbavFiltrotipo.CurrentValue = StringUtil.RTrim( AV19FiltroTipo);
            AssignProp("", false, cmbavFiltrotipo_Internalname, "Values", (string)(cmbavFiltrotipo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_J32e( true) ;
         }
         else
         {
            wb_table2_8_J32e( false) ;
         }
      }

      /// <summary>
      /// The page size and record total (tbl_pag_aux, in Section2): "Mostrando" [size] "de" [total]
      /// "registro(s)". The captions are ours, after the built pages' pagers (pelnora196, pelnora029).
      /// </summary>
      protected void wb_table5_76_J32( bool wbgen )
      {
         // The page-size combo posts EVMOSTRANDO2.CLICK on change. EVTJ32 strips the leading E and
         // the trailing dot and then calls E12J32.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Mostrando", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'"+sGXsfl_53_idx+"',0)\"";
            // The page size is a short written with Str(…, 4, 0) and trimmed, so 20 becomes "20".
            // fix_multi_value_controls uses the same text form when it forces the value into the
            // list.
            GxWebStd.gx_combobox_ctrl1( context, cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36Mostrando2), 4, 0)), 1, cmbavMostrando2_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVMOSTRANDO2.CLICK."+"'", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,81);\"", "", true, (short)(1), "HLP_BRATEREN.htm");
            cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36Mostrando2), 4, 0));
            AssignProp("", false, cmbavMostrando2_Internalname, "Values", (string)(cmbavMostrando2.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "de ") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_53_idx+"',0)\"";
            // The record total is a text variable, so the handler that fills it decides how it
            // reads. Its enabled state comes from edtavTotalregistors_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV51TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV51TotalRegistors, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,86);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "registro(s)", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_BRATEREN.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_76_J32e( true) ;
         }
         else
         {
            wb_table5_76_J32e( false) ;
         }
      }

      /// <summary>
      /// Resets the render state for a new request: wbLoad, wbEnd and wbStart go back to their
      /// starting values, and the redirect target, the user-return flag, the handled flag and wbErr
      /// are cleared. The "generator" meta tag is added only outside SPA requests and when the
      /// context exposes metadata. STRUPJ30 runs last, after this reset.
      /// </summary>
      protected void STARTJ32( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_14-187794", 0) ;
            }
         }
         Form.Meta.addItem("description", "Reenvío de XML vía Intercambio", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPJ30( ) ;
      }

      /// <summary>
      /// The start-then-events order is the one getresponse needs: start-up and reading of the
      /// posted form first, then the dispatch of the posted event.
      /// </summary>
      protected void WSJ32( )
      {
         STARTJ32( ) ;
         EVTJ32( ) ;
      }

      /// <summary>
      /// Dispatches a posted event: the form's buttons and combos by name, the grid's row events
      /// (the row's resend link) after the posted row's values are read and checked against the
      /// row's hash.
      /// </summary>
      protected void EVTJ32( )
      {
         // Only a POST with no pending redirect, no user return and no wbErr dispatches anything.
         // The event name's first character is its kind; "M" events are skipped and "E" events are
         // decoded below.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page input from an wizard step control */
               sEvt = cgiGet( "_EventName") ;
               EvtGridId = cgiGet( "_EventGridId") ;
               EvtRowId = cgiGet( "_EventRowId") ;
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1) ;
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A name ending in "." is a form event. For example, "E'PRIMEIRO'." loses
                        // its "E" and its dot, leaving "'PRIMEIRO'", which calls E14J32. RFR and
                        // LSCR are marked handled but call no handler.
                        sEvtType = StringUtil.Right( sEvt, 1) ;
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'REENVIARSELECCIONADOS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11J32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12J32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13J32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14J32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15J32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16J32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E17J32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E18J32 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Otherwise the last four characters are the row index. For
                           // "EVREENVIARXML.CLICK.0003", dropping the "E" and then the last four
                           // characters gives sEvtType "0003" and sEvt "VREENVIARXML.CLICK.",
                           // which matches the VREENVIARXML.CLICK prefix and selects row 3.
                           sEvtType = StringUtil.Right( sEvt, 4) ;
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4)) ;
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "GRDDADOS.REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GRDDADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VREENVIARXML.CLICK") == 0 ) )
                           {
                              // The row index is parsed from those four characters, padded back to
                              // four digits, and the control names are rebuilt, so the cgiGet
                              // calls below read the posted row's own fields, such as
                              // vINTCODIGO_0003.
                              nGXsfl_53_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
                              SubsflControlProps_532( ) ;
                              AV34isSelecionado = StringUtil.StrToBool( cgiGet( chkavIsselecionado_Internalname));
                              // Numbers are parsed with the local parser ("," then ".") and
                              // rounded half to even, dates are parsed as date-times, and the CFE
                              // series is upper-cased, which matches its "@!" picture in the row.
                              AV21IntCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavIntcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV22IntEmiEmpRuc = cgiGet( edtavIntemiempruc_Internalname);
                              AV23IntEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavIntempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV28IntRcpEmpRuc = cgiGet( edtavIntrcpempruc_Internalname);
                              AV25IntFchHoraCad = context.localUtil.CToT( cgiGet( edtavIntfchhoracad_Internalname));
                              AV26IntFchHoraExec = context.localUtil.CToT( cgiGet( edtavIntfchhoraexec_Internalname));
                              AV49TipoDescricao = cgiGet( edtavTipodescricao_Internalname);
                              // The state and CFE-type combos get the row's name and the posted
                              // value before the variables are set, so any redraw of the row uses
                              // what was posted.
                              cmbavIntestado.Name = cmbavIntestado_Internalname;
                              cmbavIntestado.CurrentValue = cgiGet( cmbavIntestado_Internalname);
                              AV24IntEstado = cgiGet( cmbavIntestado_Internalname);
                              AV27IntIntentos = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavIntintentos_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              cmbavCfetipo.Name = cmbavCfetipo_Internalname;
                              cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
                              AV9CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
                              AV8CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
                              AV7CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                              AV43ReenviarXML = cgiGet( edtavReenviarxml_Internalname);
                              // The row's values are checked against the row's hash before any
                              // handler sees them; a mismatch answers 403.
                              CheckSecurityRowJ353( sGXsfl_53_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // Once the row check has passed, the trailing dot is removed and the
                              // name picks the handler: START E19J32, GRDDADOS.REFRESH E20J32,
                              // GRDDADOS.LOAD E21J32, and the row's resend link E22J32.
                              sEvtType = StringUtil.Right( sEvt, 1) ;
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E19J32 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E20J32 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDDADOS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E21J32 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VREENVIARXML.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E22J32 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                              }
                           }
                        }
                     }
                     // Any event that is not "M" is marked handled here, even one that matched no
                     // name above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Skips all drawing when a redirect is already pending. Rfr0gs is set before Refresh.
      /// Refresh runs the refresh and load handlers, and those can ask for a redirect, so the check
      /// is made again before a wrapped page writes its closing form.
      /// </summary>
      protected void WEJ32( )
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
      /// Runs once per page object, guarded by nDonePA. It loads the site key, initializes the web
      /// controls and, for requests that are not AJAX, puts the focus on the issuer RUT filter and
      /// sends that choice to the client.
      /// </summary>
      protected void PAJ32( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavFiltrorucemisor_Internalname;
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

      /// <summary>Forces the filters', page size's and page's combos to one of their items.</summary>
      protected void fix_multi_value_controls( )
      {
         // Each combo is corrected only when it has items, so an empty list leaves its variable
         // untouched. The corrected value is assigned back to the client.
         if ( cmbavFiltroestado.ItemCount > 0 )
         {
            AV15FiltroEstado = cmbavFiltroestado.getValidValue(AV15FiltroEstado);
            AssignAttri("", false, "AV15FiltroEstado", AV15FiltroEstado);
         }
         if ( cmbavFiltrotipo.ItemCount > 0 )
         {
            AV19FiltroTipo = cmbavFiltrotipo.getValidValue(AV19FiltroTipo);
            AssignAttri("", false, "AV19FiltroTipo", AV19FiltroTipo);
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // The numeric combos round-trip through text: 50 becomes "50", goes through
            // getValidValue, is parsed with Val and rounded back to a short. The current page uses
            // 18 digits, because AV37PagAtual is a long.
            AV36Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36Mostrando2), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV36Mostrando2", StringUtil.LTrimStr( (decimal)(AV36Mostrando2), 4, 0));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV37PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFJ32( ) ;
      }

      /// <summary>
      /// The grid's refresh (the query and the pager, E20J32) runs before its load (one row per
      /// item of the page's collection, E21J32), which sends the rows.
      /// </summary>
      protected void RFJ32( )
      {
         // In AJAX call mode the rows already in the container are cleared first, so the load that
         // follows does not add to them.
         if ( isAjaxCallMode( ) )
         {
            GrddadosContainer.ClearRows();
         }
         // wbStart and, later, wbEnd take 53, the same number the grid's names and events carry
         // (GXsfl_53, hsh_53_, setGridEvt(53)).
         wbStart = 53;
         /* Execute user event: Refresh */
         E20J32 ();
         // The row index restarts at 1 ("0001") after the refresh handler and before any row is
         // drawn, so the load's first sendrow_532 call names its controls with _0001.
         nGXsfl_53_idx = 1;
         sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
         SubsflControlProps_532( ) ;
         // While this flag is true, sendrow_532 passes false as the last argument when it assigns
         // each row combo's "Values".
         bGXsfl_53_Refreshing = true;
         GrddadosContainer.AddObjectProperty("GridName", "Grddados");
         GrddadosContainer.AddObjectProperty("CmpContext", "");
         GrddadosContainer.AddObjectProperty("InMasterPage", "false");
         GrddadosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
         GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
         // The page size given to the container is -1, as returned by
         // subGrddados_fnc_Recordsperpage.
         GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing stays true only while the combos are corrected, between these
         // two lines.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load handler runs only when the refresh handler did not ask for a redirect or a
         // user return. Afterwards, wbEnd = 53 tells the final WBJ30 call that the rows are done.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_532( ) ;
            /* Execute user event: Grddados.Load */
            E21J32 ();
            wbEnd = 53;
            WBJ30( ) ;
         }
         bGXsfl_53_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesJ32( )
      {
      }

      /// <summary>
      /// The posted row's values against the hash that sendsecurityrow_532 wrote for that row (same
      /// salt, names, pictures and order); a mismatch answers 403.
      /// </summary>
      protected void CheckSecurityRowJ353( string sGXChecksfl_idx )
      {
         // The salt includes the row suffix, so row 3 uses "hsh_53_0003BRATEREN" and is compared
         // with the posted field "hsh_53_0003". A hash from one row therefore cannot stand for
         // another.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_53_"+sGXChecksfl_idx+"BRATEREN");
         // Only these six values enter the hash. Each one uses the same picture as when it was
         // written: 18 digits for the code, 10 for the company code, and dd/mm/yyyy hh:mm:ss for
         // the date.
         forbiddenHiddens.Add("IntCodigo", context.localUtil.Format( (decimal)(AV21IntCodigo), "ZZZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("IntEmiEmpRuc", StringUtil.RTrim( context.localUtil.Format( AV22IntEmiEmpRuc, "")));
         forbiddenHiddens.Add("IntEmpCodigo", context.localUtil.Format( (decimal)(AV23IntEmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("IntRcpEmpRuc", StringUtil.RTrim( context.localUtil.Format( AV28IntRcpEmpRuc, "")));
         forbiddenHiddens.Add("IntFchHoraCad", context.localUtil.Format(AV25IntFchHoraCad, "99/99/9999 99:99:99"));
         forbiddenHiddens.Add("IntEstado", StringUtil.RTrim( context.localUtil.Format( AV24IntEstado, "")));
         hsh = cgiGet( "hsh"+"_53_"+sGXChecksfl_idx);
         // On a mismatch the values are logged, GxWebError is set so EVTJ32 returns before any
         // handler, and a 403 status with a short HTML body is written.
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("brateren:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Always -1. RFJ32 gives it to the container as the page size, and sendrow_532 compares
      /// against it when it moves the row index on.
      /// </summary>
      protected int subGrddados_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// The parameter array is not read. The call only builds the controls and initializes the
      /// page.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page wrapped, for a caller that embeds it. The context's message list is
      /// swapped for LclMsgLst and restored at the end. nGotPars and nGXWrapped are set to 1 so
      /// that WBJ30 and WEJ32 write their own headers and form. The return value is always empty,
      /// because the HTML goes to the context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         PAJ32( ) ;
         WSJ32( ) ;
         WEJ32( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then every script in Form.Jscriptsrc. That
      /// collection is read 1-based, so with 2 items idxLst takes 1 and 2 and stops at 3.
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
      /// Adds the Spanish messages script and the page's own script after the form has been closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true, false);
         context.AddJavascriptSource("brateren.js", "?20264241013398", false, true, false);
      }

      /// <summary>A grid row's controls are named with its 4-digit index, e.g. vINTCODIGO_0003.</summary>
      protected void SubsflControlProps_532( )
      {
         // Every name depends on sGXsfl_53_idx, so this must run after the index changes and
         // before a row's controls are read (EVTJ32) or drawn (sendrow_532). Otherwise the values
         // would belong to the previous row.
         chkavIsselecionado_Internalname = "vISSELECIONADO_"+sGXsfl_53_idx;
         edtavIntcodigo_Internalname = "vINTCODIGO_"+sGXsfl_53_idx;
         edtavIntemiempruc_Internalname = "vINTEMIEMPRUC_"+sGXsfl_53_idx;
         edtavIntempcodigo_Internalname = "vINTEMPCODIGO_"+sGXsfl_53_idx;
         edtavIntrcpempruc_Internalname = "vINTRCPEMPRUC_"+sGXsfl_53_idx;
         edtavIntfchhoracad_Internalname = "vINTFCHHORACAD_"+sGXsfl_53_idx;
         edtavIntfchhoraexec_Internalname = "vINTFCHHORAEXEC_"+sGXsfl_53_idx;
         edtavTipodescricao_Internalname = "vTIPODESCRICAO_"+sGXsfl_53_idx;
         cmbavIntestado_Internalname = "vINTESTADO_"+sGXsfl_53_idx;
         edtavIntintentos_Internalname = "vINTINTENTOS_"+sGXsfl_53_idx;
         cmbavCfetipo_Internalname = "vCFETIPO_"+sGXsfl_53_idx;
         edtavCfeserie_Internalname = "vCFESERIE_"+sGXsfl_53_idx;
         edtavCfenumero_Internalname = "vCFENUMERO_"+sGXsfl_53_idx;
         edtavReenviarxml_Internalname = "vREENVIARXML_"+sGXsfl_53_idx;
      }

      /// <summary>The same names for the row E11J32 reads in its walk over the posted rows.</summary>
      protected void SubsflControlProps_fel_532( )
      {
         // Same pattern, using sGXsfl_53_fel_idx, so the read can walk the posted rows without
         // moving sGXsfl_53_idx.
         chkavIsselecionado_Internalname = "vISSELECIONADO_"+sGXsfl_53_fel_idx;
         edtavIntcodigo_Internalname = "vINTCODIGO_"+sGXsfl_53_fel_idx;
         edtavIntemiempruc_Internalname = "vINTEMIEMPRUC_"+sGXsfl_53_fel_idx;
         edtavIntempcodigo_Internalname = "vINTEMPCODIGO_"+sGXsfl_53_fel_idx;
         edtavIntrcpempruc_Internalname = "vINTRCPEMPRUC_"+sGXsfl_53_fel_idx;
         edtavIntfchhoracad_Internalname = "vINTFCHHORACAD_"+sGXsfl_53_fel_idx;
         edtavIntfchhoraexec_Internalname = "vINTFCHHORAEXEC_"+sGXsfl_53_fel_idx;
         edtavTipodescricao_Internalname = "vTIPODESCRICAO_"+sGXsfl_53_fel_idx;
         cmbavIntestado_Internalname = "vINTESTADO_"+sGXsfl_53_fel_idx;
         edtavIntintentos_Internalname = "vINTINTENTOS_"+sGXsfl_53_fel_idx;
         cmbavCfetipo_Internalname = "vCFETIPO_"+sGXsfl_53_fel_idx;
         edtavCfeserie_Internalname = "vCFESERIE_"+sGXsfl_53_fel_idx;
         edtavCfenumero_Internalname = "vCFENUMERO_"+sGXsfl_53_fel_idx;
         edtavReenviarxml_Internalname = "vREENVIARXML_"+sGXsfl_53_fel_idx;
      }

      /// <summary>
      /// One grid row, its columns in the order of the grid's titles (StartGridControl53): the
      /// selection, the hidden code, the RUTs and branch, the dates, the XML type, the state, the
      /// hidden attempts and CFE type, series and number, and the resend link. The row's index moves
      /// on at the end while its name suffix stays, so the security row E21J32 sends after it is the
      /// same row's; the next row's start takes up the new suffix.
      /// </summary>
      protected void sendrow_532( )
      {
         // The suffix is rebuilt from the numeric index, so row 12 is drawn as "0012". WBJ30 then
         // runs with wbLoad already true, so it draws no static part between rows.
         sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
         SubsflControlProps_532( ) ;
         WBJ30( ) ;
         GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
         // Background style 0 gives rows the grid class plus "Odd", and style 1 gives the class
         // plus "Uniform" and the shared back color. Any other style leaves subGrddados_Linesclass
         // as it was. Both classes are set only when subGrddados_Class is not empty.
         if ( subGrddados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrddados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Odd";
            }
         }
         else if ( subGrddados_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrddados_Backstyle = 0;
            subGrddados_Backcolor = subGrddados_Allbackcolor;
            if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
            {
               subGrddados_Linesclass = subGrddados_Class+"Uniform";
            }
         }
         // The raw tr and td tags are written only when the container is wrapped. Otherwise the
         // row exists only as the column properties added to GrddadosRow.
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_53_idx+"\">") ;
         }
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
         }
         ClassString = "Attribute";
         StyleString = "";
         GXCCtl = "vISSELECIONADO_" + sGXsfl_53_idx;
         chkavIsselecionado.Name = GXCCtl;
         chkavIsselecionado.WebTags = "";
         chkavIsselecionado.Caption = "";
         chkavIsselecionado.CheckedValue = "false";
         // The selection value is normalized through its text form before being drawn, so whatever
         // the row carries is drawn as a plain true or false.
         AV34isSelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV34isSelecionado));
         /* Check box */
         GrddadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavIsselecionado_Internalname,StringUtil.BoolToStr( AV34isSelecionado),(String)"",(String)"",(short)-1,(short)1,(String)"true",(String)"",(String)StyleString,(String)ClassString,"","",""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The code column's cell is always hidden and its control gets visibility 0, but its
            // value still posts back with the row, and CheckSecurityRowJ353 signs it.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIntcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21IntCodigo), 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21IntCodigo), "ZZZZZZZZZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavIntcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavIntcodigo_Enabled,(short)0,"text","1",(short)136,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIntemiempruc_Internalname,StringUtil.RTrim( AV22IntEmiEmpRuc),"","","'',false,''","","","","",edtavIntemiempruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavIntemiempruc_Enabled,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIntempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23IntEmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV23IntEmpCodigo), "ZZZZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavIntempcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavIntempcodigo_Enabled,(short)0,"text","1",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIntrcpempruc_Internalname,StringUtil.RTrim( AV28IntRcpEmpRuc),"","","'',false,''","","","","",edtavIntrcpempruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavIntrcpempruc_Enabled,(short)0,"text","",(short)94,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIntfchhoracad_Internalname,context.localUtil.TToC( AV25IntFchHoraCad, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV25IntFchHoraCad, "99/99/9999 99:99:99"),"","'',false,''","","","","",edtavIntfchhoracad_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavIntfchhoracad_Enabled,(short)0,"text","",(short)129,"px",(short)17,"px",(short)19,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIntfchhoraexec_Internalname,context.localUtil.TToC( AV26IntFchHoraExec, 10, 8, 0, 3, "/", ":", " "),context.localUtil.Format( AV26IntFchHoraExec, "99/99/9999 99:99:99"),"","'',false,''","","","","",edtavIntfchhoraexec_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavIntfchhoraexec_Enabled,(short)0,"text","",(short)129,"px",(short)17,"px",(short)19,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTipodescricao_Internalname,AV49TipoDescricao,"","","'',false,''","","","","",edtavTipodescricao_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavTipodescricao_Enabled,(short)0,"text","",(short)160,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // The state combo is drawn with the row's value. Its current value and list are then set
         // on the shared cmbavIntestado object, which every row reuses.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavIntestado,(String)cmbavIntestado_Internalname,StringUtil.RTrim( AV24IntEstado),(short)1,(String)cmbavIntestado_Jsonclick,(short)0,"'',false,''","char","",(short)-1,cmbavIntestado.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",(bool)(true),(short)1});
         cmbavIntestado.CurrentValue = StringUtil.RTrim( AV24IntEstado);
         AssignProp("", false, cmbavIntestado_Internalname, "Values", (String)(cmbavIntestado.ToJavascriptSource()), !bGXsfl_53_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            // The attempts, CFE type, CFE series and CFE number cells are hidden whenever their
            // Visible field is 0, and the same Visible value is passed to the control.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+((edtavIntintentos_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavIntintentos_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27IntIntentos), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27IntIntentos), "Z9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavIntintentos_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavIntintentos_Visible,edtavIntintentos_Enabled,(short)0,"text","1",(short)46,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+((cmbavCfetipo.Visible==0) ? "display:none;" : "")+"\">") ;
         }
         // The CFE type is an int combo whose value is written with Str(…, 3, 0) and trimmed, the
         // same text EVTJ32 parses back with NumberUtil.Val.
         GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfetipo,(String)cmbavCfetipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFETipo), 3, 0)),(short)1,(String)cmbavCfetipo_Jsonclick,(short)0,"'',false,''","int","",(int)cmbavCfetipo.Visible,cmbavCfetipo.Enabled,(short)0,(short)0,(short)476,"px",(short)0,"px","","Attribute","","","","",(bool)(true),(short)1});
         cmbavCfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFETipo), 3, 0));
         AssignProp("", false, cmbavCfetipo_Internalname, "Values", (String)(cmbavCfetipo.ToJavascriptSource()), !bGXsfl_53_Refreshing);
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+((edtavCfeserie_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfeserie_Internalname,AV8CFESerie,StringUtil.RTrim( context.localUtil.Format( AV8CFESerie, "@!")),"","'',false,''","","","","",edtavCfeserie_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavCfeserie_Visible,edtavCfeserie_Enabled,(short)0,"text","",(short)29,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+((edtavCfenumero_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         ROClassString = "Attribute";
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfenumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CFENumero), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7CFENumero), "ZZZZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" ","'',false,''","","","","",edtavCfenumero_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavCfenumero_Visible,edtavCfenumero_Enabled,(short)0,"text","1",(short)59,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GrddadosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         // The resend link (the button's HTML from S132's template) raises VREENVIARXML.CLICK for its
         // row, after the confirm of edtavReenviarxml_Jsonclick.
         GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavReenviarxml_Internalname,AV43ReenviarXML,AV43ReenviarXML,"","'"+""+"'"+",false,"+"'"+"EVREENVIARXML.CLICK."+sGXsfl_53_idx+"'","","","","",edtavReenviarxml_Jsonclick,(short)5,"Attribute","",ROClassString,"","",(short)-1,edtavReenviarxml_Enabled,(short)0,"text","",(short)10,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)53,(short)1,(short)0,(short)-1,(bool)true,"","start",(bool)false,""});
         send_integrity_lvl_hashesJ32( ) ;
         // The row is added to the container only after all its columns, so a row is never
         // half-filled when the container is sent.
         GrddadosContainer.AddRow(GrddadosRow);
         // The row index moves on here while sGXsfl_53_idx keeps the drawn row's suffix. Because
         // the page size is -1, the second test always holds, so when subGrddados_Islastpage is 1
         // the index goes back to 1; otherwise 3 becomes 4.
         nGXsfl_53_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_53_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_53_idx+1);
      }

      private short AV12ErrorCode ;
      private short AV27IntIntentos ;
      private short AV36Mostrando2 ;
      private short AV9CFETipo ;
      private short GRDDADOS_nEOF ;
      /// <summary>
      /// Nonzero after a failed parameter check or row hash check. Rendering, start-up and the AJAX
      /// response all test it for 0 before they run.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by the first PAJ32 call, so later calls on the same object skip the key loading
      /// and focus set-up.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 only inside getresponse. It makes WBJ30 write the headers and open the form, WEJ32 close
      /// the form, and RenderHtmlOpenForm skip the master page styles and the transparent body
      /// style.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 1 when parameters were already given, as getresponse sets it, which makes INITWEB skip
      /// reading the URL parameters.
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
      /// 0 after STARTJ32, and 53 once RFJ32 has run the load and drawn the grid's end.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV38qtdBloqueados ;
      private int AV39qtdEnfileirados ;
      private int AV40qtdErro ;
      private int AV41qtdIgnorados ;
      private int AV42qtdSelecionados ;
      private int AV59GXV1 ;
      private int AV7CFENumero ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private int edtavCfenumero_Enabled ;
      private int edtavCfenumero_Visible ;
      private int edtavCfeserie_Enabled ;
      private int edtavCfeserie_Visible ;
      private int edtavEmpcodigosesion_Visible ;
      private int edtavFiltroempcodigo_Enabled ;
      private int edtavFiltrorucemisor_Enabled ;
      private int edtavIntcodigo_Enabled ;
      private int edtavIntemiempruc_Enabled ;
      private int edtavIntempcodigo_Enabled ;
      private int edtavIntfchhoracad_Enabled ;
      private int edtavIntfchhoraexec_Enabled ;
      private int edtavIntintentos_Enabled ;
      private int edtavIntintentos_Visible ;
      private int edtavIntrcpempruc_Enabled ;
      private int edtavReenviarxml_Enabled ;
      private int edtavTipodescricao_Enabled ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int idxLst ;
      private int nGXsfl_53_fel_idx ;
      /// <summary>
      /// The 1-based number of the grid row being drawn or read. RFJ32 resets it to 1, EVTJ32 sets
      /// it from the posted suffix, and sendrow_532 moves it on.
      /// </summary>
      private int nGXsfl_53_idx=1 ;
      /// <summary>
      /// The grid's row count, sent back as the hidden field nRC_GXsfl_53.
      /// </summary>
      private int nRC_GXsfl_53 ;
      private int subGrddados_Allbackcolor ;
      private int subGrddados_Backcolor ;
      private int subGrddados_Hoveringcolor ;
      private int subGrddados_Islastpage ;
      private int subGrddados_Recordcount ;
      private int subGrddados_Selectedindex ;
      private int subGrddados_Selectioncolor ;
      private int subGrddados_Titlebackcolor ;
      private int subGrddados_Width ;
      private long AV10Cont ;
      private long AV11EmpCodigoSesion ;
      private long AV14FiltroEmpCodigo ;
      private long AV20i ;
      private long AV21IntCodigo ;
      private long AV23IntEmpCodigo ;
      private long AV37PagAtual ;
      /// <summary>
      /// Signed in the footer hash with an 18-digit picture. Any handler that changes it changes
      /// the value that is then signed.
      /// </summary>
      private long AV50TotalPaginas ;
      private long GRDDADOS_nFirstRecordOnPage ;
      private decimal AV44resto ;
      private string AV13ErrorDsc ;
      private string AV15FiltroEstado ;
      private string AV18FiltroRUCEmisor ;
      private string AV19FiltroTipo ;
      private string AV22IntEmiEmpRuc ;
      private string AV24IntEstado ;
      private string AV28IntRcpEmpRuc ;
      private string AV29IntTipo ;
      private string AV43ReenviarXML ;
      private string AV49TipoDescricao ;
      private string AV51TotalRegistors ;
      private string AV54auxRucExibicao ;
      private string AV55FiltroRUCReceptor ;
      private string AV56Pgmname ;
      private string AV57Pgmdesc ;
      private string AV5AuxMsgConfirm ;
      private string AV6BtnBaseHTML ;
      private string AV8CFESerie ;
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
      private string bttBtnreenviarselecionados_Internalname ;
      private string bttBtnreenviarselecionados_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      private string chkavIsfirst_Internalname ;
      private string chkavIsselecionado_Internalname ;
      private string cmbavCfetipo_Internalname ;
      private string cmbavCfetipo_Jsonclick ;
      private string cmbavFiltroestado_Internalname ;
      private string cmbavFiltroestado_Jsonclick ;
      private string cmbavFiltrotipo_Internalname ;
      private string cmbavFiltrotipo_Jsonclick ;
      private string cmbavIntestado_Internalname ;
      private string cmbavIntestado_Jsonclick ;
      private string cmbavMostrando2_Internalname ;
      private string cmbavMostrando2_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection4_Internalname ;
      private string divSection5_Internalname ;
      private string edtavCfenumero_Internalname ;
      private string edtavCfenumero_Jsonclick ;
      private string edtavCfeserie_Internalname ;
      private string edtavCfeserie_Jsonclick ;
      private string edtavEmpcodigosesion_Internalname ;
      private string edtavEmpcodigosesion_Jsonclick ;
      private string edtavFiltroempcodigo_Internalname ;
      private string edtavFiltroempcodigo_Jsonclick ;
      private string edtavFiltrofechafinal_Internalname ;
      private string edtavFiltrofechafinal_Jsonclick ;
      private string edtavFiltrofechainicial_Internalname ;
      private string edtavFiltrofechainicial_Jsonclick ;
      private string edtavFiltrorucemisor_Internalname ;
      private string edtavFiltrorucemisor_Jsonclick ;
      private string edtavFiltrorucreceptor_Internalname ;
      private string edtavFiltrorucreceptor_Jsonclick ;
      private string edtavIntcodigo_Internalname ;
      private string edtavIntcodigo_Jsonclick ;
      private string edtavIntemiempruc_Internalname ;
      private string edtavIntemiempruc_Jsonclick ;
      private string edtavIntempcodigo_Internalname ;
      private string edtavIntempcodigo_Jsonclick ;
      private string edtavIntfchhoracad_Internalname ;
      private string edtavIntfchhoracad_Jsonclick ;
      private string edtavIntfchhoraexec_Internalname ;
      private string edtavIntfchhoraexec_Jsonclick ;
      private string edtavIntintentos_Internalname ;
      private string edtavIntintentos_Jsonclick ;
      private string edtavIntrcpempruc_Internalname ;
      private string edtavIntrcpempruc_Jsonclick ;
      private string edtavReenviarxml_Internalname ;
      private string edtavReenviarxml_Jsonclick ;
      private string edtavTipodescricao_Internalname ;
      private string edtavTipodescricao_Jsonclick ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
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
      /// <summary>
      /// The read-walk suffix used by SubsflControlProps_fel_532. It starts at "0001".
      /// </summary>
      private string sGXsfl_53_fel_idx="0001" ;
      /// <summary>
      /// The text form of the row index, always four digits padded with zeros. Every row control
      /// name and the row hash field end with it.
      /// </summary>
      private string sGXsfl_53_idx="0001" ;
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
      private string tblTable6_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private DateTime AV16FiltroFechaFinal ;
      private DateTime AV17FiltroFechaInicial ;
      private DateTime AV25IntFchHoraCad ;
      private DateTime AV26IntFchHoraExec ;
      private DateTime Gx_date ;
      private bool AV30isFirst ;
      private bool AV31isNuvem ;
      private bool AV32isParceiro ;
      private bool AV33isPermitido ;
      private bool AV34isSelecionado ;
      private bool GXt_boolean1 ;
      private bool Rfr0gs ;
      /// <summary>
      /// True from the start of RFJ32's row drawing. sendrow_532 passes its negation when it
      /// assigns the row combos' lists.
      /// </summary>
      private bool bGXsfl_53_Refreshing=false ;
      private bool entryPointCalled ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// False after STARTJ32 and set to true by the end of the first table, so the static top of
      /// the page is drawn once per render.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// The collection sent with the form, as a hidden SDT on a full page or as an SDT attribute
      /// on an AJAX response.
      /// </summary>
      private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> AV46SDTFilaIntercambioConsulta ;
      private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> AV47SDTFilaIntercambioConsultaCount ;
      private GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item> GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3 ;
      private GXCheckbox chkavIsfirst ;
      private GXCheckbox chkavIsselecionado ;
      private GXCombobox cmbavCfetipo ;
      private GXCombobox cmbavFiltroestado ;
      private GXCombobox cmbavFiltrotipo ;
      private GXCombobox cmbavIntestado ;
      private GXCombobox cmbavMostrando2 ;
      private GXCombobox cmbavPagatual ;
      /// <summary>
      /// Rebuilt from scratch for each hash, whether it is written or checked, so values from one
      /// check never leak into the next.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebColumn GrddadosColumn ;
      private GXWebForm Form ;
      /// <summary>
      /// Holds the rows that sendrow_532 adds. In AJAX call mode RFJ32 clears it before each load.
      /// </summary>
      private GXWebGrid GrddadosContainer ;
      private GXWebRow GrddadosRow ;
      private IGxDataStore dsDefault ;
      private IGxSession AV53WebSession ;
      private SdtSDTBread AV45SDTBRead ;
      private SdtSDTFilaIntercambioConsulta_Item AV35item ;
      private SdtSDTFiltrosFilaIntercambio AV48SDTFiltrosFilaIntercambio ;
      private SdtVariaveisGlobais AV52VariaveisGlobais ;
      /// <summary>
      /// The context's own message list, saved here while getresponse puts LclMsgLst in its place
      /// and restored before getresponse returns.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }
}
