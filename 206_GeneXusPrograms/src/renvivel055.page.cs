/*
 * Its overrides split one request: ExecuteStartEvent runs PAA72, which checks the signed query
 * string and reads the four receipt parameters, and then STARTA72, which resets the drawing flags.
 * DispatchEvents runs EVTA72, which routes a posted event to its E… handler, and RenderHtmlContent
 * runs WEA72, which refreshes and closes the form. Drawing is shared between WBA70, which writes
 * the form once and closes the grid when wbEnd is 81, and sendrow_812, which calls WBA70 and adds
 * one grid row from the current item of AV45SDTDIG002Saida. E26A72 moves the shared cursor
 * AV96GXV1 over that collection, so rows are drawn only while it points at the right item. The
 * receipt parameters go out and come back in an encrypted query string ending in a six-character
 * checksum.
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
   /// renvivel055 (a receipt search with import or reference, of the digitação pages): the pieces that
   /// stand in no part: its main piece (type, series, number and hash of the receipt being entered, as
   /// its posted fields and metadata name them), page cycle and event dispatch, drawing (WBA70), the
   /// references grid's header, rows and load, its controls' names and defaults, and the declarations,
   /// after the built page of the same controls, renvivel063 (372). The routines S112, S122, S132 (which
   /// Start calls) and S142 (Buscar's search), the Refresh event and every other event's handler stand in
   /// no part: each answers in the page's message list that it stands in no part.
   /// </summary>
   public partial class renvivel055 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it makes its own context, loads the data
      /// stores into it and sets the Blank theme. IsMain true marks it as the main object.
      /// </summary>
      public renvivel055( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hosts this page: the caller's context is shared, nothing is
      /// loaded or themed here, and IsMain stays false.
      /// </summary>
      public renvivel055( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The four values are kept in fields before the page runs, because RenderHtmlOpenForm and
      /// GetSelfLink write them back into the signed link. For example, type 111, series "A" and
      /// number 1234 give the plain link text "renvivel055.aspx111,A,1234," followed by the hash,
      /// with no separator after the page name.
      /// </summary>
      public void execute( short aP0_pCFETipo ,
                           string aP1_pCFESerie ,
                           int aP2_pCFENumero ,
                           string aP3_HashCFE )
      {
         this.AV36pCFETipo = aP0_pCFETipo;
         this.AV35pCFESerie = aP1_pCFESerie;
         this.AV34pCFENumero = aP2_pCFENumero;
         this.AV77HashCFE = aP3_HashCFE;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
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
         // createObjects must run first, because initialize_properties sets Enabled and Visible on
         // the combo and checkbox objects made there, and those fields would still be null
         // otherwise.
         createObjects();
         initialize();
         initialize_properties( ) ;
         // In an Ajax call the master page is not built and nothing is rendered here; only cleanup
         // runs.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request without errors gets the JSON
            // response. When a redirect is pending it gets only the headers and the redirect
            // commands instead.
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
         // Runs on every path, Ajax or not, error or not.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAA72 always runs first, so the query string is checked and the parameters are read
         // before anything else. STARTA72 runs only outside Ajax mode and only if PAA72 raised no
         // web error. The return value is 1 in Ajax mode and 0 otherwise.
         PAA72( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTA72( ) ;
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
         // The BASE element is written only when sDynURL holds text; when it is empty, links stay
         // relative to the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When the page is wrapped (nGXWrapped 1), the master page's styles are not added here.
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
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // With nGXWrapped 0 the body starts fully transparent; the opacity rules are appended
         // after the back and text colors built from Form.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same receipt: its type, series, number and hash go again in the signed query string.
         GXEncryptionTmp = "renvivel055.aspx"+UrlEncode(StringUtil.LTrimStr(AV36pCFETipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV35pCFESerie)) + "," + UrlEncode(StringUtil.LTrimStr(AV34pCFENumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV77HashCFE));
         // The action is the page link, a question mark, and the encrypted text of GXEncryptionTmp
         // followed by its six-character checksum. PAA72 undoes exactly this on the next request,
         // so the key, the checksum length and the page-name prefix must match there.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel055.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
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
         // The site key is fetched again before the footer; it is the same key PAA72 uses to
         // decrypt the query string.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The page of receipts that STRUPA70 reads back, and the grid's paging.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The receipts page goes as an SDT attribute in an Ajax reply and as a hidden SDT field
         // in a full page, under the name "Sdtdig002saida" in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtdig002saida", AV45SDTDIG002Saida);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtdig002saida", AV45SDTDIG002Saida);
         }
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_81 carries the number of rows drawn, as WBA70 sets it when it closes the
         // grid. nFirstRecordOnPage is written with up to 15 digits and nEOF with one.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_81", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_81), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDCFEREFER_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCFEREFER_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDCFEREFER_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCFEREFER_nEOF), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Page-specific hiddens come first, then the focus control, the Ajax key, the security
         // token, the component objects, the server commands and the state. Only then is the
         // closing form tag written, and the scripts are added after the form.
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
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // An empty Form.Class falls back to "Form", so the div's class becomes "gx-ct-body
            // Form-fx"; a class "X" would give "gx-ct-body X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // The body div is written only outside Ajax mode and with no web error, so a 403 from
            // PAA72 leaves the page body empty.
            WEA72( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTA72( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Matches the data-HasEnter="false" attribute written on the body in RenderHtmlOpenForm.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         GXEncryptionTmp = "renvivel055.aspx"+UrlEncode(StringUtil.LTrimStr(AV36pCFETipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV35pCFESerie)) + "," + UrlEncode(StringUtil.LTrimStr(AV34pCFENumero,7,0)) + "," + UrlEncode(StringUtil.RTrim(AV77HashCFE));
         return formatLink("renvivel055.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         // The program name and the description are both the upper-case page name.
         return "RENVIVEL055" ;
      }

      public override string GetPgmdesc( )
      {
         return "RENVIVEL055" ;
      }

      /// <summary>
      /// The first call writes the message, the filters (TABLE4 and the date range TBLFILDATAS), Buscar
      /// and the XML import (SECTION5), and the open references grid; the grid's last call (wbEnd 81)
      /// closes it and writes the pager, the import or reference choice, the confirmation panel
      /// (TBLMSGREFER) and the hidden helper fields.
      /// </summary>
      protected void WBA70( )
      {
         // In an Ajax request the HTML of this method is not sent. The same calls still run, only
         // with output turned off.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The first part runs once per request. It sets wbLoad at its end, and only STARTA72
         // clears it again, so the repeated calls from sendrow_812 skip it.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and opening form here, not through the master
            // page.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, 1, 1);
            GxWebStd.gx_table_start( context, tblTbltudo_Internalname, tblTbltudo_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The references table follows tblTblcferefer_Visible, which is 1 by default. The
            // filters, Buscar, the import and the grid all sit inside it, so hiding it hides them
            // together.
            GxWebStd.gx_table_start( context, tblTblcferefer_Internalname, tblTblcferefer_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblcferefer_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTxbtipocfe_Internalname, "TxbTipoCFE", 1, 0);
            // The type filter is written as a number trimmed to at most three digits, matching the
            // three-digit codes of the row type list.
            Combo( cmbavCfetipo, cmbavCfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14CfeTipo), 3, 0)), 1, "");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock3_Internalname, "TextBlock3", 1, 0);
            Edit( edtavCfeserie_Internalname, AV13CFESerie, 2, 1, 1);
            // The series received as a parameter is written next to the filter's series. It is
            // read-only (enabled 0), has length 2, and is shown or hidden through
            // edtavPcfeserie_Visible.
            Edit( edtavPcfeserie_Internalname, AV35pCFESerie, 2, edtavPcfeserie_Visible, 0);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock4_Internalname, "TextBlock4", 1, 0);
            // Both numbers are written as plain digits, up to 7 with no grouping, so 1234 is sent
            // as "1234"; the one received as a parameter is read-only.
            Edit( edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CFENumero), 7, 0, ",", "")), 7, 1, 1);
            Edit( edtavPcfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34pCFENumero), 7, 0, ",", "")), 7, edtavPcfenumero_Visible, 0);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTborigemcfe_Internalname, "TbOrigemCFE", lblTborigemcfe_Visible, 0);
            Combo( cmbavOrigemcomprovante, cmbavOrigemcomprovante_Internalname, StringUtil.RTrim( AV75OrigemComprovante), cmbavOrigemcomprovante.Visible, "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTbrecpemissor_Internalname, lblTbrecpemissor_Caption, 1, 0);
            Edit( edtavCfercprazsocial_Internalname, AV12CFERcpRazSocial, 150, 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock5_Internalname, "TextBlock5", 1, 0);
            Combo( cmbavStatuscfe, cmbavStatuscfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV50StatusCFE), 2, 0)), 1, "");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock2_Internalname, "TextBlock2", 1, 0);
            // The period combo is the only filter combo given an event, so changing it posts
            // EVFILTRODATA.CLICK; the other filter combos get an empty event.
            Combo( cmbavFiltrodata, cmbavFiltrodata_Internalname, StringUtil.Str( (decimal)(AV20FiltroData), 1, 0), 1, "EVFILTRODATA.CLICK.");
            context.WriteHtmlText( "</td><td>") ;
            // The date range sits in its own table, so it can be hidden as one block through
            // tblTblfildatas_Visible.
            GxWebStd.gx_table_start( context, tblTblfildatas_Internalname, tblTblfildatas_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblfildatas_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblCt_dataini_Internalname, "Data Ini", 1, 0);
            // Dates use the "99/99/9999" picture: two digits, two digits and four digits,
            // separated by slashes.
            Edit( edtavDataini_Internalname, context.localUtil.Format( AV16DataIni, "99/99/9999"), 10, 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblCt_datafim_Internalname, "Data Fim", 1, 0);
            Edit( edtavDatafim_Internalname, context.localUtil.Format( AV15DataFim, "99/99/9999"), 10, 1, 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            // Buscar posts 'BUSCAR', which EVTA72 sends to E11A72.
            Button( bttButton17_Internalname, "Button17", "", 1, "E'BUSCAR'.");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The XML import section follows divSection5_Visible, which is 1 by default.
            GxWebStd.gx_div_start( context, divSection5_Internalname, divSection5_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Button( bttButton18_Internalname, "Button18", "", 1, "E'IMPORTACAOENVIOXML'.");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The type received as a parameter is written as its own combo, shown or hidden
            // through the combo's Visible.
            Combo( cmbavPcfetipo, cmbavPcfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36pCFETipo), 3, 0)), cmbavPcfetipo.Visible, "");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            /*  Grid Control  */
            GridcfereferContainer.SetWrapped(nGXWrapped);
            // StartGridControl81 writes only the grid's header; the rows are added later by
            // sendrow_812, one call per row.
            StartGridControl81( ) ;
            wbLoad = true;
         }
         // The closing part runs when wbEnd equals the grid's number 81. It resets wbEnd to 0 at
         // once, so a later call does not close the grid a second time.
         if ( wbEnd == 81 )
         {
            wbEnd = 0;
            // The next free row slot minus one is the count of rows drawn: after rows 1 to 10 the
            // index is 11, so nRC_GXsfl_81 becomes 10.
            nRC_GXsfl_81 = (int)(nGXsfl_81_idx-1);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The closing table and div tags are written only for a wrapped grid, whose header
               // wrote the opening ones.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_div_start( context, divPaginacao_Internalname, divPaginacao_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            Label( lblTextblock8_Internalname, "TextBlock8", 1, 0);
            // Mostrando1, Mostrando2 and the total are written with their own Enabled values, 1 by
            // default, and each with length 10.
            Edit( edtavMostrando1_Internalname, AV27Mostrando1, 10, 1, edtavMostrando1_Enabled);
            Edit( edtavMostrando2_Internalname, AV28Mostrando2, 10, 1, edtavMostrando2_Enabled);
            Edit( edtavTotalregistors_Internalname, AV54TotalRegistors, 10, 1, edtavTotalregistors_Enabled);
            Label( lblTextblock666_Internalname, "TextBlock666", 1, 0);
            // The four pager buttons take their class and Enabled from fields, so a handler
            // changes their look or state by setting those fields before this part runs.
            Button( bttBtn_primeiro_Internalname, "Btn_Primeiro", bttBtn_primeiro_Class, bttBtn_primeiro_Enabled, "E'FIRST'.");
            Button( bttBtn_anterior_Internalname, "Btn_Anterior", bttBtn_anterior_Class, bttBtn_anterior_Enabled, "E'ANTERIOR'.");
            Label( lblTextblock9_Internalname, "TextBlock9", 1, 0);
            // The page selector posts EVPAGATUAL.CLICK on change; the current page is written with
            // up to 10 digits.
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 10, 0)), 1, "EVPAGATUAL.CLICK.");
            Edit( edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53TotalPaginas), 10, 0, ",", "")), 10, 1, edtavTotalpaginas_Enabled);
            Button( bttBtn_proximo_Internalname, "Btn_Proximo", bttBtn_proximo_Class, bttBtn_proximo_Enabled, "E'PROXIMO'.");
            Button( bttBtn_ultimo_Internalname, "Btn_Ultimo", bttBtn_ultimo_Class, bttBtn_ultimo_Enabled, "E'ULTIMO'.");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The import-or-reference choice is written as a single digit.
            Combo( cmbavImportarreferenciar, cmbavImportarreferenciar_Internalname, StringUtil.Str( (decimal)(AV23ImportarReferenciar), 1, 0), cmbavImportarreferenciar.Visible, "");
            Button( bttButton19_Internalname, "Button19", "", 1, "E'IMPORTARREFERENCIAR'.");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_table_start( context, tblTblmsgrefer_Internalname, tblTblmsgrefer_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblmsgrefer_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTxbmensagem_Internalname, lblTxbmensagem_Caption, 1, 1);
            // Button1 and Button2 post 'Sí' and 'NO'. The accented name must stay exactly as
            // EVTA72 compares it.
            Button( bttButton1_Internalname, "Button1", "", 1, "E'Sí'.");
            Button( bttButton2_Internalname, "Button2", "", 1, "E'NO'.");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The helper value is written with length 200 and shown per
            // edtavRetornoindglobal_Visible.
            Edit( edtavRetornoindglobal_Internalname, AV41RetornoIndGlobal, 200, edtavRetornoindglobal_Visible, 1);
            // isFirst is written as the text "true" or "false".
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfirst_Internalname, StringUtil.BoolToStr( AV95isFirst), "", "", chkavIsfirst.Visible, 1, "true", "", "", "", "", "", "");
         }
      }

      void Label( string name, string caption, int visible, int format )
      {
         // Every label uses the TextBlock class and the page's help file; the format argument is
         // passed through as a short.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, (short)(format), "HLP_RENVIVEL055.htm");
      }

      void Edit( string name, string value, int length, int visible, int enabled )
      {
         // value is passed both as the value and as its shown text, and length fills both
         // positions of the call that take a length.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL055.htm");
      }

      void Combo( GXCombobox combo, string name, string value, int visible, string evt )
      {
         // A non-empty event changes the fifth argument from 0 to 5 and is placed inside the
         // JavaScript event string. Enabled is read from the combo itself, not taken as a
         // parameter.
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", (evt.Length > 0 ? 5 : 0), "'"+""+"'"+",false,"+"'"+evt+"'", "int", "", visible, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL055.htm");
      }

      void Button( string name, string caption, string cls, int enabled, string evt )
      {
         // Single quotes in evt are escaped because the event sits inside a single-quoted
         // JavaScript string: "E'BUSCAR'." becomes "E\'BUSCAR\'.".
         GxWebStd.gx_button_ctrl( context, name, "", caption, "", 5, caption, "", "", cls, 1, enabled, "standard", "'',false,'"+evt.Replace("'", "\\'")+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL055.htm");
      }

      protected void STARTA72( )
      {
         // Clearing wbLoad, wbEnd and wbStart lets WBA70 write the form from its start in this
         // request; STRUPA70 then runs with these flags reset.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "RENVIVEL055", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPA70( ) ;
      }

      /// <summary>
      /// The page's events, as its event metadata names their handlers: Buscar, the pager, the page
      /// selector, the period and origin choices, the XML import, the import or reference and its
      /// confirmation panel ('Sí', 'NO'), 'INDGLOBAL' and a row's selection (posted with its row).
      /// </summary>
      protected void EVTA72( )
      {
         // Only a POST carries an event; a GET only draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending, the user has returned, or an earlier step
            // flagged an error.
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is its name: "E'BUSCAR'."
                  // gives type "E" and name "'BUSCAR'.". Only type "E" is routed.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     // Form events end in a dot; anything else is a row event. The prefixes
                     // compared are 22 and 39 characters long, the exact lengths of
                     // "CTLSELECIONADO1.CLICK." and "CTLCFETOTMNTPAGAR1.CONTROLVALUECHANGED.".
                     if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 )
                     {
                        // A row's event: its name, a dot and the row's number.
                        if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "CTLSELECIONADO1.CLICK.") == 0 )
                        {
                           E22A72 ();
                        }
                        else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 39), "CTLCFETOTMNTPAGAR1.CONTROLVALUECHANGED.") == 0 )
                        {
                           E23A72 ();
                        }
                     }
                     else
                     {
                        // The trailing dot is removed before comparing. The combo's
                        // "EVPAGATUAL.CLICK." arrives as type "E" with name "VPAGATUAL.CLICK." and
                        // is compared as "VPAGATUAL.CLICK".
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "'BUSCAR'") == 0 )
                        {
                           E11A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'IMPORTARREFERENCIAR'") == 0 )
                        {
                           E12A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E13A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E14A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                        {
                           E15A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E16A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E17A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VCFETIPO.ISVALID") == 0 )
                        {
                           E18A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'INDGLOBAL'") == 0 )
                        {
                           E19A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'Sí'") == 0 )
                        {
                           E20A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'IMPORTACAOENVIOXML'") == 0 )
                        {
                           E25A72 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NO'") == 0 )
                        {
                           // The 'NO' and period handlers are named E27A71 and E28A71, not …A72,
                           // and are called by those names.
                           E27A71 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VFILTRODATA.CLICK") == 0 )
                        {
                           E28A71 ();
                        }
                     }
                  }
                  // wbHandled is set for every non-empty event, including one that matched no name
                  // or whose type was not "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEA72( )
      {
         // Refresh runs only when no redirect is pending, with Rfr0gs set first. The form is
         // closed here only for a wrapped page, and only if Refresh started no redirect.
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
      protected void PAA72( )
      {
         // nDonePA makes the body run only once per request object.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Decryption is tried only for a non-empty query string, with no earlier error, and
            // outside both Ajax modes.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decoded text must end in the six-character checksum of everything before it,
               // and must start with "renvivel055.aspx" (16 characters, with Substring counting
               // from 1). Either failure answers 403.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel055.aspx")), "renvivel055.aspx") == 0 ) )
               {
                  // Removes the checksum and then the 16-character page name. For example,
                  // "renvivel055.aspx111,A,1234,…" plus its checksum leaves "111,A,1234,…" as the
                  // query string the parameters are read from.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel055.aspx")))) ;
               }
               else
               {
                  // GxWebError 1 stops STARTA72 in ExecuteStartEvent and the body div in
                  // RenderHtmlContent, so only the 403 text written here goes out.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // Parameters are read from the request only outside both Ajax modes and while nGotPars
            // is 0.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( nGotPars == 0 ) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "pCFETipo");
               toggleJsOutput = isJsOutputEnabled( );
               if ( ! entryPointCalled )
               {
                  // pCFETipo is parsed with "." as the decimal point and cast to short, and the
                  // number is cast to int; the series and the hash are taken as text.
                  AV36pCFETipo = (short)(NumberUtil.Val( gxfirstwebparm, "."));
                  AV35pCFESerie = GetPar( "pCFESerie");
                  AV34pCFENumero = (int)(NumberUtil.Val( GetPar( "pCFENumero"), "."));
                  AV77HashCFE = GetPar( "HashCFE");
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // The combos are named after the parameters are read and before nDonePA is set.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The references grid's load: each receipt of the page pdig002 gave (AV45SDTDIG002Saida) is a row
      /// (sendrow_812 draws the item at AV96GXV1), those inside the grid's page window.
      /// </summary>
      protected void E26A72( )
      {
         // AV96GXV1 is a cursor starting at 1 that is shared with sendrow_812, whose cells all
         // read the item at that position. It must not change between setting CurrentItem and
         // drawing the row.
         AV96GXV1 = 1;
         while ( AV96GXV1 <= AV45SDTDIG002Saida.gxTpr_Cfes.Count )
         {
            AV45SDTDIG002Saida.gxTpr_Cfes.CurrentItem = ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1));
            // A row is drawn when the grid is on its last page or when the record number falls in
            // the window from first to first plus the page size. With first 20 and a page size of
            // 10, records 20 to 29 are drawn; the others only advance the counters.
            if ( ( subGridcferefer_Islastpage == 1 ) || ( ( GRIDCFEREFER_nCurrentRecord >= GRIDCFEREFER_nFirstRecordOnPage ) && ( GRIDCFEREFER_nCurrentRecord < GRIDCFEREFER_nFirstRecordOnPage + subGridcferefer_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_812( ) ;
            }
            // nEOF is recomputed for every item before the counter moves, so after the loop it
            // tells whether the last item looked at was still before the window's end.
            GRIDCFEREFER_nEOF = (short)(( GRIDCFEREFER_nCurrentRecord < GRIDCFEREFER_nFirstRecordOnPage + subGridcferefer_fnc_Recordsperpage( ) ) ? 1 : 0);
            GRIDCFEREFER_nCurrentRecord = (long)(GRIDCFEREFER_nCurrentRecord+1);
            AV96GXV1 = (int)(AV96GXV1+1);
         }
      }

      /// <summary>The page's message (in its message list) for a routine or event whose handler stands in no part.</summary>
      protected void RoutineMissing( string name )
      {
         // The text is the page name, a colon and the given name, added to the message list that
         // WBA70 writes through gx_msg_list. Nothing else changes.
         GX_msglist.addItem("renvivel055: "+name+" stands in no part; nothing more was done");
      }

      /// <summary>
      /// S112, S122 and S132 each only add their own message; none of them changes a field.
      /// </summary>
      protected void S112( )
      {
         RoutineMissing( "the routine S112 (called by Start)");
      }

      protected void S122( )
      {
         RoutineMissing( "the routine S122 (called by Start)");
      }

      protected void S132( )
      {
         RoutineMissing( "the routine S132 (called by Start)");
      }

      /// <summary>
      /// S142 also only adds its message, so Buscar changes nothing in AV45SDTDIG002Saida.
      /// </summary>
      protected void S142( )
      {
         RoutineMissing( "the routine S142 (Buscar's search)");
      }

      /// <summary>
      /// Every E… handler from here on only adds one message naming its event. A posted event
      /// therefore leaves the receipts page, the paging fields and the controls as they were.
      /// </summary>
      protected void E12A72( )
      {
         RoutineMissing( "the handler of 'IMPORTARREFERENCIAR'");
      }

      protected void E13A72( )
      {
         RoutineMissing( "the handler of the page selector (VPAGATUAL.CLICK)");
      }

      protected void E14A72( )
      {
         RoutineMissing( "the handler of 'ANTERIOR'");
      }

      protected void E15A72( )
      {
         RoutineMissing( "the handler of 'FIRST'");
      }

      protected void E16A72( )
      {
         RoutineMissing( "the handler of 'PROXIMO'");
      }

      protected void E17A72( )
      {
         RoutineMissing( "the handler of 'ULTIMO'");
      }

      protected void E18A72( )
      {
         RoutineMissing( "the handler of VCFETIPO.ISVALID");
      }

      protected void E19A72( )
      {
         RoutineMissing( "the handler of 'INDGLOBAL'");
      }

      protected void E20A72( )
      {
         RoutineMissing( "the handler of 'Sí'");
      }

      protected void E22A72( )
      {
         RoutineMissing( "the handler of a row's selection (CTLSELECIONADO1.CLICK)");
      }

      protected void E23A72( )
      {
         RoutineMissing( "the handler of a row's amount (CTLCFETOTMNTPAGAR1.CONTROLVALUECHANGED)");
      }

      /// <summary>
      /// E24A72 likewise only adds its message.
      /// </summary>
      protected void E24A72( )
      {
         RoutineMissing( "the Refresh event");
      }

      protected void E25A72( )
      {
         RoutineMissing( "the handler of 'IMPORTACAOENVIOXML'");
      }

      protected void E27A71( )
      {
         RoutineMissing( "the handler of 'NO'");
      }

      protected void E28A71( )
      {
         RoutineMissing( "the handler of the period choice (VFILTRODATA.CLICK)");
      }

      /// <summary>The combos' names; their values stand in no part of this page.</summary>
      protected void init_web_controls( )
      {
         // Only the form's combos and isFirst are named here, with the same "v…" names
         // init_default_properties gives them; the grid's combos are named per row in sendrow_812.
         cmbavCfetipo.Name = "vCFETIPO";
         cmbavOrigemcomprovante.Name = "vORIGEMCOMPROVANTE";
         cmbavStatuscfe.Name = "vSTATUSCFE";
         cmbavFiltrodata.Name = "vFILTRODATA";
         cmbavPcfetipo.Name = "vPCFETIPO";
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavImportarreferenciar.Name = "vIMPORTARREFERENCIAR";
         chkavIsfirst.Name = "vISFIRST";
      }

      #region Gridcferefer
      protected void StartGridControl81(){
         // A value of 1 means the grid header is written straight into the page as HTML here.
         // Any other value sends the same settings as properties, for the client-side grid to
         // build the header itself. Keep the two branches in step: same column order, same
         // visibility rules.
         if (GridcfereferContainer.GetWrapped()==1)
         {
            // data-gxgridid 81 is the grid number also used in nRC_GXsfl_81, in the wbEnd check,
            // and in each row's onfocus call.
            context.WriteHtmlText( "<div id=\"GridcfereferContainerDivS\" data-gxgridid=\"81\">") ;
            sStyleString = "";
            // A hidden grid still writes its table and header; only display:none is added to
            // the table style.
            if ( subGridcferefer_Visible==0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            // NumberUtil.Val parses the literal "100", so this always adds " width: 100%;". It
            // does not read subGridcferefer_Width.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Val( "100", "."), 10, 0)+ "%;";
            // The table gets the class "Grid tab_master" written directly, the same value
            // initialize_properties puts in subGridcferefer_Class.
            GxWebStd.gx_table_start( context, subGridcferefer_Internalname, subGridcferefer_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr");
            context.WriteHtmlTextNl( ">") ;
            // Title style follows Backcolorstyle. 0 gives Class+"Title" with no title
            // background. 1 gives Class+"UniformTitle" and copies the all-rows back color to
            // the title. Any other value also gives Class+"Title", but with Titlebackstyle 1
            // and no title color assigned. An empty Class leaves Linesclass at whatever it
            // held before.
            if ( subGridcferefer_Backcolorstyle == 0 )
            {
               subGridcferefer_Titlebackstyle = 0;
               if ( StringUtil.Len( subGridcferefer_Class) > 0 )
               {
                  subGridcferefer_Linesclass = subGridcferefer_Class+"Title";
               }
            }
            else
            {
               subGridcferefer_Titlebackstyle = 1;
               if ( subGridcferefer_Backcolorstyle == 1 )
               {
                  subGridcferefer_Titlebackcolor = subGridcferefer_Allbackcolor;
                  if ( StringUtil.Len( subGridcferefer_Class) > 0 )
                  {
                     subGridcferefer_Linesclass = subGridcferefer_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGridcferefer_Class) > 0 )
                  {
                     subGridcferefer_Linesclass = subGridcferefer_Class+"Title";
                  }
               }
            }
            // The first header cell is left untitled and gets no align or style. It lines up
            // with the first column added in the other branch, which is also given no
            // properties.
            context.WriteHtmlText( "<th align=\""+""+"\""+"  width="+StringUtil.LTrimStr( (decimal)(35), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The EmpCodigo and Motivo columns are always hidden here, whatever their
            // controls' settings. Their cells still take a slot, so the columns that follow
            // keep their positions.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+"display:none;"+"\" >") ;
            context.SendWebValue( "EmpCodigo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+"display:none;"+"\" >") ;
            context.SendWebValue( "Motivo (opcional)") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This column is hidden only when the combo's Visible is exactly 0. The default of
            // -1 set in initialize_properties is not 0, so the column shows unless something
            // sets it to 0. The same rule applies to the two status columns further down and
            // to the matching Visible properties in the other branch.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(133), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+((cmbavCtlorigemcomprovante.Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "Origen Comprobante") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The type, series, number, receiver, date and total columns have no display rule and
            // are always shown.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(476), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(29), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
            context.SendWebValue( "Serie") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(59), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
            context.SendWebValue( "Numero") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
            // The receiver column title comes from a variable rather than a literal, so it can
            // be changed at run time. It is set to "Receptor" in initialize_properties and
            // sent trimmed in the other branch.
            context.SendWebValue( edtavCtlcfercprazsocial1_Title) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(119), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+((cmbavCtlentestrespuesta.Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "Estado Respuesta") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(168), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+((cmbavCtlcfestatus1.Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(164), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
            context.SendWebValue( "Total") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // The HTML branch also names the grid, so both branches register "Gridcferefer".
            GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
         }
         else
         {
            GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
            // Header is empty by default, from initialize_properties.
            GridcfereferContainer.AddObjectProperty("Header", subGridcferefer_Header);
            GridcfereferContainer.AddObjectProperty("Class", "Grid tab_master");
            // Cellpadding 1 and cellspacing 2 match the 1 and 2 passed to gx_table_start, so
            // both branches draw the same spacing.
            GridcfereferContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            // Each NToC length is the largest number of digits that property is expected to
            // hold. For example, Backcolorstyle uses 1 digit and Width uses 9.
            GridcfereferContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Backcolorstyle), 1, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Visible), 5, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Width), 9, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("CmpContext", "");
            GridcfereferContainer.AddObjectProperty("InMasterPage", "false");
            // A new column object is created for every column in the current call mode, so no
            // property carries over from one column to the next.
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // Columns are registered by position, with no id. This first, property-less column
            // must stay first, and the total count must match the header cells written in the
            // HTML branch.
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlempcodigo1_Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlmotivo_Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // Visible goes as the raw value, so the default -1 is sent as "-1".
            GridcfereferColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlorigemcomprovante.Visible), 5, 0, ".", "")));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlorigemcomprovante.Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlcfetipo1.Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfeserie_Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfenumero1_Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The title is right-trimmed here, while the HTML branch sends it untrimmed.
            GridcfereferColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavCtlcfercprazsocial1_Title));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfercprazsocial1_Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfedatemiss1_Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlentestrespuesta.Visible), 5, 0, ".", "")));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlentestrespuesta.Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlcfestatus1.Visible), 5, 0, ".", "")));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlcfestatus1.Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfetotmntpagar1_Enabled), 5, 0, ".", "")));
            GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
            // Selection, hover and collapsing settings are sent as properties only in this branch;
            // the HTML branch writes none of them.
            GridcfereferContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Selectedindex), 4, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowselection), 1, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Selectioncolor), 9, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowhovering), 1, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Hoveringcolor), 9, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowcollapsing), 1, 0, ".", "")));
            GridcfereferContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Collapsed), 1, 0, ".", "")));
         }
      }
      #endregion
      /// <summary>
      /// These internal names are the element ids and variable names the page exchanges with the
      /// browser. Each must stay unique and must not change unless every use of it changes too.
      /// Names starting with "v" belong to form variables; the CTL… names are the cells inside
      /// the grid.
      /// </summary>
      protected void init_default_properties()
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxbtipocfe_Internalname = "TXBTIPOCFE";
         cmbavCfetipo_Internalname = "vCFETIPO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavCfeserie_Internalname = "vCFESERIE";
         edtavPcfeserie_Internalname = "vPCFESERIE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCfenumero_Internalname = "vCFENUMERO";
         edtavPcfenumero_Internalname = "vPCFENUMERO";
         lblTborigemcfe_Internalname = "TBORIGEMCFE";
         cmbavOrigemcomprovante_Internalname = "vORIGEMCOMPROVANTE";
         lblTbrecpemissor_Internalname = "TBRECPEMISSOR";
         edtavCfercprazsocial_Internalname = "vCFERCPRAZSOCIAL";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavStatuscfe_Internalname = "vSTATUSCFE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavFiltrodata_Internalname = "vFILTRODATA";
         lblCt_dataini_Internalname = "CT_DATAINI";
         edtavDataini_Internalname = "vDATAINI";
         lblCt_datafim_Internalname = "CT_DATAFIM";
         edtavDatafim_Internalname = "vDATAFIM";
         tblTblfildatas_Internalname = "TBLFILDATAS";
         tblTable4_Internalname = "TABLE4";
         bttButton17_Internalname = "BUTTON17";
         divSection2_Internalname = "SECTION2";
         bttButton18_Internalname = "BUTTON18";
         divSection7_Internalname = "SECTION7";
         divSection5_Internalname = "SECTION5";
         cmbavPcfetipo_Internalname = "vPCFETIPO";
         divSection3_Internalname = "SECTION3";
         tblTable5_Internalname = "TABLE5";
         // The CTL… names here are the bare ones. sendrow_812 replaces each with the name plus a
         // four-digit row suffix, so after a row is drawn these fields hold that row's names.
         chkavCtlselecionado1_Internalname = "CTLSELECIONADO1";
         edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1";
         edtavCtlmotivo_Internalname = "CTLMOTIVO";
         cmbavCtlorigemcomprovante_Internalname = "CTLORIGEMCOMPROVANTE";
         cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1";
         edtavCtlcfeserie_Internalname = "CTLCFESERIE";
         edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1";
         edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1";
         edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1";
         cmbavCtlentestrespuesta_Internalname = "CTLENTESTRESPUESTA";
         cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1";
         edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavMostrando1_Internalname = "vMOSTRANDO1";
         edtavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection4_Internalname = "SECTION4";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable7_Internalname = "TABLE7";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable8_Internalname = "TABLE8";
         divSection1_Internalname = "SECTION1";
         tblTable9_Internalname = "TABLE9";
         divPaginacao_Internalname = "PAGINACAO";
         cmbavImportarreferenciar_Internalname = "vIMPORTARREFERENCIAR";
         bttButton19_Internalname = "BUTTON19";
         divSection6_Internalname = "SECTION6";
         tblTable10_Internalname = "TABLE10";
         tblTblcferefer_Internalname = "TBLCFEREFER";
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         tblTblmsgrefer_Internalname = "TBLMSGREFER";
         tblTbltudo_Internalname = "TBLTUDO";
         edtavRetornoindglobal_Internalname = "vRETORNOINDGLOBAL";
         chkavIsfirst_Internalname = "vISFIRST";
         // "FORM" is the name AssignProp uses in RenderHtmlOpenForm when it sets the form's class.
         Form.Internalname = "FORM";
         // "GRIDCFEREFER" is the prefix of the hidden paging fields that SendCloseFormHiddens
         // writes.
         subGridcferefer_Internalname = "GRIDCFEREFER";
      }
      /// <summary>
      /// The theme is set before any control defaults are assigned. The defaults below are the
      /// state of a fresh page, before any events run.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
          {
            // The names are set first, so the defaults below and every later write use the right
            // ids.
            init_default_properties();
            // Row selection and collapsing are off, so the Selectedindex, Selectioncolor and
            // Collapsed values sent with the grid have no visible effect unless these are
            // turned on.
            subGridcferefer_Allowcollapsing = 0;
            subGridcferefer_Allowselection = 0;
            subGridcferefer_Header = "";
            // Same text as lblTbrecpemissor_Caption set below, so the receiver filter's label and
            // the column title start out alike.
            edtavCtlcfercprazsocial1_Title = "Receptor";
            chkavIsfirst.Caption = "";
            edtavCtlcfetotmntpagar1_Jsonclick = "";
            // Every cell control in the grid starts with Enabled 0, so the results are
            // read-only. Only the first column is left without an Enabled property.
            edtavCtlcfetotmntpagar1_Enabled = 0;
            cmbavCtlcfestatus1_Jsonclick = "";
            cmbavCtlcfestatus1.Enabled = 0;
            cmbavCtlcfestatus1.Visible = -1;
            cmbavCtlentestrespuesta_Jsonclick = "";
            cmbavCtlentestrespuesta.Enabled = 0;
            cmbavCtlentestrespuesta.Visible = -1;
            edtavCtlcfedatemiss1_Jsonclick = "";
            edtavCtlcfedatemiss1_Enabled = 0;
            edtavCtlcfercprazsocial1_Jsonclick = "";
            edtavCtlcfercprazsocial1_Enabled = 0;
            edtavCtlcfenumero1_Jsonclick = "";
            edtavCtlcfenumero1_Enabled = 0;
            edtavCtlcfeserie_Jsonclick = "";
            edtavCtlcfeserie_Enabled = 0;
            cmbavCtlcfetipo1_Jsonclick = "";
            cmbavCtlcfetipo1.Enabled = 0;
            cmbavCtlorigemcomprovante_Jsonclick = "";
            cmbavCtlorigemcomprovante.Enabled = 0;
            cmbavCtlorigemcomprovante.Visible = -1;
            edtavCtlmotivo_Jsonclick = "";
            edtavCtlmotivo_Enabled = 0;
            edtavCtlempcodigo1_Jsonclick = "";
            edtavCtlempcodigo1_Enabled = 0;
            // With this class and Backcolorstyle 0, the header's class becomes "Grid
            // tab_masterTitle" and each row's class becomes "Grid tab_masterOdd".
            subGridcferefer_Class = "Grid tab_master";
            edtavDatafim_Jsonclick = "";
            edtavDataini_Jsonclick = "";
            cmbavFiltrodata_Jsonclick = "";
            cmbavPcfetipo_Jsonclick = "";
            // The type, series and number controls for the received parameters all start visible.
            cmbavPcfetipo.Visible = 1;
            divSection5_Visible = 1;
            cmbavStatuscfe_Jsonclick = "";
            edtavCfercprazsocial_Jsonclick = "";
            cmbavOrigemcomprovante_Jsonclick = "";
            lblTborigemcfe_Visible = 1;
            edtavPcfenumero_Jsonclick = "";
            edtavPcfenumero_Visible = 1;
            edtavCfenumero_Jsonclick = "";
            edtavPcfeserie_Jsonclick = "";
            edtavPcfeserie_Visible = 1;
            edtavCfeserie_Jsonclick = "";
            cmbavCfetipo_Jsonclick = "";
            edtavTotalregistors_Jsonclick = "";
            // The paging display fields start enabled; WBA70 passes these Enabled values on to
            // their edits.
            edtavTotalregistors_Enabled = 1;
            edtavMostrando2_Jsonclick = "";
            edtavMostrando2_Enabled = 1;
            edtavMostrando1_Jsonclick = "";
            edtavMostrando1_Enabled = 1;
            edtavTotalpaginas_Jsonclick = "";
            edtavTotalpaginas_Enabled = 1;
            cmbavPagatual_Jsonclick = "";
            // All four pager buttons start enabled.
            bttBtn_ultimo_Enabled = 1;
            bttBtn_proximo_Enabled = 1;
            bttBtn_anterior_Enabled = 1;
            bttBtn_primeiro_Enabled = 1;
            cmbavImportarreferenciar_Jsonclick = "";
            cmbavImportarreferenciar.Visible = 1;
            cmbavImportarreferenciar.Enabled = 1;
            divPaginacao_Visible = 1;
            // The grid shows 10 rows per page. The pagination controls below work in pages of
            // this size.
            subGridcferefer_Rows = 10;
            // The page opens on its first page. First and previous are styled inactive while
            // next and last are styled active, even though all four buttons are enabled.
            bttBtn_ultimo_Class = "paginacao_ativa";
            bttBtn_proximo_Class = "paginacao_ativa";
            bttBtn_anterior_Class = "paginacao_inativa";
            bttBtn_primeiro_Class = "paginacao_inativa";
            // The current-page selector and the total-page and record-count fields start
            // enabled and visible. Page navigation can then update them.
            cmbavPagatual.Enabled = 1;
            tblTblfildatas_Visible = 1;
            lblTbrecpemissor_Caption = "Receptor";
            cmbavOrigemcomprovante.Visible = 1;
            tblTblcferefer_Visible = 1;
            tblTblmsgrefer_Visible = 1;
            lblTxbmensagem_Caption = "txbMensagem";
            // Width 100 reaches only the property branch of StartGridControl81; the HTML branch
            // writes 100% from a literal.
            subGridcferefer_Width = 100;
            subGridcferefer_Backcolorstyle = 0;
            // A hidden grid (0) would still write its table, with display:none added in the HTML
            // branch.
            subGridcferefer_Visible = 1;
            chkavIsfirst.Visible = 1;
            edtavRetornoindglobal_Visible = 1;
            // The two message labels start with the placeholder captions "txtMensagem" and
            // "txbMensagem".
            lblTxtmensagem_Caption = "txtMensagem";
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            // 0xFFFFFF is the page background color, white in RGB.
            Form.Backcolor = (int)(0xFFFFFF);
            // Form.Caption is what RenderHtmlOpenForm writes in the title element.
            Form.Caption = "RENVIVEL055";
         }
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The calendar sheet comes first, then the theme's sheet, named after the current theme
         // plus ".css" with the cache token.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         // Form.Jscriptsrc counts from 1, so idxLst starts at 1 and stops after Count.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672417361873", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         // These scripts are added after the form is closed: messages, the decoder, and then the
         // page's own script.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("renvivel055.js", "?202672417361873", false, true);
      }

      /// <summary>
      /// Each grid control gets a row-specific name by appending the current row index, so every
      /// row of grid 81 posts under its own field names.
      /// </summary>
      protected void SubsflControlProps_812( )
      {
         // With sGXsfl_81_idx "0003" the checkbox becomes "CTLSELECIONADO1_0003"; every cell
         // control gets the same suffix.
         chkavCtlselecionado1_Internalname = "CTLSELECIONADO1_"+sGXsfl_81_idx;
         edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1_"+sGXsfl_81_idx;
         edtavCtlmotivo_Internalname = "CTLMOTIVO_"+sGXsfl_81_idx;
         cmbavCtlorigemcomprovante_Internalname = "CTLORIGEMCOMPROVANTE_"+sGXsfl_81_idx;
         cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1_"+sGXsfl_81_idx;
         edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_81_idx;
         edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1_"+sGXsfl_81_idx;
         edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1_"+sGXsfl_81_idx;
         edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1_"+sGXsfl_81_idx;
         cmbavCtlentestrespuesta_Internalname = "CTLENTESTRESPUESTA_"+sGXsfl_81_idx;
         cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1_"+sGXsfl_81_idx;
         edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1_"+sGXsfl_81_idx;
      }

      /// <summary>
      /// Same naming as above, but keyed by the row index used for rows that come back from the
      /// client.
      /// </summary>
      protected void SubsflControlProps_fel_812( )
      {
         // Same pattern as SubsflControlProps_812, but built from sGXsfl_81_fel_idx.
         chkavCtlselecionado1_Internalname = "CTLSELECIONADO1_"+sGXsfl_81_fel_idx;
         edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1_"+sGXsfl_81_fel_idx;
         edtavCtlmotivo_Internalname = "CTLMOTIVO_"+sGXsfl_81_fel_idx;
         cmbavCtlorigemcomprovante_Internalname = "CTLORIGEMCOMPROVANTE_"+sGXsfl_81_fel_idx;
         cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1_"+sGXsfl_81_fel_idx;
         edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_81_fel_idx;
         edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1_"+sGXsfl_81_fel_idx;
         edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1_"+sGXsfl_81_fel_idx;
         edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1_"+sGXsfl_81_fel_idx;
         cmbavCtlentestrespuesta_Internalname = "CTLENTESTRESPUESTA_"+sGXsfl_81_fel_idx;
         cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1_"+sGXsfl_81_fel_idx;
         edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1_"+sGXsfl_81_fel_idx;
      }

      protected void sendrow_812( )
      {
         // The row index is turned into a four-character, zero-padded suffix, so 7 becomes "0007".
         // Every per-row control name and the gxrow attribute use this suffix, so it must be set
         // before any control is named.
         sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
         // Per-row control names depend on the suffix just computed, so this must follow it.
         SubsflControlProps_812( ) ;
         // WBA70 runs for every row. After the first call wbLoad is true, so it can only reach its
         // closing part, and only when wbEnd is 81.
         WBA70( ) ;
         // Only rows within the page size are emitted. An index past the page size writes nothing
         // and leaves the index and its string form unchanged.
         if ( ( nGXsfl_81_idx <= subGridcferefer_fnc_Recordsperpage( ) ) )
         {
            /* Grid Row */
            GridcfereferRow = GXWebRow.GetNew(context,GridcfereferContainer);
            // The back-color style decides the row's CSS class. Styles 0 and 2 always use the Odd
            // suffix and style 1 uses Uniform. Style 3 alternates Even and Odd by index, so row 2
            // gets Even and row 3 gets Odd. With an empty base class, Linesclass keeps whatever
            // value it had before.
            if ( subGridcferefer_Backcolorstyle == 0 )
            {
               /* None style for records list. */
               subGridcferefer_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
               {
                  subGridcferefer_Linesclass = subGridcferefer_Class+"Odd";
               }
            }
            else if ( subGridcferefer_Backcolorstyle == 1 )
            {
               /* Uniform style for records list. */
               subGridcferefer_Backstyle = 0;
               // With the uniform style every row takes the single shared back color.
               subGridcferefer_Backcolor = subGridcferefer_Allbackcolor;
               if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
               {
                  subGridcferefer_Linesclass = subGridcferefer_Class+"Uniform";
               }
            }
            else if ( subGridcferefer_Backcolorstyle == 2 )
            {
               /* Header style for records list. */
               subGridcferefer_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
               {
                  subGridcferefer_Linesclass = subGridcferefer_Class+"Odd";
               }
               // The header style clears any back color left over from a previous row.
               subGridcferefer_Backcolor = 0;
            }
            else if ( subGridcferefer_Backcolorstyle == 3 )
            {
               /* Individual odd/even style for records list. */
               subGridcferefer_Backstyle = 1;
               // Both branches clear the back color; only the class suffix differs between even
               // and odd rows.
               if ( nGXsfl_81_idx % 2 == 0 )
               {
                  subGridcferefer_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
                  {
                     subGridcferefer_Linesclass = subGridcferefer_Class+"Even";
                  }
               }
               else
               {
                  subGridcferefer_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
                  {
                     subGridcferefer_Linesclass = subGridcferefer_Class+"Odd";
                  }
               }
            }
            // Raw table markup is written only when the container is wrapped. Otherwise the cells
            // are built from the column properties alone.
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the padded index, so it must agree with the suffix
               // used in the control names.
               context.WriteHtmlText( "<tr "+" class=\""+subGridcferefer_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_81_idx+"\">") ;
            }
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" "+"style=\""+""+"\">") ;
            }
            // The padded row index goes into the onfocus call together with grid number 81, so the
            // client knows which row's control took focus. Every cell builds its own TempTags the
            // same way.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* Check box */
            ClassString = "ml10";
            StyleString = "";
            // Each checkbox gets a distinct name per row by appending the padded index.
            GXCCtl = "CTLSELECIONADO1_" + sGXsfl_81_idx ;
            chkavCtlselecionado1.Name = GXCCtl;
            chkavCtlselecionado1.WebTags = "";
            chkavCtlselecionado1.Caption = "";
            // The checkbox takes its checked state from the Selecionado flag of the current item.
            chkavCtlselecionado1.CheckedValue = "false";
            GridcfereferRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecionado1_Internalname,StringUtil.BoolToStr( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Selecionado),(String)"",(String)"",(short)-1,(short)1,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)TempTags+" onblur=\""+""+";gx.evt.onblur(this,83);\""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // This cell and the next one are always hidden, but their controls are still added,
               // so the column order stays aligned with the grid definition.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+"display:none;"+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The company code uses at most 10 digits. When the field is enabled or disabled, the
            // same "ZZZZZZZZZ9" picture is applied in both cases.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlempcodigo1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Empcodigo), 10, 0, ",", "")),StringUtil.LTrim( ((edtavCtlempcodigo1_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Empcodigo), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Empcodigo), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlempcodigo1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlempcodigo1_Enabled,(short)0,(String)"text",(String)"1",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"start"+"\" "+"style=\""+"display:none;"+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The motivo field is added with a length of 90 characters inside the hidden cell.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlmotivo_Internalname,(String)((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Motivo,(String)"",(String)" onchange=\""+""+";gx.evt.onchange(this, event)\" ",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlmotivo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCtlmotivo_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)90,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The origin cell is hidden whenever the origin combo is not visible.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+(cmbavCtlorigemcomprovante.Visible==0 ? "display:none;" : "")+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* ComboBox */
            if ( ( cmbavCtlorigemcomprovante.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CTLORIGEMCOMPROVANTE_" + sGXsfl_81_idx ;
               cmbavCtlorigemcomprovante.Name = GXCCtl;
               cmbavCtlorigemcomprovante.WebTags = "";
               // The stored origin codes are "E", "R" and "P", so a data item must hold one of
               // these for the combo to show a label.
               cmbavCtlorigemcomprovante.addItem("E", "Emitidos", 0);
               cmbavCtlorigemcomprovante.addItem("R", "Recibidos", 0);
               cmbavCtlorigemcomprovante.addItem("P", "Reporte Diarios", 0);
               if ( cmbavCtlorigemcomprovante.ItemCount > 0 )
               {
                  // A default is filled in only when the current item index points inside the
                  // collection (1-based, so from 1 to Count) and the item has no origin yet. Items
                  // that already hold a value are left as they are.
                  if ( (AV96GXV1 > 0) && ( AV45SDTDIG002Saida.gxTpr_Cfes.Count >= AV96GXV1 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Origemcomprovante)) )
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Origemcomprovante = cmbavCtlorigemcomprovante.getValidValue(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Origemcomprovante);
                  }
               }
            }
            /* Active Data Provider - ComboBox control rendering */
            GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlorigemcomprovante,(String)cmbavCtlorigemcomprovante_Internalname,StringUtil.RTrim( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Origemcomprovante),(short)1,(String)cmbavCtlorigemcomprovante_Jsonclick,(short)0,(String)"'',false,''",(String)"svchar",(String)"",cmbavCtlorigemcomprovante.Visible,cmbavCtlorigemcomprovante.Enabled,(short)0,(short)0,(short)133,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,86);\"","",(bool)true,(short)1});
            // The current value is set after the combo has been added to the row, so that the
            // serialized values passed to AssignProp reflect this row's item.
            cmbavCtlorigemcomprovante.CurrentValue = StringUtil.RTrim( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Origemcomprovante);
            // During a grid refresh the last argument is false, because the refresh flag is
            // negated.
            AssignProp("", false, cmbavCtlorigemcomprovante_Internalname, "Values", (String)(cmbavCtlorigemcomprovante.ToJavascriptSource()), !bGXsfl_81_Refreshing);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            // The type cell has no display rule, and its combo is added with a fixed visibility of
            // -1 instead of the combo's Visible, so it shows in both branches.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* ComboBox */
            if ( ( cmbavCtlcfetipo1.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CTLCFETIPO1_" + sGXsfl_81_idx ;
               cmbavCtlcfetipo1.Name = GXCCtl;
               cmbavCtlcfetipo1.WebTags = "";
               // The stored type codes are three-digit numbers, and they match the three-digit
               // format used when the type is converted to text below.
               cmbavCtlcfetipo1.addItem("101", "e-Ticket", 0);
               cmbavCtlcfetipo1.addItem("102", "Nota de Crédito de e-Ticket", 0);
               cmbavCtlcfetipo1.addItem("103", "Nota de Débito de e-Ticket", 0);
               cmbavCtlcfetipo1.addItem("111", "e-Factura", 0);
               cmbavCtlcfetipo1.addItem("112", "Nota de Crédito de e-Factura", 0);
               cmbavCtlcfetipo1.addItem("113", "Nota de Débito de e-Factura", 0);
               cmbavCtlcfetipo1.addItem("151", "e-Boleta De Entrada", 0);
               cmbavCtlcfetipo1.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
               cmbavCtlcfetipo1.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
               cmbavCtlcfetipo1.addItem("181", "e-Remito", 0);
               cmbavCtlcfetipo1.addItem("182", "e-Resguardo", 0);
               cmbavCtlcfetipo1.addItem("121", "e-Factura de Exportación", 0);
               cmbavCtlcfetipo1.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
               cmbavCtlcfetipo1.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
               cmbavCtlcfetipo1.addItem("124", "e-Remito de Exportación", 0);
               cmbavCtlcfetipo1.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
               cmbavCtlcfetipo1.addItem("201", "e-Ticket en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("211", "e-Factura en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
               cmbavCtlcfetipo1.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
               cmbavCtlcfetipo1.addItem("251", "e-Boleta de Entrada en contingencia", 0);
               cmbavCtlcfetipo1.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
               cmbavCtlcfetipo1.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
               cmbavCtlcfetipo1.addItem("281", "e-Remito en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("282", "e-Resguardo en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("221", "e-Factura de Exportación en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
               cmbavCtlcfetipo1.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
               cmbavCtlcfetipo1.addItem("224", "e-Remito de Exportación en Contingencia", 0);
               cmbavCtlcfetipo1.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               cmbavCtlcfetipo1.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
               if ( cmbavCtlcfetipo1.ItemCount > 0 )
               {
                  // The type default is applied only when the stored type is 0, which is the unset
                  // value. The code is formatted as up to three digits, checked against the list
                  // above and parsed back. Rounding with ToEven has no effect here, because the
                  // value is already whole.
                  if ( (AV96GXV1 > 0) && ( AV45SDTDIG002Saida.gxTpr_Cfes.Count >= AV96GXV1 ) && (0==((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetipo) )
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfetipo1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
            }
            /* Active Data Provider - ComboBox control rendering */
            GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcfetipo1,(String)cmbavCtlcfetipo1_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetipo), 3, 0)),(short)1,(String)cmbavCtlcfetipo1_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,cmbavCtlcfetipo1.Enabled,(short)0,(short)0,(short)476,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,87);\"","",(bool)true,(short)1});
            // The type is rendered with at most three digits, so 101 becomes "101". The same text
            // is used both for the row value and for the combo selection.
            cmbavCtlcfetipo1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetipo), 3, 0));
            AssignProp("", false, cmbavCtlcfetipo1_Internalname, "Values", (String)(cmbavCtlcfetipo1.ToJavascriptSource()), !bGXsfl_81_Refreshing);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 88,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // Series values are shown uppercase through the "@!" picture. On change and on blur
            // the client also converts the text to uppercase. The field holds at most 2
            // characters.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfeserie_Internalname,(String)((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfeserie,StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfeserie, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,88);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfeserie_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfeserie_Enabled,(short)0,(String)"text",(String)"",(short)29,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"end",(bool)true,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The receipt number is limited to 7 digits, using the "ZZZZZZ9" picture. The client
            // checks it as an integer on change and on blur.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfenumero1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfenumero), 7, 0, ",", "")),StringUtil.LTrim( ((edtavCtlcfenumero1_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfenumero), "ZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfenumero), "ZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,89);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfenumero1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfenumero1_Enabled,(short)0,(String)"text",(String)"1",(short)59,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The recipient name field allows up to 150 characters.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfercprazsocial1_Internalname,(String)((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfercprazsocial,(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,90);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfercprazsocial1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfercprazsocial1_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"end",(bool)true,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The issue date is formatted as "99/99/9999". The client validates it in
            // day-month-year order.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfedatemiss1_Internalname,context.localUtil.Format(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfedatemiss, "99/99/9999"),context.localUtil.Format( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfedatemiss, "99/99/9999"),(String)TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,91);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfedatemiss1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfedatemiss1_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The response cell is hidden whenever the response combo is not visible.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+(cmbavCtlentestrespuesta.Visible==0 ? "display:none;" : "")+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 92,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* ComboBox */
            if ( ( cmbavCtlentestrespuesta.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CTLENTESTRESPUESTA_" + sGXsfl_81_idx ;
               cmbavCtlentestrespuesta.Name = GXCCtl;
               cmbavCtlentestrespuesta.WebTags = "";
               // The response codes run from 1 to 3. A stored 0 is replaced by a valid value
               // before rendering.
               cmbavCtlentestrespuesta.addItem("1", "Confirmado", 0);
               cmbavCtlentestrespuesta.addItem("2", "Rechazado", 0);
               cmbavCtlentestrespuesta.addItem("3", "No respondido", 0);
               if ( cmbavCtlentestrespuesta.ItemCount > 0 )
               {
                  // The same default rule as for the type combo, applied to the response code with
                  // a two-digit format. A value of 0 is the only one treated as unset.
                  if ( (AV96GXV1 > 0) && ( AV45SDTDIG002Saida.gxTpr_Cfes.Count >= AV96GXV1 ) && (0==((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Entestrespuesta) )
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Entestrespuesta = (short)(Math.Round(NumberUtil.Val( cmbavCtlentestrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Entestrespuesta), 2, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
            }
            /* Active Data Provider - ComboBox control rendering */
            GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlentestrespuesta,(String)cmbavCtlentestrespuesta_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Entestrespuesta), 2, 0)),(short)1,(String)cmbavCtlentestrespuesta_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",cmbavCtlentestrespuesta.Visible,cmbavCtlentestrespuesta.Enabled,(short)0,(short)0,(short)119,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,92);\"","",(bool)true,(short)1});
            cmbavCtlentestrespuesta.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Entestrespuesta), 2, 0));
            AssignProp("", false, cmbavCtlentestrespuesta_Internalname, "Values", (String)(cmbavCtlentestrespuesta.ToJavascriptSource()), !bGXsfl_81_Refreshing);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               // The status cell is hidden whenever the status combo is not visible.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+(cmbavCtlcfestatus1.Visible==0 ? "display:none;" : "")+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* ComboBox */
            if ( ( cmbavCtlcfestatus1.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CTLCFESTATUS1_" + sGXsfl_81_idx ;
               cmbavCtlcfestatus1.Name = GXCCtl;
               cmbavCtlcfestatus1.WebTags = "";
               // The status codes run from 1 to 9 and fit the two-digit format used below.
               cmbavCtlcfestatus1.addItem("1", "Importado", 0);
               cmbavCtlcfestatus1.addItem("2", "Firmado", 0);
               cmbavCtlcfestatus1.addItem("3", "Rechazado", 0);
               cmbavCtlcfestatus1.addItem("4", "Enviado DGI", 0);
               cmbavCtlcfestatus1.addItem("5", "Autorizado", 0);
               cmbavCtlcfestatus1.addItem("6", "Anulado", 0);
               cmbavCtlcfestatus1.addItem("7", "Aceptado", 0);
               cmbavCtlcfestatus1.addItem("8", "Rechazado por la DGI", 0);
               cmbavCtlcfestatus1.addItem("9", "En digitación", 0);
               if ( cmbavCtlcfestatus1.ItemCount > 0 )
               {
                  // The same default rule for the status code, with a two-digit format. A nonzero
                  // status is never overwritten.
                  if ( (AV96GXV1 > 0) && ( AV45SDTDIG002Saida.gxTpr_Cfes.Count >= AV96GXV1 ) && (0==((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfestatus) )
                  {
                     ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfestatus1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfestatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
            }
            /* Active Data Provider - ComboBox control rendering */
            GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcfestatus1,(String)cmbavCtlcfestatus1_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfestatus), 2, 0)),(short)1,(String)cmbavCtlcfestatus1_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",cmbavCtlcfestatus1.Visible,cmbavCtlcfestatus1.Enabled,(short)0,(short)0,(short)168,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,93);\"","",(bool)true,(short)1});
            cmbavCtlcfestatus1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfestatus), 2, 0));
            AssignProp("", false, cmbavCtlcfestatus1_Internalname, "Values", (String)(cmbavCtlcfestatus1.ToJavascriptSource()), !bGXsfl_81_Refreshing);
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"end"+"\" "+"style=\""+""+"\">") ;
            }
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_81_idx+"',81)\"";
            /* Single line edit */
            ROClassString = "Attribute";
            // The total allows 22 characters with 2 decimals, and uses a comma as the thousands
            // separator in the picture. For example, 1234567.5 is shown as "1,234,567.50". The
            // client validates it as a decimal with two places.
            GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcfetotmntpagar1_Internalname,StringUtil.LTrim( StringUtil.NToC( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetotmntpagar, 22, 2, ",", "")),StringUtil.LTrim( ((edtavCtlcfetotmntpagar1_Enabled!=0) ? context.localUtil.Format( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99") : context.localUtil.Format( ((SdtSDTDIG002Saida_CFEsItem)AV45SDTDIG002Saida.gxTpr_Cfes.Item(AV96GXV1)).gxTpr_Cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"))),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,94);\"","'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlcfetotmntpagar1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlcfetotmntpagar1_Enabled,(short)0,(String)"text",(String)"",(short)164,(String)"px",(short)17,(String)"px",(short)22,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
            // Integrity hashes are sent before the row is added to the container and before the
            // per-row security data.
            send_integrity_lvl_hashesA72( ) ;
            // The row is added only after every cell, and the integrity hashes, have been added to
            // it.
            GridcfereferContainer.AddRow(GridcfereferRow);
            // Security data for this row is sent while the index still points at this row, which
            // is before it advances.
            sendsecurityrow_812( ) ;
            // After the row is added the index moves to the next slot. On the last page, once it
            // would pass the page size, it wraps back to 1; otherwise it simply increments. With
            // 10 records per page on the last page, index 10 becomes 1, not 11.
            nGXsfl_81_idx = ((subGridcferefer_Islastpage==1)&&(nGXsfl_81_idx+1>subGridcferefer_fnc_Recordsperpage( )) ? 1 : nGXsfl_81_idx+1);
            // The string form must be refreshed with the number, or the next row's control names
            // and gxrow attribute would reuse the old suffix.
            sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
            // Control names are recomputed from the new suffix so the next call to this method
            // starts from the advanced index.
            SubsflControlProps_812( ) ;
         }
         /* End function sendrow_812 */
      }

      /// <summary>
      /// The fields below hold the page's state between its methods within a single request.
      /// </summary>
      private string AV109Pgmname ;
      private string wcpOAV35pCFESerie ;
      private string wcpOAV77HashCFE ;
      private string AV76SessionDig001Saida ;
      private string AV48SessionDIG006 ;
      private string AV91key ;
      private string AV85txtensagem ;
      private string AV40Retorno ;
      private string AV78SessionOpcao ;
      private string AV79SessionRENVIVEL055ImpRef ;
      private string lblTextblock10_Jsonclick ;
      private bool AV72IseRemito ;
      private bool AV73IseResguardo ;
      private bool AV74isExportacion ;
      private IGxSession AV56WebSession ;
      private GXWindow AV57Window ;
      private GxSimpleCollection<short> AV116GXV20 ;
      private SdtVariaveisGlobais AV55VariaveisGlobais ;
      private SdtSDTDig001Saida AV44SDTDig001Saida ;
      private SdtSDTDIG006Entrada AV46SDTDIG006Entrada ;
      private SdtSDTDIG002Saida AV90auxSDTDIG002Saida ;
      private SdtSDTDIG002Saida_CFEsItem AV92item ;
      private SdtSDTDIG002Saida_CFEsItem AV93item2 ;
      private SdtSDTDIG002Saida_CFEsItem AV81cfeItem ;
      private SdtSDTCFERefer_Refer AV83CFERefer ;
      private GXBaseCollection<SdtSDTCFERefer_Refer> AV82SDTCFERefer ;
      private short AV20FiltroData ;
      private short AV23ImportarReferenciar ;
      /// <summary>
      /// Type received as a parameter; it is trimmed to three digits when it goes back into the
      /// signed link.
      /// </summary>
      private short AV36pCFETipo ;
      private short AV50StatusCFE ;
      private short AV14CfeTipo ;
      private short GRIDCFEREFER_nEOF ;
      private short GRIDCFEREFER_nGridOutOfScope ;
      /// <summary>
      /// 0 until PAA72 has run once for this object, then 1.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 for a wrapped page, which writes its own headers, form and grid tables.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by PAA72 when the query string fails its check, which stops STARTA72 and the
      /// body.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 81 asks WBA70 to close the grid; WBA70 sets it back to 0.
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
      /// 1 makes E26A72 draw every item and makes sendrow_812 wrap the slot index back to 1.
      /// </summary>
      private short subGridcferefer_Islastpage ;
      private short subGridcferefer_Titlebackstyle ;
      private int AV34pCFENumero ;
      private int AV11CFENumero ;
      /// <summary>
      /// Position in AV45SDTDIG002Saida's CFEs, counting from 1. E26A72 advances it and every cell
      /// of sendrow_812 reads it.
      /// </summary>
      private int AV96GXV1 ;
      private int GRIDCFEREFER_nRecordCount ;
      private int nGXsfl_81_bak_idx ;
      private int nGXsfl_81_fel_idx ;
      /// <summary>
      /// Next row slot, counting from 1. sendrow_812 pads it into sGXsfl_81_idx and advances it
      /// after each row.
      /// </summary>
      private int nGXsfl_81_idx ;
      /// <summary>
      /// Rows drawn, set when WBA70 closes the grid and sent in the nRC_GXsfl_81 hidden field.
      /// </summary>
      private int nRC_GXsfl_81 ;
      private int idxLst ;
      private int subGridcferefer_Allbackcolor ;
      private int subGridcferefer_Backcolor ;
      private int subGridcferefer_Hoveringcolor ;
      /// <summary>
      /// 10 from initialize_properties.
      /// </summary>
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
      private long AV33PagAtual ;
      private long AV53TotalPaginas ;
      /// <summary>
      /// Record counter of E26A72, compared with the page window for every item.
      /// </summary>
      private long GRIDCFEREFER_nCurrentRecord ;
      /// <summary>
      /// Start of the page window, sent back in a hidden field with up to 15 digits.
      /// </summary>
      private long GRIDCFEREFER_nFirstRecordOnPage ;
      private bool AV95isFirst ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool GXt_boolean3 ;
      private bool GXt_boolean4 ;
      private bool Rfr0gs ;
      /// <summary>
      /// Negated into the last argument of AssignProp for each row combo.
      /// </summary>
      private bool bGXsfl_81_Refreshing ;
      private bool entryPointCalled ;
      private bool gx_BV81 ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// True once WBA70 has written the form's first part in this request.
      /// </summary>
      private bool wbLoad ;
      private DateTime AV15DataFim ;
      private DateTime AV16DataIni ;
      private DateTime Gx_date ;
      private string AV27Mostrando1 ;
      private string AV28Mostrando2 ;
      private string AV75OrigemComprovante ;
      private string AV35pCFESerie ;
      private string AV41RetornoIndGlobal ;
      private string AV54TotalRegistors ;
      /// <summary>
      /// Fourth parameter, taken as text and right-trimmed before it goes into the link.
      /// </summary>
      private string AV77HashCFE ;
      private string AV12CFERcpRazSocial ;
      private string AV13CFESerie ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXDecQS ;
      /// <summary>
      /// Plain text of the signed link, rebuilt by both RenderHtmlOpenForm and GetSelfLink before
      /// encryption.
      /// </summary>
      private string GXEncryptionTmp ;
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
      /// Posted event name; EVTA72 strips its type letter and its trailing dot in place.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_81_fel_idx ;
      /// <summary>
      /// Four-digit, zero-padded form of nGXsfl_81_idx, used in control names and in the gxrow
      /// attribute.
      /// </summary>
      private string sGXsfl_81_idx ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGridcferefer_Class ;
      private string subGridcferefer_Header ;
      private string subGridcferefer_Internalname ;
      /// <summary>
      /// Shared by the header and the rows; when the class is empty it keeps its last value.
      /// </summary>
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
      /// <summary>
      /// The receipts page: drawn by E26A72 and sendrow_812, and sent back by SendCloseFormHiddens.
      /// </summary>
      private SdtSDTDIG002Saida AV45SDTDIG002Saida ;
      private SdtSDTDIG002Entrada AV5SDTDIG002Entrada ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      private GXWebColumn GridcfereferColumn ;
      private GXWebGrid GridcfereferContainer ;
      /// <summary>
      /// Replaced by a new row object for each row sendrow_812 draws.
      /// </summary>
      private GXWebRow GridcfereferRow ;
      private GXCheckbox chkavCtlselecionado1 ;
      private GXCheckbox chkavIsfirst ;
      private GXCombobox cmbavCfetipo ;
      private GXCombobox cmbavCtlcfestatus1 ;
      /// <summary>
      /// One combo object serves every row; its Name, CurrentValue and values are set again for
      /// each row.
      /// </summary>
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
