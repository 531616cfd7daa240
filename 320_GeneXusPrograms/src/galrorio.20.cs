/*
 * Puts the galrorio form's non-key attributes into a known starting state. Each attribute is a
 * class field with an A prefix. It gets a blank, zero, DateTime.MinValue, empty Guid or fixed
 * literal default, and the new value goes straight to AssignAttri so the form's copy matches.
 * Nullable attributes carry an n flag that is first cleared and, for many of them, then recomputed
 * from the new value. After all A values are set, twelve are copied into O fields and a wider set
 * of Z fields is cleared. The steps must stay in this order, because the O copies read the
 * finished A defaults.
 */
using GeneXus.Data.NTier;
using System;
using System.Xml.Serialization;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Cryptography;
using GeneXus.Storage;
using GeneXus.Resources;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.MsSql;
using GeneXus.Application;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		#pragma warning disable 162
		/// <summary>
		/// Takes no arguments and returns nothing; it writes only the class's A, n, O, Z and AV
		/// fields and publishes values through AssignAttri and AssignProp. Any field not assigned
		/// here keeps whatever it held before the call.
		/// </summary>
		protected void InitializeNonKey0G31( )
		{
			// Nullable text pattern used throughout: assign "", clear the n flag, publish, then
			// set n from an emptiness test. For A2501ParGoogleAnalAtivado, RTrim("") is "",
			// IsNullOrEmpty is true, so n2501ParGoogleAnalAtivado ends true. The test must come
			// after the assignment because it reads the new value.
			A2501ParGoogleAnalAtivado = "";
			n2501ParGoogleAnalAtivado = false;
			AssignAttri("", false, "A2501ParGoogleAnalAtivado", A2501ParGoogleAnalAtivado);
			n2501ParGoogleAnalAtivado = (String.IsNullOrEmpty(StringUtil.RTrim(A2501ParGoogleAnalAtivado)) ? true : false);
			// Dates reset to DateTime.MinValue and are published as text through localUtil.TToC.
			// The later comparison with DateTime.MinValue is then always true, so
			// n1611ParFchHorActualizacionConector ends true and the date counts as null.
			A1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
			n1611ParFchHorActualizacionConector = false;
			// The first TToC width is 10 for this date. Others, such as A1086ParFchHorCambiado,
			// pass 8, while the "/", ":" and " " separators are the same for all. Changing a width
			// changes only the text sent, not the stored DateTime.
			AssignAttri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
			n1611ParFchHorActualizacionConector = ((DateTime.MinValue==A1611ParFchHorActualizacionConector) ? true : false);
			// AV25TarAtiva is a variable rather than an attribute. It is reset and published but
			// has no n flag, no O copy and no Z copy.
			AV25TarAtiva = "";
			AssignAttri("", false, "AV25TarAtiva", AV25TarAtiva);
			// Numbers follow the same pattern with 0 as the blank value. LTrimStr formats with the
			// given length and decimals and drops leading spaces, so 0 with length 3 is sent as
			// "0". The test 0==A1603ParVerXSD then sets n1603ParVerXSD to true.
			A1603ParVerXSD = 0;
			n1603ParVerXSD = false;
			AssignAttri("", false, "A1603ParVerXSD", StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0));
			n1603ParVerXSD = ((0==A1603ParVerXSD) ? true : false);
			// Attributes without an n flag, such as A225ParRutDGI, are only reset and published.
			// They have no null state to keep, so the empty string is simply their blank value.
			A225ParRutDGI = "";
			AssignAttri("", false, "A225ParRutDGI", A225ParRutDGI);
			A1707ParSiteKeyRECAPTCHA = "";
			n1707ParSiteKeyRECAPTCHA = false;
			AssignAttri("", false, "A1707ParSiteKeyRECAPTCHA", A1707ParSiteKeyRECAPTCHA);
			n1707ParSiteKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim(A1707ParSiteKeyRECAPTCHA)) ? true : false);
			A1708ParSecretKeyRECAPTCHA = "";
			n1708ParSecretKeyRECAPTCHA = false;
			AssignAttri("", false, "A1708ParSecretKeyRECAPTCHA", A1708ParSecretKeyRECAPTCHA);
			n1708ParSecretKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim(A1708ParSecretKeyRECAPTCHA)) ? true : false);
			A2374ParAPIKeyRECAPTCHA = "";
			n2374ParAPIKeyRECAPTCHA = false;
			AssignAttri("", false, "A2374ParAPIKeyRECAPTCHA", A2374ParAPIKeyRECAPTCHA);
			n2374ParAPIKeyRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim(A2374ParAPIKeyRECAPTCHA)) ? true : false);
			A2375ParVersaoRECAPTCHA = 0;
			n2375ParVersaoRECAPTCHA = false;
			AssignAttri("", false, "A2375ParVersaoRECAPTCHA", StringUtil.LTrimStr( (decimal)(A2375ParVersaoRECAPTCHA), 4, 0));
			n2375ParVersaoRECAPTCHA = ((0==A2375ParVersaoRECAPTCHA) ? true : false);
			A2376ParProjectIDRECAPTCHA = "";
			n2376ParProjectIDRECAPTCHA = false;
			AssignAttri("", false, "A2376ParProjectIDRECAPTCHA", A2376ParProjectIDRECAPTCHA);
			n2376ParProjectIDRECAPTCHA = (String.IsNullOrEmpty(StringUtil.RTrim(A2376ParProjectIDRECAPTCHA)) ? true : false);
			A246ParDirArquivos = "";
			AssignAttri("", false, "A246ParDirArquivos", A246ParDirArquivos);
			A503ParMetodoAuthLDAP = "";
			AssignAttri("", false, "A503ParMetodoAuthLDAP", A503ParMetodoAuthLDAP);
			A504ParServidorLDAP = "";
			AssignAttri("", false, "A504ParServidorLDAP", A504ParServidorLDAP);
			A505ParPortaLDAP = 0;
			AssignAttri("", false, "A505ParPortaLDAP", StringUtil.LTrimStr( (decimal)(A505ParPortaLDAP), 4, 0));
			A822ParWsvInvFirma = 0;
			AssignAttri("", false, "A822ParWsvInvFirma", StringUtil.LTrimStr( (decimal)(A822ParWsvInvFirma), 10, 0));
			A823ParWsvInvFirDescricao = "";
			AssignAttri("", false, "A823ParWsvInvFirDescricao", A823ParWsvInvFirDescricao);
			A820ParWsvDorraVia = 0;
			AssignAttri("", false, "A820ParWsvDorraVia", StringUtil.LTrimStr( (decimal)(A820ParWsvDorraVia), 10, 0));
			A821ParWsvInvDescricao = "";
			AssignAttri("", false, "A821ParWsvInvDescricao", A821ParWsvInvDescricao);
			// n1008ParWsvInvWeb is cleared but no zero test follows. The attribute therefore
			// leaves this method as a present zero, unlike A1603ParVerXSD, which ends null.
			A1008ParWsvInvWeb = 0;
			n1008ParWsvInvWeb = false;
			AssignAttri("", false, "A1008ParWsvInvWeb", StringUtil.LTrimStr( (decimal)(A1008ParWsvInvWeb), 10, 0));
			A1009ParWsvInvWebDescricao = "";
			AssignAttri("", false, "A1009ParWsvInvWebDescricao", A1009ParWsvInvWebDescricao);
			A825ParEndDorraviaWeb = "";
			AssignAttri("", false, "A825ParEndDorraviaWeb", A825ParEndDorraviaWeb);
			A552ParFusoHorario = "";
			n552ParFusoHorario = false;
			AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
			n552ParFusoHorario = (String.IsNullOrEmpty(StringUtil.RTrim(A552ParFusoHorario)) ? true : false);
			// n811ParVerSistema is cleared with no emptiness test after it, so the empty string
			// counts as a value rather than null. A1085ParVerHASH, A1842ParVerHASHNovo and
			// A2367ParDatosBMSCore behave the same way.
			A811ParVerSistema = "";
			n811ParVerSistema = false;
			AssignAttri("", false, "A811ParVerSistema", A811ParVerSistema);
			A828ParProxyUser = "";
			AssignAttri("", false, "A828ParProxyUser", A828ParProxyUser);
			A829ParProxyRealm = "";
			AssignAttri("", false, "A829ParProxyRealm", A829ParProxyRealm);
			A830ParProxyPort = 0;
			AssignAttri("", false, "A830ParProxyPort", StringUtil.LTrimStr( (decimal)(A830ParProxyPort), 4, 0));
			A831ParProxyPassword = "";
			AssignAttri("", false, "A831ParProxyPassword", A831ParProxyPassword);
			A832ParProxyMethod = 0;
			// StringUtil.Str with length 1 and no decimals serves single-digit codes like
			// A832ParProxyMethod, so the reset 0 is sent as "0". A1537ParStatusDGI and
			// A2544ParNivelLogsElastic use the same call.
			AssignAttri("", false, "A832ParProxyMethod", StringUtil.Str( (decimal)(A832ParProxyMethod), 1, 0));
			A833ParProxyHost = "";
			AssignAttri("", false, "A833ParProxyHost", A833ParProxyHost);
			A834ParProxy = "";
			AssignAttri("", false, "A834ParProxy", A834ParProxy);
			A877ParKfiDeloitte = "";
			n877ParKfiDeloitte = false;
			AssignAttri("", false, "A877ParKfiDeloitte", A877ParKfiDeloitte);
			A995ParExpLimite = 0;
			n995ParExpLimite = false;
			AssignAttri("", false, "A995ParExpLimite", StringUtil.LTrimStr( (decimal)(A995ParExpLimite), 5, 0));
			n995ParExpLimite = ((0==A995ParExpLimite) ? true : false);
			A1081ParUICotizacion = 0;
			n1081ParUICotizacion = false;
			// A1081ParUICotizacion is already a decimal, so it goes to LTrimStr without a cast,
			// with length 8 and 4 decimals. It has no zero test, so it stays non-null at 0.
			AssignAttri("", false, "A1081ParUICotizacion", StringUtil.LTrimStr( A1081ParUICotizacion, 8, 4));
			A1084ParVerConector = "";
			n1084ParVerConector = false;
			AssignAttri("", false, "A1084ParVerConector", A1084ParVerConector);
			n1084ParVerConector = (String.IsNullOrEmpty(StringUtil.RTrim(A1084ParVerConector)) ? true : false);
			A1085ParVerHASH = "";
			n1085ParVerHASH = false;
			AssignAttri("", false, "A1085ParVerHASH", A1085ParVerHASH);
			// Width 10 plus a MinValue test, so this sync date ends null. The dates that use width
			// 8 and skip the test, such as A1086ParFchHorCambiado and A1436ParBMSDtaHraErro, end
			// non-null holding DateTime.MinValue.
			A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
			n1180ParFchHorSncDGIRucEmisores = false;
			AssignAttri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
			n1180ParFchHorSncDGIRucEmisores = ((DateTime.MinValue==A1180ParFchHorSncDGIRucEmisores) ? true : false);
			A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
			n1086ParFchHorCambiado = false;
			AssignAttri("", false, "A1086ParFchHorCambiado", context.localUtil.TToC( A1086ParFchHorCambiado, 8, 5, 0, 3, "/", ":", " "));
			A1436ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
			n1436ParBMSDtaHraErro = false;
			AssignAttri("", false, "A1436ParBMSDtaHraErro", context.localUtil.TToC( A1436ParBMSDtaHraErro, 8, 5, 0, 3, "/", ":", " "));
			A1526ParVerDados = 0;
			n1526ParVerDados = false;
			AssignAttri("", false, "A1526ParVerDados", StringUtil.LTrimStr( (decimal)(A1526ParVerDados), 18, 0));
			A1537ParStatusDGI = 0;
			n1537ParStatusDGI = false;
			// The single-digit status code is published with Str(…, 1, 0) and then marked null by
			// the zero test, because the reset value is 0.
			AssignAttri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
			n1537ParStatusDGI = ((0==A1537ParStatusDGI) ? true : false);
			A2067ParStatusDGILastCheck = (DateTime)(DateTime.MinValue);
			n2067ParStatusDGILastCheck = false;
			AssignAttri("", false, "A2067ParStatusDGILastCheck", context.localUtil.TToC( A2067ParStatusDGILastCheck, 8, 5, 0, 3, "/", ":", " "));
			n2067ParStatusDGILastCheck = ((DateTime.MinValue==A2067ParStatusDGILastCheck) ? true : false);
			A1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
			n1540ParDtaHraErrComMigrate = false;
			AssignAttri("", false, "A1540ParDtaHraErrComMigrate", context.localUtil.TToC( A1540ParDtaHraErrComMigrate, 8, 5, 0, 3, "/", ":", " "));
			A1541ParQtdDocRequisicao = 0;
			n1541ParQtdDocRequisicao = false;
			AssignAttri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrimStr( (decimal)(A1541ParQtdDocRequisicao), 4, 0));
			n1541ParQtdDocRequisicao = ((0==A1541ParQtdDocRequisicao) ? true : false);
			A1542ParQtdEmailEmpresa = 0;
			n1542ParQtdEmailEmpresa = false;
			AssignAttri("", false, "A1542ParQtdEmailEmpresa", StringUtil.LTrimStr( (decimal)(A1542ParQtdEmailEmpresa), 10, 0));
			A1546ParIntCBD = "";
			n1546ParIntCBD = false;
			AssignAttri("", false, "A1546ParIntCBD", A1546ParIntCBD);
			n1546ParIntCBD = (String.IsNullOrEmpty(StringUtil.RTrim(A1546ParIntCBD)) ? true : false);
			A1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
			n1610ParFchHorActualizacionVersion = false;
			AssignAttri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
			n1610ParFchHorActualizacionVersion = ((DateTime.MinValue==A1610ParFchHorActualizacionVersion) ? true : false);
			A1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
			n1710ParDtaHraTarPerComEmitidos = false;
			AssignAttri("", false, "A1710ParDtaHraTarPerComEmitidos", context.localUtil.TToC( A1710ParDtaHraTarPerComEmitidos, 8, 5, 0, 3, "/", ":", " "));
			A1712ParWsvNubeBusca = 0;
			n1712ParWsvNubeBusca = false;
			AssignAttri("", false, "A1712ParWsvNubeBusca", StringUtil.LTrimStr( (decimal)(A1712ParWsvNubeBusca), 10, 0));
			A1713ParWsvNubeEnvia = 0;
			n1713ParWsvNubeEnvia = false;
			AssignAttri("", false, "A1713ParWsvNubeEnvia", StringUtil.LTrimStr( (decimal)(A1713ParWsvNubeEnvia), 10, 0));
			A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
			n1765ParSincNubeFchHoraUlt = false;
			AssignAttri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
			n1765ParSincNubeFchHoraUlt = ((DateTime.MinValue==A1765ParSincNubeFchHoraUlt) ? true : false);
			// The empty Guid is published through ToString. Its n flag is only cleared, so
			// A1774ParIdentificadorDorraVia does not count as null after the reset.
			A1774ParIdentificadorDorraVia = Guid.Empty;
			n1774ParIdentificadorDorraVia = false;
			AssignAttri("", false, "A1774ParIdentificadorDorraVia", A1774ParIdentificadorDorraVia.ToString());
			A1777ParWsvNubeConsultaSocio = 0;
			n1777ParWsvNubeConsultaSocio = false;
			AssignAttri("", false, "A1777ParWsvNubeConsultaSocio", StringUtil.LTrimStr( (decimal)(A1777ParWsvNubeConsultaSocio), 10, 0));
			A1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
			n1778ParFchHorErroConsultaLicencia = false;
			AssignAttri("", false, "A1778ParFchHorErroConsultaLicencia", context.localUtil.TToC( A1778ParFchHorErroConsultaLicencia, 8, 5, 0, 3, "/", ":", " "));
			A1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
			n1779ParFchHorUltimaConsultaLicenci = false;
			AssignAttri("", false, "A1779ParFchHorUltimaConsultaLicenci", context.localUtil.TToC( A1779ParFchHorUltimaConsultaLicenci, 8, 5, 0, 3, "/", ":", " "));
			A1842ParVerHASHNovo = "";
			n1842ParVerHASHNovo = false;
			AssignAttri("", false, "A1842ParVerHASHNovo", A1842ParVerHASHNovo);
			A1843ParVerHASHNovoSimplificado = "";
			n1843ParVerHASHNovoSimplificado = false;
			AssignAttri("", false, "A1843ParVerHASHNovoSimplificado", A1843ParVerHASHNovoSimplificado);
			A2268ParLogHabilitado = 0;
			n2268ParLogHabilitado = false;
			AssignAttri("", false, "A2268ParLogHabilitado", StringUtil.LTrimStr( (decimal)(A2268ParLogHabilitado), 4, 0));
			A2295ParBlkTransient = "";
			n2295ParBlkTransient = false;
			AssignAttri("", false, "A2295ParBlkTransient", A2295ParBlkTransient);
			n2295ParBlkTransient = (String.IsNullOrEmpty(StringUtil.RTrim(A2295ParBlkTransient)) ? true : false);
			A2296ParBlkPermanent = "";
			n2296ParBlkPermanent = false;
			AssignAttri("", false, "A2296ParBlkPermanent", A2296ParBlkPermanent);
			n2296ParBlkPermanent = (String.IsNullOrEmpty(StringUtil.RTrim(A2296ParBlkPermanent)) ? true : false);
			A2297ParBlkUndetermined = "";
			n2297ParBlkUndetermined = false;
			AssignAttri("", false, "A2297ParBlkUndetermined", A2297ParBlkUndetermined);
			n2297ParBlkUndetermined = (String.IsNullOrEmpty(StringUtil.RTrim(A2297ParBlkUndetermined)) ? true : false);
			A2323ParSsoGoogleDominios = "";
			n2323ParSsoGoogleDominios = false;
			AssignAttri("", false, "A2323ParSsoGoogleDominios", A2323ParSsoGoogleDominios);
			n2323ParSsoGoogleDominios = (String.IsNullOrEmpty(StringUtil.RTrim(A2323ParSsoGoogleDominios)) ? true : false);
			A2324ParSsoGoogleDominiosBloqueados = "";
			n2324ParSsoGoogleDominiosBloqueados = false;
			AssignAttri("", false, "A2324ParSsoGoogleDominiosBloqueados", A2324ParSsoGoogleDominiosBloqueados);
			n2324ParSsoGoogleDominiosBloqueados = (String.IsNullOrEmpty(StringUtil.RTrim(A2324ParSsoGoogleDominiosBloqueados)) ? true : false);
			A2367ParDatosBMSCore = "";
			n2367ParDatosBMSCore = false;
			AssignAttri("", false, "A2367ParDatosBMSCore", A2367ParDatosBMSCore);
			A2373ParEmpNovFluEnvConsulta = "";
			n2373ParEmpNovFluEnvConsulta = false;
			AssignAttri("", false, "A2373ParEmpNovFluEnvConsulta", A2373ParEmpNovFluEnvConsulta);
			A2502ParGoogleAnalScript = "";
			n2502ParGoogleAnalScript = false;
			AssignAttri("", false, "A2502ParGoogleAnalScript", A2502ParGoogleAnalScript);
			n2502ParGoogleAnalScript = (String.IsNullOrEmpty(StringUtil.RTrim(A2502ParGoogleAnalScript)) ? true : false);
			A2543ParHabilitaLogsElastic = "";
			n2543ParHabilitaLogsElastic = false;
			AssignAttri("", false, "A2543ParHabilitaLogsElastic", A2543ParHabilitaLogsElastic);
			// Both logging attributes end null here: the text one because it is empty and the
			// numeric level because it is 0. Both tests run after AssignAttri has already sent the
			// blank value.
			n2543ParHabilitaLogsElastic = (String.IsNullOrEmpty(StringUtil.RTrim(A2543ParHabilitaLogsElastic)) ? true : false);
			A2544ParNivelLogsElastic = 0;
			n2544ParNivelLogsElastic = false;
			AssignAttri("", false, "A2544ParNivelLogsElastic", StringUtil.Str( (decimal)(A2544ParNivelLogsElastic), 1, 0));
			n2544ParNivelLogsElastic = ((0==A2544ParNivelLogsElastic) ? true : false);
			A2616ParImagemLogin = "";
			n2616ParImagemLogin = false;
			AssignAttri("", false, "A2616ParImagemLogin", A2616ParImagemLogin);
			// After the path is cleared and published, AssignProp sets the URL property of the
			// edtParImagemLogin_Internalname control to PathToRelativeUrl of that path. The
			// displayed image therefore follows the reset. This call must stay after the
			// assignment, or it would use the previous path.
			AssignProp("", false, edtParImagemLogin_Internalname, "URL", context.PathToRelativeUrl( A2616ParImagemLogin), true);
			n2616ParImagemLogin = (String.IsNullOrEmpty(StringUtil.RTrim(A2616ParImagemLogin)) ? true : false);
			// From here on, attributes take fixed literal defaults rather than blanks, and none of
			// their n flags is recomputed. Each ends non-null holding its default, for example "N"
			// for A2321ParSsoGoogle and 1 for A2322ParSsoGoogleUsuarios, sent as "1".
			A2321ParSsoGoogle = "N";
			n2321ParSsoGoogle = false;
			AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
			A2322ParSsoGoogleUsuarios = 1;
			n2322ParSsoGoogleUsuarios = false;
			AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
			A2377ParScoreRECAPTCHA = 0.00m;
			n2377ParScoreRECAPTCHA = false;
			AssignAttri("", false, "A2377ParScoreRECAPTCHA", StringUtil.LTrimStr( A2377ParScoreRECAPTCHA, 3, 2));
			// A1319ParRutDGITestes gets a fixed 12-character literal instead of "", while its Z
			// copy further down is still cleared to "".
			A1319ParRutDGITestes = "219999830019";
			AssignAttri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
			A506ParSegurancaLDAP = 0;
			AssignAttri("", false, "A506ParSegurancaLDAP", StringUtil.Str( (decimal)(A506ParSegurancaLDAP), 1, 0));
			A994ParWebTipo = 1;
			AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
			// Boolean attributes go to AssignAttri with no formatting call. A996ParWebSincronizar
			// and the three ParAmbiente flags below all start true.
			A996ParWebSincronizar = true;
			AssignAttri("", false, "A996ParWebSincronizar", A996ParWebSincronizar);
			A1324ParVerDatabase = 0.00m;
			n1324ParVerDatabase = false;
			AssignAttri("", false, "A1324ParVerDatabase", StringUtil.LTrimStr( A1324ParVerDatabase, 10, 2));
			A1510ParLogRequisicoes = "I";
			n1510ParLogRequisicoes = false;
			AssignAttri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
			A2066ParDGIFueraServicio = "N";
			AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
			A1561ParValidacaoSincOffline = "N";
			AssignAttri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
			A1587ParAmbienteTesting = true;
			AssignAttri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
			A1588ParAmbienteHomologacao = true;
			AssignAttri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
			A1589ParAmbienteProducao = true;
			AssignAttri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
			A1594ParActualizarCorreoReceptor = "S";
			AssignAttri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
			// A1595ParActualizarCorreoIntervalo defaults to 48, and LTrimStr(48, 4, 0) sends it as
			// "48". The length of 4 only bounds the text, not the value.
			A1595ParActualizarCorreoIntervalo = 48;
			AssignAttri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0));
			A1612ParTipoActualizacionConector = 1;
			AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
			A1637ParAlgoritmoFirma = 1;
			AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
			// Every ParFormatoV attribute reset here (V19, V21, V221, V232, V233, V24, V25) starts
			// as "N". Only A1649ParFormatoV19 has an n flag, and it is just cleared.
			A1649ParFormatoV19 = "N";
			n1649ParFormatoV19 = false;
			AssignAttri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
			A2003ParFormatoV21 = "N";
			AssignAttri("", false, "A2003ParFormatoV21", A2003ParFormatoV21);
			// A1650ParQtdRangoAnular defaults to 5000 and is sent through LTrimStr with length 7
			// as "5000".
			A1650ParQtdRangoAnular = 5000;
			AssignAttri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0));
			A1651ParUtiPelnora130 = true;
			AssignAttri("", false, "A1651ParUtiPelnora130", A1651ParUtiPelnora130);
			A1655ParNovosRecursosPELNORA130 = "S";
			AssignAttri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
			// A1656ParValToleranciaMontos starts at 1.0000m and is formatted with length 4 and 2
			// decimals, so the form receives "1.00".
			A1656ParValToleranciaMontos = 1.0000m;
			AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
			A1657ParSolicitaLicensaBMS = "S";
			AssignAttri("", false, "A1657ParSolicitaLicensaBMS", A1657ParSolicitaLicensaBMS);
			A1679ParVersaoSincInHouse = 1;
			AssignAttri("", false, "A1679ParVersaoSincInHouse", StringUtil.LTrimStr( (decimal)(A1679ParVersaoSincInHouse), 18, 0));
			A1763ParTipoDorraVia = 1;
			n1763ParTipoDorraVia = false;
			AssignAttri("", false, "A1763ParTipoDorraVia", StringUtil.Str( (decimal)(A1763ParTipoDorraVia), 1, 0));
			A1764ParSincNubeIntentos = 0;
			AssignAttri("", false, "A1764ParSincNubeIntentos", StringUtil.LTrimStr( (decimal)(A1764ParSincNubeIntentos), 18, 0));
			A1780ParIntervaloConsultaLicencia = 30;
			AssignAttri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0));
			A1781ParMostraComunGCP = true;
			AssignAttri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
			// The two day limits start at 5 and 20 and are sent as "5" and "20". Nothing in this
			// method checks one against the other.
			A1836ParDiaLimiteInactivaciones = 5;
			AssignAttri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0));
			A1837ParDiaLimiteActivaciones = 20;
			AssignAttri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0));
			A1921ParIntervaloNotificacoes = 30;
			AssignAttri("", false, "A1921ParIntervaloNotificacoes", StringUtil.LTrimStr( (decimal)(A1921ParIntervaloNotificacoes), 4, 0));
			A2182ParMigraUsuarios = "N";
			AssignAttri("", false, "A2182ParMigraUsuarios", A2182ParMigraUsuarios);
			A2186ParFormatoV221 = "N";
			AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
			A2224ParConManualVerDGI = "N";
			AssignAttri("", false, "A2224ParConManualVerDGI", A2224ParConManualVerDGI);
			A2262ParFormatoV232 = "N";
			AssignAttri("", false, "A2262ParFormatoV232", A2262ParFormatoV232);
			A2267ParFormatoV233 = "N";
			AssignAttri("", false, "A2267ParFormatoV233", A2267ParFormatoV233);
			A2285ParFormatoV24 = "N";
			AssignAttri("", false, "A2285ParFormatoV24", A2285ParFormatoV24);
			A2281ParPerEnvConRepDiario = 6;
			AssignAttri("", false, "A2281ParPerEnvConRepDiario", StringUtil.LTrimStr( (decimal)(A2281ParPerEnvConRepDiario), 4, 0));
			// A2283ParMaxArqExportacao defaults to 200000, formatted with length 10.
			// A2284ParPerArqExportacao defaults to 60, formatted with length 4. Both n flags are
			// only cleared, so both values count as present.
			A2283ParMaxArqExportacao = 200000;
			n2283ParMaxArqExportacao = false;
			AssignAttri("", false, "A2283ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(A2283ParMaxArqExportacao), 10, 0));
			A2284ParPerArqExportacao = 60;
			n2284ParPerArqExportacao = false;
			AssignAttri("", false, "A2284ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(A2284ParPerArqExportacao), 4, 0));
			A2378ParFormatoV25 = "N";
			AssignAttri("", false, "A2378ParFormatoV25", A2378ParFormatoV25);
			A2505ParUseBMSCoreValidations = "N";
			AssignAttri("", false, "A2505ParUseBMSCoreValidations", A2505ParUseBMSCoreValidations);
			// Twelve O fields copy their A value after all defaults are in place, so each O equals
			// its A when this method returns. Each A value is published a second time alongside
			// its copy. Because the copy comes last, O1637ParAlgoritmoFirma is 1 and
			// O2066ParDGIFueraServicio is "N", not blank; moving this block earlier would change
			// that.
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
			// n1081ParUICotizacion is cleared again. It was already false, so the null state of
			// A1081ParUICotizacion is unchanged.
			n1081ParUICotizacion = false;
			AssignAttri("", false, "A1081ParUICotizacion", StringUtil.LTrimStr( A1081ParUICotizacion, 8, 4));
			O1637ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
			AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
			O2186ParFormatoV221 = A2186ParFormatoV221;
			AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
			O1656ParValToleranciaMontos = A1656ParValToleranciaMontos;
			AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
			O552ParFusoHorario = A552ParFusoHorario;
			// This sets n552ParFusoHorario back to false after the emptiness test above had set it
			// true. A552ParFusoHorario therefore leaves this method marked non-null while holding
			// "".
			n552ParFusoHorario = false;
			AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
			O2066ParDGIFueraServicio = A2066ParDGIFueraServicio;
			AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
			O1612ParTipoActualizacionConector = A1612ParTipoActualizacionConector;
			AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
			// Each Z field is cleared to its type's blank ("", 0, false, DateTime.MinValue or
			// Guid.Empty), not to the A default. For example, Z2321ParSsoGoogle is "" while
			// A2321ParSsoGoogle is "N", and Z994ParWebTipo is 0 while A994ParWebTipo is 1. Z
			// fields have no n flag and nothing is published for them.
			Z2501ParGoogleAnalAtivado = "";
			Z2321ParSsoGoogle = "";
			Z2322ParSsoGoogleUsuarios = 0;
			Z1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
			Z1603ParVerXSD = 0;
			Z225ParRutDGI = "";
			Z1707ParSiteKeyRECAPTCHA = "";
			Z1708ParSecretKeyRECAPTCHA = "";
			Z2374ParAPIKeyRECAPTCHA = "";
			Z2375ParVersaoRECAPTCHA = 0;
			Z2376ParProjectIDRECAPTCHA = "";
			Z2377ParScoreRECAPTCHA = 0;
			// Z1319ParRutDGITestes is blanked even though A1319ParRutDGITestes was just given its
			// literal, so the two differ when this method returns.
			Z1319ParRutDGITestes = "";
			Z246ParDirArquivos = "";
			Z503ParMetodoAuthLDAP = "";
			Z504ParServidorLDAP = "";
			Z505ParPortaLDAP = 0;
			Z506ParSegurancaLDAP = 0;
			Z825ParEndDorraviaWeb = "";
			Z552ParFusoHorario = "";
			Z811ParVerSistema = "";
			Z828ParProxyUser = "";
			Z829ParProxyRealm = "";
			Z830ParProxyPort = 0;
			Z831ParProxyPassword = "";
			Z832ParProxyMethod = 0;
			Z833ParProxyHost = "";
			Z834ParProxy = "";
			Z877ParKfiDeloitte = "";
			Z994ParWebTipo = 0;
			Z995ParExpLimite = 0;
			// Z996ParWebSincronizar is false while A996ParWebSincronizar starts true. Likewise,
			// the three ZParAmbiente flags are false while their A values are true.
			Z996ParWebSincronizar = false;
			Z1081ParUICotizacion = 0;
			Z1084ParVerConector = "";
			Z1085ParVerHASH = "";
			Z1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
			Z1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z1324ParVerDatabase = 0;
			Z1436ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
			Z1510ParLogRequisicoes = "";
			Z1526ParVerDados = 0;
			Z1537ParStatusDGI = 0;
			Z2067ParStatusDGILastCheck = (DateTime)(DateTime.MinValue);
			Z2066ParDGIFueraServicio = "";
			Z1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
			Z1541ParQtdDocRequisicao = 0;
			Z1542ParQtdEmailEmpresa = 0;
			Z1546ParIntCBD = "";
			Z1561ParValidacaoSincOffline = "";
			Z1587ParAmbienteTesting = false;
			Z1588ParAmbienteHomologacao = false;
			Z1589ParAmbienteProducao = false;
			Z1594ParActualizarCorreoReceptor = "";
			Z1595ParActualizarCorreoIntervalo = 0;
			Z1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
			Z1612ParTipoActualizacionConector = 0;
			Z1637ParAlgoritmoFirma = 0;
			Z1649ParFormatoV19 = "";
			Z2003ParFormatoV21 = "";
			Z1650ParQtdRangoAnular = 0;
			Z1651ParUtiPelnora130 = false;
			Z1655ParNovosRecursosPELNORA130 = "";
			Z1656ParValToleranciaMontos = 0;
			Z1657ParSolicitaLicensaBMS = "";
			Z1679ParVersaoSincInHouse = 0;
			Z1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
			Z1712ParWsvNubeBusca = 0;
			Z1713ParWsvNubeEnvia = 0;
			Z1763ParTipoDorraVia = 0;
			Z1764ParSincNubeIntentos = 0;
			Z1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
			// Z1774ParIdentificadorDorraVia gets the same Guid.Empty as
			// A1774ParIdentificadorDorraVia, so these two agree after the reset.
			Z1774ParIdentificadorDorraVia = Guid.Empty;
			Z1777ParWsvNubeConsultaSocio = 0;
			Z1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
			Z1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
			Z1780ParIntervaloConsultaLicencia = 0;
			Z1781ParMostraComunGCP = false;
			Z1836ParDiaLimiteInactivaciones = 0;
			Z1837ParDiaLimiteActivaciones = 0;
			Z1842ParVerHASHNovo = "";
			Z1843ParVerHASHNovoSimplificado = "";
			Z1921ParIntervaloNotificacoes = 0;
			Z2182ParMigraUsuarios = "";
			Z2186ParFormatoV221 = "";
			Z2224ParConManualVerDGI = "";
			Z2262ParFormatoV232 = "";
			Z2267ParFormatoV233 = "";
			Z2285ParFormatoV24 = "";
			Z2268ParLogHabilitado = 0;
			Z2281ParPerEnvConRepDiario = 0;
			Z2283ParMaxArqExportacao = 0;
			Z2284ParPerArqExportacao = 0;
			// Not every reset attribute has a Z counterpart. A823ParWsvInvFirDescricao,
			// A2367ParDatosBMSCore, A2502ParGoogleAnalScript and A2616ParImagemLogin get none,
			// while the three ParWsv numbers cleared at the end do.
			Z2295ParBlkTransient = "";
			Z2296ParBlkPermanent = "";
			Z2297ParBlkUndetermined = "";
			Z2323ParSsoGoogleDominios = "";
			Z2378ParFormatoV25 = "";
			Z2324ParSsoGoogleDominiosBloqueados = "";
			Z2505ParUseBMSCoreValidations = "";
			Z2543ParHabilitaLogsElastic = "";
			Z2544ParNivelLogsElastic = 0;
			// Every Z line assigns a literal and reads no other field, so the order of the Z
			// assignments among themselves has no effect on the result.
			Z822ParWsvInvFirma = 0;
			Z820ParWsvDorraVia = 0;
			Z1008ParWsvInvWeb = 0;
		}

	}
}
