/*
 * Serves the receipt-entry web page: it is reached with a receipt hash, either through execute or
 * through a signed query string, and answers full page loads and postbacks. For a full request,
 * webExecute hands the page to the master page. ExecuteStartEvent runs PA6J2, which checks the
 * signed query string and reads the hash, and then START6J2. Posted events go from DispatchEvents
 * to EVT6J2, which routes each event name to its handler or to a message on the page. Drawing runs
 * from WE6J2 through Refresh into WB6J0, which draws the header once, guarded by wbLoad;
 * sendrow_3382 then adds the grid rows and advances the shared row counters. The hidden fields
 * written at close carry an encrypted hash over the receipt type and the four type flags, to be
 * compared when the page is posted back.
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
   /// Digitación de CFE (the receipt's items entry, grid 338 version): the pieces of the page that
   /// stand in no part: its main piece (the receipt's hash as its parameter, as renvivel028, pnuc550
   /// and renvivel031 open it), page cycle and event dispatch, drawing (WB6J0 and wb_table19_301, the
   /// controls in init_default_properties' order, captioned with the page's own captions where its
   /// pieces set them, else the controls' names), the items grid's rows, initialize, and the
   /// routines that its events call and no version holds (S112-S262, S242), worked out in the way the
   /// built pages (renvivel028, renvivel035) have them. Confirm is posted by Button5 (ENTER), the
   /// add-item ('NOVO PRODUTO') by Nuevo ítem and Agregar ítem, the reload after the import ('NEXT')
   /// runs E126J2; the other events that the page's scripts and hidden buttons fire, and the grid
   /// rows' Editar and Eliminar, have no handler in any version: they answer that on the page.
   /// </summary>
   public partial class renvivel029 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry used when the page is the top-level program. It builds its own context and loads the
      /// data stores before any data is read, then marks itself as the main program and sets the
      /// Blank theme.
      /// </summary>
      public renvivel029( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used when another program runs this page inside its own context. Session, output and
      /// data stores are then the caller's, and IsMain stays false.
      /// </summary>
      public renvivel029( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The hash is stored before the cycle starts so drawing can use it. PA6J2 replaces it from
      /// the request only when parameters were not yet read and the request is not an Ajax call.
      /// </summary>
      public void execute( string aP0_HashCFE )
      {
         this.AV247HashCFE = aP0_HashCFE;
         ExecutePrivate();
      }

      protected override void ExecutePrivate( )
      {
         // isStatic is cleared before webExecute, so the request is processed as a live page.
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The control objects are created fresh on every request, and webExecute calls this ahead
         // of initialize and initialize_properties. The drawing code reads their Visible and
         // Enabled properties, so none of them may be null when WB6J0 runs.
         radavCfeanulacao = new GXRadio();
         cmbavCfetpooperacion = new GXCombobox();
         cmbavCfecobranzapropia = new GXCombobox();
         chkavIsomitircamposremito = new GXCheckbox();
         cmbavCfeimpformato = new GXCombobox();
         cmbavCfeivaaldia = new GXCombobox();
         radavCfesecretoprofesional = new GXRadio();
         chkavCfemndencriptar = new GXCheckbox();
         chkavEditavelmnd = new GXCheckbox();
         chkavEditavelrcp = new GXCheckbox();
         chkavEditavelitem = new GXCheckbox();
         cmbavCfeiteindfaturacao = new GXCombobox();
         chkavEditavelitedsc = new GXCheckbox();
         cmbavCfeiteageresponsavel = new GXCombobox();
         cmbavCfeexpclaventa = new GXCombobox();
         cmbavCfeexpmodventa = new GXCombobox();
         cmbavCfeexpviatransporte = new GXCombobox();
         cmbavCfetottipmoeda = new GXCombobox();
         cmbavCfemntbruto = new GXCombobox();
         cmbavCfetiptranslado = new GXCombobox();
         cmbavCfepagocuentaterceros = new GXCombobox();
         cmbavCfeindcomprame = new GXCombobox();
         cmbavCfemrcterceiros = new GXCombobox();
         chkavIspropeditavel = new GXCheckbox();
         chkavIseticket = new GXCheckbox();
         chkavIsefactura = new GXCheckbox();
         chkavIseremito = new GXCheckbox();
         chkavIseresguardo = new GXCheckbox();
         cmbavParformatov21 = new GXCombobox();
         cmbavCfeacimaui = new GXCombobox();
         chkavFlagcotacao = new GXCheckbox();
      }

      public override void webExecute( )
      {
         // The order matters: the controls must exist before properties are set on them, and
         // initialize must give every field its empty value before any drawing or event code reads
         // it.
         createObjects();
         initialize();
         initialize_properties( ) ;
         // In Ajax call mode the master page is skipped entirely and only cleanup runs. Otherwise
         // the master page is loaded by name through ClassLoader, given this page as its data
         // area, and then executed.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request that raised no web error, output is enabled again, because WB6J0
            // disables it for Ajax requests. The body is then the JSON response, or, when a
            // redirect is pending, only the headers plus the redirect to wjLoc and the queued
            // commands.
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
         // cleanup runs on every path, including the Ajax and error paths.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA6J2 runs first so the hash and any 403 from a bad query string are known. START6J2
         // runs only when this is not an Ajax call and GxWebError is still 0, so a rejected
         // signature never reaches STRUP6J0. The caller receives 1 for Ajax call mode and 0
         // otherwise.
         PA6J2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START6J2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Meta tags and meta-equiv entries come from Form.Meta, to which START6J2 adds the
         // description.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are skipped when the page is drawn wrapped (nGXWrapped 1), because
         // the page then renders its own head.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // Each script URL carries a version query, the build number or the cache-invalidation
         // token, so browsers fetch new copies after a change.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" matches HasEnterEvent returning true, so the client knows an ENTER
         // event exists.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // When nGXWrapped is 0 the body starts fully transparent; the colours come from
         // Form.Backcolor and Form.Textcolor.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back with the receipt's hash in the signed query string.
         GXEncryptionTmp = "renvivel029.aspx"+UrlEncode(StringUtil.RTrim(AV247HashCFE));
         // Worked example: for hash ABC, GXEncryptionTmp is renvivel029.aspx followed by the
         // encoded ABC. Its 6-character checksum is appended, and the whole string is encrypted
         // with GXKey, which PA6J2 has loaded from the site key. PA6J2 later reverses exactly
         // these steps, so the page name, the checksum length and the key must stay in step with
         // it.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("renvivel029.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // These three hidden fields are what EVT6J2 reads to learn the event name, grid and row
         // of a post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input placed first in the form. Under HTML's implicit submission
         // rules, pressing Enter in a field cannot submit through it.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput records whether script output is on at this point of the render.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>The items and the message captions that STRUP6J0 reads back, and the grid's row count.</summary>
      protected void SendCloseFormHiddens( )
      {
         // The output items collection goes to the client as an Ajax attribute on Ajax requests,
         // and as a hidden SDT field on full loads.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtdig008saida", AV52SDTDIG008Saida);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtdig008saida", AV52SDTDIG008Saida);
         }
         // The values that STRUP6J0 checks against "hsh" before any event runs.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt ties the hash to this page's name, so a hash copied from another page's form
         // does not match.
         forbiddenHiddens.Add("hshsalt", "hsh"+"RENVIVEL029");
         // Only the receipt type and the four receipt-kind flags are covered. Adding or removing
         // an entry changes the hashed string, so this list has to match the one rebuilt when the
         // post is checked.
         forbiddenHiddens.Add("CFETipo", StringUtil.RTrim( context.localUtil.Format( AV292CFETipo, "")));
         forbiddenHiddens.Add("IseTicket", StringUtil.BoolToStr( AV115IseTicket));
         forbiddenHiddens.Add("IseFactura", StringUtil.BoolToStr( AV128IseFactura));
         forbiddenHiddens.Add("IseRemito", StringUtil.BoolToStr( AV119IseRemito));
         forbiddenHiddens.Add("IseResguardo", StringUtil.BoolToStr( AV120IseResguardo));
         // The hash of the properties' string form, encrypted with the site key, travels in the
         // hidden field hsh.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The row count of grid 338 as digits only, up to 8 of them. WB6J0 sets it to the index
         // minus one.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_338", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_338), 8, 0, ",", "")));
         // The message and script captions are written back as hidden fields so their current text
         // survives the postback.
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEMITEM_Caption", lblTxtmensagemitem_Caption);
         GxWebStd.gx_hidden_field( context, "TXBJAVASCRIPTDINAMICO_Caption", lblTxbjavascriptdinamico_Caption);
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEMRCP_Caption", lblTxtmensagemrcp_Caption);
         GxWebStd.gx_hidden_field( context, "TXTMENSAGEM_Caption", lblTxtmensagem_Caption);
         // The enabled state of the three name fields, for the mandante, receiver and owner, as
         // numbers of up to 5 digits.
         GxWebStd.gx_hidden_field( context, "vCFEMNDRAZSOCIAL_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemndrazsocial_Enabled), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCFERCPRAZSOCIAL_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfercprazsocial_Enabled), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCFEPRMRZNSOC_Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeprmrznsoc_Enabled), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The closing sequence is fixed: page hiddens first, then focus, the Ajax encryption key,
         // the security token, components, server commands and state, and only then the form end.
         // Scripts are written after the form is closed.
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
         // The body div is written only for full, error-free requests; Ajax calls get the JSON
         // response from webExecute instead.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // With an empty Form.Class the class is "gx-ct-body Form-fx"; with a class such as
            // Wide it would be "gx-ct-body Wide-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE6J2 refreshes and draws the page content inside that div.
            WE6J2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Every posted event goes through EVT6J2; nothing else routes events on this page.
         EVT6J2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Must stay true while the form advertises data-HasEnter and Button5 posts ENTER.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // This is the bare page address with no signed query string. PA6J2 checks a signature
         // only when a query string is present.
         return formatLink("renvivel029.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "RENVIVEL029" ;
      }

      public override string GetPgmdesc( )
      {
         return "Digitación de CFE" ;
      }

      /// <summary>
      /// The first call writes the header, type, series and number, the receipt's options, the
      /// mandante and receiver, the item's entry (wb_table12_224, then wb_table19_301) and opens the
      /// items grid; the grid's last call (wbEnd 338) closes it and writes the rest of the page.
      /// </summary>
      protected void WB6J0( )
      {
         // On Ajax requests the drawing is done with output disabled, so only values and
         // properties reach the client; webExecute enables output again to write the JSON.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first call in a cycle, which START6J2 ensures. Later calls
         // from sendrow_3382 skip this whole header block.
         if ( ! wbLoad )
         {
            // When drawn wrapped, the page writes its own head and opening form tag here instead
            // of relying on the master page.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // The main message label shows lblTxtmensagem_Caption, which EventMissing and
            // RoutineMissing rewrite.
            Text( lblTxtmensagem_Internalname, lblTxtmensagem_Caption, 1);
            Text( lblTxtcabecalho_Internalname, "Txtcabecalho", 1);
            Text( lblWizardpasso1_Internalname, "Wizardpasso1", 1);
            Text( lblWizardpasso2_Internalname, "Wizardpasso2", 1);
            Text( lblWizardpasso3_Internalname, "Wizardpasso3", 1);
            Text( lblWizardpasso4_Internalname, "Wizardpasso4", 1);
            Text( lblWizardpasso5_Internalname, "Wizardpasso5", 1);
            Text( lblTxtmensagemrcp_Internalname, lblTxtmensagemrcp_Caption, 1);
            Text( lblTxttipo_Internalname, "Txttipo", 1);
            // The type field's enabled flag comes from edtavCfetipo_Enabled. Its value is also
            // hashed, so it is meant to be shown rather than changed.
            Edit( edtavCfetipo_Internalname, AV292CFETipo, 1, edtavCfetipo_Enabled);
            Text( lblTxtcfeserie2_Internalname, "Txtcfeserie2", 1);
            Edit( edtavCfeserie_Internalname, AV168CFESerie, 1, edtavCfeserie_Enabled);
            Text( lblTxtcfenumero2_Internalname, "Txtcfenumero2", 1);
            // The number is shown as plain digits, up to 7 of them, with no decimals.
            Edit( edtavCfenumero_Internalname, StringUtil.LTrimStr( (decimal)(AV169CFENumero), 7, 0), edtavCfenumero_Visible, edtavCfenumero_Enabled);
            Text( lblTextblock_Internalname, "Textblock", 1);
            Text( lblTxbeditar_Internalname, lblTxbeditar_Caption, lblTxbeditar_Visible);
            Text( lblTxbreferencias_Internalname, "Txbreferencias", lblTxbreferencias_Visible);
            Text( lblTextblock2_Internalname, "Textblock2", 1);
            // Radio and combo controls take their current value as a string, and the options and
            // state come from the control objects built in createObjects.
            GxWebStd.gx_radio_ctrl( context, radavCfeanulacao, radavCfeanulacao_Internalname, AV190CFEAnulacao, "", radavCfeanulacao.Visible, radavCfeanulacao.Enabled, 0, 0, "", "Attribute", "", "", 0, "", "'"+""+"'"+",false,"+"'"+""+"'", "", "HLP_RENVIVEL029.htm");
            Text( lblTxbajudaanulacao_Internalname, lblTxbajudaanulacao_Caption, 1);
            Text( lblTxtdtaemi_Internalname, lblTxtdtaemi_Caption, 1);
            // Dates are formatted with the 99/99/9999 picture; an unset date keeps
            // DateTime.MinValue from initialize.
            Edit( edtavCfedatemiss_Internalname, context.localUtil.Format(AV144CFEDatEmiss, "99/99/9999"), 1, 1);
            Text( lblTxtfechavalor_Internalname, lblTxtfechavalor_Caption, lblTxtfechavalor_Visible);
            Edit( edtavCfefechavalor_Internalname, context.localUtil.Format(AV305CFEFechaValor, "99/99/9999"), edtavCfefechavalor_Visible, 1);
            Text( lblTxtajudafvalor_Internalname, lblTxtajudafvalor_Caption, lblTxtajudafvalor_Visible);
            Text( lblTxttipoperacao_Internalname, "Txttipoperacao", lblTxttipoperacao_Visible);
            Text( lblTextblock4_Internalname, "Textblock4", lblTextblock4_Visible);
            // Numeric combos pass their value as trimmed text with type int, for example 2 digits
            // for the operation type and 1 for collection.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetpooperacion, cmbavCfetpooperacion_Internalname, StringUtil.LTrimStr( (decimal)(AV179CFETpoOperacion), 2, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfetpooperacion.Visible, cmbavCfetpooperacion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxtajudatpooperacion_Internalname, lblTxtajudatpooperacion_Caption, lblTxtajudatpooperacion_Visible);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfecobranzapropia, cmbavCfecobranzapropia_Internalname, StringUtil.Str( (decimal)(AV272CFECobranzaPropia), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfecobranzapropia.Visible, cmbavCfecobranzapropia.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxbajudacobpropia_Internalname, lblTxbajudacobpropia_Caption, lblTxbajudacobpropia_Visible);
            Text( lblTxbreferenciarcfe_Internalname, "Txbreferenciarcfe", 1);
            // Boolean checkboxes write BoolToStr of their variable and use "true" as the checked
            // value.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsomitircamposremito_Internalname, StringUtil.BoolToStr( AV202isOmitirCamposRemito), "", "", chkavIsomitircamposremito.Visible, chkavIsomitircamposremito.Enabled, "true", "", "", "Attribute", "", "", "");
            Text( lblTxbformatoimpresion_Internalname, "Txbformatoimpresion", 1);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeimpformato, cmbavCfeimpformato_Internalname, StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfeimpformato.Visible, cmbavCfeimpformato.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxbivaaldia_Internalname, "Txbivaaldia", lblTxbivaaldia_Visible);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeivaaldia, cmbavCfeivaaldia_Internalname, AV346CFEIvaAlDia, 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfeivaaldia.Visible, cmbavCfeivaaldia.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxbctrlsecreto_Internalname, "Txbctrlsecreto", 1);
            Text( lblTxtajudasecreto_Internalname, lblTxtajudasecreto_Caption, 1);
            GxWebStd.gx_radio_ctrl( context, radavCfesecretoprofesional, radavCfesecretoprofesional_Internalname, AV230CFESecretoProfesional, "", radavCfesecretoprofesional.Visible, radavCfesecretoprofesional.Enabled, 0, 0, "", "Attribute", "", "", 0, "", "'"+""+"'"+",false,"+"'"+""+"'", "", "HLP_RENVIVEL029.htm");
            Text( lblTxttitulomnd_Internalname, "Txttitulomnd", 1);
            // This checkbox is bound to a string variable whose checked value is "S", not "true".
            GxWebStd.gx_checkbox_ctrl( context, chkavCfemndencriptar_Internalname, AV185CFEMndEncriptar, "", "", chkavCfemndencriptar.Visible, chkavCfemndencriptar.Enabled, "S", "", "", "Attribute", "", "", "");
            Text( lblTxtajudamnd_Internalname, lblTxtajudamnd_Caption, 1);
            Text( lblTxtmandante_Internalname, "Txtmandante", 1);
            Edit( edtavCfemndrazsocial_Internalname, AV183CFEMndRazSocial, 1, edtavCfemndrazsocial_Enabled);
            Text( lblTxbjavascriptfixomandante_Internalname, lblTxbjavascriptfixomandante_Caption, 1);
            GxWebStd.gx_checkbox_ctrl( context, chkavEditavelmnd_Internalname, StringUtil.BoolToStr( AV184editavelMnd), "", "", chkavEditavelmnd.Visible, chkavEditavelmnd.Enabled, "true", "", "", "Attribute", "", "", "");
            Text( lblTxbeditmnd_Internalname, lblTxbeditmnd_Caption, 1);
            // An empty event string makes Button draw a type-0 button that posts no event.
            Button( bttBtnnovomandante_Internalname, "Btnnovomandante", bttBtnnovomandante_Visible, "");
            Text( lblTxttitulorcp2_Internalname, "Txttitulorcp2", 1);
            Text( lblTextblock1_Internalname, "Textblock1", 1);
            Edit( edtavCfercprazsocial_Internalname, AV44CFERcpRazSocial, 1, edtavCfercprazsocial_Enabled);
            Text( lblTxbjavascriptfixo_Internalname, lblTxbjavascriptfixo_Caption, 1);
            GxWebStd.gx_checkbox_ctrl( context, chkavEditavelrcp_Internalname, StringUtil.BoolToStr( AV121editavelRcp), "", "", chkavEditavelrcp.Visible, chkavEditavelrcp.Enabled, "true", "", "", "Attribute", "", "", "");
            // The item code is written as an integer of up to 10 digits, and
            // edtavCaditecodigo_Visible decides whether it shows.
            Edit( edtavCaditecodigo_Internalname, StringUtil.LTrimStr( (decimal)(AV62CadIteCodigo), 10, 0), edtavCaditecodigo_Visible, 1);
            Text( lblTxbajudareceboleta_Internalname, lblTxbajudareceboleta_Caption, 1);
            Text( lblTxbeditrcp_Internalname, lblTxbeditrcp_Caption, 1);
            Button( bttBtnnovorecebedor_Internalname, "Btnnovorecebedor", bttBtnnovorecebedor_Visible, "");
            Text( lblTxtcabecalho22_Internalname, "Txtcabecalho22", 1);
            // The item entry table is drawn before the grid opens, so grid 338 follows it in the
            // markup.
            wb_table12_224_6J2( true) ;
            // The grid takes the page's wrapping mode. Both the row cells and the close of the
            // grid test it through GetWrapped.
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl338( ) ;
         }
         // Setting wbLoad here means every further call in this cycle only handles the grid's end.
         wbLoad = true;
         // Only a call made after wbEnd has been set to 338 closes the grid. wbEnd is reset to 0
         // first, so the closing runs once.
         if ( wbEnd == 338 )
         {
            wbEnd = 0;
            // nGXsfl_338_idx points one past the last row sent. For example, three rows move it
            // from 1 to 4, giving nRC_GXsfl_338 = 3.
            nRC_GXsfl_338 = (int)(nGXsfl_338_idx-1);
            // In wrapped mode the rows were written as real table rows, so only the table and div
            // need closing.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Unwrapped, the grid is an empty div that the client fills from the grid's data.
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv\""+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container);
               // The full grid definition is sent as a hidden field only on plain page loads. Ajax
               // and SPA requests receive it through ajax_rsp_assign_grid.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               // The row values go through gx_hidden_field on Ajax or SPA requests and as a
               // literal input on full loads. The literal input quotes GridValuesHidden in single
               // quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData"+"V", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerData"+"V"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            // TOTAL_GRID is an empty div that stands after the grid.
            GxWebStd.gx_div_start( context, "TOTAL_GRID", 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            Text( lblTxtexportacion_Internalname, "Txtexportacion", lblTxtexportacion_Visible);
            Text( lblTxtcfeexpclaventa_Internalname, "Txtcfeexpclaventa", 1);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeexpclaventa, cmbavCfeexpclaventa_Internalname, AV155CFEExpClaVenta, 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfeexpclaventa.Visible, cmbavCfeexpclaventa.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxtajudaexpclaventa_Internalname, lblTxtajudaexpclaventa_Caption, 1);
            Text( lblTxtcfeexpmodventa_Internalname, "Txtcfeexpmodventa", 1);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeexpmodventa, cmbavCfeexpmodventa_Internalname, StringUtil.LTrimStr( (decimal)(AV156CFEExpModVenta), 2, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfeexpmodventa.Visible, cmbavCfeexpmodventa.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxtcfeexpviatransporte_Internalname, "Txtcfeexpviatransporte", 1);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeexpviatransporte, cmbavCfeexpviatransporte_Internalname, StringUtil.Str( (decimal)(AV157CFEExpViaTransporte), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfeexpviatransporte.Visible, cmbavCfeexpviatransporte.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxtcabecalho99_Internalname, "Txtcabecalho99", 1);
            Text( lblTxblbltipmoeda_Internalname, "Txblbltipmoeda", lblTxblbltipmoeda_Visible);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetottipmoeda, cmbavCfetottipmoeda_Internalname, AV26CFETotTipMoeda, 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfetottipmoeda.Visible, cmbavCfetottipmoeda.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxbtottipcambio_Internalname, "Txbtottipcambio", lblTxbtottipcambio_Visible);
            Text( lblDatacotacao_Internalname, lblDatacotacao_Caption, lblDatacotacao_Visible);
            // The exchange rate is shown with 3 decimals in a field up to 8 characters wide.
            Edit( edtavCfetottipcambio_Internalname, StringUtil.LTrimStr( AV27CFETotTipCambio, 8, 3), edtavCfetottipcambio_Visible, edtavCfetottipcambio_Enabled);
            Text( lblTxbeditarcotacao_Internalname, lblTxbeditarcotacao_Caption, 1);
            Text( lblTxbmntbruto_Internalname, "Txbmntbruto", lblTxbmntbruto_Visible);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfemntbruto, cmbavCfemntbruto_Internalname, StringUtil.Str( (decimal)(AV111CFEMntBruto), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfemntbruto.Visible, cmbavCfemntbruto.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxbimesi_Internalname, "Txbimesi", lblTxbimesi_Visible);
            // IMESI is shown with 2 decimals in a field up to 18 characters wide.
            Edit( edtavImesi_Internalname, StringUtil.LTrimStr( AV136IMESI, 18, 2), edtavImesi_Visible, 1);
            Text( lblTxbidcompra_Internalname, lblTxbidcompra_Caption, lblTxbidcompra_Visible);
            Edit( edtavCfeidcompra_Internalname, AV151CFEIdCompra, edtavCfeidcompra_Visible, 1);
            Text( lblTxbajudanridentcompra_Internalname, lblTxbajudanridentcompra_Caption, lblTxbajudanridentcompra_Visible);
            Text( lblTxbtiptranslado_Internalname, "Txbtiptranslado", lblTxbtiptranslado_Visible);
            Text( lblTxbpagotercero_Internalname, "Txbpagotercero", lblTxbpagotercero_Visible);
            Text( lblTbindcomprame_Internalname, "Tbindcomprame", lblTbindcomprame_Visible);
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfetiptranslado, cmbavCfetiptranslado_Internalname, StringUtil.LTrimStr( (decimal)(AV129CFETipTranslado), 2, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfetiptranslado.Visible, cmbavCfetiptranslado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfepagocuentaterceros, cmbavCfepagocuentaterceros_Internalname, StringUtil.Str( (decimal)(AV281CFEPagoCuentaTerceros), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfepagocuentaterceros.Visible, cmbavCfepagocuentaterceros.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeindcomprame, cmbavCfeindcomprame_Internalname, StringUtil.Str( (decimal)(AV304CFEIndCompraME), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCfeindcomprame.Visible, cmbavCfeindcomprame.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxbmercterceiro_Internalname, "Txbmercterceiro", lblTxbmercterceiro_Visible);
            // The third-party goods flag is boolean, but it is drawn as a char combo through
            // BoolToStr.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfemrcterceiros, cmbavCfemrcterceiros_Internalname, StringUtil.BoolToStr( AV219CFEMrcTerceiros), 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfemrcterceiros.Visible, cmbavCfemrcterceiros.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxbrazaoprop_Internalname, "Txbrazaoprop", lblTxbrazaoprop_Visible);
            Edit( edtavCfeprmrznsoc_Internalname, AV220CFEPrmRznSoc, 1, edtavCfeprmrznsoc_Enabled);
            Text( lblTxbjavascriptfixoprop_Internalname, lblTxbjavascriptfixoprop_Caption, 1);
            GxWebStd.gx_checkbox_ctrl( context, chkavIspropeditavel_Internalname, StringUtil.BoolToStr( AV222isPropEditavel), "", "", chkavIspropeditavel.Visible, chkavIspropeditavel.Enabled, "true", "", "", "Attribute", "", "", "");
            Text( lblTxbevtprmrznsocialclick_Internalname, "Txbevtprmrznsocialclick", lblTxbevtprmrznsocialclick_Visible);
            Text( lblTxbeditprop_Internalname, lblTxbeditprop_Caption, 1);
            Button( bttBtnnovoproprietario_Internalname, "Btnnovoproprietario", bttBtnnovoproprietario_Visible, "");
            Text( lblTxbsubtot_Internalname, "Txbsubtot", 1);
            Text( lblTxbretperc_Internalname, lblTxbretperc_Caption, lblTxbretperc_Visible);
            Text( lblTxbsubdesc_Internalname, "Txbsubdesc", lblTxbsubdesc_Visible);
            Text( lblTxbsubadic_Internalname, "Txbsubadic", lblTxbsubadic_Visible);
            Text( lblTxbinfadccfe_Internalname, "Txbinfadccfe", 1);
            Text( lblTxbadenda_Internalname, "Txbadenda", 1);
            // Button5 posts "EENTER."; EVT6J2 strips the type letter and the trailing dot and runs
            // E146J2 for ENTER.
            Button( bttButton5_Internalname, "Button5", 1, "EENTER.");
            Text( lblTxtmensagem2_Internalname, lblTxtmensagem2_Caption, 1);
            // The back button carries no event, so it posts nothing to EVT6J2.
            Button( bttBtnvoltar_Internalname, "Btnvoltar", 1, "");
            Text( lblTxbtopo_Internalname, "Txbtopo", 1);
            Text( lblTxbhtmltotalgrid_Internalname, lblTxbhtmltotalgrid_Caption, 1);
            Text( lblTxbjavascriptdinamico_Internalname, lblTxbjavascriptdinamico_Caption, 1);
            Text( lblTxbjsanchors_Internalname, lblTxbjsanchors_Caption, 1);
            Text( lblTxbjavascript_Internalname, lblTxbjavascript_Caption, 1);
            // These four kind flags are ordinary checkboxes here, yet their values are among those
            // hashed into hsh by SendCloseFormHiddens.
            GxWebStd.gx_checkbox_ctrl( context, chkavIseticket_Internalname, StringUtil.BoolToStr( AV115IseTicket), "", "", chkavIseticket.Visible, chkavIseticket.Enabled, "true", "", "", "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIsefactura_Internalname, StringUtil.BoolToStr( AV128IseFactura), "", "", chkavIsefactura.Visible, chkavIsefactura.Enabled, "true", "", "", "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIseremito_Internalname, StringUtil.BoolToStr( AV119IseRemito), "", "", chkavIseremito.Visible, chkavIseremito.Enabled, "true", "", "", "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIseresguardo_Internalname, StringUtil.BoolToStr( AV120IseResguardo), "", "", chkavIseresguardo.Visible, chkavIseresguardo.Enabled, "true", "", "", "Attribute", "", "", "");
            GxWebStd.gx_combobox_ctrl1( context, cmbavParformatov21, cmbavParformatov21_Internalname, AV303ParFormatoV21, 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavParformatov21.Visible, cmbavParformatov21.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeacimaui, cmbavCfeacimaui_Internalname, AV161CFEAcimaUI, 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfeacimaui.Visible, cmbavCfeacimaui.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            // These buttons post names such as "E'VALIDAITEM'.", which EVT6J2 reduces to
            // 'VALIDAITEM'. Apart from 'NEXT', none of them matches a branch there, so they reach
            // EventMissing.
            Button( bttValidaitem_Internalname, "Validaitem", bttValidaitem_Visible, "E'VALIDAITEM'.");
            Button( bttCfeitequantidade_Internalname, "Cfeitequantidade", bttCfeitequantidade_Visible, "E'CFEITEQUANTIDADE'.");
            Button( bttCfeitevalunitario_Internalname, "Cfeitevalunitario", bttCfeitevalunitario_Visible, "E'CFEITEVALUNITARIO'.");
            Button( bttCfeitepercdesconto_Internalname, "Cfeitepercdesconto", bttCfeitepercdesconto_Visible, "E'CFEITEPERCDESCONTO'.");
            Button( bttCfeitevaldesconto_Internalname, "Cfeitevaldesconto", bttCfeitevaldesconto_Visible, "E'CFEITEVALDESCONTO'.");
            Button( bttCfeitepercadicional_Internalname, "Cfeitepercadicional", bttCfeitepercadicional_Visible, "E'CFEITEPERCADICIONAL'.");
            Button( bttCfeitevaladicional_Internalname, "Cfeitevaladicional", bttCfeitevaladicional_Visible, "E'CFEITEVALADICIONAL'.");
            Button( bttCfeiteimesi_Internalname, "Cfeiteimesi", bttCfeiteimesi_Visible, "E'CFEITEIMESI'.");
            Button( bttCfemndrazsocial_Internalname, "Cfemndrazsocial", bttCfemndrazsocial_Visible, "E'CFEMNDRAZSOCIAL'.");
            Button( bttCfercprazsocial_Internalname, "Cfercprazsocial", bttCfercprazsocial_Visible, "E'CFERCPRAZSOCIAL'.");
            Button( bttCfeprmrznsoc_Internalname, "Cfeprmrznsoc", bttCfeprmrznsoc_Visible, "E'CFEPRMRZNSOC'.");
            // This button has no event string, so it is drawn as a type-0 button.
            Button( bttCfemrcterceiros_Internalname, "Cfemrcterceiros", bttCfemrcterceiros_Visible, "");
            Button( bttCfesecretoprofesional_Internalname, "Cfesecretoprofesional", bttCfesecretoprofesional_Visible, "E'CFESECRETOPROFESIONAL'.");
            Button( bttCfeexpclaventa_Internalname, "Cfeexpclaventa", bttCfeexpclaventa_Visible, "E'CFEEXPCLAVENTA'.");
            Button( bttCobranzapropria_Internalname, "Cobranzapropria", bttCobranzapropria_Visible, "E'COBRANZAPROPRIA'.");
            Text( lblJs_Internalname, lblJs_Caption, lblJs_Visible);
            // 'NEXT' is one of the three names EVT6J2 routes, in this case to E126J2.
            Button( bttNext_Internalname, "Next", bttNext_Visible, "E'NEXT'.");
            Text( lblJsmoneda_Internalname, "Jsmoneda", lblJsmoneda_Visible);
            Button( bttBuscacotacaomoeda_Internalname, "Buscacotacaomoeda", bttBuscacotacaomoeda_Visible, "E'BUSCACOTACAOMOEDA'.");
            // The currency code and its sale rate, the rate with 6 decimals and up to 18
            // characters, are drawn as edits next to the rate lookup buttons.
            Edit( edtavMdacodigo_Internalname, AV311MdaCodigo, edtavMdacodigo_Visible, 1);
            Edit( edtavMdabcucotventa_Internalname, StringUtil.LTrimStr( AV309MdaBCUCotVenta, 18, 6), edtavMdabcucotventa_Visible, 1);
            Button( bttBtnfocusoutcotacao_Internalname, "Btnfocusoutcotacao", bttBtnfocusoutcotacao_Visible, "E'FOCUSOUTCOTACAO'.");
            Text( lblJsreload_Internalname, lblJsreload_Caption, lblJsreload_Visible);
            GxWebStd.gx_checkbox_ctrl( context, chkavFlagcotacao_Internalname, StringUtil.BoolToStr( AV345flagCotacao), "", "", chkavFlagcotacao.Visible, chkavFlagcotacao.Enabled, "true", "", "", "Attribute", "", "", "");
         }
      }

      /// <summary>The item's description, its sub-lists' links, Agregar ítem and the item's message, inside the item's table that wb_table12_224 opened.</summary>
      protected void wb_table19_301_6J2( bool wbgen )
      {
         // wbgen false draws nothing, leaving the surrounding table as it was.
         if ( wbgen )
         {
            Text( lblTxbitedescricao_Internalname, "Txbitedescricao", lblTxbitedescricao_Visible);
            GxWebStd.gx_checkbox_ctrl( context, chkavEditavelitedsc_Internalname, StringUtil.BoolToStr( AV134editavelIteDsc), "", "", chkavEditavelitedsc.Visible, chkavEditavelitedsc.Enabled, "true", "", "", "Attribute", "", "", "");
            Edit( edtavCfeitedescricao_Internalname, AV71CFEIteDescricao, edtavCfeitedescricao_Visible, edtavCfeitedescricao_Enabled);
            Text( lblTxbedititemdsc_Internalname, lblTxbedititemdsc_Caption, 1);
            Text( lblTxbcodiitem_Internalname, "Txbcodiitem", lblTxbcodiitem_Visible);
            Text( lblTxbsubdescitem_Internalname, "Txbsubdescitem", lblTxbsubdescitem_Visible);
            Text( lblTxbsubadicitem_Internalname, "Txbsubadicitem", lblTxbsubadicitem_Visible);
            Text( lblTxbretitem_Internalname, "Txbretitem", lblTxbretitem_Visible);
            Text( lblTxbpercitem_Internalname, "Txbpercitem", lblTxbpercitem_Visible);
            Text( lblTxbcreditofiscalitem_Internalname, "Txbcreditofiscalitem", lblTxbcreditofiscalitem_Visible);
            // The add button's caption comes from bttBtnadicionaritem_Caption, and it posts
            // "E'NOVO PRODUTO'.", which EVT6J2 routes to E386J2.
            Button( bttBtnadicionaritem_Internalname, bttBtnadicionaritem_Caption, 1, "E'NOVO PRODUTO'.");
            GxWebStd.gx_combobox_ctrl1( context, cmbavCfeiteageresponsavel, cmbavCfeiteageresponsavel_Internalname, AV14CFEiteAgeResponsavel, 1, "", 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavCfeiteageresponsavel.Visible, cmbavCfeiteageresponsavel.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_RENVIVEL029.htm");
            Text( lblTxtmensagemitem_Internalname, lblTxtmensagemitem_Caption, 1);
            // The quantity's decimals are written as a single digit.
            Edit( edtavCfeiteqtddecimais_Internalname, StringUtil.Str( (decimal)(AV204CFEIteQtdDecimais), 1, 0), edtavCfeiteqtddecimais_Visible, edtavCfeiteqtddecimais_Enabled);
            // These closing tags must balance the div, cell, row, body and table that were opened
            // earlier. Moving or removing them changes the nesting of everything drawn after.
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
      }

      /// <summary>A text block: the page's own caption (messages and scripts are its own markup) or the control's name.</summary>
      void Text( string name, string caption, int visible )
      {
         // Every label gets the TextBlock class and the same help page. The visible argument is
         // passed through as given, usually 1 or a _Visible field.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, (short)(2), "HLP_RENVIVEL029.htm");
      }

      void Edit( string name, string value, int visible, int enabled )
      {
         // Every edit is drawn as a text field with the Attribute class and the same sizes. Only
         // the name, value, visibility and enabled state vary.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", 80, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_RENVIVEL029.htm");
      }

      /// <summary>A button posting its event (none where no event of the page stands for it).</summary>
      void Button( string name, string caption, int visible, string evt )
      {
         // Worked example: evt "E'NOVO PRODUTO'." becomes "E\'NOVO PRODUTO\'." inside the quoted
         // script argument. A non-empty event gives button type 5, an empty one type 0. The click
         // first sets the grid event to grid 338 with no row.
         GxWebStd.gx_button_ctrl( context, name, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(338), 3, 0)+",null);", caption, "", (String.IsNullOrEmpty(evt) ? 0 : 5), caption, "", "", "", visible, 1, "standard", "'',false,'"+evt.Replace("'", "\\'")+"'", "", "", context.GetButtonType( ), "HLP_RENVIVEL029.htm");
      }

      protected void START6J2( )
      {
         // A new cycle starts with no header drawn (wbLoad false), no grid end pending and no
         // error.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("description", "Digitación de CFE", 0) ;
         // A redirect target or user return left from earlier work is cleared, so EVT6J2 and WE6J2
         // start clean.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUP6J0 runs last, after the state above is reset.
         STRUP6J0( ) ;
      }

      /// <summary>
      /// The page's events: Confirm (ENTER), the add-item ('NOVO PRODUTO'), the reload after the
      /// import ('NEXT'), the refresh; the others that its scripts, hidden buttons and grid rows
      /// fire have no handler in any version.
      /// </summary>
      protected void EVT6J2( )
      {
         // Events are read only from POST requests; a GET only draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Nothing is dispatched once a redirect is pending, the user returned (nUserReturn 1)
            // or an error was flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // A post with an empty _EventName dispatches nothing.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type, and only type E is handled; any other
                  // type is ignored.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Worked example: "E'NOVO PRODUTO'." loses the E and then its trailing dot,
                     // leaving 'NOVO PRODUTO' with its quotes, which is what the branch below
                     // compares.
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // wbHandled is set before the handler runs, for every E event including the
                     // ones routed to EventMissing.
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     // RFR and LSCR need no handler here; refresh and drawing still follow through
                     // WE6J2.
                     if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                     {
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        // Button5's ENTER runs E146J2.
                        E146J2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'NOVO PRODUTO'") == 0 )
                     {
                        // The add-item button runs E386J2.
                        E386J2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'NEXT'") == 0 )
                     {
                        // 'NEXT' runs E126J2.
                        E126J2 ();
                     }
                     else
                     {
                        // Every other name lands here, including the grid rows' "VALTERAR.CLICK"
                        // and "VEXCLUIR.CLICK" from RowButton.
                        EventMissing( sEvt);
                     }
                  }
               }
            }
         }
      }

      /// <summary>The page's message for an event whose handler stands in no version of the page.</summary>
      protected void EventMissing( string handler )
      {
         // The main message is replaced with text naming the event, and AssignProp sends the new
         // caption to the client. No receipt data is touched.
         lblTxtmensagem_Caption = "renvivel029: the event "+handler+" stands in no part; nothing was changed";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
      }

      /// <summary>
      /// The page's message for a routine that its events call and that stands in no version of the
      /// page; the event stops there (returnInSub), as after a routine that ends it.
      /// </summary>
      protected void RoutineMissing( string routine )
      {
         // A message naming the routine, with a fixed prefix that the test below looks for.
         string message = "renvivel029: the routine "+routine+" stands in no part; the event stops here";
         // Another event's missing routine may have written the message already: both stay shown.
         if ( ! lblTxtmensagem_Caption.StartsWith( "renvivel029: the routine ") )
         {
            lblTxtmensagem_Caption = message;
         }
         else if ( ! lblTxtmensagem_Caption.Contains( message) )
         {
            lblTxtmensagem_Caption += " "+message;
         }
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // returnInSub tells the calling event to stop after this routine, as if the routine had
         // ended the event itself.
         returnInSub = true;
      }

      protected void S112( )
      {
         // Like the S routines below, this only reports through RoutineMissing and sets
         // returnInSub, so the caller's event stops at this call.
         RoutineMissing( "S112");
      }

      protected void S122( )
      {
         RoutineMissing( "S122");
      }

      protected void S132( )
      {
         RoutineMissing( "S132");
      }

      protected void S152( )
      {
         RoutineMissing( "S152");
      }

      protected void S172( )
      {
         RoutineMissing( "S172");
      }

      protected void S182( )
      {
         RoutineMissing( "S182");
      }

      protected void S192( )
      {
         RoutineMissing( "S192");
      }

      protected void S202( )
      {
         RoutineMissing( "S202");
      }

      protected void S212( )
      {
         RoutineMissing( "S212");
      }

      protected void S222( )
      {
         RoutineMissing( "S222");
      }

      protected void S242( )
      {
         RoutineMissing( "S242");
      }

      protected void S252( )
      {
         RoutineMissing( "S252");
      }

      protected void S262( )
      {
         // The last of these routines; S242 among them follows the same pattern.
         RoutineMissing( "S262");
      }

      protected void WE6J2( )
      {
         // Drawing is skipped when a redirect is already pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh, and RF6J2 runs the refresh and drawing.
            Rfr0gs = true;
            Refresh( ) ;
            // The check is repeated because the refresh itself may have started a redirect; only
            // when none is pending does a wrapped page close its form.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      public void Refresh( )
      {
         // Refresh is public, so another program can redraw this page through RF6J2.
         RF6J2( ) ;
      }

      /// <summary>The receipt's hash from the signed query string.</summary>
      protected void PA6J2( )
      {
         // nDonePA makes this run once per request, even if called again.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            // The signature is checked only when there is a query string, no error so far and no
            // Ajax or full-Ajax mode.
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               // The last 6 characters must equal the checksum of the rest, and the rest must
               // start with renvivel029.aspx. For hash ABC the decrypted text is 25 characters: 19
               // for the page name plus ABC, and 6 for the checksum.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "renvivel029.aspx")), "renvivel029.aspx") == 0 ) )
               {
                  // The rest minus the 16-character page name becomes the query string, which is
                  // ABC in the example.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "renvivel029.aspx")))) ;
               }
               else
               {
                  // A failed check sets GxWebError, so ExecuteStartEvent skips START6J2 and
                  // RenderHtmlContent draws nothing. The response gets status 403 and a short
                  // body, and the failure is logged.
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // The hash is read from the first parameter, HashCFE, only when parameters were not
            // yet taken and this is not an Ajax call. entryPointCalled is cleared first so the
            // assignment below happens unless GetFirstPar sets it.
            if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) && ( nGotPars == 0 ) )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "HashCFE");
               toggleJsOutput = isJsOutputEnabled( );
               if ( ! entryPointCalled )
               {
                  AV247HashCFE = gxfirstwebparm;
               }
            }
            toggleJsOutput = isJsOutputEnabled( );
            // The web controls are set up only after the parameters are known; nDonePA is then
            // marked so the block does not repeat.
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Nothing is loaded here before an event, but EVT6J2 still calls it ahead of every E event.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      protected void define_styles( )
      {
         // The theme stylesheet is named after context.GetTheme() and carries the cache token.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The message script and the page's own script load after the form, in this order.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("renvivel029.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      protected void SubsflControlProps_3382( )
      {
         // Each row gets names suffixed with its 4-digit index, for example vALTERAR_0003 for row
         // 3. The fields are overwritten per row, so they always name the row being drawn.
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_338_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_338_idx;
         edtavAuxcfeitenome_Internalname = "vAUXCFEITENOME_"+sGXsfl_338_idx;
         edtavCtlcfeitequantidade1_Internalname = "CTLCFEITEQUANTIDADE1_"+sGXsfl_338_idx;
         edtavCtlcfeitevalunitario1_Internalname = "CTLCFEITEVALUNITARIO1_"+sGXsfl_338_idx;
         edtavCtlcfeitevalitem1_Internalname = "CTLCFEITEVALITEM1_"+sGXsfl_338_idx;
      }

      protected void SubsflControlProps_fel_3382( )
      {
         // The same names built on the fel index instead of the drawing index.
         edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_338_fel_idx;
         edtavExcluir_Internalname = "vEXCLUIR_"+sGXsfl_338_fel_idx;
         edtavAuxcfeitenome_Internalname = "vAUXCFEITENOME_"+sGXsfl_338_fel_idx;
         edtavCtlcfeitequantidade1_Internalname = "CTLCFEITEQUANTIDADE1_"+sGXsfl_338_fel_idx;
         edtavCtlcfeitevalunitario1_Internalname = "CTLCFEITEVALUNITARIO1_"+sGXsfl_338_fel_idx;
         edtavCtlcfeitevalitem1_Internalname = "CTLCFEITEVALITEM1_"+sGXsfl_338_fel_idx;
      }

      /// <summary>One item: Editar and Eliminar (each posting its click with the row), its name, quantity, unit value and total.</summary>
      protected void sendrow_3382( )
      {
         // The names are set for the row about to be sent, before any control is added.
         SubsflControlProps_3382( ) ;
         // WB6J0 runs before each row. Because wbLoad is already true, it only closes the grid
         // when wbEnd is 338.
         WB6J0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // The row's numbers come from the item at position AV352GXV1 of the output items, so the
         // caller must set that index for each row.
         SdtSDTDIG008Saida_Item row = (SdtSDTDIG008Saida_Item)AV52SDTDIG008Saida.gxTpr_Itens.Item(AV352GXV1);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // Each wrapped row carries subGrid1_Class followed by "Odd" and its 4-digit index.
            context.WriteHtmlText( "<tr class=\""+subGrid1_Class+"Odd\" gxrow=\""+sGXsfl_338_idx+"\"><td>") ;
         }
         // Each row's buttons post their own click event together with the row number.
         RowButton( edtavAlterar_Internalname, AV92Alterar, "EVALTERAR.CLICK.");
         Cell( );
         RowButton( edtavExcluir_Internalname, AV93Excluir, "EVEXCLUIR.CLICK.");
         Cell( );
         // The name column shows AV94AuxCFEIteNome as it stands when the row is sent, not a field
         // of the row's item.
         RowEdit( edtavAuxcfeitenome_Internalname, AV94AuxCFEIteNome, edtavAuxcfeitenome_Enabled, 80, "start");
         Cell( );
         // Quantity, unit value and total are formatted with 3, 6 and 2 decimals in widths of 22,
         // 21 and 22.
         RowEdit( edtavCtlcfeitequantidade1_Internalname, StringUtil.LTrim( StringUtil.NToC( row.gxTpr_Cfeitequantidade, 22, 3, ",", "")), edtavCtlcfeitequantidade1_Enabled, 22, "end");
         Cell( );
         RowEdit( edtavCtlcfeitevalunitario1_Internalname, StringUtil.LTrim( StringUtil.NToC( row.gxTpr_Cfeitevalunitario, 21, 6, ",", "")), edtavCtlcfeitevalunitario1_Enabled, 21, "end");
         Cell( );
         RowEdit( edtavCtlcfeitevalitem1_Internalname, StringUtil.LTrim( StringUtil.NToC( row.gxTpr_Cfeitevalitem, 22, 2, ",", "")), edtavCtlcfeitevalitem1_Enabled, 22, "end");
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         Grid1Container.AddRow(Grid1Row);
         // For example, after row 9 the index becomes 10 and the suffix becomes "0010";
         // nRC_GXsfl_338 is later derived from this index.
         nGXsfl_338_idx = nGXsfl_338_idx+1;
         sGXsfl_338_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_338_idx), 4, 0), 4, "0");
         // The names are built again so they already point at the next row.
         SubsflControlProps_3382( ) ;
      }

      protected void sendsecurityrow_3382( )
      {
         // Only the site key is loaded here; no row value is added to any hash.
         GXKey = Crypto.GetSiteKey( );
      }

      void Cell( )
      {
         // Cell separators are written only in wrapped mode; unwrapped rows live in the grid's
         // data.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</td><td>") ;
         }
      }

      void RowEdit( string name, string value, int enabled, int length, string align )
      {
         // Each cell is an edit column tied to grid 338, with only the name, value, enabled state,
         // width and alignment varying.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {name,value,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","","",(short)0,"Attribute","","Attribute","","",(short)-1,(short)enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)length,(short)0,(short)0,(short)338,(short)0,(short)-1,(short)-1,(bool)true,"",align,(bool)false,""});
      }

      /// <summary>The row's icon (the page's own markup) as a button posting its click with the row.</summary>
      void RowButton( string name, string caption, string evt )
      {
         // A submit button named _EventName posts its own value as the event. Its onclick also
         // sets grid 338 and the row's index, so EVT6J2 receives the row.
         context.WriteHtmlText( "<button type=\"submit\" id=\""+name+"\" name=\"_EventName\" value=\""+evt+"\" class=\"btn-link\" onclick=\"gx.evt.setGridEvt(338,"+sGXsfl_338_idx+");\">"+caption+"</button>") ;
      }

      public override void initialize( )
      {
         // The session object is taken once here for the page's session variables.
         AV5WebSession = context.GetSession();
         // The grid container must exist before WB6J0 or sendrow_3382 use it.
         Grid1Container = new GXWebGrid( context);
         forbiddenHiddens = new GXProperties();
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The output items that sendrow_3382 reads and SendCloseFormHiddens sends start as an
         // empty structure, never null.
         AV52SDTDIG008Saida = new SdtSDTDIG008Saida(context);
         AV48VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV66SDTDIG011Entrada = new SdtSDTDIG011Entrada(context);
         AV125SDTDIG005Saida = new SdtSDTDIG005Saida(context);
         AV75SDTDIG005Entrada = new SdtSDTDIG005Entrada(context);
         AV51SDTDig001Saida = new SdtSDTDig001Saida(context);
         AV107SDTDIGItemCodigos_Item = new SdtSDTDIGItemCodigos_Item(context);
         AV87SDTDIGItemSubAdic = new SdtSDTDIGItemSubAdic(context);
         AV88SDTDIGItemSubAdic_SubAdic = new SdtSDTDIGItemSubAdic_SubAdiItem(context);
         AV83SDTDIGSubDescItem = new SdtSDTDIGSubDescItem(context);
         AV84SDTDIGSubDescItem_SubDesc = new SdtSDTDIGSubDescItem_SubDescItem(context);
         AV86SDTDIGItemRetPerc = new SdtSDTDIGItemRetPerc(context);
         AV91SDTDIGItemRetPerc_RetPerc = new SdtSDTDIGItemRetPerc_RetPercItem(context);
         AV175SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
         AV171SDTCFE001Chaves_CFE_Original = new SdtSDTCFE001Chaves_CFEItem(context);
         AV172SDTCFE001Chaves_CFE_Novo = new SdtSDTCFE001Chaves_CFEItem(context);
         AV79SDTDIG012Entrada = new SdtSDTDIG012Entrada(context);
         AV138SDTCFEItensValores = new SdtSDTCFEItensValoresTotais(context);
         AV112SDTDIGRetPerc = new SdtSDTDIGRetPerc(context);
         AV64SDTDIG008Saida_Item = new SdtSDTDIG008Saida_Item(context);
         AV108SDTDIG008Saida_Item_Codigo = new SdtSDTDIG008Saida_Item_CodiItem(context);
         // String fields start empty, so every label, edit and hidden field always has some text
         // to write.
         A156EmpRuc = "";
         A258RecRUC = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV356Pgmname = "";
         GX_FocusControl = "";
         sPrefix = "";
         lblTxtmensagem_Internalname = "";
         lblTxtmensagem_Caption = "";
         lblTxtmensagem_Jsonclick = "";
         divSection28_Internalname = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Internalname = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Internalname = "";
         lblTxbtopo_Jsonclick = "";
         lblTxbhtmltotalgrid_Internalname = "";
         lblTxbhtmltotalgrid_Caption = "";
         lblTxbhtmltotalgrid_Jsonclick = "";
         lblTxbjavascriptdinamico_Internalname = "";
         lblTxbjavascriptdinamico_Caption = "";
         lblTxbjavascriptdinamico_Jsonclick = "";
         lblTxbjsanchors_Internalname = "";
         lblTxbjsanchors_Caption = "";
         lblTxbjsanchors_Jsonclick = "";
         lblTxbjavascript_Internalname = "";
         lblTxbjavascript_Caption = "";
         lblTxbjavascript_Jsonclick = "";
         bttValidaitem_Internalname = "";
         bttValidaitem_Jsonclick = "";
         bttCfeitequantidade_Internalname = "";
         bttCfeitequantidade_Jsonclick = "";
         bttCfeitevalunitario_Internalname = "";
         bttCfeitevalunitario_Jsonclick = "";
         bttCfeitepercdesconto_Internalname = "";
         bttCfeitepercdesconto_Jsonclick = "";
         bttCfeitevaldesconto_Internalname = "";
         bttCfeitevaldesconto_Jsonclick = "";
         bttCfeitepercadicional_Internalname = "";
         bttCfeitepercadicional_Jsonclick = "";
         bttCfeitevaladicional_Internalname = "";
         bttCfeitevaladicional_Jsonclick = "";
         bttCfeiteimesi_Internalname = "";
         bttCfeiteimesi_Jsonclick = "";
         bttCfemndrazsocial_Internalname = "";
         bttCfemndrazsocial_Jsonclick = "";
         bttCfercprazsocial_Internalname = "";
         bttCfercprazsocial_Jsonclick = "";
         bttCfeprmrznsoc_Internalname = "";
         bttCfeprmrznsoc_Jsonclick = "";
         bttCfemrcterceiros_Internalname = "";
         bttCfemrcterceiros_Jsonclick = "";
         bttCfesecretoprofesional_Internalname = "";
         bttCfesecretoprofesional_Jsonclick = "";
         bttCfeexpclaventa_Internalname = "";
         bttCfeexpclaventa_Jsonclick = "";
         bttCobranzapropria_Internalname = "";
         bttCobranzapropria_Jsonclick = "";
         lblJs_Internalname = "";
         lblJs_Caption = "";
         lblJs_Jsonclick = "";
         bttNext_Internalname = "";
         bttNext_Jsonclick = "";
         lblJsmoneda_Internalname = "";
         lblJsmoneda_Jsonclick = "";
         bttBuscacotacaomoeda_Internalname = "";
         bttBuscacotacaomoeda_Jsonclick = "";
         edtavMdacodigo_Internalname = "";
         edtavMdacodigo_Jsonclick = "";
         edtavMdabcucotventa_Internalname = "";
         edtavMdabcucotventa_Jsonclick = "";
         bttBtnfocusoutcotacao_Internalname = "";
         bttBtnfocusoutcotacao_Jsonclick = "";
         lblJsreload_Internalname = "";
         lblJsreload_Caption = "";
         lblJsreload_Jsonclick = "";
         chkavFlagcotacao_Internalname = "";
         sStyleString = "";
         subGrid1_Internalname = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavAlterar_Internalname = "";
         edtavExcluir_Internalname = "";
         edtavAuxcfeitenome_Internalname = "";
         edtavCtlcfeitequantidade1_Internalname = "";
         edtavCtlcfeitevalunitario1_Internalname = "";
         edtavCtlcfeitevalitem1_Internalname = "";
         GXDecQS = "";
         edtavCfetipo_Internalname = "";
         AV190CFEAnulacao = "";
         edtavCfercprazsocial_Internalname = "";
         edtavCfemndrazsocial_Internalname = "";
         cmbavCfeiteageresponsavel_Internalname = "";
         edtavCfeiteqtddecimais_Internalname = "";
         edtavCfeitenome_Internalname = "";
         edtavCfeitepercadicional_Internalname = "";
         edtavCfeitepercdesconto_Internalname = "";
         edtavCfeitequantidade_Internalname = "";
         edtavCfeitevaladicional_Internalname = "";
         edtavCfeitevaldesconto_Internalname = "";
         edtavCfeitevalitem_Internalname = "";
         edtavCfeitevalunitario_Internalname = "";
         edtavCfetottipcambio_Internalname = "";
         cmbavCfetottipmoeda_Internalname = "";
         chkavEditavelmnd_Internalname = "";
         chkavEditavelrcp_Internalname = "";
         chkavEditavelitem_Internalname = "";
         chkavEditavelitedsc_Internalname = "";
         edtavCaditecodigo_Internalname = "";
         chkavIspropeditavel_Internalname = "";
         cmbavCfeindcomprame_Internalname = "";
         edtavCfefechavalor_Internalname = "";
         edtavIndexof_Internalname = "";
         tblTblinvisible_Internalname = "";
         lblTxbevtprmrznsocialclick_Internalname = "";
         lblTbindcomprame_Internalname = "";
         lblTxtfechavalor_Internalname = "";
         lblTxtfechavalor_Class = "";
         divBlocofechavalor_Internalname = "";
         lblTxtajudafvalor_Internalname = "";
         chkavIseticket_Internalname = "";
         chkavIsefactura_Internalname = "";
         chkavIseremito_Internalname = "";
         chkavIseresguardo_Internalname = "";
         cmbavCfeacimaui_Internalname = "";
         edtavCfeserie_Internalname = "";
         edtavCfenumero_Internalname = "";
         radavCfeanulacao_Internalname = "";
         edtavCfedatemiss_Internalname = "";
         cmbavCfetpooperacion_Internalname = "";
         cmbavCfecobranzapropia_Internalname = "";
         chkavIsomitircamposremito_Internalname = "";
         cmbavCfeimpformato_Internalname = "";
         cmbavCfeivaaldia_Internalname = "";
         radavCfesecretoprofesional_Internalname = "";
         chkavCfemndencriptar_Internalname = "";
         edtavCfeiteunimedida_Internalname = "";
         cmbavCfeiteindfaturacao_Internalname = "";
         edtavCfeiteouttaxa_Internalname = "";
         edtavCfeiteimesi_Internalname = "";
         edtavCfeitencm_Internalname = "";
         edtavCfeitedescricao_Internalname = "";
         cmbavCfeexpclaventa_Internalname = "";
         cmbavCfeexpmodventa_Internalname = "";
         cmbavCfeexpviatransporte_Internalname = "";
         cmbavCfemntbruto_Internalname = "";
         edtavImesi_Internalname = "";
         edtavCfeidcompra_Internalname = "";
         cmbavCfetiptranslado_Internalname = "";
         cmbavCfepagocuentaterceros_Internalname = "";
         cmbavCfemrcterceiros_Internalname = "";
         edtavCfeprmrznsoc_Internalname = "";
         cmbavParformatov21_Internalname = "";
         AV320ParFormatoV232 = "";
         hsh = "";
         lblTxtajudamnd_Caption = "";
         lblTxtajudamnd_Internalname = "";
         bttBtnnovomandante_Internalname = "";
         lblTxbeditmnd_Caption = "";
         lblTxbeditmnd_Internalname = "";
         tblTblmandante_Internalname = "";
         cellTdenviarmandante_Class = "";
         cellTdenviarmandante_Internalname = "";
         divBlocotitulomnd_Class = "";
         divBlocotitulomnd_Internalname = "";
         divDivlinhamandantereceptor_Class = "";
         divDivlinhamandantereceptor_Internalname = "";
         bttBtnnovorecebedor_Internalname = "";
         lblTxbeditrcp_Caption = "";
         lblTxbeditrcp_Internalname = "";
         bttBtnnovoitem_Internalname = "";
         lblTxbedititem_Caption = "";
         lblTxbedititem_Internalname = "";
         bttBtnnovoproprietario_Internalname = "";
         lblTxbeditprop_Caption = "";
         lblTxbeditprop_Internalname = "";
         lblTxbedititemdsc_Caption = "";
         lblTxbedititemdsc_Internalname = "";
         divScticoneeditmnd_Internalname = "";
         divScticoneeditrcp_Internalname = "";
         divScticoneedititem_Internalname = "";
         divScticoneeditprop_Internalname = "";
         lblTxtouttaxa_Internalname = "";
         lblTxblbltipmoeda_Internalname = "";
         lblTxbtottipcambio_Internalname = "";
         lblTxbretitem_Internalname = "";
         lblTxbpercitem_Internalname = "";
         lblTxbcreditofiscalitem_Internalname = "";
         lblTxbretperc_Internalname = "";
         lblTxbtiptranslado_Internalname = "";
         lblTxbmercterceiro_Internalname = "";
         lblTxbrazaoprop_Internalname = "";
         tblTblproprietario_Internalname = "";
         lblTxbpagotercero_Internalname = "";
         divDivomitircamposremito_Internalname = "";
         lblTxttipoperacao_Internalname = "";
         lblTxtajudatpooperacion_Internalname = "";
         lblTxtcfeitevalitem_Internalname = "";
         lblTxtcabecalho5_Internalname = "";
         lblTxtcabecalho6_Internalname = "";
         lblTxtcabecalho7_Internalname = "";
         lblTxbsubadicitem_Internalname = "";
         lblTxbsubdescitem_Internalname = "";
         lblTxbsubdesc_Internalname = "";
         lblTxbsubadic_Internalname = "";
         bttBtncalcvalitem_Internalname = "";
         lblTxbitepercadicional_Internalname = "";
         lblTxbitevaladicional_Internalname = "";
         lblTxbiteimesi_Internalname = "";
         lblTxbimesi_Internalname = "";
         lblTxbmntbruto_Internalname = "";
         divDivindfaturacao_Internalname = "";
         lblTxbajudaanulacao_Caption = "";
         lblTxbajudaanulacao_Internalname = "";
         lblTxtajudatpooperacion_Caption = "";
         tblTblanulacao_Internalname = "";
         divDivreferenciarcfe_Internalname = "";
         lblTxbajudacobpropia_Caption = "";
         lblTxbajudacobpropia_Internalname = "";
         lblTextblock4_Internalname = "";
         lblTxbcodiitem_Internalname = "";
         lblTxbiteunimedida_Internalname = "";
         lblTxbitequantidade_Internalname = "";
         lblTxbitedescricao_Internalname = "";
         lblTxbidcompra_Internalname = "";
         lblTxbajudanridentcompra_Internalname = "";
         lblTxtfechavalor_Caption = "";
         lblTxtajudafvalor_Caption = "";
         tblTblexportacion_Internalname = "";
         cellCellexpincoterm_Class = "";
         cellCellexpincoterm_Internalname = "";
         cellCellexpviatransporte_Class = "";
         cellCellexpviatransporte_Internalname = "";
         lblTxtexportacion_Internalname = "";
         lblTxtncmitem_Internalname = "";
         lblTxtajudaexpclaventa_Caption = "";
         lblTxtajudaexpclaventa_Internalname = "";
         lblTxbretperc_Caption = "";
         lblTxtdtaemi_Caption = "";
         lblTxtdtaemi_Internalname = "";
         lblTxbreferencias_Internalname = "";
         divDivautomatico_Internalname = "";
         lblTxbeditar_Internalname = "";
         lblTxbeditar_Caption = "";
         edtavCfeserie_Class = "";
         edtavCfenumero_Class = "";
         lblTxtajudasecreto_Caption = "";
         lblTxtajudasecreto_Internalname = "";
         lblTxbajudareceboleta_Caption = "";
         lblTxbajudareceboleta_Internalname = "";
         lblTxbajudanridentcompra_Caption = "";
         lblTxbidcompra_Caption = "";
         edtavAlterar_Jsonclick = "";
         edtavExcluir_Jsonclick = "";
         lblDatacotacao_Caption = "";
         lblDatacotacao_Internalname = "";
         lblTxbivaaldia_Internalname = "";
         lblTxtmensagem2_Caption = "";
         lblTxtmensagem2_Internalname = "";
         lblTxtmensagemrcp_Caption = "";
         lblTxtmensagemrcp_Internalname = "";
         lblTxtmensagemitem_Caption = "";
         lblTxtmensagemitem_Internalname = "";
         bttBtnadicionaritem_Caption = "";
         bttBtnadicionaritem_Internalname = "";
         GXt_char3 = "";
         edtavCfetottipcambio_Class = "";
         lblTxbeditarcotacao_Caption = "";
         lblTxbeditarcotacao_Internalname = "";
         cellCellmoneda_Class = "";
         cellCellmoneda_Internalname = "";
         lblTxbjavascriptfixo_Caption = "";
         lblTxbjavascriptfixo_Internalname = "";
         lblTxbjavascriptfixomandante_Caption = "";
         lblTxbjavascriptfixomandante_Internalname = "";
         lblTxbjavascriptfixo2_Caption = "";
         lblTxbjavascriptfixo2_Internalname = "";
         lblTxbjavascriptfixoprop_Caption = "";
         lblTxbjavascriptfixoprop_Internalname = "";
         GXt_char8 = "";
         cmbavParformatov21_Jsonclick = "";
         cmbavCfeacimaui_Jsonclick = "";
         tblTable2_Internalname = "";
         divSection4_Internalname = "";
         lblTxtcabecalho_Internalname = "";
         lblTxtcabecalho_Jsonclick = "";
         divScttudopagina_Internalname = "";
         tblTable1_Internalname = "";
         divDivwizardsteps_Internalname = "";
         lblWizardpasso1_Internalname = "";
         lblWizardpasso1_Jsonclick = "";
         lblWizardpasso2_Internalname = "";
         lblWizardpasso2_Jsonclick = "";
         lblWizardpasso3_Internalname = "";
         lblWizardpasso3_Jsonclick = "";
         lblWizardpasso4_Internalname = "";
         lblWizardpasso4_Jsonclick = "";
         lblWizardpasso5_Internalname = "";
         lblWizardpasso5_Jsonclick = "";
         divSctemitiritem_Internalname = "";
         tblTable3_Internalname = "";
         lblTxtmensagemrcp_Jsonclick = "";
         lblTxbreferencias_Jsonclick = "";
         divBoxtogle_Internalname = "";
         lblTxttitulomnd_Internalname = "";
         lblTxttitulomnd_Jsonclick = "";
         lblTxtajudamnd_Jsonclick = "";
         divDivlinhareceptoritens_Internalname = "";
         divBlocotitulorcp2_Internalname = "";
         lblTxttitulorcp2_Internalname = "";
         lblTxttitulorcp2_Jsonclick = "";
         divItens_Internalname = "";
         lblTxtcabecalho22_Internalname = "";
         lblTxtcabecalho22_Jsonclick = "";
         divTotal_grid_Internalname = "";
         divSection20_Internalname = "";
         divExportacion_Internalname = "";
         lblTxtexportacion_Jsonclick = "";
         divSection21_Internalname = "";
         divTotais_Internalname = "";
         lblTxtcabecalho99_Internalname = "";
         lblTxtcabecalho99_Jsonclick = "";
         divSection26_Internalname = "";
         divSection27_Internalname = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         lblTxtmensagem2_Jsonclick = "";
         tblTable4_Internalname = "";
         divSection22_Internalname = "";
         lblTxbsubtot_Internalname = "";
         lblTxbsubtot_Jsonclick = "";
         divSection2_Internalname = "";
         lblTxbretperc_Jsonclick = "";
         divSection23_Internalname = "";
         lblTxbsubdesc_Jsonclick = "";
         divSection24_Internalname = "";
         lblTxbsubadic_Jsonclick = "";
         divSection5_Internalname = "";
         lblTxbinfadccfe_Internalname = "";
         lblTxbinfadccfe_Jsonclick = "";
         divSection3_Internalname = "";
         divSection25_Internalname = "";
         lblTxbadenda_Internalname = "";
         lblTxbadenda_Jsonclick = "";
         tblTable8_Internalname = "";
         lblTxblbltipmoeda_Jsonclick = "";
         cmbavCfetottipmoeda_Jsonclick = "";
         lblTxbtottipcambio_Jsonclick = "";
         lblDatacotacao_Jsonclick = "";
         edtavCfetottipcambio_Jsonclick = "";
         lblTxbeditarcotacao_Jsonclick = "";
         lblTxbmntbruto_Jsonclick = "";
         cmbavCfemntbruto_Jsonclick = "";
         lblTxbimesi_Jsonclick = "";
         edtavImesi_Jsonclick = "";
         lblTxbidcompra_Jsonclick = "";
         edtavCfeidcompra_Jsonclick = "";
         lblTxbajudanridentcompra_Jsonclick = "";
         lblTxbtiptranslado_Jsonclick = "";
         lblTxbpagotercero_Jsonclick = "";
         lblTbindcomprame_Jsonclick = "";
         cmbavCfetiptranslado_Jsonclick = "";
         cmbavCfepagocuentaterceros_Jsonclick = "";
         cmbavCfeindcomprame_Jsonclick = "";
         lblTxbrazaoprop_Jsonclick = "";
         divSecrznproprietario_Internalname = "";
         edtavCfeprmrznsoc_Jsonclick = "";
         lblTxbjavascriptfixoprop_Jsonclick = "";
         lblTxbevtprmrznsocialclick_Jsonclick = "";
         lblTxbeditprop_Jsonclick = "";
         bttBtnnovoproprietario_Jsonclick = "";
         tblTblcfemercterc_Internalname = "";
         lblTxbmercterceiro_Jsonclick = "";
         cmbavCfemrcterceiros_Jsonclick = "";
         lblTxtcfeexpmodventa_Internalname = "";
         lblTxtcfeexpmodventa_Jsonclick = "";
         cmbavCfeexpmodventa_Jsonclick = "";
         lblTxtcfeexpviatransporte_Internalname = "";
         lblTxtcfeexpviatransporte_Jsonclick = "";
         cmbavCfeexpviatransporte_Jsonclick = "";
         tblTable5_Internalname = "";
         lblTxtcfeexpclaventa_Internalname = "";
         lblTxtcfeexpclaventa_Jsonclick = "";
         cmbavCfeexpclaventa_Jsonclick = "";
         lblTxtajudaexpclaventa_Jsonclick = "";
         tblTable7_Internalname = "";
         lblTxtcabecalho3_Internalname = "";
         lblTxtcabecalho3_Jsonclick = "";
         edtavCfeitenome_Jsonclick = "";
         lblTxbjavascriptfixo2_Jsonclick = "";
         lblTxbedititem_Jsonclick = "";
         divSection7_Internalname = "";
         bttBtnnovoitem_Jsonclick = "";
         edtavIndexof_Jsonclick = "";
         divSection8_Internalname = "";
         lblTxbiteunimedida_Jsonclick = "";
         edtavCfeiteunimedida_Jsonclick = "";
         divSection9_Internalname = "";
         lblTxbitequantidade_Jsonclick = "";
         edtavCfeitequantidade_Jsonclick = "";
         divSection10_Internalname = "";
         lblTxtcabecalho5_Jsonclick = "";
         edtavCfeitevalunitario_Jsonclick = "";
         lblTxtcaditeindfaturacao_Internalname = "";
         lblTxtcaditeindfaturacao_Jsonclick = "";
         cmbavCfeiteindfaturacao_Jsonclick = "";
         divSection11_Internalname = "";
         lblTxtouttaxa_Jsonclick = "";
         edtavCfeiteouttaxa_Jsonclick = "";
         divSection12_Internalname = "";
         divSection13_Internalname = "";
         lblTxtcabecalho6_Jsonclick = "";
         edtavCfeitepercdesconto_Jsonclick = "";
         divSection14_Internalname = "";
         lblTxtcabecalho7_Jsonclick = "";
         edtavCfeitevaldesconto_Jsonclick = "";
         divSection15_Internalname = "";
         lblTxbitepercadicional_Jsonclick = "";
         edtavCfeitepercadicional_Jsonclick = "";
         divSection16_Internalname = "";
         lblTxbitevaladicional_Jsonclick = "";
         edtavCfeitevaladicional_Jsonclick = "";
         lblTxbiteimesi_Jsonclick = "";
         edtavCfeiteimesi_Jsonclick = "";
         lblTxtncmitem_Jsonclick = "";
         edtavCfeitencm_Jsonclick = "";
         divSection17_Internalname = "";
         lblTxtcfeitevalitem_Jsonclick = "";
         edtavCfeitevalitem_Jsonclick = "";
         divSection18_Internalname = "";
         divBtncalcular_Internalname = "";
         bttBtncalcvalitem_Jsonclick = "";
         divSctitedescricao_Internalname = "";
         divSubtabelas_item_pai_Internalname = "";
         divSubtabelas_item_Internalname = "";
         divSection1_Internalname = "";
         lblTxbcodiitem_Jsonclick = "";
         lblTxbsubdescitem_Jsonclick = "";
         lblTxbsubadicitem_Jsonclick = "";
         lblTxbretitem_Jsonclick = "";
         lblTxbpercitem_Jsonclick = "";
         lblTxbcreditofiscalitem_Jsonclick = "";
         divSection19_Internalname = "";
         divSctbtnadicionaritem_Internalname = "";
         bttBtnadicionaritem_Jsonclick = "";
         cmbavCfeiteageresponsavel_Jsonclick = "";
         lblTxtmensagemitem_Jsonclick = "";
         edtavCfeiteqtddecimais_Jsonclick = "";
         tblTblitedescricao_Internalname = "";
         lblTxbitedescricao_Jsonclick = "";
         divSctitedesc_Internalname = "";
         divScticoneedititemdsc_Internalname = "";
         lblTxbedititemdsc_Jsonclick = "";
         tblTblreceptor_Internalname = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         divSctrcprazsocial_Internalname = "";
         edtavCfercprazsocial_Jsonclick = "";
         lblTxbjavascriptfixo_Jsonclick = "";
         edtavCaditecodigo_Jsonclick = "";
         lblTxbajudareceboleta_Jsonclick = "";
         lblTxbeditrcp_Jsonclick = "";
         divSection6_Internalname = "";
         bttBtnnovorecebedor_Jsonclick = "";
         lblTxtmandante_Internalname = "";
         lblTxtmandante_Jsonclick = "";
         divSctmndrazsocial_Internalname = "";
         edtavCfemndrazsocial_Jsonclick = "";
         lblTxbjavascriptfixomandante_Jsonclick = "";
         lblTxbeditmnd_Jsonclick = "";
         divDivbtnnovomandante_Internalname = "";
         bttBtnnovomandante_Jsonclick = "";
         tblTblsecretoprof_Internalname = "";
         divDivtgl_Internalname = "";
         radavCfesecretoprofesional_Jsonclick = "";
         tblTblsec_Internalname = "";
         divDivboxsecpro_Internalname = "";
         lblTxbctrlsecreto_Internalname = "";
         lblTxbctrlsecreto_Jsonclick = "";
         lblTxtajudasecreto_Jsonclick = "";
         tblTable6_Internalname = "";
         lblTxbformatoimpresion_Internalname = "";
         lblTxbformatoimpresion_Jsonclick = "";
         cmbavCfeimpformato_Jsonclick = "";
         lblTxbivaaldia_Jsonclick = "";
         cmbavCfeivaaldia_Jsonclick = "";
         tblTable9_Internalname = "";
         divBlocodtaemi_Internalname = "";
         lblTxtdtaemi_Jsonclick = "";
         edtavCfedatemiss_Jsonclick = "";
         lblTxtfechavalor_Jsonclick = "";
         edtavCfefechavalor_Jsonclick = "";
         lblTxtajudafvalor_Jsonclick = "";
         lblTxbreferenciarcfe_Internalname = "";
         lblTxbreferenciarcfe_Jsonclick = "";
         tblTbltipoperacao_Internalname = "";
         divDivtipoperacao_Internalname = "";
         lblTxttipoperacao_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         cmbavCfetpooperacion_Jsonclick = "";
         lblTxtajudatpooperacion_Jsonclick = "";
         cellCelltpoperacion_Internalname = "";
         cmbavCfecobranzapropia_Jsonclick = "";
         lblTxbajudacobpropia_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         radavCfeanulacao_Jsonclick = "";
         lblTxbajudaanulacao_Jsonclick = "";
         tblTable11_Internalname = "";
         tblTblcfenumeroserie_Internalname = "";
         divDivtipo_Internalname = "";
         lblTxttipo_Internalname = "";
         lblTxttipo_Jsonclick = "";
         edtavCfetipo_Jsonclick = "";
         divDivserie_Internalname = "";
         lblTxtcfeserie2_Internalname = "";
         lblTxtcfeserie2_Jsonclick = "";
         edtavCfeserie_Jsonclick = "";
         divDivnumero_Internalname = "";
         lblTxtcfenumero2_Internalname = "";
         lblTxtcfenumero2_Jsonclick = "";
         edtavCfenumero_Jsonclick = "";
         lblTextblock_Internalname = "";
         lblTextblock_Jsonclick = "";
         lblTxbeditar_Jsonclick = "";
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         ROClassString = "";
         edtavAuxcfeitenome_Jsonclick = "";
         edtavCtlcfeitequantidade1_Jsonclick = "";
         edtavCtlcfeitevalunitario1_Jsonclick = "";
         edtavCtlcfeitevalitem1_Jsonclick = "";
         subGrid1_Header = "";
         // Dates start at DateTime.MinValue, which counts as no date until one is set.
         AV310MdaBCUFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV144CFEDatEmiss = DateTime.MinValue;
         AV305CFEFechaValor = DateTime.MinValue;
         AV326auxCFEDatEmiss = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV295auxEmpPersonalizacionAdenda = "";
         A1134IctClaGlosa = "";
         A1653EmpPersonalizacionAdenda = "";
         A1133IctClaDetalle = "";
         AV162auxLongvarchar = "";
         AV81Retorno = "";
         AV186ListaMandantes = "";
         AV72ListaProdutos = "";
         AV224ListaProprietarios = "";
         AV73ListaRecebedores = "";
         AV54LongVarchar = "";
         AV247HashCFE = "";
         wcpOAV247HashCFE = "";
         AV292CFETipo = "";
         A534CadRcpNroDocumento = "";
         AV318ParFormatoV221 = "";
         AV324strUI = "";
         AV316CAETipoCAEEspecial = "";
         AV341ParFormatoV25 = "";
         A1125CadMndNroDocumento = "";
         A1122CadMndRazSocial = "";
         AV218CadRcpNroDocumento = "";
         AV193SessionInfAdicional = "";
         AV344CFEOmitirsePrecio = "";
         A1654EmpPersonalizacionIDCompra = "";
         AV164SessionTelaAdenda = "";
         AV194SessionTelaInfAdicional = "";
         AV255SessionDIGDesc = "";
         AV333SessionDescAdi = "";
         A1131IctClaVenta = "";
         A1132IctClaDescripcion = "";
         AV311MdaCodigo = "";
         AV92Alterar = "";
         AV93Excluir = "";
         AV94AuxCFEIteNome = "";
         AV346CFEIvaAlDia = "";
         AV230CFESecretoProfesional = "";
         AV185CFEMndEncriptar = "";
         AV14CFEiteAgeResponsavel = "";
         AV155CFEExpClaVenta = "";
         AV26CFETotTipMoeda = "";
         AV303ParFormatoV21 = "";
         AV161CFEAcimaUI = "";
         AV168CFESerie = "";
         AV183CFEMndRazSocial = "";
         AV44CFERcpRazSocial = "";
         AV18CFEIteNome = "";
         AV70CFEIteUniMedida = "";
         AV307CFEIteNCM = "";
         AV71CFEIteDescricao = "";
         AV151CFEIdCompra = "";
         AV220CFEPrmRznSoc = "";
         AV271sessionIsDigitando = "";
         AV248SessionDig001Saida = "";
         AV302VersaoStr = "";
         A2105EmpPersonalizacionMoneda = "";
         A817MdaDescricao = "";
         A816MdaCodigo = "";
         AV163SessionAdenda = "";
         AV191TxtAjuda = "";
         AV176SessionDIG006 = "";
         AV249SessionValidarNovoCFE = "";
         AV207ValidarNovoCFE = "";
         AV250SessionDig008Saida = "";
         AV152auxCFETotTipMoeda = "";
         AV256SessionBoletaRENVIVEL045 = "";
         AV276SessaoCobrazaPropia = "";
         A1507EmpIvaAlDia = "";
         AV348EmpIvaAlDia = "";
         AV257SessionRENVIVEL055 = "";
         AV268SessionMandante = "";
         AV269SessionReceptor = "";
         AV270SessionItemDigitacao = "";
         AV63CadIteNome = "";
         AV259SessionProp_Dig = "";
         AV260SessionTipOperacao = "";
         AV211auxCFEAnulacao = "";
         AV261SessionDigCodItens = "";
         AV262SessionDigItemSubAdic = "";
         AV263SessionDigSubDescItem = "";
         AV264SessionDigItemRetPerc = "";
         AV297auxEmpPersonalizacionIDCompra = "";
         AV57ErroDsc = "";
         AV245ErrorDsc = "";
         AV342CadMndNroDocumento = "";
         AV343CadMndRazSocial = "";
         AV265SessionParmRENVIVEL037 = "";
         AV266SessionParmRENVIVEL038 = "";
         AV252SessionDIGRetPerc = "";
         AV45TOTAL_GRID = "";
         AV253SessionSubTotais = "";
         AV254SessionDIGAdic = "";
         AV294AuxCadRcpRazSocial = "";
         // Collections start empty, with the item type names that their serialisation uses.
         AV347CollectionIvaAlDiaTpCompravante = new GxSimpleCollection<short>();
         AV106SDTDIGItemCodigos = new GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "SDTDIGItemCodigos.Item", "GeneXus");
         AV89SDTDIG008Saida_Item_SubAdic = new SdtSDTDIG008Saida_Item_SubAdicItem(context);
         AV85SDTDIG008Saida_Item_SubDesc = new SdtSDTDIG008Saida_Item_SubDescItem(context);
         AV90SDTDIG008Saida_Item_RetPerc = new SdtSDTDIG008Saida_Item_ItensRetPercItem(context);
         AV97SDTDIG008Saida_DescAdi = new SdtSDTDIG008Saida_DescAdiItem(context);
         AV6SDTBRead = new SdtSDTBread(context);
         AV53SDTDIG008Entrada = new SdtSDTDIG008Entrada(context);
         AV178SDTDIG008Saida_Refer = new SdtSDTDIG008Saida_ReferItem(context);
         AV177SDTDIG002Saida_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
         AV103SDTDIG008Saida_SubTot = new SdtSDTDIG008Saida_SubTotItem(context);
         AV217SDTParametrosTelasDigitacao = new SdtSDTParametrosTelasDigitacao(context);
         AV328DescSDTDIGDescAdic = new GXBaseCollection<SdtSDTDIGDescAdic_DescAdicItem>( context, "SDTDIGDescAdic.DescAdicItem", "GeneXus");
         AV334RecSDTDIGDescAdic = new GXBaseCollection<SdtSDTDIGDescAdic_DescAdicItem>( context, "SDTDIGDescAdic.DescAdicItem", "GeneXus");
         AV141SDTCFEItensValores_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
         AV195SDTCFEItensValores_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
         AV142SDTCFEItensValores_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
         AV139SDTCFETotais = new SdtSDTCFETotais(context);
         AV199SDTCFETotaisRetPercItem = new SdtSDTCFETotais_RetPercItem(context);
         AV200SDTDIGRetPercItem = new SdtSDTDIGRetPerc_RetPercItem(context);
         AV105SDTDIG008Saida_RetPerc = new SdtSDTDIG008Saida_RetPercItem(context);
         AV113SDTDIGRetPerc_RetPerc = new SdtSDTDIGRetPerc_RetPercItem(context);
         AV101SDTDIGSubTotais = new GXBaseCollection<SdtSDTDIGSubTotais_SubTotaisItem>( context, "SDTDIGSubTotais.SubTotaisItem", "GeneXus");
         AV102SDTDIGSubTotaisItem = new SdtSDTDIGSubTotais_SubTotaisItem(context);
         AV100SDTDIGAdic = new GXBaseCollection<SdtSDTDIGDescAdic_DescAdicItem>( context, "SDTDIGDescAdic.DescAdicItem", "GeneXus");
         AV99SDTDIGDesc = new GXBaseCollection<SdtSDTDIGDescAdic_DescAdicItem>( context, "SDTDIGDescAdic.DescAdicItem", "GeneXus");
         AV98SDTDIGDescAdic_Item = new SdtSDTDIGDescAdic_DescAdicItem(context);
         AV238SuggestReceptores = new SdtGxStrBuilder(context);
         AV126SDTDIG005Saida_Receptor = new SdtSDTDIG005Saida_ReceptorItem(context);
         AV67SDTDIG011Saida = new SdtSDTDIG011Saida(context);
         // The form and window objects that the render and redirect code use are created here.
         Form = new GXWebForm();
         AV46Window = new GXWindow();
         // One-element buffers receive each column of the current row, and each matching n array
         // holds that column's null flag.
         H006J2_A1EmpCodigo = new long[1] ;
         H006J2_A2105EmpPersonalizacionMoneda = new string[] {""} ;
         H006J2_n2105EmpPersonalizacionMoneda = new bool[] {false} ;
         H006J2_A1653EmpPersonalizacionAdenda = new string[] {""} ;
         H006J2_n1653EmpPersonalizacionAdenda = new bool[] {false} ;
         H006J2_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
         H006J2_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
         H006J2_A1840EmpPersoTpoOperacion = new short[1] ;
         H006J2_n1840EmpPersoTpoOperacion = new bool[] {false} ;
         H006J2_A1841EmpPersoMntBruto = new short[1] ;
         H006J2_n1841EmpPersoMntBruto = new bool[] {false} ;
         H006J3_A815MdaSequencial = new long[1] ;
         H006J3_A817MdaDescricao = new string[] {""} ;
         H006J3_A816MdaCodigo = new string[] {""} ;
         H006J3_A827MdaNroUtilizada = new long[1] ;
         H006J4_A1133IctClaDetalle = new string[] {""} ;
         H006J4_n1133IctClaDetalle = new bool[] {false} ;
         H006J4_A1131IctClaVenta = new string[] {""} ;
         H006J4_A1135IctClaUsos = new long[1] ;
         H006J5_A156EmpRuc = new string[] {""} ;
         H006J5_A1EmpCodigo = new long[1] ;
         H006J5_A1507EmpIvaAlDia = new string[] {""} ;
         H006J5_n1507EmpIvaAlDia = new bool[] {false} ;
         H006J6_A156EmpRuc = new string[] {""} ;
         H006J6_A1121CadMndCodigo = new long[1] ;
         H006J6_A1125CadMndNroDocumento = new string[] {""} ;
         H006J6_A1122CadMndRazSocial = new string[] {""} ;
         H006J7_A156EmpRuc = new string[] {""} ;
         H006J7_A1121CadMndCodigo = new long[1] ;
         H006J7_A1123CadMndTipDoc = new short[1] ;
         H006J8_A257RecCodigo = new long[1] ;
         H006J8_A258RecRUC = new string[] {""} ;
         H006J9_A1EmpCodigo = new long[1] ;
         H006J9_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
         H006J9_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
         H006J10_A1653EmpPersonalizacionAdenda = new string[] {""} ;
         H006J10_n1653EmpPersonalizacionAdenda = new bool[] {false} ;
         H006J10_A1EmpCodigo = new long[1] ;
         H006J11_A1131IctClaVenta = new string[] {""} ;
         H006J11_A1134IctClaGlosa = new string[] {""} ;
         H006J11_n1134IctClaGlosa = new bool[] {false} ;
         H006J11_A1132IctClaDescripcion = new string[] {""} ;
         H006J11_n1132IctClaDescripcion = new bool[] {false} ;
         H006J12_A531CadRcpCodigo = new long[1] ;
         H006J12_A156EmpRuc = new string[] {""} ;
         H006J12_A533CadRcpTipDoc = new short[1] ;
         H006J12_n533CadRcpTipDoc = new bool[] {false} ;
         H006J12_A534CadRcpNroDocumento = new string[] {""} ;
         H006J12_n534CadRcpNroDocumento = new bool[] {false} ;
         // Two message lists, kept apart from the context's own message list.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Each inner group binds the buffers of one cursor of renvivel029__default by position,
         // so reordering a group or a column inside it binds the wrong data.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.renvivel029__default(),
            new Object[][] {
               new Object[] {
               H006J2_A1EmpCodigo, H006J2_A2105EmpPersonalizacionMoneda, H006J2_n2105EmpPersonalizacionMoneda, H006J2_A1653EmpPersonalizacionAdenda, H006J2_n1653EmpPersonalizacionAdenda, H006J2_A1654EmpPersonalizacionIDCompra, H006J2_n1654EmpPersonalizacionIDCompra, H006J2_A1840EmpPersoTpoOperacion, H006J2_n1840EmpPersoTpoOperacion, H006J2_A1841EmpPersoMntBruto, H006J2_n1841EmpPersoMntBruto
               }
               ,new Object[] {
               H006J3_A815MdaSequencial, H006J3_A817MdaDescricao, H006J3_A816MdaCodigo, H006J3_A827MdaNroUtilizada
               }
               ,new Object[] {
               H006J4_A1133IctClaDetalle, H006J4_n1133IctClaDetalle, H006J4_A1131IctClaVenta, H006J4_A1135IctClaUsos
               }
               ,new Object[] {
               H006J5_A156EmpRuc, H006J5_A1EmpCodigo, H006J5_A1507EmpIvaAlDia, H006J5_n1507EmpIvaAlDia
               }
               ,new Object[] {
               H006J6_A156EmpRuc, H006J6_A1121CadMndCodigo, H006J6_A1125CadMndNroDocumento, H006J6_A1122CadMndRazSocial
               }
               ,new Object[] {
               H006J7_A156EmpRuc, H006J7_A1121CadMndCodigo, H006J7_A1123CadMndTipDoc
               }
               ,new Object[] {
               H006J8_A257RecCodigo, H006J8_A258RecRUC
               }
               ,new Object[] {
               H006J9_A1EmpCodigo, H006J9_A1654EmpPersonalizacionIDCompra, H006J9_n1654EmpPersonalizacionIDCompra
               }
               ,new Object[] {
               H006J10_A1653EmpPersonalizacionAdenda, H006J10_n1653EmpPersonalizacionAdenda, H006J10_A1EmpCodigo
               }
            }
         );
      }

      /// <summary>
      /// The drawing row index and its 4-digit text must move together; sendrow_3382 updates both
      /// after each row.
      /// </summary>
      private int nGXsfl_338_idx=1 ;
      private string sGXsfl_338_idx="0001" ;
      /// <summary>
      /// A second index pair, used by SubsflControlProps_fel_3382 for its names.
      /// </summary>
      private int nGXsfl_338_fel_idx=1 ;
      private string sGXsfl_338_fel_idx="0001" ;
      /// <summary>
      /// A spare copy of the row index, starting at 1 like the others.
      /// </summary>
      private int nGXsfl_338_bak_idx=1 ;
      /// <summary>
      /// Starts false; no code here changes it.
      /// </summary>
      private bool bGXsfl_338_Refreshing=false ;
   }
}
