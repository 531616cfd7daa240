/*
 * Builds and runs the company management page: it writes the HTML form's frame, draws the filter,
 * pager and footer tables, and dispatches the events posted back from buttons, combos and grid
 * rows. A request runs PA0H2 once, then START0H2 and EVT0H2 through WS0H2, and then WE0H2 redraws
 * through Refresh. The three hidden fields written by RenderHtmlOpenForm carry the event name,
 * grid and row that EVT0H2 reads back on the next POST. The signed page count and flags written by
 * SendCloseFormHiddens depend on GXKey being loaded first. The partner combo's list comes from
 * cursor 0 of pr_default, whose row buffers initialize allocates.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// Gestión de Empresas: the pieces of the page that stand in no part, written after the built list
   /// pages (pelnora024, pelnora016) for the controls and events that the page's own pieces name: the
   /// form's frame (RenderHtml*), the page cycle (PA0H2/START0H2/EVT0H2/WE0H2: the posted values are read
   /// by STRUP0H0, a row event's row by EVT0H2), the drawing steps that its other wb_table pieces call
   /// (WB0H0, the filters, the pager's count and page boxes, the footer and the hidden section), the
   /// partner combo's list (cursor H000H2) and initialize. The filters' captions are the page's own grid
   /// titles and messages for the same fields.
   /// </summary>
   public partial class pelnora010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the document head and the opening of MAINFORM. The order matters: styles are
      /// defined and closed before the scripts are added, and Form.Headerrawhtml must go in before
      /// CloseHtmlHeader ends the head.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL holds text, so relative links resolve
         // against it. An empty sDynURL writes nothing here.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page adds its own styles only when the page is not wrapped (nGXWrapped other
         // than 1).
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
         // data-HasEnter is false here, matching HasEnterEvent, which returns false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body's colours come from the form's back and text colours. When nGXWrapped is 0, an
         // opacity of 0 is appended, so the body starts out invisible.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page (pelnora010.aspx), so every event returns through
         // EVT0H2.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pelnora010.aspx") + "\">");
         // These three fields start empty. When a button, combo or grid row fires, they carry the
         // event name, grid id and row id that EVT0H2 reads with cgiGet.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input sits in a zero-height, overflow-hidden div, so the form
         // contains a submit control that is never seen.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Loads the site key into GXKey. SendCloseFormHiddens calls this first because
      /// GetEncryptedHash uses GXKey to sign the hsh field.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// The signed page count that STRUP0H0 checks on the next post (hsh), the grid's row count and the
      /// flags the events take in.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // GXKey has to hold the site key before the hsh hash below is built, so this call must
         // stay first.
         send_integrity_footer_hashes( ) ;
         // The grid's row count is written as plain digits (NToC with 8 digits, left-trimmed). For
         // example, 12 rows becomes "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_85", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_85), 8, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vISNUVEM", AV127isNuvem);
         // Each flag is sent twice: once as its value and once as a signed token for that value,
         // so the two can be compared when the form comes back.
         GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV127isNuvem, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISPARCEIRO", AV49isParceiro);
         GxWebStd.gx_hidden_field( context, "gxhash_vISPARCEIRO", GetSecureSignedToken( "", AV49isParceiro, context));
         // The page count is signed in its "ZZZ9" text form, with zeros suppressed up to four
         // digits (7 is formatted with leading blanks). The hsh entry below uses the same format,
         // so a change to one must be made to both.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", lblTxtmensagem_Caption);
         forbiddenHiddens = new GXProperties();
         // The salt and the formatted TotalPaginas together make the text that is hashed with
         // GXKey into hsh. Changing the salt or the format changes every hash produced.
         forbiddenHiddens.Add("hshsalt", "hshPELNORA010");
         forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Closes the form. The hidden values, focus control, ajax key, security token, components,
      /// server commands and state all go inside the form, before its closing tag. The scripts from
      /// include_jscripts come after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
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
         // On an ajax call nothing is written here, and nothing is written either once GxWebError
         // is set.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper's class is "gx-ct-body Form-fx" when Form.Class is blank. Otherwise the
            // form's own class with "-fx" appended is used, for example "gx-ct-body Main-fx" for a
            // class of "Main".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE0H2 refreshes the page and, when wrapped, closes the form, all inside this wrapper
            // div.
            WE0H2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Each posted event is handled by EVT0H2, the same routine that WS0H2 runs after
         // START0H2.
         EVT0H2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page declares no Enter event, which agrees with data-HasEnter="false" in the body
         // tag.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora010.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA010" ;
      }

      public override string GetPgmdesc( )
      {
         return "Gestión de Empresas" ;
      }

      /// <summary>The messages (the lock notice and the page's message), then the page's main table.</summary>
      protected void WB0H0( )
      {
         // An ajax request turns output off, so this drawing pass produces no HTML in that case.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first drawing pass after START0H2. wb_table1_4_0H2e sets it
         // to true, and later calls then pass false so the tables are not drawn again.
         if ( ! wbLoad )
         {
            // When wrapped, the page's headers and form opening are written here rather than by
            // the outer page.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The message list is drawn above the lock message and the page message, using the
            // context's current display mode.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxbmensagembloqueio_Internalname, lblTxbmensagembloqueio_Caption, "", "", lblTxbmensagembloqueio_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, 0, "HLP_PELNORA010.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, 0, "HLP_PELNORA010.htm");
            wb_table1_4_0H2( true) ;
         }
         else
         {
            wb_table1_4_0H2( false) ;
         }
      }

      /// <summary>
      /// After the main table: the footer (back and top) and the hidden section with the values and
      /// flags that the events read back, and the page's script labels.
      /// </summary>
      protected void wb_table1_4_0H2e( bool wbgen )
      {
         // With wbgen false, nothing is drawn, but wbLoad still becomes true at the end.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            // The back button sets grid 85 as the event's grid (StringUtil.Str(85, 2, 0) gives
            // "85") and posts E'VOLTAR'. EVT0H2 strips the E and the final dot and then matches
            // 'VOLTAR'.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA010.htm");
            // The "Arriba" label sits inside a link to #MAINFORM, so clicking it moves the view
            // back to the form's top.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 1, "HLP_PELNORA010.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The hidden section's visibility comes from divOcultos_Visible. The values below are
            // still drawn as real inputs, so they are posted back with the form.
            GxWebStd.gx_div_start( context, divOcultos_Internalname, divOcultos_Visible, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            // The numbers are written as plain left-trimmed digits with no grouping. For example,
            // a pointer of 4521 is written as "4521".
            HiddenEdit( edtavPonteirosdt_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135PonteiroSDT), 10, 0, ",", "")), edtavPonteirosdt_Jsonclick);
            Check( chkavIsveiodamesmatela, chkavIsveiodamesmatela_Internalname, AV144isVeioDaMesmaTela);
            HiddenEdit( edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV100CurrentPage), 4, 0, ",", "")), edtavCurrentpage_Jsonclick);
            Check( chkavIsexecrefresh, chkavIsexecrefresh_Internalname, AV142isExecRefresh);
            HiddenEdit( edtavTotalregistrossdt_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV138TotalRegistrosSDT), 10, 0, ",", "")), edtavTotalregistrossdt_Jsonclick);
            Check( chkavIsvaiaobanco, chkavIsvaiaobanco_Internalname, AV134isVaiAoBanco);
            // isFilPorData is drawn as a text edit holding the boolean's text, not as a checkbox
            // like the other flags.
            HiddenEdit( edtavIsfilpordata_Internalname, StringUtil.BoolToStr( AV150isFilPorData), edtavIsfilpordata_Jsonclick);
            GxWebStd.gx_label_ctrl( context, lblJs_Internalname, lblJs_Caption, "", "", lblJs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, 2, "HLP_PELNORA010.htm");
            GxWebStd.gx_label_ctrl( context, lblJs2_Internalname, lblJs2_Caption, "", "", lblJs2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, 2, "HLP_PELNORA010.htm");
            Check( chkavIsonce, chkavIsonce_Internalname, AV153isOnce);
            GxWebStd.gx_label_ctrl( context, lblJs3_Internalname, lblJs3_Caption, "", "", lblJs3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, 2, "HLP_PELNORA010.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         // Marks the first drawing pass as done. WB0H0 checks this flag to decide whether to draw
         // again.
         wbLoad = true;
      }

      /// <summary>
      /// Draws a ten-character text edit for the hidden section. The same text is passed as both
      /// the value and the formatted value, and the help page is PELNORA010's.
      /// </summary>
      void HiddenEdit( string name, string value, string jsonclick )
      {
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA010.htm");
      }

      /// <summary>
      /// Draws a checkbox whose checked state is the boolean's text. Its visibility comes from the
      /// GXCheckbox passed in, so hiding the checkbox object hides the drawn control.
      /// </summary>
      void Check( GXCheckbox check, string name, bool value )
      {
         GxWebStd.gx_checkbox_ctrl( context, name, StringUtil.BoolToStr( value), "", "", check.Visible, 1, "true", "", "", "Attribute", "", "", "");
      }

      /// <summary>
      /// Draws a caption with the TextBlock class. The visibility argument allows captions such as
      /// "Socio" to follow a field's visibility flag.
      /// </summary>
      void Caption( string name, string caption, int visible )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, 0, "HLP_PELNORA010.htm");
      }

      /// <summary>
      /// Draws a single-line text edit with the given visibility and with the same number used for
      /// both the size and the maximum length. For example, the RUT filter passes 12 and the branch
      /// code passes 4.
      /// </summary>
      void Edit( string name, string value, string formatted, string jsonclick, int visible, int length )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", visible, 1, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA010.htm");
      }

      /// <summary>
      /// Draws a ten-character date edit. The date is formatted with the "99/99/9999" picture for
      /// both the value and the display text, and it is aligned to the end.
      /// </summary>
      void DateEdit( string name, DateTime value, string jsonclick )
      {
         GxWebStd.gx_single_line_edit( context, name, context.localUtil.Format(value, "99/99/9999"), context.localUtil.Format( value, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA010.htm");
      }

      /// <summary>
      /// Draws an integer combo whose visibility and enabled state come from the combo object. When
      /// jsEvent is not empty, as with "EVMOSTRANDO2.CLICK.", a change posts that event.
      /// </summary>
      void Combo( GXCombobox combo, string name, string value, string jsonclick, string jsEvent )
      {
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, jsonclick, 0, "'"+""+"'"+",false,"+"'"+jsEvent+"'", "int", "", combo.Visible, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA010.htm");
         // The current value is set after drawing, and then the combo's values are sent to the
         // client through AssignProp, so the browser's list matches the server's.
         combo.CurrentValue = value;
         AssignProp("", false, name, "Values", (string)(combo.ToJavascriptSource()), true);
      }

      /// <summary>
      /// The filters: company code, branch name, RUT and the certificate's expiry range; status,
      /// licence, branch code and the licence's activation range; the partner (by list or key), the
      /// commercial model and the range of the licence's last change; and the search button.
      /// </summary>
      protected void wb_table2_11_0H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The filter table is five columns wide. Captions and inputs take alternating rows,
            // and the date ranges span two columns, start and end.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Caption( lblTextblock1_Internalname, "Cód. Integ.", 1);
            context.WriteHtmlText( "</td><td>") ;
            Caption( lblTextblock5_Internalname, "Casa Central/Sucursal", 1);
            context.WriteHtmlText( "</td><td>") ;
            Caption( lblTextblock4_Internalname, "RUT", 1);
            context.WriteHtmlText( "</td><td colspan=\"2\">") ;
            Caption( lblTextblock10_Internalname, "Venc. Certificado", 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The company code is posted as plain digits and shown with the ZZZZZZZZZ9 format. For
            // example, 123 is posted as "123" and displayed without leading zeros.
            Edit( edtavFiltrocod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FiltroCod), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7FiltroCod), "ZZZZZZZZZ9")), edtavFiltrocod_Jsonclick, 1, 10);
            context.WriteHtmlText( "</td><td>") ;
            // The branch-name filter is 40 characters wide. Its display text is formatted with the
            // "@!" picture and right-trimmed.
            Edit( edtavFiltrodesc_Internalname, AV8FiltroDesc, StringUtil.RTrim( context.localUtil.Format( AV8FiltroDesc, "@!")), edtavFiltrodesc_Jsonclick, 1, 40);
            context.WriteHtmlText( "</td><td>") ;
            Edit( edtavEmpruc_Internalname, StringUtil.RTrim( AV35EmpRUC), StringUtil.RTrim( context.localUtil.Format( AV35EmpRUC, "")), edtavEmpruc_Jsonclick, 1, 12);
            context.WriteHtmlText( "</td><td>") ;
            DateEdit( edtavDtaini_Internalname, AV76DtaIni, edtavDtaini_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            DateEdit( edtavDtafim_Internalname, AV77dtaFim, edtavDtafim_Jsonclick);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Caption( lblTextblock7_Internalname, "Estado", 1);
            context.WriteHtmlText( "</td><td>") ;
            Caption( lblTextblock8_Internalname, "Licencia", 1);
            context.WriteHtmlText( "</td><td>") ;
            Caption( lblTextblock9_Internalname, "Cód.  Suc.", 1);
            context.WriteHtmlText( "</td><td colspan=\"2\">") ;
            Caption( lblTextblock12_Internalname, "Fecha activación licencia", 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Status is turned into text with a single digit (Str(x, 1, 0)), so the combo's listed
            // values have to be one-digit numbers to match.
            Combo( cmbavEmpsucstatus, cmbavEmpsucstatus_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0)), cmbavEmpsucstatus_Jsonclick, "");
            context.WriteHtmlText( "</td><td>") ;
            // The licence status uses a 4-digit string, and the branch code below is a 4-digit
            // edit formatted with ZZZ9.
            Combo( cmbavStatussollicenca, cmbavStatussollicenca_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0)), cmbavStatussollicenca_Jsonclick, "");
            context.WriteHtmlText( "</td><td>") ;
            Edit( edtavEmpcoddgisucursal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36EmpCodDGISucursal), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36EmpCodDGISucursal), "ZZZ9")), edtavEmpcoddgisucursal_Jsonclick, 1, 4);
            context.WriteHtmlText( "</td><td>") ;
            DateEdit( edtavDtasolini_Internalname, AV116DtaSolIni, edtavDtasolini_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            DateEdit( edtavDtasolfim_Internalname, AV117DtaSolFim, edtavDtasolfim_Jsonclick);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            // The partner and commercial-model captions use their own visibility fields, so they
            // can be hidden together with their inputs.
            Caption( lblTxbsociodesc_Internalname, "Socio", lblTxbsociodesc_Visible);
            context.WriteHtmlText( "</td><td>") ;
            Caption( lblFilmodcomercial_Internalname, "Mod. Comercial", lblFilmodcomercial_Visible);
            context.WriteHtmlText( "</td><td colspan=\"2\">") ;
            Caption( lblTextblock13_Internalname, "Fecha último cambio licencia", 1);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            // The partner cell holds the search-type combo, the free-text partner key edit and the
            // partner list combo. Each has its own visibility, so only the matching input needs to
            // show.
            Combo( cmbavTipobuscasocio, cmbavTipobuscasocio_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0)), cmbavTipobuscasocio_Jsonclick, "");
            Edit( edtavEmpchaveparceiro_Internalname, AV37EmpChaveParceiro, StringUtil.RTrim( context.localUtil.Format( AV37EmpChaveParceiro, "")), edtavEmpchaveparceiro_Jsonclick, edtavEmpchaveparceiro_Visible, 40);
            // The partner list is drawn directly instead of through Combo, because its key is a
            // string ("svchar") while Combo always draws an integer combo.
            GxWebStd.gx_combobox_ctrl1( context, dynavSocclavesocio, dynavSocclavesocio_Internalname, StringUtil.RTrim( AV128SocClaveSocio), 1, dynavSocclavesocio_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", dynavSocclavesocio.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PELNORA010.htm");
            // The key is right-trimmed before it becomes the current value, matching the
            // right-trimmed keys the list is filled with in GXDLVvSOCCLAVESOCIO_data0H2.
            dynavSocclavesocio.CurrentValue = StringUtil.RTrim( AV128SocClaveSocio);
            AssignProp("", false, dynavSocclavesocio_Internalname, "Values", (string)(dynavSocclavesocio.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td><td>") ;
            // The commercial model is a long value formatted with up to 10 digits, unlike the one-
            // and four-digit combos above.
            Combo( cmbavFilempmodcomercial, cmbavFilempmodcomercial_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0)), cmbavFilempmodcomercial_Jsonclick, "");
            context.WriteHtmlText( "</td><td>") ;
            DateEdit( edtavFchultaltlicini_Internalname, AV146FchUltAltLicIni, edtavFchultaltlicini_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            DateEdit( edtavFchultaltlicfin_Internalname, AV147FchUltAltLicFin, edtavFchultaltlicfin_Jsonclick);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"5\">") ;
            // The search button sets grid 85 and posts E'BUSCAREMPRESAS'., which EVT0H2 sends to
            // E180H2.
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", "", "btn-primario btn-shadow mt10 floatLeft", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'BUSCAREMPRESAS\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA010.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table2_11_0H2e( true) ;
         }
         else
         {
            wb_table2_11_0H2e( false) ;
         }
      }

      /// <summary>The page size and the record count beside the pager.</summary>
      protected void wb_table6_118_0H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // A borderless helper table. It holds the "Mostrando" caption, the page-size combo,
            // the record count and the "registro(s)" caption on one row.
            GxWebStd.gx_table_start( context, tblTbl_pag_aux_Internalname, tblTbl_pag_aux_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Caption( lblTextblock2_Internalname, "Mostrando", 1);
            context.WriteHtmlText( "</td><td>") ;
            // Changing the page size posts EVMOSTRANDO2.CLICK., which EVT0H2 dispatches to E110H2.
            Combo( cmbavMostrando2, cmbavMostrando2_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0)), cmbavMostrando2_Jsonclick, "EVMOSTRANDO2.CLICK.");
            context.WriteHtmlText( "</td><td>") ;
            // The record count is already a string, so it is shown as it is. Whether it can be
            // edited depends on edtavTotalregistors_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTotalregistors_Internalname, AV26TotalRegistors, StringUtil.RTrim( context.localUtil.Format( AV26TotalRegistors, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalregistors_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalregistors_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA010.htm");
            context.WriteHtmlText( "</td><td>") ;
            Caption( lblTextblock666_Internalname, "registro(s)", 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table6_118_0H2e( true) ;
         }
         else
         {
            wb_table6_118_0H2e( false) ;
         }
      }

      /// <summary>The current page's choice and the page count, between the pager's buttons.</summary>
      protected void wb_table8_145_0H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Caption( lblTextblock3_Internalname, "Página", 1);
            context.WriteHtmlText( "</td><td>") ;
            // Choosing a page posts EVPAGATUAL.CLICK., which EVT0H2 dispatches to E120H2. The page
            // number is turned into text with up to four digits.
            Combo( cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0)), cmbavPagatual_Jsonclick, "EVPAGATUAL.CLICK.");
            context.WriteHtmlText( "</td><td>") ;
            // The page count uses the same ZZZ9 format that SendCloseFormHiddens signs, so the
            // value displayed and the value signed are the same text.
            GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV16TotalPaginas), "ZZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_PELNORA010.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table8_145_0H2e( true) ;
         }
         else
         {
            wb_table8_145_0H2e( false) ;
         }
      }

      protected void START0H2( )
      {
         // Resetting wbLoad here lets WB0H0 draw the tables again for this request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // Generator metadata is added only outside single-page requests, and only when the
            // context exposes metadata. The description entry is always added.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Gestión de Empresas", 0) ;
         // The context's redirect location, user-return flag and handled flag are cleared before
         // STRUP0H0 runs, so EVT0H2 starts from a clean state.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP0H0( ) ;
      }

      protected void WS0H2( )
      {
         // Start must come first: EVT0H2 depends on the values STRUP0H0 has read and on wbErr
         // having been reset.
         START0H2( ) ;
         EVT0H2( ) ;
      }

      /// <summary>
      /// Runs the posted event: the buttons' and combos' events by name; a row's event (its row number
      /// after the name) first reads that row's posted values and checks their signature.
      /// </summary>
      protected void EVT0H2( )
      {
         // Events are dispatched only on a POST with no pending redirect, no user return and no
         // error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first letter is the event type, and only "E" events are dispatched. An
                  // event with any other type runs nothing, but wbHandled is still set at the end.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A button or combo event ends in a dot. For example, "EVMOSTRANDO2.CLICK."
                     // loses the E and the dot and becomes "VMOSTRANDO2.CLICK", which goes to
                     // E110H2.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        // context.wbHandled is set and dynload_actions is called before the
                        // handler is chosen, in the same order as in the row branch below.
                        dynload_actions( ) ;
                        if ( StringUtil.StrCmp(sEvt, "VMOSTRANDO2.CLICK") == 0 )
                        {
                           E110H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VPAGATUAL.CLICK") == 0 )
                        {
                           E120H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PRIMEIRO'") == 0 )
                        {
                           E130H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ANTERIOR'") == 0 )
                        {
                           E140H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PROXIMO'") == 0 )
                        {
                           E150H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ULTIMO'") == 0 )
                        {
                           E160H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           E170H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'BUSCAREMPRESAS'") == 0 )
                        {
                           E180H2 ();
                        }
                     }
                     else
                     {
                        // A grid-row event ends in a four-digit row number instead of a dot. For
                        // example, "VBTNLIBERAR.CLICK.0003" yields row 3 and "VBTNLIBERAR.CLICK.",
                        // which goes to E210H2 once the dot is removed.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        // The row text is converted to a number and the fraction is dropped.
                        // sGXsfl_85_idx is then padded back to four digits, so row 3 becomes
                        // "0003".
                        nGXsfl_85_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                        sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                        // The row's control names have to be set for this row before ReadRow,
                        // because every cgiGet there reads a name that depends on the row.
                        SubsflControlProps_852( ) ;
                        ReadRow( ) ;
                        CheckSecurityRow0H85( sGXsfl_85_idx) ;
                        // If the row's values fail CheckSecurityRow0H85, GxWebError is set and the
                        // method returns before any row event runs.
                        if ( GxWebError != 0 )
                        {
                           return  ;
                        }
                        if ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           if ( StringUtil.StrCmp(sEvt, "VBTNLIBERAR.CLICK") == 0 )
                           {
                              E210H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VBTNBLOQUEAR.CLICK") == 0 )
                           {
                              E220H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VBTNONOFF.CLICK") == 0 )
                           {
                              E230H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VBTNLICENCIAMENTO.CLICK") == 0 )
                           {
                              E240H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EDITARSUCURSAL'") == 0 )
                           {
                              E250H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'TROCAEMPRESA'") == 0 )
                           {
                              E260H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPOPUPHISTORICO.CLICK") == 0 )
                           {
                              E270H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VAUXEMPAMBIENTE.CONTROLVALUECHANGED") == 0 )
                           {
                              E280H2 ();
                           }
                        }
                     }
                  }
                  // Any non-empty event name marks the request as handled, even when no branch
                  // matched it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>The posted row's values that the row events and its signature (CheckSecurityRow0H85) read.</summary>
      protected void ReadRow( )
      {
         // Checkbox values are read with StrToBool from the posted text of this row's controls.
         AV160isLiberar = StringUtil.StrToBool( cgiGet( chkavIsliberar_Internalname));
         AV161isBloquear = StringUtil.StrToBool( cgiGet( chkavIsbloquear_Internalname));
         AV162isInativar = StringUtil.StrToBool( cgiGet( chkavIsinativar_Internalname));
         AV163isLicenciar = StringUtil.StrToBool( cgiGet( chkavIslicenciar_Internalname));
         // Numeric fields are parsed with CToN or Val, rounded to 18 places and then cast, so any
         // fraction left over is dropped. For example, "12.9" becomes 12.
         AV87EmpCodigoGrid = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigogrid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         AV88EmpSucStatusGrid = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavEmpsucstatusgrid_Internalname), "."), 18, MidpointRounding.ToEven));
         AV89EmpRUCGrid = cgiGet( edtavEmprucgrid_Internalname);
         AV81EmpNomComercialGrid = cgiGet( edtavEmpnomcomercialgrid_Internalname);
         AV90EmpCodDGISucursalGrid = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcoddgisucursalgrid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         AV91EmpChaveParceiroGrid = cgiGet( edtavEmpchaveparceirogrid_Internalname);
         AV113EmpModComercial = cgiGet( edtavEmpmodcomercial_Internalname);
         // The environment combos and status combo are read as shorts through Val, in the same way
         // as the status values.
         AV165auxEmpAmbiente = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAuxempambiente_Internalname), "."), 18, MidpointRounding.ToEven));
         AV97EmpNomSucursalGrid = cgiGet( edtavEmpnomsucursalgrid_Internalname);
         AV47AmbienteLicenca = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavAmbientelicenca_Internalname), "."), 18, MidpointRounding.ToEven));
         AV98EmpRazSocialGrid = cgiGet( edtavEmprazsocialgrid_Internalname);
      }

      protected void WE0H2( )
      {
         // If a redirect is already pending, the page neither refreshes nor closes the form.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set to true before Refresh runs.
            Rfr0gs = true;
            Refresh( ) ;
            // A redirect raised during Refresh also stops the form from being closed.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PA0H2( )
      {
         // The nDonePA flag keeps this setup to one run per page object, even if PA0H2 is called
         // again.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a normal (non-ajax) request, the company-code filter is given the initial
               // focus, and this is sent to the client through AssignAttri.
               GX_FocusControl = edtavFiltrocod_Internalname;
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

      /// <summary>Puts each combo's value back onto one of its listed values.</summary>
      protected void fix_multi_value_controls( )
      {
         // Each value is converted to text with the combo's digit count, checked with
         // getValidValue, and parsed back. When a combo has no items, the check is skipped and the
         // value is left unchanged.
         if ( cmbavEmpsucstatus.ItemCount > 0 )
         {
            AV39EmpSucStatus = (short)(Math.Round(NumberUtil.Val( cmbavEmpsucstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( cmbavStatussollicenca.ItemCount > 0 )
         {
            AV41StatusSolLicenca = (short)(Math.Round(NumberUtil.Val( cmbavStatussollicenca.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41StatusSolLicenca), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( cmbavTipobuscasocio.ItemCount > 0 )
         {
            AV125TipoBuscaSocio = (short)(Math.Round(NumberUtil.Val( cmbavTipobuscasocio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( dynavSocclavesocio.ItemCount > 0 )
         {
            // The partner key is a string, so it is checked directly, with no number conversion.
            AV128SocClaveSocio = dynavSocclavesocio.getValidValue(AV128SocClaveSocio);
         }
         if ( cmbavFilempmodcomercial.ItemCount > 0 )
         {
            AV115FilEmpModComercial = (long)(Math.Round(NumberUtil.Val( cmbavFilempmodcomercial.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV115FilEmpModComercial), 10, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV23Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV14PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // RF0H2 runs between the two hash steps. In full-ajax mode, GXKey is then reloaded
         // through send_integrity_footer_hashes.
         RF0H2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void gxnrGrddados_newrow( )
      {
         // This ajax response for new grid rows starts with fresh HTML headers.
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_852( ) ;
         // The loop ends only when nGXsfl_85_idx passes nRC_GXsfl_85, so each sendrow_852 call has
         // to move the index on.
         while ( nGXsfl_85_idx <= nRC_GXsfl_85 )
         {
            sendrow_852( ) ;
         }
         // The grid's container is returned as JSON for the client to add rows.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GrddadosContainer)) ;
      }

      /// <summary>The partner combo's list for an ajax call: each partner's key and name.</summary>
      protected void GXDLVvSOCCLAVESOCIO0H2( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // Outside ajax calls, the response is marked no-store so the partner list is not
            // cached.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         // The output is a JSON array whose first element is the list of {"c": key, "d": name}
         // pairs. With two partners it looks like [[{"c":"A","d":"X"},{"c":"B","d":"Y"}]].
         AddString( "[[") ;
         GXDLVvSOCCLAVESOCIO_data0H2( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // gxwrpcisep starts as the empty string set by initialize and becomes a comma after
            // the first entry, so only entries after the first are preceded by a comma.
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // When the list is empty, the result is [[],101]. This is the same 101 that the cursor
         // loop in GXDLVvSOCCLAVESOCIO_data0H2 stops on.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      protected void GXVvSOCCLAVESOCIO_html0H2( )
      {
         GXDLVvSOCCLAVESOCIO_data0H2( ) ;
         gxdynajaxindex = 1;
         // Existing items are removed except during an ajax refresh of dynamic controls. In that
         // case the new items are added to the ones already there.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavSocclavesocio.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavSocclavesocio.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // Once the list is filled, the chosen partner key is checked against it, just as
         // fix_multi_value_controls does.
         if ( dynavSocclavesocio.ItemCount > 0 )
         {
            AV128SocClaveSocio = dynavSocclavesocio.getValidValue(AV128SocClaveSocio);
         }
      }

      protected void GXDLVvSOCCLAVESOCIO_data0H2( )
      {
         // Both lists are cleared first, so the keys and names always have the same count and
         // their positions match.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor H000H2 */
         pr_default.execute(0);
         // Cursor 0 fills element 0 of the H000H2 buffers on each read. The loop stops when the
         // status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Keys are right-trimmed, which matches the right-trimmed current value set when the
            // combo is drawn. Names are added as read.
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H000H2_A1575SocClaveSocio[0]));
            gxdynajaxctrldescr.Add(H000H2_A1577SocRazaoSocial[0]);
            pr_default.readNext(0);
         }
         // Cursor 0 is closed here, after its last row has been read.
         pr_default.close(0);
      }

      protected void define_styles( )
      {
         // The theme's stylesheet comes first, with the cache-invalidation token added as a query
         // string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is 1-based, so idxLst runs from 1 up to Count. Each script name is
         // right-trimmed before it is added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202672417375697", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      public override void cleanup( )
      {
         // The buffer is flushed before the cursors are closed. Connections are closed only when
         // this page is the main program.
         flushBuffer();
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseCursors( )
      {
      }

      public override void initialize( )
      {
         // Every string field starts out empty rather than null, so the string concatenations and
         // comparisons in the rendering code never see a null.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         forbiddenHiddens = new GXProperties();
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         A156EmpRuc = "";
         AV167Pgmname = "";
         GX_FocusControl = "";
         sPrefix = "";
         lblTxbmensagembloqueio_Internalname = "";
         lblTxbmensagembloqueio_Caption = "";
         lblTxbmensagembloqueio_Jsonclick = "";
         lblTxtmensagem_Internalname = "";
         lblTxtmensagem_Caption = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Internalname = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Internalname = "";
         lblTxbtopo_Jsonclick = "";
         divOcultos_Internalname = "";
         edtavPonteirosdt_Internalname = "";
         edtavPonteirosdt_Jsonclick = "";
         chkavIsveiodamesmatela_Internalname = "";
         edtavCurrentpage_Internalname = "";
         edtavCurrentpage_Jsonclick = "";
         chkavIsexecrefresh_Internalname = "";
         edtavTotalregistrossdt_Internalname = "";
         edtavTotalregistrossdt_Jsonclick = "";
         chkavIsvaiaobanco_Internalname = "";
         edtavIsfilpordata_Internalname = "";
         edtavIsfilpordata_Jsonclick = "";
         lblJs_Internalname = "";
         lblJs_Caption = "";
         lblJs_Jsonclick = "";
         lblJs2_Internalname = "";
         lblJs2_Caption = "";
         lblJs2_Jsonclick = "";
         chkavIsonce_Internalname = "";
         lblJs3_Internalname = "";
         lblJs3_Caption = "";
         lblJs3_Jsonclick = "";
         sStyleString = "";
         subGrddados_Internalname = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         chkavIsliberar_Internalname = "";
         chkavIsbloquear_Internalname = "";
         chkavIsinativar_Internalname = "";
         chkavIslicenciar_Internalname = "";
         edtavBtnliberar_Internalname = "";
         edtavBtnbloquear_Internalname = "";
         edtavBtnonoff_Internalname = "";
         edtavBtnlicenciamento_Internalname = "";
         edtavEmpcodigogrid_Internalname = "";
         cmbavEmpsucstatusgrid_Internalname = "";
         AV89EmpRUCGrid = "";
         edtavEmprucgrid_Internalname = "";
         edtavEmpnomcomercialgrid_Internalname = "";
         edtavEmpcoddgisucursalgrid_Internalname = "";
         edtavEmpchaveparceirogrid_Internalname = "";
         edtavStatuslicencahtml_Internalname = "";
         cmbavEmpwlativogrid_Internalname = "";
         edtavDiasrestanteshtml_Internalname = "";
         edtavEmpmodcomercial_Internalname = "";
         cmbavAuxempambiente_Internalname = "";
         edtavPopuphistorico_Internalname = "";
         edtavEmpnomsucursalgrid_Internalname = "";
         cmbavAmbientelicenca_Internalname = "";
         edtavEmprazsocialgrid_Internalname = "";
         edtavCerfchvencimiento_Internalname = "";
         edtavFiltrocod_Internalname = "";
         gxwrpcisep = "";
         edtavTotalregistors_Internalname = "";
         edtavTotalpaginas_Internalname = "";
         hsh = "";
         edtavFiltrodesc_Internalname = "";
         AV35EmpRUC = "";
         edtavEmpruc_Internalname = "";
         edtavDtaini_Internalname = "";
         edtavDtafim_Internalname = "";
         cmbavEmpsucstatus_Internalname = "";
         cmbavStatussollicenca_Internalname = "";
         edtavEmpcoddgisucursal_Internalname = "";
         edtavDtasolini_Internalname = "";
         edtavDtasolfim_Internalname = "";
         cmbavTipobuscasocio_Internalname = "";
         edtavEmpchaveparceiro_Internalname = "";
         dynavSocclavesocio_Internalname = "";
         cmbavFilempmodcomercial_Internalname = "";
         edtavFchultaltlicini_Internalname = "";
         edtavFchultaltlicfin_Internalname = "";
         cmbavMostrando2_Internalname = "";
         cmbavPagatual_Internalname = "";
         GXEncryptionTmp = "";
         edtavStatuslicencahtml_Class = "";
         AV78auxEmpRUC = "";
         edtavEmprucgrid_Tooltiptext = "";
         edtavEmpnomcomercialgrid_Tooltiptext = "";
         edtavEmpchaveparceirogrid_Tooltiptext = "";
         edtavDiasrestanteshtml_Class = "";
         GXt_char1 = "";
         lblTxbsociodesc_Internalname = "";
         lblFilmodcomercial_Internalname = "";
         GXt_char3 = "";
         bttBtn_primeiro_Class = "";
         bttBtn_primeiro_Internalname = "";
         bttBtn_anterior_Class = "";
         bttBtn_anterior_Internalname = "";
         bttBtn_proximo_Class = "";
         bttBtn_proximo_Internalname = "";
         bttBtn_ultimo_Class = "";
         bttBtn_ultimo_Internalname = "";
         AV158auxRuc = "";
         tblTable21_Internalname = "";
         lblTxbcabecalho2_Internalname = "";
         lblTxbcabecalho2_Jsonclick = "";
         tblTable1_Internalname = "";
         tblTable4_Internalname = "";
         divSection3_Internalname = "";
         tblTable5_Internalname = "";
         divSection2_Internalname = "";
         divSection1_Internalname = "";
         tblTable6_Internalname = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         tblTable3_Internalname = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         cmbavPagatual_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         tblTbl_pag_aux_Internalname = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         cmbavMostrando2_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         lblTextblock666_Internalname = "";
         lblTextblock666_Jsonclick = "";
         tblTable2_Internalname = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock10_Internalname = "";
         lblTextblock10_Jsonclick = "";
         edtavFiltrocod_Jsonclick = "";
         edtavFiltrodesc_Jsonclick = "";
         edtavEmpruc_Jsonclick = "";
         edtavDtaini_Jsonclick = "";
         edtavDtafim_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Internalname = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock12_Internalname = "";
         lblTextblock12_Jsonclick = "";
         cmbavEmpsucstatus_Jsonclick = "";
         cmbavStatussollicenca_Jsonclick = "";
         edtavEmpcoddgisucursal_Jsonclick = "";
         edtavDtasolini_Jsonclick = "";
         edtavDtasolfim_Jsonclick = "";
         lblTxbsociodesc_Jsonclick = "";
         lblFilmodcomercial_Jsonclick = "";
         lblTextblock13_Internalname = "";
         lblTextblock13_Jsonclick = "";
         cmbavTipobuscasocio_Jsonclick = "";
         edtavEmpchaveparceiro_Jsonclick = "";
         dynavSocclavesocio_Jsonclick = "";
         cmbavFilempmodcomercial_Jsonclick = "";
         edtavFchultaltlicini_Jsonclick = "";
         edtavFchultaltlicfin_Jsonclick = "";
         bttBtnpesquisar_Internalname = "";
         bttBtnpesquisar_Jsonclick = "";
         subGrddados_Class = "";
         subGrddados_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         edtavBtnliberar_Jsonclick = "";
         edtavBtnbloquear_Jsonclick = "";
         edtavBtnonoff_Jsonclick = "";
         edtavBtnlicenciamento_Jsonclick = "";
         edtavEmpcodigogrid_Jsonclick = "";
         cmbavEmpsucstatusgrid_Jsonclick = "";
         edtavEmprucgrid_Jsonclick = "";
         edtavEmpnomcomercialgrid_Jsonclick = "";
         edtavEmpcoddgisucursalgrid_Jsonclick = "";
         edtavEmpchaveparceirogrid_Jsonclick = "";
         edtavStatuslicencahtml_Jsonclick = "";
         cmbavEmpwlativogrid_Jsonclick = "";
         edtavDiasrestanteshtml_Jsonclick = "";
         edtavEmpmodcomercial_Jsonclick = "";
         cmbavAuxempambiente_Jsonclick = "";
         edtavPopuphistorico_Jsonclick = "";
         edtavEmpnomsucursalgrid_Jsonclick = "";
         cmbavAmbientelicenca_Jsonclick = "";
         edtavEmprazsocialgrid_Jsonclick = "";
         edtavCerfchvencimiento_Jsonclick = "";
         subGrddados_Header = "";
         AV31BtnLiberar = "";
         AV33BtnBloquear = "";
         AV32BtnOnOff = "";
         AV110BtnLicenciamento = "";
         AV119StatusLicencaHTML = "";
         AV74DiasRestantesHtml = "";
         AV148PopUpHistorico = "";
         AV34BtnBaseHTML = "";
         A2132EmpCasaPrincipal = "";
         AV81EmpNomComercialGrid = "";
         AV91EmpChaveParceiroGrid = "";
         AV92EmpWLAtivoGrid = "";
         AV113EmpModComercial = "";
         AV97EmpNomSucursalGrid = "";
         AV98EmpRazSocialGrid = "";
         AV128SocClaveSocio = "";
         AV8FiltroDesc = "";
         AV37EmpChaveParceiro = "";
         AV26TotalRegistors = "";
         AV30SisObjNome = "";
         AV67StatusLicenca = "";
         AV105DiasRestantestxt = "";
         AV164url = "";
         AV56EmpWLAtivo = "";
         A1572ModComAtivo = "";
         A1575SocClaveSocio = "";
         AV149auxMsg = "";
         A1569ModComNome = "";
         // The session object is taken from the context once and kept in AV19WebSession for later
         // use.
         AV19WebSession = context.GetSession();
         Form = new GXWebForm();
         AV21Window = new GXWindow();
         GrddadosContainer = new GXWebGrid( context);
         GrddadosRow = new GXWebRow();
         AV136SDTFiltrosGestionDeEmpresas = new SdtSDTFiltrosGestionDeEmpresas(context);
         AV129SDTTNUC007 = new GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item>( context, "SDTTNUC007Item", "");
         AV18VariaveisGlobais = new SdtVariaveisGlobais(context);
         // Each one-element array holds the current row's column for a cursor. The arrays are
         // created before the DataStoreProvider because the provider is handed these same arrays
         // to fill.
         H000H2_A1574SocSequencial = new long[1] ;
         H000H2_A1575SocClaveSocio = new string[] {""} ;
         H000H2_A1577SocRazaoSocial = new string[] {""} ;
         AV25SDTBRead = new SdtSDTBread(context);
         AV137SDTTNUC007_Item = new SdtSDTTNUC007_SDTTNUC007Item(context);
         AV169GXV2 = new GxSimpleCollection<short>();
         H000H3_A1574SocSequencial = new long[1] ;
         H000H3_A1572ModComAtivo = new string[] {""} ;
         H000H3_A1575SocClaveSocio = new string[] {""} ;
         H000H3_A1569ModComNome = new string[] {""} ;
         H000H3_A1568ModComSequencial = new long[1] ;
         H000H4_A1574SocSequencial = new long[1] ;
         H000H5_A1569ModComNome = new string[] {""} ;
         H000H5_A1568ModComSequencial = new long[1] ;
         AV166aSDTTNUC007 = new GXBaseCollection<SdtSDTTNUC007_SDTTNUC007Item>( context, "SDTTNUC007Item", "");
         H000H6_A2132EmpCasaPrincipal = new string[] {""} ;
         H000H6_A1EmpCodigo = new long[1] ;
         H000H6_A156EmpRuc = new string[] {""} ;
         H000H7_A1285EmpSucStatus = new short[1] ;
         H000H7_A1EmpCodigo = new long[1] ;
         H000H7_A156EmpRuc = new string[] {""} ;
         H000H8_A1EmpCodigo = new long[1] ;
         H000H8_A1902EmpMigradaNube = new bool[] {false} ;
         H000H8_n1902EmpMigradaNube = new bool[] {false} ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The buffer groups are listed in cursor order: group 0 is H000H2 (partner sequence, key,
         // name), the cursor that GXDLVvSOCCLAVESOCIO_data0H2 opens as 0, and groups 1 to 6 belong
         // to H000H3 through H000H8.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelnora010__default(),
            new Object[][] {
                new Object[] {
               H000H2_A1574SocSequencial, H000H2_A1575SocClaveSocio, H000H2_A1577SocRazaoSocial
               }
               , new Object[] {
               H000H3_A1574SocSequencial, H000H3_A1572ModComAtivo, H000H3_A1575SocClaveSocio, H000H3_A1569ModComNome, H000H3_A1568ModComSequencial
               }
               , new Object[] {
               H000H4_A1574SocSequencial
               }
               , new Object[] {
               H000H5_A1569ModComNome, H000H5_A1568ModComSequencial
               }
               , new Object[] {
               H000H6_A2132EmpCasaPrincipal, H000H6_A1EmpCodigo, H000H6_A156EmpRuc
               }
               , new Object[] {
               H000H7_A1285EmpSucStatus, H000H7_A1EmpCodigo, H000H7_A156EmpRuc
               }
               , new Object[] {
               H000H8_A1EmpCodigo, H000H8_A1902EmpMigradaNube, H000H8_n1902EmpMigradaNube
               }
            }
         );
         // The program name is set after all other fields have been initialised.
         AV167Pgmname = "PELNORA010";
      }
   }
}
