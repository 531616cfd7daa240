/*
 * Part of the galrorio web form: setup steps that give parameter attributes their starting values,
 * register the page's style sheets and scripts, and give each screen control its internal name.
 * StandaloneModalInsert copies each i-prefixed field into its matching A-prefixed attribute.
 * Straight after each copy it passes the formatted value to AssignAttri, so the page and the field
 * hold the same value. define_styles and include_jscripts both add resources through context, and
 * they put the same fixed query token on galrorio.js and on the form's own script list.
 * init_default_properties fills the control name fields that the rest of the class uses to refer
 * to controls.
 */
using GeneXus.DataAccess;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
{

      /// <summary>
      /// Only forwards to InitializeNonKey0G31, so any change to what gets initialized belongs in
      /// that method, and a call to either name has the same effect.
      /// </summary>
      protected void  InitAll0G31( )
      {
         InitializeNonKey0G31( ) ;
      }

      /// <summary>
      /// Sets each attribute listed here from its i-prefixed counterpart, one attribute at a time.
      /// Each block assigns the field first and only then calls AssignAttri, so the value sent is
      /// the one just copied. Attributes not listed here keep whatever value they already had.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A2322ParSsoGoogleUsuarios = i2322ParSsoGoogleUsuarios;
         // Eight of the attributes here, this one included, have an n-prefixed companion that is
         // set to false right after the value is copied. The others skip that step, so a new
         // attribute that has such a companion needs the same line to match the rest.
         n2322ParSsoGoogleUsuarios = false;
         // Numbers go to AssignAttri as text. LTrimStr formats the value to the given length and
         // decimals with the leading blanks removed, so with length 2 and no decimals a value of 5
         // is sent as "5" rather than " 5".
         AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
         A2505ParUseBMSCoreValidations = i2505ParUseBMSCoreValidations;
         // Values already held as strings or flags are passed to AssignAttri as they are, with no
         // formatting step.
         AssignAttri("", false, "A2505ParUseBMSCoreValidations", A2505ParUseBMSCoreValidations);
         A2378ParFormatoV25 = i2378ParFormatoV25;
         AssignAttri("", false, "A2378ParFormatoV25", A2378ParFormatoV25);
         A2284ParPerArqExportacao = i2284ParPerArqExportacao;
         n2284ParPerArqExportacao = false;
         AssignAttri("", false, "A2284ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(A2284ParPerArqExportacao), 4, 0));
         A2283ParMaxArqExportacao = i2283ParMaxArqExportacao;
         n2283ParMaxArqExportacao = false;
         AssignAttri("", false, "A2283ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(A2283ParMaxArqExportacao), 10, 0));
         A2281ParPerEnvConRepDiario = i2281ParPerEnvConRepDiario;
         AssignAttri("", false, "A2281ParPerEnvConRepDiario", StringUtil.LTrimStr( (decimal)(A2281ParPerEnvConRepDiario), 4, 0));
         A2285ParFormatoV24 = i2285ParFormatoV24;
         AssignAttri("", false, "A2285ParFormatoV24", A2285ParFormatoV24);
         A2267ParFormatoV233 = i2267ParFormatoV233;
         AssignAttri("", false, "A2267ParFormatoV233", A2267ParFormatoV233);
         A2262ParFormatoV232 = i2262ParFormatoV232;
         AssignAttri("", false, "A2262ParFormatoV232", A2262ParFormatoV232);
         A2224ParConManualVerDGI = i2224ParConManualVerDGI;
         AssignAttri("", false, "A2224ParConManualVerDGI", A2224ParConManualVerDGI);
         A2186ParFormatoV221 = i2186ParFormatoV221;
         AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
         A2182ParMigraUsuarios = i2182ParMigraUsuarios;
         AssignAttri("", false, "A2182ParMigraUsuarios", A2182ParMigraUsuarios);
         A1921ParIntervaloNotificacoes = i1921ParIntervaloNotificacoes;
         AssignAttri("", false, "A1921ParIntervaloNotificacoes", StringUtil.LTrimStr( (decimal)(A1921ParIntervaloNotificacoes), 4, 0));
         A1837ParDiaLimiteActivaciones = i1837ParDiaLimiteActivaciones;
         AssignAttri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0));
         A1836ParDiaLimiteInactivaciones = i1836ParDiaLimiteInactivaciones;
         AssignAttri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0));
         A1781ParMostraComunGCP = i1781ParMostraComunGCP;
         AssignAttri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
         A1780ParIntervaloConsultaLicencia = i1780ParIntervaloConsultaLicencia;
         AssignAttri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0));
         A1764ParSincNubeIntentos = i1764ParSincNubeIntentos;
         // Length 18 is wider than the other counters in this method, so large values are written
         // in full; 123456 becomes "123456".
         AssignAttri("", false, "A1764ParSincNubeIntentos", StringUtil.LTrimStr( (decimal)(A1764ParSincNubeIntentos), 18, 0));
         A1763ParTipoDorraVia = i1763ParTipoDorraVia;
         n1763ParTipoDorraVia = false;
         // Str is used here without trimming because the length is 1: a value such as 2 already
         // fills the width and becomes "2", so there are no leading blanks to remove. The same
         // holds for the other length-1 Str calls below.
         AssignAttri("", false, "A1763ParTipoDorraVia", StringUtil.Str( (decimal)(A1763ParTipoDorraVia), 1, 0));
         A1679ParVersaoSincInHouse = i1679ParVersaoSincInHouse;
         AssignAttri("", false, "A1679ParVersaoSincInHouse", StringUtil.LTrimStr( (decimal)(A1679ParVersaoSincInHouse), 18, 0));
         A1657ParSolicitaLicensaBMS = i1657ParSolicitaLicensaBMS;
         AssignAttri("", false, "A1657ParSolicitaLicensaBMS", A1657ParSolicitaLicensaBMS);
         A1656ParValToleranciaMontos = i1656ParValToleranciaMontos;
         // Two decimals are kept here, so with length 4 a value of 1.5 is sent as "1.50".
         AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
         A1655ParNovosRecursosPELNORA130 = i1655ParNovosRecursosPELNORA130;
         AssignAttri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
         A1651ParUtiPelnora130 = i1651ParUtiPelnora130;
         AssignAttri("", false, "A1651ParUtiPelnora130", A1651ParUtiPelnora130);
         A1650ParQtdRangoAnular = i1650ParQtdRangoAnular;
         AssignAttri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0));
         A2003ParFormatoV21 = i2003ParFormatoV21;
         AssignAttri("", false, "A2003ParFormatoV21", A2003ParFormatoV21);
         A1649ParFormatoV19 = i1649ParFormatoV19;
         n1649ParFormatoV19 = false;
         AssignAttri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
         A1637ParAlgoritmoFirma = i1637ParAlgoritmoFirma;
         AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
         A1612ParTipoActualizacionConector = i1612ParTipoActualizacionConector;
         AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
         A1595ParActualizarCorreoIntervalo = i1595ParActualizarCorreoIntervalo;
         AssignAttri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0));
         A1594ParActualizarCorreoReceptor = i1594ParActualizarCorreoReceptor;
         AssignAttri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
         A1589ParAmbienteProducao = i1589ParAmbienteProducao;
         AssignAttri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
         A1588ParAmbienteHomologacao = i1588ParAmbienteHomologacao;
         AssignAttri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
         A1587ParAmbienteTesting = i1587ParAmbienteTesting;
         AssignAttri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
         A1561ParValidacaoSincOffline = i1561ParValidacaoSincOffline;
         AssignAttri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
         A2066ParDGIFueraServicio = i2066ParDGIFueraServicio;
         AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
         A1510ParLogRequisicoes = i1510ParLogRequisicoes;
         n1510ParLogRequisicoes = false;
         AssignAttri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
         A1324ParVerDatabase = i1324ParVerDatabase;
         n1324ParVerDatabase = false;
         // Length 10 with two decimals; 3.4 is sent as "3.40".
         AssignAttri("", false, "A1324ParVerDatabase", StringUtil.LTrimStr( A1324ParVerDatabase, 10, 2));
         A996ParWebSincronizar = i996ParWebSincronizar;
         AssignAttri("", false, "A996ParWebSincronizar", A996ParWebSincronizar);
         A994ParWebTipo = i994ParWebTipo;
         AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
         A506ParSegurancaLDAP = i506ParSegurancaLDAP;
         AssignAttri("", false, "A506ParSegurancaLDAP", StringUtil.Str( (decimal)(A506ParSegurancaLDAP), 1, 0));
         A1319ParRutDGITestes = i1319ParRutDGITestes;
         AssignAttri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
         A2377ParScoreRECAPTCHA = i2377ParScoreRECAPTCHA;
         n2377ParScoreRECAPTCHA = false;
         // The method ends after the last copy and does no check on the copied values, so whatever
         // the i-prefixed fields hold is what the page receives.
         AssignAttri("", false, "A2377ParScoreRECAPTCHA", StringUtil.LTrimStr( A2377ParScoreRECAPTCHA, 3, 2));
      }

      /// <summary>
      /// Registers the page's style sheets first, then every script in Form.Jscriptsrc, each with
      /// the same fixed query token.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The theme sheet name is the current theme plus ".css". Its query string is the cache
         // invalidation token, so its URL changes when that token changes, unlike the form scripts
         // below.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // idxLst is a class field, not a local. The collection is read from position 1 up to and
         // including Count, so it is 1-based. With an empty list the loop body never runs and
         // idxLst stays at 1; after a list of three scripts it ends at 4.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Trailing blanks are trimmed from each stored path before it becomes a script URL.
            // Every form script gets the same fixed query token as galrorio.js in include_jscripts,
            // so these URLs change only when that token changes.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20269232134504", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds three scripts, each with a different query string. messages.spa.js uses the cache
      /// invalidation token, gxdec.js uses the build number from context.GetBuildNumber, and
      /// galrorio.js is added last.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("galrorio.js", "?20269232134504", false, true);
      }

      /// <summary>
      /// Fills each control field with the upper-case name used for that control on the page. Code
      /// that reads one of these fields before this method runs does not see the name set here.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitulo_Internalname = "TXTTITULO";
         lblTextblockpardirarquivos_Internalname = "TEXTBLOCKPARDIRARQUIVOS";
         edtParDirArquivos_Internalname = "PARDIRARQUIVOS";
         lblTxtparwebtipo_Internalname = "TXTPARWEBTIPO";
         cmbParWebTipo_Internalname = "PARWEBTIPO";
         lblTxtajudaparwebtipo_Internalname = "TXTAJUDAPARWEBTIPO";
         lblTxteditarws_Internalname = "TXTEDITARWS";
         lblTextblockparfus_Internalname = "TEXTBLOCKPARFUS";
         cmbParFusoHorario_Internalname = "PARFUSOHORARIO";
         lblTxtajudafusohorario_Internalname = "TXTAJUDAFUSOHORARIO";
         lblTxbparlogrequisicoes2_Internalname = "TXBPARLOGREQUISICOES2";
         edtParQtdDocRequisicao_Internalname = "PARQTDDOCREQUISICAO";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtParQtdRangoAnular_Internalname = "PARQTDRANGOANULAR";
         lblTxtajudaqtdanulacao_Internalname = "TXTAJUDAQTDANULACAO";
         edtParIntervaloNotificacoes_Internalname = "PARINTERVALONOTIFICACOES";
         lblTxtajudaintervalo_Internalname = "TXTAJUDAINTERVALO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbParValidacaoSincOffline_Internalname = "PARVALIDACAOSINCOFFLINE";
         lblTxbparlogrequisicoes3_Internalname = "TXBPARLOGREQUISICOES3";
         cmbParIntCBD_Internalname = "PARINTCBD";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbParNovosRecursosPELNORA130_Internalname = "PARNOVOSRECURSOSHNUC130";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         chkParAmbienteTesting_Internalname = "PARAMBIENTETESTING";
         chkParAmbienteProducao_Internalname = "PARAMBIENTEPRODUCAO";
         chkParAmbienteHomologacao_Internalname = "PARAMBIENTEHOMOLOGACAO";
         lblTxbparlogrequisicoes_Internalname = "TXBPARLOGREQUISICOES";
         cmbParLogRequisicoes_Internalname = "PARLOGREQUISICOES";
         lblTxbparmostracomungcp_Internalname = "TXBPARMOSTRACOMUNGCP";
         cmbParMostraComunGCP_Internalname = "PARMOSTRACOMUNGCP";
         lblTxbconfexp35_Internalname = "TXBCONFEXP35";
         lblTxtparactivarelastic_Internalname = "TXTPARACTIVARELASTIC";
         cmbParHabilitaLogsElastic_Internalname = "PARHABILITALOGSELASTIC";
         lblTxtparnivelelastic_Internalname = "TXTPARNIVELELASTIC";
         cmbParNivelLogsElastic_Internalname = "PARNIVELLOGSELASTIC";
         lblTxbconfexp34_Internalname = "TXBCONFEXP34";
         lblTxtpargoogleanalhabilitado_Internalname = "TXTPARGOOGLEANALHABILITADO";
         cmbParGoogleAnalAtivado_Internalname = "PARGOOGLEANALATIVADO";
         lblTxtpargoogleanalscript_Internalname = "TXTPARGOOGLEANALSCRIPT";
         edtParGoogleAnalScript_Internalname = "PARGOOGLEANALSCRIPT";
         lblTxbconfexp32_Internalname = "TXBCONFEXP32";
         lblTxtparssogoogle_Internalname = "TXTPARSSOGOOGLE";
         cmbParSsoGoogle_Internalname = "PARSSOGOOGLE";
         lblTxtparssogoogleusuarios_Internalname = "TXTPARSSOGOOGLEUSUARIOS";
         cmbParSsoGoogleUsuarios_Internalname = "PARSSOGOOGLEUSUARIOS";
         lblTxtparssogoogledominios_Internalname = "TXTPARSSOGOOGLEDOMINIOS";
         edtParSsoGoogleDominios_Internalname = "PARSSOGOOGLEDOMINIOS";
         lblTxtparssogoogledominios2_Internalname = "TXTPARSSOGOOGLEDOMINIOS2";
         edtParSsoGoogleDominiosBloqueados_Internalname = "PARSSOGOOGLEDOMINIOSBLOQUEADOS";
         lblTxbconfexp33_Internalname = "TXBCONFEXP33";
         lblTxtparssogoogledominios3_Internalname = "TXTPARSSOGOOGLEDOMINIOS3";
         cmbParVersaoRECAPTCHA_Internalname = "PARVERSAORECAPTCHA";
         lblParprojectidrecaptchacap_Internalname = "PARPROJECTIDRECAPTCHACAP";
         edtParProjectIDRECAPTCHA_Internalname = "PARPROJECTIDRECAPTCHA";
         lblParapikeyrecaptchacap_Internalname = "PARAPIKEYRECAPTCHACAP";
         edtParAPIKeyRECAPTCHA_Internalname = "PARAPIKEYRECAPTCHA";
         lblTxtparssogoogledominios6_Internalname = "TXTPARSSOGOOGLEDOMINIOS6";
         edtParSiteKeyRECAPTCHA_Internalname = "PARSITEKEYRECAPTCHA";
         lblParsecretkeyrecaptchacap_Internalname = "PARSECRETKEYRECAPTCHACAP";
         edtParSecretKeyRECAPTCHA_Internalname = "PARSECRETKEYRECAPTCHA";
         lblTxtparssogoogledominios7_Internalname = "TXTPARSSOGOOGLEDOMINIOS7";
         edtParScoreRECAPTCHA_Internalname = "PARSCORERECAPTCHA";
         lblTxtajudaparscorerecaptcha_Internalname = "TXTAJUDAPARSCORERECAPTCHA";
         lblTxbconfexp_Internalname = "TXBCONFEXP";
         lblTextblocklimexptela_Internalname = "TEXTBLOCKLIMEXPTELA";
         edtParExpLimite_Internalname = "PAREXPLIMITE";
         lblTextblockmaxexp_Internalname = "TEXTBLOCKMAXEXP";
         edtParMaxArqExportacao_Internalname = "PARMAXARQEXPORTACAO";
         lblTextblockperexparq_Internalname = "TEXTBLOCKPEREXPARQ";
         edtParPerArqExportacao_Internalname = "PARPERARQEXPORTACAO";
         lblTxbconfcobranza_Internalname = "TXBCONFCOBRANZA";
         lblTxbparintervaloconsultalicencia_Internalname = "TXBPARINTERVALOCONSULTALICENCIA";
         edtParIntervaloConsultaLicencia_Internalname = "PARINTERVALOCONSULTALICENCIA";
         lblTxbdiasaux_Internalname = "TXBDIASAUX";
         lblTxtajudaintconsulta_Internalname = "TXTAJUDAINTCONSULTA";
         lblTxbpardialimiteinactivaciones_Internalname = "TXBPARDIALIMITEINACTIVACIONES";
         edtParDiaLimiteInactivaciones_Internalname = "PARDIALIMITEINACTIVACIONES";
         lblTxbajudadiainactvacion_Internalname = "TXBAJUDADIAINACTVACION";
         lblTxbpardialimiteactivaciones_Internalname = "TXBPARDIALIMITEACTIVACIONES";
         edtParDiaLimiteActivaciones_Internalname = "PARDIALIMITEACTIVACIONES";
         lblTxbajudadiaactvacion_Internalname = "TXBAJUDADIAACTVACION";
         lblTxbconfreporte_Internalname = "TXBCONFREPORTE";
         lblTxbparperenvconreporte_Internalname = "TXBPARPERENVCONREPORTE";
         edtParPerEnvConRepDiario_Internalname = "PARPERENVCONREPDIARIO";
         lblTxbajudaperrepdiario_Internalname = "TXBAJUDAPERREPDIARIO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTxbblktransient_Internalname = "TXBBLKTRANSIENT";
         cmbParBlkTransient_Internalname = "PARBLKTRANSIENT";
         lblTxbblkpermanent_Internalname = "TXBBLKPERMANENT";
         cmbParBlkPermanent_Internalname = "PARBLKPERMANENT";
         lblTxbblkundetermined_Internalname = "TXBBLKUNDETERMINED";
         cmbParBlkUndetermined_Internalname = "PARBLKUNDETERMINED";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblockparfus6_Internalname = "TEXTBLOCKPARFUS6";
         cmbParTipoActualizacionConector_Internalname = "PARTIPOACTUALIZACIONCONECTOR";
         lblTextblockparfus7_Internalname = "TEXTBLOCKPARFUS7";
         edtParFchHorActualizacionConector_Internalname = "PARFCHHORACTUALIZACIONCONECTOR";
         // Fields starting with edtav get names beginning with "v". That letter sets them apart
         // from attribute controls such as PARFCHHORACTUALIZACIONCONECTOR just above, which differ
         // only by it.
         edtavParfchhoractualizacionconector_Internalname = "vPARFCHHORACTUALIZACIONCONECTOR";
         lblTxbautomatico_Internalname = "TXBAUTOMATICO";
         lblTxbeditar_Internalname = "TXBEDITAR";
         tblTbfchatualizacaoconector_Internalname = "TBFCHATUALIZACAOCONECTOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbParActualizarCorreoReceptor_Internalname = "PARACTUALIZARCORREORECEPTOR";
         edtParActualizarCorreoIntervalo_Internalname = "PARACTUALIZARCORREOINTERVALO";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTxtajudaatucorreo_Internalname = "TXTAJUDAATUCORREO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTxtcontrolgob_Internalname = "TXTCONTROLGOB";
         lblTxbdgifuera_Internalname = "TXBDGIFUERA";
         cmbParDGIFueraServicio_Internalname = "PARDGIFUERASERVICIO";
         lblTxtajudadgifuera_Internalname = "TXTAJUDADGIFUERA";
         lblTxbparstatusdgi_Internalname = "TXBPARSTATUSDGI";
         cmbParStatusDGI_Internalname = "PARSTATUSDGI";
         lblTxblastcheck_Internalname = "TXBLASTCHECK";
         edtParStatusDGILastCheck_Internalname = "PARSTATUSDGILASTCHECK";
         lblTxtajudacomunicacao_Internalname = "TXTAJUDACOMUNICACAO";
         lblTextblockparrutdgi_Internalname = "TEXTBLOCKPARRUTDGI";
         edtParRutDGI_Internalname = "PARRUTDGI";
         lblTextblockparrutdgitestes_Internalname = "TEXTBLOCKPARRUTDGITESTES";
         edtParRutDGITestes_Internalname = "PARRUTDGITESTES";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTxtcontrolemgt_Internalname = "TXTCONTROLEMGT";
         lblTextblockparformatov21_Internalname = "TEXTBLOCKPARFORMATOV21";
         cmbParFormatoV21_Internalname = "PARFORMATOV21";
         lblTextblockparformatov221_Internalname = "TEXTBLOCKPARFORMATOV221";
         cmbParFormatoV221_Internalname = "PARFORMATOV221";
         lblTextblockparformatov232_Internalname = "TEXTBLOCKPARFORMATOV232";
         cmbParFormatoV232_Internalname = "PARFORMATOV232";
         lblTextblockparformatov233_Internalname = "TEXTBLOCKPARFORMATOV233";
         cmbParFormatoV233_Internalname = "PARFORMATOV233";
         lblTextblockparformatov24_Internalname = "TEXTBLOCKPARFORMATOV24";
         cmbParFormatoV24_Internalname = "PARFORMATOV24";
         lblTextblockparformatov25_Internalname = "TEXTBLOCKPARFORMATOV25";
         cmbParFormatoV25_Internalname = "PARFORMATOV25";
         lblTextblockparalgoritmofirma_Internalname = "TEXTBLOCKPARALGORITMOFIRMA";
         cmbParAlgoritmoFirma_Internalname = "PARALGORITMOFIRMA";
         lblTxbparvaltoleranciamontos_Internalname = "TXBPARVALTOLERANCIAMONTOS";
         edtParValToleranciaMontos_Internalname = "PARVALTOLERANCIAMONTOS";
         lblTxtajudavalmontos_Internalname = "TXTAJUDAVALMONTOS";
         lblTbcontrolformatocfe_Internalname = "TBCONTROLFORMATOCFE";
         cmbParConManualVerDGI_Internalname = "PARCONMANUALVERDGI";
         lblTbimglogin_Internalname = "TBIMGLOGIN";
         edtParImagemLogin_Internalname = "PARIMAGEMLOGIN";
         lblRemoverimg_Internalname = "REMOVERIMG";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblockparfus3_Internalname = "TEXTBLOCKPARFUS3";
         // Another edtav field, named with the same leading "v" as the one above.
         edtavVersao_Internalname = "vVERSAO";
         lblTxtparverconector_Internalname = "TXTPARVERCONECTOR";
         edtParVerConector_Internalname = "PARVERCONECTOR";
         lblTxbparlogrequisicoes5_Internalname = "TXBPARLOGREQUISICOES5";
         edtavStrversaoxsd_Internalname = "vSTRVERSAOXSD";
         lblTxbparlogrequisicoes4_Internalname = "TXBPARLOGREQUISICOES4";
         edtParVerXSD_Internalname = "PARVERXSD";
         lblTxtparverconector2_Internalname = "TXTPARVERCONECTOR2";
         edtParFchHorActualizacionVersion_Internalname = "PARFCHHORACTUALIZACIONVERSION";
         lblTextblockparfchhorsncdgirucemisores_Internalname = "TEXTBLOCKPARFCHHORSNCDGIRUCEMISORES";
         edtParFchHorSncDGIRucEmisores_Internalname = "PARFCHHORSNCDGIRUCEMISORES";
         lblTextblockparsincnubefchhorault_Internalname = "TEXTBLOCKPARSINCNUBEFCHHORAULT";
         edtParSincNubeFchHoraUlt_Internalname = "PARSINCNUBEFCHHORAULT";
         lblTxbjavascript_Internalname = "TXBJAVASCRIPT";
         bttBtn_enter_Internalname = "BTN_ENTER";
         edtParCodigo_Internalname = "PARCODIGO";
         tblTblconteudo_Internalname = "TBLCONTEUDO";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbjavascript2_Internalname = "TXBJAVASCRIPT2";
         // The form itself is named last, as "FORM".
         Form.Internalname = "FORM";
      }
   }
}
