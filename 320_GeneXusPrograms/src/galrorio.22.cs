/*
 * Sets up the starting state of a web form that edits general parameters, and answers the small
 * server calls the page makes while it is being edited. initialize_properties sets the theme,
 * applies the shared defaults and then overrides them with this form's captions, CSS classes and
 * visible/enabled flags. Each XC_ method runs one server procedure and writes a reply of the form
 * [[values],101] through AddString. Several of them read fields shared with the rest of the class:
 * O-prefixed values, which the log texts treat as the previous values, are compared with their
 * A-prefixed counterparts. The insert/update mode from IsIns and IsUpd decides whether a change
 * triggers a log entry or a follow-up procedure.
 */
using System;
using System.Web;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         // The theme is set first and init_default_properties runs next. Every assignment after
         // these two calls overrides whatever the defaults put in the same field, so a new default
         // belongs below this point.
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         edtParImagemLogin_Filename = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Colours are stored as packed RGB integers. 0 is black text and 0xFFFFFF is a white
         // background.
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Parámetros Generales";
         // The visibility and enabled flags are integers, with 1 for on and 0 for off. The code
         // field, timestamps and version fields below get Enabled = 0, so they are shown but
         // cannot be edited.
         lblTxbjavascript2_Visible = 1;
         bttBtnvoltar_Visible = 1;
         edtParCodigo_Jsonclick = "";
         // The code field is visible but not editable, so the record key cannot be changed from
         // this form.
         edtParCodigo_Enabled = 0;
         edtParCodigo_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         lblTxbjavascript_Caption = "txbJavaScript";
         lblTxbjavascript_Visible = 1;
         // The last cloud-sync timestamp is display-only. It is filled elsewhere and not typed by
         // the user.
         edtParSincNubeFchHoraUlt_Jsonclick = "";
         edtParSincNubeFchHoraUlt_Enabled = 0;
         edtParSincNubeFchHoraUlt_Visible = 1;
         lblTextblockparsincnubefchhorault_Visible = 1;
         edtParFchHorSncDGIRucEmisores_Jsonclick = "";
         edtParFchHorSncDGIRucEmisores_Enabled = 0;
         edtParFchHorActualizacionVersion_Jsonclick = "";
         edtParFchHorActualizacionVersion_Enabled = 0;
         edtParVerXSD_Jsonclick = "";
         edtParVerXSD_Enabled = 0;
         // Both the XSD version and the product version are read-only values computed on the
         // server. XC_125 and XC_124 return values with these names.
         edtavStrversaoxsd_Jsonclick = "";
         edtavStrversaoxsd_Enabled = 0;
         edtParVerConector_Jsonclick = "";
         edtParVerConector_Enabled = 0;
         edtavVersao_Jsonclick = "";
         edtavVersao_Enabled = 0;
         lblRemoverimg_Visible = 1;
         edtParImagemLogin_Jsonclick = "";
         edtParImagemLogin_Parameters = "";
         edtParImagemLogin_Contenttype = "";
         edtParImagemLogin_Filetype = "";
         edtParImagemLogin_Enabled = 1;
         cmbParConManualVerDGI_Jsonclick = "";
         ((GXWebControl)cmbParConManualVerDGI).Enabled = 1;
         lblTxtajudavalmontos_Caption = "txtAjudaValMontos";
         edtParValToleranciaMontos_Jsonclick = "";
         edtParValToleranciaMontos_Class = "Attribute";
         edtParValToleranciaMontos_Enabled = 1;
         cmbParAlgoritmoFirma_Jsonclick = "";
         ((GXWebControl)cmbParAlgoritmoFirma).Enabled = 1;
         cmbParAlgoritmoFirma_Class = "Attribute";
         cmbParFormatoV25_Jsonclick = "";
         ((GXWebControl)cmbParFormatoV25).Enabled = 1;
         cmbParFormatoV24_Jsonclick = "";
         ((GXWebControl)cmbParFormatoV24).Enabled = 1;
         cmbParFormatoV233_Jsonclick = "";
         ((GXWebControl)cmbParFormatoV233).Enabled = 1;
         // Row classes start as empty strings, so these table rows begin with no extra CSS class.
         rowRowv233_Class = "";
         cmbParFormatoV232_Jsonclick = "";
         ((GXWebControl)cmbParFormatoV232).Enabled = 1;
         rowRowv232_Class = "";
         cmbParFormatoV221_Jsonclick = "";
         ((GXWebControl)cmbParFormatoV221).Enabled = 1;
         rowRowv221_Class = "";
         cmbParFormatoV21_Jsonclick = "";
         ((GXWebControl)cmbParFormatoV21).Enabled = 1;
         cmbParFormatoV21_Class = "Attribute";
         rowRowv21_Class = "";
         lblTxtcontrolemgt_Caption = "txtControleMgt";
         edtParRutDGITestes_Jsonclick = "";
         // The two RUT inputs get the "Teste" class instead of "Attribute", which styles them
         // differently from the other inputs.
         edtParRutDGITestes_Class = "Teste";
         edtParRutDGITestes_Enabled = 1;
         edtParRutDGI_Jsonclick = "";
         edtParRutDGI_Class = "Teste";
         edtParRutDGI_Enabled = 1;
         lblTxtajudacomunicacao_Caption = "txtAjudaComunicacao";
         edtParStatusDGILastCheck_Jsonclick = "";
         edtParStatusDGILastCheck_Enabled = 0;
         edtParStatusDGILastCheck_Visible = 1;
         lblTxblastcheck_Caption = "TxbLastCheck";
         cmbParStatusDGI_Jsonclick = "";
         ((GXWebControl)cmbParStatusDGI).Enabled = 1;
         cmbParStatusDGI_Class = "Attribute";
         lblTxtajudadgifuera_Caption = "txtAjudaDGIFuera";
         cmbParDGIFueraServicio_Jsonclick = "";
         ((GXWebControl)cmbParDGIFueraServicio).Enabled = 1;
         rowRowdgifueraservicio_Class = "";
         lblTxtcontrolgob_Caption = "txtControlGob";
         lblTxtajudaatucorreo_Caption = "txtAjudaAtuCorreo";
         edtParActualizarCorreoIntervalo_Jsonclick = "";
         edtParActualizarCorreoIntervalo_Enabled = 1;
         cmbParActualizarCorreoReceptor_Jsonclick = "";
         ((GXWebControl)cmbParActualizarCorreoReceptor).Enabled = 1;
         lblTxbeditar_Visible = 1;
         lblTxbautomatico_Visible = 1;
         edtavParfchhoractualizacionconector_Jsonclick = "";
         edtavParfchhoractualizacionconector_Class = "Attribute";
         // The variable copy of the connector update timestamp and the attribute itself are both
         // read-only. Only the update type combo above them is editable.
         edtavParfchhoractualizacionconector_Enabled = 0;
         edtavParfchhoractualizacionconector_Visible = 1;
         edtParFchHorActualizacionConector_Jsonclick = "";
         edtParFchHorActualizacionConector_Enabled = 0;
         edtParFchHorActualizacionConector_Visible = 1;
         tblTbfchatualizacaoconector_Visible = 1;
         rowRowfechaatualizacaoconector_Class = "";
         cmbParTipoActualizacionConector_Jsonclick = "";
         ((GXWebControl)cmbParTipoActualizacionConector).Enabled = 1;
         rowRowtipoatualizacaoconector_Class = "";
         cmbParBlkUndetermined_Jsonclick = "";
         ((GXWebControl)cmbParBlkUndetermined).Enabled = 1;
         cmbParBlkPermanent_Jsonclick = "";
         ((GXWebControl)cmbParBlkPermanent).Enabled = 1;
         cmbParBlkTransient_Jsonclick = "";
         ((GXWebControl)cmbParBlkTransient).Enabled = 1;
         lblTxbajudaperrepdiario_Caption = "TxbAjudaPerRepDiario";
         edtParPerEnvConRepDiario_Jsonclick = "";
         edtParPerEnvConRepDiario_Enabled = 1;
         rowRowconfcobranza4_Class = "";
         lblTxbajudadiaactvacion_Caption = "TxbAjudaDiaActvacion";
         lblTxbajudadiaactvacion_Visible = 1;
         edtParDiaLimiteActivaciones_Jsonclick = "";
         edtParDiaLimiteActivaciones_Enabled = 1;
         edtParDiaLimiteActivaciones_Visible = 1;
         lblTxbpardialimiteactivaciones_Visible = 1;
         rowRowconfcobranza3_Class = "";
         lblTxbajudadiainactvacion_Caption = "TxbAjudaDiaInactvacion";
         lblTxbajudadiainactvacion_Visible = 1;
         edtParDiaLimiteInactivaciones_Jsonclick = "";
         edtParDiaLimiteInactivaciones_Enabled = 1;
         edtParDiaLimiteInactivaciones_Visible = 1;
         lblTxbpardialimiteinactivaciones_Visible = 1;
         rowRowconfcobranza2_Class = "";
         lblTxtajudaintconsulta_Caption = "txtAjudaIntConsulta";
         lblTxtajudaintconsulta_Visible = 1;
         lblTxbdiasaux_Visible = 1;
         edtParIntervaloConsultaLicencia_Jsonclick = "";
         edtParIntervaloConsultaLicencia_Class = "Teste";
         edtParIntervaloConsultaLicencia_Enabled = 1;
         edtParIntervaloConsultaLicencia_Visible = 1;
         lblTxbparintervaloconsultalicencia_Visible = 1;
         rowRowconfcobranza1_Class = "";
         lblTxbconfcobranza_Visible = 1;
         // This is the only row class set to a non-empty value here. It gives the
         // billing-configuration title row the "classref" style while its detail rows stay plain.
         rowRowtitconfcobranza_Class = "classref";
         edtParPerArqExportacao_Jsonclick = "";
         edtParPerArqExportacao_Enabled = 1;
         edtParMaxArqExportacao_Jsonclick = "";
         edtParMaxArqExportacao_Enabled = 1;
         edtParExpLimite_Jsonclick = "";
         edtParExpLimite_Enabled = 1;
         lblTxtajudaparscorerecaptcha_Caption = "txtAjudaParScoreRECAPTCHA";
         edtParScoreRECAPTCHA_Jsonclick = "";
         edtParScoreRECAPTCHA_Enabled = 1;
         // The reCAPTCHA secret key, API key and project ID each have their own visibility flag.
         // The same is true of their caption labels, so a field and its label can be shown or
         // hidden together.
         edtParSecretKeyRECAPTCHA_Jsonclick = "";
         edtParSecretKeyRECAPTCHA_Enabled = 1;
         edtParSecretKeyRECAPTCHA_Visible = 1;
         lblParsecretkeyrecaptchacap_Visible = 1;
         edtParSiteKeyRECAPTCHA_Jsonclick = "";
         edtParSiteKeyRECAPTCHA_Enabled = 1;
         edtParAPIKeyRECAPTCHA_Enabled = 1;
         edtParAPIKeyRECAPTCHA_Visible = 1;
         lblParapikeyrecaptchacap_Visible = 1;
         edtParProjectIDRECAPTCHA_Enabled = 1;
         edtParProjectIDRECAPTCHA_Visible = 1;
         lblParprojectidrecaptchacap_Visible = 1;
         cmbParVersaoRECAPTCHA_Jsonclick = "";
         ((GXWebControl)cmbParVersaoRECAPTCHA).Enabled = 1;
         edtParSsoGoogleDominiosBloqueados_Enabled = 1;
         edtParSsoGoogleDominiosBloqueados_Visible = 1;
         lblTxtparssogoogledominios2_Visible = 1;
         edtParSsoGoogleDominios_Enabled = 1;
         edtParSsoGoogleDominios_Visible = 1;
         lblTxtparssogoogledominios_Visible = 1;
         cmbParSsoGoogleUsuarios_Jsonclick = "";
         ((GXWebControl)cmbParSsoGoogleUsuarios).Visible = 1;
         ((GXWebControl)cmbParSsoGoogleUsuarios).Enabled = 1;
         lblTxtparssogoogleusuarios_Visible = 1;
         cmbParSsoGoogle_Jsonclick = "";
         ((GXWebControl)cmbParSsoGoogle).Enabled = 1;
         edtParGoogleAnalScript_Enabled = 1;
         cmbParGoogleAnalAtivado_Jsonclick = "";
         ((GXWebControl)cmbParGoogleAnalAtivado).Enabled = 1;
         rowRowquebraelastic_Class = "";
         cmbParNivelLogsElastic_Jsonclick = "";
         ((GXWebControl)cmbParNivelLogsElastic).Enabled = 1;
         rowRownivelelastic_Class = "";
         cmbParHabilitaLogsElastic_Jsonclick = "";
         ((GXWebControl)cmbParHabilitaLogsElastic).Enabled = 1;
         rowRowhabilitaelastic_Class = "";
         rowRowlblelastic_Class = "";
         cmbParMostraComunGCP_Jsonclick = "";
         ((GXWebControl)cmbParMostraComunGCP).Visible = 1;
         ((GXWebControl)cmbParMostraComunGCP).Enabled = 1;
         lblTxbparmostracomungcp_Visible = 1;
         cmbParLogRequisicoes_Jsonclick = "";
         ((GXWebControl)cmbParLogRequisicoes).Visible = 1;
         ((GXWebControl)cmbParLogRequisicoes).Enabled = 1;
         lblTxbparlogrequisicoes_Visible = 1;
         ((GXWebControl)chkParAmbienteHomologacao).Enabled = 1;
         ((GXWebControl)chkParAmbienteProducao).Enabled = 1;
         ((GXWebControl)chkParAmbienteTesting).Enabled = 1;
         cmbParNovosRecursosPELNORA130_Jsonclick = "";
         ((GXWebControl)cmbParNovosRecursosPELNORA130).Enabled = 1;
         cmbParIntCBD_Jsonclick = "";
         ((GXWebControl)cmbParIntCBD).Enabled = 1;
         cmbParValidacaoSincOffline_Jsonclick = "";
         ((GXWebControl)cmbParValidacaoSincOffline).Enabled = 1;
         lblTxtajudaintervalo_Caption = "txtAjudaIntervalo";
         edtParIntervaloNotificacoes_Jsonclick = "";
         edtParIntervaloNotificacoes_Enabled = 1;
         lblTxtajudaqtdanulacao_Caption = "txtAjudaQtdAnulacao";
         edtParQtdRangoAnular_Jsonclick = "";
         edtParQtdRangoAnular_Enabled = 1;
         edtParQtdDocRequisicao_Jsonclick = "";
         edtParQtdDocRequisicao_Enabled = 1;
         lblTxtajudafusohorario_Caption = "txtAjudaFusoHorario";
         cmbParFusoHorario_Jsonclick = "";
         ((GXWebControl)cmbParFusoHorario).Enabled = 1;
         lblTxteditarws_Visible = 1;
         lblTxtajudaparwebtipo_Caption = "txtAjudaParWebTipo";
         cmbParWebTipo_Jsonclick = "";
         ((GXWebControl)cmbParWebTipo).Enabled = 1;
         edtParDirArquivos_Jsonclick = "";
         edtParDirArquivos_Enabled = 1;
         // The title caption is assigned last. Captions here hold the label names as placeholders
         // until text is set elsewhere.
         lblTxttitulo_Caption = "txtTitulo";
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Calls pnuc009 with a flag set to true. The call fills AV47AuxVersao, and it may also
      /// change AV46NumeroVersao because that argument is passed by ref. Both results are pushed
      /// back to the page with AssignAttri and also returned in the reply body.
      /// </summary>
      protected void XC_124_0G31( decimal AV46NumeroVersao )
      {
         // The flag must be a variable because it is passed by ref, and its value after the call
         // is not read here.
         GXt_boolean1 = true;
         new GeneXus.Programs.pnuc009(context ).execute( ref  GXt_boolean1, out  AV47AuxVersao,  ref AV46NumeroVersao) ;
         AssignAttri("", false, "AV47AuxVersao", AV47AuxVersao);
         // The number is sent as text with total length 10 and 2 decimals, with leading spaces
         // trimmed. For example, 3.5 becomes "3.50".
         AssignAttri("", false, "AV46NumeroVersao", StringUtil.LTrimStr( AV46NumeroVersao, 10, 2));
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // NToC uses "." as the decimal separator and no thousands separator. EncodeJSConstant
         // escapes each value so a quote inside it cannot end the JavaScript string early. With
         // AuxVersao "abc" and number 3.5, the full reply is [["abc","3.50"],101].
         AddString( "\""+GXUtil.EncodeJSConstant( AV47AuxVersao)+"\"" + ","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV46NumeroVersao, 10, 2, ".", "")))+"\"");
         AddString( "]");
         AddString( ",");
         // Every handler in this class ends its reply with the constant 101 after the value list.
         AddString( "101");
         AddString( "]");
      }

      protected void XC_125_0G31( )
      {
         // pnuc551 returns the XSD version as a string. It is both assigned to the page variable
         // and returned as the single value in the reply.
         new GeneXus.Programs.pnuc551(context ).execute( out  AV43StrVersaoXSD) ;
         AssignAttri("", false, "AV43StrVersaoXSD", AV43StrVersaoXSD);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( AV43StrVersaoXSD)+"\"");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_126_0G31( )
      {
         // pnuc198 takes no arguments and returns nothing to the page, so the reply carries an
         // empty value list.
         new GeneXus.Programs.pnuc198(context ).execute() ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_127_0G31( short A994ParWebTipo )
      {
         // pnuc113 runs only when the web type equals 3. For any other value, the same empty reply
         // is sent and nothing else happens.
         if ( ( A994ParWebTipo == 3 ) )
         {
            new GeneXus.Programs.pnuc113(context ).execute() ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_128_0G31( )
      {
         // A log entry is written only when the record is not being inserted and the old and new
         // RUT texts differ. StrCmp returns 0 for equal strings. On insert there is no earlier
         // value to report.
         if ( ! ( ( StringUtil.StrCmp(O225ParRutDGI, A225ParRutDGI) == 0 ) || IsIns( ) ) )
         {
            // pnuc052 receives 0, a message naming both the old and new values, the program name
            // in AV59Pgmname, and 0L.
            new GeneXus.Programs.pnuc052(context ).execute(  0,  "El RUT de la DGI fue cambiado en los parámetros generales de " + O225ParRutDGI + " para " + A225ParRutDGI,  AV59Pgmname,  0L) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_129_0G31( )
      {
         // This follows the same rule as the RUT check. A changed file directory is logged, with
         // both paths, outside insert mode.
         if ( ! ( ( StringUtil.StrCmp(O246ParDirArquivos, A246ParDirArquivos) == 0 ) || IsIns( ) ) )
         {
            new GeneXus.Programs.pnuc052(context ).execute(  0,  "El directorio de los archivos en los parámetros generales fue cambiado de " + O246ParDirArquivos + " para " + A246ParDirArquivos,  AV59Pgmname,  0L) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_130_0G31( )
      {
         // A change to the LDAP authentication method is logged under the same condition: not
         // inserting, and the text differs.
         if ( ! ( ( StringUtil.StrCmp(O503ParMetodoAuthLDAP, A503ParMetodoAuthLDAP) == 0 ) || IsIns( ) ) )
         {
            new GeneXus.Programs.pnuc052(context ).execute(  0,  "El método de autenticación LDAP en los parámetros generales fue cambiado de " + O503ParMetodoAuthLDAP + " para " + A503ParMetodoAuthLDAP,  AV59Pgmname,  0L) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_131_0G31( )
      {
         // A change to the LDAP server is logged in the same way, comparing the old and new
         // strings with StrCmp.
         if ( ! ( ( StringUtil.StrCmp(O504ParServidorLDAP, A504ParServidorLDAP) == 0 ) || IsIns( ) ) )
         {
            new GeneXus.Programs.pnuc052(context ).execute(  0,  "El servidor LDAP en los parámetros generales fue cambiado de " + O504ParServidorLDAP + " para " + A504ParServidorLDAP,  AV59Pgmname,  0L) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_132_0G31( )
      {
         // The port is numeric, so it is compared with == instead of StrCmp. Both values are cast
         // to decimal for StringUtil.Str before they go into the message.
         if ( ! ( ( O505ParPortaLDAP == A505ParPortaLDAP ) || IsIns( ) ) )
         {
            new GeneXus.Programs.pnuc052(context ).execute(  0,  "El puerto del servidor LDAP en los parámetros generales fue cambiado de " + StringUtil.Str( (decimal)(O505ParPortaLDAP), 10, 0) + " para " + StringUtil.Str( (decimal)(A505ParPortaLDAP), 4, 0),  AV59Pgmname,  0L) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_134_0G31( string Gx_mode ,
                                  long A224ParCodigo ,
                                  decimal A1081ParUICotizacion ,
                                  short A1637ParAlgoritmoFirma ,
                                  string A2186ParFormatoV221 ,
                                  decimal A1656ParValToleranciaMontos ,
                                  string A552ParFusoHorario )
      {
         // pnuc245 runs with 7 when the quotation, signature algorithm, V221 format or amount
         // tolerance differs from its old value, whatever the mode. A time zone change alone
         // counts only in update mode. For example, if only the time zone changed during an
         // insert, the condition is false and no call is made.
         if ( ! ( ( O1081ParUICotizacion == A1081ParUICotizacion ) && ( O1637ParAlgoritmoFirma == A1637ParAlgoritmoFirma ) && ( StringUtil.StrCmp(O2186ParFormatoV221, A2186ParFormatoV221) == 0 ) && ( O1656ParValToleranciaMontos == A1656ParValToleranciaMontos ) && ( ( StringUtil.StrCmp(O552ParFusoHorario, A552ParFusoHorario) == 0 ) || ! IsUpd( ) ) ) )
         {
            // Only the parameter code is passed with the fixed arguments 7 and "", so the called
            // procedure receives no old or new field values.
            new GeneXus.Programs.pnuc245(context ).execute(  7,  "",  A224ParCodigo) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_135_0G31( string Gx_mode ,
                                  string A2066ParDGIFueraServicio )
      {
         // pnuc522 receives the new out-of-service value, but only in update mode and only when
         // that value differs from the old one. Inserts never trigger it.
         if ( ! ( ( StringUtil.StrCmp(O2066ParDGIFueraServicio, A2066ParDGIFueraServicio) == 0 ) || ! IsUpd( ) ) )
         {
            new GeneXus.Programs.pnuc522(context ).execute(  A2066ParDGIFueraServicio) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

      protected void XC_136_0G31( string AV25TarAtiva )
      {
         // pdel011 is called with 0L, the value passed in as AV25TarAtiva and the fixed number 18.
         // The reply body is the empty list like the other side-effect-only handlers.
         new GeneXus.Programs.pdel011(context ).execute(  0L,  AV25TarAtiva,  18) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         AddString( ",");
         AddString( "101");
         AddString( "]");
      }

   }

}
