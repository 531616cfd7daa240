/*
 * Serves a web page built around one receipt being entered, named by type, series, number and
 * hash, where the user filters a list of receipts and pages through them in a grid. execute or the
 * signed query string supplies those four values: PAE22 checks the checksum and page prefix of the
 * query string and answers 403 on a mismatch, and the same values are signed again into the form
 * action and the self link. Each request runs STARTE22, then EVTE22 on a POST, then drawing. WBE20
 * writes the page in two halves around the grid, and E26E22 draws the grid rows from the receipt
 * collection in AV32SDTDIG002Saida. That collection and the paging counters go to the client as
 * hidden fields, and several handlers ('Sí', 'NO', 'INDGLOBAL', S142) only replace the page
 * message.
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
   /// Referenciar CFE Digitación: the pieces of the page that stand in no part: its main piece (the
   /// receipt being entered, type, series, number and hash, as renvivel031 links it), page cycle and
   /// event dispatch, drawing (WBE20), the references grid's load and the declarations, worked out
   /// from the pieces beside it (init_default_properties' controls in their order, STRUPE20's posted
   /// values, the event metadata of InitializeDynEvents) in the way the built pages (renvivel028,
   /// renvivel035) have them. Controls without a caption in the pieces carry their name. The routine
   /// 'ACAO' (S142) and the handlers of 'Sí', 'NO' and 'INDGLOBAL' stand in no part: they answer on the
   /// page that they stand in no part.
   /// </summary>
   public partial class renvivel063 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds a standalone page. It owns a new context, loads the data stores into it and marks
      /// itself as the main program, and it sets the theme before anything is rendered.
      /// </summary>
      public renvivel063( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program embeds the page. It shares the caller's context and stays
      /// non-main, so it loads no data stores and sets no theme of its own.
      /// </summary>
      public renvivel063( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_pCFETipo ,
                           string aP1_pCFESerie ,
                           int aP2_pCFENumero ,
                           string aP3_HashCFE )
      {
         // The four values become the page's receipt. They are signed back into the form action
         // and the self link, so a postback keeps the same receipt.
         this.AV28pCFETipo = aP0_pCFETipo;
         this.AV27pCFESerie = aP1_pCFESerie;
         this.AV26pCFENumero = aP2_pCFENumero;
         this.AV42HashCFE = aP3_HashCFE;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Combo() reads combo.Enabled and WBE20 reads the Visible flags of these objects, so
         // every one of them must exist before initialize and any drawing run.
         cmbavCfetipo = new GXCombobox();
         cmbavOrigemcomprovante = new GXCombobox();
         cmbavStatuscfe = new GXCombobox();
         cmbavFiltrodata = new GXCombobox();
         cmbavPcfetipo = new GXCombobox();
         chkavCtlselecionado1 = new GXCheckbox();
         cmbavCtlorigemcomprovante = new GXCombobox();
         cmbavCtlcfetipo1 = new GXCombobox();
         cmbavCtlentestrespuesta = new GXCombobox();
         cmbavCtlcfestatus1 = new GXCombobox();
         cmbavPagatual = new GXCombobox();
         cmbavImportarreferenciar = new GXCombobox();
         chkavIsfirst = new GXCheckbox();
      }

      public override void webExecute( )
      {
         // Order matters here: controls are created, then initialized and given their properties,
         // before the master page drives the request through this data area.
         createObjects();
         initialize();
         initialize_properties( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // A request that is not an ajax callback is served through the master page, which
            // receives this page as its data area and then runs the page cycle.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the cycle, an ajax request with no error gets the JSON response. When a
            // redirect is pending it gets headers, the redirect and the queued ajax commands
            // instead of the JSON.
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
         // cleanup runs on every path, callback or not.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAE22 runs first so that the receipt parameters and GxWebError are settled. STARTE22
         // runs only for a non-callback request that passed the query string check. The value
         // returned is 1 for an ajax callback and 0 otherwise.
         PAE22( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTE22( ) ;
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
         // When a dynamic URL is set, it becomes the document base, so relative links resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are written only when the page is not wrapped.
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
         // This matches HasEnterEvent returning false: the form declares no Enter event and does
         // not skip on Enter.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // With nGXWrapped 0, the body starts with opacity 0.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same receipt: its type, series, number and hash go again in the signed query string.
         GXEncryptionTmp = "renvivel063.aspx"+UrlEncode(StringUtil.LTrimStr(AV28pCFETipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV27pCFESerie)) + "," + UrlEncode(StringUtil.LTrimStr(AV26pCFENumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV42HashCFE));
         // The action is the plain page link plus an encrypted string: the text built above
         // followed by its 6-character checksum, encrypted with GXKey. For type 101, series "A",
         // number 1234 and hash "h", that text is "renvivel063.aspx101,A,1234,h" before the
         // checksum. PAE22 decrypts it, checks it and cuts off the 16-character page prefix.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel063.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // These fields are empty on render. EVTE22 reads their posted values to choose a handler.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
         // The site key is loaded here, just before the hidden fields and the ajax encryption key
         // are sent at form close.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The page of receipts that STRUPE20 reads back, and the grid's paging.</summary>
      protected void SendCloseFormHiddens( )
      {
         // An ajax request gets the receipt collection as an SDT attribute update. A full page
         // gets it as a hidden SDT field, so the collection is sent either way.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtdig002saida", AV32SDTDIG002Saida);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtdig002saida", AV32SDTDIG002Saida);
         }
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_82 is the number of grid rows WBE20 wrote. Together with the first record on
         // the page and nEOF, it records the grid position. All three are written as plain digits
         // with no thousands separator.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_82", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_82), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDCFEREFER_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCFEREFER_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDCFEREFER_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCFEREFER_nEOF), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The page's hidden values go first so they sit inside the form element closed below.
         // include_jscripts only runs after the form is closed.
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
         // Nothing is written for an ajax callback or after PAE22 answered 403. The wrapper class
         // takes the form's class, or "Form" when that is empty, plus "-fx"; an empty class gives
         // "gx-ct-body Form-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEE22( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTE22( ) ;
      }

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
         // Builds the same signed string as the form action, so the self link always points at the
         // current receipt. It uses GXKey as it stands when called.
         GXEncryptionTmp = "renvivel063.aspx"+UrlEncode(StringUtil.LTrimStr(AV28pCFETipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV27pCFESerie)) + "," + UrlEncode(StringUtil.LTrimStr(AV26pCFENumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV42HashCFE));
         return formatLink("renvivel063.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL063" ;
      }

      public override string GetPgmdesc( )
      {
         return "Referenciar CFE Digitação" ;
      }

      /// <summary>
      /// The first call writes the message, the filters (TABLE4 and the date range TBLFILDATAS), Buscar
      /// and the XML import (SECTION5), and the open references grid; the grid's last call (wbEnd 82)
      /// closes it and writes the pager, the import or reference choice, the confirmation panel
      /// (TBLMSGREFER) and the hidden helper fields.
      /// </summary>
      protected void WBE20( )
      {
         // Markup output is turned off for an ajax request, but the calls below still run.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad splits drawing in two. The first call writes everything up to the open grid and
         // sets wbLoad, so later calls skip that part. STARTE22 resets wbLoad to false on each
         // request.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and form opening at this point.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, 1, 1);
            GxWebStd.gx_table_start( context, tblTbltudo_Internalname, tblTbltudo_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // tblTblcferefer_Visible hides the whole filter, grid and pager block at once. The
            // confirmation table further down has its own flag.
            GxWebStd.gx_table_start( context, tblTblcferefer_Internalname, tblTblcferefer_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblcferefer_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTxbtipocfe_Internalname, "TxbTipoCFE", 1, 0);
            // Numeric values go to combos as trimmed text: type 101 is sent as "101", so combo
            // item values must be in that same form.
            Combo( cmbavCfetipo, cmbavCfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV9CfeTipo), 3, 0)), 1, "");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock3_Internalname, "TextBlock3", 1, 0);
            Edit( edtavCfeserie_Internalname, AV8CFESerie, 2, 1, 1);
            // The receipt being entered is drawn next to the filter fields as its own edits, whose
            // visibility comes from fields and whose enabled flag is 0.
            Edit( edtavPcfeserie_Internalname, AV27pCFESerie, 2, edtavPcfeserie_Visible, 0);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock4_Internalname, "TextBlock4", 1, 0);
            Edit( edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CFENumero), 7, 0, ",", "")), 7, 1, 1);
            Edit( edtavPcfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26pCFENumero), 7, 0, ",", "")), 7, edtavPcfenumero_Visible, 0);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTborigemcfe_Internalname, "TbOrigemCFE", lblTborigemcfe_Visible, 0);
            // Only combos given an event name post on change. Origin posts
            // "EVORIGEMCOMPROVANTE.CLICK.", which EVTE22 receives as "VORIGEMCOMPROVANTE.CLICK"
            // once the type letter and the dot are removed.
            Combo( cmbavOrigemcomprovante, cmbavOrigemcomprovante_Internalname, StringUtil.RTrim( AV24OrigemComprovante), cmbavOrigemcomprovante.Visible, "EVORIGEMCOMPROVANTE.CLICK.");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTbrecpemissor_Internalname, lblTbrecpemissor_Caption, 1, 0);
            Edit( edtavCfercprazsocial_Internalname, AV7CFERcpRazSocial, 150, 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock5_Internalname, "TextBlock5", 1, 0);
            Combo( cmbavStatuscfe, cmbavStatuscfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV35StatusCFE), 2, 0)), 1, "");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock2_Internalname, "TextBlock2", 1, 0);
            // Str with width 1 means the date filter's value is written as a single digit.
            Combo( cmbavFiltrodata, cmbavFiltrodata_Internalname, StringUtil.Str( (decimal)(AV13FiltroData), 1, 0), 1, "EVFILTRODATA.CLICK.");
            context.WriteHtmlText( "</td><td>") ;
            // The date range table has its own visibility flag, separate from the filter choice
            // beside it.
            GxWebStd.gx_table_start( context, tblTblfildatas_Internalname, tblTblfildatas_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblfildatas_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblCt_dataini_Internalname, "Data Ini", 1, 0);
            // Dates are shown with the 99/99/9999 picture, 10 characters wide.
            Edit( edtavDataini_Internalname, context.localUtil.Format( AV11DataIni, "99/99/9999"), 10, 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblCt_datafim_Internalname, "Data Fim", 1, 0);
            Edit( edtavDatafim_Internalname, context.localUtil.Format( AV10DataFim, "99/99/9999"), 10, 1, 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Button( bttButton17_Internalname, "Button17", "", 1, "E'BUSCAR'.");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The XML import button sits in its own div, so divSection5_Visible can hide that
            // button alone.
            GxWebStd.gx_div_start( context, divSection5_Internalname, divSection5_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Button( bttButton18_Internalname, "Button18", "", 1, "E'IMPORTACAOENVIOXML'.");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            Combo( cmbavPcfetipo, cmbavPcfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV28pCFETipo), 3, 0)), cmbavPcfetipo.Visible, "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /*  Grid Control  */
            GridcfereferContainer.SetWrapped(nGXWrapped);
            // The grid is opened here but not closed. Rows are written later, and the block under
            // wbEnd 82 closes the grid.
            StartGridControl82( ) ;
            wbLoad = true;
         }
         // The second half runs once wbEnd is 82. Setting wbEnd back to 0 first keeps the closing
         // markup from being written twice.
         if ( wbEnd == 82 )
         {
            wbEnd = 0;
            // nGXsfl_82_idx points one past the last row written, so 10 rows leave it at 11 and
            // nRC_GXsfl_82 at 10. An empty grid gives 0.
            nRC_GXsfl_82 = (int)(nGXsfl_82_idx-1);
            // A wrapped grid was opened as a raw table inside a div, so both are closed here.
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_div_start( context, divPaginacao_Internalname, divPaginacao_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock8_Internalname, "TextBlock8", 1, 0);
            // The counters are drawn as edits whose Enabled flags come from fields, so each can be
            // made read-only on its own.
            Edit( edtavMostrando1_Internalname, AV22Mostrando1, 10, 1, edtavMostrando1_Enabled);
            Edit( edtavMostrando2_Internalname, AV23Mostrando2, 10, 1, edtavMostrando2_Enabled);
            Edit( edtavTotalregistors_Internalname, AV37TotalRegistors, 10, 1, edtavTotalregistors_Enabled);
            Label( lblTextblock666_Internalname, "TextBlock666", 1, 0);
            // Each pager button takes its class and enabled flag from its own fields, so the four
            // can be styled or disabled independently.
            Button( bttBtn_primeiro_Internalname, "Btn_Primeiro", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled, "E'FIRST'.");
            Button( bttBtn_anterior_Internalname, "Btn_Anterior", bttBtn_anterior_Class, bttBtn_anterior_Enabled, "E'ANTERIOR'.");
            Label( lblTextblock9_Internalname, "TextBlock9", 1, 0);
            // The current page is written with width 10. Changing it posts "EVPAGATUAL.CLICK.",
            // which EVTE22 sends to E13E22.
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0)), 1, "EVPAGATUAL.CLICK.");
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36TotalPaginas), 10, 0, ",", "")), 10, 1, edtavTotalpaginas_Enabled);
            Button( bttBtn_proximo_Internalname, "Btn_Proximo", bttBtn_proximo_Class, bttBtn_proximo_Enabled, "E'PROXIMO'.");
            Button( bttBtn_ultimo_Internalname, "Btn_Ultimo", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled, "E'ULTIMO'.");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            Combo( cmbavImportarreferenciar, cmbavImportarreferenciar_Internalname, StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0), cmbavImportarreferenciar.Visible, "");
            Button( bttButton19_Internalname, "Button19", "", 1, "E'IMPORTARREFERENCIAR'.");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The confirmation panel's buttons post 'Sí' and 'NO', which EVTE22 routes to E19E22
            // and E27E21.
            GxWebStd.gx_table_start( context, tblTblmsgrefer_Internalname, tblTblmsgrefer_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblmsgrefer_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTxbmensagem_Internalname, lblTxbmensagem_Caption, 1, 1);
            Button( bttButton1_Internalname, "Button1", "", 1, "E'Sí'.");
            Button( bttButton2_Internalname, "Button2", "", 1, "E'NO'.");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // These helper controls are drawn like any other control; their visibility fields
            // decide whether the user sees them.
            Edit( edtavRetornoindglobal_Internalname, AV30RetornoIndGlobal, 200, edtavRetornoindglobal_Visible, 1);
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfirst_Internalname, StringUtil.BoolToStr( AV58isFirst), "", "", chkavIsfirst.Visible, 1, "true", "", "", "", "", "", "");
         }
      }

      void Label( string name, string caption, int visible, int format )
      {
         // Every label shares the TextBlock class and the help page; only the name, caption,
         // visibility and format change between calls.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, (short)(format), "HLP_RENVIVEL063.htm");
      }

      void Edit( string name, string value, int length, int visible, int enabled )
      {
         // Every edit shares the Attribute class and the help page. Visibility and enabled come
         // from the caller, so a disabled edit still shows its value. length goes to the call in
         // two places, from 2 for the series up to 200.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL063.htm");
      }

      void Combo( GXCombobox combo, string name, string value, int visible, string evt )
      {
         // A non-empty evt passes 5 instead of 0 and puts the name into the script argument
         // without escaping it. The combo event names used here contain no quote.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", (evt.Length > 0 ? 5 : 0), "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", visible, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL063.htm");
      }

      void Button( string name, string caption, string cls, int enabled, string evt )
      {
         // Quotes in the event name are escaped because the name sits inside a single-quoted
         // script argument: "E'BUSCAR'." becomes "E\'BUSCAR\'." before it is embedded.
         GxWebStd.gx_button_ctrl( context, name, "", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'',false,'"+evt.Replace("'", "\\'")+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL063.htm");
      }

      protected void STARTE22( )
      {
         // Resets the two-part drawing state so WBE20 writes its first half again on this request.
         // It also clears the redirect location, the user return and the handled flag before
         // STRUPE20 runs.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Referenciar CFE Digitação", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPE20( ) ;
      }

      protected void WSE22( )
      {
         // Start must come before dispatch so the flags it clears are in place when EVTE22 checks
         // them.
         STARTE22( ) ;
         EVTE22( ) ;
      }

      /// <summary>
      /// The page's events, as its event metadata names their handlers: Buscar, the pager, the page
      /// selector, the period and origin choices, the XML import, the import or reference and its
      /// confirmation panel ('Sí', 'NO'), 'INDGLOBAL' and a row's selection (posted with its row).
      /// </summary>
      protected void EVTE22( )
      {
         // Only POST requests carry events; a GET only draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending, the user has returned or an error was
            // flagged.
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name: "E'BUSCAR'."
                  // gives type "E" and "'BUSCAR'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // wbHandled is set both here and after dispatch, so any posted event name
                     // counts as handled, even when no branch matches or the type is not "E".
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
                     {
                        // A row's event: its name, a dot and the row's number.
                        if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "CTLSELECIONADO1.CLICK.") == 0 )
                        {
                           // Only the first 22 characters are compared, exactly
                           // "CTLSELECIONADO1.CLICK.", so whatever row suffix follows, the event
                           // reaches E23E22. Other row events are ignored.
                           E23E22 ();
                        }
                     }
                     else
                     {
                        // The trailing dot is dropped before matching, so "'BUSCAR'." becomes
                        // "'BUSCAR'" and runs E11E22. Combo events arrive as, for example,
                        // "VPAGATUAL.CLICK", because the leading E was taken as the event type.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                        {
                           E11E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'IMPORTARREFERENCIAR'") == 0 )
                        {
                           E12E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E13E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E14E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                        {
                           E15E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E16E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E17E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VORIGEMCOMPROVANTE.CLICK") == 0 )
                        {
                           E18E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'Sí'") == 0 )
                        {
                           E19E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'INDGLOBAL'") == 0 )
                        {
                           E20E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFILTRODATA.CLICK") == 0 )
                        {
                           E21E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'IMPORTACAOENVIOXML'") == 0 )
                        {
                           E25E22 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NO'") == 0 )
                        {
                           E27E21 ();
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEE22( )
      {
         // Refresh runs only when no redirect is pending, with Rfr0gs raised first. The form is
         // closed here only for a wrapped page, and only if no redirect followed Refresh.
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

      /// <summary>The receipt being entered (type, series, number) and its hash, from the signed query string.</summary>
      protected void PAE22( )
      {
         // nDonePA makes this work run once per request, even if PAE22 is called again.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The query string is checked only on a full page request with no earlier error. Ajax
            // calls and requests without a query string skip the check.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decrypted text must end in the 6-character checksum of everything before it
               // and must start with "renvivel063.aspx". The prefix and checksum are then cut
               // away, and the rest, such as "101,A,1234,h", becomes the query string that the
               // parameters are read from.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel063.aspx")), "renvivel063.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel063.aspx")))) ;
               }
               else
               {
                  // A mismatch answers 403 and sets GxWebError, which stops STARTE22 in
                  // ExecuteStartEvent and stops the page body in RenderHtmlContent.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // Parameters are read from the request only when none were given already (nGotPars 0)
            // and the request is not an ajax call.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( nGotPars == 0 ) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "pCFETipo");
               toggleJsOutput = isJsOutputEnabled( );
               if ( ! entryPointCalled )
               {
                  // Type and number are parsed with "." as the decimal point and then cast to
                  // short and int; series and hash are taken as text.
                  AV28pCFETipo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
                  AV27pCFESerie = GetPar( "pCFESerie");
                  AV26pCFENumero = (int)(NumberUtil.Val( GetPar( "pCFENumero"), "."));
                  AV42HashCFE = GetPar( "HashCFE");
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The references grid's load: each receipt of the page pdig002 gave (AV32SDTDIG002Saida) is a row
      /// (sendrow_822 draws the item at AV59GXV1), those inside the grid's page window.
      /// </summary>
      protected void E26E22( )
      {
         // AV59GXV1 is a one-based index into the collection. CurrentItem is set before
         // sendrow_822, so the row is drawn from that item.
         AV59GXV1 = 1;
         while ( AV59GXV1 <= AV32SDTDIG002Saida.gxTpr_Cfes.Count )
         {
            AV32SDTDIG002Saida.gxTpr_Cfes.CurrentItem = ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1));
            // On the last page every remaining item is drawn. Otherwise only items whose record
            // number falls in the window starting at GRIDCFEREFER_nFirstRecordOnPage and one page
            // long are drawn: with the first record at 10 and 10 rows per page, records 10 to 19.
            if ( ( subGridcferefer_Islastpage == 1 ) || ( ( GRIDCFEREFER_nCurrentRecord >= GRIDCFEREFER_nFirstRecordOnPage ) && ( GRIDCFEREFER_nCurrentRecord < GRIDCFEREFER_nFirstRecordOnPage + subGridcferefer_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_822( ) ;
            }
            // nEOF is recomputed for each item, so after the loop it tells whether the last item
            // fell before the end of the window. Starting at 0 with the first record at 10 and 10
            // rows per page, 15 items leave it 1 and 25 items leave it 0. An empty collection
            // leaves it unchanged.
            GRIDCFEREFER_nEOF = (short)(( GRIDCFEREFER_nCurrentRecord < GRIDCFEREFER_nFirstRecordOnPage + subGridcferefer_fnc_Recordsperpage( ) ) ? 1 : 0);
            // The record counter is not reset here; it keeps counting from the value it had on
            // entry.
            GRIDCFEREFER_nCurrentRecord = (long)(GRIDCFEREFER_nCurrentRecord+1);
            AV59GXV1 = (int)(AV59GXV1+1);
         }
      }

      /// <summary>The page's message for a routine or event whose handler stands in no part.</summary>
      protected void RoutineMissing( string name )
      {
         // The caption is replaced, not appended, so only the last name given shows. AssignProp
         // also sends the new caption to the client.
         lblTxtmensagem_Caption = "renvivel063: "+name+" stands in no part; nothing more was done";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      /// <summary>'ACAO' (Buscar, the pager, the page selector and a row's selection run it) stands in no part.</summary>
      protected void S142( )
      {
         RoutineMissing( "the routine 'ACAO'");
         returnInSub = true;
      }

      protected void E19E22( )
      {
         // Pressing 'Sí' only replaces the page message; no receipt data changes here.
         RoutineMissing( "the handler of 'Sí'");
      }

      protected void E20E22( )
      {
         // 'INDGLOBAL' likewise only replaces the page message.
         RoutineMissing( "the handler of 'INDGLOBAL'");
      }

      protected void E27E21( )
      {
         // 'NO' likewise only replaces the page message; the confirmation panel's flag is not
         // touched.
         RoutineMissing( "the handler of 'NO'");
      }

      /// <summary>
      /// The date filter choice, written by its combo as a single digit.
      /// </summary>
      private short AV13FiltroData ;
      private short AV15i ;
      private short AV16ImportarReferenciar ;
      private short AV20LinhasGrid ;
      /// <summary>
      /// The receipt's type. Together with the series, number and hash, it comes from execute or
      /// the signed query string and goes back into every self link.
      /// </summary>
      private short AV28pCFETipo ;
      private short AV35StatusCFE ;
      private short AV51auxPagAtual ;
      private short AV52resto ;
      private short AV9CfeTipo ;
      /// <summary>
      /// 1 when the last loaded item fell before the end of the page window, 0 otherwise; sent as a
      /// hidden field.
      /// </summary>
      private short GRIDCFEREFER_nEOF ;
      private short GRIDCFEREFER_nGridOutOfScope ;
      /// <summary>
      /// 0 until PAE22 has run on this request.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 for a wrapped page, which writes its own headers and closes its own form. At 0, the body
      /// starts with opacity 0.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by a failed query string check. While nonzero, the start event and the page body
      /// are skipped.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 82 when the grid reaches its end, which triggers the closing half of WBE20.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subGridcferefer_Allowcollapsing ;
      private short subGridcferefer_Allowhovering ;
      private short subGridcferefer_Allowselection ;
      private short subGridcferefer_Backcolorstyle ;
      private short subGridcferefer_Backstyle ;
      private short subGridcferefer_Collapsed ;
      /// <summary>
      /// At 1, E26E22 draws every remaining item regardless of the page window.
      /// </summary>
      private short subGridcferefer_Islastpage ;
      private short subGridcferefer_Titlebackstyle ;
      private int AV26pCFENumero ;
      private int AV6CFENumero ;
      /// <summary>
      /// One-based loop index over the receipt collection in E26E22.
      /// </summary>
      private int AV59GXV1 ;
      private int AV73GXV14 ;
      private int AV74GXV15 ;
      private int AV75GXV16 ;
      private int AV76GXV17 ;
      private int AV78GXV18 ;
      private int AV79GXV19 ;
      private int GRIDCFEREFER_nRecordCount ;
      private int nGXsfl_82_bak_idx ;
      private int nGXsfl_82_fel_idx ;
      /// <summary>
      /// Index of the next grid row, which is one past the last row written.
      /// </summary>
      private int nGXsfl_82_idx ;
      /// <summary>
      /// Number of rows written in the last draw, sent as a hidden field.
      /// </summary>
      private int nRC_GXsfl_82 ;
      private int idxLst ;
      private int subGridcferefer_Allbackcolor ;
      private int subGridcferefer_Backcolor ;
      private int subGridcferefer_Hoveringcolor ;
      private int subGridcferefer_Rows ;
      private int subGridcferefer_Selectedindex ;
      private int subGridcferefer_Selectioncolor ;
      private int subGridcferefer_Titlebackcolor ;
      private int subGridcferefer_Visible ;
      private int subGridcferefer_Width ;
      private int divPaginacao_Visible ;
      private int divSection5_Visible ;
      private int edtavCtlcfedatemiss1_Enabled ;
      private int edtavCtlcfenumero1_Enabled ;
      private int edtavCtlcfercprazsocial1_Enabled ;
      private int edtavCtlcfeserie_Enabled ;
      private int edtavCtlcfetotmntpagar1_Enabled ;
      private int edtavCtlempcodigo1_Enabled ;
      private int edtavCtlmotivo_Enabled ;
      private int edtavMostrando1_Enabled ;
      private int edtavMostrando2_Enabled ;
      private int edtavPcfenumero_Visible ;
      private int edtavPcfeserie_Visible ;
      private int edtavRetornoindglobal_Visible ;
      private int edtavTotalpaginas_Enabled ;
      private int edtavTotalregistors_Enabled ;
      private int lblTborigemcfe_Visible ;
      private int tblTblcferefer_Visible ;
      private int tblTblfildatas_Visible ;
      private int tblTblmsgrefer_Visible ;
      private int bttBtn_anterior_Enabled ;
      private int bttBtn_primeiro_Enabled ;
      private int bttBtn_proximo_Enabled ;
      private int bttBtn_ultimo_Enabled ;
      private long AV25PagAtual ;
      private long AV36TotalPaginas ;
      private long AV50TotalCFE ;
      /// <summary>
      /// Running record number that E26E22 compares against the page window.
      /// </summary>
      private long GRIDCFEREFER_nCurrentRecord ;
      /// <summary>
      /// First record of the current grid page, sent as a hidden field.
      /// </summary>
      private long GRIDCFEREFER_nFirstRecordOnPage ;
      private bool AV17IseRemito ;
      private bool AV18IseResguardo ;
      private bool AV19isExportacion ;
      private bool AV48isAlgumCFERefer ;
      private bool AV57isJaExiste ;
      private bool AV58isFirst ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool GXt_boolean3 ;
      private bool GXt_boolean4 ;
      private bool Rfr0gs ;
      private bool bGXsfl_82_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_BV82 ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// True once the first half of WBE20 has been written on this request.
      /// </summary>
      private bool wbLoad ;
      private DateTime AV10DataFim ;
      private DateTime AV11DataIni ;
      private DateTime Gx_date ;
      private string AV22Mostrando1 ;
      private string AV23Mostrando2 ;
      private string AV24OrigemComprovante ;
      private string AV27pCFESerie ;
      private string AV29Retorno ;
      private string AV30RetornoIndGlobal ;
      private string AV34SessionDIG006 ;
      private string AV37TotalRegistors ;
      private string AV41SessionDig001Saida ;
      private string AV42HashCFE ;
      private string AV43SessionOpcao ;
      private string AV49txtensagem ;
      private string AV54key ;
      private string AV72Pgmname ;
      private string AV7CFERcpRazSocial ;
      private string AV8CFESerie ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      /// <summary>
      /// The decrypted query string: page name, parameters, then a 6-character checksum.
      /// </summary>
      private string GXDecQS ;
      /// <summary>
      /// Plain text that is checksummed and encrypted into the form action and the self link.
      /// </summary>
      private string GXEncryptionTmp ;
      /// <summary>
      /// Site key from Crypto.GetSiteKey, used to encrypt the query string and to decrypt it in
      /// PAE22.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char5 ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      /// <summary>
      /// Posted event name; EVTE22 strips its type character and trailing dot as it parses it.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_82_fel_idx ;
      private string sGXsfl_82_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string wcpOAV27pCFESerie ;
      private string wcpOAV42HashCFE ;
      private string subGridcferefer_Class ;
      private string subGridcferefer_Header ;
      private string subGridcferefer_Internalname ;
      private string subGridcferefer_Linesclass ;
      private string edtavCtlcfercprazsocial1_Title ;
      private string lblTbrecpemissor_Caption ;
      private string lblTxbmensagem_Caption ;
      private string lblTxtmensagem_Caption ;
      private string bttBtn_anterior_Class ;
      private string bttBtn_primeiro_Class ;
      private string bttBtn_proximo_Class ;
      private string bttBtn_ultimo_Class ;
      private string bttBtn_anterior_Internalname ;
      private string bttBtn_anterior_Jsonclick ;
      private string bttBtn_primeiro_Internalname ;
      private string bttBtn_primeiro_Jsonclick ;
      private string bttBtn_proximo_Internalname ;
      private string bttBtn_proximo_Jsonclick ;
      private string bttBtn_ultimo_Internalname ;
      private string bttBtn_ultimo_Jsonclick ;
      private string bttButton17_Internalname ;
      private string bttButton17_Jsonclick ;
      private string bttButton18_Internalname ;
      private string bttButton18_Jsonclick ;
      private string bttButton19_Internalname ;
      private string bttButton19_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string chkavCtlselecionado1_Internalname ;
      private string chkavIsfirst_Internalname ;
      private string cmbavCfetipo_Internalname ;
      private string cmbavCfetipo_Jsonclick ;
      private string cmbavCtlcfestatus1_Internalname ;
      private string cmbavCtlcfestatus1_Jsonclick ;
      private string cmbavCtlcfetipo1_Internalname ;
      private string cmbavCtlcfetipo1_Jsonclick ;
      private string cmbavCtlentestrespuesta_Internalname ;
      private string cmbavCtlentestrespuesta_Jsonclick ;
      private string cmbavCtlorigemcomprovante_Internalname ;
      private string cmbavCtlorigemcomprovante_Jsonclick ;
      private string cmbavFiltrodata_Internalname ;
      private string cmbavFiltrodata_Jsonclick ;
      private string cmbavImportarreferenciar_Internalname ;
      private string cmbavImportarreferenciar_Jsonclick ;
      private string cmbavOrigemcomprovante_Internalname ;
      private string cmbavOrigemcomprovante_Jsonclick ;
      private string cmbavPagatual_Internalname ;
      private string cmbavPagatual_Jsonclick ;
      private string cmbavPcfetipo_Internalname ;
      private string cmbavPcfetipo_Jsonclick ;
      private string cmbavStatuscfe_Internalname ;
      private string cmbavStatuscfe_Jsonclick ;
      private string divPaginacao_Internalname ;
      private string divSection1_Internalname ;
      private string divSection2_Internalname ;
      private string divSection3_Internalname ;
      private string divSection4_Internalname ;
      private string divSection5_Internalname ;
      private string divSection6_Internalname ;
      private string divSection7_Internalname ;
      private string edtavCfenumero_Internalname ;
      private string edtavCfenumero_Jsonclick ;
      private string edtavCfercprazsocial_Internalname ;
      private string edtavCfercprazsocial_Jsonclick ;
      private string edtavCfeserie_Internalname ;
      private string edtavCfeserie_Jsonclick ;
      private string edtavCtlcfedatemiss1_Internalname ;
      private string edtavCtlcfedatemiss1_Jsonclick ;
      private string edtavCtlcfenumero1_Internalname ;
      private string edtavCtlcfenumero1_Jsonclick ;
      private string edtavCtlcfercprazsocial1_Internalname ;
      private string edtavCtlcfercprazsocial1_Jsonclick ;
      private string edtavCtlcfeserie_Internalname ;
      private string edtavCtlcfeserie_Jsonclick ;
      private string edtavCtlcfetotmntpagar1_Internalname ;
      private string edtavCtlcfetotmntpagar1_Jsonclick ;
      private string edtavCtlempcodigo1_Internalname ;
      private string edtavCtlempcodigo1_Jsonclick ;
      private string edtavCtlmotivo_Internalname ;
      private string edtavCtlmotivo_Jsonclick ;
      private string edtavDatafim_Internalname ;
      private string edtavDatafim_Jsonclick ;
      private string edtavDataini_Internalname ;
      private string edtavDataini_Jsonclick ;
      private string edtavMostrando1_Internalname ;
      private string edtavMostrando1_Jsonclick ;
      private string edtavMostrando2_Internalname ;
      private string edtavMostrando2_Jsonclick ;
      private string edtavPcfenumero_Internalname ;
      private string edtavPcfenumero_Jsonclick ;
      private string edtavPcfeserie_Internalname ;
      private string edtavPcfeserie_Jsonclick ;
      private string edtavRetornoindglobal_Internalname ;
      private string edtavTotalpaginas_Internalname ;
      private string edtavTotalpaginas_Jsonclick ;
      private string edtavTotalregistors_Internalname ;
      private string edtavTotalregistors_Jsonclick ;
      private string lblCt_datafim_Internalname ;
      private string lblCt_datafim_Jsonclick ;
      private string lblCt_dataini_Internalname ;
      private string lblCt_dataini_Jsonclick ;
      private string lblTborigemcfe_Internalname ;
      private string lblTborigemcfe_Jsonclick ;
      private string lblTbrecpemissor_Internalname ;
      private string lblTbrecpemissor_Jsonclick ;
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
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string lblTxbmensagem_Internalname ;
      private string lblTxbmensagem_Jsonclick ;
      private string lblTxbtipocfe_Internalname ;
      private string lblTxbtipocfe_Jsonclick ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Jsonclick ;
      private string tblTable10_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable9_Internalname ;
      private string tblTbl_pag_aux_Internalname ;
      private string tblTblcferefer_Internalname ;
      private string tblTblfildatas_Internalname ;
      private string tblTblmsgrefer_Internalname ;
      private string tblTbltudo_Internalname ;
      private SdtSDTDig001Saida AV31SDTDig001Saida ;
      /// <summary>
      /// The receipts the grid lists. It is sent as a hidden SDT field or an SDT attribute update
      /// at form close.
      /// </summary>
      private SdtSDTDIG002Saida AV32SDTDIG002Saida ;
      private SdtSDTDIG002Saida AV53auxSDTDIG002Saida ;
      private SdtSDTDIG006Entrada AV33SDTDIG006Entrada ;
      private SdtVariaveisGlobais AV38VariaveisGlobais ;
      private IGxSession AV39WebSession ;
      private GXWindow AV40Window ;
      private SdtSDTDIG002Saida_CFEsItem AV45cfeItem ;
      private SdtSDTDIG002Saida_CFEsItem AV55item ;
      private SdtSDTDIG002Saida_CFEsItem AV56item2 ;
      private GXBaseCollection<SdtSDTCFERefer_Refer> AV46SDTCFERefer ;
      private SdtSDTCFERefer_Refer AV47CFERefer ;
      private SdtSDTDIG002Entrada AV5SDTDIG002Entrada ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      private GXWebColumn GridcfereferColumn ;
      private GXWebGrid GridcfereferContainer ;
      private GXWebRow GridcfereferRow ;
      private GXCheckbox chkavCtlselecionado1 ;
      private GXCheckbox chkavIsfirst ;
      private GXCombobox cmbavCfetipo ;
      private GXCombobox cmbavCtlcfestatus1 ;
      private GXCombobox cmbavCtlcfetipo1 ;
      private GXCombobox cmbavCtlentestrespuesta ;
      private GXCombobox cmbavCtlorigemcomprovante ;
      private GXCombobox cmbavFiltrodata ;
      private GXCombobox cmbavImportarreferenciar ;
      private GXCombobox cmbavOrigemcomprovante ;
      private GXCombobox cmbavPagatual ;
      private GXCombobox cmbavPcfetipo ;
      private GXCombobox cmbavStatuscfe ;
   }
}
