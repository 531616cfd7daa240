/*
 * Prepares the parameters form's state before it is shown. standaloneNotModal hides the code field
 * and makes the fields below it read-only, and sets two row CSS classes from a boolean returned by
 * pnuc308. It also fills AV21Versao through pnuc009 and resets Gx_BScreen. standaloneModal enables
 * the Enter button unless the mode is "DSP". On insert it fills blank or zero fields with
 * defaults, then sets control visibility from the resulting values. Each change is made on the
 * server field and then pushed to the client through the httpAjaxContext assign calls, so both
 * sides stay in step.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
   public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets up state that does not depend on Gx_mode. The row classes, the disabled fields and
      /// the version value are recomputed on every call, so the method can run repeatedly without
      /// keeping state from a previous pass.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // The code field is hidden and, further down, disabled, so the user can neither see nor
         // change the key of the parameters record.
         edtParCodigo_Visible = 0;
         // ajax_rsp_assign_prop sends the property to the browser as a string. Str(value, 5, 0)
         // formats to width 5 with no decimals and LTrim drops the left padding, so 0 becomes "0".
         // Every other Visible and Enabled push in this document uses the same pattern.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParCodigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParCodigo_Visible), 5, 0)), true);
         // GXt_boolean1 is a shared scratch variable. It is reset before each call, so a value
         // from an earlier call never stands in for this one.
         GXt_boolean1 = false;
         new pnuc308( context ).execute( out  GXt_boolean1) ;
         // A true result clears the row class so the connector update-type row shows. In the else
         // branch pnuc308 runs again, and the row gets "displayNone" only if that second call also
         // returns false. If the second call returns true, the class stays as it was.
         if ( GXt_boolean1 )
         {
            rowRowtipoatualizacaoconector_Class = "";
         }
         else
         {
            GXt_boolean1 = false;
            new pnuc308( context ).execute( out  GXt_boolean1) ;
            if ( ! GXt_boolean1 )
            {
               rowRowtipoatualizacaoconector_Class = "displayNone";
            }
         }
         // The same two-step check as above, applied to the row for the connector update date.
         GXt_boolean1 = false;
         new pnuc308( context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
            rowRowfechaatualizacaoconector_Class = "";
         }
         else
         {
            GXt_boolean1 = false;
            new pnuc308( context ).execute( out  GXt_boolean1) ;
            if ( ! GXt_boolean1 )
            {
               rowRowfechaatualizacaoconector_Class = "displayNone";
            }
         }
         // These assignments disable every date, version and sync field, so the form shows them as
         // read-only values.
         edtParCodigo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParCodigo_Enabled), 5, 0)), true);
         edtParFchHorActualizacionConector_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParFchHorActualizacionConector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParFchHorActualizacionConector_Enabled), 5, 0)), true);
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
         // pnuc009 receives true and 0 by reference and writes the version text to AV21Versao. Its
         // ref arguments go through the GXt_ temporaries, so any change the call makes to them is
         // discarded and touches no form field.
         GXt_boolean1 = true;
         GXt_decimal3 = 0;
         new pnuc009( context ).execute( ref  GXt_boolean1, out  AV21Versao, ref  GXt_decimal3) ;
         // Pushes the version so the read-only version edit shows the value just fetched.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21Versao", AV21Versao);
         // Gx_BScreen is set to 0 here. Every insert default in standaloneModal requires
         // Gx_BScreen == 0, so this value keeps those defaults enabled.
         Gx_BScreen = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The program description is a fixed Spanish title, sent to the client as AV44Pgmdesc.
         AV44Pgmdesc = "Parámetros Generales";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44Pgmdesc", AV44Pgmdesc);
         edtParCodigo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParCodigo_Enabled), 5, 0)), true);
         edtParFchHorActualizacionConector_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParFchHorActualizacionConector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParFchHorActualizacionConector_Enabled), 5, 0)), true);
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
      }

      /// <summary>
      /// Applies mode-dependent state. Gx_mode is compared with "DSP" and "INS", and
      /// StringUtil.StrCmp returns 0 on a match.
      /// </summary>
      protected void standaloneModal( )
      {
         // In display mode the Enter button is disabled. Any other mode, including an empty one,
         // enables it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Enabled), 5, 0)), true);
         }
         // Pattern for every default below: a field is set only when the mode is "INS", Gx_BScreen
         // is 0 and the field still holds 0, false or blank text. For example, A1837 = 0 becomes
         // 20, while a value of 7 stays 7. Each change is pushed at once so the insert form shows
         // it.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1837ParDiaLimiteActivaciones == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1837ParDiaLimiteActivaciones = 20;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1836ParDiaLimiteInactivaciones == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1836ParDiaLimiteInactivaciones = 5;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)));
         }
         // A boolean at false cannot be told apart from one that was never set. So on an insert
         // with Gx_BScreen 0, this field and the other boolean defaults (A1651, A1589, A1588,
         // A1587, A996) always end up true.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1781ParMostraComunGCP == false ) && ( Gx_BScreen == 0 ) )
         {
            A1781ParMostraComunGCP = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1780ParIntervaloConsultaLicencia == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1780ParIntervaloConsultaLicencia = 30;
            // The width passed to Str follows each field's size: 3 here, 4 for the day limits, 7
            // for A1650 and 18 for the long counters.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1764ParSincNubeIntentos == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1764ParSincNubeIntentos = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1764ParSincNubeIntentos", StringUtil.LTrim( StringUtil.Str( (decimal)(A1764ParSincNubeIntentos), 18, 0)));
         }
         // A1763 is defaulted before the visibility block at the end reads it. A fresh insert
         // therefore arrives there with 1 and takes the GCP-hiding branch.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1763ParTipoDorraVia == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1763ParTipoDorraVia = 1;
            // Clears the n-prefixed companion flag together with the value. A1649, A1510 and A1324
            // do the same below, while fields without such a flag are only assigned.
            n1763ParTipoDorraVia = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1763ParTipoDorraVia", StringUtil.Str( (decimal)(A1763ParTipoDorraVia), 1, 0));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1679ParVersaoSincInHouse == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1679ParVersaoSincInHouse = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1679ParVersaoSincInHouse", StringUtil.LTrim( StringUtil.Str( (decimal)(A1679ParVersaoSincInHouse), 18, 0)));
         }
         // Text fields are right-trimmed before the emptiness test, so null, "" and "   " all
         // count as blank and receive "S". " X" is not blank and stays as entered.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A1657ParSolicitaLicensaBMS)) && ( Gx_BScreen == 0 ) )
         {
            A1657ParSolicitaLicensaBMS = "S";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1657ParSolicitaLicensaBMS", A1657ParSolicitaLicensaBMS);
         }
         // Decimal fields are compared with Convert.ToDecimal(0), so only an exact zero is
         // replaced.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1656ParValToleranciaMontos == Convert.ToDecimal( 0 )) && ( Gx_BScreen == 0 ) )
         {
            A1656ParValToleranciaMontos = 1;
            // Str with width 4 and 2 decimals sends the default 1 as "1.00".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A1655ParNovosRecursosPELNORA130)) && ( Gx_BScreen == 0 ) )
         {
            A1655ParNovosRecursosPELNORA130 = "S";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1651ParUtiPelnora130 == false ) && ( Gx_BScreen == 0 ) )
         {
            A1651ParUtiPelnora130 = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1651ParUtiPelnora130", A1651ParUtiPelnora130);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1650ParQtdRangoAnular == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1650ParQtdRangoAnular = 5000;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrim( StringUtil.Str( (decimal)(A1650ParQtdRangoAnular), 7, 0)));
         }
         // Defaults to "N", unlike the "S" used for A1657, A1655 and A1594.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19)) && ( Gx_BScreen == 0 ) )
         {
            A1649ParFormatoV19 = "N";
            n1649ParFormatoV19 = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1637ParAlgoritmoFirma == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1637ParAlgoritmoFirma = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1612ParTipoActualizacionConector == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1612ParTipoActualizacionConector = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1595ParActualizarCorreoIntervalo == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A1595ParActualizarCorreoIntervalo = 48;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A1594ParActualizarCorreoReceptor)) && ( Gx_BScreen == 0 ) )
         {
            A1594ParActualizarCorreoReceptor = "S";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1589ParAmbienteProducao == false ) && ( Gx_BScreen == 0 ) )
         {
            A1589ParAmbienteProducao = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1588ParAmbienteHomologacao == false ) && ( Gx_BScreen == 0 ) )
         {
            A1588ParAmbienteHomologacao = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1587ParAmbienteTesting == false ) && ( Gx_BScreen == 0 ) )
         {
            A1587ParAmbienteTesting = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A1561ParValidacaoSincOffline)) && ( Gx_BScreen == 0 ) )
         {
            A1561ParValidacaoSincOffline = "N";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
         }
         // A1510 gets "I" as its default and also clears its companion flag
         // n1510ParLogRequisicoes.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes)) && ( Gx_BScreen == 0 ) )
         {
            A1510ParLogRequisicoes = "I";
            n1510ParLogRequisicoes = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A1324ParVerDatabase == Convert.ToDecimal( 0 )) && ( Gx_BScreen == 0 ) )
         {
            A1324ParVerDatabase = 0;
            n1324ParVerDatabase = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1324ParVerDatabase", StringUtil.LTrim( StringUtil.Str( A1324ParVerDatabase, 10, 2)));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A996ParWebSincronizar == false ) && ( Gx_BScreen == 0 ) )
         {
            A996ParWebSincronizar = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A996ParWebSincronizar", A996ParWebSincronizar);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A994ParWebTipo == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A994ParWebTipo = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A506ParSegurancaLDAP == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A506ParSegurancaLDAP = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A506ParSegurancaLDAP", StringUtil.Str( (decimal)(A506ParSegurancaLDAP), 1, 0));
         }
         // The default is a fixed 12-character digit string, assigned only when the field is blank
         // after trimming.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A1319ParRutDGITestes)) && ( Gx_BScreen == 0 ) )
         {
            A1319ParRutDGITestes = "219999830019";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
         }
         // This block runs after the defaults above, so on a fresh insert it sees the defaulted
         // values. With A1763ParTipoDorraVia = 1 the GCP label and combo are hidden, and with
         // A1612ParTipoActualizacionConector = 1 the update-date table is hidden. Moving it above
         // the defaults would test the raw zeros instead.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( Gx_BScreen == 0 ) )
         {
            // A1763 values 2 and 3 hide both the last cloud-sync label and its edit. Value 1
            // leaves them as they are and hides the GCP label and combo instead. Any other value
            // changes none of the four.
            if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
            {
               lblTextblockparsincnubefchhorault_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockparsincnubefchhorault_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockparsincnubefchhorault_Visible), 5, 0)), true);
            }
            if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
            {
               edtParSincNubeFchHoraUlt_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParSincNubeFchHoraUlt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParSincNubeFchHoraUlt_Visible), 5, 0)), true);
            }
            // These A1763 checks only ever set Visible to 0. If a control is already hidden,
            // nothing in this method shows it again.
            if ( A1763ParTipoDorraVia == 1 )
            {
               lblTxbparmostracomungcp_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbparmostracomungcp_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbparmostracomungcp_Visible), 5, 0)), true);
            }
            if ( A1763ParTipoDorraVia == 1 )
            {
               cmbParMostraComunGCP.Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParMostraComunGCP_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParMostraComunGCP.Visible), 5, 0)), true);
            }
            // Unlike the A1763 checks, this if/else pushes both outcomes. A value of 1 hides the
            // update-date table and any other value shows it, so the table always receives an
            // explicit state on insert.
            if ( A1612ParTipoActualizacionConector == 1 )
            {
               tblTbfchatualizacaoconector_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0)), true);
            }
            else if ( ! ( A1612ParTipoActualizacionConector == 1 ) )
            {
               tblTbfchatualizacaoconector_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0)), true);
            }
            // The web-service edit label shows only when A994 is 2. After the default above turns
            // 0 into 1, a fresh insert hides the label unless the user had already chosen 2.
            if ( A994ParWebTipo == 2 )
            {
               lblTxteditarws_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxteditarws_Visible), 5, 0)), true);
            }
            else if ( ! ( A994ParWebTipo == 2 ) )
            {
               lblTxteditarws_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxteditarws_Visible), 5, 0)), true);
            }
         }
      }
   }
}
