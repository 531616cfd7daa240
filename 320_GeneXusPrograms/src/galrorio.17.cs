/*
 * Locks every input control of a parameter form against editing and writes the opening HTML of the
 * page: the head with title, styles and scripts, the body tag, and a posting form whose action URL
 * carries the record code and mode in encrypted form. DisableAttributes0G31 sets each control's
 * enabled flag to 0 and at once sends that same value to the client through AssignProp, so the
 * server field and the rendered property stay equal. RenderHtmlHeaders and RenderHtmlOpenForm
 * override GXDataArea members. The form-opening method reads the shared fields Form, sDynURL,
 * A224ParCodigo and Gx_mode, and sets FormProcess, bodyStyle, GXKey, GXEncryptionTmp and
 * toggleJsOutput on the instance.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Programs;
   using System.Web.Services;
   using System.Web.SessionState;
   using System.Web.Security;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each control is handled in two steps: set its flag to 0, then call AssignProp with
      /// property "Enabled" and the flag formatted by LTrimStr(value, 5, 0). For 0 that yields the
      /// text "0". The flag must be set before the call, because AssignProp reads it; reversing the
      /// two steps would send the old value to the client while the server holds 0.
      /// </summary>
      protected void DisableAttributes0G31( )
      {
         // Edit controls keep their flag in a separate int field named after the control, so the
         // field, not a control object, is what changes here and what AssignProp formats.
         edtParDirArquivos_Enabled = 0;
         AssignProp("", false, edtParDirArquivos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDirArquivos_Enabled), 5, 0), true);
         // Combo boxes keep the flag on the control object itself as cmb….Enabled, but the pattern
         // of assigning the flag and then sending it is the same as for edit fields.
         cmbParWebTipo.Enabled = 0;
         AssignProp("", false, cmbParWebTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParWebTipo.Enabled), 5, 0), true);
         cmbParFusoHorario.Enabled = 0;
         AssignProp("", false, cmbParFusoHorario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParFusoHorario.Enabled), 5, 0), true);
         edtParQtdDocRequisicao_Enabled = 0;
         AssignProp("", false, edtParQtdDocRequisicao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParQtdDocRequisicao_Enabled), 5, 0), true);
         edtParQtdRangoAnular_Enabled = 0;
         AssignProp("", false, edtParQtdRangoAnular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParQtdRangoAnular_Enabled), 5, 0), true);
         edtParIntervaloNotificacoes_Enabled = 0;
         AssignProp("", false, edtParIntervaloNotificacoes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParIntervaloNotificacoes_Enabled), 5, 0), true);
         cmbParValidacaoSincOffline.Enabled = 0;
         AssignProp("", false, cmbParValidacaoSincOffline_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParValidacaoSincOffline.Enabled), 5, 0), true);
         cmbParIntCBD.Enabled = 0;
         AssignProp("", false, cmbParIntCBD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParIntCBD.Enabled), 5, 0), true);
         cmbParNovosRecursosPELNORA130.Enabled = 0;
         AssignProp("", false, cmbParNovosRecursosPELNORA130_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParNovosRecursosPELNORA130.Enabled), 5, 0), true);
         // Check boxes follow the combo pattern: the flag lives on the chk… object and is read
         // back from it for AssignProp.
         chkParAmbienteTesting.Enabled = 0;
         AssignProp("", false, chkParAmbienteTesting_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParAmbienteTesting.Enabled), 5, 0), true);
         chkParAmbienteProducao.Enabled = 0;
         AssignProp("", false, chkParAmbienteProducao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParAmbienteProducao.Enabled), 5, 0), true);
         chkParAmbienteHomologacao.Enabled = 0;
         AssignProp("", false, chkParAmbienteHomologacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParAmbienteHomologacao.Enabled), 5, 0), true);
         cmbParLogRequisicoes.Enabled = 0;
         AssignProp("", false, cmbParLogRequisicoes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParLogRequisicoes.Enabled), 5, 0), true);
         cmbParMostraComunGCP.Enabled = 0;
         AssignProp("", false, cmbParMostraComunGCP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParMostraComunGCP.Enabled), 5, 0), true);
         cmbParHabilitaLogsElastic.Enabled = 0;
         AssignProp("", false, cmbParHabilitaLogsElastic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParHabilitaLogsElastic.Enabled), 5, 0), true);
         cmbParNivelLogsElastic.Enabled = 0;
         AssignProp("", false, cmbParNivelLogsElastic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParNivelLogsElastic.Enabled), 5, 0), true);
         cmbParGoogleAnalAtivado.Enabled = 0;
         AssignProp("", false, cmbParGoogleAnalAtivado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParGoogleAnalAtivado.Enabled), 5, 0), true);
         edtParGoogleAnalScript_Enabled = 0;
         AssignProp("", false, edtParGoogleAnalScript_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParGoogleAnalScript_Enabled), 5, 0), true);
         cmbParSsoGoogle.Enabled = 0;
         AssignProp("", false, cmbParSsoGoogle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParSsoGoogle.Enabled), 5, 0), true);
         cmbParSsoGoogleUsuarios.Enabled = 0;
         AssignProp("", false, cmbParSsoGoogleUsuarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParSsoGoogleUsuarios.Enabled), 5, 0), true);
         edtParSsoGoogleDominios_Enabled = 0;
         AssignProp("", false, edtParSsoGoogleDominios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominios_Enabled), 5, 0), true);
         edtParSsoGoogleDominiosBloqueados_Enabled = 0;
         AssignProp("", false, edtParSsoGoogleDominiosBloqueados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominiosBloqueados_Enabled), 5, 0), true);
         cmbParVersaoRECAPTCHA.Enabled = 0;
         AssignProp("", false, cmbParVersaoRECAPTCHA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParVersaoRECAPTCHA.Enabled), 5, 0), true);
         edtParProjectIDRECAPTCHA_Enabled = 0;
         AssignProp("", false, edtParProjectIDRECAPTCHA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParProjectIDRECAPTCHA_Enabled), 5, 0), true);
         edtParAPIKeyRECAPTCHA_Enabled = 0;
         AssignProp("", false, edtParAPIKeyRECAPTCHA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParAPIKeyRECAPTCHA_Enabled), 5, 0), true);
         edtParSiteKeyRECAPTCHA_Enabled = 0;
         AssignProp("", false, edtParSiteKeyRECAPTCHA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSiteKeyRECAPTCHA_Enabled), 5, 0), true);
         edtParSecretKeyRECAPTCHA_Enabled = 0;
         AssignProp("", false, edtParSecretKeyRECAPTCHA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSecretKeyRECAPTCHA_Enabled), 5, 0), true);
         edtParScoreRECAPTCHA_Enabled = 0;
         AssignProp("", false, edtParScoreRECAPTCHA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParScoreRECAPTCHA_Enabled), 5, 0), true);
         edtParExpLimite_Enabled = 0;
         AssignProp("", false, edtParExpLimite_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParExpLimite_Enabled), 5, 0), true);
         edtParMaxArqExportacao_Enabled = 0;
         AssignProp("", false, edtParMaxArqExportacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParMaxArqExportacao_Enabled), 5, 0), true);
         edtParPerArqExportacao_Enabled = 0;
         AssignProp("", false, edtParPerArqExportacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParPerArqExportacao_Enabled), 5, 0), true);
         edtParIntervaloConsultaLicencia_Enabled = 0;
         AssignProp("", false, edtParIntervaloConsultaLicencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParIntervaloConsultaLicencia_Enabled), 5, 0), true);
         edtParDiaLimiteInactivaciones_Enabled = 0;
         AssignProp("", false, edtParDiaLimiteInactivaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDiaLimiteInactivaciones_Enabled), 5, 0), true);
         edtParDiaLimiteActivaciones_Enabled = 0;
         AssignProp("", false, edtParDiaLimiteActivaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDiaLimiteActivaciones_Enabled), 5, 0), true);
         edtParPerEnvConRepDiario_Enabled = 0;
         AssignProp("", false, edtParPerEnvConRepDiario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParPerEnvConRepDiario_Enabled), 5, 0), true);
         cmbParBlkTransient.Enabled = 0;
         AssignProp("", false, cmbParBlkTransient_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParBlkTransient.Enabled), 5, 0), true);
         cmbParBlkPermanent.Enabled = 0;
         AssignProp("", false, cmbParBlkPermanent_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParBlkPermanent.Enabled), 5, 0), true);
         cmbParBlkUndetermined.Enabled = 0;
         AssignProp("", false, cmbParBlkUndetermined_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParBlkUndetermined.Enabled), 5, 0), true);
         cmbParTipoActualizacionConector.Enabled = 0;
         AssignProp("", false, cmbParTipoActualizacionConector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParTipoActualizacionConector.Enabled), 5, 0), true);
         // The connector update timestamp appears twice, as edtParFchHorActualizacionConector and
         // edtavParfchhoractualizacionconector; both are disabled, and skipping either one would
         // leave that copy editable.
         edtParFchHorActualizacionConector_Enabled = 0;
         AssignProp("", false, edtParFchHorActualizacionConector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorActualizacionConector_Enabled), 5, 0), true);
         edtavParfchhoractualizacionconector_Enabled = 0;
         AssignProp("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0), true);
         cmbParActualizarCorreoReceptor.Enabled = 0;
         AssignProp("", false, cmbParActualizarCorreoReceptor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParActualizarCorreoReceptor.Enabled), 5, 0), true);
         edtParActualizarCorreoIntervalo_Enabled = 0;
         AssignProp("", false, edtParActualizarCorreoIntervalo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParActualizarCorreoIntervalo_Enabled), 5, 0), true);
         cmbParDGIFueraServicio.Enabled = 0;
         AssignProp("", false, cmbParDGIFueraServicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParDGIFueraServicio.Enabled), 5, 0), true);
         cmbParStatusDGI.Enabled = 0;
         AssignProp("", false, cmbParStatusDGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParStatusDGI.Enabled), 5, 0), true);
         edtParStatusDGILastCheck_Enabled = 0;
         AssignProp("", false, edtParStatusDGILastCheck_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParStatusDGILastCheck_Enabled), 5, 0), true);
         edtParRutDGI_Enabled = 0;
         AssignProp("", false, edtParRutDGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutDGI_Enabled), 5, 0), true);
         edtParRutDGITestes_Enabled = 0;
         AssignProp("", false, edtParRutDGITestes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutDGITestes_Enabled), 5, 0), true);
         cmbParFormatoV21.Enabled = 0;
         AssignProp("", false, cmbParFormatoV21_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParFormatoV21.Enabled), 5, 0), true);
         cmbParFormatoV221.Enabled = 0;
         AssignProp("", false, cmbParFormatoV221_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParFormatoV221.Enabled), 5, 0), true);
         cmbParFormatoV232.Enabled = 0;
         AssignProp("", false, cmbParFormatoV232_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParFormatoV232.Enabled), 5, 0), true);
         cmbParFormatoV233.Enabled = 0;
         AssignProp("", false, cmbParFormatoV233_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParFormatoV233.Enabled), 5, 0), true);
         cmbParFormatoV24.Enabled = 0;
         AssignProp("", false, cmbParFormatoV24_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParFormatoV24.Enabled), 5, 0), true);
         cmbParFormatoV25.Enabled = 0;
         AssignProp("", false, cmbParFormatoV25_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParFormatoV25.Enabled), 5, 0), true);
         cmbParAlgoritmoFirma.Enabled = 0;
         AssignProp("", false, cmbParAlgoritmoFirma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParAlgoritmoFirma.Enabled), 5, 0), true);
         edtParValToleranciaMontos_Enabled = 0;
         AssignProp("", false, edtParValToleranciaMontos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParValToleranciaMontos_Enabled), 5, 0), true);
         cmbParConManualVerDGI.Enabled = 0;
         AssignProp("", false, cmbParConManualVerDGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParConManualVerDGI.Enabled), 5, 0), true);
         edtParImagemLogin_Enabled = 0;
         AssignProp("", false, edtParImagemLogin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParImagemLogin_Enabled), 5, 0), true);
         // edtavVersao and edtavStrversaoxsd sit beside edtParVerConector and edtParVerXSD and are
         // disabled with them, so no version field on the form stays open.
         edtavVersao_Enabled = 0;
         AssignProp("", false, edtavVersao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavVersao_Enabled), 5, 0), true);
         edtParVerConector_Enabled = 0;
         AssignProp("", false, edtParVerConector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParVerConector_Enabled), 5, 0), true);
         edtavStrversaoxsd_Enabled = 0;
         AssignProp("", false, edtavStrversaoxsd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStrversaoxsd_Enabled), 5, 0), true);
         edtParVerXSD_Enabled = 0;
         AssignProp("", false, edtParVerXSD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParVerXSD_Enabled), 5, 0), true);
         edtParFchHorActualizacionVersion_Enabled = 0;
         AssignProp("", false, edtParFchHorActualizacionVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorActualizacionVersion_Enabled), 5, 0), true);
         edtParFchHorSncDGIRucEmisores_Enabled = 0;
         AssignProp("", false, edtParFchHorSncDGIRucEmisores_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorSncDGIRucEmisores_Enabled), 5, 0), true);
         edtParSincNubeFchHoraUlt_Enabled = 0;
         AssignProp("", false, edtParSincNubeFchHoraUlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSincNubeFchHoraUlt_Enabled), 5, 0), true);
         // The code field is disabled last, like the rest, so the record key shown on the page
         // cannot be edited either.
         edtParCodigo_Enabled = 0;
         AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Has an empty body, so calling it writes nothing and changes no state.
      /// </summary>
      protected void send_integrity_lvl_hashes0G31( )
      {
      }

      /// <summary>
      /// Has an empty body; no control property is set here.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Has an empty body; no value is checked or stored.
      /// </summary>
      protected void ConfirmValues0G0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the page head through GxWebStd using the form's Meta and Metaequiv collections;
         // the other arguments are fixed, so only those two collections vary from call to call.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         // The caption goes out through SendWebValue while the tags around it go out as raw text
         // through WriteHtmlText.
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL has length above 0. With an empty value no
         // tag appears, and the browser resolves relative links against the request URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"" + sDynURL+ "\" />") ;
         }
         // Styles are written in a fixed order, the page's own first, then the master page's, then
         // CloseStyles. Any style added after CloseStyles would fall outside that block.
         define_styles();
         MasterPageObj.master_styles();
         CloseStyles();
         // Each script URL gets a query string with a build token. When the token changes, the URL
         // changes, so the browser fetches the file again instead of using a cached copy.
         context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 186738), false, true);
         // gxcfg.js takes its token from GetCacheInvalidationToken rather than from
         // GetBuildNumber, so it can change independently of the other scripts.
         context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 186738), false, true);
         // The form's raw header HTML goes after the scripts and just before CloseHtmlHeader.
         // Anything written after the header is closed belongs to the body.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess is stored on the instance and appended to the body tag a few steps below;
         // it holds the two data attributes for Enter-key handling.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // dir="rtl" is added only when the language property "rtl" compares equal to "true"
         // (StrCmp returns 0); any other value leaves the direction attribute out.
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body style combines the form's background and text colors. The next step appends
         // opacity 0 with a -moz- variant, so the body starts fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is non-empty after trailing
         // blanks are trimmed, so a value of only spaces adds nothing. The URL passes through
         // convertURL first.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // The style is wrapped in single quotes because bodyStyle itself contains no single
         // quotes, while the attribute text around it uses double quotes.
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The site key fetched here serves as the encryption key for the action URL built below.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "galrorio.aspx"+UrlEncode(StringUtil.LTrimStr(A224ParCodigo,10,0))+"," + UrlEncode(StringUtil.RTrim(Gx_mode));
         // The action URL carries the record code and mode encrypted with the site key. The plain
         // text is "galrorio.aspx" + code + "," + mode, and a six-character checksum of that text
         // is appended before encryption. For code 7 the plain text starts "galrorio.aspx7," and
         // continues with the URL-encoded mode. LTrimStr(code, 10, 0) writes the code with no
         // decimals and no leading blanks. RTrim drops trailing blanks from the mode.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("galrorio.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey) +"\">") ;
         // The three hidden fields start empty and are posted with every submit. An empty
         // _EventName tells the server that no named event is being sent.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit button in a zero-height div is the form's first submit button. By the
         // HTML standard, pressing Enter in a field does nothing when the default button is
         // disabled, so the browser never submits the form natively.
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         // Marks FORM with class "Form" through AssignProp, the same call used for the Enabled
         // properties above.
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The result of isJsOutputEnabled is stored in toggleJsOutput so that later rendering
         // steps can read it from the instance.
         toggleJsOutput = isJsOutputEnabled( );
      }
   }
}
