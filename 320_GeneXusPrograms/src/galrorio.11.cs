/*
 * Validates the editable fields of a single parameter record on the web form and adjusts which
 * form controls are shown. One method runs in a fixed order. It sets a screen flag, calls
 * standaloneModal, then checks each field against its allowed values or range. Every failure adds
 * a message to GX_msglist, sets AnyError to 1 and moves focus to the field's control. Along the
 * way it shows or hides dependent controls and pushes each change to the client with AssignAttri
 * or AssignProp. It also looks up three related web-service records through pr_default cursors 2
 * to 4 to fill their descriptions, and defaults two blank flags to "N".
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System.Web.SessionState;

namespace GeneXus.Programs
{
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks the current attribute values of the record's extended table. No check returns
      /// early, so every field is validated on one pass and all messages appear together. AnyError
      /// is only ever assigned 1 in this method and is never cleared here, so a single failure
      /// anywhere leaves it set. Visibility rules run next to the checks they depend on, and they
      /// still run when the value being tested has just failed its own check.
      /// </summary>
      protected void CheckExtendedTable0G31( )
      {
         // Sets the screen flag before standaloneModal runs, so that call sees Gx_BScreen as 1.
         // StringUtil.Str with length 1 and no decimals turns 1 into "1" before it is sent to the
         // client.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // The reCAPTCHA version may only be 0 or 1. The third test repeats the 0 case, so any
         // value other than 0 or 1, such as 2, fails.
         if ( ! ( ( A2375ParVersaoRECAPTCHA == 0 ) || ( A2375ParVersaoRECAPTCHA == 1 ) || (0==A2375ParVersaoRECAPTCHA) ) )
         {
            // Each failed check follows the same steps: add the message with the field's id, set
            // AnyError, and move focus to the field's control, sending that focus to the client.
            GX_msglist.addItem("Campo Par Versao RECAPTCHA fuera de rango", "OutOfRange", 1, "PARVERSAORECAPTCHA");
            AnyError = 1;
            GX_FocusControl = cmbParVersaoRECAPTCHA_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Version 0 shows only the secret-key field and its label. Version 1 shows only the
         // project-id and API-key fields and their labels. For example, version 1 hides the secret
         // key (0) and shows the other two pairs (1). Any other value hides all four after its
         // error has been reported.
         edtParSecretKeyRECAPTCHA_Visible = ((A2375ParVersaoRECAPTCHA==0) ? 1 : 0);
         // LTrimStr with width 5 and no decimals sends the visibility flag as a trimmed string,
         // "1" or "0", for the control's Visible property.
         AssignProp("", false, edtParSecretKeyRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSecretKeyRECAPTCHA_Visible), 5, 0), true);
         lblParsecretkeyrecaptchacap_Visible = ((A2375ParVersaoRECAPTCHA==0) ? 1 : 0);
         AssignProp("", false, lblParsecretkeyrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParsecretkeyrecaptchacap_Visible), 5, 0), true);
         edtParProjectIDRECAPTCHA_Visible = ((A2375ParVersaoRECAPTCHA==1) ? 1 : 0);
         AssignProp("", false, edtParProjectIDRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParProjectIDRECAPTCHA_Visible), 5, 0), true);
         lblParprojectidrecaptchacap_Visible = ((A2375ParVersaoRECAPTCHA==1) ? 1 : 0);
         AssignProp("", false, lblParprojectidrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParprojectidrecaptchacap_Visible), 5, 0), true);
         edtParAPIKeyRECAPTCHA_Visible = ((A2375ParVersaoRECAPTCHA==1) ? 1 : 0);
         AssignProp("", false, edtParAPIKeyRECAPTCHA_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParAPIKeyRECAPTCHA_Visible), 5, 0), true);
         lblParapikeyrecaptchacap_Visible = ((A2375ParVersaoRECAPTCHA==1) ? 1 : 0);
         AssignProp("", false, lblParapikeyrecaptchacap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblParapikeyrecaptchacap_Visible), 5, 0), true);
         // The minimum score must lie between 0 and 1, both ends included. The extra test for
         // exactly 0 is already covered by the range. For example, 0.5 passes, while 1.2 and -0.1
         // fail.
         if ( ! ( (Convert.ToDecimal(0)<=A2377ParScoreRECAPTCHA) && (Convert.ToDecimal(1)>=A2377ParScoreRECAPTCHA) || (Convert.ToDecimal(0)==A2377ParScoreRECAPTCHA) ) )
         {
            GX_msglist.addItem("La puntuación mínima RECAPTCHA debe estar entre 0,00 y 1,00", 1, "PARSCORERECAPTCHA");
            AnyError = 1;
            GX_FocusControl = edtParScoreRECAPTCHA_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Accepts whole-hour offsets from "-11:00" to "+11:00", the unsigned "00:00", or a blank
         // value. Whitespace-only input counts as blank because of RTrim. Values such as "+12:00",
         // "+00:00" or "+05:30" fail.
         if ( ! ( ( StringUtil.StrCmp(A552ParFusoHorario, "+11:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+10:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+09:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+08:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+07:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+06:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+05:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+04:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+03:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+02:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "+01:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "00:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-01:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-02:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-03:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-04:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-05:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-06:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-07:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-08:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-09:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-10:00") == 0 ) || ( StringUtil.StrCmp(A552ParFusoHorario, "-11:00") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A552ParFusoHorario)) ) )
         {
            GX_msglist.addItem("Campo Fuso Horario fuera de rango", "OutOfRange", 1, "PARFUSOHORARIO");
            AnyError = 1;
            GX_FocusControl = cmbParFusoHorario_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The web type must be 1, 2 or 3. Unlike several other codes, 0 is not accepted.
         if ( ! ( ( A994ParWebTipo == 1 ) || ( A994ParWebTipo == 2 ) || ( A994ParWebTipo == 3 ) ) )
         {
            GX_msglist.addItem("Campo Tipo del DorraVia Web fuera de rango", "OutOfRange", 1, "PARWEBTIPO");
            AnyError = 1;
            GX_FocusControl = cmbParWebTipo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The label lblTxteditarws is shown only for web type 2. Every other value, including an
         // invalid one, hides it.
         if ( ( A994ParWebTipo == 2 ) )
         {
            lblTxteditarws_Visible = 1;
            AssignProp("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxteditarws_Visible), 5, 0), true);
         }
         else
         {
            if ( ( A994ParWebTipo != 2 ) )
            {
               lblTxteditarws_Visible = 0;
               AssignProp("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxteditarws_Visible), 5, 0), true);
            }
         }
         // The limit must be between 1 and 200 inclusive, so 0 and 201 both fail.
         if ( ! ( (A995ParExpLimite>=1) && (A995ParExpLimite<=200) ) )
         {
            GX_msglist.addItem("Solamente es permitido informar un valor entre 1 y 200", 1, "PAREXPLIMITE");
            AnyError = 1;
            GX_FocusControl = edtParExpLimite_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The request-log setting accepts "A", "I" or a blank value.
         if ( ! ( ( StringUtil.StrCmp(A1510ParLogRequisicoes, "A") == 0 ) || ( StringUtil.StrCmp(A1510ParLogRequisicoes, "I") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes)) ) )
         {
            GX_msglist.addItem("Campo Log de requisições fuera de rango", "OutOfRange", 1, "PARLOGREQUISICOES");
            AnyError = 1;
            GX_FocusControl = cmbParLogRequisicoes_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The status code accepts 0, 1 or 2.
         if ( ! ( ( A1537ParStatusDGI == 1 ) || ( A1537ParStatusDGI == 2 ) || (0==A1537ParStatusDGI) ) )
         {
            GX_msglist.addItem("Campo Estado da DGI (atualizado de forma automática) fuera de rango", "OutOfRange", 1, "PARSTATUSDGI");
            AnyError = 1;
            GX_FocusControl = cmbParStatusDGI_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This flag and the other "S"/"N" flags checked the same way without a blank test reject
         // a blank value, unlike the fields whose checks include IsNullOrEmpty.
         if ( ! ( ( StringUtil.StrCmp(A2066ParDGIFueraServicio, "S") == 0 ) || ( StringUtil.StrCmp(A2066ParDGIFueraServicio, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo DGI com problemas? (Atualizado de forma manual) fuera de rango", "OutOfRange", 1, "PARDGIFUERASERVICIO");
            AnyError = 1;
            GX_FocusControl = cmbParDGIFueraServicio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Only zero is rejected here. Any other number, including a negative one, passes this
         // check.
         if ( ! ( 0 != A1541ParQtdDocRequisicao ) )
         {
            GX_msglist.addItem("¡Debe ser informado la cantidad de documentos por llamada!", 1, "PARQTDDOCREQUISICAO");
            AnyError = 1;
            GX_FocusControl = edtParQtdDocRequisicao_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This flag accepts "S", "N" or a blank value.
         if ( ! ( ( StringUtil.StrCmp(A1546ParIntCBD, "S") == 0 ) || ( StringUtil.StrCmp(A1546ParIntCBD, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1546ParIntCBD)) ) )
         {
            GX_msglist.addItem("Campo ¿Es utilizado integración vía base de datos? fuera de rango", "OutOfRange", 1, "PARINTCBD");
            AnyError = 1;
            GX_FocusControl = cmbParIntCBD_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A1561ParValidacaoSincOffline, "S") == 0 ) || ( StringUtil.StrCmp(A1561ParValidacaoSincOffline, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Activar validación en la sincronización de los CFE Offlines fuera de rango", "OutOfRange", 1, "PARVALIDACAOSINCOFFLINE");
            AnyError = 1;
            GX_FocusControl = cmbParValidacaoSincOffline_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A1594ParActualizarCorreoReceptor, "S") == 0 ) || ( StringUtil.StrCmp(A1594ParActualizarCorreoReceptor, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Actualizar automáticamente los correos de los receptores electrónicos fuera de rango", "OutOfRange", 1, "PARACTUALIZARCORREORECEPTOR");
            AnyError = 1;
            GX_FocusControl = cmbParActualizarCorreoReceptor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The connector update type must be one of 1 to 5. The order of the tests does not affect
         // the result.
         if ( ! ( ( A1612ParTipoActualizacionConector == 1 ) || ( A1612ParTipoActualizacionConector == 2 ) || ( A1612ParTipoActualizacionConector == 5 ) || ( A1612ParTipoActualizacionConector == 3 ) || ( A1612ParTipoActualizacionConector == 4 ) ) )
         {
            GX_msglist.addItem("Campo Tipo de actualización del conector (na atualização ou agendada) fuera de rango", "OutOfRange", 1, "PARTIPOACTUALIZACIONCONECTOR");
            AnyError = 1;
            GX_FocusControl = cmbParTipoActualizacionConector_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Type 1 hides the table tbfchatualizacaoconector. Any other value shows it, even an
         // out-of-range value such as 7 that has just failed the check above.
         if ( ( A1612ParTipoActualizacionConector == 1 ) )
         {
            tblTbfchatualizacaoconector_Visible = 0;
            AssignProp("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0), true);
         }
         else
         {
            if ( ( A1612ParTipoActualizacionConector != 1 ) )
            {
               tblTbfchatualizacaoconector_Visible = 1;
               AssignProp("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0), true);
            }
         }
         // The signature algorithm must be 1 or 2. A value of 0 fails.
         if ( ! ( ( A1637ParAlgoritmoFirma == 1 ) || ( A1637ParAlgoritmoFirma == 2 ) ) )
         {
            GX_msglist.addItem("Campo Algoritmo para Firma fuera de rango", "OutOfRange", 1, "PARALGORITMOFIRMA");
            AnyError = 1;
            GX_FocusControl = cmbParAlgoritmoFirma_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This and the following format-version and feature flags accept only "S" or "N". Each
         // one reports its own message and field id.
         if ( ! ( ( StringUtil.StrCmp(A2003ParFormatoV21, "S") == 0 ) || ( StringUtil.StrCmp(A2003ParFormatoV21, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Par Formato V21 fuera de rango", "OutOfRange", 1, "PARFORMATOV21");
            AnyError = 1;
            GX_FocusControl = cmbParFormatoV21_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A1655ParNovosRecursosPELNORA130, "S") == 0 ) || ( StringUtil.StrCmp(A1655ParNovosRecursosPELNORA130, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Utilizar novos recursos de filtro na PELNORA130 fuera de rango", "OutOfRange", 1, "PARNOVOSRECURSOSHNUC130");
            AnyError = 1;
            GX_FocusControl = cmbParNovosRecursosPELNORA130_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A2186ParFormatoV221, "S") == 0 ) || ( StringUtil.StrCmp(A2186ParFormatoV221, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Par Formato V221 fuera de rango", "OutOfRange", 1, "PARFORMATOV221");
            AnyError = 1;
            GX_FocusControl = cmbParFormatoV221_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A2224ParConManualVerDGI, "S") == 0 ) || ( StringUtil.StrCmp(A2224ParConManualVerDGI, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Controle manual da Versão da DGI fuera de rango", "OutOfRange", 1, "PARCONMANUALVERDGI");
            AnyError = 1;
            GX_FocusControl = cmbParConManualVerDGI_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A2262ParFormatoV232, "S") == 0 ) || ( StringUtil.StrCmp(A2262ParFormatoV232, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Par Formato V232 fuera de rango", "OutOfRange", 1, "PARFORMATOV232");
            AnyError = 1;
            GX_FocusControl = cmbParFormatoV232_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A2267ParFormatoV233, "S") == 0 ) || ( StringUtil.StrCmp(A2267ParFormatoV233, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Par Formato V233 fuera de rango", "OutOfRange", 1, "PARFORMATOV233");
            AnyError = 1;
            GX_FocusControl = cmbParFormatoV233_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A2285ParFormatoV24, "S") == 0 ) || ( StringUtil.StrCmp(A2285ParFormatoV24, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Par Formato V24 fuera de rango", "OutOfRange", 1, "PARFORMATOV24");
            AnyError = 1;
            GX_FocusControl = cmbParFormatoV24_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The three blacklist flags (transient, permanent, undetermined) each accept "S", "N" or
         // a blank value.
         if ( ! ( ( StringUtil.StrCmp(A2295ParBlkTransient, "S") == 0 ) || ( StringUtil.StrCmp(A2295ParBlkTransient, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2295ParBlkTransient)) ) )
         {
            GX_msglist.addItem("Campo Adiciona endereço de e-mail na blacklist com status transient fuera de rango", "OutOfRange", 1, "PARBLKTRANSIENT");
            AnyError = 1;
            GX_FocusControl = cmbParBlkTransient_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A2296ParBlkPermanent, "S") == 0 ) || ( StringUtil.StrCmp(A2296ParBlkPermanent, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2296ParBlkPermanent)) ) )
         {
            GX_msglist.addItem("Campo Adiciona endereço de e-mail na blacklist com status permanent fuera de rango", "OutOfRange", 1, "PARBLKPERMANENT");
            AnyError = 1;
            GX_FocusControl = cmbParBlkPermanent_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A2297ParBlkUndetermined, "S") == 0 ) || ( StringUtil.StrCmp(A2297ParBlkUndetermined, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2297ParBlkUndetermined)) ) )
         {
            GX_msglist.addItem("Campo Adiciona endereço de e-mail na blacklist com status undetermined fuera de rango", "OutOfRange", 1, "PARBLKUNDETERMINED");
            AnyError = 1;
            GX_FocusControl = cmbParBlkUndetermined_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The SSO user mode accepts 0, 1, 2 or 3. Its combo is shown or hidden later, depending
         // on A2321ParSsoGoogle.
         if ( ! ( ( A2322ParSsoGoogleUsuarios == 1 ) || ( A2322ParSsoGoogleUsuarios == 2 ) || ( A2322ParSsoGoogleUsuarios == 3 ) || (0==A2322ParSsoGoogleUsuarios) ) )
         {
            GX_msglist.addItem("Campo SSO para usuários fuera de rango", "OutOfRange", 1, "PARSSOGOOGLEUSUARIOS");
            AnyError = 1;
            GX_FocusControl = cmbParSsoGoogleUsuarios_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( ( StringUtil.StrCmp(A2378ParFormatoV25, "S") == 0 ) || ( StringUtil.StrCmp(A2378ParFormatoV25, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Par Formato V25 fuera de rango", "OutOfRange", 1, "PARFORMATOV25");
            AnyError = 1;
            GX_FocusControl = cmbParFormatoV25_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Replaces a blank value with "N". It does the same when the null flag in the first slot
         // of the T000G3 result buffer is set. It also clears the attribute's own null flag and
         // sends the new value to the client before the range check below.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A2501ParGoogleAnalAtivado)) || T000G3_n2501ParGoogleAnalAtivado[0] )
         {
            A2501ParGoogleAnalAtivado = "N";
            n2501ParGoogleAnalAtivado = false;
            AssignAttri("", false, "A2501ParGoogleAnalAtivado", A2501ParGoogleAnalAtivado);
         }
         // After that default, the value normally reaches this check as "S", "N" or another
         // non-blank value. A blank value is still listed as allowed.
         if ( ! ( ( StringUtil.StrCmp(A2501ParGoogleAnalAtivado, "S") == 0 ) || ( StringUtil.StrCmp(A2501ParGoogleAnalAtivado, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2501ParGoogleAnalAtivado)) ) )
         {
            GX_msglist.addItem("Campo Google Analytics ativado fuera de rango", "OutOfRange", 1, "PARGOOGLEANALATIVADO");
            AnyError = 1;
            GX_FocusControl = cmbParGoogleAnalAtivado_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The Elastic logging flag accepts "S", "N" or a blank value.
         if ( ! ( ( StringUtil.StrCmp(A2543ParHabilitaLogsElastic, "S") == 0 ) || ( StringUtil.StrCmp(A2543ParHabilitaLogsElastic, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2543ParHabilitaLogsElastic)) ) )
         {
            GX_msglist.addItem("Campo ¿Activar Logs del Elastic Search? fuera de rango", "OutOfRange", 1, "PARHABILITALOGSELASTIC");
            AnyError = 1;
            GX_FocusControl = cmbParHabilitaLogsElastic_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The Elastic log level accepts 0 to 5. For example, 6 fails.
         if ( ! ( ( A2544ParNivelLogsElastic == 1 ) || ( A2544ParNivelLogsElastic == 2 ) || ( A2544ParNivelLogsElastic == 3 ) || ( A2544ParNivelLogsElastic == 4 ) || ( A2544ParNivelLogsElastic == 5 ) || (0==A2544ParNivelLogsElastic) ) )
         {
            GX_msglist.addItem("Campo Nível de los Logs del Elastic Search fuera de rango", "OutOfRange", 1, "PARNIVELLOGSELASTIC");
            AnyError = 1;
            GX_FocusControl = cmbParNivelLogsElastic_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Types 2 and 3 hide the label and the field for the last cloud-sync time. These blocks
         // only hide controls and never show them, so other types leave their visibility
         // unchanged.
         if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
         {
            lblTextblockparsincnubefchhorault_Visible = 0;
            AssignProp("", false, lblTextblockparsincnubefchhorault_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockparsincnubefchhorault_Visible), 5, 0), true);
         }
         if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
         {
            edtParSincNubeFchHoraUlt_Visible = 0;
            AssignProp("", false, edtParSincNubeFchHoraUlt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSincNubeFchHoraUlt_Visible), 5, 0), true);
         }
         // Type 1 hides the label and the combo for the shared GCP setting. Like the blocks above,
         // this only hides them.
         if ( ( A1763ParTipoDorraVia == 1 ) )
         {
            lblTxbparmostracomungcp_Visible = 0;
            AssignProp("", false, lblTxbparmostracomungcp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparmostracomungcp_Visible), 5, 0), true);
         }
         if ( ( A1763ParTipoDorraVia == 1 ) )
         {
            cmbParMostraComunGCP.Visible = 0;
            AssignProp("", false, cmbParMostraComunGCP_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParMostraComunGCP.Visible), 5, 0), true);
         }
         /* Using cursor T000G4 */
         pr_default.execute(2, new Object[] {A822ParWsvInvFirma});
         // Cursor 2 looks up the record referenced by A822ParWsvInvFirma. A status of 101 is
         // treated as no matching row and reported as ForeignKeyNotFound. No focus is set for this
         // error.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia Firma'.", "ForeignKeyNotFound", 1, "PARWSVINVFIRMA");
            AnyError = 1;
         }
         // Copies the description from the first slot of the cursor's result buffer into the
         // attribute, then closes cursor 2.
         A823ParWsvInvFirDescricao = T000G4_A823ParWsvInvFirDescricao[0];
         pr_default.close(2);
         /* Using cursor T000G5 */
         pr_default.execute(3, new Object[] {A820ParWsvDorraVia});
         // Cursor 3 performs the same lookup for A820ParWsvDorraVia and reports ForeignKeyNotFound
         // when its status is 101.
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia'.", "ForeignKeyNotFound", 1, "PARWSVDORRAVIA");
            AnyError = 1;
         }
         // Takes the description from cursor 3's first result slot, then closes the cursor.
         A821ParWsvInvDescricao = T000G5_A821ParWsvInvDescricao[0];
         pr_default.close(3);
         /* Using cursor T000G6 */
         pr_default.execute(4, new Object[] {n1008ParWsvInvWeb, A1008ParWsvInvWeb});
         // Cursor 4 receives both the null flag n1008ParWsvInvWeb and the value, so this reference
         // may be empty.
         if ( (pr_default.getStatus(4) == 101) )
         {
            // A missing row is an error only when the reference is nonzero. A value of 0 means no
            // record is referenced, so 0 with status 101 adds no message.
            if ( ! (0==A1008ParWsvInvWeb) )
            {
               GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia Web'.", "ForeignKeyNotFound", 1, "PARWSVINVWEB");
               AnyError = 1;
            }
         }
         A1009ParWsvInvWebDescricao = T000G6_A1009ParWsvInvWebDescricao[0];
         pr_default.close(4);
         // Defaults to "N" when blank. This happens before the range check, so the check
         // normally sees "S", "N" or another non-blank value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle)) )
         {
            // Setting the value to "N" also clears its null flag, so the value is stored and sent
            // to the client as "N".
            A2321ParSsoGoogle = "N";
            n2321ParSsoGoogle = false;
            AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
         }
         else
         {
            if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle)) && ( Gx_BScreen == 0 ) )
            {
               A2321ParSsoGoogle = "N";
               n2321ParSsoGoogle = false;
               AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
            }
         }
         // The SSO flag accepts "S", "N" or a blank value. After the default above, it is normally
         // "S", "N" or some other non-blank text.
         if ( ! ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 ) || ( StringUtil.StrCmp(A2321ParSsoGoogle, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle)) ) )
         {
            GX_msglist.addItem("Campo Autenticação SSO Google ativo fuera de rango", "OutOfRange", 1, "PARSSOGOOGLE");
            AnyError = 1;
            GX_FocusControl = cmbParSsoGoogle_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // These blocks tie six controls to the SSO flag: the user-mode combo, its label, the two
         // domain labels, the domain field and the blocked-domains field. Each is shown only when
         // the flag is exactly "S" and hidden for "N" or any other value.
         if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 ) )
         {
            cmbParSsoGoogleUsuarios.Visible = 0;
            AssignProp("", false, cmbParSsoGoogleUsuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParSsoGoogleUsuarios.Visible), 5, 0), true);
         }
         else
         {
            if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 ) )
            {
               cmbParSsoGoogleUsuarios.Visible = 1;
               AssignProp("", false, cmbParSsoGoogleUsuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParSsoGoogleUsuarios.Visible), 5, 0), true);
            }
         }
         if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 ) )
         {
            lblTxtparssogoogleusuarios_Visible = 0;
            AssignProp("", false, lblTxtparssogoogleusuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogleusuarios_Visible), 5, 0), true);
         }
         else
         {
            if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 ) )
            {
               lblTxtparssogoogleusuarios_Visible = 1;
               AssignProp("", false, lblTxtparssogoogleusuarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogleusuarios_Visible), 5, 0), true);
            }
         }
         if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 ) )
         {
            lblTxtparssogoogledominios_Visible = 0;
            AssignProp("", false, lblTxtparssogoogledominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios_Visible), 5, 0), true);
         }
         else
         {
            if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 ) )
            {
               lblTxtparssogoogledominios_Visible = 1;
               AssignProp("", false, lblTxtparssogoogledominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios_Visible), 5, 0), true);
            }
         }
         if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 ) )
         {
            edtParSsoGoogleDominios_Visible = 0;
            AssignProp("", false, edtParSsoGoogleDominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominios_Visible), 5, 0), true);
         }
         else
         {
            if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 ) )
            {
               edtParSsoGoogleDominios_Visible = 1;
               AssignProp("", false, edtParSsoGoogleDominios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominios_Visible), 5, 0), true);
            }
         }
         if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 ) )
         {
            lblTxtparssogoogledominios2_Visible = 0;
            AssignProp("", false, lblTxtparssogoogledominios2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios2_Visible), 5, 0), true);
         }
         else
         {
            if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 ) )
            {
               lblTxtparssogoogledominios2_Visible = 1;
               AssignProp("", false, lblTxtparssogoogledominios2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtparssogoogledominios2_Visible), 5, 0), true);
            }
         }
         if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") != 0 ) )
         {
            edtParSsoGoogleDominiosBloqueados_Visible = 0;
            AssignProp("", false, edtParSsoGoogleDominiosBloqueados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominiosBloqueados_Visible), 5, 0), true);
         }
         else
         {
            if ( ( StringUtil.StrCmp(A2321ParSsoGoogle, "S") == 0 ) )
            {
               edtParSsoGoogleDominiosBloqueados_Visible = 1;
               AssignProp("", false, edtParSsoGoogleDominiosBloqueados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParSsoGoogleDominiosBloqueados_Visible), 5, 0), true);
            }
         }
      }
   }
}
