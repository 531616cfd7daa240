/*
 * Part of the galrorio web form: it adjusts stored attribute values just before validation, locks
 * every input control on the page, and writes the page head and the opening body and form tags.
 * BeforeValidate0G31 works on the A-prefixed attributes and pushes each changed value back to the
 * browser through the Ajax response. DisableAttributes0G31 does the same for control state,
 * sending each control's Enabled value of 0 to the client. RenderHtmlOpenForm emits header markup,
 * scripts and body styling, then a form whose action is an encrypted string built from the record
 * key and the current mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Options;
using GeneXus.Http; 
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Ajax;
using GeneXus.WebControls;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only in update mode ("UPD") is A1603ParVerXSD set from A1649ParFormatoV19: "N" gives 18
      /// and "S" gives 20. Any other format value, or any other mode, leaves it unchanged. The
      /// connector timestamp is handled on its own after that.
      /// </summary>
      protected void BeforeValidate0G31( )
      {
         if ( StringUtil.StrCmp(A1649ParFormatoV19, "N") == 0 && StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            A1603ParVerXSD = 18;
            // The paired n-flag is cleared at every assignment in this method, in the same step as
            // the value it goes with.
            n1603ParVerXSD = false;
            // The value goes to the client as text: Str(18, 3, 0) yields a three-character field
            // that is left-trimmed to "18", so the browser shows the same number that was stored.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1603ParVerXSD", StringUtil.LTrim( StringUtil.Str( (decimal)(A1603ParVerXSD), 3, 0)));
         }
         else
         {
            // Placed in the else branch, so it runs only when the format is not "N". The two
            // branches can never both assign in one call.
            if ( StringUtil.StrCmp(A1649ParFormatoV19, "S") == 0 && StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               A1603ParVerXSD = 20;
               n1603ParVerXSD = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1603ParVerXSD", StringUtil.LTrim( StringUtil.Str( (decimal)(A1603ParVerXSD), 3, 0)));
            }
         }
         // DateTime.MinValue means the variable was never filled, and an empty variable never
         // overwrites the stored attribute. A value equal to the stored one is skipped as well, so
         // nothing is reassigned or sent to the browser for it.
         if ( ! ( (DateTime.MinValue==AV35ParFchHorActualizacionConector) ) && ( AV35ParFchHorActualizacionConector != A1611ParFchHorActualizacionConector ) )
         {
            A1611ParFchHorActualizacionConector = AV35ParFchHorActualizacionConector;
            n1611ParFchHorActualizacionConector = false;
            // The timestamp is sent as text, with "/" between the date parts, ":" between the time
            // parts and a space between date and time, so it matches how the field is shown.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
         }
      }

      /// <summary>
      /// Makes every listed control read-only both on the server and in the browser. Plain edit
      /// fields keep their state in an integer _Enabled field, while combo boxes and check boxes
      /// have an Enabled property on the control object. In both cases the value 0 is sent to the
      /// client under the property name "Enabled". A control that is not listed here is left
      /// untouched by this method.
      /// </summary>
      protected void DisableAttributes0G31( )
      {
         edtParDirArquivos_Enabled = 0;
         // Str(0, 5, 0) followed by LTrim gives "0", which is the value every control in this
         // method sends.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParDirArquivos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParDirArquivos_Enabled), 5, 0)), true);
         cmbParWebTipo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParWebTipo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParWebTipo.Enabled), 5, 0)), true);
         cmbParFusoHorario.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParFusoHorario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParFusoHorario.Enabled), 5, 0)), true);
         edtParExpLimite_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParExpLimite_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParExpLimite_Enabled), 5, 0)), true);
         edtParQtdDocRequisicao_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParQtdDocRequisicao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParQtdDocRequisicao_Enabled), 5, 0)), true);
         edtParQtdRangoAnular_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParQtdRangoAnular_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParQtdRangoAnular_Enabled), 5, 0)), true);
         cmbParValidacaoSincOffline.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParValidacaoSincOffline_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParValidacaoSincOffline.Enabled), 5, 0)), true);
         cmbParIntCBD.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParIntCBD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParIntCBD.Enabled), 5, 0)), true);
         cmbParNovosRecursosPELNORA130.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParNovosRecursosPELNORA130_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParNovosRecursosPELNORA130.Enabled), 5, 0)), true);
         chkParAmbienteTesting.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkParAmbienteTesting_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkParAmbienteTesting.Enabled), 5, 0)), true);
         chkParAmbienteProducao.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkParAmbienteProducao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkParAmbienteProducao.Enabled), 5, 0)), true);
         chkParAmbienteHomologacao.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkParAmbienteHomologacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkParAmbienteHomologacao.Enabled), 5, 0)), true);
         cmbParLogRequisicoes.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParLogRequisicoes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParLogRequisicoes.Enabled), 5, 0)), true);
         cmbParMostraComunGCP.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParMostraComunGCP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParMostraComunGCP.Enabled), 5, 0)), true);
         edtParIntervaloConsultaLicencia_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParIntervaloConsultaLicencia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParIntervaloConsultaLicencia_Enabled), 5, 0)), true);
         edtParDiaLimiteInactivaciones_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParDiaLimiteInactivaciones_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParDiaLimiteInactivaciones_Enabled), 5, 0)), true);
         edtParDiaLimiteActivaciones_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParDiaLimiteActivaciones_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParDiaLimiteActivaciones_Enabled), 5, 0)), true);
         edtParRutDGI_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParRutDGI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParRutDGI_Enabled), 5, 0)), true);
         edtParRutDGITestes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParRutDGITestes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParRutDGITestes_Enabled), 5, 0)), true);
         cmbParFormatoV19.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParFormatoV19_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParFormatoV19.Enabled), 5, 0)), true);
         cmbParAlgoritmoFirma.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParAlgoritmoFirma_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParAlgoritmoFirma.Enabled), 5, 0)), true);
         edtParUICotizacion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParUICotizacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParUICotizacion_Enabled), 5, 0)), true);
         edtParValToleranciaMontos_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParValToleranciaMontos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParValToleranciaMontos_Enabled), 5, 0)), true);
         cmbParStatusDGI.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParStatusDGI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParStatusDGI.Enabled), 5, 0)), true);
         cmbParTipoActualizacionConector.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParTipoActualizacionConector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParTipoActualizacionConector.Enabled), 5, 0)), true);
         edtParFchHorActualizacionConector_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParFchHorActualizacionConector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParFchHorActualizacionConector_Enabled), 5, 0)), true);
         // The variable-based timestamp field is disabled alongside the attribute field above it,
         // so neither copy of the connector date can be edited.
         edtavParfchhoractualizacionconector_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0)), true);
         cmbParActualizarCorreoReceptor.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParActualizarCorreoReceptor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParActualizarCorreoReceptor.Enabled), 5, 0)), true);
         edtParActualizarCorreoIntervalo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParActualizarCorreoIntervalo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParActualizarCorreoIntervalo_Enabled), 5, 0)), true);
         edtavVersao_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavVersao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavVersao_Enabled), 5, 0)), true);
         edtParVerConector_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParVerConector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParVerConector_Enabled), 5, 0)), true);
         edtParFchHorActualizacionVersion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParFchHorActualizacionVersion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParFchHorActualizacionVersion_Enabled), 5, 0)), true);
         edtParFchHorSncDGIRucEmisores_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParFchHorSncDGIRucEmisores_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParFchHorSncDGIRucEmisores_Enabled), 5, 0)), true);
         edtParSincNubeFchHoraUlt_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParSincNubeFchHoraUlt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParSincNubeFchHoraUlt_Enabled), 5, 0)), true);
         edtParVerXSD_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParVerXSD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParVerXSD_Enabled), 5, 0)), true);
         // The key field ParCodigo is disabled last, and it is disabled together with all the
         // others.
         edtParCodigo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParCodigo_Enabled), 5, 0)), true);
      }

      /// <summary>
      /// The body is empty, so calling this method has no effect.
      /// </summary>
      protected void send_integrity_lvl_hashes0G31( )
      {
      }

      /// <summary>
      /// The body is empty, so the defaults are not changed here.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// The body is empty, so no values are confirmed by this method.
      /// </summary>
      protected void ConfirmValues0G0( )
      {
      }

      /// <summary>
      /// Writes the head metadata taken from Form.Meta and Form.Metaequiv.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false) ;
      }

      /// <summary>
      /// The order of steps matters: the title, the optional BASE tag, styles, scripts and the raw
      /// header HTML all have to be written before CloseHtmlHeader. Only after that come the body
      /// tag, the form tag and the hidden fields that belong inside the form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty. Without it, relative URLs
         // resolve against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // The form's own styles are written first and the master page styles right after them.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Each script URL carries a query string built from the build number, so the URL changes
         // whenever that number changes. gxcfg.js is the exception and uses a fixed literal
         // instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 126726), false);
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 126726), false);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 126726), false);
         context.AddJavascriptSource("gxcfg.js", "?201991716593865", false);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 126726), false);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 126726), false);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 126726), false);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Stored in FormProcess and appended to the body tag below, just before that tag is
         // closed.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent, set through both the vendor-prefixed property and
         // the standard opacity property.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is not blank after trimming the
         // right side. Its URL passes through convertURL first, and it is the last entry in the
         // style, so no semicolon follows it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // The style attribute is quoted with single quotes, so a single quote inside bodyStyle
         // would cut the attribute short.
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The site key is read here and is the key later used by Encrypt64 for the form action.
         GXKey = Crypto.GetSiteKey( );
         // The action carries the key and the mode, separated by a comma. For example, ParCodigo 1
         // in mode "UPD" gives "galrorio.aspx1,UPD". Changing the separator or the order changes
         // what the receiving request has to parse.
         GXEncryptionTmp = "galrorio.aspx"+UrlEncode(""+A224ParCodigo) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         // A checksum of GXEncryptionTmp, built with length argument 6, is appended to the plain
         // text before encryption. The key, the mode and the checksum therefore all travel inside
         // one encrypted query string.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("galrorio.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)  , GXKey) + "\">") ;
         // The three event fields start out empty inside the form, so every post carries them.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // The submit input is part of the form but hidden from view.
         context.WriteHtmlText( "<input type=\"submit\" style=\"display:none\">") ;
         // Through the Ajax response, the FORM element gets the CSS class "Form", the same class
         // already written into the tag.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Class", "Form", true);
         // The result of isJsOutputEnabled is stored only after all of the form markup above has
         // been written.
         toggleJsOutput = isJsOutputEnabled( );
      }
   }
}
