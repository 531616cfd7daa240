/*
 * Loads, and steps through, the form's single record keyed by A224ParCodigo using the pr_default
 * cursors. getByPrimaryKey runs cursor 1 for the current key and, on a match, copies every column
 * into its A-field and its n null flag and pushes most of them to the client with AssignAttri. It
 * also keeps O-copies of selected fields, then runs Load0G31 with Gx_mode switched to "DSP" for
 * the call. getEqualNoModal chains GetKey0G31 into that lookup, while move_next and move_previous
 * use cursors 10 and 11 to move A224ParCodigo to a neighbouring key. All four methods share
 * A224ParCodigo, RcdFound31 and Gx_mode as their inputs and results.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks up the row whose key equals A224ParCodigo and leaves RcdFound31 at 1 or 0, so
      /// callers can tell whether one was found. On a hit it fills every attribute, then runs
      /// Load0G31. On a miss, or if Load0G31 sets AnyError to 1, it clears the non-key fields
      /// instead. Either way Gx_mode comes back to the value it had on entry.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000G3 */
         pr_default.execute(1, new Object[] {A224ParCodigo});
         // Both tests are needed: a status other than 101 means the cursor returned a row, and the
         // key compare makes sure that row carries exactly the requested A224ParCodigo, not some
         // other key.
         if ( (pr_default.getStatus(1) != 101) && ( T000G3_A224ParCodigo[0] == A224ParCodigo ) )
         {
            // ZM0G31 is called before any field is overwritten, so it still sees the values held
            // before this row is loaded.
            ZM0G31( 139) ;
            // Set as soon as the row matches. It can still be reset to 0 further down if Load0G31
            // reports an error.
            RcdFound31 = 1;
            // Each column is taken from element [0] of its cursor buffer, because the cursor holds
            // only the current row.
            A2378ParFormatoV25 = T000G3_A2378ParFormatoV25[0];
            AssignAttri("", false, "A2378ParFormatoV25", A2378ParFormatoV25);
            A2324ParSsoGoogleDominiosBloqueados = T000G3_A2324ParSsoGoogleDominiosBloqueados[0];
            // Nullable columns travel with an n-prefixed flag copied from the cursor. Both must be
            // copied together, or the field keeps a value while its null state is stale from a
            // previous record.
            n2324ParSsoGoogleDominiosBloqueados = T000G3_n2324ParSsoGoogleDominiosBloqueados[0];
            AssignAttri("", false, "A2324ParSsoGoogleDominiosBloqueados", A2324ParSsoGoogleDominiosBloqueados);
            A2367ParDatosBMSCore = T000G3_A2367ParDatosBMSCore[0];
            n2367ParDatosBMSCore = T000G3_n2367ParDatosBMSCore[0];
            // Not every loaded field is followed by AssignAttri. Those without it are filled on
            // the server here but not sent to the client by this method.
            A2373ParEmpNovFluEnvConsulta = T000G3_A2373ParEmpNovFluEnvConsulta[0];
            n2373ParEmpNovFluEnvConsulta = T000G3_n2373ParEmpNovFluEnvConsulta[0];
            A2502ParGoogleAnalScript = T000G3_A2502ParGoogleAnalScript[0];
            n2502ParGoogleAnalScript = T000G3_n2502ParGoogleAnalScript[0];
            AssignAttri("", false, "A2502ParGoogleAnalScript", A2502ParGoogleAnalScript);
            A2505ParUseBMSCoreValidations = T000G3_A2505ParUseBMSCoreValidations[0];
            A2543ParHabilitaLogsElastic = T000G3_A2543ParHabilitaLogsElastic[0];
            n2543ParHabilitaLogsElastic = T000G3_n2543ParHabilitaLogsElastic[0];
            AssignAttri("", false, "A2543ParHabilitaLogsElastic", A2543ParHabilitaLogsElastic);
            A2544ParNivelLogsElastic = T000G3_A2544ParNivelLogsElastic[0];
            n2544ParNivelLogsElastic = T000G3_n2544ParNivelLogsElastic[0];
            // Str with length 1 and no decimals turns the number into a one-character string, e.g.
            // 2 becomes "2". A value of 10 or more would not fit that width.
            AssignAttri("", false, "A2544ParNivelLogsElastic", StringUtil.Str( (decimal)(A2544ParNivelLogsElastic), 1, 0));
            A822ParWsvInvFirma = T000G3_A822ParWsvInvFirma[0];
            A820ParWsvDorraVia = T000G3_A820ParWsvDorraVia[0];
            A1008ParWsvInvWeb = T000G3_A1008ParWsvInvWeb[0];
            n1008ParWsvInvWeb = T000G3_n1008ParWsvInvWeb[0];
            A2501ParGoogleAnalAtivado = T000G3_A2501ParGoogleAnalAtivado[0];
            n2501ParGoogleAnalAtivado = T000G3_n2501ParGoogleAnalAtivado[0];
            AssignAttri("", false, "A2501ParGoogleAnalAtivado", A2501ParGoogleAnalAtivado);
            A2321ParSsoGoogle = T000G3_A2321ParSsoGoogle[0];
            n2321ParSsoGoogle = T000G3_n2321ParSsoGoogle[0];
            AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
            A2322ParSsoGoogleUsuarios = T000G3_A2322ParSsoGoogleUsuarios[0];
            n2322ParSsoGoogleUsuarios = T000G3_n2322ParSsoGoogleUsuarios[0];
            // LTrimStr formats with the given width and decimals and drops leading blanks. With
            // width 2 and no decimals, 7 is sent as "7", not " 7".
            AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
            A1611ParFchHorActualizacionConector = T000G3_A1611ParFchHorActualizacionConector[0];
            n1611ParFchHorActualizacionConector = T000G3_n1611ParFchHorActualizacionConector[0];
            // Date-time fields are sent as text built by TToC, with "/" between date parts and ":"
            // between time parts. This call passes 10 as its first length argument.
            AssignAttri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
            A1603ParVerXSD = T000G3_A1603ParVerXSD[0];
            n1603ParVerXSD = T000G3_n1603ParVerXSD[0];
            AssignAttri("", false, "A1603ParVerXSD", StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0));
            A225ParRutDGI = T000G3_A225ParRutDGI[0];
            AssignAttri("", false, "A225ParRutDGI", A225ParRutDGI);
            A1707ParSiteKeyRECAPTCHA = T000G3_A1707ParSiteKeyRECAPTCHA[0];
            n1707ParSiteKeyRECAPTCHA = T000G3_n1707ParSiteKeyRECAPTCHA[0];
            AssignAttri("", false, "A1707ParSiteKeyRECAPTCHA", A1707ParSiteKeyRECAPTCHA);
            A1708ParSecretKeyRECAPTCHA = T000G3_A1708ParSecretKeyRECAPTCHA[0];
            n1708ParSecretKeyRECAPTCHA = T000G3_n1708ParSecretKeyRECAPTCHA[0];
            AssignAttri("", false, "A1708ParSecretKeyRECAPTCHA", A1708ParSecretKeyRECAPTCHA);
            A2374ParAPIKeyRECAPTCHA = T000G3_A2374ParAPIKeyRECAPTCHA[0];
            n2374ParAPIKeyRECAPTCHA = T000G3_n2374ParAPIKeyRECAPTCHA[0];
            AssignAttri("", false, "A2374ParAPIKeyRECAPTCHA", A2374ParAPIKeyRECAPTCHA);
            A2375ParVersaoRECAPTCHA = T000G3_A2375ParVersaoRECAPTCHA[0];
            n2375ParVersaoRECAPTCHA = T000G3_n2375ParVersaoRECAPTCHA[0];
            AssignAttri("", false, "A2375ParVersaoRECAPTCHA", StringUtil.LTrimStr( (decimal)(A2375ParVersaoRECAPTCHA), 4, 0));
            A2376ParProjectIDRECAPTCHA = T000G3_A2376ParProjectIDRECAPTCHA[0];
            n2376ParProjectIDRECAPTCHA = T000G3_n2376ParProjectIDRECAPTCHA[0];
            AssignAttri("", false, "A2376ParProjectIDRECAPTCHA", A2376ParProjectIDRECAPTCHA);
            A2377ParScoreRECAPTCHA = T000G3_A2377ParScoreRECAPTCHA[0];
            n2377ParScoreRECAPTCHA = T000G3_n2377ParScoreRECAPTCHA[0];
            // Decimal fields pass a decimal count as the last argument. Here the value is sent
            // with two decimal places inside a width of 3.
            AssignAttri("", false, "A2377ParScoreRECAPTCHA", StringUtil.LTrimStr( A2377ParScoreRECAPTCHA, 3, 2));
            A1319ParRutDGITestes = T000G3_A1319ParRutDGITestes[0];
            AssignAttri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
            A246ParDirArquivos = T000G3_A246ParDirArquivos[0];
            AssignAttri("", false, "A246ParDirArquivos", A246ParDirArquivos);
            A503ParMetodoAuthLDAP = T000G3_A503ParMetodoAuthLDAP[0];
            A504ParServidorLDAP = T000G3_A504ParServidorLDAP[0];
            A505ParPortaLDAP = T000G3_A505ParPortaLDAP[0];
            A506ParSegurancaLDAP = T000G3_A506ParSegurancaLDAP[0];
            A825ParEndDorraviaWeb = T000G3_A825ParEndDorraviaWeb[0];
            A552ParFusoHorario = T000G3_A552ParFusoHorario[0];
            n552ParFusoHorario = T000G3_n552ParFusoHorario[0];
            AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
            A811ParVerSistema = T000G3_A811ParVerSistema[0];
            n811ParVerSistema = T000G3_n811ParVerSistema[0];
            A828ParProxyUser = T000G3_A828ParProxyUser[0];
            A829ParProxyRealm = T000G3_A829ParProxyRealm[0];
            A830ParProxyPort = T000G3_A830ParProxyPort[0];
            A831ParProxyPassword = T000G3_A831ParProxyPassword[0];
            A832ParProxyMethod = T000G3_A832ParProxyMethod[0];
            A833ParProxyHost = T000G3_A833ParProxyHost[0];
            A834ParProxy = T000G3_A834ParProxy[0];
            A877ParKfiIxdavel = T000G3_A877ParKfiIxdavel[0];
            n877ParKfiIxdavel = T000G3_n877ParKfiIxdavel[0];
            A994ParWebTipo = T000G3_A994ParWebTipo[0];
            AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
            A995ParExpLimite = T000G3_A995ParExpLimite[0];
            n995ParExpLimite = T000G3_n995ParExpLimite[0];
            AssignAttri("", false, "A995ParExpLimite", StringUtil.LTrimStr( (decimal)(A995ParExpLimite), 5, 0));
            A996ParWebSincronizar = T000G3_A996ParWebSincronizar[0];
            A1081ParUICotizacion = T000G3_A1081ParUICotizacion[0];
            n1081ParUICotizacion = T000G3_n1081ParUICotizacion[0];
            A1084ParVerConector = T000G3_A1084ParVerConector[0];
            n1084ParVerConector = T000G3_n1084ParVerConector[0];
            AssignAttri("", false, "A1084ParVerConector", A1084ParVerConector);
            A1085ParVerHASH = T000G3_A1085ParVerHASH[0];
            n1085ParVerHASH = T000G3_n1085ParVerHASH[0];
            A1180ParFchHorSncDGIRucEmisores = T000G3_A1180ParFchHorSncDGIRucEmisores[0];
            n1180ParFchHorSncDGIRucEmisores = T000G3_n1180ParFchHorSncDGIRucEmisores[0];
            AssignAttri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
            A1086ParFchHorCambiado = T000G3_A1086ParFchHorCambiado[0];
            n1086ParFchHorCambiado = T000G3_n1086ParFchHorCambiado[0];
            A1324ParVerDatabase = T000G3_A1324ParVerDatabase[0];
            n1324ParVerDatabase = T000G3_n1324ParVerDatabase[0];
            A1436ParBMSDtaHraErro = T000G3_A1436ParBMSDtaHraErro[0];
            n1436ParBMSDtaHraErro = T000G3_n1436ParBMSDtaHraErro[0];
            A1510ParLogRequisicoes = T000G3_A1510ParLogRequisicoes[0];
            n1510ParLogRequisicoes = T000G3_n1510ParLogRequisicoes[0];
            AssignAttri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
            A1526ParVerDados = T000G3_A1526ParVerDados[0];
            n1526ParVerDados = T000G3_n1526ParVerDados[0];
            A1537ParStatusDGI = T000G3_A1537ParStatusDGI[0];
            n1537ParStatusDGI = T000G3_n1537ParStatusDGI[0];
            AssignAttri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
            A2067ParStatusDGILastCheck = T000G3_A2067ParStatusDGILastCheck[0];
            n2067ParStatusDGILastCheck = T000G3_n2067ParStatusDGILastCheck[0];
            // This date-time is formatted with 8 as the first length argument, where the other
            // date-time fields in this method use 10.
            AssignAttri("", false, "A2067ParStatusDGILastCheck", context.localUtil.TToC( A2067ParStatusDGILastCheck, 8, 5, 0, 3, "/", ":", " "));
            A2066ParDGIFueraServicio = T000G3_A2066ParDGIFueraServicio[0];
            AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
            A1540ParDtaHraErrComMigrate = T000G3_A1540ParDtaHraErrComMigrate[0];
            n1540ParDtaHraErrComMigrate = T000G3_n1540ParDtaHraErrComMigrate[0];
            A1541ParQtdDocRequisicao = T000G3_A1541ParQtdDocRequisicao[0];
            n1541ParQtdDocRequisicao = T000G3_n1541ParQtdDocRequisicao[0];
            AssignAttri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrimStr( (decimal)(A1541ParQtdDocRequisicao), 4, 0));
            A1542ParQtdEmailEmpresa = T000G3_A1542ParQtdEmailEmpresa[0];
            n1542ParQtdEmailEmpresa = T000G3_n1542ParQtdEmailEmpresa[0];
            A1546ParIntCBD = T000G3_A1546ParIntCBD[0];
            n1546ParIntCBD = T000G3_n1546ParIntCBD[0];
            AssignAttri("", false, "A1546ParIntCBD", A1546ParIntCBD);
            A1561ParValidacaoSincOffline = T000G3_A1561ParValidacaoSincOffline[0];
            AssignAttri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
            A1587ParAmbienteTesting = T000G3_A1587ParAmbienteTesting[0];
            AssignAttri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
            A1588ParAmbienteHomologacao = T000G3_A1588ParAmbienteHomologacao[0];
            AssignAttri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
            A1589ParAmbienteProducao = T000G3_A1589ParAmbienteProducao[0];
            AssignAttri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
            A1594ParActualizarCorreoReceptor = T000G3_A1594ParActualizarCorreoReceptor[0];
            AssignAttri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
            A1595ParActualizarCorreoIntervalo = T000G3_A1595ParActualizarCorreoIntervalo[0];
            AssignAttri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0));
            A1610ParFchHorActualizacionVersion = T000G3_A1610ParFchHorActualizacionVersion[0];
            n1610ParFchHorActualizacionVersion = T000G3_n1610ParFchHorActualizacionVersion[0];
            AssignAttri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
            A1612ParTipoActualizacionConector = T000G3_A1612ParTipoActualizacionConector[0];
            AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
            A1637ParAlgoritmoFirma = T000G3_A1637ParAlgoritmoFirma[0];
            AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
            A1649ParFormatoV19 = T000G3_A1649ParFormatoV19[0];
            n1649ParFormatoV19 = T000G3_n1649ParFormatoV19[0];
            A2003ParFormatoV21 = T000G3_A2003ParFormatoV21[0];
            AssignAttri("", false, "A2003ParFormatoV21", A2003ParFormatoV21);
            A1650ParQtdRangoAnular = T000G3_A1650ParQtdRangoAnular[0];
            AssignAttri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0));
            A1651ParUtiPelnora130 = T000G3_A1651ParUtiPelnora130[0];
            A1655ParNovosRecursosPELNORA130 = T000G3_A1655ParNovosRecursosPELNORA130[0];
            AssignAttri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
            A1656ParValToleranciaMontos = T000G3_A1656ParValToleranciaMontos[0];
            AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
            A1657ParSolicitaLicensaBMS = T000G3_A1657ParSolicitaLicensaBMS[0];
            A1679ParVersaoSincInHouse = T000G3_A1679ParVersaoSincInHouse[0];
            A1710ParDtaHraTarPerComEmitidos = T000G3_A1710ParDtaHraTarPerComEmitidos[0];
            n1710ParDtaHraTarPerComEmitidos = T000G3_n1710ParDtaHraTarPerComEmitidos[0];
            A1712ParWsvNubeBusca = T000G3_A1712ParWsvNubeBusca[0];
            n1712ParWsvNubeBusca = T000G3_n1712ParWsvNubeBusca[0];
            A1713ParWsvNubeEnvia = T000G3_A1713ParWsvNubeEnvia[0];
            n1713ParWsvNubeEnvia = T000G3_n1713ParWsvNubeEnvia[0];
            A1763ParTipoDorraVia = T000G3_A1763ParTipoDorraVia[0];
            n1763ParTipoDorraVia = T000G3_n1763ParTipoDorraVia[0];
            A1764ParSincNubeIntentos = T000G3_A1764ParSincNubeIntentos[0];
            A1765ParSincNubeFchHoraUlt = T000G3_A1765ParSincNubeFchHoraUlt[0];
            n1765ParSincNubeFchHoraUlt = T000G3_n1765ParSincNubeFchHoraUlt[0];
            AssignAttri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
            A1774ParIdentificadorDorraVia = T000G3_A1774ParIdentificadorDorraVia[0];
            n1774ParIdentificadorDorraVia = T000G3_n1774ParIdentificadorDorraVia[0];
            A1777ParWsvNubeConsultaSocio = T000G3_A1777ParWsvNubeConsultaSocio[0];
            n1777ParWsvNubeConsultaSocio = T000G3_n1777ParWsvNubeConsultaSocio[0];
            A1778ParFchHorErroConsultaLicencia = T000G3_A1778ParFchHorErroConsultaLicencia[0];
            n1778ParFchHorErroConsultaLicencia = T000G3_n1778ParFchHorErroConsultaLicencia[0];
            A1779ParFchHorUltimaConsultaLicenci = T000G3_A1779ParFchHorUltimaConsultaLicenci[0];
            n1779ParFchHorUltimaConsultaLicenci = T000G3_n1779ParFchHorUltimaConsultaLicenci[0];
            A1780ParIntervaloConsultaLicencia = T000G3_A1780ParIntervaloConsultaLicencia[0];
            AssignAttri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0));
            A1781ParMostraComunGCP = T000G3_A1781ParMostraComunGCP[0];
            AssignAttri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
            A1836ParDiaLimiteInactivaciones = T000G3_A1836ParDiaLimiteInactivaciones[0];
            AssignAttri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0));
            A1837ParDiaLimiteActivaciones = T000G3_A1837ParDiaLimiteActivaciones[0];
            AssignAttri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0));
            A1842ParVerHASHNovo = T000G3_A1842ParVerHASHNovo[0];
            n1842ParVerHASHNovo = T000G3_n1842ParVerHASHNovo[0];
            A1843ParVerHASHNovoSimplificado = T000G3_A1843ParVerHASHNovoSimplificado[0];
            n1843ParVerHASHNovoSimplificado = T000G3_n1843ParVerHASHNovoSimplificado[0];
            A1921ParIntervaloNotificacoes = T000G3_A1921ParIntervaloNotificacoes[0];
            AssignAttri("", false, "A1921ParIntervaloNotificacoes", StringUtil.LTrimStr( (decimal)(A1921ParIntervaloNotificacoes), 4, 0));
            A2182ParMigraUsuarios = T000G3_A2182ParMigraUsuarios[0];
            A2186ParFormatoV221 = T000G3_A2186ParFormatoV221[0];
            AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
            A2224ParConManualVerDGI = T000G3_A2224ParConManualVerDGI[0];
            AssignAttri("", false, "A2224ParConManualVerDGI", A2224ParConManualVerDGI);
            A2262ParFormatoV232 = T000G3_A2262ParFormatoV232[0];
            AssignAttri("", false, "A2262ParFormatoV232", A2262ParFormatoV232);
            A2267ParFormatoV233 = T000G3_A2267ParFormatoV233[0];
            AssignAttri("", false, "A2267ParFormatoV233", A2267ParFormatoV233);
            A2285ParFormatoV24 = T000G3_A2285ParFormatoV24[0];
            AssignAttri("", false, "A2285ParFormatoV24", A2285ParFormatoV24);
            A2268ParLogHabilitado = T000G3_A2268ParLogHabilitado[0];
            n2268ParLogHabilitado = T000G3_n2268ParLogHabilitado[0];
            A2281ParPerEnvConRepDiario = T000G3_A2281ParPerEnvConRepDiario[0];
            AssignAttri("", false, "A2281ParPerEnvConRepDiario", StringUtil.LTrimStr( (decimal)(A2281ParPerEnvConRepDiario), 4, 0));
            A2283ParMaxArqExportacao = T000G3_A2283ParMaxArqExportacao[0];
            n2283ParMaxArqExportacao = T000G3_n2283ParMaxArqExportacao[0];
            AssignAttri("", false, "A2283ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(A2283ParMaxArqExportacao), 10, 0));
            A2284ParPerArqExportacao = T000G3_A2284ParPerArqExportacao[0];
            n2284ParPerArqExportacao = T000G3_n2284ParPerArqExportacao[0];
            AssignAttri("", false, "A2284ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(A2284ParPerArqExportacao), 4, 0));
            A2295ParBlkTransient = T000G3_A2295ParBlkTransient[0];
            n2295ParBlkTransient = T000G3_n2295ParBlkTransient[0];
            AssignAttri("", false, "A2295ParBlkTransient", A2295ParBlkTransient);
            A2296ParBlkPermanent = T000G3_A2296ParBlkPermanent[0];
            n2296ParBlkPermanent = T000G3_n2296ParBlkPermanent[0];
            AssignAttri("", false, "A2296ParBlkPermanent", A2296ParBlkPermanent);
            A2297ParBlkUndetermined = T000G3_A2297ParBlkUndetermined[0];
            n2297ParBlkUndetermined = T000G3_n2297ParBlkUndetermined[0];
            AssignAttri("", false, "A2297ParBlkUndetermined", A2297ParBlkUndetermined);
            A2323ParSsoGoogleDominios = T000G3_A2323ParSsoGoogleDominios[0];
            n2323ParSsoGoogleDominios = T000G3_n2323ParSsoGoogleDominios[0];
            AssignAttri("", false, "A2323ParSsoGoogleDominios", A2323ParSsoGoogleDominios);
            A2616ParImagemLogin = T000G3_A2616ParImagemLogin[0];
            n2616ParImagemLogin = T000G3_n2616ParImagemLogin[0];
            AssignAttri("", false, "A2616ParImagemLogin", A2616ParImagemLogin);
            // Besides its value, the image field's control gets a URL property, built by passing
            // the stored path through PathToRelativeUrl.
            AssignProp("", false, edtParImagemLogin_Internalname, "URL", context.PathToRelativeUrl( A2616ParImagemLogin), true);
            // The O-prefixed fields keep a second copy of the value just read. The A-field can be
            // changed afterwards while its O-copy stays as it was loaded. Only the fields listed
            // from here on get such a copy.
            O225ParRutDGI = A225ParRutDGI;
            AssignAttri("", false, "A225ParRutDGI", A225ParRutDGI);
            O246ParDirArquivos = A246ParDirArquivos;
            AssignAttri("", false, "A246ParDirArquivos", A246ParDirArquivos);
            O503ParMetodoAuthLDAP = A503ParMetodoAuthLDAP;
            AssignAttri("", false, "A503ParMetodoAuthLDAP", A503ParMetodoAuthLDAP);
            O504ParServidorLDAP = A504ParServidorLDAP;
            AssignAttri("", false, "A504ParServidorLDAP", A504ParServidorLDAP);
            O505ParPortaLDAP = A505ParPortaLDAP;
            AssignAttri("", false, "A505ParPortaLDAP", StringUtil.LTrimStr( (decimal)(A505ParPortaLDAP), 4, 0));
            O1081ParUICotizacion = A1081ParUICotizacion;
            // The null flag is forced to false here, overriding the value copied from the cursor
            // earlier, so after a load this field is always treated as non-null.
            n1081ParUICotizacion = false;
            AssignAttri("", false, "A1081ParUICotizacion", StringUtil.LTrimStr( A1081ParUICotizacion, 8, 4));
            O1637ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
            AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
            O2186ParFormatoV221 = A2186ParFormatoV221;
            AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
            O1656ParValToleranciaMontos = A1656ParValToleranciaMontos;
            AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
            O552ParFusoHorario = A552ParFusoHorario;
            // Same as for A1081ParUICotizacion: the flag read from the cursor is replaced with
            // false once the O-copy is taken.
            n552ParFusoHorario = false;
            AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
            O2066ParDGIFueraServicio = A2066ParDGIFueraServicio;
            AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
            O1612ParTipoActualizacionConector = A1612ParTipoActualizacionConector;
            AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
            // Z224ParCodigo records the key of the row now loaded, kept apart from A224ParCodigo,
            // which later code can change.
            Z224ParCodigo = A224ParCodigo;
            // The caller's mode is saved so it can be restored after Load0G31, which runs while
            // Gx_mode is "DSP". The client is notified of each change through AssignAttri.
            sMode31 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0G31( ) ;
            // A load error undoes the hit: RcdFound31 goes back to 0 and the non-key fields are
            // cleared. The caller then sees no record even though cursor 1 returned a matching
            // row.
            if ( AnyError == 1 )
            {
               RcdFound31 = 0;
               InitializeNonKey0G31( ) ;
            }
            // The restore sits outside the error check, so the caller's mode comes back whether or
            // not Load0G31 failed.
            Gx_mode = sMode31;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row, or a row with a different key: the found flag is cleared and all non-key
            // fields are reset. The key itself is left as the caller set it.
            RcdFound31 = 0;
            InitializeNonKey0G31( ) ;
            // On a miss standaloneModal runs instead of Load0G31, also with Gx_mode temporarily
            // "DSP". The saved mode is restored right after it.
            sMode31 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode31;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, after all of its buffer values have been copied out.
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the key with GetKey0G31 and then loads by it. The order matters because
      /// getByPrimaryKey reads A224ParCodigo as its lookup key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0G31( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A224ParCodigo to the next key given by cursor 10. RcdFound31 reports success; the
      /// record's other fields are not loaded here.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first, so any exit path that finds no other key reports 0.
         RcdFound31 = 0;
         /* Using cursor T000G12 */
         pr_default.execute(10, new Object[] {A224ParCodigo});
         // If cursor 10 returns nothing at all, the method ends with RcdFound31 at 0 and
         // A224ParCodigo unchanged.
         if ( (pr_default.getStatus(10) != 101) )
         {
            // Rows that still carry the current key are skipped. For example, with a current key
            // of 5 and rows 5 then 7 from the cursor, the loop reads past 5 and stops on 7.
            while ( (pr_default.getStatus(10) != 101) && ( T000G12_A224ParCodigo[0] == A224ParCodigo ) )
            {
               pr_default.readNext(10);
            }
            // A row is taken only if the cursor still has one and its key differs from the current
            // key. If the rows run out while skipping, nothing is changed.
            if ( (pr_default.getStatus(10) != 101) && ( T000G12_A224ParCodigo[0] != A224ParCodigo ) )
            {
               // Only the key moves. The caller must load the record itself, for example through
               // getByPrimaryKey, to fill the other fields.
               A224ParCodigo = T000G12_A224ParCodigo[0];
               RcdFound31 = 1;
            }
         }
         // Cursor 10 is closed whether or not a new key was taken.
         pr_default.close(10);
      }

      /// <summary>
      /// Mirror of move_next built on cursor 11: it moves A224ParCodigo to the first key from that
      /// cursor that differs from the current one, and sets RcdFound31 to 1 only when it finds one.
      /// </summary>
      protected void move_previous( )
      {
         // Starts at 0, so if cursor 11 is empty or holds only the current key, the caller sees no
         // move.
         RcdFound31 = 0;
         /* Using cursor T000G13 */
         pr_default.execute(11, new Object[] {A224ParCodigo});
         if ( (pr_default.getStatus(11) != 101) )
         {
            // Skips rows whose key equals the current one, exactly as move_next does. With a
            // current key of 7 and rows 7 then 5, it stops on 5.
            while ( (pr_default.getStatus(11) != 101) && ( T000G13_A224ParCodigo[0] == A224ParCodigo ) )
            {
               pr_default.readNext(11);
            }
            // The key changes only when a row with a different key remains. Otherwise
            // A224ParCodigo and RcdFound31 stay as they were.
            if ( (pr_default.getStatus(11) != 101) && ( T000G13_A224ParCodigo[0] != A224ParCodigo ) )
            {
               A224ParCodigo = T000G13_A224ParCodigo[0];
               RcdFound31 = 1;
            }
         }
         // Cursor 11 is closed on every path before returning, including when no row was read.
         pr_default.close(11);
      }

   }

}
