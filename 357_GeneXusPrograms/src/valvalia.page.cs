/*
 * Serves one step of a receipt's entry as a web page. It checks a signed, encrypted query string
 * that carries the receipt's hash. It then draws the receipt's header, a payment entry, a grid of
 * the payments added and a barcode block, and turns posted clicks into handler calls.
 * ExecuteStartEvent runs PA6K2, which validates the query string, then START6K2, which resets the
 * drawing flags; RenderHtmlContent then runs WE6K2, Refresh and RF6K2. WB6K0 is entered several
 * times per draw: the shared flags wbLoad and wbEnd decide whether it writes the form's top or its
 * bottom, while sendrow_942 writes rows between them.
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
   /// Medios de pago (step 3 of a receipt's entry): the pieces of the page that stand in no part: its
   /// main piece, page cycle, the drawing of its form body (wb_table3_22_6K2 down to the closing of the
   /// outer table), the payment grid's refresh and rows, the combos' items (those of the same variables
   /// on renvivel031), the barcode house's click (the visibility routine S142, which its metadata's
   /// outputs name) and the declarations, worked out from the pieces beside it in the way the built
   /// pages (pelnora070, renvivel014) have them. The captions are the page's own where its pieces or
   /// messages name them, else the variables' names.
   /// </summary>
   public partial class valvalia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds a page that runs on its own: it makes its own context, loads the data stores into
      /// it, marks itself as the main object and sets the "Blank" theme without persisting it.
      /// </summary>
      public valvalia( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another object hosts the page: the caller's context is shared rather than
      /// created, IsMain stays false, and no data stores are loaded or theme set here.
      /// </summary>
      public valvalia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Entry point with the receipt's hash. The hash is stored before ExecutePrivate runs because
      /// initialize, which webExecute calls next, keeps a hash that is already set and only turns
      /// null into an empty string.
      /// </summary>
      public void execute( string aP0_HashCFE )
      {
         this.AV65HashCFE = aP0_HashCFE;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbavCfefmapagamento = new GXCombobox();
         cmbavCfemeiopagdescricao = new GXCombobox();
         cmbavCfecodbarcasa = new GXCombobox();
         cmbavCfecodbarmoneda = new GXCombobox();
         cmbavCfecodbarpagoeletronico = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The combos are created first because init_web_controls, reached later through PA6K2,
         // names them and adds their items. initialize then gives every field and object the
         // drawing reads its starting value.
         createObjects();
         initialize();
         initialize_properties( ) ;
         // In ajax call mode the master page is skipped entirely. Otherwise it is loaded by name
         // through the class loader, given this page as its data area and run.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an error-free ajax request gets either the JSON
            // response or, when a redirect is pending, only the headers, the redirect and the
            // queued ajax commands.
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
         // cleanup runs on every path, including ajax call mode and requests that failed the
         // query-string check.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA6K2 runs first so that the hash and GXKey are known before anything is drawn. It
         // returns 1 in ajax call mode and 0 otherwise, and START6K2 is skipped when PA6K2 set
         // GxWebError to 1.
         PA6K2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START6K2( ) ;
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
         // A non-empty dynamic URL becomes a BASE element, so relative links resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // The page's theme stylesheet comes first. The master page adds its own styles only when
         // the page is not wrapped on its own, that is when nGXWrapped is not 1.
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // The build number and the cache token are appended as query strings, so the script URLs
         // change whenever those values change.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // No enter-key handling is declared, in agreement with HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // When nGXWrapped is 0 the body starts fully transparent, written both as the
         // -moz-opacity property and as the standard opacity property.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same receipt: its hash goes again in the signed query string.
         GXEncryptionTmp = "valvalia.aspx"+UrlEncode(StringUtil.RTrim(AV65HashCFE));
         // The action is the page name plus the url-encoded hash, followed by a 6-character
         // checksum of that text, all encrypted with GXKey. PA6K2 undoes these steps in reverse
         // order, so both sides must build the text exactly the same way.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("valvalia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // These empty event fields are filled by the buttons' scripts before posting, and EVT6K2
         // reads them back.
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

      /// <summary>The signed total, salted with the page's name, as the post reading checks it.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The site key is read again here, so the hash does not depend on GXKey having been set
         // earlier in the request.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to this page. The total is hashed as formatted text: 1234.5
         // becomes "1,234.50" with this picture under comma grouping. A change to this picture
         // therefore changes the hashed text.
         forbiddenHiddens.Add("hshsalt", "hshVALVALIA");
         forbiddenHiddens.Add("cfetotmntpagar", context.localUtil.Format(AV14cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>The grid's collection and the receipt's header (which the post reads back), and the grid's row count.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Both structures travel as JSON in hidden fields, so the payment list and the receipt's
         // header survive the round trip without being read back from the grid's cells.
         GxWebStd.gx_hidden_field( context, "Sdtdig015saida", AV33SDTDIG015Saida.ToJSonString(false));
         GxWebStd.gx_hidden_field( context, "vSDTDIG001SAIDA", AV32SDTDig001Saida.ToJSonString(false));
         // The row count goes as plain digits with no grouping: 12 rows give "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_94", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_94), 8, 0, ",", "")));
         send_integrity_footer_hashes( ) ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // The page's own hidden fields come first, followed by the focus control, the ajax key,
         // the security token and the state, all inside the form. The scripts are included only
         // after the form closes.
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
         // Ajax call mode writes no body here. Otherwise the content sits in a div whose class is
         // the form's class with "-fx" appended, falling back to "Form": an empty class gives
         // "gx-ct-body Form-fx", and a class "X" gives "gx-ct-body X-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE6K2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT6K2( ) ;
      }

      /// <summary>
      /// Agrees with the data-HasEnter="false" attribute written on the body in RenderHtmlOpenForm.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same signed, encrypted link as the form's action in RenderHtmlOpenForm, using
      /// whatever GXKey holds at the moment of the call.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXEncryptionTmp = "valvalia.aspx"+UrlEncode(StringUtil.RTrim(AV65HashCFE));
         return formatLink("valvalia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "VALVALIA" ;
      }

      public override string GetPgmdesc( )
      {
         return "Medios de pago" ;
      }

      /// <summary>
      /// The first call writes the message and the tables down to the open payment grid; the grid's
      /// rows follow as they load, and the last call (wbEnd 94) closes the grid and writes the rest.
      /// </summary>
      protected void WB6K0( )
      {
         // In an ajax request the markup below is still built but is not written to the output.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the top part written once per draw. Whichever caller comes first,
         // sendrow_942 or RF6K2, writes it; later calls go straight to the end check.
         if ( ! wbLoad )
         {
            // Only in wrapped mode (nGXWrapped 1) does the page write its own headers and form
            // opening here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_VALVALIA.htm");
            wb_table1_3_6K2( true) ;
         }
         wbLoad = true;
         // wbEnd is 94 only after RF6K2 has sent the rows. It is reset to 0 first, so a later call
         // does not close the grid a second time.
         if ( wbEnd == 94 )
         {
            wbEnd = 0;
            // These closing tags match the div and table that wb_table3_22_6K2 opens, which it
            // also does only in wrapped mode.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            wb_table3_22_6K2e( true) ;
         }
      }

      /// <summary>
      /// The receipt (type, series, number), its due date and payment form, the payment entry (method,
      /// its amount, Agregar or Cambiar, Nuevo medio de pago), the added and total amounts, then the
      /// grid's table with its header; the grid's end and the barcode tables follow in wb_table3_22_6K2e.
      /// </summary>
      protected void wb_table3_22_6K2( bool wbgen )
      {
         // Nothing is written when wbgen is false.
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTxttipo_Internalname, "Tipo", 1);
            // The type, series and number edits take their enabled state from fields, so they can
            // be shown read-only. Their lengths of 40, 2 and 7 bound each input.
            Edit( edtavCfetipo_Internalname, AV79CFETipo, AV79CFETipo, 40, 1, edtavCfetipo_Enabled);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxtcfeserie2_Internalname, "Serie", 1);
            Edit( edtavCfeserie_Internalname, AV80CFESerie, AV80CFESerie, 2, 1, edtavCfeserie_Enabled);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxtcfenumero2_Internalname, "Número", 1);
            // The number is sent both raw and formatted: NToC with 7 digits and no decimals gives
            // "42" for 42, and the picture "ZZZZZZ9" blanks any leading zeros.
            Edit( edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81CFENumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV81CFENumero), "ZZZZZZ9")), 7, 1, edtavCfenumero_Enabled);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTxtdtavencimento_Internalname, "CFEDta Vencimento", 1);
            // The due date uses the "99/99/9999" picture for both its value and its display, and
            // its edit is always enabled.
            Edit( edtavCfedtavencimento_Internalname, context.localUtil.Format(AV52CFEDtaVencimento, "99/99/9999"), context.localUtil.Format( AV52CFEDtaVencimento, "99/99/9999"), 10, 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxbfmapagamento_Internalname, "Forma de pago", 1);
            // The combo's value is the payment form as a one-digit string, so a value of 2 selects
            // the item "2" added in init_web_controls.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfefmapagamento, cmbavCfefmapagamento_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV49CFEFmaPagamento), 1, 0)), 1, cmbavCfefmapagamento_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_VALVALIA.htm");
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"3\">") ;
            Label( lblTxtcabecalho2_Internalname, "Medio de Pago", 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock2_Internalname, "Medio de pago", 1);
            // The method combo is selected by its trimmed description text, not by a code.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfemeiopagdescricao, cmbavCfemeiopagdescricao_Internalname, StringUtil.RTrim( AV22CFEMeioPagDescricao), 1, cmbavCfemeiopagdescricao_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_VALVALIA.htm");
            // Each button posts a quoted event name ending in ".", which EVT6K2 strips and
            // matches. Renaming an event here needs the same name in its comparison there.
            Button( bttBtnnovo_Internalname, "Nuevo medio de pago", "btn-secundario", "E'NOVOMEIOPAGAMENTO'.");
            Button( bttButton1_Internalname, "Medios de pagos", "btn-secundario", "E'MEDIOS DE PAGOS'.");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock1_Internalname, "Valor", 1);
            Edit( edtavCfemeiopagvalor_Internalname, StringUtil.LTrim( StringUtil.NToC( AV18CFEMeioPagValor, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV18CFEMeioPagValor, "ZZZZZZZZZZZZZZ9.99")), 18, 1, 1);
            // IndexOf travels in an edit with the "Invisible" class and visibility from
            // edtavIndexof_Visible, so its value is posted with the form even when it is not seen.
            Edit( edtavIndexof_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48IndexOf), 4, 0, ",", "")), "", 4, edtavIndexof_Visible, 1, "Invisible");
            // The caption is a field, so the same button can read differently between posts.
            Button( bttBtnadd_Internalname, bttBtnadd_Caption, "btn-primario", "E'ADICIONAR'.");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTxtcabecalho28_Internalname, "Monto agregado", 1);
            // The added amount and the total use an 18-digit, 2-decimal raw value and a grouped
            // picture: 1234567.5 gives "1234567.50" raw and "1,234,567.50" shown. The width of 22
            // leaves room for the separators.
            Edit( edtavValoradicionado_Internalname, StringUtil.LTrim( StringUtil.NToC( AV43ValorAdicionado, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV43ValorAdicionado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 22, 1, edtavValoradicionado_Enabled);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxtcabecalho29_Internalname, lblTxtcabecalho29_Caption, 1);
            Edit( edtavCfetotmntpagar_Internalname, StringUtil.LTrim( StringUtil.NToC( AV14cfetotmntpagar, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV14cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")), 22, 1, edtavCfetotmntpagar_Enabled);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            Label( lblTxtmediopago_Internalname, "Medios de pago", 1);
            // The grid's wrapped mode follows the page's, and only in wrapped mode does the page
            // write the grid's table markup itself.
            Grid1Container.SetWrapped(nGXWrapped);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"Grid1ContainerDivS\" data-gxgridid=\"94\">") ;
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", subGrid1_Class, 0, "", "", 0, 0, " width: 100%;", "", "", 1);
               context.WriteHtmlText( "<tr>") ;
               // Four header cells, two of them blank over the row buttons, match the four cells
               // that each row writes in sendrow_942.
               foreach ( string title in new[] {"", "", "Medio de pago", "Valor"} )
               {
                  context.WriteHtmlText( "<th>") ;
                  context.SendWebValue( title) ;
                  context.WriteHtmlTextNl( "</th>") ;
               }
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
      }

      /// <summary>
      /// The barcode block (its house, then the fields that S142 shows or hides for Abitab and
      /// Redpagos), the second message, Avanzar and Volver.
      /// </summary>
      protected void wb_table3_22_6K2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The label and the two tables take their visibility from fields, so the barcode block
            // can be hidden or shown as a whole.
            Label( lblTxbcodbarras_Internalname, "Código de barras", lblTxbcodbarras_Visible);
            GxWebStd.gx_table_start( context, tblTblcasapagamento_Internalname, tblTblcasapagamento_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblcasapagamento_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock22_Internalname, "Casa de pago", 1);
            // Unlike the other combos, this one carries the event "EVCFECODBARCASA.CLICK.". EVT6K2
            // reduces it to "VCFECODBARCASA.CLICK" and calls E216K2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfecodbarcasa, cmbavCfecodbarcasa_Internalname, StringUtil.RTrim( AV53CFECodBarCasa), 1, cmbavCfecodbarcasa_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVCFECODBARCASA.CLICK."+"'", "svchar", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_VALVALIA.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_table_start( context, tblTblcamposcodbarra_Internalname, tblTblcamposcodbarra_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", tblTblcamposcodbarra_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock23_Internalname, "CFECod Bar Cod Empresa", 1);
            // Lengths bound the barcode fields: 3 characters for the company code, 7 digits for
            // the client number and 10 characters for the due date.
            Edit( edtavCfecodbarcodempresa_Internalname, AV54CFECodBarCodEmpresa, AV54CFECodBarCodEmpresa, 3, 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock20_Internalname, "CFECod Bar Nro Cliente", 1);
            Edit( edtavCfecodbarnrocliente_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55CFECodBarNroCliente), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV55CFECodBarNroCliente), "ZZZZZZ9")), 7, 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock11_Internalname, "CFECod Bar Fch Vencimiento", 1);
            Edit( edtavCfecodbarfchvencimiento_Internalname, context.localUtil.Format(AV56CFECodBarFchVencimiento, "99/99/9999"), context.localUtil.Format( AV56CFECodBarFchVencimiento, "99/99/9999"), 10, 1, 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock3_Internalname, "CFECod Bar Moneda", 1);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfecodbarmoneda, cmbavCfecodbarmoneda_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV57CFECodBarMoneda), 1, 0)), 1, cmbavCfecodbarmoneda_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_VALVALIA.htm");
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock21_Internalname, "CFECod Bar Imp Total", 1);
            // Amounts here use 13 characters with 2 decimals and the picture "Z,ZZZ,ZZZ,ZZ9.99".
            // The widest value, 9,999,999,999.99, is 16 characters, which is the width given.
            Edit( edtavCfecodbarimptotal_Internalname, StringUtil.LTrim( StringUtil.NToC( AV58CFECodBarImpTotal, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV58CFECodBarImpTotal, "Z,ZZZ,ZZZ,ZZ9.99")), 16, 1, 1);
            context.WriteHtmlText( "</td><td>") ;
            // The label and the edit have separate visibility fields, so both must be set together
            // or a caption can stand without its field.
            Label( lblTxbpagminimo_Internalname, "CFECod Bar Imp Minimo", lblTxbpagminimo_Visible);
            Edit( edtavCfecodbarimpminimo_Internalname, StringUtil.LTrim( StringUtil.NToC( AV62CFECodBarImpMinimo, 13, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV62CFECodBarImpMinimo, "Z,ZZZ,ZZZ,ZZ9.99")), 16, edtavCfecodbarimpminimo_Visible, 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTxbconta_Internalname, "CFECod Bar Cuenta", lblTxbconta_Visible);
            Edit( edtavCfecodbarcuenta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59CFECodBarCuenta), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV59CFECodBarCuenta), "ZZZZZZ9")), 7, edtavCfecodbarcuenta_Visible, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxbparcelas_Internalname, "CFECod Bar Cuota", lblTxbparcelas_Visible);
            Edit( edtavCfecodbarcuota_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60CFECodBarCuota), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV60CFECodBarCuota), "Z9")), 2, edtavCfecodbarcuota_Visible, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxbmora_Internalname, "CFECod Bar Mora", lblTxbmora_Visible);
            // The late-payment value is a single digit, and the picture "9" shows 0 as "0" rather
            // than as a blank.
            Edit( edtavCfecodbarmora_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61CFECodBarMora), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV61CFECodBarMora), "9")), 1, edtavCfecodbarmora_Visible, 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTxbmediopago_Internalname, "CFECod Bar Pago Eletronico", lblTxbmediopago_Visible);
            // The electronic-payment combo takes its visibility from the control's own Visible
            // property rather than from a field.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfecodbarpagoeletronico, cmbavCfecodbarpagoeletronico_Internalname, StringUtil.RTrim( AV82CFECodBarPagoEletronico), 1, cmbavCfecodbarpagoeletronico_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", cmbavCfecodbarpagoeletronico.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_VALVALIA.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, "", "", lblTxtmensagem2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_VALVALIA.htm");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            // Volver posts 'LINKDIGITACAO' and Avanzar posts 'AVANCAR', and both are matched in
            // EVT6K2.
            Button( bttBtnvoltar_Internalname, "Volver", "btn-secundario btn-voltar", "E'LINKDIGITACAO'.");
            Button( bttBtnavancar_Internalname, "Avanzar", "btn-primario", "E'AVANCAR'.");
            // The "Arriba" label sits inside a link to the form's own anchor, so it returns to the
            // top of the page without posting.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, (short)(0), "HLP_VALVALIA.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            wb_table2_11_6K2e( true) ;
         }
      }

      protected void wb_table1_3_6K2e( bool wbgen )
      {
      }

      /// <summary>
      /// Writes a text block with the "TextBlock" class. visible is passed straight through, so 0
      /// hides the caption.
      /// </summary>
      void Label( string name, string caption, int visible )
      {
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, (short)(0), "HLP_VALVALIA.htm");
      }

      /// <summary>
      /// value is the raw text and formatted is the display text. length fills both length slots of
      /// the control, and cls defaults to "Attribute".
      /// </summary>
      void Edit( string name, string value, string formatted, int length, int visible, int enabled, string cls = "Attribute" )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, cls, "", "", "", "", visible, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_VALVALIA.htm");
      }

      /// <summary>
      /// Sets grid 94 with no row, then posts evt. Single quotes in evt are escaped, so
      /// "E'AVANCAR'." is written as E\'AVANCAR\'. inside the quoted script argument.
      /// </summary>
      void Button( string name, string caption, string cls, string evt )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(94), 2, 0)+",null);", caption, "", 5, caption, "", "", cls, 1, 1, "standard", "'',false,'"+evt.Replace("'", "\\'")+"'", "", "", context.GetButtonType( ), "HLP_VALVALIA.htm");
      }

      protected void START6K2( )
      {
         // Resetting wbLoad and wbEnd makes WB6K0 write the form's top again and not close the
         // grid early.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("description", "Medios de pago", 0) ;
         // Clears any pending redirect target and user return, since EVT6K2 skips dispatch while
         // nUserReturn is 1.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP6K0( ) ;
      }

      protected void WS6K2( )
      {
         START6K2( ) ;
         EVT6K2( ) ;
      }

      /// <summary>
      /// The page's events: the wizard's link back, Agregar, Avanzar, the two windows' buttons, the
      /// barcode house's click, and a row's Alterar and Excluir (the row posted as _EventRowId).
      /// </summary>
      protected void EVT6K2( )
      {
         // Only POST requests dispatch events, and dispatch is also skipped after a redirect, a
         // user return or an error.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name.
                  // "E'ADICIONAR'." gives type "E" and, once the trailing "." is dropped, the name
                  // "'ADICIONAR'".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Only "E"-type names ending in "." are dispatched; any other name is only
                  // marked as handled.
                  if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     if ( StringUtil.StrCmp(sEvt, "'LINKDIGITACAO'") == 0 )
                     {
                        E116K2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'ADICIONAR'") == 0 )
                     {
                        E126K2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'AVANCAR'") == 0 )
                     {
                        E136K2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'NOVOMEIOPAGAMENTO'") == 0 )
                     {
                        E146K2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'MEDIOS DE PAGOS'") == 0 )
                     {
                        E156K2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "VCFECODBARCASA.CLICK") == 0 )
                     {
                        E216K2 ();
                     }
                     else if ( ( StringUtil.StrCmp(sEvt, "VALTERAR.CLICK") == 0 ) || ( StringUtil.StrCmp(sEvt, "VEXCLUIR.CLICK") == 0 ) )
                     {
                        // The row comes from _EventRowId as a number: "0003" gives 3. The number
                        // must lie between 1 and the list's count, or the click is ignored.
                        nGXsfl_94_idx = (int)(NumberUtil.Val( EvtRowId, "."));
                        if ( ( nGXsfl_94_idx > 0 ) && ( nGXsfl_94_idx <= AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Count ) )
                        {
                           // The clicked payment becomes the list's current item before its
                           // handler runs, so the handler sees that payment as current.
                           AV33SDTDIG015Saida.gxTpr_Cfemeiopag.CurrentItem = (SdtSDTDIG015Saida_CFEMeioPagItem)(AV33SDTDIG015Saida.gxTpr_Cfemeiopag.Item(nGXsfl_94_idx));
                           if ( StringUtil.StrCmp(sEvt, "VALTERAR.CLICK") == 0 )
                           {
                              E186K2 ();
                           }
                           else
                           {
                              E196K2 ();
                           }
                        }
                     }
                  }
                  // The event is marked handled even when its name matches nothing above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>The barcode house's click: the fields of the chosen house shown, the others hidden.</summary>
      protected void E216K2( )
      {
         S142 ();
      }

      protected void WE6K2( )
      {
         // Nothing is drawn while a redirect is pending. The check is repeated after Refresh,
         // because the refresh can ask for a redirect itself.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // Only wrapped mode closes the form here.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>The receipt's hash from the signed query string, as renvivel031 and renvivel029 link it.</summary>
      protected void PA6K2( )
      {
         // nDonePA makes the decoding and the combo setup run once per request.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // Decoding happens only for a non-empty query string, with no earlier error, outside
            // ajax call and full-ajax modes.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The decoded text is the page name, the hash and a 6-character checksum. For a
               // 40-character hash it is 59 characters long: the last 6 must equal the checksum of
               // the first 53, and the first 13 must be "valvalia.aspx".
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "valvalia.aspx")), "valvalia.aspx") == 0 ) )
               {
                  // What remains after dropping the checksum and the 13-character page name (40
                  // characters in that example) becomes the query string that GetFirstPar reads
                  // below.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "valvalia.aspx")))) ;
               }
               else
               {
                  // A wrong checksum or page name ends in a 403 page. GxWebError 1 then keeps
                  // START6K2 and the page body from running.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // The first parameter, "HashCFE", sets the hash only when no parameters were taken yet
            // and no entry point was called.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( nGotPars == 0 ) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "HashCFE");
               toggleJsOutput = isJsOutputEnabled( );
               if ( ! entryPointCalled )
               {
                  AV65HashCFE = gxfirstwebparm;
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // The combos get their items on each request, after the hash has been read.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void before_start_formulas( )
      {
         AV91Pgmname = "VALVALIA";
         context.Gx_err = 0;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The stylesheet is named after the current theme, for example "Blank.css" under the theme
      /// the stand-alone constructor sets.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("valvalia.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>The combos' items, those of the same variables on renvivel031; the methods' combo is filled by S122.</summary>
      protected void init_web_controls( )
      {
         // The names are the posted field names. The item values are the strings the drawing
         // compares against, so "0" from Str(0,1,0) is the "(Ninguno)" item.
         cmbavCfefmapagamento.Name = "vCFEFMAPAGAMENTO";
         cmbavCfefmapagamento.WebTags = "";
         cmbavCfefmapagamento.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
         cmbavCfefmapagamento.addItem("1", "Contado", 0);
         cmbavCfefmapagamento.addItem("2", "Crédito", 0);
         cmbavCfemeiopagdescricao.Name = "vCFEMEIOPAGDESCRICAO";
         cmbavCfemeiopagdescricao.WebTags = "";
         cmbavCfecodbarcasa.Name = "vCFECODBARCASA";
         cmbavCfecodbarcasa.WebTags = "";
         // The house combo starts with an empty item, so a house left empty matches it.
         cmbavCfecodbarcasa.addItem("", "", 0);
         cmbavCfecodbarcasa.addItem("A", "Abitab", 0);
         cmbavCfecodbarcasa.addItem("R", "Redpagos", 0);
         cmbavCfecodbarmoneda.Name = "vCFECODBARMONEDA";
         cmbavCfecodbarmoneda.WebTags = "";
         // Currency 0 has a blank caption, so no currency shows as an empty choice.
         cmbavCfecodbarmoneda.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavCfecodbarmoneda.addItem("1", "UYU (Peso uruguayo)", 0);
         cmbavCfecodbarmoneda.addItem("2", "USD (Dólar estadounidense)", 0);
         cmbavCfecodbarpagoeletronico.Name = "vCFECODBARPAGOELETRONICO";
         cmbavCfecodbarpagoeletronico.WebTags = "";
         // The electronic-payment combo has no empty item, so it always shows "Sí" or "No".
         cmbavCfecodbarpagoeletronico.addItem("S", "Sí", 0);
         cmbavCfecodbarpagoeletronico.addItem("N", "No", 0);
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF6K2( ) ;
      }

      /// <summary>The refresh event, then the grid's load over the payment list.</summary>
      protected void RF6K2( )
      {
         // In ajax call mode the old rows are cleared, so the grid is rebuilt rather than appended
         // to.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         // wbStart 94 marks the grid as open. The row index restarts at 1, and its padded form
         // "0001" names the first row's controls.
         wbStart = 94;
         nGXsfl_94_idx = 1;
         sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
         SubsflControlProps_942( ) ;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", subGrid1_Class);
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            E176K2 ();
            E206K2 ();
            // Rows are counted from the index, which starts at 1 and gains 1 per row. Three rows
            // leave it at 4 and the count at 3, which SendCloseFormHiddens posts as nRC_GXsfl_94.
            nRC_GXsfl_94 = nGXsfl_94_idx-1;
            // wbEnd 94 tells WB6K0 to close the grid and write the bottom of the form on this
            // call.
            wbEnd = 94;
            WB6K0( ) ;
         }
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 0 ;
      }

      /// <summary>
      /// Names the row's four controls with the padded row number: row 12 gives "vALTERAR_0012",
      /// "vEXCLUIR_0012", "CTLCFEMEIOPAGDESCRICAO_0012" and "CTLCFEMEIOPAGVALOR_0012", so each name
      /// is unique per row.
      /// </summary>
      protected void SubsflControlProps_942( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_94_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_94_idx;
         edtavCtlcfemeiopagdescricao_Internalname = "CTLCFEMEIOPAGDESCRICAO_"+sGXsfl_94_idx;
         edtavCtlcfemeiopagvalor_Internalname = "CTLCFEMEIOPAGVALOR_"+sGXsfl_94_idx;
      }

      /// <summary>
      /// Uses the same naming as SubsflControlProps_942, but from sGXsfl_94_fel_idx instead of the
      /// current row's index.
      /// </summary>
      protected void SubsflControlProps_fel_942( )
      {
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_94_fel_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_94_fel_idx;
         edtavCtlcfemeiopagdescricao_Internalname = "CTLCFEMEIOPAGDESCRICAO_"+sGXsfl_94_fel_idx;
         edtavCtlcfemeiopagvalor_Internalname = "CTLCFEMEIOPAGVALOR_"+sGXsfl_94_fel_idx;
      }

      /// <summary>One payment of the list: Alterar and Excluir (each posting its click with the row), its method and amount.</summary>
      protected void sendrow_942( )
      {
         // The row's controls are renamed for this row before anything is written.
         sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
         SubsflControlProps_942( ) ;
         // Calling WB6K0 first means the first row writes the form's top and the grid's header
         // before itself. Later rows find wbLoad set and write nothing there.
         WB6K0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
         {
            // Every row gets the "Odd" class when the grid has a class. With no grid class,
            // subGrid1_Linesclass keeps whatever it held.
            subGrid1_Linesclass = subGrid1_Class+"Odd";
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The gxrow attribute carries the padded index, which is the same value the row's
            // buttons send as their row.
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" gxrow=\""+sGXsfl_94_idx+"\"><td>") ;
         }
         RowButton( edtavAlterar_Internalname, "Alterar", "EVALTERAR.CLICK.");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td><td>") ;
         }
         RowButton( edtavExcluir_Internalname, "Excluir", "EVEXCLUIR.CLICK.");
         ROClassString = "Attribute";
         // The row shows the list's current item, so the caller must move CurrentItem to each
         // payment before calling. The two cells read that item's description and amount.
         SdtSDTDIG015Saida_CFEMeioPagItem item = (SdtSDTDIG015Saida_CFEMeioPagItem)AV33SDTDIG015Saida.gxTpr_Cfemeiopag.CurrentItem;
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td><td>") ;
         }
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfemeiopagdescricao_Internalname,StringUtil.RTrim( item.gxTpr_Cfemeiopagdescricao),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcfemeiopagdescricao_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcfemeiopagdescricao_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)94,(short)0,(short)-1,(short)-1,(bool)true,"","start",(bool)true,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td><td>") ;
         }
         // The amount has 18 digits and 2 decimals and is aligned to the end: 1234.5 gives
         // "1234.50" both raw and shown, since this picture has no group separators.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfemeiopagvalor_Internalname,StringUtil.LTrim( StringUtil.NToC( item.gxTpr_Cfemeiopagvalor, 18, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( item.gxTpr_Cfemeiopagvalor, "ZZZZZZZZZZZZZZ9.99")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcfemeiopagvalor_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavCtlcfemeiopagvalor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)18,(short)0,(short)0,(short)94,(short)0,(short)-1,(short)-1,(bool)true,"","end",(bool)false,""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         Grid1Container.AddRow(Grid1Row);
         // The index moves on after the row is added and the names are rebuilt for the next row,
         // so after the last row the index is one more than the row count.
         nGXsfl_94_idx = nGXsfl_94_idx+1;
         sGXsfl_94_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
         SubsflControlProps_942( ) ;
      }

      /// <summary>
      /// Unlike Button, it passes the padded row number, as in setGridEvt(94,0003), so the post
      /// carries the row in _EventRowId for EVT6K2.
      /// </summary>
      void RowButton( string name, string caption, string evt )
      {
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt(94,"+sGXsfl_94_idx+");", caption, "", 5, caption, "", "", "btn-link", 1, 1, "standard", "'',false,'"+evt+"'", "", "", context.GetButtonType( ), "HLP_VALVALIA.htm");
      }

      protected void sendsecurityrow_942( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>The rows' values carry no signature of their own (their amounts are read-only copies of the list the post reads back).</summary>
      protected void CheckSecurityRow6K94( string sGXChecksfl_idx )
      {
      }

      public override void initialize( )
      {
         // Gives each string that the drawing and the event parsing use a starting value of empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GXDecQS = "";
         gxfirstwebparm = "";
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GX_FocusControl = "";
         hsh = "";
         // Keeps a hash that execute stored before webExecute reached here; only null becomes
         // empty.
         AV65HashCFE = AV65HashCFE ?? "";
         Form = new GXWebForm();
         // The grid container is bound to the context, and RF6K2 and sendrow_942 fill it with
         // properties and rows.
         Grid1Container = new GXWebGrid( context);
         // The session and each structure below get fresh instances here. The two collections are
         // later written as JSON into the form's hidden fields.
         AV6WebSession = context.GetSession();
         AV5SDTBRead = new SdtSDTBread(context);
         AV24VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV32SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV33SDTDIG015Saida = new SdtSDTDIG015Saida(context);
         AV31SDTDIG015Entrada = new SdtSDTDIG015Entrada(context);
         AV37SDTDIG015SaidaMeioPag = new SdtSDTDIG015Saida_CFEMeioPagItem(context);
         AV38SDTDIG013Entrada = new SdtSDTDIG013Entrada(context);
         AV42SDTDIG008Saida = new SdtSDTDIG008Saida(context);
         AV50SDTDIG008Entrada = new SdtSDTDIG008Entrada(context);
         AV23SDTDIG014Entrada = new SdtSDTDIG014Entrada(context);
         AV26SDTDIG014Saida = new SdtSDTDIG014Saida(context);
         AV29SDTDIGMeioPagamentoItem = new SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem(context);
         AV85SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         AV86SDTDIG008Saida_Refer = new SdtSDTDIG008Saida_ReferItem(context);
         AV87SDTDIG002Saida_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
         AV35Window = new GXWindow();
         AV79CFETipo = "";
         AV80CFESerie = "";
         AV22CFEMeioPagDescricao = "";
         AV53CFECodBarCasa = "";
         AV54CFECodBarCodEmpresa = "";
         AV82CFECodBarPagoEletronico = "";
         AV63CFECodBarTipDocumento = 0;
         AV64CFECodBarNroDocumento = 0;
         AV36ErroDsc = "";
         AV40Alterar = "";
         AV41Excluir = "";
         AV66SessionDig001Saida = "";
         AV67SessionDig008Saida = "";
         AV68SessionDIG015 = "";
         AV69sessionIsDigitando = "";
         // Both dates start at DateTime.MinValue.
         AV52CFEDtaVencimento = DateTime.MinValue;
         AV56CFECodBarFchVencimiento = DateTime.MinValue;
         GXt_char1 = "";
         // One-element buffers receive the columns of the single query registered below: a company
         // code, its payment-form setting and a null flag for that setting.
         H006K2_A1EmpCodigo = new long[1] ;
         H006K2_A2330EmpPersonalizacionFmaPagamento = new short[1] ;
         H006K2_n2330EmpPersonalizacionFmaPagamento = new bool[] {false} ;
         // The provider binds those buffers to valvalia__default, so each fetch writes its columns
         // into them.
         pr_default = new DataStoreProvider(context, new valvalia__default(),
            new Object[][] {
                new Object[] {
               H006K2_A1EmpCodigo, H006K2_A2330EmpPersonalizacionFmaPagamento, H006K2_n2330EmpPersonalizacionFmaPagamento
               }
            }
         );
         // The same name that GetPgmname returns.
         AV91Pgmname = "VALVALIA";
      }

      private short nGotPars ;
      private short gxajaxcallmode ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short GxWebError ;
      private short wbEnd ;
      private short wbStart ;
      private short AV48IndexOf ;
      private short AV49CFEFmaPagamento ;
      private short AV57CFECodBarMoneda ;
      private short AV60CFECodBarCuota ;
      private short AV61CFECodBarMora ;
      private short AV63CFECodBarTipDocumento ;
      private short AV84EmpPersonalizacionFmaPagamento ;
      private short A2330EmpPersonalizacionFmaPagamento ;
      private short GXt_int2 ;
      private short subGrid1_Islastpage ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Backcolorstyle ;
      /// <summary>
      /// Number of rows sent in the last draw, posted back in the hidden field nRC_GXsfl_94.
      /// </summary>
      private int nRC_GXsfl_94 ;
      /// <summary>
      /// Current grid row, starting at 1; sGXsfl_94_idx holds the same number padded to four
      /// digits, "0001".
      /// </summary>
      private int nGXsfl_94_idx=1 ;
      private int nGXsfl_94_fel_idx=1 ;
      private int nGXsfl_94_bak_idx=1 ;
      private int AV55CFECodBarNroCliente ;
      private int AV59CFECodBarCuenta ;
      private int AV81CFENumero ;
      private int AV88GXV1 ;
      private int AV93GXV4 ;
      private int AV94GXV5 ;
      private int AV95GXV6 ;
      private int subGrid1_Width ;
      private int edtavCfetipo_Enabled ;
      private int edtavCfeserie_Enabled ;
      private int edtavCfenumero_Enabled ;
      private int edtavCfetotmntpagar_Enabled ;
      private int edtavValoradicionado_Enabled ;
      private int edtavIndexof_Visible ;
      private int edtavAlterar_Enabled ;
      private int edtavExcluir_Enabled ;
      private int edtavCtlcfemeiopagdescricao_Enabled ;
      private int edtavCtlcfemeiopagvalor_Enabled ;
      private int lblTxbcodbarras_Visible ;
      private int tblTblcasapagamento_Visible ;
      private int tblTblcamposcodbarra_Visible ;
      private int lblTxbpagminimo_Visible ;
      private int edtavCfecodbarimpminimo_Visible ;
      private int lblTxbconta_Visible ;
      private int edtavCfecodbarcuenta_Visible ;
      private int lblTxbparcelas_Visible ;
      private int edtavCfecodbarcuota_Visible ;
      private int lblTxbmora_Visible ;
      private int edtavCfecodbarmora_Visible ;
      private int lblTxbmediopago_Visible ;
      private long A1EmpCodigo ;
      /// <summary>
      /// The total to pay. It is drawn read-only and also hashed in the form's footer.
      /// </summary>
      private decimal AV14cfetotmntpagar ;
      private decimal AV18CFEMeioPagValor ;
      private decimal AV43ValorAdicionado ;
      private decimal AV58CFECodBarImpTotal ;
      private decimal AV62CFECodBarImpMinimo ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXDecQS ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string hsh ;
      private string sStyleString ;
      private string ROClassString ;
      private string GXt_char1 ;
      private string AV91Pgmname ;
      private string sGXsfl_94_idx="0001" ;
      private string sGXsfl_94_fel_idx="0001" ;
      /// <summary>
      /// The receipt's hash, set by execute or from the query string, and placed again in the
      /// form's signed link.
      /// </summary>
      private string AV65HashCFE ;
      private string AV79CFETipo ;
      private string AV80CFESerie ;
      private string AV22CFEMeioPagDescricao ;
      private string AV53CFECodBarCasa ;
      private string AV54CFECodBarCodEmpresa ;
      private string AV82CFECodBarPagoEletronico ;
      private int AV64CFECodBarNroDocumento ;
      private string AV36ErroDsc ;
      private string AV40Alterar ;
      private string AV41Excluir ;
      private string AV66SessionDig001Saida ;
      private string AV67SessionDig008Saida ;
      private string AV68SessionDIG015 ;
      private string AV69sessionIsDigitando ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Header ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem2_Caption ;
      private string lblTxtcabecalho29_Caption ;
      private string bttBtnadd_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxtmensagem2_Jsonclick ;
      private string lblTxtcabecalho_Jsonclick ;
      private string lblTxbtopo_Jsonclick ;
      private string lblWizardpasso1_Jsonclick ;
      private string lblWizardpasso2_Jsonclick ;
      private string lblWizardpasso3_Jsonclick ;
      private string lblWizardpasso4_Jsonclick ;
      private string lblWizardpasso5_Jsonclick ;
      private string edtavCfetipo_Jsonclick ;
      private string edtavCfeserie_Jsonclick ;
      private string edtavCfenumero_Jsonclick ;
      private string edtavCfedtavencimento_Jsonclick ;
      private string cmbavCfefmapagamento_Jsonclick ;
      private string edtavIndexof_Jsonclick ;
      private string cmbavCfemeiopagdescricao_Jsonclick ;
      private string edtavCfemeiopagvalor_Jsonclick ;
      private string edtavValoradicionado_Jsonclick ;
      private string edtavCfetotmntpagar_Jsonclick ;
      private string edtavAlterar_Jsonclick ;
      private string edtavExcluir_Jsonclick ;
      private string edtavCtlcfemeiopagdescricao_Jsonclick ;
      private string edtavCtlcfemeiopagvalor_Jsonclick ;
      private string cmbavCfecodbarcasa_Jsonclick ;
      private string edtavCfecodbarcodempresa_Jsonclick ;
      private string edtavCfecodbarnrocliente_Jsonclick ;
      private string edtavCfecodbarfchvencimiento_Jsonclick ;
      private string cmbavCfecodbarmoneda_Jsonclick ;
      private string edtavCfecodbarimptotal_Jsonclick ;
      private string edtavCfecodbarimpminimo_Jsonclick ;
      private string edtavCfecodbarcuenta_Jsonclick ;
      private string edtavCfecodbarcuota_Jsonclick ;
      private string edtavCfecodbarmora_Jsonclick ;
      private string cmbavCfecodbarpagoeletronico_Jsonclick ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtcabecalho_Internalname ;
      private string lblWizardpasso1_Internalname ;
      private string lblWizardpasso2_Internalname ;
      private string lblWizardpasso3_Internalname ;
      private string lblWizardpasso4_Internalname ;
      private string lblWizardpasso5_Internalname ;
      private string divDivwizardsteps_Internalname ;
      private string lblTxttipo_Internalname ;
      private string divDivtipo_Internalname ;
      private string edtavCfetipo_Internalname ;
      private string lblTxtcfeserie2_Internalname ;
      private string divDivserie_Internalname ;
      private string edtavCfeserie_Internalname ;
      private string lblTxtcfenumero2_Internalname ;
      private string divDivnumero_Internalname ;
      private string edtavCfenumero_Internalname ;
      private string tblTblcfenumeroserie_Internalname ;
      private string lblTxtdtavencimento_Internalname ;
      private string edtavCfedtavencimento_Internalname ;
      private string divBlocodtavencimento_Internalname ;
      private string lblTxbfmapagamento_Internalname ;
      private string cmbavCfefmapagamento_Internalname ;
      private string divBlocofmapagamento_Internalname ;
      private string lblTxtcabecalho2_Internalname ;
      private string divSection3_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string edtavIndexof_Internalname ;
      private string lblTxtcabecalho28_Internalname ;
      private string lblTxtcabecalho29_Internalname ;
      private string cmbavCfemeiopagdescricao_Internalname ;
      private string bttBtnnovo_Internalname ;
      private string divSection5_Internalname ;
      private string edtavCfemeiopagvalor_Internalname ;
      private string bttBtnadd_Internalname ;
      private string divBtnadicionar_Internalname ;
      private string edtavValoradicionado_Internalname ;
      private string edtavCfetotmntpagar_Internalname ;
      private string divSection4_Internalname ;
      private string lblTxtmediopago_Internalname ;
      private string divSection6_Internalname ;
      private string tblTable4_Internalname ;
      private string edtavAlterar_Internalname ;
      private string edtavExcluir_Internalname ;
      private string edtavCtlcfemeiopagdescricao_Internalname ;
      private string edtavCtlcfemeiopagvalor_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTxbcodbarras_Internalname ;
      private string divSection7_Internalname ;
      private string lblTextblock22_Internalname ;
      private string cmbavCfecodbarcasa_Internalname ;
      private string tblTblcasapagamento_Internalname ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock11_Internalname ;
      private string edtavCfecodbarcodempresa_Internalname ;
      private string edtavCfecodbarnrocliente_Internalname ;
      private string edtavCfecodbarfchvencimiento_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock21_Internalname ;
      private string lblTxbpagminimo_Internalname ;
      private string cmbavCfecodbarmoneda_Internalname ;
      private string edtavCfecodbarimptotal_Internalname ;
      private string edtavCfecodbarimpminimo_Internalname ;
      private string lblTxbconta_Internalname ;
      private string lblTxbparcelas_Internalname ;
      private string lblTxbmora_Internalname ;
      private string edtavCfecodbarcuenta_Internalname ;
      private string edtavCfecodbarcuota_Internalname ;
      private string edtavCfecodbarmora_Internalname ;
      private string lblTxbmediopago_Internalname ;
      private string cmbavCfecodbarpagoeletronico_Internalname ;
      private string tblTblcamposcodbarra_Internalname ;
      private string bttButton1_Internalname ;
      private string tblTable5_Internalname ;
      private string lblTxtmensagem2_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnavancar_Internalname = "BTNAVANCAR" ;
      private string lblTxbtopo_Internalname ;
      private DateTime AV52CFEDtaVencimento ;
      private DateTime AV56CFECodBarFchVencimiento ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool gx_BV94 ;
      private bool n2330EmpPersonalizacionFmaPagamento ;
      /// <summary>
      /// The names and formatted values hashed into the hidden "hsh" field at the form's end.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private IGxSession AV6WebSession ;
      private GXCombobox cmbavCfefmapagamento ;
      private GXCombobox cmbavCfemeiopagdescricao ;
      private GXCombobox cmbavCfecodbarcasa ;
      private GXCombobox cmbavCfecodbarmoneda ;
      private GXCombobox cmbavCfecodbarpagoeletronico ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWindow AV35Window ;
      private IDataStoreProvider pr_default ;
      private long[] H006K2_A1EmpCodigo ;
      private short[] H006K2_A2330EmpPersonalizacionFmaPagamento ;
      private bool[] H006K2_n2330EmpPersonalizacionFmaPagamento ;
      private SdtSDTBread AV5SDTBRead ;
      private SdtVariaveisGlobais AV24VariaveisGlobais ;
      private SdtSDTDig001Saida AV32SDTDig001Saida ;
      /// <summary>
      /// The payment list. Its Cfemeiopag collection feeds the grid, and row events index into it
      /// from 1.
      /// </summary>
      private SdtSDTDIG015Saida AV33SDTDIG015Saida ;
      private SdtSDTDIG015Entrada AV31SDTDIG015Entrada ;
      private SdtSDTDIG015Saida_CFEMeioPagItem AV37SDTDIG015SaidaMeioPag ;
      private SdtSDTDIG013Entrada AV38SDTDIG013Entrada ;
      private SdtSDTDIG008Saida AV42SDTDIG008Saida ;
      private SdtSDTDIG008Entrada AV50SDTDIG008Entrada ;
      private SdtSDTDIG014Entrada AV23SDTDIG014Entrada ;
      private SdtSDTDIG014Saida AV26SDTDIG014Saida ;
      private SdtSDTDIGMeiosPagamento_SDTDIGMeiosPagamentoItem AV29SDTDIGMeioPagamentoItem ;
      private SdtSDTDIG006Entrada AV85SDTDIG006Entrada ;
      private SdtSDTDIG008Saida_ReferItem AV86SDTDIG008Saida_Refer ;
      private SdtSDTDIG002Saida_CFEsItem AV87SDTDIG002Saida_CFE ;
   }

}
