/*
 * Serves the page that emits a CFE as a wizard of three steps: buttons that pick the receipt type,
 * a filtered and paged grid of earlier receipts the new one may reference, and a choice of CAE. A
 * request enters at webExecute, which builds the objects, runs the page inside the master page
 * and, for an Ajax request, answers with a JSON response instead of HTML. START6I2 clears the
 * drawing flags and calls STRUP6I0 to read the posted values back. EVT6I2 then maps the posted
 * event name to its handler, and WE6I2 refreshes and draws. Drawing is split between WB6I0, which
 * writes everything up to the open references grid, and sendrow_2162, which calls WB6I0 again for
 * every row; the flags wbLoad and wbEnd decide what each call writes. The draft
 * (AV16SDTDig001Saida), the page of references (AV51SDTDIG002Saida) and the grid's paging counters
 * are carried from one request to the next in hidden fields written when the form closes.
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
   /// Emitir CFE: its main piece, page cycle, event dispatch, drawing (WB6I0 and the tables
   /// wb_table1_3 to wb_table5_293 that its pieces leave out), the references grid's rows and its
   /// initialize, worked out from the page's pieces beside it (init_default_properties' controls in
   /// their order, STRUP6I0's posted values, the 42 receipt-type handlers, Start, Refresh and the grid
   /// load) in the way the built pages (renvivel014, pelnora073) have them. The receipt-type buttons
   /// are captioned with the type each one sets, as the page's own type lists describe it
   /// (gxdomaintpcomprovante); the other controls without a caption in the pieces carry their name.
   /// The paging buttons run the page's routines of their names ('PRIMEIRA PAGINA', 'PAGINA
   /// ANTERIOR', 'PROXIMA PAGINA', 'ULTIMA PAGINA'), the page selector its search ('BUSCA
   /// REGISTROS'), and S132 shows the date range only for the custom period (Personalizado).
   /// </summary>
   public partial class renvivel028 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs one request from start to end. createObjects and initialize come first because every
      /// rendering method below reads the fields that initialize sets, and INITWEB runs before the
      /// Ajax test. cleanup runs last on every path, including after a redirect, so the output
      /// buffer is flushed and the cursors are closed each time.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // In Ajax call mode no master page is built and nothing more is rendered here; only
         // cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader with this request's context
            // and is given this page as its data area, so running the master page also renders
            // this page as its content.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no web error gets its answer
            // here. Output is switched back on, and then either the JSON response gathered during
            // the request is appended, or, when a redirect is pending, the headers are written and
            // the redirect and the queued Ajax commands are sent.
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
      /// Calls PA6I2 and then, only for a non-Ajax request with no web error, START6I2, which reads
      /// the posted values back. The return value is gxajaxcallmode: 1 for an Ajax call and 0
      /// otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA6I2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START6I2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers from the form's Meta and Metaequiv collections. The empty
         // strings, the 0 and the false are passed as they stand.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head and the opening of the form, in this order: title from
      /// Form.Caption, an optional BASE tag, the styles, the base scripts, the raw header HTML, the
      /// end of the head, the body tag, and the posting form with its hidden event fields.
      /// Everything that belongs inside the head must be written before CloseHtmlHeader.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL has content; relative links in the page then
         // resolve against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When the page is wrapped (nGXWrapped is 1), the master page's styles are left out and
         // only this page's own styles are written.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // jquery.js and gxgral.js carry the build number as their query string, while gxcfg.js
         // carries the cache invalidation token, so a new build or a changed token makes browsers
         // fetch fresh copies instead of cached ones.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is false, which agrees with HasEnterEvent returning false: the page
         // declares no Enter event. data-Skiponenter is false as well.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body colors come from the form's Backcolor and Textcolor through BuildHTMLColor,
         // which gives the form "background-color:X;color:Y;".
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Only for nGXWrapped 0, the body style also sets opacity 0, along with its -moz-
         // prefixed twin, so the body starts out fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back with the parameters it was opened with, in the signed query string.
         GXEncryptionTmp = "renvivel028.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV73pEmpCodigo),10,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV74pCfeTipo),3,0)) + "," + UrlEncode(StringUtil.RTrim(AV75pCfeSerie)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV76pCFENumero),7,0)) + "," + UrlEncode(StringUtil.RTrim(AV108pHashCFE));
         // The action is the page link, a question mark, and UriEncrypt64 applied with GXKey to
         // the parameter text with Crypto.CheckSum of that text appended. The five parameters
         // therefore travel to the next request only in this encrypted form.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel028.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // These three hidden fields start out empty. EVT6I2 reads them back on the next POST as
         // sEvt, EvtGridId and EvtRowId, and the event name decides which handler runs.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input is placed first in the form. It is kept out of sight inside a
         // div with zero height and hidden overflow.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput records whether JavaScript output was enabled at the moment the form was
         // opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void define_styles( )
      {
         // The theme's style sheet is the theme name from context.GetTheme() plus ".css", and it
         // carries the cache invalidation token like the scripts that follow.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         idxLst = 1;
         // Form.Jscriptsrc is walked with a 1-based index from 1 to Count inclusive, so an empty
         // list adds nothing. Trailing blanks of each entry are trimmed before the script is
         // added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Page scripts are added after the form closes, and only when the page is not wrapped:
         // messages.spa.js, gxdec.js with the build number, and this page's own renvivel028.js
         // with the invalidation token.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
            context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false);
            context.AddJavascriptSource("renvivel028.js", "?"+GetCacheInvalidationToken( ), false);
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey becomes the site key. SendCloseFormHiddens calls this before writing the grid's
         // counters.
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The draft and the page of references that STRUP6I0 reads back, and the grid's paging.</summary>
      protected void SendCloseFormHiddens( )
      {
         // For an Ajax request the two structured values go into the JSON response as attribute
         // updates; for a full page they are written as hidden fields. Either way, both are
         // present in the next post.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtdig001saida", AV16SDTDig001Saida);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtdig002saida", AV51SDTDIG002Saida);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtdig001saida", AV16SDTDig001Saida);
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtdig002saida", AV51SDTDIG002Saida);
         }
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_216 is the number of grid rows sent, set when the grid closes to
         // nGXsfl_216_idx minus 1. For example, after ten rows the index stands at 11 and the
         // field carries 10. LTrim keeps only the digits of the eight-wide number.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_216", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_216), 8, 0, ",", "")));
         // The grid's first record on the page and its end-of-file flag keep the paging position
         // between requests. They are written 15 digits and one digit wide.
         GxWebStd.gx_hidden_field( context, "GRIDCFEREFER_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCFEREFER_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDCFEREFER_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCFEREFER_nEOF), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Closes the form in a fixed order: this page's hidden values, the focus control, the
         // Ajax encryption key, the security token for sPrefix, the component objects, the queued
         // server commands and the state. Only after the form tag is closed are the page scripts
         // added.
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
         // The body is written only for a request that is not an Ajax call and has no web error.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The content div's class is gx-ct-body followed by the form's class with "-fx"
            // appended. "Form" is used when Form.Class is empty or blank, which gives "gx-ct-body
            // Form-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE6I2 refreshes the data and draws the wizard inside the content div.
            WE6I2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // The posted form's events are dispatched by EVT6I2, which reads the event fields written
         // in RenderHtmlOpenForm.
         EVT6I2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event, which matches data-HasEnter="false" in the form tag.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The page's own link, without the encrypted parameters that the form action adds.
         return formatLink("renvivel028.aspx")  ;
      }

      public override string GetPgmname( )
      {
         // The program name in upper case. The help links of the controls use the same name
         // (HLP_RENVIVEL028.htm).
         return "RENVIVEL028" ;
      }

      public override string GetPgmdesc( )
      {
         // The same description as the meta description set in START6I2 and as AV158Pgmdesc set in
         // initialize.
         return "Emitir CFE" ;
      }

      /// <summary>
      /// The first call writes the message list and the tables up to the open references grid; the
      /// grid's last call (wbEnd 216) closes it and writes the rest of the page.
      /// </summary>
      protected void WB6I0( )
      {
         // For an Ajax request the output is disabled, so the HTML written below is not sent as
         // page text.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first call of a request, because START6I2 clears it and
         // wb_table1_3_6I2e sets it. Later calls made from sendrow_2162 take the else branch and
         // pass false, so the top of the page is not drawn again.
         if ( ! wbLoad )
         {
            // Only in wrapped mode does this page write its own headers and open its own form
            // here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The message list is written before the wizard, so the messages raised by this
            // request's events appear above it.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // lblTxtmensagem takes its caption from a field, so a handler can set the message text
            // before this label is drawn.
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL028.htm");
            // Passing true draws the wizard's tables down to the references grid.
            wb_table1_3_6I2( true) ;
         }
         else
         {
            wb_table1_3_6I2( false) ;
         }
      }

      /// <summary>Volver and the page's foot, after the wizard's table.</summary>
      protected void wb_table1_3_6I2e( bool wbgen )
      {
         // With wbgen false nothing is drawn here, but wbLoad is still set.
         if ( wbgen )
         {
            // BtnVoltar's click string names no event, so EVT6I2 has no branch for it.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "BtnVoltar", bttBtnvoltar_Jsonclick, 0, "BtnVoltar", "", "", "", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+""+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "TxbTopo", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
         }
         // Setting wbLoad ends the first drawing pass; every later WB6I0 call in the same request
         // takes its else branch.
         wbLoad = true;
      }

      /// <summary>Step 1: the receipt types, two buttons a row (the type and its contingency type).</summary>
      protected void wb_table3_23_6I2( bool wbgen )
      {
         // The step is drawn only when wbgen is true. tblTblcfetipo_Visible decides whether the
         // table is shown, so the whole step can be hidden without being left out of the page.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblcfetipo_Internalname, tblTblcfetipo_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", tblTblcfetipo_Visible);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            // The header label's caption is the literal TxtCabecalho2, as it stands.
            GxWebStd.gx_label_ctrl( context, lblTxtcabecalho2_Internalname, "TxtCabecalho2", "", "", lblTxtcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // Each pair of buttons sits in a row whose class comes from its own rowRow_..._Class
            // field. All of them are empty after initialize, so one row pair can be styled by
            // changing a single field.
            context.WriteHtmlText( "<tr class=\""+rowRow_efactura_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            // The caption and the tooltip both come from gxdomaintpcomprovante.getDescription for
            // the code passed. The click string posts E'BTNEFACTURA'., which EVT6I2 reduces to
            // 'BTNEFACTURA' and hands to E116I2.
            GxWebStd.gx_button_ctrl( context, bttBtnefactura_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)111), bttBtnefactura_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)111), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEFACTURA\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The second column of the row follows the same pattern with another code and posts
            // 'BUTTON2', which EVT6I2 sends to E126I2.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)211), bttButton2_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)211), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON2\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_eticket_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtneticket_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)101), bttBtneticket_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)101), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNETICKET\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton4_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)201), bttButton4_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)201), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON4\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_eboleta_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            // BTNEBOLETA and BUTTON13 are drawn in the third row, but their handlers (E476I2 and
            // E486I2) are numbered after all the other receipt types in EVT6I2.
            GxWebStd.gx_button_ctrl( context, bttBtneboleta_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)151), bttBtneboleta_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)151), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEBOLETA\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton13_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)251), bttButton13_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)251), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON13\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ncefactura_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            // 'BUTTON5' reaches E156I2. From here on, the BUTTONn names do not follow the drawing
            // order; only the event string decides the handler.
            GxWebStd.gx_button_ctrl( context, bttButton5_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)112), bttButton5_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)112), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON5\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton6_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)212), bttButton6_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)212), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON6\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ndefactura_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton7_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)113), bttButton7_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)113), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON7\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton8_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)213), bttButton8_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)213), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON8\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_nceticket_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton9_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)102), bttButton9_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)102), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON9\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton10_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)202), bttButton10_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)202), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON10\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ndeticket_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton11_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)103), bttButton11_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)103), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON11\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton12_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)203), bttButton12_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)203), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON12\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_nceboleta_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton15_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)152), bttButton15_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)152), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON15\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton21_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)252), bttButton21_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)252), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON21\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ndeboleta_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton20_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)153), bttButton20_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)153), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON20\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton22_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)253), bttButton22_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)253), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON22\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_eremito_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            // 'BTNEREMITO' posts to E236I2 and its partner 'BUTTON14' posts to E246I2.
            GxWebStd.gx_button_ctrl( context, bttBtneremito_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)181), bttBtneremito_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)181), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEREMITO\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton14_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)281), bttButton14_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)281), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON14\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_eresguardo_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtneresguardo_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)182), bttBtneresguardo_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)182), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNERESGUARDO\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton16_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)282), bttButton16_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)282), "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON16\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_efacturaexportacao_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            // From this row on, the buttons are named after the type and its CNT partner, for
            // example 'BTNEFACTURAEXP' to E276I2 and 'BTNEFACTURAEXPCNT' to E286I2.
            GxWebStd.gx_button_ctrl( context, bttBtnefacturaexp_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)121), bttBtnefacturaexp_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)121), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEFACTURAEXP\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnefacturaexpcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)221), bttBtnefacturaexpcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)221), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEFACTURAEXPCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ncefacturaexportacao_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnncefacturaexp_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)122), bttBtnncefacturaexp_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)122), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNCEFACTURAEXP\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnncefacturaexpcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)222), bttBtnncefacturaexpcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)222), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNCEFACTURAEXPCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ndefacturaexportacao_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnndefacturaexp_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)123), bttBtnndefacturaexp_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)123), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNDEFACTURAEXP\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnndefacturaexpcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)223), bttBtnndefacturaexpcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)223), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNDEFACTURAEXPCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_eremitoexportacao_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtneremitoexp_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)124), bttBtneremitoexp_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)124), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEREMITOEXP\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtneremitoexpcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)224), bttBtneremitoexpcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)224), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEREMITOEXPCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_efacturactaaj_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            // The CTAAJ rows follow the same pairing: 'BTNEFACTURACTAAJ' goes to E356I2 and
            // 'BTNEFACTURACTAAJCNT' to E366I2.
            GxWebStd.gx_button_ctrl( context, bttBtnefacturactaaj_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)141), bttBtnefacturactaaj_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)141), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEFACTURACTAAJ\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnefacturactaajcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)241), bttBtnefacturactaajcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)241), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNEFACTURACTAAJCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ncefacturactaaj_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnncefacturactaaj_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)142), bttBtnncefacturactaaj_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)142), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNCEFACTURACTAAJ\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnncefacturactaajcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)242), bttBtnncefacturactaajcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)242), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNCEFACTURACTAAJCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ndefacturactaaj_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnndefacturactaaj_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)143), bttBtnndefacturactaaj_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)143), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNDEFACTURACTAAJ\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnndefacturactaajcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)243), bttBtnndefacturactaajcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)243), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNDEFACTURACTAAJCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_eticketctaaj_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            // The last three rows map 'BTNETICKETCTAAJ' to E416I2, then 'BTNNCETICKETCTAAJ' and
            // 'BTNNDETICKETCTAAJ' with their CNT partners, up to E466I2.
            GxWebStd.gx_button_ctrl( context, bttBtneticketctaaj_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)131), bttBtneticketctaaj_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)131), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNETICKETCTAAJ\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtneticketctaajcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)231), bttBtneticketctaajcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)231), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNETICKETCTAAJCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_nceticketctaaj_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnnceticketctaaj_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)132), bttBtnnceticketctaaj_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)132), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNCETICKETCTAAJ\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnnceticketctaajcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)232), bttBtnnceticketctaajcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)232), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNCETICKETCTAAJCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class=\""+rowRow_ndeticketctaaj_Class+"\">") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnndeticketctaaj_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)133), bttBtnndeticketctaaj_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)133), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNDETICKETCTAAJ\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_button_ctrl( context, bttBtnndeticketctaajcnt_Internalname, "", gxdomaintpcomprovante.getDescription(context,(short)233), bttBtnndeticketctaajcnt_Jsonclick, 5, gxdomaintpcomprovante.getDescription(context,(short)233), "", "", "", 1, 1, "standard", "'',false,'E\\'BTNNDETICKETCTAAJCNT\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            // BtnEnvioManual spans both columns and is shown according to
            // bttBtnenviomanual_Visible. Its click string names no event, so EVT6I2 has no branch
            // for it.
            GxWebStd.gx_button_ctrl( context, bttBtnenviomanual_Internalname, "", "BtnEnvioManual", bttBtnenviomanual_Jsonclick, 0, "BtnEnvioManual", "", "", "", bttBtnenviomanual_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+""+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            // The nested table reuses sStyleString, which is empty here. It shows the type held in
            // the draft AV16SDTDig001Saida, written as a trimmed three-digit number, and its
            // visibility comes from tblTblcfetipo2_Visible.
            GxWebStd.gx_table_start( context, tblTblcfetipo2_Internalname, tblTblcfetipo2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", tblTblcfetipo2_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "TextBlock6", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlcfetipo, cmbavCtlcfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16SDTDig001Saida.gxTpr_Cfetipo), 3, 0)), 1, cmbavCtlcfetipo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // A second small table holds the AV71RetornoIndGlobal edit: 80 characters wide, at
            // most 200 long, shown according to edtavRetornoindglobal_Visible, inside a table that
            // tblTablesdtsaida1_Visible can hide.
            GxWebStd.gx_table_start( context, tblTablesdtsaida1_Internalname, tblTablesdtsaida1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", tblTablesdtsaida1_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavRetornoindglobal_Internalname, AV71RetornoIndGlobal, StringUtil.RTrim( context.localUtil.Format( AV71RetornoIndGlobal, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", "", 0, "Attribute", "", "", "", "", edtavRetornoindglobal_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // lblTxbjstopo's caption comes from a field, so its text is decided at run time rather
            // than fixed here.
            GxWebStd.gx_label_ctrl( context, lblTxbjstopo_Internalname, lblTxbjstopo_Caption, "", "", lblTxbjstopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closing routine is called whether or not the table was drawn, so the drawing
            // chain keeps going with the same wbgen value.
            wb_table3_23_6I2e( true) ;
         }
         else
         {
            wb_table3_23_6I2e( false) ;
         }
      }

      /// <summary>
      /// Step 2: the references' filters and the references grid (216); the grid's last call
      /// (wbEnd 216) closes it and writes the pager, the import or reference choice and the message.
      /// </summary>
      protected void wb_table4_150_6I2( bool wbgen )
      {
         // Step 2 is drawn only when wbgen is true, inside a table that tblTblcferefer_Visible can
         // hide as a whole.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblcferefer_Internalname, tblTblcferefer_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", tblTblcferefer_Visible);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcabecalho3_Internalname, "TxtCabecalho3", "", "", lblTxtcabecalho3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtipocfe_Internalname, "TxbTipoCFE", "", "", lblTxbtipocfe_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxbtipocfe_Visible, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // The type filter shows AV44CfeTipo as a trimmed three-digit value. Its visibility is
            // a property of the combo itself, apart from its label's lblTxbtipocfe_Visible.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetipo, cmbavCfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0)), 1, cmbavCfetipo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfetipo.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL028.htm");
            // The page parameter AV73pEmpCodigo sits beside the filters in its own edit, shown
            // according to edtavPempcodigo_Visible. The picture ZZZZZZZZZ9 shows 12 as "12", with
            // no leading zeros.
            GxWebStd.gx_single_line_edit( context, edtavPempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73pEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV73pEmpCodigo), "ZZZZZZZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", edtavPempcodigo_Visible, 0, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "TextBlock1", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // Receiver-name filter AV42CFERcpRazSocial: 40 characters wide, at most 150 long.
            GxWebStd.gx_single_line_edit( context, edtavCfercprazsocial_Internalname, AV42CFERcpRazSocial, StringUtil.RTrim( context.localUtil.Format( AV42CFERcpRazSocial, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfercprazsocial_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "TextBlock3", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // The series filter uses the picture "@!", which shows upper case, and takes at most 2
            // characters. The AV75pCfeSerie parameter edit next to it has the same picture and
            // size, with its own visibility flag.
            GxWebStd.gx_single_line_edit( context, edtavCfeserie_Internalname, AV45CFESerie, StringUtil.RTrim( context.localUtil.Format( AV45CFESerie, "@!")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfeserie_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL028.htm");
            GxWebStd.gx_single_line_edit( context, edtavPcfeserie_Internalname, AV75pCfeSerie, StringUtil.RTrim( context.localUtil.Format( AV75pCfeSerie, "@!")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPcfeserie_Jsonclick, 0, "Attribute", "", "", "", "", edtavPcfeserie_Visible, 0, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "TextBlock5", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // The status filter shows AV46StatusCFE as a trimmed two-digit value.
            GxWebStd.gx_combobox_ctrl1( context, cmbavStatuscfe, cmbavStatuscfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV46StatusCFE), 2, 0)), 1, cmbavStatuscfe_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "TextBlock4", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // The number filter takes 7 digits with the picture ZZZZZZ9. The numeric inputmode and
            // the [0-9]* pattern ask browsers for digits only. The AV76pCFENumero parameter edit
            // beside it has the same format.
            GxWebStd.gx_single_line_edit( context, edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV43CFENumero), "ZZZZZZ9")), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCfenumero_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL028.htm");
            GxWebStd.gx_single_line_edit( context, edtavPcfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76pCFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV76pCFENumero), "ZZZZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPcfenumero_Jsonclick, 0, "Attribute", "", "", "", "", edtavPcfenumero_Visible, 0, 0, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "TextBlock2", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // Of the filters, only the period combo posts when clicked. Its string
            // EVFILTRODATA.CLICK. reaches EVT6I2 as VFILTRODATA.CLICK and runs E636I2. The value
            // is written as a single digit.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrodata, cmbavFiltrodata_Internalname, StringUtil.Str( (decimal)(AV47FiltroData), 1, 0), 1, cmbavFiltrodata_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVFILTRODATA.CLICK."+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL028.htm");
            // The date-range table's visibility is the field that S132 sets: 1 only when the
            // period is 4.
            GxWebStd.gx_table_start( context, tblTblfildatas_Internalname, tblTblfildatas_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", tblTblfildatas_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCt_dataini_Internalname, "Data Ini", "", "", lblCt_dataini_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // Both dates are written and read in the 99/99/9999 format, ten characters, for
            // example 05/03/2024 for a date whose parts are 05, 03 and 2024.
            GxWebStd.gx_single_line_edit( context, edtavDataini_Internalname, context.localUtil.Format(AV48DataIni, "99/99/9999"), context.localUtil.Format( AV48DataIni, "99/99/9999"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDataini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCt_datafim_Internalname, "Data Fim", "", "", lblCt_datafim_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_single_line_edit( context, edtavDatafim_Internalname, context.localUtil.Format(AV49DataFim, "99/99/9999"), context.localUtil.Format( AV49DataFim, "99/99/9999"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDatafim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // This closes both the date table and the filters' table, Table4.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // 'BUTTON17' reaches E536I2 through EVT6I2.
            GxWebStd.gx_button_ctrl( context, bttButton17_Internalname, "", "Button17", bttButton17_Jsonclick, 5, "Button17", "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON17\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            // The parameter type AV74pCfeTipo has its own combo, shown according to the combo's
            // Visible property.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPcfetipo, cmbavPcfetipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV74pCfeTipo), 3, 0)), 1, cmbavPcfetipo_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavPcfetipo.Visible, 0, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL028.htm");
            // Button18's click string names no event, so no server handler runs for it.
            GxWebStd.gx_button_ctrl( context, bttButton18_Internalname, "", "Button18", bttButton18_Jsonclick, 0, "Button18", "", "", "", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+""+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            GridcfereferContainer.SetWrapped(nGXWrapped);
            StartGridControl216( ) ;
         }
         // This is reached with wbEnd equal to 216 once all the grid's rows have been sent.
         // Clearing wbEnd first makes sure the grid is closed and the rest of the step written
         // only once per request.
         if ( wbEnd == 216 )
         {
            wbEnd = 0;
            // nGXsfl_216_idx points one past the last row sent, so after rows 1 to 10 it is 11 and
            // nRC_GXsfl_216 becomes 10.
            nRC_GXsfl_216 = (int)(nGXsfl_216_idx-1);
            // A wrapped grid was written as a plain table and only needs closing. Otherwise an
            // empty container div is written and the grid itself travels as data.
            if ( GridcfereferContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               // With subGridcferefer_Visible 0, the container div is written with display:none.
               if ( subGridcferefer_Visible == 0 )
               {
                  sStyleString += " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\""+"GridcfereferContainerDiv\""+" "+sStyleString+">"+"</div>") ;
               // The grid is registered in the Ajax response under the name "_Gridcferefer".
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridcferefer", GridcfereferContainer);
               // Only a full, non-SPA page gets the grid's whole definition as JavaScript source;
               // Ajax and SPA requests get just its values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfereferContainerData", GridcfereferContainer.ToJavascriptSource());
               }
               // For Ajax and SPA requests the values go through gx_hidden_field. A plain page
               // writes the input tag directly, with the value quoted in single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfereferContainerData"+"V", GridcfereferContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridcfereferContainerData"+"V"+"\" value='"+GridcfereferContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The pager div is shown according to divPaginacao_Visible.
            GxWebStd.gx_div_start( context, divPaginacao_Internalname, divPaginacao_Visible, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "TextBlock8", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // AV53Mostrando1, AV54Mostrando2 and AV55TotalRegistors are ten-character text edits,
            // each enabled according to its own field.
            GxWebStd.gx_single_line_edit( context, edtavMostrando1_Internalname, AV53Mostrando1, StringUtil.RTrim( context.localUtil.Format( AV53Mostrando1, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavMostrando1_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavMostrando1_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL028.htm");
            GxWebStd.gx_single_line_edit( context, edtavMostrando2_Internalname, AV54Mostrando2, StringUtil.RTrim( context.localUtil.Format( AV54Mostrando2, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavMostrando2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavMostrando2_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL028.htm");
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV55TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV55TotalRegistors, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL028.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock666_Internalname, "TextBlock666", "", "", lblTextblock666_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // Each paging button has its own class and enabled fields. 'BTN_PRIMEIRO' runs S182
            // and 'BTN_ANTERIOR' runs S172.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "", "Btn_Primeiro", bttBtn_primeiro_Jsonclick, 5, "Btn_Primeiro", "", "", bttBtn_primeiro_Class, 1, bttBtn_primeiro_Enabled, "standard", "'',false,'E\\'BTN_PRIMEIRO\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "", "Btn_Anterior", bttBtn_anterior_Jsonclick, 5, "Btn_Anterior", "", "", bttBtn_anterior_Class, 1, bttBtn_anterior_Enabled, "standard", "'',false,'E\\'BTN_ANTERIOR\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "TextBlock9", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // The page selector shows AV56PagAtual as a trimmed value up to ten digits. Its click
            // posts VPAGATUAL.CLICK, which runs S152.
            GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL028.htm");
            // The total number of pages is four digits wide with the picture ZZZ9, so at most 9999
            // can be shown.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV57TotalPaginas), "ZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_RENVIVEL028.htm");
            // 'BTN_PROXIMO' runs S192 and 'BTN_ULTIMO' runs S202.
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "", "Btn_Proximo", bttBtn_proximo_Jsonclick, 5, "Btn_Proximo", "", "", bttBtn_proximo_Class, 1, bttBtn_proximo_Enabled, "standard", "'',false,'E\\'BTN_PROXIMO\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "", "Btn_Ultimo", bttBtn_ultimo_Jsonclick, 5, "Btn_Ultimo", "", "", bttBtn_ultimo_Class, 1, bttBtn_ultimo_Enabled, "standard", "'',false,'E\\'BTN_ULTIMO\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "TextBlock10", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // The import-or-reference choice AV66ImportarReferenciar is written as one digit.
            // Button19 next to it names no server event.
            GxWebStd.gx_combobox_ctrl1( context, cmbavImportarreferenciar, cmbavImportarreferenciar_Internalname, StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0), 1, cmbavImportarreferenciar_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_button_ctrl( context, bttButton19_Internalname, "", "Button19", bttButton19_Jsonclick, 0, "Button19", "", "", "", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+""+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            // The hash edit AV107HashCFE is 40 wide and at most 100 long, shown according to
            // edtavHashcfe_Visible.
            GxWebStd.gx_single_line_edit( context, edtavHashcfe_Internalname, AV107HashCFE, StringUtil.RTrim( context.localUtil.Format( AV107HashCFE, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavHashcfe_Jsonclick, 0, "Attribute", "", "", "", "", edtavHashcfe_Visible, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL028.htm");
            // lblTxtmensagem2's caption is a field and closes step 2.
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, "", "", lblTxtmensagem2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closing routine runs with the same wbgen value, so the drawing chain continues
            // either way.
            wb_table4_150_6I2e( true) ;
         }
         else
         {
            wb_table4_150_6I2e( false) ;
         }
      }

      /// <summary>Step 3: the choice of the CAE when more than one can give the number.</summary>
      protected void wb_table5_293_6I2( bool wbgen )
      {
         // Step 3 is drawn only when wbgen is true and is shown according to tblTblcfecae_Visible.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTblcfecae_Internalname, tblTblcfecae_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", tblTblcfecae_Visible);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtcabecalho4_Internalname, "TxtCabecalho4", "", "", lblTxtcabecalho4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            GxWebStd.gx_label_ctrl( context, lblTextcae_Internalname, "TextCAE", "", "", lblTextcae_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_RENVIVEL028.htm");
            // The CAE choice AV129CAEsOpcoes is written as one digit, so each option's value lies
            // between 0 and 9.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCaesopcoes, cmbavCaesopcoes_Internalname, StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0), 1, cmbavCaesopcoes_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL028.htm");
            // The help label's caption is a field, set at run time.
            GxWebStd.gx_label_ctrl( context, lblTxtajudaresolucion_Internalname, lblTxtajudaresolucion_Caption, "", "", lblTxtajudaresolucion_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, 0, "HLP_RENVIVEL028.htm");
            // 'BUTTON23' reaches E546I2 through EVT6I2.
            GxWebStd.gx_button_ctrl( context, bttButton23_Internalname, "", "Button23", bttButton23_Jsonclick, 5, "Button23", "", "", "", 1, 1, "standard", "'',false,'E\\'BUTTON23\\'.'", "", "", context.GetButtonType( ), "HLP_RENVIVEL028.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closing routine runs with the same wbgen value.
            wb_table5_293_6I2e( true) ;
         }
         else
         {
            wb_table5_293_6I2e( false) ;
         }
      }

      protected void START6I2( )
      {
         // The drawing flags are cleared before the posted values are read, so this request draws
         // from the top: WB6I0 takes its first branch again, and no grid end is pending.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Emitir CFE", 0) ;
         // An empty wjLoc means no redirect yet. nUserReturn 0 and wbHandled 0 mean no event has
         // run yet, and EVT6I2 tests these before dispatching.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUP6I0 runs last, after every flag has been reset.
         STRUP6I0( ) ;
      }

      protected void WS6I2( )
      {
         // The posted values are read before events are dispatched, so every handler works on this
         // request's values.
         START6I2( ) ;
         EVT6I2( ) ;
      }

      /// <summary>
      /// The page's events: the receipt-type buttons (each its handler), Buscar (BUTTON17), the CAE's
      /// confirmation (BUTTON23), the pager, the date period's choice and the refresh.
      /// </summary>
      protected void EVT6I2( )
      {
         // Events are dispatched only for POST; a GET request runs no handler.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, a user return (nUserReturn 1) or an error in wbErr stops all
            // dispatch.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name runs no handler and leaves wbHandled as it was.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type; the rest is the name. For example,
                  // "E'BUTTON17'." splits into "E" and "'BUTTON17'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For type "E" the trailing dot is dropped as well, so "'BUTTON17'." becomes
                     // "'BUTTON17'". Events of any other type skip the whole chain.
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // RFR and LSCR run only dynload_actions; the data is reloaded later, by the
                     // Refresh that WE6I2 calls.
                     if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEFACTURA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E116I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON2'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E126I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNETICKET'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E136I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON4'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E146I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON5'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E156I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON6'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E166I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON7'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E176I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON8'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E186I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON9'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E196I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON10'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E206I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON11'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E216I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON12'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E226I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEREMITO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E236I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON14'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E246I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNERESGUARDO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E256I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON16'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E266I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEFACTURAEXP'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E276I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEFACTURAEXPCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E286I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNCEFACTURAEXP'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E296I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNCEFACTURAEXPCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E306I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNDEFACTURAEXP'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E316I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNDEFACTURAEXPCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E326I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEREMITOEXP'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E336I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEREMITOEXPCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E346I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEFACTURACTAAJ'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E356I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEFACTURACTAAJCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E366I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNCEFACTURACTAAJ'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E376I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNCEFACTURACTAAJCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E386I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNDEFACTURACTAAJ'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E396I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNDEFACTURACTAAJCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E406I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNETICKETCTAAJ'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E416I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNETICKETCTAAJCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E426I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNCETICKETCTAAJ'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E436I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNCETICKETCTAAJCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E446I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNDETICKETCTAAJ'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E456I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNNDETICKETCTAAJCNT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E466I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTNEBOLETA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E476I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON13'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E486I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON15'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E496I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON20'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E506I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON21'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E516I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON22'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E526I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON17'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E536I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BUTTON23'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E546I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTN_PRIMEIRO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        S182 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTN_ANTERIOR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        S172 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTN_PROXIMO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        S192 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'BTN_ULTIMO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        S202 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        S152 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "VFILTRODATA.CLICK") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E636I2 ();
                     }
                  }
                  // wbHandled is set after any non-empty event, even one of another type or one
                  // that no branch matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE6I2( )
      {
         // Nothing is refreshed or drawn when a redirect is already pending. Rfr0gs is set to true
         // right before Refresh runs.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            // Refresh can itself start a redirect, so the check is repeated before the form is
            // closed. The form is closed here only in wrapped mode.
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
      /// The period's choice (its combo's click, the refresh and S122 run it): the typed date range
      /// (TBLFILDATAS) is shown only for the custom period (4, Personalizado); the other periods are
      /// worked out from today by 'BUSCA REGISTROS'.
      /// </summary>
      protected void S132( )
      {
         // returnInSub is reset on entry, the same as in the page's other subroutines.
         returnInSub = false;
         // For example, a period of 4 sets the visibility to 1, and AssignProp sends "1" to the
         // client; any other period sends "0". The field is also read when tblTblfildatas is
         // drawn.
         if ( AV47FiltroData == 4 )
         {
            tblTblfildatas_Visible = 1;
            AssignProp("", false, tblTblfildatas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfildatas_Visible), 5, 0), true);
         }
         else
         {
            tblTblfildatas_Visible = 0;
            AssignProp("", false, tblTblfildatas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblfildatas_Visible), 5, 0), true);
         }
      }

      /// <summary>An Ajax refresh of the references grid, from the values its request carries.</summary>
      protected void gxgrGridcferefer_refresh_invoke( )
      {
         // The values read here are the thirteen arguments that gxgrGridcferefer_refresh takes, in
         // the same order. Numbers are parsed with NumberUtil.Val using "." as the decimal point
         // and cast to the field's type.
         subGridcferefer_Rows = (int)(NumberUtil.Val( GetPar( "subGridcferefer_Rows"), "."));
         AV107HashCFE = GetPar( "vHASHCFE");
         AV65Etapa = (short)(NumberUtil.Val( GetPar( "vETAPA"), "."));
         AV47FiltroData = (short)(NumberUtil.Val( GetPar( "vFILTRODATA"), "."));
         AV145EmpChaveParceiro = GetPar( "vEMPCHAVEPARCEIRO");
         // AV124EmptyDateTime and Gx_date are taken from the request instead of being computed
         // here, so the refresh uses the values the client sent.
         AV124EmptyDateTime = context.localUtil.ParseDTimeParm( GetPar( "vEMPTYDATETIME"));
         // AV13VariaveisGlobais is read through GetNextPar, not by name like the values around it.
         ajax_req_read_hidden_sdt(GetNextPar( ), AV13VariaveisGlobais);
         Gx_date = context.localUtil.ParseDateParm( GetPar( "gxdate"));
         AV108pHashCFE = GetPar( "vPHASHCFE");
         AV73pEmpCodigo = (long)(NumberUtil.Val( GetPar( "vPEMPCODIGO"), "."));
         AV74pCfeTipo = (short)(NumberUtil.Val( GetPar( "vPCFETIPO"), "."));
         AV75pCfeSerie = GetPar( "vPCFESERIE");
         AV76pCFENumero = (int)(NumberUtil.Val( GetPar( "vPCFENUMERO"), "."));
         // The call is marked as an Ajax call before it is checked. If the check fails, GxWebError
         // becomes 1 and the method returns without refreshing or writing any response.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // The grid is reloaded from the values just read, and the JSON gathered during the
         // refresh is the only output.
         gxgrGridcferefer_refresh( subGridcferefer_Rows, AV107HashCFE, AV65Etapa, AV47FiltroData, AV145EmpChaveParceiro, AV124EmptyDateTime, AV13VariaveisGlobais, Gx_date, AV108pHashCFE, AV73pEmpCodigo, AV74pCfeTipo, AV75pCfeSerie, AV76pCFENumero) ;
         AddString( context.getJSONResponse( )) ;
      }

      protected void SubsflControlProps_2162( )
      {
         // Each row's controls get the column name plus the four-digit row index, so row 3 gives
         // CTLSELECIONADO1_0003 and CTLMOTIVO_0003. These names tie the posted values back to
         // their row.
         chkavCtlselecionado1_Internalname = "CTLSELECIONADO1_"+sGXsfl_216_idx;
         edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1_"+sGXsfl_216_idx;
         cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1_"+sGXsfl_216_idx;
         edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_216_idx;
         edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1_"+sGXsfl_216_idx;
         edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1_"+sGXsfl_216_idx;
         edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1_"+sGXsfl_216_idx;
         cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1_"+sGXsfl_216_idx;
         edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1_"+sGXsfl_216_idx;
         edtavCtlmotivo_Internalname = "CTLMOTIVO_"+sGXsfl_216_idx;
      }

      /// <summary>The same names for a posted row, which STRUP6I0 reads back into the page of references.</summary>
      protected void SubsflControlProps_fel_2162( )
      {
         // Same names as SubsflControlProps_2162, but with sGXsfl_216_fel_idx as the suffix.
         chkavCtlselecionado1_Internalname = "CTLSELECIONADO1_"+sGXsfl_216_fel_idx;
         edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1_"+sGXsfl_216_fel_idx;
         cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1_"+sGXsfl_216_fel_idx;
         edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_216_fel_idx;
         edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1_"+sGXsfl_216_fel_idx;
         edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1_"+sGXsfl_216_fel_idx;
         edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1_"+sGXsfl_216_fel_idx;
         cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1_"+sGXsfl_216_fel_idx;
         edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1_"+sGXsfl_216_fel_idx;
         edtavCtlmotivo_Internalname = "CTLMOTIVO_"+sGXsfl_216_fel_idx;
      }

      /// <summary>
      /// One receipt that the new one may reference (the load's current item): its selection, its
      /// company (hidden), type, series, number, receiver, date, status, total and reason (hidden).
      /// </summary>
      protected void sendrow_2162( )
      {
         // The index is padded to four digits, so row 7 becomes "0007".
         sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
         SubsflControlProps_2162( ) ;
         // Every row calls WB6I0. The first call of a request draws the page down to the grid;
         // later calls draw nothing above it, because wbLoad is already set.
         WB6I0( ) ;
         // A fresh row object is taken from the grid container for each row.
         GridcfereferRow = GXWebRow.GetNew(context,GridcfereferContainer);
         // When the grid has a class, the lines' class is that class plus "Odd".
         if ( StringUtil.StrCmp(subGridcferefer_Class, "") != 0 )
         {
            subGridcferefer_Linesclass = subGridcferefer_Class+"Odd";
         }
         // The row shows whatever item is current in AV51SDTDIG002Saida's CFEs collection when
         // sendrow_2162 runs, so that collection must be moved to the right item before each call.
         SdtSDTDIG002Saida_CFEsItem item = (SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.CurrentItem;
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            // Only a wrapped grid writes its own tr tag. It carries the padded index in the gxrow
            // attribute.
            context.WriteHtmlText( "<tr "+" class=\""+subGridcferefer_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_216_idx+"\">") ;
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         // The selection column is a checkbox whose checked value is "true", filled from the
         // item's Selecionado through BoolToStr.
         GridcfereferRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlselecionado1_Internalname,StringUtil.BoolToStr( item.gxTpr_Selecionado),(string)"",(string)"",(short)-1,(short)1,(string)"true",(string)"",(string)"",(string)"Attribute",(string)"",(string)"",(string)""});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            // The company column is hidden twice over: its cell has display:none, and 0 is passed
            // as its visibility.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+"display:none;"+"\">") ;
         }
         // ROClassString is set once and reused by every edit column of the row.
         ROClassString = "Attribute";
         // The company code is written as a plain number and formatted with the picture
         // ZZZZZZZZZ9.
         GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlempcodigo1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(item.gxTpr_Empcodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(item.gxTpr_Empcodigo), "ZZZZZZZZZ9")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlempcodigo1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCtlempcodigo1_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)216,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         // A single combo object serves every row, so its Name must be set to this row's name
         // before it is added.
         cmbavCtlcfetipo1.Name = cmbavCtlcfetipo1_Internalname;
         GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcfetipo1,(string)cmbavCtlcfetipo1_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(item.gxTpr_Cfetipo), 3, 0)),(short)1,(string)cmbavCtlcfetipo1_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"int",(string)"",(short)-1,(short)cmbavCtlcfetipo1.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         // The series is written without its trailing blanks, at most two characters.
         GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfeserie_Internalname,StringUtil.RTrim( item.gxTpr_Cfeserie),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcfeserie_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcfeserie_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)216,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         // The number uses the same seven-digit picture as the number filter.
         GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfenumero1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(item.gxTpr_Cfenumero), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(item.gxTpr_Cfenumero), "ZZZZZZ9")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcfenumero1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcfenumero1_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)216,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         // The receiver name is written as it is, up to 150 characters.
         GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfercprazsocial1_Internalname,item.gxTpr_Cfercprazsocial,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcfercprazsocial1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcfercprazsocial1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)150,(short)0,(short)0,(short)216,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         // The emission date uses the 99/99/9999 format, like the date filters.
         GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfedatemiss1_Internalname,context.localUtil.Format(item.gxTpr_Cfedatemiss, "99/99/9999"),context.localUtil.Format( item.gxTpr_Cfedatemiss, "99/99/9999"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcfedatemiss1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcfedatemiss1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)216,(short)0,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\""+" style=\""+""+"\">") ;
         }
         // The status combo is renamed for this row for the same reason as the type combo.
         cmbavCtlcfestatus1.Name = cmbavCtlcfestatus1_Internalname;
         GridcfereferRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcfestatus1,(string)cmbavCtlcfestatus1_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(item.gxTpr_Cfestatus), 2, 0)),(short)1,(string)cmbavCtlcfestatus1_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"int",(string)"",(short)-1,(short)cmbavCtlcfestatus1.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+""+"\">") ;
         }
         // The total keeps two decimals, 18 wide, with the picture ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99. Unlike
         // the other edits, its enabled value is the constant 1.
         GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfetotmntpagar1_Internalname,StringUtil.LTrim( StringUtil.NToC( item.gxTpr_Cfetotmntpagar, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( item.gxTpr_Cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcfetotmntpagar1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)1,(short)0,"text","",(short)0,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)216,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         if ( GridcfereferContainer.GetWrapped() == 1 )
         {
            // The reason column is hidden in the same way as the company column.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\""+" style=\""+"display:none;"+"\">") ;
         }
         GridcfereferRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlmotivo_Internalname,item.gxTpr_Motivo,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlmotivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCtlmotivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)150,(short)0,(short)0,(short)216,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         // The row is added only after all of its columns have been set.
         GridcfereferContainer.AddRow(GridcfereferRow);
         // On the last page, the index goes back to 1 once it would pass the records per page;
         // otherwise it just moves up. With 10 rows per page, index 10 on the last page becomes 1,
         // and index 10 on any other page becomes 11.
         nGXsfl_216_idx = ((subGridcferefer_Islastpage==1)&&(nGXsfl_216_idx+1>subGridcferefer_fnc_Recordsperpage( )) ? 1 : nGXsfl_216_idx+1);
         sGXsfl_216_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_216_idx), 4, 0), 4, "0");
         // The control names are refreshed for the next index, so anything that reads them after
         // this row sees the next row's names.
         SubsflControlProps_2162( ) ;
      }

      public override void initialize( )
      {
         // Clears every string field and creates every structured value, collection and web object
         // before any rendering method reads them.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         sPrefix = "";
         lblTxtmensagem_Caption = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV158Pgmdesc = "";
         lblTxbjstopo_Caption = "";
         lblTxtmensagem2_Caption = "";
         bttBtn_primeiro_Class = "";
         bttBtn_anterior_Class = "";
         bttBtn_proximo_Class = "";
         bttBtn_ultimo_Class = "";
         lblTxtajudaresolucion_Caption = "";
         GXt_char1 = "";
         rowRow_efactura_Class = "";
         rowRow_eticket_Class = "";
         rowRow_eboleta_Class = "";
         rowRow_nceboleta_Class = "";
         rowRow_ndeboleta_Class = "";
         rowRow_ncefactura_Class = "";
         rowRow_ndefactura_Class = "";
         rowRow_nceticket_Class = "";
         rowRow_ndeticket_Class = "";
         rowRow_eremito_Class = "";
         rowRow_eresguardo_Class = "";
         rowRow_efacturaexportacao_Class = "";
         rowRow_ncefacturaexportacao_Class = "";
         rowRow_ndefacturaexportacao_Class = "";
         rowRow_eremitoexportacao_Class = "";
         rowRow_efacturactaaj_Class = "";
         rowRow_ncefacturactaaj_Class = "";
         rowRow_ndefacturactaaj_Class = "";
         rowRow_eticketctaaj_Class = "";
         rowRow_nceticketctaaj_Class = "";
         rowRow_ndeticketctaaj_Class = "";
         lblTxtcabecalho_Jsonclick = "";
         edtavEtapa_Jsonclick = "";
         lblWizardpasso1_Jsonclick = "";
         lblWizardpasso2_Jsonclick = "";
         lblWizardpasso3_Jsonclick = "";
         lblWizardpasso4_Jsonclick = "";
         lblWizardpasso5_Jsonclick = "";
         lblTxtcabecalho4_Jsonclick = "";
         lblTextcae_Jsonclick = "";
         cmbavCaesopcoes_Jsonclick = "";
         lblTxtajudaresolucion_Jsonclick = "";
         bttButton23_Jsonclick = "";
         lblTxtcabecalho3_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         cmbavImportarreferenciar_Jsonclick = "";
         bttButton19_Jsonclick = "";
         edtavHashcfe_Jsonclick = "";
         lblTxtmensagem2_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         cmbavPagatual_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         edtavMostrando1_Jsonclick = "";
         edtavMostrando2_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTxbtipocfe_Jsonclick = "";
         cmbavCfetipo_Jsonclick = "";
         edtavPempcodigo_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         edtavCfercprazsocial_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         edtavCfeserie_Jsonclick = "";
         edtavPcfeserie_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         cmbavStatuscfe_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         edtavCfenumero_Jsonclick = "";
         edtavPcfenumero_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         bttButton17_Jsonclick = "";
         cmbavPcfetipo_Jsonclick = "";
         bttButton18_Jsonclick = "";
         cmbavFiltrodata_Jsonclick = "";
         lblCt_dataini_Jsonclick = "";
         edtavDataini_Jsonclick = "";
         lblCt_datafim_Jsonclick = "";
         edtavDatafim_Jsonclick = "";
         lblTxtcabecalho2_Jsonclick = "";
         lblTxbjstopo_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         cmbavCtlcfetipo_Jsonclick = "";
         bttBtnefactura_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttBtneticket_Jsonclick = "";
         bttButton4_Jsonclick = "";
         bttBtneboleta_Jsonclick = "";
         bttButton13_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttButton6_Jsonclick = "";
         bttButton7_Jsonclick = "";
         bttButton8_Jsonclick = "";
         bttButton9_Jsonclick = "";
         bttButton10_Jsonclick = "";
         bttButton11_Jsonclick = "";
         bttButton12_Jsonclick = "";
         bttButton15_Jsonclick = "";
         bttButton21_Jsonclick = "";
         bttButton20_Jsonclick = "";
         bttButton22_Jsonclick = "";
         bttBtneremito_Jsonclick = "";
         bttButton14_Jsonclick = "";
         bttBtneresguardo_Jsonclick = "";
         bttButton16_Jsonclick = "";
         bttBtnefacturaexp_Jsonclick = "";
         bttBtnefacturaexpcnt_Jsonclick = "";
         bttBtnncefacturaexp_Jsonclick = "";
         bttBtnncefacturaexpcnt_Jsonclick = "";
         bttBtnndefacturaexp_Jsonclick = "";
         bttBtnndefacturaexpcnt_Jsonclick = "";
         bttBtneremitoexp_Jsonclick = "";
         bttBtneremitoexpcnt_Jsonclick = "";
         bttBtnefacturactaaj_Jsonclick = "";
         bttBtnefacturactaajcnt_Jsonclick = "";
         bttBtnncefacturactaaj_Jsonclick = "";
         bttBtnncefacturactaajcnt_Jsonclick = "";
         bttBtnndefacturactaaj_Jsonclick = "";
         bttBtnndefacturactaajcnt_Jsonclick = "";
         bttBtneticketctaaj_Jsonclick = "";
         bttBtneticketctaajcnt_Jsonclick = "";
         bttBtnnceticketctaaj_Jsonclick = "";
         bttBtnnceticketctaajcnt_Jsonclick = "";
         bttBtnndeticketctaaj_Jsonclick = "";
         bttBtnndeticketctaajcnt_Jsonclick = "";
         bttBtnenviomanual_Jsonclick = "";
         subGridcferefer_Class = "";
         subGridcferefer_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         edtavCtlempcodigo1_Jsonclick = "";
         cmbavCtlcfetipo1_Jsonclick = "";
         edtavCtlcfeserie_Jsonclick = "";
         edtavCtlcfenumero1_Jsonclick = "";
         edtavCtlcfercprazsocial1_Jsonclick = "";
         edtavCtlcfedatemiss1_Jsonclick = "";
         cmbavCtlcfestatus1_Jsonclick = "";
         edtavCtlcfetotmntpagar1_Jsonclick = "";
         edtavCtlmotivo_Jsonclick = "";
         subGridcferefer_Header = "";
         A2503SocProdutosBmsCore = "";
         AV35Retorno = "";
         AV143SocProdutosBmsCore = "";
         AV75pCfeSerie = "";
         AV108pHashCFE = "";
         wcpOAV75pCfeSerie = "";
         wcpOAV108pHashCFE = "";
         AV107HashCFE = "";
         AV145EmpChaveParceiro = "";
         A2505ParUseBMSCoreValidations = "";
         A1575SocClaveSocio = "";
         AV82CAESerie = "";
         AV126CAETipoCAEEspecial = "";
         AV71RetornoIndGlobal = "";
         AV42CFERcpRazSocial = "";
         AV45CFESerie = "";
         AV53Mostrando1 = "";
         AV54Mostrando2 = "";
         AV55TotalRegistors = "";
         A508EmpChaveParceiro = "";
         AV109SessionDig001Saida = "";
         AV81SessionDIG006 = "";
         AV110SessionTipOperacao = "";
         AV138key = "";
         AV111SessaoValidarNovoCFE = "";
         AV117txtensagem = "";
         AV112SessionOpcao = "";
         AV141ParUseBMSCoreValidations = "";
         AV142BMSCoreItemProdutoIdExterno = "";
         AV97ErrorDsc = "";
         AV123Autorizado = "";
         AV140EmpNotSuporteLink = "";
         AV122sessionIsDigitando = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         wcpOAV75pCfeSerie = "";
         wcpOAV108pHashCFE = "";
         AV107HashCFE = "";
         AV145EmpChaveParceiro = "";
         // An empty date-time is represented by DateTime.MinValue.
         AV124EmptyDateTime = (DateTime)(DateTime.MinValue);
         // Each structured value is created with this request's context.
         AV13VariaveisGlobais = new SdtVariaveisGlobais(context);
         // Gx_date starts at MinValue and is replaced by today's date at the end of initialize.
         Gx_date = DateTime.MinValue;
         GXKey = "";
         AV16SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV51SDTDIG002Saida = new SdtSDTDIG002Saida(context);
         // AV128CAEs is a simple collection of short values.
         AV128CAEs = new GxSimpleCollection<short>();
         AV50SDTDIG002Entrada = new SdtSDTDIG002Entrada(context);
         AV68SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         AV6SDTBRead = new SdtSDTBread(context);
         AV104SDTDIG006Entrada_Dados_SDTDIG002Saida_CFEs = new SdtSDTDIG002Saida_CFEsItem(context);
         AV135auxSDTDIG002Saida = new SdtSDTDIG002Saida(context);
         // AV114SDTCFERefer is a collection of SdtSDTCFERefer_Refer items, named "Refer" in its
         // serialized form.
         AV114SDTCFERefer = new GXBaseCollection<SdtSDTCFERefer_Refer>( context, "Refer", "");
         AV113cfeItem = new SdtSDTDIG002Saida_CFEsItem(context);
         AV115CFERefer = new SdtSDTCFERefer_Refer(context);
         AV136item = new SdtSDTDIG002Saida_CFEsItem(context);
         AV137item2 = new SdtSDTDIG002Saida_CFEsItem(context);
         // AV5WebSession is this request's HTTP session.
         AV5WebSession = context.GetSession();
         AV70Window = new GXWindow();
         // The form, the grid and its row object are created here, so WB6I0 and sendrow_2162 can
         // use them on the first call.
         Form = new GXWebForm();
         sPrefix = "";
         GridcfereferContainer = new GXWebGrid( context);
         GridcfereferRow = new GXWebRow();
         // Two message lists are kept apart from context.GX_msglist.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Each query fills one-element buffers, one value per column of the row just fetched.
         H006I2_A169ProCodigo = new long[1] ;
         H006I2_A1EmpCodigo = new long[1] ;
         H006I2_A508EmpChaveParceiro = new string[] {""} ;
         H006I3_A224ParCodigo = new long[1] ;
         H006I3_A2505ParUseBMSCoreValidations = new string[] {""} ;
         H006I4_A1574SocSequencial = new long[1] ;
         H006I4_A1575SocClaveSocio = new string[] {""} ;
         H006I4_A2503SocProdutosBmsCore = new string[] {""} ;
         // H006I4_n2503SocProdutosBmsCore is the null flag that goes with
         // H006I4_A2503SocProdutosBmsCore.
         H006I4_n2503SocProdutosBmsCore = new bool[] {false} ;
         // The buffer groups are listed in the cursor order of renvivel028__default: first H006I2
         // (ProCodigo, EmpCodigo, EmpChaveParceiro), then H006I3 (ParCodigo,
         // ParUseBMSCoreValidations), then H006I4 (SocSequencial, SocClaveSocio,
         // SocProdutosBmsCore and its null flag). Reordering them would send fetched values into
         // the wrong buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.renvivel028__default(),
            new Object[][] {
                new Object[] {
               H006I2_A169ProCodigo, H006I2_A1EmpCodigo, H006I2_A508EmpChaveParceiro
               }
               , new Object[] {
               H006I3_A224ParCodigo, H006I3_A2505ParUseBMSCoreValidations
               }
               , new Object[] {
               H006I4_A1574SocSequencial, H006I4_A1575SocClaveSocio, H006I4_A2503SocProdutosBmsCore, H006I4_n2503SocProdutosBmsCore
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // AV158Pgmdesc holds the same text that GetPgmdesc returns.
         AV158Pgmdesc = "Emitir CFE";
         // The context's error code starts at 0 for this request.
         context.Gx_err = 0;
      }

      public override void cleanup( )
      {
         // The buffered output is flushed and the cursors are closed on every request. The
         // connections are closed only when this page is the main program.
         flushBuffer();
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }

}
