/*
 * Copies configuration values from their A-prefixed or T000G3_ sources into the matching
 * Z-prefixed fields of the galrorio partial class. The GX_JID code passed to ZM0G31 chooses the
 * source. For 139 or 0 the source is element 0 of each T000G3_ array when IsIns() is false, and
 * the current A field when it is true. For -139 the A fields are always the source, and a few
 * extra fields are included. The method only writes Z fields, so any member that reads them sees
 * the values left by the last call.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Members;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Printer;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z fields according to GX_JID. For 139 or 0 it copies 104 fields, taken from the
      /// T000G3_ buffers when IsIns() is false and from the A fields when it is true. For -139 it
      /// copies 112 fields from the A fields with no IsIns() check. Any other code, for example 5
      /// or -1, matches neither test and leaves every Z field as it was. The two tests cannot both
      /// hold, so at most one branch runs per call.
      /// </summary>
      protected void ZM0G31( short GX_JID )
      {
         // 0 takes the same path as 139, so either code gives identical results. The tests compare
         // exact values, so 138 or 140 fall through and change nothing.
         if ( ( GX_JID == 139 ) || ( GX_JID == 0 ) )
         {
            // IsIns() is read once and decides the source for the whole block, so the fields are
            // never filled partly from one source and partly from the other within one call.
            if ( ! IsIns( )  )
            {
               // Each value comes from element 0 of its T000G3_ array, so every one of these
               // arrays must hold at least one element before this branch runs. Otherwise the
               // indexing throws, and the Z fields from the failing line onward keep their old
               // values. Changes already made to the A fields are not seen on this path.
               Z2501ParGoogleAnalAtivado = T000G3_A2501ParGoogleAnalAtivado[0] ;
               Z2321ParSsoGoogle = T000G3_A2321ParSsoGoogle[0] ;
               Z2322ParSsoGoogleUsuarios = T000G3_A2322ParSsoGoogleUsuarios[0] ;
               Z1611ParFchHorActualizacionConector = T000G3_A1611ParFchHorActualizacionConector[0] ;
               Z1603ParVerXSD = T000G3_A1603ParVerXSD[0] ;
               Z225ParRutDGI = T000G3_A225ParRutDGI[0] ;
               Z1707ParSiteKeyRECAPTCHA = T000G3_A1707ParSiteKeyRECAPTCHA[0] ;
               Z1708ParSecretKeyRECAPTCHA = T000G3_A1708ParSecretKeyRECAPTCHA[0] ;
               Z2374ParAPIKeyRECAPTCHA = T000G3_A2374ParAPIKeyRECAPTCHA[0] ;
               Z2375ParVersaoRECAPTCHA = T000G3_A2375ParVersaoRECAPTCHA[0] ;
               Z2376ParProjectIDRECAPTCHA = T000G3_A2376ParProjectIDRECAPTCHA[0] ;
               Z2377ParScoreRECAPTCHA = T000G3_A2377ParScoreRECAPTCHA[0] ;
               Z1319ParRutDGITestes = T000G3_A1319ParRutDGITestes[0] ;
               Z246ParDirArquivos = T000G3_A246ParDirArquivos[0] ;
               Z503ParMetodoAuthLDAP = T000G3_A503ParMetodoAuthLDAP[0] ;
               Z504ParServidorLDAP = T000G3_A504ParServidorLDAP[0] ;
               Z505ParPortaLDAP = T000G3_A505ParPortaLDAP[0] ;
               Z506ParSegurancaLDAP = T000G3_A506ParSegurancaLDAP[0] ;
               Z825ParEndDorraviaWeb = T000G3_A825ParEndDorraviaWeb[0] ;
               Z552ParFusoHorario = T000G3_A552ParFusoHorario[0] ;
               Z811ParVerSistema = T000G3_A811ParVerSistema[0] ;
               Z828ParProxyUser = T000G3_A828ParProxyUser[0] ;
               Z829ParProxyRealm = T000G3_A829ParProxyRealm[0] ;
               Z830ParProxyPort = T000G3_A830ParProxyPort[0] ;
               Z831ParProxyPassword = T000G3_A831ParProxyPassword[0] ;
               Z832ParProxyMethod = T000G3_A832ParProxyMethod[0] ;
               Z833ParProxyHost = T000G3_A833ParProxyHost[0] ;
               Z834ParProxy = T000G3_A834ParProxy[0] ;
               Z877ParKfiIxdavel = T000G3_A877ParKfiIxdavel[0] ;
               Z994ParWebTipo = T000G3_A994ParWebTipo[0] ;
               Z995ParExpLimite = T000G3_A995ParExpLimite[0] ;
               Z996ParWebSincronizar = T000G3_A996ParWebSincronizar[0] ;
               Z1081ParUICotizacion = T000G3_A1081ParUICotizacion[0] ;
               Z1084ParVerConector = T000G3_A1084ParVerConector[0] ;
               Z1085ParVerHASH = T000G3_A1085ParVerHASH[0] ;
               // The assignments in this block are independent, since each writes a different Z
               // field, so their order has no effect on the result.
               Z1180ParFchHorSncDGIRucEmisores = T000G3_A1180ParFchHorSncDGIRucEmisores[0] ;
               Z1086ParFchHorCambiado = T000G3_A1086ParFchHorCambiado[0] ;
               Z1324ParVerDatabase = T000G3_A1324ParVerDatabase[0] ;
               Z1436ParBMSDtaHraErro = T000G3_A1436ParBMSDtaHraErro[0] ;
               Z1510ParLogRequisicoes = T000G3_A1510ParLogRequisicoes[0] ;
               Z1526ParVerDados = T000G3_A1526ParVerDados[0] ;
               Z1537ParStatusDGI = T000G3_A1537ParStatusDGI[0] ;
               Z2067ParStatusDGILastCheck = T000G3_A2067ParStatusDGILastCheck[0] ;
               Z2066ParDGIFueraServicio = T000G3_A2066ParDGIFueraServicio[0] ;
               Z1540ParDtaHraErrComMigrate = T000G3_A1540ParDtaHraErrComMigrate[0] ;
               Z1541ParQtdDocRequisicao = T000G3_A1541ParQtdDocRequisicao[0] ;
               Z1542ParQtdEmailEmpresa = T000G3_A1542ParQtdEmailEmpresa[0] ;
               Z1546ParIntCBD = T000G3_A1546ParIntCBD[0] ;
               Z1561ParValidacaoSincOffline = T000G3_A1561ParValidacaoSincOffline[0] ;
               Z1587ParAmbienteTesting = T000G3_A1587ParAmbienteTesting[0] ;
               Z1588ParAmbienteHomologacao = T000G3_A1588ParAmbienteHomologacao[0] ;
               Z1589ParAmbienteProducao = T000G3_A1589ParAmbienteProducao[0] ;
               Z1594ParActualizarCorreoReceptor = T000G3_A1594ParActualizarCorreoReceptor[0] ;
               Z1595ParActualizarCorreoIntervalo = T000G3_A1595ParActualizarCorreoIntervalo[0] ;
               Z1610ParFchHorActualizacionVersion = T000G3_A1610ParFchHorActualizacionVersion[0] ;
               Z1612ParTipoActualizacionConector = T000G3_A1612ParTipoActualizacionConector[0] ;
               Z1637ParAlgoritmoFirma = T000G3_A1637ParAlgoritmoFirma[0] ;
               Z1649ParFormatoV19 = T000G3_A1649ParFormatoV19[0] ;
               Z2003ParFormatoV21 = T000G3_A2003ParFormatoV21[0] ;
               Z1650ParQtdRangoAnular = T000G3_A1650ParQtdRangoAnular[0] ;
               Z1651ParUtiPelnora130 = T000G3_A1651ParUtiPelnora130[0] ;
               Z1655ParNovosRecursosPELNORA130 = T000G3_A1655ParNovosRecursosPELNORA130[0] ;
               Z1656ParValToleranciaMontos = T000G3_A1656ParValToleranciaMontos[0] ;
               Z1657ParSolicitaLicensaBMS = T000G3_A1657ParSolicitaLicensaBMS[0] ;
               Z1679ParVersaoSincInHouse = T000G3_A1679ParVersaoSincInHouse[0] ;
               Z1710ParDtaHraTarPerComEmitidos = T000G3_A1710ParDtaHraTarPerComEmitidos[0] ;
               Z1712ParWsvNubeBusca = T000G3_A1712ParWsvNubeBusca[0] ;
               Z1713ParWsvNubeEnvia = T000G3_A1713ParWsvNubeEnvia[0] ;
               Z1763ParTipoDorraVia = T000G3_A1763ParTipoDorraVia[0] ;
               Z1764ParSincNubeIntentos = T000G3_A1764ParSincNubeIntentos[0] ;
               Z1765ParSincNubeFchHoraUlt = T000G3_A1765ParSincNubeFchHoraUlt[0] ;
               Z1774ParIdentificadorDorraVia = T000G3_A1774ParIdentificadorDorraVia[0] ;
               Z1777ParWsvNubeConsultaSocio = T000G3_A1777ParWsvNubeConsultaSocio[0] ;
               Z1778ParFchHorErroConsultaLicencia = T000G3_A1778ParFchHorErroConsultaLicencia[0] ;
               Z1779ParFchHorUltimaConsultaLicenci = T000G3_A1779ParFchHorUltimaConsultaLicenci[0] ;
               Z1780ParIntervaloConsultaLicencia = T000G3_A1780ParIntervaloConsultaLicencia[0] ;
               Z1781ParMostraComunGCP = T000G3_A1781ParMostraComunGCP[0] ;
               Z1836ParDiaLimiteInactivaciones = T000G3_A1836ParDiaLimiteInactivaciones[0] ;
               Z1837ParDiaLimiteActivaciones = T000G3_A1837ParDiaLimiteActivaciones[0] ;
               Z1842ParVerHASHNovo = T000G3_A1842ParVerHASHNovo[0] ;
               Z1843ParVerHASHNovoSimplificado = T000G3_A1843ParVerHASHNovoSimplificado[0] ;
               Z1921ParIntervaloNotificacoes = T000G3_A1921ParIntervaloNotificacoes[0] ;
               Z2182ParMigraUsuarios = T000G3_A2182ParMigraUsuarios[0] ;
               Z2186ParFormatoV221 = T000G3_A2186ParFormatoV221[0] ;
               Z2224ParConManualVerDGI = T000G3_A2224ParConManualVerDGI[0] ;
               Z2262ParFormatoV232 = T000G3_A2262ParFormatoV232[0] ;
               Z2267ParFormatoV233 = T000G3_A2267ParFormatoV233[0] ;
               Z2285ParFormatoV24 = T000G3_A2285ParFormatoV24[0] ;
               Z2268ParLogHabilitado = T000G3_A2268ParLogHabilitado[0] ;
               Z2281ParPerEnvConRepDiario = T000G3_A2281ParPerEnvConRepDiario[0] ;
               Z2283ParMaxArqExportacao = T000G3_A2283ParMaxArqExportacao[0] ;
               Z2284ParPerArqExportacao = T000G3_A2284ParPerArqExportacao[0] ;
               Z2295ParBlkTransient = T000G3_A2295ParBlkTransient[0] ;
               Z2296ParBlkPermanent = T000G3_A2296ParBlkPermanent[0] ;
               Z2297ParBlkUndetermined = T000G3_A2297ParBlkUndetermined[0] ;
               Z2323ParSsoGoogleDominios = T000G3_A2323ParSsoGoogleDominios[0] ;
               Z2378ParFormatoV25 = T000G3_A2378ParFormatoV25[0] ;
               Z2324ParSsoGoogleDominiosBloqueados = T000G3_A2324ParSsoGoogleDominiosBloqueados[0] ;
               Z2505ParUseBMSCoreValidations = T000G3_A2505ParUseBMSCoreValidations[0] ;
               Z2543ParHabilitaLogsElastic = T000G3_A2543ParHabilitaLogsElastic[0] ;
               Z2544ParNivelLogsElastic = T000G3_A2544ParNivelLogsElastic[0] ;
               Z822ParWsvInvFirma = T000G3_A822ParWsvInvFirma[0] ;
               Z820ParWsvDorraVia = T000G3_A820ParWsvDorraVia[0] ;
               Z1008ParWsvInvWeb = T000G3_A1008ParWsvInvWeb[0] ;
            }
            else
            {
               // When IsIns() is true the Z fields take the current A values, so right after this
               // branch each of these 104 Z fields equals its A field. The T000G3_ buffers are not
               // read here, so they need not hold any element on this path.
               Z2501ParGoogleAnalAtivado = A2501ParGoogleAnalAtivado ;
               Z2321ParSsoGoogle = A2321ParSsoGoogle ;
               Z2322ParSsoGoogleUsuarios = A2322ParSsoGoogleUsuarios ;
               Z1611ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector ;
               Z1603ParVerXSD = A1603ParVerXSD ;
               Z225ParRutDGI = A225ParRutDGI ;
               Z1707ParSiteKeyRECAPTCHA = A1707ParSiteKeyRECAPTCHA ;
               Z1708ParSecretKeyRECAPTCHA = A1708ParSecretKeyRECAPTCHA ;
               Z2374ParAPIKeyRECAPTCHA = A2374ParAPIKeyRECAPTCHA ;
               Z2375ParVersaoRECAPTCHA = A2375ParVersaoRECAPTCHA ;
               Z2376ParProjectIDRECAPTCHA = A2376ParProjectIDRECAPTCHA ;
               Z2377ParScoreRECAPTCHA = A2377ParScoreRECAPTCHA ;
               Z1319ParRutDGITestes = A1319ParRutDGITestes ;
               Z246ParDirArquivos = A246ParDirArquivos ;
               Z503ParMetodoAuthLDAP = A503ParMetodoAuthLDAP ;
               Z504ParServidorLDAP = A504ParServidorLDAP ;
               Z505ParPortaLDAP = A505ParPortaLDAP ;
               Z506ParSegurancaLDAP = A506ParSegurancaLDAP ;
               Z825ParEndDorraviaWeb = A825ParEndDorraviaWeb ;
               Z552ParFusoHorario = A552ParFusoHorario ;
               Z811ParVerSistema = A811ParVerSistema ;
               Z828ParProxyUser = A828ParProxyUser ;
               Z829ParProxyRealm = A829ParProxyRealm ;
               Z830ParProxyPort = A830ParProxyPort ;
               Z831ParProxyPassword = A831ParProxyPassword ;
               Z832ParProxyMethod = A832ParProxyMethod ;
               Z833ParProxyHost = A833ParProxyHost ;
               Z834ParProxy = A834ParProxy ;
               Z877ParKfiIxdavel = A877ParKfiIxdavel ;
               Z994ParWebTipo = A994ParWebTipo ;
               Z995ParExpLimite = A995ParExpLimite ;
               Z996ParWebSincronizar = A996ParWebSincronizar ;
               Z1081ParUICotizacion = A1081ParUICotizacion ;
               Z1084ParVerConector = A1084ParVerConector ;
               Z1085ParVerHASH = A1085ParVerHASH ;
               Z1180ParFchHorSncDGIRucEmisores = A1180ParFchHorSncDGIRucEmisores ;
               Z1086ParFchHorCambiado = A1086ParFchHorCambiado ;
               Z1324ParVerDatabase = A1324ParVerDatabase ;
               Z1436ParBMSDtaHraErro = A1436ParBMSDtaHraErro ;
               Z1510ParLogRequisicoes = A1510ParLogRequisicoes ;
               Z1526ParVerDados = A1526ParVerDados ;
               Z1537ParStatusDGI = A1537ParStatusDGI ;
               Z2067ParStatusDGILastCheck = A2067ParStatusDGILastCheck ;
               Z2066ParDGIFueraServicio = A2066ParDGIFueraServicio ;
               Z1540ParDtaHraErrComMigrate = A1540ParDtaHraErrComMigrate ;
               Z1541ParQtdDocRequisicao = A1541ParQtdDocRequisicao ;
               Z1542ParQtdEmailEmpresa = A1542ParQtdEmailEmpresa ;
               Z1546ParIntCBD = A1546ParIntCBD ;
               Z1561ParValidacaoSincOffline = A1561ParValidacaoSincOffline ;
               Z1587ParAmbienteTesting = A1587ParAmbienteTesting ;
               Z1588ParAmbienteHomologacao = A1588ParAmbienteHomologacao ;
               Z1589ParAmbienteProducao = A1589ParAmbienteProducao ;
               // This list follows the branch above line for line in the same order, which makes
               // the two easy to compare when a field is added or removed.
               Z1594ParActualizarCorreoReceptor = A1594ParActualizarCorreoReceptor ;
               Z1595ParActualizarCorreoIntervalo = A1595ParActualizarCorreoIntervalo ;
               Z1610ParFchHorActualizacionVersion = A1610ParFchHorActualizacionVersion ;
               Z1612ParTipoActualizacionConector = A1612ParTipoActualizacionConector ;
               Z1637ParAlgoritmoFirma = A1637ParAlgoritmoFirma ;
               Z1649ParFormatoV19 = A1649ParFormatoV19 ;
               Z2003ParFormatoV21 = A2003ParFormatoV21 ;
               Z1650ParQtdRangoAnular = A1650ParQtdRangoAnular ;
               Z1651ParUtiPelnora130 = A1651ParUtiPelnora130 ;
               Z1655ParNovosRecursosPELNORA130 = A1655ParNovosRecursosPELNORA130 ;
               Z1656ParValToleranciaMontos = A1656ParValToleranciaMontos ;
               Z1657ParSolicitaLicensaBMS = A1657ParSolicitaLicensaBMS ;
               Z1679ParVersaoSincInHouse = A1679ParVersaoSincInHouse ;
               Z1710ParDtaHraTarPerComEmitidos = A1710ParDtaHraTarPerComEmitidos ;
               Z1712ParWsvNubeBusca = A1712ParWsvNubeBusca ;
               Z1713ParWsvNubeEnvia = A1713ParWsvNubeEnvia ;
               Z1763ParTipoDorraVia = A1763ParTipoDorraVia ;
               Z1764ParSincNubeIntentos = A1764ParSincNubeIntentos ;
               Z1765ParSincNubeFchHoraUlt = A1765ParSincNubeFchHoraUlt ;
               Z1774ParIdentificadorDorraVia = A1774ParIdentificadorDorraVia ;
               Z1777ParWsvNubeConsultaSocio = A1777ParWsvNubeConsultaSocio ;
               Z1778ParFchHorErroConsultaLicencia = A1778ParFchHorErroConsultaLicencia ;
               Z1779ParFchHorUltimaConsultaLicenci = A1779ParFchHorUltimaConsultaLicenci ;
               Z1780ParIntervaloConsultaLicencia = A1780ParIntervaloConsultaLicencia ;
               Z1781ParMostraComunGCP = A1781ParMostraComunGCP ;
               Z1836ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones ;
               Z1837ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones ;
               Z1842ParVerHASHNovo = A1842ParVerHASHNovo ;
               Z1843ParVerHASHNovoSimplificado = A1843ParVerHASHNovoSimplificado ;
               Z1921ParIntervaloNotificacoes = A1921ParIntervaloNotificacoes ;
               Z2182ParMigraUsuarios = A2182ParMigraUsuarios ;
               Z2186ParFormatoV221 = A2186ParFormatoV221 ;
               Z2224ParConManualVerDGI = A2224ParConManualVerDGI ;
               Z2262ParFormatoV232 = A2262ParFormatoV232 ;
               Z2267ParFormatoV233 = A2267ParFormatoV233 ;
               Z2285ParFormatoV24 = A2285ParFormatoV24 ;
               Z2268ParLogHabilitado = A2268ParLogHabilitado ;
               Z2281ParPerEnvConRepDiario = A2281ParPerEnvConRepDiario ;
               Z2283ParMaxArqExportacao = A2283ParMaxArqExportacao ;
               Z2284ParPerArqExportacao = A2284ParPerArqExportacao ;
               Z2295ParBlkTransient = A2295ParBlkTransient ;
               Z2296ParBlkPermanent = A2296ParBlkPermanent ;
               Z2297ParBlkUndetermined = A2297ParBlkUndetermined ;
               Z2323ParSsoGoogleDominios = A2323ParSsoGoogleDominios ;
               Z2378ParFormatoV25 = A2378ParFormatoV25 ;
               Z2324ParSsoGoogleDominiosBloqueados = A2324ParSsoGoogleDominiosBloqueados ;
               Z2505ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations ;
               Z2543ParHabilitaLogsElastic = A2543ParHabilitaLogsElastic ;
               Z2544ParNivelLogsElastic = A2544ParNivelLogsElastic ;
               Z822ParWsvInvFirma = A822ParWsvInvFirma ;
               Z820ParWsvDorraVia = A820ParWsvDorraVia ;
               // This is the last field on the 139/0 path. Z224ParCodigo and the other fields
               // listed only under -139 are not touched here, so they keep whatever an earlier
               // call stored.
               Z1008ParWsvInvWeb = A1008ParWsvInvWeb ;
            }
         }
         // -139 skips the IsIns() check and always reads the A fields. It gives the same result
         // whatever IsIns() returns and never reads the T000G3_ buffers.
         if ( GX_JID == -139 )
         {
            // The first eight assignments cover fields that sit near the end of the 139/0 lists.
            // Each line writes a different Z field, so placing them first has no effect on the
            // result.
            Z2378ParFormatoV25 = A2378ParFormatoV25 ;
            Z2324ParSsoGoogleDominiosBloqueados = A2324ParSsoGoogleDominiosBloqueados ;
            // Z2367ParDatosBMSCore, Z2373ParEmpNovFluEnvConsulta and Z2502ParGoogleAnalScript,
            // like Z2616ParImagemLogin and Z224ParCodigo below, are written only on this path.
            Z2367ParDatosBMSCore = A2367ParDatosBMSCore ;
            Z2373ParEmpNovFluEnvConsulta = A2373ParEmpNovFluEnvConsulta ;
            Z2502ParGoogleAnalScript = A2502ParGoogleAnalScript ;
            Z2505ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations ;
            Z2543ParHabilitaLogsElastic = A2543ParHabilitaLogsElastic ;
            Z2544ParNivelLogsElastic = A2544ParNivelLogsElastic ;
            Z2616ParImagemLogin = A2616ParImagemLogin ;
            Z822ParWsvInvFirma = A822ParWsvInvFirma ;
            Z820ParWsvDorraVia = A820ParWsvDorraVia ;
            Z1008ParWsvInvWeb = A1008ParWsvInvWeb ;
            // Z224ParCodigo is set only here. After a call with 139 or 0 it still holds whatever
            // it held before that call.
            Z224ParCodigo = A224ParCodigo ;
            // From here down to Z2323ParSsoGoogleDominios the fields are the same ones, in the
            // same order, as the start of the 139/0 lists. They are copied from the A fields with
            // no condition.
            Z2501ParGoogleAnalAtivado = A2501ParGoogleAnalAtivado ;
            Z2321ParSsoGoogle = A2321ParSsoGoogle ;
            Z2322ParSsoGoogleUsuarios = A2322ParSsoGoogleUsuarios ;
            Z1611ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector ;
            Z1603ParVerXSD = A1603ParVerXSD ;
            Z225ParRutDGI = A225ParRutDGI ;
            Z1707ParSiteKeyRECAPTCHA = A1707ParSiteKeyRECAPTCHA ;
            Z1708ParSecretKeyRECAPTCHA = A1708ParSecretKeyRECAPTCHA ;
            Z2374ParAPIKeyRECAPTCHA = A2374ParAPIKeyRECAPTCHA ;
            Z2375ParVersaoRECAPTCHA = A2375ParVersaoRECAPTCHA ;
            Z2376ParProjectIDRECAPTCHA = A2376ParProjectIDRECAPTCHA ;
            Z2377ParScoreRECAPTCHA = A2377ParScoreRECAPTCHA ;
            Z1319ParRutDGITestes = A1319ParRutDGITestes ;
            Z246ParDirArquivos = A246ParDirArquivos ;
            Z503ParMetodoAuthLDAP = A503ParMetodoAuthLDAP ;
            Z504ParServidorLDAP = A504ParServidorLDAP ;
            Z505ParPortaLDAP = A505ParPortaLDAP ;
            Z506ParSegurancaLDAP = A506ParSegurancaLDAP ;
            Z825ParEndDorraviaWeb = A825ParEndDorraviaWeb ;
            Z552ParFusoHorario = A552ParFusoHorario ;
            Z811ParVerSistema = A811ParVerSistema ;
            Z828ParProxyUser = A828ParProxyUser ;
            Z829ParProxyRealm = A829ParProxyRealm ;
            Z830ParProxyPort = A830ParProxyPort ;
            Z831ParProxyPassword = A831ParProxyPassword ;
            Z832ParProxyMethod = A832ParProxyMethod ;
            Z833ParProxyHost = A833ParProxyHost ;
            Z834ParProxy = A834ParProxy ;
            Z877ParKfiIxdavel = A877ParKfiIxdavel ;
            Z994ParWebTipo = A994ParWebTipo ;
            Z995ParExpLimite = A995ParExpLimite ;
            Z996ParWebSincronizar = A996ParWebSincronizar ;
            Z1081ParUICotizacion = A1081ParUICotizacion ;
            Z1084ParVerConector = A1084ParVerConector ;
            Z1085ParVerHASH = A1085ParVerHASH ;
            Z1180ParFchHorSncDGIRucEmisores = A1180ParFchHorSncDGIRucEmisores ;
            Z1086ParFchHorCambiado = A1086ParFchHorCambiado ;
            Z1324ParVerDatabase = A1324ParVerDatabase ;
            Z1436ParBMSDtaHraErro = A1436ParBMSDtaHraErro ;
            // Worked case: with GX_JID = -139 and A1510ParLogRequisicoes holding some value v,
            // Z1510ParLogRequisicoes becomes v whatever IsIns() returns. With GX_JID = 139 and
            // IsIns() false it would instead become T000G3_A1510ParLogRequisicoes[0]. With 139 and
            // IsIns() true it would again become v.
            Z1510ParLogRequisicoes = A1510ParLogRequisicoes ;
            Z1526ParVerDados = A1526ParVerDados ;
            Z1537ParStatusDGI = A1537ParStatusDGI ;
            Z2067ParStatusDGILastCheck = A2067ParStatusDGILastCheck ;
            Z2066ParDGIFueraServicio = A2066ParDGIFueraServicio ;
            Z1540ParDtaHraErrComMigrate = A1540ParDtaHraErrComMigrate ;
            Z1541ParQtdDocRequisicao = A1541ParQtdDocRequisicao ;
            Z1542ParQtdEmailEmpresa = A1542ParQtdEmailEmpresa ;
            Z1546ParIntCBD = A1546ParIntCBD ;
            Z1561ParValidacaoSincOffline = A1561ParValidacaoSincOffline ;
            Z1587ParAmbienteTesting = A1587ParAmbienteTesting ;
            Z1588ParAmbienteHomologacao = A1588ParAmbienteHomologacao ;
            Z1589ParAmbienteProducao = A1589ParAmbienteProducao ;
            Z1594ParActualizarCorreoReceptor = A1594ParActualizarCorreoReceptor ;
            Z1595ParActualizarCorreoIntervalo = A1595ParActualizarCorreoIntervalo ;
            Z1610ParFchHorActualizacionVersion = A1610ParFchHorActualizacionVersion ;
            Z1612ParTipoActualizacionConector = A1612ParTipoActualizacionConector ;
            Z1637ParAlgoritmoFirma = A1637ParAlgoritmoFirma ;
            Z1649ParFormatoV19 = A1649ParFormatoV19 ;
            Z2003ParFormatoV21 = A2003ParFormatoV21 ;
            Z1650ParQtdRangoAnular = A1650ParQtdRangoAnular ;
            Z1651ParUtiPelnora130 = A1651ParUtiPelnora130 ;
            Z1655ParNovosRecursosPELNORA130 = A1655ParNovosRecursosPELNORA130 ;
            Z1656ParValToleranciaMontos = A1656ParValToleranciaMontos ;
            Z1657ParSolicitaLicensaBMS = A1657ParSolicitaLicensaBMS ;
            Z1679ParVersaoSincInHouse = A1679ParVersaoSincInHouse ;
            Z1710ParDtaHraTarPerComEmitidos = A1710ParDtaHraTarPerComEmitidos ;
            Z1712ParWsvNubeBusca = A1712ParWsvNubeBusca ;
            Z1713ParWsvNubeEnvia = A1713ParWsvNubeEnvia ;
            Z1763ParTipoDorraVia = A1763ParTipoDorraVia ;
            Z1764ParSincNubeIntentos = A1764ParSincNubeIntentos ;
            Z1765ParSincNubeFchHoraUlt = A1765ParSincNubeFchHoraUlt ;
            Z1774ParIdentificadorDorraVia = A1774ParIdentificadorDorraVia ;
            Z1777ParWsvNubeConsultaSocio = A1777ParWsvNubeConsultaSocio ;
            Z1778ParFchHorErroConsultaLicencia = A1778ParFchHorErroConsultaLicencia ;
            Z1779ParFchHorUltimaConsultaLicenci = A1779ParFchHorUltimaConsultaLicenci ;
            Z1780ParIntervaloConsultaLicencia = A1780ParIntervaloConsultaLicencia ;
            Z1781ParMostraComunGCP = A1781ParMostraComunGCP ;
            Z1836ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones ;
            Z1837ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones ;
            Z1842ParVerHASHNovo = A1842ParVerHASHNovo ;
            Z1843ParVerHASHNovoSimplificado = A1843ParVerHASHNovoSimplificado ;
            Z1921ParIntervaloNotificacoes = A1921ParIntervaloNotificacoes ;
            Z2182ParMigraUsuarios = A2182ParMigraUsuarios ;
            Z2186ParFormatoV221 = A2186ParFormatoV221 ;
            Z2224ParConManualVerDGI = A2224ParConManualVerDGI ;
            Z2262ParFormatoV232 = A2262ParFormatoV232 ;
            Z2267ParFormatoV233 = A2267ParFormatoV233 ;
            Z2285ParFormatoV24 = A2285ParFormatoV24 ;
            Z2268ParLogHabilitado = A2268ParLogHabilitado ;
            Z2281ParPerEnvConRepDiario = A2281ParPerEnvConRepDiario ;
            Z2283ParMaxArqExportacao = A2283ParMaxArqExportacao ;
            Z2284ParPerArqExportacao = A2284ParPerArqExportacao ;
            Z2295ParBlkTransient = A2295ParBlkTransient ;
            Z2296ParBlkPermanent = A2296ParBlkPermanent ;
            Z2297ParBlkUndetermined = A2297ParBlkUndetermined ;
            // This ends the list shared with the 139/0 branches. A field added to those branches
            // must also be added in this block, or a call with -139 leaves its Z value out of step
            // with its A value.
            Z2323ParSsoGoogleDominios = A2323ParSsoGoogleDominios ;
            // These three description fields are set only on this path. With 139 or 0 their Z
            // values are left unchanged, while the ParWsvInvFirma, ParWsvDorraVia and ParWsvInvWeb
            // values they sit beside are updated.
            Z823ParWsvInvFirDescricao = A823ParWsvInvFirDescricao ;
            Z821ParWsvInvDescricao = A821ParWsvInvDescricao ;
            Z1009ParWsvInvWebDescricao = A1009ParWsvInvWebDescricao ;
         }
      }

   }
}
