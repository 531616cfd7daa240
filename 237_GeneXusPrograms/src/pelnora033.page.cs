/*
 * Builds and serves the "Consultar CFE" web search form, a GeneXus data-area page shown inside the
 * master page, with filters for receipt number ranges, dates, kinds, statuses, acknowledgements,
 * intake channels and amounts. A request goes through webExecute: it creates the combos, reads and
 * checks the first URL parameter in INITWEB, then hands the page to the master page.
 * ExecuteStartEvent fills the combos through PAE02 and resets state through STARTE02. EVTE02 maps
 * the posted _EventName to E11E02–E14E02, and WEE02 redraws the form through Refresh, RFE02 and
 * WBE00. The fields are shared state: the AV* variables hold filter values, the *_Internalname
 * strings name the HTML controls, and flags such as wbLoad, nDonePA and GxWebError guard the order
 * of the steps.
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
   /// Consultar CFE: the pieces of the page that stand in no part (its main piece, page cycle,
   /// control names, drawing and declarations), worked out from the pieces beside it (the events of
   /// pelnora033.events.cs, the post reading of pelnora033.cs, the start of pelnora033.declarations.cs) in the way
   /// the built pages (pelnora034, renvivel014) have them. The combos' items and the checkboxes'
   /// captions are those of the page's other versions (pelnora033old, pelnora033teste); the other
   /// captions are the program's words for the same filters on pelnora130 and hweb006, where the
   /// Enter event leads, and the date labels those of the page's own date messages.
   /// </summary>
   public partial class pelnora033 : GXDataArea, IRequiresSessionState
   {
      public pelnora033( )
      {
         // A standalone entry point gets its own context, so it has to load the data stores itself
         // and mark itself as the main program before anything uses the context.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// A page created from another object shares that caller's context instead of creating one;
      /// IsMain stays false so it is not treated as the top-level program.
      /// </summary>
      public pelnora033( IGxContext context )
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
         // Clears isStatic before webExecute so the whole dynamic request cycle runs.
         isStatic = false ;
         webExecute();
      }

      /// <summary>
      /// Must run before PAE02, which adds items to both combos, and before WBE00, which draws
      /// them; webExecute calls it first for that reason.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFildatemiass = new GXCombobox();
         cmbavFiltrodata = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars guards the parameter reading, so the first URL parameter is read at most once.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because decryption replaces it; on a normal request it is
            // restored at the end.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // Only the literal "gxajaxEvt" switches the page into ajax event mode. Any other value
            // is still checked with IsValidAjaxCall(false) before the original text is put back.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError = 1 is the signal that later steps test: ExecuteStartEvent then
                  // skips STARTE02, and RenderHtmlContent writes nothing.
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
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
      }

      public override void webExecute( )
      {
         // The order matters: the combos must exist before initialize and INITWEB, and the
         // internal names are set by initialize_properties inside INITWEB before anything is
         // drawn.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader with this page's context, and
            // this page is registered as its data area before its webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterpage", "GeneXus.Programs.masterpage", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // On an ajax request with no error, output is turned back on. If no redirect is
            // pending, the JSON response is appended; otherwise headers are written and the
            // redirect to context.wjLoc is sent as ajax commands.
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
         // cleanup runs on every path, including when INITWEB stopped with GxWebError set.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAE02 runs even in ajax mode so the combo items exist; STARTE02, which resets the draw
         // state, runs only for full requests without an error.
         PAE02( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTE02( ) ;
         }
         // Returns 1 for an ajax call and 0 otherwise, the same value stored in gxajaxcallmode.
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
         // A BASE tag is written only when sDynURL holds text; when it is empty, relative links
         // resolve against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when the page is not wrapped (nGXWrapped other than
         // 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         CloseStyles();
         // jquery.js and gxgral.js get a build-number query string, while gxcfg.js uses the cache
         // invalidation token, so each group changes URL under a different rule.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Body colours come from Form.Backcolor and Form.Textcolor, set in initialize_properties,
         // through BuildHTMLColor.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // When nGXWrapped is 0 the body is written fully transparent (opacity 0).
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to pelnora033.aspx itself. The three hidden _Event* fields written
         // next are what EVTE02 reads to learn which event was fired.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("pelnora033.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlCloseForm( )
      {
         // GXKey is refreshed from the site key just before the encryption key, security token and
         // state are sent. The form closes only after those hidden values are written, and
         // include_jscripts runs after </form>.
         GXKey = Crypto.GetSiteKey( );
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
         // Content is written only for a full, error-free request; ajax calls get their response
         // through webExecute instead.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class falls back to "Form" when Form.Class is blank, giving "gx-ct-body
            // Form-fx"; a class "X" would give "gx-ct-body X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEE02( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTE02( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Returning true matches the data-HasEnter="true" attribute written on the body in
         // RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Same target as the form's action attribute in RenderHtmlOpenForm.
         return formatLink("pelnora033.aspx")  ;
      }

      public override string GetPgmname( )
      {
         // The same names are copied into AV97Pgmname and AV98Pgmdesc by before_start_formulas.
         return "PELNORA033" ;
      }

      public override string GetPgmdesc( )
      {
         return "Consultar CFE" ;
      }

      /// <summary>
      /// The form: the message, the recipient, series, number and reference filters, which date and
      /// which period (tblTable3 holding the custom dates), the toggle link and its script, the
      /// advanced filters in DIVCONTEUDO (the script hides and shows it: kinds, statuses,
      /// acknowledgements, intake channels, amounts, currency and PDE), then Buscar and Volver.
      /// </summary>
      protected void WBE00( )
      {
         // On an ajax request the drawing still runs, but its HTML is suppressed by disabling
         // output.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the form draw at most once per cycle; STARTE02 clears it and it is set
         // again at the end.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and opening form tag here; WEE02 closes the
            // form for the same case.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            Label( lblTxbcabecalho1_Internalname, "Consultar CFE", 1);
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA033.htm");
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 1);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblTextblock1_Internalname, "Razón social", 1);
            Edit( edtavCfercprazsocial_Internalname, AV7CFErcpRazSocial, AV7CFErcpRazSocial, 40, 1);
            context.WriteHtmlText( "</td><td>") ;
            // Label and edit share the visibility fields set to 1 in initialize_properties, so
            // they can be hidden together by changing those values.
            Label( lblTxbnrodocumento_Internalname, "Receptor:", lblTxbnrodocumento_Visible);
            Edit( edtavCfercpnrodocumento_Internalname, AV59CFERcpNroDocumento, AV59CFERcpNroDocumento, 20, edtavCfercpnrodocumento_Visible);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock3_Internalname, "Serie:", 1);
            // The series edit is two characters wide and its shown text uses the "@!" picture.
            Edit( edtavCfeserie_Internalname, AV8CfeSerie, StringUtil.RTrim( context.localUtil.Format( AV8CfeSerie, "@!")), 2, 1);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock4_Internalname, "Número inicial:", 1);
            // The raw value uses NToC with 7 digits and no decimals, while the shown value uses
            // the "ZZZZZZ9" picture; both are left-trimmed. For 42 both give "42", and for 0 the
            // last 9 in the picture still shows "0".
            Edit( edtavCfenumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CfeNumero), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5CfeNumero), "ZZZZZZ9")), 7, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTextblock8_Internalname, "Número final:", 1);
            Edit( edtavCfenumerofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CfeNumeroFim), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV6CfeNumeroFim), "ZZZZZZ9")), 7, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblTxbnroreferencia_Internalname, "Nro de Referencia:", lblTxbnroreferencia_Visible);
            // The reference number uses NToC with 18 digits for both the raw and the shown text,
            // so no picture is applied.
            Edit( edtavCfenumreferencia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56CFENumReferencia), 18, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56CFENumReferencia), 18, 0, ",", "")), 18, edtavCfenumreferencia_Visible);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The combo's value is the one-character text of AV45FilDatEmiAss; CurrentValue is set
            // right after drawing so the control keeps the same selection on the next pass.
            GxWebStd.gx_combobox_ctrl1( context, cmbavFildatemiass, cmbavFildatemiass_Internalname, StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", cmbavFildatemiass_Class, "", "", "", "", true, 0, "HLP_PELNORA033.htm");
            cmbavFildatemiass.CurrentValue = StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0);
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltrodata, cmbavFiltrodata_Internalname, StringUtil.Str( (decimal)(AV12FiltroData), 1, 0), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA033.htm");
            cmbavFiltrodata.CurrentValue = StringUtil.Str( (decimal)(AV12FiltroData), 1, 0);
            context.WriteHtmlText( "</td><td>") ;
            // The custom date table's visibility comes from tblTable3_Visible, so hiding it
            // removes both date fields at once.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", tblTable3_Visible);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            Label( lblCt_dataini_Internalname, "Data Ini", 1);
            // Both dates are written with the "99/99/9999" picture through localUtil, in a
            // 10-character edit.
            Edit( edtavDataini_Internalname, context.localUtil.Format(AV11DataIni, "99/99/9999"), context.localUtil.Format( AV11DataIni, "99/99/9999"), 10, 1);
            context.WriteHtmlText( "</td><td>") ;
            Label( lblCt_datafim_Internalname, "Data Fim", 1);
            Edit( edtavDatafim_Internalname, context.localUtil.Format(AV10DataFim, "99/99/9999"), context.localUtil.Format( AV10DataFim, "99/99/9999"), 10, 1);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // These two text blocks take their captions from lblTxtjs_Caption and
            // lblTxtbtn_Caption, which start empty.
            GxWebStd.gx_label_ctrl( context, lblTxtjs_Internalname, lblTxtjs_Caption, "", "", lblTxtjs_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA033.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtbtn_Internalname, lblTxtbtn_Caption, "", "", lblTxtbtn_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_PELNORA033.htm");
            // DIVCONTEUDO encloses every checkbox row and the amount, currency and PDE fields, up
            // to gx_div_end below.
            GxWebStd.gx_div_start( context, divDivconteudo_Internalname, 1, 0, "px", 0, "px", "", "start", "top", "", "", "div");
            context.WriteHtmlText( "<p>") ;
            Check( chkavFiltro_tpcomprovante_eticket_tela_Internalname, AV80filtro_TpComprovante_eTicket_Tela, "e-Ticket");
            Check( chkavFiltro_tpcomprovante_efactura_tela_Internalname, AV77filtro_TpComprovante_eFactura_Tela, "e-Factura");
            Check( chkavFiltro_tpcomprovante_eremito_tela_Internalname, AV78filtro_TpComprovante_eRemito_Tela, "e-Remito");
            Check( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, AV79filtro_TpComprovante_eResguardo_Tela, "e-Resguardo");
            Check( chkavFiltro_tpcomprovante_eboleta_tela_Internalname, AV76filtro_TpComprovante_eBoleta_Tela, "e-Boleta");
            context.WriteHtmlText( "</p><p>") ;
            Check( chkavFiltro_tpcomprovante_normal_tela_Internalname, AV86filtro_TpComprovante_Normal_Tela, "Normal");
            Check( chkavFiltro_tpcomprovante_contingencia_tela_Internalname, AV72filtro_TpComprovante_Contingencia_Tela, "Contingencia");
            Check( chkavFiltro_tpcomprovante_exportacion_tela_Internalname, AV83filtro_TpComprovante_Exportacion_Tela, "Exportación");
            Check( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, AV75filtro_TpComprovante_CuentaAjena_Tela, "Cuenta Ajena");
            context.WriteHtmlText( "</p><p>") ;
            Check( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname, AV84filtro_TpComprovante_Normal_NC_Tela, "Notas de Crédito");
            Check( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname, AV70filtro_TpComprovante_Contingencia_NC_Tela, "N.C. Contingencia");
            Check( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname, AV81filtro_TpComprovante_Exportacion_NC_Tela, "N.C. Exportación");
            Check( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname, AV73filtro_TpComprovante_CuentaAjena_NC_Tela, "N.C. Cuenta Ajena");
            context.WriteHtmlText( "</p><p>") ;
            Check( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname, AV85filtro_TpComprovante_Normal_ND_Tela, "Notas de Débito");
            Check( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname, AV71filtro_TpComprovante_Contingencia_ND_Tela, "N.D. Contingencia");
            Check( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname, AV82filtro_TpComprovante_Exportacion_ND_Tela, "N.D. Exportación");
            Check( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname, AV74filtro_TpComprovante_CuentaAjena_ND_Tela, "N.D. Cuenta Ajena");
            context.WriteHtmlText( "</p><p>") ;
            // Each status checkbox posts its own code: 1, 2, 3, 4, 9, 6 and 5, drawn in that
            // order. The interaction flag between them is a plain boolean.
            Check( chkavStatuscfe1_Internalname, AV20StatusCFE1, 1, "Importado");
            Check( chkavStatuscfe2_Internalname, AV21StatusCFE2, 2, "Firmado");
            Check( chkavStatuscfe3_Internalname, AV22StatusCFE3, 3, "Rechazado");
            Check( chkavStatuscfe4_Internalname, AV23StatusCFE4, 4, "Enviado DGI");
            Check( chkavStatuscfe9_Internalname, AV26StatusCFE9, 9, "En digitación");
            Check( chkavFiltro_necessitainteracao_Internalname, AV44Filtro_NecessitaInteracao, "Necesita de interacción");
            Check( chkavStatuscfe6_Internalname, AV25StatusCFE6, 6, "Anulado");
            Check( chkavStatuscfe5_Internalname, AV24StatusCFE5, 5, "Autorizado");
            context.WriteHtmlText( "</p><p>") ;
            // Acknowledgement codes are 1, 2, 3, 4, 5 and 7, one per checkbox.
            Check( chkavStatusacuseenviado_Internalname, AV39StatusAcuseEnviado, 1, "EE Enviado");
            Check( chkavStatusacuserecebidoporreceptor_Internalname, AV40StatusAcuseRecebidoPorReceptor, 2, "Acuse Recibido");
            Check( chkavStatusacuseconfirmado_Internalname, AV41StatusAcuseConfirmado, 3, "CFE Confirmado");
            Check( chkavStatusacuserejeitado_Internalname, AV42StatusAcuseRejeitado, 4, "CFE Rechazado");
            Check( chkavStatusacusenaoenviado_Internalname, AV43StatusAcuseNaoEnviado, 5, "EE No Enviado (con correo)");
            Check( chkavStatusacusenaoenviadosemcorreo_Internalname, AV47StatusAcuseNaoEnviadoSemCorreo, 7, "EE No Enviado (sin correo)");
            context.WriteHtmlText( "</p><p>") ;
            // Intake channels post the codes 1 to 5 in drawing order.
            Check( chkavTipintwebservice_Internalname, AV61TipIntWebService, 1, "Web Service");
            Check( chkavTipintcbd_Internalname, AV64TipIntCBD, 2, "CBD");
            Check( chkavTipintdigitacao_Internalname, AV65TipIntDigitacao, 3, "Digitación");
            Check( chkavTipintemissaooffline_Internalname, AV66TipIntEmissaoOffline, 4, "Emisión Offline");
            Check( chkavTipintimportado_Internalname, AV67TipIntImportado, 5, "Importado");
            context.WriteHtmlText( "</p><p>") ;
            Label( lblTextblock10_Internalname, "Monto Total desde:", 1);
            // Amounts use 18 digits with 2 decimals; the picture "ZZZZZZZZZZZZZZ9.99" allows 15
            // integer digits, so 1234.5 is shown as "1234.50".
            Edit( edtavCfetotmntpagar_Internalname, StringUtil.LTrim( StringUtil.NToC( AV48CFETotMntPagar, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV48CFETotMntPagar, "ZZZZZZZZZZZZZZ9.99")), 18, 1);
            Label( lblTextblock11_Internalname, "Monto Total hasta:", 1);
            Edit( edtavCfetotmntpagarfinal_Internalname, StringUtil.LTrim( StringUtil.NToC( AV49CFETotMntPagarFinal, 18, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV49CFETotMntPagarFinal, "ZZZZZZZZZZZZZZ9.99")), 18, 1);
            Label( lblTextblock12_Internalname, "Moneda:", 1);
            Edit( edtavCfetottipmoeda_Internalname, AV50CFETotTipMoeda, AV50CFETotTipMoeda, 3, 1);
            // The PDE label and edit follow lblTxbnumpde_Visible and edtavPdecodigo_Visible. The
            // code is a long written with up to 10 digits.
            Label( lblTxbnumpde_Internalname, "PDECodigo", lblTxbnumpde_Visible);
            Edit( edtavPdecodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51PDECodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV51PDECodigo), "ZZZZZZZZZ9")), 10, edtavPdecodigo_Visible);
            context.WriteHtmlText( "</p>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
            // The button's client event 'EENTER.' is posted as _EventName. EVTE02 strips the
            // leading E and the trailing dot to get ENTER and runs E13E02; Volver posts 'ECANCEL.'
            // and reaches E12E02 the same way.
            GxWebStd.gx_button_ctrl( context, bttBtnbuscar_Internalname, "", "Buscar", bttBtnbuscar_Jsonclick, 5, "Buscar", "", "", "btn-primario", 1, 1, "standard", "'',false,'EENTER.'", "", "", context.GetButtonType( ), "HLP_PELNORA033.htm");
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", "", "btn-secundario", 1, 1, "standard", "'',false,'ECANCEL.'", "", "", context.GetButtonType( ), "HLP_PELNORA033.htm");
         }
         // Set even when the body was skipped, so a second call in the same cycle draws nothing.
         wbLoad = true;
      }

      void Label( string name, string caption, int visible )
      {
         // Every label shares the same help page and TextBlock class; only the name, caption and
         // visibility vary.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", visible, 1, 0, "HLP_PELNORA033.htm");
      }

      void Edit( string name, string value, string formatted, int length, int visible )
      {
         // length is passed in both size positions of gx_single_line_edit. value is the raw text
         // and formatted is the displayed text, which differ only where a picture applies.
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", visible, 1, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA033.htm");
      }

      /// <summary>A flag: checked when true, posted as "true" (what the page's post reading takes as checked).</summary>
      void Check( string name, bool value, string caption )
      {
         // The unchecked and checked values are both BoolToStr text, so false draws the box
         // unchecked.
         GxWebStd.gx_checkbox_ctrl( context, name, StringUtil.BoolToStr( value), "", "", 1, 1, "true", caption, "", "Attribute", "", "", "");
      }

      /// <summary>A status or channel: checked when it holds its code, posted as that code.</summary>
      void Check( string name, short value, int code, string caption )
      {
         // Value and code are both formatted with LTrimStr to four digits. For AV20StatusCFE1 = 1
         // and code 1 both are "1" and the box is checked; a value of 0 gives "0" and the box is
         // unchecked.
         GxWebStd.gx_checkbox_ctrl( context, name, StringUtil.LTrimStr( (decimal)(value), 4, 0), "", "", 1, 1, StringUtil.LTrimStr( (decimal)(code), 4, 0), caption, "", "Attribute", "", "", "");
      }

      protected void STARTE02( )
      {
         // Resets the per-request draw flags so WBE00 will draw again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         ((GXWebListControl)Form.Meta).addItem("description", "Consultar CFE", 0) ;
         // Clearing wjLoc and nUserReturn means no redirect or return is pending, so EVTE02 and
         // RFE02 do not bail out early.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUPE00( ) ;
      }

      protected void WSE02( )
      {
         // Reset first, then dispatch the posted event, so events run against fresh state.
         STARTE02( ) ;
         EVTE02( ) ;
      }

      /// <summary>The page's events: Start, Enter (Buscar), Cancel (Volver) and Load.</summary>
      protected void EVTE02( )
      {
         // Only POST requests carry events; a GET just draws the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, a user return (nUserReturn == 1) or an error stops event
            // handling.
            if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // The first character is the event type and the rest is kept. For "EENTER." the
                  // type is "E", the rest is "ENTER.", and removing the trailing "." leaves
                  // "ENTER".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E11E02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E12E02 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              // Rfr0gs is cleared right before the test, so E13E02 runs on every
                              // Enter that passes the wbErr check.
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 E13E02 ();
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E14E02 ();
                        }
                     }
                  }
                  // Any non-empty event name marks the request as handled, even one that matches
                  // no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WEE02( )
      {
         // If a redirect is already set nothing is drawn. Rfr0gs is set to true before Refresh to
         // mark that the drawing comes from the refresh path.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            // The redirect is tested again because E14E02, run inside Refresh, may have set one; a
            // wrapped page closes its form only when none was set.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>The combos' items, as the page's other versions list them, and the first focus.</summary>
      protected void PAE02( )
      {
         // nDonePA makes this run once per request even if ExecuteStartEvent is reached again.
         if ( nDonePA == 0 )
         {
            GXKey = Crypto.GetSiteKey( );
            toggleJsOutput = isJsOutputEnabled( );
            // The combo's Name matches cmbavFildatemiass_Internalname, so both refer to the same
            // posted field.
            cmbavFildatemiass.Name = "vFILDATEMIASS";
            cmbavFildatemiass.WebTags = "";
            cmbavFildatemiass.addItem("1", "Fecha de Emisión", 0);
            cmbavFildatemiass.addItem("2", "Fecha de Firma", 0);
            if ( cmbavFildatemiass.ItemCount > 0 )
            {
               // The current value is written as one character, passed through getValidValue,
               // parsed back with Val and rounded to even before storing. A value the list already
               // holds, such as 2, comes back as 2.
               AV45FilDatEmiAss = (short)(Math.Round(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0)), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
            }
            cmbavFiltrodata.Name = "vFILTRODATA";
            cmbavFiltrodata.WebTags = "";
            // Items are listed in the order 1, 5, 2, 3, 4, so "Día en Curso" (5) appears second
            // even though its code is highest.
            cmbavFiltrodata.addItem("1", "Una Semana", 0);
            cmbavFiltrodata.addItem("5", "Día en Curso", 0);
            cmbavFiltrodata.addItem("2", "Dos Semanas", 0);
            cmbavFiltrodata.addItem("3", "Últimos 30 días", 0);
            cmbavFiltrodata.addItem("4", "Personalizado", 0);
            if ( cmbavFiltrodata.ItemCount > 0 )
            {
               AV12FiltroData = (short)(Math.Round(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Str( (decimal)(AV12FiltroData), 1, 0)), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV12FiltroData", StringUtil.Str( (decimal)(AV12FiltroData), 1, 0));
            }
            // Focus on the first field is set only for full page loads, not for ajax calls.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavCfercprazsocial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      public void Refresh( )
      {
         // Refresh is the public entry to RFE02, used by WEE02.
         RFE02( ) ;
      }

      protected void RFE02( )
      {
         // E14E02 runs before WBE00 so the variables it sets are what the form is drawn with. Both
         // are skipped when a redirect or user return is pending.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            E14E02 ();
            WBE00( ) ;
         }
      }

      protected void before_start_formulas( )
      {
         // Gx_date is taken from the context's today, not the machine clock directly.
         Gx_date = DateTimeUtil.Today( context);
         AV98Pgmdesc = "Consultar CFE";
         AV97Pgmname = "PELNORA033";
         context.Gx_err = 0;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is read 1-based up to Count inclusive; with two entries, items 1 and 2
         // are added, each with the cache invalidation token.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Messages come before the page's own script, and both get the cache token so a new
         // deploy changes their URLs.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pelnora033.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      protected void init_default_properties( )
      {
         // These strings are the ids the controls are written under and the names their values are
         // posted under; the "v" names match the variables they carry, so renaming one changes the
         // posted field.
         lblTxbcabecalho1_Internalname = "TXBCABECALHO1";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         tblTable1_Internalname = "TABLE1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCfercprazsocial_Internalname = "vCFERCPRAZSOCIAL";
         lblTxbnrodocumento_Internalname = "TXBNRODOCUMENTO";
         edtavCfercpnrodocumento_Internalname = "vCFERCPNRODOCUMENTO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavCfeserie_Internalname = "vCFESERIE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCfenumero_Internalname = "vCFENUMERO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavCfenumerofim_Internalname = "vCFENUMEROFIM";
         lblTxbnroreferencia_Internalname = "TXBNROREFERENCIA";
         edtavCfenumreferencia_Internalname = "vCFENUMREFERENCIA";
         cmbavFildatemiass_Internalname = "vFILDATEMIASS";
         cmbavFiltrodata_Internalname = "vFILTRODATA";
         tblTable3_Internalname = "TABLE3";
         lblCt_dataini_Internalname = "CT_DATAINI";
         edtavDataini_Internalname = "vDATAINI";
         lblCt_datafim_Internalname = "CT_DATAFIM";
         edtavDatafim_Internalname = "vDATAFIM";
         lblTxtjs_Internalname = "TXTJS";
         lblTxtbtn_Internalname = "TXTBTN";
         divDivconteudo_Internalname = "DIVCONTEUDO";
         chkavFiltro_tpcomprovante_eticket_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
         chkavFiltro_tpcomprovante_efactura_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
         chkavFiltro_tpcomprovante_eremito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
         chkavFiltro_tpcomprovante_eresguardo_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
         chkavFiltro_tpcomprovante_eboleta_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
         chkavFiltro_tpcomprovante_normal_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
         chkavFiltro_tpcomprovante_contingencia_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
         chkavFiltro_tpcomprovante_exportacion_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
         chkavFiltro_tpcomprovante_normal_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_NC_TELA";
         chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA";
         chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA";
         chkavFiltro_tpcomprovante_normal_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_ND_TELA";
         chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA";
         chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA";
         chkavStatuscfe1_Internalname = "vSTATUSCFE1";
         chkavStatuscfe2_Internalname = "vSTATUSCFE2";
         chkavStatuscfe3_Internalname = "vSTATUSCFE3";
         chkavStatuscfe4_Internalname = "vSTATUSCFE4";
         chkavStatuscfe9_Internalname = "vSTATUSCFE9";
         chkavFiltro_necessitainteracao_Internalname = "vFILTRO_NECESSITAINTERACAO";
         chkavStatuscfe6_Internalname = "vSTATUSCFE6";
         chkavStatuscfe5_Internalname = "vSTATUSCFE5";
         chkavStatusacuseenviado_Internalname = "vSTATUSACUSEENVIADO";
         chkavStatusacuserecebidoporreceptor_Internalname = "vSTATUSACUSERECEBIDOPORRECEPTOR";
         chkavStatusacuseconfirmado_Internalname = "vSTATUSACUSECONFIRMADO";
         chkavStatusacuserejeitado_Internalname = "vSTATUSACUSEREJEITADO";
         chkavStatusacusenaoenviado_Internalname = "vSTATUSACUSENAOENVIADO";
         chkavStatusacusenaoenviadosemcorreo_Internalname = "vSTATUSACUSENAOENVIADOSEMCORREO";
         chkavTipintwebservice_Internalname = "vTIPINTWEBSERVICE";
         chkavTipintcbd_Internalname = "vTIPINTCBD";
         chkavTipintdigitacao_Internalname = "vTIPINTDIGITACAO";
         chkavTipintemissaooffline_Internalname = "vTIPINTEMISSAOOFFLINE";
         chkavTipintimportado_Internalname = "vTIPINTIMPORTADO";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavCfetotmntpagar_Internalname = "vCFETOTMNTPAGAR";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavCfetotmntpagarfinal_Internalname = "vCFETOTMNTPAGARFINAL";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavCfetottipmoeda_Internalname = "vCFETOTTIPMOEDA";
         lblTxbnumpde_Internalname = "TXBNUMPDE";
         edtavPdecodigo_Internalname = "vPDECODIGO";
         bttBtnbuscar_Internalname = "BTNBUSCAR";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // Reapplies the Blank theme, because this method also runs for pages created with a
         // caller's context, where the parameterless constructor did not run.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         cmbavFildatemiass_Class = "Attribute";
         // Every optional control starts visible (1); the labels and edits that share a visibility
         // pair are set together.
         tblTable3_Visible = 1;
         edtavCfenumreferencia_Visible = 1;
         lblTxbnroreferencia_Visible = 1;
         edtavPdecodigo_Visible = 1;
         lblTxbnumpde_Visible = 1;
         edtavCfercpnrodocumento_Visible = 1;
         lblTxbnrodocumento_Visible = 1;
         lblTxtmensagem_Caption = "";
         lblTxtjs_Caption = "";
         lblTxtbtn_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The background is 0xFFFFFF, the hex RGB value for white, and the text colour is 0; both
         // feed bodyStyle in RenderHtmlOpenForm.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Consultar CFE";
      }

      protected override bool IsSpaSupported( )
      {
         // With SPA support off, ValidateSpaRequest in webExecute treats every request as a full
         // page.
         return false ;
      }

      /// <summary>
      /// Zero until parameters are read; INITWEB reads the first URL parameter only while it is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation; content drawing and STARTE02 are then
      /// skipped.
      /// </summary>
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      /// <summary>
      /// 1 when the page writes its own headers and form tags (WBE00, WEE02); 0 makes the body
      /// start transparent and adds the master page styles.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Holds the code of the chosen period, 1 to 5, drawn and read as one character.
      /// </summary>
      private short AV12FiltroData ;
      /// <summary>
      /// Each status field holds either 0 or its checkbox code, such as 1 for AV20StatusCFE1 and 9
      /// for AV26StatusCFE9.
      /// </summary>
      private short AV20StatusCFE1 ;
      private short AV21StatusCFE2 ;
      private short AV22StatusCFE3 ;
      private short AV23StatusCFE4 ;
      private short AV24StatusCFE5 ;
      private short AV25StatusCFE6 ;
      private short AV26StatusCFE9 ;
      private short AV39StatusAcuseEnviado ;
      private short AV40StatusAcuseRecebidoPorReceptor ;
      private short AV41StatusAcuseConfirmado ;
      private short AV42StatusAcuseRejeitado ;
      private short AV43StatusAcuseNaoEnviado ;
      private short AV45FilDatEmiAss ;
      private short AV47StatusAcuseNaoEnviadoSemCorreo ;
      private short AV61TipIntWebService ;
      private short AV64TipIntCBD ;
      private short AV65TipIntDigitacao ;
      private short AV66TipIntEmissaoOffline ;
      private short AV67TipIntImportado ;
      /// <summary>
      /// Start and end of the number range, shown with the 7-digit "ZZZZZZ9" picture.
      /// </summary>
      private int AV5CfeNumero ;
      private int AV6CfeNumeroFim ;
      private int idxLst ;
      /// <summary>
      /// 1 shows and 0 hides the matching control; all start at 1.
      /// </summary>
      private int tblTable3_Visible ;
      private int edtavCfenumreferencia_Visible ;
      private int lblTxbnroreferencia_Visible ;
      private int edtavPdecodigo_Visible ;
      private int lblTxbnumpde_Visible ;
      private int edtavCfercpnrodocumento_Visible ;
      private int lblTxbnrodocumento_Visible ;
      private long AV51PDECodigo ;
      private long AV53EmpCodigo ;
      private long AV56CFENumReferencia ;
      /// <summary>
      /// From/to totals, drawn with 2 decimals.
      /// </summary>
      private decimal AV48CFETotMntPagar ;
      private decimal AV49CFETotMntPagarFinal ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Written as a BASE href only when not empty.
      /// </summary>
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      /// <summary>
      /// Control id sent back in the GX_FocusControl hidden field; PAE02 points it at the razón
      /// social edit.
      /// </summary>
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      /// <summary>
      /// Posted event name, cut down in EVTE02 from a form such as "EENTER." to "ENTER".
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXt_char1 ;
      private string AV7CFErcpRazSocial ;
      private string AV8CfeSerie ;
      private string AV19SisObjNome ;
      private string AV50CFETotTipMoeda ;
      private string AV52PDEApodo ;
      private string AV59CFERcpNroDocumento ;
      private string AV68auxTxt ;
      private string AV69auxTxt2 ;
      private string AV95FiltroAbaConteudo ;
      private string AV97Pgmname ;
      private string AV98Pgmdesc ;
      private string lblTxbcabecalho1_Internalname ;
      private string lblTxbcabecalho1_Jsonclick ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTxbnrodocumento_Internalname ;
      private string lblTxbnrodocumento_Jsonclick ;
      private string lblTxbnroreferencia_Internalname ;
      private string lblTxbnroreferencia_Jsonclick ;
      private string lblTxbnumpde_Internalname ;
      private string lblTxbnumpde_Jsonclick ;
      private string lblTxbnumpde2_Jsonclick ;
      private string lblTxbfiltrosadicionais_Jsonclick ;
      private string lblTxbtopo_Jsonclick ;
      private string lblCt_dataini_Internalname ;
      private string lblCt_dataini_Jsonclick ;
      private string lblCt_datafim_Internalname ;
      private string lblCt_datafim_Jsonclick ;
      private string lblTxtjs_Internalname ;
      private string lblTxtjs_Caption ;
      private string lblTxtjs_Jsonclick ;
      private string lblTxtbtn_Internalname ;
      private string lblTxtbtn_Caption ;
      private string lblTxtbtn_Jsonclick ;
      private string divDivconteudo_Internalname ;
      private string edtavCfercprazsocial_Internalname ;
      private string edtavCfercpnrodocumento_Internalname ;
      private string edtavCfeserie_Internalname ;
      private string edtavCfenumero_Internalname ;
      private string edtavCfenumerofim_Internalname ;
      private string edtavCfenumreferencia_Internalname ;
      private string cmbavFildatemiass_Internalname ;
      private string cmbavFildatemiass_Class ;
      private string cmbavFiltrodata_Internalname ;
      private string tblTable3_Internalname ;
      private string edtavDataini_Internalname ;
      private string edtavDatafim_Internalname ;
      private string chkavFiltro_tpcomprovante_eticket_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_efactura_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eremito_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eresguardo_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_eboleta_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_nc_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_normal_nd_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname ;
      private string chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname ;
      private string chkavStatuscfe1_Internalname ;
      private string chkavStatuscfe2_Internalname ;
      private string chkavStatuscfe3_Internalname ;
      private string chkavStatuscfe4_Internalname ;
      private string chkavStatuscfe5_Internalname ;
      private string chkavStatuscfe6_Internalname ;
      private string chkavStatuscfe9_Internalname ;
      private string chkavFiltro_necessitainteracao_Internalname ;
      private string chkavStatusacuseenviado_Internalname ;
      private string chkavStatusacuserecebidoporreceptor_Internalname ;
      private string chkavStatusacuseconfirmado_Internalname ;
      private string chkavStatusacuserejeitado_Internalname ;
      private string chkavStatusacusenaoenviado_Internalname ;
      private string chkavStatusacusenaoenviadosemcorreo_Internalname ;
      private string chkavTipintwebservice_Internalname ;
      private string chkavTipintcbd_Internalname ;
      private string chkavTipintdigitacao_Internalname ;
      private string chkavTipintemissaooffline_Internalname ;
      private string chkavTipintimportado_Internalname ;
      private string edtavCfetotmntpagar_Internalname ;
      private string edtavCfetotmntpagarfinal_Internalname ;
      private string edtavCfetottipmoeda_Internalname ;
      private string edtavPdecodigo_Internalname ;
      private string bttBtnbuscar_Internalname ;
      private string bttBtnbuscar_Jsonclick ;
      private string bttBtnvoltar_Internalname ;
      private string bttBtnvoltar_Jsonclick ;
      /// <summary>
      /// Today's date as given by the context in before_start_formulas.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime AV10DataFim ;
      private DateTime AV11DataIni ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once WBE00 has drawn in this cycle; STARTE02 clears it.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Cleared on Enter right before E13E02 and set by WEE02 before Refresh.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool GXt_boolean2 ;
      private bool AV44Filtro_NecessitaInteracao ;
      private bool AV57isValidaNumRef ;
      private bool AV58isOcorreuErro ;
      private bool AV96isFiltroPendente ;
      private bool AV70filtro_TpComprovante_Contingencia_NC_Tela ;
      private bool AV71filtro_TpComprovante_Contingencia_ND_Tela ;
      private bool AV72filtro_TpComprovante_Contingencia_Tela ;
      private bool AV73filtro_TpComprovante_CuentaAjena_NC_Tela ;
      private bool AV74filtro_TpComprovante_CuentaAjena_ND_Tela ;
      private bool AV75filtro_TpComprovante_CuentaAjena_Tela ;
      private bool AV76filtro_TpComprovante_eBoleta_Tela ;
      private bool AV77filtro_TpComprovante_eFactura_Tela ;
      private bool AV78filtro_TpComprovante_eRemito_Tela ;
      private bool AV79filtro_TpComprovante_eResguardo_Tela ;
      private bool AV80filtro_TpComprovante_eTicket_Tela ;
      private bool AV81filtro_TpComprovante_Exportacion_NC_Tela ;
      private bool AV82filtro_TpComprovante_Exportacion_ND_Tela ;
      private bool AV83filtro_TpComprovante_Exportacion_Tela ;
      private bool AV84filtro_TpComprovante_Normal_NC_Tela ;
      private bool AV85filtro_TpComprovante_Normal_ND_Tela ;
      private bool AV86filtro_TpComprovante_Normal_Tela ;
      private IGxSession AV38WebSession ;
      /// <summary>
      /// Created in createObjects, filled in PAE02 and drawn in WBE00, always in that order.
      /// </summary>
      private GXCombobox cmbavFildatemiass ;
      private GXCombobox cmbavFiltrodata ;
      private GXWebForm Form ;
      private SdtVariaveisGlobais AV37VariaveisGlobais ;
      private SdtSDTFiltros AV18SDTFiltros ;
      private SdtSDTBread AV17SDTBRead ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
   }

}
