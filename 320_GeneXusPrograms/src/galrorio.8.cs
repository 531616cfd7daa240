/*
 * Sets up the control and default-value state of a general-parameters maintenance form. It does
 * this in two steps. standaloneNotModal does not depend on the form mode: it hides helper labels
 * and the key field, shows or hides configuration rows by calling pnuc308, disables read-only
 * fields, and builds the version texts from pnuc009 and pnuc551. standaloneModal depends on
 * Gx_mode: it sets the enter button's enabled state, fills defaults into empty attributes of a new
 * record, and then sets visibility from those values. standaloneNotModal sets Gx_BScreen to 0, and
 * every default in standaloneModal requires that value. Each change is sent to the client through
 * AssignProp or AssignAttri as a formatted string.
 */
using GeneXus.Application;
using GeneXus.Base;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Xml.Serialization;

namespace GeneXus.Programs {
public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Applies the control state that is the same in every mode. Most of it is fixed, but the row
      /// classes depend on pnuc308, the remove-image label depends on pnuc735, and the version
      /// fields are read from pnuc009 and pnuc551.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // A visibility of 0 is sent as the text "0", because LTrimStr with length 5 and 0
         // decimals formats the value as a left-trimmed integer.
         lblTxbjavascript_Visible = 0;
         AssignProp("", false, lblTxbjavascript_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbjavascript_Visible), 5, 0), true);
         lblTxbjavascript2_Visible = 0;
         AssignProp("", false, lblTxbjavascript2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbjavascript2_Visible), 5, 0), true);
         edtParCodigo_Visible = 0;
         AssignProp("", false, edtParCodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtParCodigo_Visible), 5, 0), true);
         // Each of the six rows below follows the same pattern. If the first pnuc308 call returns
         // true, the row class is set to empty so the row shows. Otherwise pnuc308 is called
         // again, and the class becomes "displayNone" only when that second call also returns
         // false. GXt_boolean1 is reset to false before each call so that no earlier result
         // carries over.
         GXt_boolean1 = false;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
            rowRowtipoatualizacaoconector_Class = "";
         }
         else
         {
            // This second call decides whether the row is hidden. If it returned true, the row
            // class would keep whatever value it already had.
            GXt_boolean1 = false;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            if ( ! GXt_boolean1 )
            {
               rowRowtipoatualizacaoconector_Class = "displayNone";
            }
         }
         GXt_boolean1 = false;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
            rowRowfechaatualizacaoconector_Class = "";
         }
         else
         {
            GXt_boolean1 = false;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            if ( ! GXt_boolean1 )
            {
               rowRowfechaatualizacaoconector_Class = "displayNone";
            }
         }
         GXt_boolean1 = false;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
            rowRowlblelastic_Class = "";
         }
         else
         {
            GXt_boolean1 = false;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            if ( ! GXt_boolean1 )
            {
               rowRowlblelastic_Class = "displayNone";
            }
         }
         GXt_boolean1 = false;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
            rowRowhabilitaelastic_Class = "";
         }
         else
         {
            GXt_boolean1 = false;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            if ( ! GXt_boolean1 )
            {
               rowRowhabilitaelastic_Class = "displayNone";
            }
         }
         GXt_boolean1 = false;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
            rowRownivelelastic_Class = "";
         }
         else
         {
            GXt_boolean1 = false;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            if ( ! GXt_boolean1 )
            {
               rowRownivelelastic_Class = "displayNone";
            }
         }
         GXt_boolean1 = false;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         if ( GXt_boolean1 )
         {
            rowRowquebraelastic_Class = "";
         }
         else
         {
            GXt_boolean1 = false;
            new pnuc308(context ).execute( out  GXt_boolean1) ;
            if ( ! GXt_boolean1 )
            {
               rowRowquebraelastic_Class = "displayNone";
            }
         }
         // These four rows are hidden with no condition, unlike the pnuc308-driven rows above.
         rowRowv21_Class = "displayNone";
         rowRowv221_Class = "displayNone";
         rowRowv232_Class = "displayNone";
         rowRowv233_Class = "displayNone";
         // The key field is read-only on this form. The same disable is applied again near the end
         // of the method.
         edtParCodigo_Enabled = 0;
         AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         // pnuc735 is asked with the argument 2. When it answers false, the remove-image label is
         // hidden. When it answers true, the label's visibility is not changed here.
         GXt_boolean1 = false;
         new pnuc735(context ).execute(  2, out  GXt_boolean1) ;
         if ( ! GXt_boolean1 )
         {
            lblRemoverimg_Visible = 0;
            AssignProp("", false, lblRemoverimg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblRemoverimg_Visible), 5, 0), true);
         }
         // The date, status and version fields are display-only. Their values come from lookups or
         // from other processes, not from user input.
         edtParFchHorActualizacionConector_Enabled = 0;
         AssignProp("", false, edtParFchHorActualizacionConector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorActualizacionConector_Enabled), 5, 0), true);
         edtParStatusDGILastCheck_Enabled = 0;
         AssignProp("", false, edtParStatusDGILastCheck_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParStatusDGILastCheck_Enabled), 5, 0), true);
         edtavVersao_Enabled = 0;
         AssignProp("", false, edtavVersao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavVersao_Enabled), 5, 0), true);
         edtParVerConector_Enabled = 0;
         AssignProp("", false, edtParVerConector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParVerConector_Enabled), 5, 0), true);
         edtParVerXSD_Enabled = 0;
         AssignProp("", false, edtParVerXSD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParVerXSD_Enabled), 5, 0), true);
         edtParFchHorActualizacionVersion_Enabled = 0;
         AssignProp("", false, edtParFchHorActualizacionVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorActualizacionVersion_Enabled), 5, 0), true);
         edtParFchHorSncDGIRucEmisores_Enabled = 0;
         AssignProp("", false, edtParFchHorSncDGIRucEmisores_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorSncDGIRucEmisores_Enabled), 5, 0), true);
         edtParSincNubeFchHoraUlt_Enabled = 0;
         AssignProp("", false, edtParSincNubeFchHoraUlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSincNubeFchHoraUlt_Enabled), 5, 0), true);
         // The flag goes in as true by ref. AV47AuxVersao comes back as an out value, while
         // AV46NumeroVersao is passed by ref, so whatever it holds on entry reaches pnuc009.
         GXt_boolean1 = true;
         new pnuc009(context ).execute( ref  GXt_boolean1, out  AV47AuxVersao, ref  AV46NumeroVersao) ;
         AssignAttri("", false, "AV47AuxVersao", AV47AuxVersao);
         AssignAttri("", false, "AV46NumeroVersao", StringUtil.LTrimStr( AV46NumeroVersao, 10, 2));
         // The text label and the number are combined with the number formatted to two decimals
         // and trimmed. For example, AuxVersao "Build" and NumeroVersao 12.5 give "Build (12.50)".
         AV21Versao = AV47AuxVersao + " (" + StringUtil.Trim( StringUtil.Str( AV46NumeroVersao, 10, 2)) + ")";
         AssignAttri("", false, "AV21Versao", AV21Versao);
         // The XSD version text is stored and pushed to the client just as it comes back from
         // pnuc551.
         new pnuc551(context ).execute( out  AV43StrVersaoXSD) ;
         AssignAttri("", false, "AV43StrVersaoXSD", AV43StrVersaoXSD);
         // A fixed page description and program name are assigned and pushed, so they are in place
         // before any later step reads them.
         AV61Pgmdesc = "Parámetros Generales";
         AssignAttri("", false, "AV61Pgmdesc", AV61Pgmdesc);
         // Resetting Gx_BScreen to 0 here satisfies the condition that every insert default in
         // standaloneModal checks.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         AV59Pgmname = "GALRORIO";
         AssignAttri("", false, "AV59Pgmname", AV59Pgmname);
         // The disabled state of the key and read-only fields is applied again as the method's
         // last step. Whatever happened in between, these fields reach the client disabled.
         edtParCodigo_Enabled = 0;
         AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         edtParFchHorActualizacionConector_Enabled = 0;
         AssignProp("", false, edtParFchHorActualizacionConector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorActualizacionConector_Enabled), 5, 0), true);
         edtParStatusDGILastCheck_Enabled = 0;
         AssignProp("", false, edtParStatusDGILastCheck_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParStatusDGILastCheck_Enabled), 5, 0), true);
         edtavVersao_Enabled = 0;
         AssignProp("", false, edtavVersao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavVersao_Enabled), 5, 0), true);
         edtParVerConector_Enabled = 0;
         AssignProp("", false, edtParVerConector_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParVerConector_Enabled), 5, 0), true);
         edtParVerXSD_Enabled = 0;
         AssignProp("", false, edtParVerXSD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParVerXSD_Enabled), 5, 0), true);
         edtParFchHorActualizacionVersion_Enabled = 0;
         AssignProp("", false, edtParFchHorActualizacionVersion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorActualizacionVersion_Enabled), 5, 0), true);
         edtParFchHorSncDGIRucEmisores_Enabled = 0;
         AssignProp("", false, edtParFchHorSncDGIRucEmisores_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFchHorSncDGIRucEmisores_Enabled), 5, 0), true);
         edtParSincNubeFchHoraUlt_Enabled = 0;
         AssignProp("", false, edtParSincNubeFchHoraUlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParSincNubeFchHoraUlt_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Applies the state that depends on Gx_mode. It sets the enter button, fills in insert
      /// defaults, and then, on insert, sets visibility from the values those defaults produce.
      /// </summary>
      protected void standaloneModal( )
      {
         // StrCmp returns 0 on equal strings. Display mode therefore disables the enter button,
         // and every other mode enables it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         // Every default below needs three things: the record is being inserted, the attribute
         // still holds its empty value (0, blank after RTrim, or false), and Gx_BScreen is 0. A
         // value the user typed that equals the empty value is treated as unset and replaced with
         // the default.
         if ( IsIns( )  && (0==A2322ParSsoGoogleUsuarios) && ( Gx_BScreen == 0 ) )
         {
            A2322ParSsoGoogleUsuarios = 1;
            // The value is set together with its n-prefixed companion flag, which is cleared.
            // Attributes that have such a flag get it cleared in every default that touches them.
            n2322ParSsoGoogleUsuarios = false;
            AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
         }
         // A text attribute that holds only spaces counts as empty here, because RTrim reduces it
         // to an empty string before the IsNullOrEmpty test.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2505ParUseBMSCoreValidations)) && ( Gx_BScreen == 0 ) )
         {
            A2505ParUseBMSCoreValidations = "N";
            AssignAttri("", false, "A2505ParUseBMSCoreValidations", A2505ParUseBMSCoreValidations);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2378ParFormatoV25)) && ( Gx_BScreen == 0 ) )
         {
            A2378ParFormatoV25 = "N";
            AssignAttri("", false, "A2378ParFormatoV25", A2378ParFormatoV25);
         }
         if ( IsIns( )  && (0==A2284ParPerArqExportacao) && ( Gx_BScreen == 0 ) )
         {
            // A new record gets 60 here and a maximum of 200000 below when both fields are left at
            // 0. The maximum is pushed formatted to up to 10 integer digits.
            A2284ParPerArqExportacao = 60;
            n2284ParPerArqExportacao = false;
            AssignAttri("", false, "A2284ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(A2284ParPerArqExportacao), 4, 0));
         }
         if ( IsIns( )  && (0==A2283ParMaxArqExportacao) && ( Gx_BScreen == 0 ) )
         {
            A2283ParMaxArqExportacao = 200000;
            n2283ParMaxArqExportacao = false;
            AssignAttri("", false, "A2283ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(A2283ParMaxArqExportacao), 10, 0));
         }
         if ( IsIns( )  && (0==A2281ParPerEnvConRepDiario) && ( Gx_BScreen == 0 ) )
         {
            // This attribute has no companion n flag, so only the value and its client copy
            // change.
            A2281ParPerEnvConRepDiario = 6;
            AssignAttri("", false, "A2281ParPerEnvConRepDiario", StringUtil.LTrimStr( (decimal)(A2281ParPerEnvConRepDiario), 4, 0));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2285ParFormatoV24)) && ( Gx_BScreen == 0 ) )
         {
            A2285ParFormatoV24 = "N";
            AssignAttri("", false, "A2285ParFormatoV24", A2285ParFormatoV24);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2267ParFormatoV233)) && ( Gx_BScreen == 0 ) )
         {
            A2267ParFormatoV233 = "N";
            AssignAttri("", false, "A2267ParFormatoV233", A2267ParFormatoV233);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2262ParFormatoV232)) && ( Gx_BScreen == 0 ) )
         {
            A2262ParFormatoV232 = "N";
            AssignAttri("", false, "A2262ParFormatoV232", A2262ParFormatoV232);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2224ParConManualVerDGI)) && ( Gx_BScreen == 0 ) )
         {
            A2224ParConManualVerDGI = "N";
            AssignAttri("", false, "A2224ParConManualVerDGI", A2224ParConManualVerDGI);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2186ParFormatoV221)) && ( Gx_BScreen == 0 ) )
         {
            A2186ParFormatoV221 = "N";
            AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2182ParMigraUsuarios)) && ( Gx_BScreen == 0 ) )
         {
            A2182ParMigraUsuarios = "N";
            AssignAttri("", false, "A2182ParMigraUsuarios", A2182ParMigraUsuarios);
         }
         if ( IsIns( )  && (0==A1921ParIntervaloNotificacoes) && ( Gx_BScreen == 0 ) )
         {
            A1921ParIntervaloNotificacoes = 30;
            AssignAttri("", false, "A1921ParIntervaloNotificacoes", StringUtil.LTrimStr( (decimal)(A1921ParIntervaloNotificacoes), 4, 0));
         }
         if ( IsIns( )  && (0==A1837ParDiaLimiteActivaciones) && ( Gx_BScreen == 0 ) )
         {
            A1837ParDiaLimiteActivaciones = 20;
            AssignAttri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0));
         }
         if ( IsIns( )  && (0==A1836ParDiaLimiteInactivaciones) && ( Gx_BScreen == 0 ) )
         {
            A1836ParDiaLimiteInactivaciones = 5;
            AssignAttri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0));
         }
         // For a boolean, false counts as unset. On insert with Gx_BScreen at 0, this attribute
         // therefore always ends up true, even if the user chose false.
         if ( IsIns( )  && (false==A1781ParMostraComunGCP) && ( Gx_BScreen == 0 ) )
         {
            A1781ParMostraComunGCP = true;
            AssignAttri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
         }
         if ( IsIns( )  && (0==A1780ParIntervaloConsultaLicencia) && ( Gx_BScreen == 0 ) )
         {
            A1780ParIntervaloConsultaLicencia = 30;
            AssignAttri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0));
         }
         if ( IsIns( )  && (0==A1764ParSincNubeIntentos) && ( Gx_BScreen == 0 ) )
         {
            // The default here equals the empty value, so the assignment leaves the number at 0
            // and only pushes it to the client again.
            A1764ParSincNubeIntentos = 0;
            AssignAttri("", false, "A1764ParSincNubeIntentos", StringUtil.LTrimStr( (decimal)(A1764ParSincNubeIntentos), 18, 0));
         }
         if ( IsIns( )  && (0==A1763ParTipoDorraVia) && ( Gx_BScreen == 0 ) )
         {
            // Defaults this to 1, and also clears its n flag. The visibility block at the end of
            // the method reads this value.
            A1763ParTipoDorraVia = 1;
            n1763ParTipoDorraVia = false;
            AssignAttri("", false, "A1763ParTipoDorraVia", StringUtil.Str( (decimal)(A1763ParTipoDorraVia), 1, 0));
         }
         if ( IsIns( )  && (0==A1679ParVersaoSincInHouse) && ( Gx_BScreen == 0 ) )
         {
            A1679ParVersaoSincInHouse = 1;
            AssignAttri("", false, "A1679ParVersaoSincInHouse", StringUtil.LTrimStr( (decimal)(A1679ParVersaoSincInHouse), 18, 0));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1657ParSolicitaLicensaBMS)) && ( Gx_BScreen == 0 ) )
         {
            A1657ParSolicitaLicensaBMS = "S";
            AssignAttri("", false, "A1657ParSolicitaLicensaBMS", A1657ParSolicitaLicensaBMS);
         }
         // Decimal attributes are compared with a converted zero. A tolerance of 0 becomes 1,
         // which is pushed as "1.00" because the format has 2 decimals.
         if ( IsIns( )  && (Convert.ToDecimal(0)==A1656ParValToleranciaMontos) && ( Gx_BScreen == 0 ) )
         {
            A1656ParValToleranciaMontos = (decimal)(1);
            AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1655ParNovosRecursosPELNORA130)) && ( Gx_BScreen == 0 ) )
         {
            A1655ParNovosRecursosPELNORA130 = "S";
            AssignAttri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
         }
         if ( IsIns( )  && (false==A1651ParUtiPelnora130) && ( Gx_BScreen == 0 ) )
         {
            A1651ParUtiPelnora130 = true;
            AssignAttri("", false, "A1651ParUtiPelnora130", A1651ParUtiPelnora130);
         }
         if ( IsIns( )  && (0==A1650ParQtdRangoAnular) && ( Gx_BScreen == 0 ) )
         {
            A1650ParQtdRangoAnular = 5000;
            AssignAttri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2003ParFormatoV21)) && ( Gx_BScreen == 0 ) )
         {
            A2003ParFormatoV21 = "N";
            AssignAttri("", false, "A2003ParFormatoV21", A2003ParFormatoV21);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19)) && ( Gx_BScreen == 0 ) )
         {
            A1649ParFormatoV19 = "N";
            n1649ParFormatoV19 = false;
            AssignAttri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
         }
         if ( IsIns( )  && (0==A1637ParAlgoritmoFirma) && ( Gx_BScreen == 0 ) )
         {
            A1637ParAlgoritmoFirma = 1;
            AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
         }
         if ( IsIns( )  && (0==A1612ParTipoActualizacionConector) && ( Gx_BScreen == 0 ) )
         {
            // Defaults to 1. The visibility block at the end reads this value to decide whether
            // the connector-date table is shown.
            A1612ParTipoActualizacionConector = 1;
            AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
         }
         if ( IsIns( )  && (0==A1595ParActualizarCorreoIntervalo) && ( Gx_BScreen == 0 ) )
         {
            A1595ParActualizarCorreoIntervalo = 48;
            AssignAttri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1594ParActualizarCorreoReceptor)) && ( Gx_BScreen == 0 ) )
         {
            A1594ParActualizarCorreoReceptor = "S";
            AssignAttri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
         }
         // The three environment flags below follow the boolean rule above. A new record always
         // ends with all three true when Gx_BScreen is 0.
         if ( IsIns( )  && (false==A1589ParAmbienteProducao) && ( Gx_BScreen == 0 ) )
         {
            A1589ParAmbienteProducao = true;
            AssignAttri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
         }
         if ( IsIns( )  && (false==A1588ParAmbienteHomologacao) && ( Gx_BScreen == 0 ) )
         {
            A1588ParAmbienteHomologacao = true;
            AssignAttri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
         }
         if ( IsIns( )  && (false==A1587ParAmbienteTesting) && ( Gx_BScreen == 0 ) )
         {
            A1587ParAmbienteTesting = true;
            AssignAttri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1561ParValidacaoSincOffline)) && ( Gx_BScreen == 0 ) )
         {
            A1561ParValidacaoSincOffline = "N";
            AssignAttri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2066ParDGIFueraServicio)) && ( Gx_BScreen == 0 ) )
         {
            A2066ParDGIFueraServicio = "N";
            AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes)) && ( Gx_BScreen == 0 ) )
         {
            // Unlike the "N" and "S" flag defaults, this text attribute defaults to "I", and its n
            // flag is cleared as well.
            A1510ParLogRequisicoes = "I";
            n1510ParLogRequisicoes = false;
            AssignAttri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
         }
         // The default is 0, the same as the empty value. On insert, the only changes are clearing
         // n1324ParVerDatabase and pushing the value again.
         if ( IsIns( )  && (Convert.ToDecimal(0)==A1324ParVerDatabase) && ( Gx_BScreen == 0 ) )
         {
            A1324ParVerDatabase = (decimal)(0);
            n1324ParVerDatabase = false;
            AssignAttri("", false, "A1324ParVerDatabase", StringUtil.LTrimStr( A1324ParVerDatabase, 10, 2));
         }
         if ( IsIns( )  && (false==A996ParWebSincronizar) && ( Gx_BScreen == 0 ) )
         {
            A996ParWebSincronizar = true;
            AssignAttri("", false, "A996ParWebSincronizar", A996ParWebSincronizar);
         }
         if ( IsIns( )  && (0==A994ParWebTipo) && ( Gx_BScreen == 0 ) )
         {
            // Defaults to 1. The visibility block at the end reads this value to decide whether
            // the web-service edit label is shown.
            A994ParWebTipo = 1;
            AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
         }
         if ( IsIns( )  && (0==A506ParSegurancaLDAP) && ( Gx_BScreen == 0 ) )
         {
            // Assigning 0 to an attribute that is already 0 changes nothing except the value sent
            // to the client.
            A506ParSegurancaLDAP = 0;
            AssignAttri("", false, "A506ParSegurancaLDAP", StringUtil.Str( (decimal)(A506ParSegurancaLDAP), 1, 0));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1319ParRutDGITestes)) && ( Gx_BScreen == 0 ) )
         {
            // A fixed text default is used when the field is blank on insert.
            A1319ParRutDGITestes = "219999830019";
            AssignAttri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
         }
         if ( IsIns( )  && (Convert.ToDecimal(0)==A2377ParScoreRECAPTCHA) && ( Gx_BScreen == 0 ) )
         {
            // As with the database version above, the default is 0, so the effect is to clear
            // n2377ParScoreRECAPTCHA and push "0.00".
            A2377ParScoreRECAPTCHA = (decimal)(0);
            n2377ParScoreRECAPTCHA = false;
            AssignAttri("", false, "A2377ParScoreRECAPTCHA", StringUtil.LTrimStr( A2377ParScoreRECAPTCHA, 3, 2));
         }
         // This block runs after the defaults above, so it sees the defaulted values. On a new
         // record with nothing entered, A1763ParTipoDorraVia is 1,
         // A1612ParTipoActualizacionConector is 1 and A994ParWebTipo is 1. The last-sync and GCP
         // controls stay shown, the connector-date table is hidden and the web-service edit label
         // is hidden.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            // A value of 2 or 3 hides the last-sync label and, in the next test, its field. No
            // branch here makes them visible again, so visibility set elsewhere is kept for any
            // other value.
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
            // Any value other than 1 hides the GCP label and combo. A value of 4, for example,
            // hides these two but leaves the last-sync controls unchanged. A value of 2 or 3 hides
            // all four.
            if ( A1763ParTipoDorraVia != 1 )
            {
               lblTxbparmostracomungcp_Visible = 0;
               AssignProp("", false, lblTxbparmostracomungcp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbparmostracomungcp_Visible), 5, 0), true);
            }
            if ( A1763ParTipoDorraVia != 1 )
            {
               cmbParMostraComunGCP.Visible = 0;
               AssignProp("", false, cmbParMostraComunGCP_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbParMostraComunGCP.Visible), 5, 0), true);
            }
            // Unlike the one-way hides above, this table gets an explicit value in both branches.
            // A value of 1 hides it, and any other value shows it.
            if ( A1612ParTipoActualizacionConector == 1 )
            {
               tblTbfchatualizacaoconector_Visible = 0;
               AssignProp("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0), true);
            }
            else if ( A1612ParTipoActualizacionConector != 1 )
            {
               tblTbfchatualizacaoconector_Visible = 1;
               AssignProp("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0), true);
            }
            // The web-service edit label is also set both ways. It is shown only when the value is
            // exactly 2 and hidden for every other value.
            if ( A994ParWebTipo == 2 )
            {
               lblTxteditarws_Visible = 1;
               AssignProp("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxteditarws_Visible), 5, 0), true);
            }
            else if ( A994ParWebTipo != 2 )
            {
               lblTxteditarws_Visible = 0;
               AssignProp("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxteditarws_Visible), 5, 0), true);
            }
         }
      }
   }
}
