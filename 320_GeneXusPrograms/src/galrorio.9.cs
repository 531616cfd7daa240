/*
 * Loads one parameter record, looked up by its code, into the attribute fields of the galrorio
 * data area. Load0G31 runs cursor 5 keyed on A224ParCodigo. When a row comes back, it copies the
 * columns from the T000G7 result buffers into the matching A fields and their n null flags. It
 * then pushes many of those fields to the form state as formatted text through AssignAttri. The
 * cursor is closed either way, and OnLoadActions0G31 runs afterwards whether or not a row was
 * found.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Load Methods
		/// <summary>
		/// Fills the record fields from the database for the current key, then runs the load
		/// actions. It depends on A224ParCodigo already holding the key to look up. It has no
		/// return value: callers learn the outcome from RcdFound31 and from the A fields it leaves
		/// set.
		/// </summary>
		protected void Load0G31( )
		{
			/* Using cursor T000G7 */
			pr_default.execute(5, new Object[] {A224ParCodigo});
			// Status 101 is the one value treated as no row; any other status is handled as a hit.
			// When there is no row, the A fields keep whatever values they held before this call,
			// and nothing is sent to the form.
			if ( (pr_default.getStatus(5) != 101) )
			{
				// This is the only place here that changes RcdFound31. It is never reset to zero
				// in this method, so a caller that needs a clean not-found result must clear it
				// before calling.
				RcdFound31 = 1;
				// Each column is copied from element 0 of its result buffer. Only fields followed
				// by AssignAttri reach the form state; the others are held in memory for later
				// logic only.
				A2378ParFormatoV25 = T000G7_A2378ParFormatoV25[0];
				AssignAttri("", false, "A2378ParFormatoV25", A2378ParFormatoV25);
				A2324ParSsoGoogleDominiosBloqueados = T000G7_A2324ParSsoGoogleDominiosBloqueados[0];
				// Nullable columns come with an n flag copied alongside the value. The flag, not
				// the value, records whether the column was null. Fields loaded without an n flag,
				// such as A2378ParFormatoV25 above, have no null state here.
				n2324ParSsoGoogleDominiosBloqueados = T000G7_n2324ParSsoGoogleDominiosBloqueados[0];
				AssignAttri("", false, "A2324ParSsoGoogleDominiosBloqueados", A2324ParSsoGoogleDominiosBloqueados);
				A2367ParDatosBMSCore = T000G7_A2367ParDatosBMSCore[0];
				n2367ParDatosBMSCore = T000G7_n2367ParDatosBMSCore[0];
				// A2367ParDatosBMSCore and A2373ParEmpNovFluEnvConsulta are loaded with their null
				// flags but are not passed to AssignAttri, so the form never receives them from
				// this method.
				A2373ParEmpNovFluEnvConsulta = T000G7_A2373ParEmpNovFluEnvConsulta[0];
				n2373ParEmpNovFluEnvConsulta = T000G7_n2373ParEmpNovFluEnvConsulta[0];
				A2502ParGoogleAnalScript = T000G7_A2502ParGoogleAnalScript[0];
				n2502ParGoogleAnalScript = T000G7_n2502ParGoogleAnalScript[0];
				AssignAttri("", false, "A2502ParGoogleAnalScript", A2502ParGoogleAnalScript);
				// A2505ParUseBMSCoreValidations is copied with no null flag and no AssignAttri
				// call, so it stays server side.
				A2505ParUseBMSCoreValidations = T000G7_A2505ParUseBMSCoreValidations[0];
				A2543ParHabilitaLogsElastic = T000G7_A2543ParHabilitaLogsElastic[0];
				n2543ParHabilitaLogsElastic = T000G7_n2543ParHabilitaLogsElastic[0];
				AssignAttri("", false, "A2543ParHabilitaLogsElastic", A2543ParHabilitaLogsElastic);
				A2544ParNivelLogsElastic = T000G7_A2544ParNivelLogsElastic[0];
				n2544ParNivelLogsElastic = T000G7_n2544ParNivelLogsElastic[0];
				// Numeric fields are turned into text before they are assigned. Str with length 1
				// and no decimals fits a single-digit value. LTrimStr, used further on, also
				// strips the padding Str adds; for example, 12 with length 4 becomes "12" rather
				// than "  12".
				AssignAttri("", false, "A2544ParNivelLogsElastic", StringUtil.Str( (decimal)(A2544ParNivelLogsElastic), 1, 0));
				A822ParWsvInvFirma = T000G7_A822ParWsvInvFirma[0];
				A820ParWsvDorraVia = T000G7_A820ParWsvDorraVia[0];
				A1008ParWsvInvWeb = T000G7_A1008ParWsvInvWeb[0];
				n1008ParWsvInvWeb = T000G7_n1008ParWsvInvWeb[0];
				A2501ParGoogleAnalAtivado = T000G7_A2501ParGoogleAnalAtivado[0];
				n2501ParGoogleAnalAtivado = T000G7_n2501ParGoogleAnalAtivado[0];
				AssignAttri("", false, "A2501ParGoogleAnalAtivado", A2501ParGoogleAnalAtivado);
				A2321ParSsoGoogle = T000G7_A2321ParSsoGoogle[0];
				n2321ParSsoGoogle = T000G7_n2321ParSsoGoogle[0];
				AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
				A2322ParSsoGoogleUsuarios = T000G7_A2322ParSsoGoogleUsuarios[0];
				n2322ParSsoGoogleUsuarios = T000G7_n2322ParSsoGoogleUsuarios[0];
				// The length argument differs per field: 2 here, 3 for A1603ParVerXSD and 4 for
				// A2375ParVersaoRECAPTCHA. A value with more digits than that length will not fit
				// the formatted text.
				AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
				A1611ParFchHorActualizacionConector = T000G7_A1611ParFchHorActualizacionConector[0];
				n1611ParFchHorActualizacionConector = T000G7_n1611ParFchHorActualizacionConector[0];
				// Date-time columns are sent through context.localUtil.TToC using "/" as the date
				// separator and ":" as the time separator, so the form receives them as text in
				// the local format.
				AssignAttri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
				A1603ParVerXSD = T000G7_A1603ParVerXSD[0];
				n1603ParVerXSD = T000G7_n1603ParVerXSD[0];
				AssignAttri("", false, "A1603ParVerXSD", StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0));
				// A225ParRutDGI has no n flag, so this load treats it as always present.
				A225ParRutDGI = T000G7_A225ParRutDGI[0];
				AssignAttri("", false, "A225ParRutDGI", A225ParRutDGI);
				A1707ParSiteKeyRECAPTCHA = T000G7_A1707ParSiteKeyRECAPTCHA[0];
				n1707ParSiteKeyRECAPTCHA = T000G7_n1707ParSiteKeyRECAPTCHA[0];
				AssignAttri("", false, "A1707ParSiteKeyRECAPTCHA", A1707ParSiteKeyRECAPTCHA);
				A1708ParSecretKeyRECAPTCHA = T000G7_A1708ParSecretKeyRECAPTCHA[0];
				n1708ParSecretKeyRECAPTCHA = T000G7_n1708ParSecretKeyRECAPTCHA[0];
				AssignAttri("", false, "A1708ParSecretKeyRECAPTCHA", A1708ParSecretKeyRECAPTCHA);
				A2374ParAPIKeyRECAPTCHA = T000G7_A2374ParAPIKeyRECAPTCHA[0];
				n2374ParAPIKeyRECAPTCHA = T000G7_n2374ParAPIKeyRECAPTCHA[0];
				AssignAttri("", false, "A2374ParAPIKeyRECAPTCHA", A2374ParAPIKeyRECAPTCHA);
				A2375ParVersaoRECAPTCHA = T000G7_A2375ParVersaoRECAPTCHA[0];
				n2375ParVersaoRECAPTCHA = T000G7_n2375ParVersaoRECAPTCHA[0];
				AssignAttri("", false, "A2375ParVersaoRECAPTCHA", StringUtil.LTrimStr( (decimal)(A2375ParVersaoRECAPTCHA), 4, 0));
				A2376ParProjectIDRECAPTCHA = T000G7_A2376ParProjectIDRECAPTCHA[0];
				n2376ParProjectIDRECAPTCHA = T000G7_n2376ParProjectIDRECAPTCHA[0];
				AssignAttri("", false, "A2376ParProjectIDRECAPTCHA", A2376ParProjectIDRECAPTCHA);
				A2377ParScoreRECAPTCHA = T000G7_A2377ParScoreRECAPTCHA[0];
				n2377ParScoreRECAPTCHA = T000G7_n2377ParScoreRECAPTCHA[0];
				// A2377ParScoreRECAPTCHA is passed to LTrimStr without a decimal cast and with 2
				// decimals, so its fractional part is kept in the text. The integer fields above
				// all use 0 decimals.
				AssignAttri("", false, "A2377ParScoreRECAPTCHA", StringUtil.LTrimStr( A2377ParScoreRECAPTCHA, 3, 2));
				A1319ParRutDGITestes = T000G7_A1319ParRutDGITestes[0];
				AssignAttri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
				A246ParDirArquivos = T000G7_A246ParDirArquivos[0];
				AssignAttri("", false, "A246ParDirArquivos", A246ParDirArquivos);
				// The LDAP, web service description, proxy and other fields in this run are copied
				// with no null flag and no AssignAttri, so they stay server side only.
				A503ParMetodoAuthLDAP = T000G7_A503ParMetodoAuthLDAP[0];
				A504ParServidorLDAP = T000G7_A504ParServidorLDAP[0];
				A505ParPortaLDAP = T000G7_A505ParPortaLDAP[0];
				A506ParSegurancaLDAP = T000G7_A506ParSegurancaLDAP[0];
				A823ParWsvInvFirDescricao = T000G7_A823ParWsvInvFirDescricao[0];
				A821ParWsvInvDescricao = T000G7_A821ParWsvInvDescricao[0];
				A1009ParWsvInvWebDescricao = T000G7_A1009ParWsvInvWebDescricao[0];
				A825ParEndDorraviaWeb = T000G7_A825ParEndDorraviaWeb[0];
				// A552ParFusoHorario has a null flag and is also sent to the form as-is, with no
				// formatting.
				A552ParFusoHorario = T000G7_A552ParFusoHorario[0];
				n552ParFusoHorario = T000G7_n552ParFusoHorario[0];
				AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
				A811ParVerSistema = T000G7_A811ParVerSistema[0];
				n811ParVerSistema = T000G7_n811ParVerSistema[0];
				A828ParProxyUser = T000G7_A828ParProxyUser[0];
				A829ParProxyRealm = T000G7_A829ParProxyRealm[0];
				A830ParProxyPort = T000G7_A830ParProxyPort[0];
				A831ParProxyPassword = T000G7_A831ParProxyPassword[0];
				A832ParProxyMethod = T000G7_A832ParProxyMethod[0];
				A833ParProxyHost = T000G7_A833ParProxyHost[0];
				A834ParProxy = T000G7_A834ParProxy[0];
				A877ParKfiIxdavel = T000G7_A877ParKfiIxdavel[0];
				n877ParKfiIxdavel = T000G7_n877ParKfiIxdavel[0];
				A994ParWebTipo = T000G7_A994ParWebTipo[0];
				// A994ParWebTipo is formatted with Str, not LTrimStr, just like the other
				// single-digit fields (A1537ParStatusDGI, A1612ParTipoActualizacionConector,
				// A1637ParAlgoritmoFirma). With length 1 there is no padding left to trim.
				AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
				A995ParExpLimite = T000G7_A995ParExpLimite[0];
				n995ParExpLimite = T000G7_n995ParExpLimite[0];
				AssignAttri("", false, "A995ParExpLimite", StringUtil.LTrimStr( (decimal)(A995ParExpLimite), 5, 0));
				A996ParWebSincronizar = T000G7_A996ParWebSincronizar[0];
				A1081ParUICotizacion = T000G7_A1081ParUICotizacion[0];
				n1081ParUICotizacion = T000G7_n1081ParUICotizacion[0];
				A1084ParVerConector = T000G7_A1084ParVerConector[0];
				n1084ParVerConector = T000G7_n1084ParVerConector[0];
				AssignAttri("", false, "A1084ParVerConector", A1084ParVerConector);
				A1085ParVerHASH = T000G7_A1085ParVerHASH[0];
				n1085ParVerHASH = T000G7_n1085ParVerHASH[0];
				A1180ParFchHorSncDGIRucEmisores = T000G7_A1180ParFchHorSncDGIRucEmisores[0];
				n1180ParFchHorSncDGIRucEmisores = T000G7_n1180ParFchHorSncDGIRucEmisores[0];
				AssignAttri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
				A1086ParFchHorCambiado = T000G7_A1086ParFchHorCambiado[0];
				n1086ParFchHorCambiado = T000G7_n1086ParFchHorCambiado[0];
				A1324ParVerDatabase = T000G7_A1324ParVerDatabase[0];
				n1324ParVerDatabase = T000G7_n1324ParVerDatabase[0];
				A1436ParBMSDtaHraErro = T000G7_A1436ParBMSDtaHraErro[0];
				n1436ParBMSDtaHraErro = T000G7_n1436ParBMSDtaHraErro[0];
				A1510ParLogRequisicoes = T000G7_A1510ParLogRequisicoes[0];
				n1510ParLogRequisicoes = T000G7_n1510ParLogRequisicoes[0];
				AssignAttri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
				A1526ParVerDados = T000G7_A1526ParVerDados[0];
				n1526ParVerDados = T000G7_n1526ParVerDados[0];
				A1537ParStatusDGI = T000G7_A1537ParStatusDGI[0];
				n1537ParStatusDGI = T000G7_n1537ParStatusDGI[0];
				AssignAttri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
				A2067ParStatusDGILastCheck = T000G7_A2067ParStatusDGILastCheck[0];
				n2067ParStatusDGILastCheck = T000G7_n2067ParStatusDGILastCheck[0];
				// This call passes 8 as the first length argument where the other date-time fields
				// pass 10, so A2067ParStatusDGILastCheck is sent with a shorter date text than
				// they are.
				AssignAttri("", false, "A2067ParStatusDGILastCheck", context.localUtil.TToC( A2067ParStatusDGILastCheck, 8, 5, 0, 3, "/", ":", " "));
				A2066ParDGIFueraServicio = T000G7_A2066ParDGIFueraServicio[0];
				AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
				A1540ParDtaHraErrComMigrate = T000G7_A1540ParDtaHraErrComMigrate[0];
				n1540ParDtaHraErrComMigrate = T000G7_n1540ParDtaHraErrComMigrate[0];
				// A1541ParQtdDocRequisicao is sent with length 4, while the null flag for
				// A1542ParQtdEmailEmpresa, loaded next, is kept only in memory.
				A1541ParQtdDocRequisicao = T000G7_A1541ParQtdDocRequisicao[0];
				n1541ParQtdDocRequisicao = T000G7_n1541ParQtdDocRequisicao[0];
				AssignAttri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrimStr( (decimal)(A1541ParQtdDocRequisicao), 4, 0));
				A1542ParQtdEmailEmpresa = T000G7_A1542ParQtdEmailEmpresa[0];
				n1542ParQtdEmailEmpresa = T000G7_n1542ParQtdEmailEmpresa[0];
				A1546ParIntCBD = T000G7_A1546ParIntCBD[0];
				n1546ParIntCBD = T000G7_n1546ParIntCBD[0];
				AssignAttri("", false, "A1546ParIntCBD", A1546ParIntCBD);
				A1561ParValidacaoSincOffline = T000G7_A1561ParValidacaoSincOffline[0];
				AssignAttri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
				A1587ParAmbienteTesting = T000G7_A1587ParAmbienteTesting[0];
				AssignAttri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
				A1588ParAmbienteHomologacao = T000G7_A1588ParAmbienteHomologacao[0];
				AssignAttri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
				A1589ParAmbienteProducao = T000G7_A1589ParAmbienteProducao[0];
				AssignAttri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
				A1594ParActualizarCorreoReceptor = T000G7_A1594ParActualizarCorreoReceptor[0];
				AssignAttri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
				A1595ParActualizarCorreoIntervalo = T000G7_A1595ParActualizarCorreoIntervalo[0];
				AssignAttri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0));
				A1610ParFchHorActualizacionVersion = T000G7_A1610ParFchHorActualizacionVersion[0];
				n1610ParFchHorActualizacionVersion = T000G7_n1610ParFchHorActualizacionVersion[0];
				AssignAttri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
				A1612ParTipoActualizacionConector = T000G7_A1612ParTipoActualizacionConector[0];
				AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
				A1637ParAlgoritmoFirma = T000G7_A1637ParAlgoritmoFirma[0];
				AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
				A1649ParFormatoV19 = T000G7_A1649ParFormatoV19[0];
				n1649ParFormatoV19 = T000G7_n1649ParFormatoV19[0];
				A2003ParFormatoV21 = T000G7_A2003ParFormatoV21[0];
				AssignAttri("", false, "A2003ParFormatoV21", A2003ParFormatoV21);
				A1650ParQtdRangoAnular = T000G7_A1650ParQtdRangoAnular[0];
				AssignAttri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0));
				A1651ParUtiPelnora130 = T000G7_A1651ParUtiPelnora130[0];
				A1655ParNovosRecursosPELNORA130 = T000G7_A1655ParNovosRecursosPELNORA130[0];
				AssignAttri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
				A1656ParValToleranciaMontos = T000G7_A1656ParValToleranciaMontos[0];
				// A1656ParValToleranciaMontos, like the reCAPTCHA score, keeps 2 decimals in its
				// text, with length 4 instead of 3.
				AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
				A1657ParSolicitaLicensaBMS = T000G7_A1657ParSolicitaLicensaBMS[0];
				A1679ParVersaoSincInHouse = T000G7_A1679ParVersaoSincInHouse[0];
				A1710ParDtaHraTarPerComEmitidos = T000G7_A1710ParDtaHraTarPerComEmitidos[0];
				n1710ParDtaHraTarPerComEmitidos = T000G7_n1710ParDtaHraTarPerComEmitidos[0];
				A1712ParWsvNubeBusca = T000G7_A1712ParWsvNubeBusca[0];
				n1712ParWsvNubeBusca = T000G7_n1712ParWsvNubeBusca[0];
				A1713ParWsvNubeEnvia = T000G7_A1713ParWsvNubeEnvia[0];
				n1713ParWsvNubeEnvia = T000G7_n1713ParWsvNubeEnvia[0];
				A1763ParTipoDorraVia = T000G7_A1763ParTipoDorraVia[0];
				n1763ParTipoDorraVia = T000G7_n1763ParTipoDorraVia[0];
				A1764ParSincNubeIntentos = T000G7_A1764ParSincNubeIntentos[0];
				A1765ParSincNubeFchHoraUlt = T000G7_A1765ParSincNubeFchHoraUlt[0];
				n1765ParSincNubeFchHoraUlt = T000G7_n1765ParSincNubeFchHoraUlt[0];
				// A1765ParSincNubeFchHoraUlt is sent to the form, but the neighbouring
				// A1764ParSincNubeIntentos count is not.
				AssignAttri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
				A1774ParIdentificadorDorraVia = T000G7_A1774ParIdentificadorDorraVia[0];
				n1774ParIdentificadorDorraVia = T000G7_n1774ParIdentificadorDorraVia[0];
				A1777ParWsvNubeConsultaSocio = T000G7_A1777ParWsvNubeConsultaSocio[0];
				n1777ParWsvNubeConsultaSocio = T000G7_n1777ParWsvNubeConsultaSocio[0];
				A1778ParFchHorErroConsultaLicencia = T000G7_A1778ParFchHorErroConsultaLicencia[0];
				n1778ParFchHorErroConsultaLicencia = T000G7_n1778ParFchHorErroConsultaLicencia[0];
				A1779ParFchHorUltimaConsultaLicenci = T000G7_A1779ParFchHorUltimaConsultaLicenci[0];
				n1779ParFchHorUltimaConsultaLicenci = T000G7_n1779ParFchHorUltimaConsultaLicenci[0];
				A1780ParIntervaloConsultaLicencia = T000G7_A1780ParIntervaloConsultaLicencia[0];
				// The interval and limit fields from here to A2284ParPerArqExportacao are
				// formatted with LTrimStr at widths of 3, 4, 7 or 10 digits.
				// A2283ParMaxArqExportacao allows the widest, at 10.
				AssignAttri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0));
				A1781ParMostraComunGCP = T000G7_A1781ParMostraComunGCP[0];
				AssignAttri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
				A1836ParDiaLimiteInactivaciones = T000G7_A1836ParDiaLimiteInactivaciones[0];
				AssignAttri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0));
				A1837ParDiaLimiteActivaciones = T000G7_A1837ParDiaLimiteActivaciones[0];
				AssignAttri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0));
				A1842ParVerHASHNovo = T000G7_A1842ParVerHASHNovo[0];
				n1842ParVerHASHNovo = T000G7_n1842ParVerHASHNovo[0];
				A1843ParVerHASHNovoSimplificado = T000G7_A1843ParVerHASHNovoSimplificado[0];
				n1843ParVerHASHNovoSimplificado = T000G7_n1843ParVerHASHNovoSimplificado[0];
				A1921ParIntervaloNotificacoes = T000G7_A1921ParIntervaloNotificacoes[0];
				AssignAttri("", false, "A1921ParIntervaloNotificacoes", StringUtil.LTrimStr( (decimal)(A1921ParIntervaloNotificacoes), 4, 0));
				A2182ParMigraUsuarios = T000G7_A2182ParMigraUsuarios[0];
				A2186ParFormatoV221 = T000G7_A2186ParFormatoV221[0];
				AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
				A2224ParConManualVerDGI = T000G7_A2224ParConManualVerDGI[0];
				AssignAttri("", false, "A2224ParConManualVerDGI", A2224ParConManualVerDGI);
				A2262ParFormatoV232 = T000G7_A2262ParFormatoV232[0];
				AssignAttri("", false, "A2262ParFormatoV232", A2262ParFormatoV232);
				A2267ParFormatoV233 = T000G7_A2267ParFormatoV233[0];
				AssignAttri("", false, "A2267ParFormatoV233", A2267ParFormatoV233);
				A2285ParFormatoV24 = T000G7_A2285ParFormatoV24[0];
				AssignAttri("", false, "A2285ParFormatoV24", A2285ParFormatoV24);
				A2268ParLogHabilitado = T000G7_A2268ParLogHabilitado[0];
				n2268ParLogHabilitado = T000G7_n2268ParLogHabilitado[0];
				A2281ParPerEnvConRepDiario = T000G7_A2281ParPerEnvConRepDiario[0];
				AssignAttri("", false, "A2281ParPerEnvConRepDiario", StringUtil.LTrimStr( (decimal)(A2281ParPerEnvConRepDiario), 4, 0));
				A2283ParMaxArqExportacao = T000G7_A2283ParMaxArqExportacao[0];
				n2283ParMaxArqExportacao = T000G7_n2283ParMaxArqExportacao[0];
				AssignAttri("", false, "A2283ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(A2283ParMaxArqExportacao), 10, 0));
				A2284ParPerArqExportacao = T000G7_A2284ParPerArqExportacao[0];
				n2284ParPerArqExportacao = T000G7_n2284ParPerArqExportacao[0];
				AssignAttri("", false, "A2284ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(A2284ParPerArqExportacao), 4, 0));
				A2295ParBlkTransient = T000G7_A2295ParBlkTransient[0];
				n2295ParBlkTransient = T000G7_n2295ParBlkTransient[0];
				// The three A229x block flags each carry a null flag and are each sent to the form
				// unformatted.
				AssignAttri("", false, "A2295ParBlkTransient", A2295ParBlkTransient);
				A2296ParBlkPermanent = T000G7_A2296ParBlkPermanent[0];
				n2296ParBlkPermanent = T000G7_n2296ParBlkPermanent[0];
				AssignAttri("", false, "A2296ParBlkPermanent", A2296ParBlkPermanent);
				A2297ParBlkUndetermined = T000G7_A2297ParBlkUndetermined[0];
				n2297ParBlkUndetermined = T000G7_n2297ParBlkUndetermined[0];
				AssignAttri("", false, "A2297ParBlkUndetermined", A2297ParBlkUndetermined);
				A2323ParSsoGoogleDominios = T000G7_A2323ParSsoGoogleDominios[0];
				n2323ParSsoGoogleDominios = T000G7_n2323ParSsoGoogleDominios[0];
				AssignAttri("", false, "A2323ParSsoGoogleDominios", A2323ParSsoGoogleDominios);
				A2616ParImagemLogin = T000G7_A2616ParImagemLogin[0];
				n2616ParImagemLogin = T000G7_n2616ParImagemLogin[0];
				AssignAttri("", false, "A2616ParImagemLogin", A2616ParImagemLogin);
				// After the image value is assigned, the URL property of the login image control
				// is set from context.PathToRelativeUrl of that value. This keeps the displayed
				// image in step with the field just loaded.
				AssignProp("", false, edtParImagemLogin_Internalname, "URL", context.PathToRelativeUrl( A2616ParImagemLogin), true);
				// ZM0G31 is called with -139 only on the found path, after all fields are filled,
				// so it sees the freshly loaded values.
				ZM0G31( -139) ;
			}
			// Cursor 5 is closed after the if block, so it is released on both the found and the
			// not-found path and can be executed again on the next load.
			pr_default.close(5);
			// The load actions run on both paths. When no row was found they work with whatever
			// field values were already present before this call.
			OnLoadActions0G31( ) ;
		}
		#endregion
        }
}
