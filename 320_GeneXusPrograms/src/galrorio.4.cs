/*
 * Handles the server side of one request to a form that edits a parameter record keyed by
 * ParCodigo. On a POST it reads hidden fields into the Z, A and O fields and the form state. It
 * then reads each visible control into its A field, checks numeric inputs against their ranges,
 * and compares a hash of chosen values with the posted hash, answering 403 when they differ. On
 * other methods it settles the mode: display by key for the viewer parameter, otherwise a lookup
 * by key that reports a missing record or confirms a delete. Many fields carry an n flag that is
 * true when the value is blank, zero, DateTime.MinValue or Guid.Empty.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs.sspwc.parametro;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Html;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Runs once per request before the form is processed. Later range errors in the POST branch
      /// do not stop the remaining reads. They only set AnyError, wbErr and the focus control. The
      /// one early exit is the hash check, which returns at once on a mismatch.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays at 0 while E120G2 runs and is set to 1 right after it, so the flag
         // marks exactly the span in which that startup event runs. Moving the call outside this
         // bracket would change what the flag shows during it.
         context.wbGlbDoneStart = 0;
         E120G2( ) ;
         context.wbGlbDoneStart = 1;
			 assign_properties_default() ;
  			 // Everything below depends on AnyError still being 0 after the startup event and the
  			 // defaults. If either of them set an error, no posted value is read and no mode or
  			 // lookup decision is made for this request.
  			 if (AnyError == 0)
  			 {
  	 		    // Only a POST takes this branch, which reads the many hidden fields written with
  	 		    // the page. Any other method takes the else branch, which reads the key from the
  	 		    // request parameters instead.
  	 		    if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
  			    {
  					// Z fields are filled from hidden fields of the same name. Numeric text goes
  					// through CToN, then Math.Round to 18 decimals, then a cast. The rounding
  					// keeps the fraction, so the cast drops it toward zero: a parsed 12.7 becomes
  					// 12.
  					Z224ParCodigo = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z224ParCodigo"), ",", "."), 18, MidpointRounding.ToEven));
  					Z2501ParGoogleAnalAtivado = cgiGet( "Z2501ParGoogleAnalAtivado");
  					// The null flag is true when the A value is empty after trimming trailing
  					// spaces, so an all-space string counts as empty. Here it is taken from the A
  					// value held at this point. It is computed again wherever that A field is
  					// reassigned below.
  					n2501ParGoogleAnalAtivado = ((String.IsNullOrEmpty(StringUtil.RTrim( A2501ParGoogleAnalAtivado))) ? true : false);
  					Z2321ParSsoGoogle = cgiGet( "Z2321ParSsoGoogle");
  					n2321ParSsoGoogle = ((String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle))) ? true : false);
  					// Short fields use the same parse, round and cast path. An explicit cast from
  					// decimal to short throws when the value is outside the short range, and
  					// nothing in this block checks the range first.
  					Z2322ParSsoGoogleUsuarios = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z2322ParSsoGoogleUsuarios"), ",", "."), 18, MidpointRounding.ToEven));
  					// For numeric fields the null flag is true when the A value is 0. For the
  					// flag, a stored zero and an absent value are treated alike.
  					n2322ParSsoGoogleUsuarios = ((0==A2322ParSsoGoogleUsuarios) ? true : false);
  					// Date-times go through CToT with 0 as the second argument. The matching null
  					// flag compares the A value with DateTime.MinValue.
  					Z1611ParFchHorActualizacionConector = context.localUtil.CToT( cgiGet( "Z1611ParFchHorActualizacionConector"), 0);
  					n1611ParFchHorActualizacionConector = ((DateTime.MinValue==A1611ParFchHorActualizacionConector) ? true : false);
  					Z1603ParVerXSD = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1603ParVerXSD"), ",", "."), 18, MidpointRounding.ToEven));
  					n1603ParVerXSD = ((0==A1603ParVerXSD) ? true : false);
  					// Fields without an n counterpart, such as this one, keep only the raw posted
  					// string.
  					Z225ParRutDGI = cgiGet( "Z225ParRutDGI");
  					Z1707ParSiteKeyRECAPTCHA = cgiGet( "Z1707ParSiteKeyRECAPTCHA");
  					n1707ParSiteKeyRECAPTCHA = ((String.IsNullOrEmpty(StringUtil.RTrim( A1707ParSiteKeyRECAPTCHA))) ? true : false);
  					Z1708ParSecretKeyRECAPTCHA = cgiGet( "Z1708ParSecretKeyRECAPTCHA");
  					n1708ParSecretKeyRECAPTCHA = ((String.IsNullOrEmpty(StringUtil.RTrim( A1708ParSecretKeyRECAPTCHA))) ? true : false);
  					Z2374ParAPIKeyRECAPTCHA = cgiGet( "Z2374ParAPIKeyRECAPTCHA");
  					n2374ParAPIKeyRECAPTCHA = ((String.IsNullOrEmpty(StringUtil.RTrim( A2374ParAPIKeyRECAPTCHA))) ? true : false);
  					Z2375ParVersaoRECAPTCHA = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z2375ParVersaoRECAPTCHA"), ",", "."), 18, MidpointRounding.ToEven));
  					n2375ParVersaoRECAPTCHA = ((0==A2375ParVersaoRECAPTCHA) ? true : false);
  					Z2376ParProjectIDRECAPTCHA = cgiGet( "Z2376ParProjectIDRECAPTCHA");
  					n2376ParProjectIDRECAPTCHA = ((String.IsNullOrEmpty(StringUtil.RTrim( A2376ParProjectIDRECAPTCHA))) ? true : false);
  					// This decimal is kept as parsed, with no rounding or cast, so fractions
  					// survive. Its flag compares against decimal zero, so a value of 0.00 sets the
  					// flag.
  					Z2377ParScoreRECAPTCHA = context.localUtil.CToN( cgiGet( "Z2377ParScoreRECAPTCHA"), ",", ".");
  					n2377ParScoreRECAPTCHA = ((Convert.ToDecimal(0)==A2377ParScoreRECAPTCHA) ? true : false);
  					Z1319ParRutDGITestes = cgiGet( "Z1319ParRutDGITestes");
  					Z246ParDirArquivos = cgiGet( "Z246ParDirArquivos");
  					Z503ParMetodoAuthLDAP = cgiGet( "Z503ParMetodoAuthLDAP");
  					Z504ParServidorLDAP = cgiGet( "Z504ParServidorLDAP");
  					// The LDAP port and security level, and later the proxy port and method, take
  					// the same short cast path without a range check.
  					Z505ParPortaLDAP = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z505ParPortaLDAP"), ",", "."), 18, MidpointRounding.ToEven));
  					Z506ParSegurancaLDAP = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z506ParSegurancaLDAP"), ",", "."), 18, MidpointRounding.ToEven));
  					Z825ParEndDorraviaWeb = cgiGet( "Z825ParEndDorraviaWeb");
  					Z552ParFusoHorario = cgiGet( "Z552ParFusoHorario");
  					n552ParFusoHorario = ((String.IsNullOrEmpty(StringUtil.RTrim( A552ParFusoHorario))) ? true : false);
  					Z811ParVerSistema = cgiGet( "Z811ParVerSistema");
  					n811ParVerSistema = ((String.IsNullOrEmpty(StringUtil.RTrim( A811ParVerSistema))) ? true : false);
  					Z828ParProxyUser = cgiGet( "Z828ParProxyUser");
  					Z829ParProxyRealm = cgiGet( "Z829ParProxyRealm");
  					Z830ParProxyPort = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z830ParProxyPort"), ",", "."), 18, MidpointRounding.ToEven));
  					Z831ParProxyPassword = cgiGet( "Z831ParProxyPassword");
  					Z832ParProxyMethod = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z832ParProxyMethod"), ",", "."), 18, MidpointRounding.ToEven));
  					Z833ParProxyHost = cgiGet( "Z833ParProxyHost");
  					Z834ParProxy = cgiGet( "Z834ParProxy");
  					Z877ParKfiIxdavel = cgiGet( "Z877ParKfiIxdavel");
  					n877ParKfiIxdavel = ((String.IsNullOrEmpty(StringUtil.RTrim( A877ParKfiIxdavel))) ? true : false);
  					Z994ParWebTipo = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z994ParWebTipo"), ",", "."), 18, MidpointRounding.ToEven));
  					Z995ParExpLimite = (int)(Math.Round( context.localUtil.CToN( cgiGet( "Z995ParExpLimite"), ",", "."), 18, MidpointRounding.ToEven));
  					n995ParExpLimite = ((0==A995ParExpLimite) ? true : false);
  					// StrToBool turns the posted text into a bool. None of the bool fields in this
  					// block has a null flag.
  					Z996ParWebSincronizar = StringUtil.StrToBool( cgiGet( "Z996ParWebSincronizar"));
  					Z1081ParUICotizacion = context.localUtil.CToN( cgiGet( "Z1081ParUICotizacion"), ",", ".");
  					n1081ParUICotizacion = ((Convert.ToDecimal(0)==A1081ParUICotizacion) ? true : false);
  					Z1084ParVerConector = cgiGet( "Z1084ParVerConector");
  					n1084ParVerConector = ((String.IsNullOrEmpty(StringUtil.RTrim( A1084ParVerConector))) ? true : false);
  					Z1085ParVerHASH = cgiGet( "Z1085ParVerHASH");
  					n1085ParVerHASH = ((String.IsNullOrEmpty(StringUtil.RTrim( A1085ParVerHASH))) ? true : false);
  					Z1180ParFchHorSncDGIRucEmisores = context.localUtil.CToT( cgiGet( "Z1180ParFchHorSncDGIRucEmisores"), 0);
  					n1180ParFchHorSncDGIRucEmisores = ((DateTime.MinValue==A1180ParFchHorSncDGIRucEmisores) ? true : false);
  					Z1086ParFchHorCambiado = context.localUtil.CToT( cgiGet( "Z1086ParFchHorCambiado"), 0);
  					n1086ParFchHorCambiado = ((DateTime.MinValue==A1086ParFchHorCambiado) ? true : false);
  					Z1324ParVerDatabase = context.localUtil.CToN( cgiGet( "Z1324ParVerDatabase"), ",", ".");
  					n1324ParVerDatabase = ((Convert.ToDecimal(0)==A1324ParVerDatabase) ? true : false);
  					Z1436ParBMSDtaHraErro = context.localUtil.CToT( cgiGet( "Z1436ParBMSDtaHraErro"), 0);
  					n1436ParBMSDtaHraErro = ((DateTime.MinValue==A1436ParBMSDtaHraErro) ? true : false);
  					Z1510ParLogRequisicoes = cgiGet( "Z1510ParLogRequisicoes");
  					n1510ParLogRequisicoes = ((String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes))) ? true : false);
  					// Long fields round and cast the same way. A long can hold any value that fits
  					// the ten- and eighteen-digit pictures used for them in the hash entries
  					// further down.
  					Z1526ParVerDados = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1526ParVerDados"), ",", "."), 18, MidpointRounding.ToEven));
  					n1526ParVerDados = ((0==A1526ParVerDados) ? true : false);
  					Z1537ParStatusDGI = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1537ParStatusDGI"), ",", "."), 18, MidpointRounding.ToEven));
  					n1537ParStatusDGI = ((0==A1537ParStatusDGI) ? true : false);
  					Z2067ParStatusDGILastCheck = context.localUtil.CToT( cgiGet( "Z2067ParStatusDGILastCheck"), 0);
  					n2067ParStatusDGILastCheck = ((DateTime.MinValue==A2067ParStatusDGILastCheck) ? true : false);
  					Z2066ParDGIFueraServicio = cgiGet( "Z2066ParDGIFueraServicio");
  					Z1540ParDtaHraErrComMigrate = context.localUtil.CToT( cgiGet( "Z1540ParDtaHraErrComMigrate"), 0);
  					n1540ParDtaHraErrComMigrate = ((DateTime.MinValue==A1540ParDtaHraErrComMigrate) ? true : false);
  					Z1541ParQtdDocRequisicao = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1541ParQtdDocRequisicao"), ",", "."), 18, MidpointRounding.ToEven));
  					n1541ParQtdDocRequisicao = ((0==A1541ParQtdDocRequisicao) ? true : false);
  					Z1542ParQtdEmailEmpresa = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1542ParQtdEmailEmpresa"), ",", "."), 18, MidpointRounding.ToEven));
  					n1542ParQtdEmailEmpresa = ((0==A1542ParQtdEmailEmpresa) ? true : false);
  					Z1546ParIntCBD = cgiGet( "Z1546ParIntCBD");
  					n1546ParIntCBD = ((String.IsNullOrEmpty(StringUtil.RTrim( A1546ParIntCBD))) ? true : false);
  					Z1561ParValidacaoSincOffline = cgiGet( "Z1561ParValidacaoSincOffline");
  					Z1587ParAmbienteTesting = StringUtil.StrToBool( cgiGet( "Z1587ParAmbienteTesting"));
  					Z1588ParAmbienteHomologacao = StringUtil.StrToBool( cgiGet( "Z1588ParAmbienteHomologacao"));
  					Z1589ParAmbienteProducao = StringUtil.StrToBool( cgiGet( "Z1589ParAmbienteProducao"));
  					Z1594ParActualizarCorreoReceptor = cgiGet( "Z1594ParActualizarCorreoReceptor");
  					Z1595ParActualizarCorreoIntervalo = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1595ParActualizarCorreoIntervalo"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1610ParFchHorActualizacionVersion = context.localUtil.CToT( cgiGet( "Z1610ParFchHorActualizacionVersion"), 0);
  					n1610ParFchHorActualizacionVersion = ((DateTime.MinValue==A1610ParFchHorActualizacionVersion) ? true : false);
  					Z1612ParTipoActualizacionConector = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1612ParTipoActualizacionConector"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1637ParAlgoritmoFirma = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1637ParAlgoritmoFirma"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1649ParFormatoV19 = cgiGet( "Z1649ParFormatoV19");
  					n1649ParFormatoV19 = ((String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19))) ? true : false);
  					Z2003ParFormatoV21 = cgiGet( "Z2003ParFormatoV21");
  					Z1650ParQtdRangoAnular = (int)(Math.Round( context.localUtil.CToN( cgiGet( "Z1650ParQtdRangoAnular"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1651ParUtiPelnora130 = StringUtil.StrToBool( cgiGet( "Z1651ParUtiPelnora130"));
  					Z1655ParNovosRecursosPELNORA130 = cgiGet( "Z1655ParNovosRecursosPELNORA130");
  					Z1656ParValToleranciaMontos = context.localUtil.CToN( cgiGet( "Z1656ParValToleranciaMontos"), ",", ".");
  					Z1657ParSolicitaLicensaBMS = cgiGet( "Z1657ParSolicitaLicensaBMS");
  					Z1679ParVersaoSincInHouse = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1679ParVersaoSincInHouse"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1710ParDtaHraTarPerComEmitidos = context.localUtil.CToT( cgiGet( "Z1710ParDtaHraTarPerComEmitidos"), 0);
  					n1710ParDtaHraTarPerComEmitidos = ((DateTime.MinValue==A1710ParDtaHraTarPerComEmitidos) ? true : false);
  					Z1712ParWsvNubeBusca = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1712ParWsvNubeBusca"), ",", "."), 18, MidpointRounding.ToEven));
  					n1712ParWsvNubeBusca = ((0==A1712ParWsvNubeBusca) ? true : false);
  					Z1713ParWsvNubeEnvia = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1713ParWsvNubeEnvia"), ",", "."), 18, MidpointRounding.ToEven));
  					n1713ParWsvNubeEnvia = ((0==A1713ParWsvNubeEnvia) ? true : false);
  					Z1763ParTipoDorraVia = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1763ParTipoDorraVia"), ",", "."), 18, MidpointRounding.ToEven));
  					n1763ParTipoDorraVia = ((0==A1763ParTipoDorraVia) ? true : false);
  					Z1764ParSincNubeIntentos = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1764ParSincNubeIntentos"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1765ParSincNubeFchHoraUlt = context.localUtil.CToT( cgiGet( "Z1765ParSincNubeFchHoraUlt"), 0);
  					n1765ParSincNubeFchHoraUlt = ((DateTime.MinValue==A1765ParSincNubeFchHoraUlt) ? true : false);
  					// Guid values are parsed with StrToGuid and flagged when they equal
  					// Guid.Empty.
  					Z1774ParIdentificadorDorraVia = StringUtil.StrToGuid( cgiGet( "Z1774ParIdentificadorDorraVia"));
  					n1774ParIdentificadorDorraVia = ((Guid.Empty==A1774ParIdentificadorDorraVia) ? true : false);
  					Z1777ParWsvNubeConsultaSocio = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1777ParWsvNubeConsultaSocio"), ",", "."), 18, MidpointRounding.ToEven));
  					n1777ParWsvNubeConsultaSocio = ((0==A1777ParWsvNubeConsultaSocio) ? true : false);
  					Z1778ParFchHorErroConsultaLicencia = context.localUtil.CToT( cgiGet( "Z1778ParFchHorErroConsultaLicencia"), 0);
  					n1778ParFchHorErroConsultaLicencia = ((DateTime.MinValue==A1778ParFchHorErroConsultaLicencia) ? true : false);
  					Z1779ParFchHorUltimaConsultaLicenci = context.localUtil.CToT( cgiGet( "Z1779ParFchHorUltimaConsultaLicenci"), 0);
  					n1779ParFchHorUltimaConsultaLicenci = ((DateTime.MinValue==A1779ParFchHorUltimaConsultaLicenci) ? true : false);
  					Z1780ParIntervaloConsultaLicencia = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1780ParIntervaloConsultaLicencia"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1781ParMostraComunGCP = StringUtil.StrToBool( cgiGet( "Z1781ParMostraComunGCP"));
  					Z1836ParDiaLimiteInactivaciones = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1836ParDiaLimiteInactivaciones"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1837ParDiaLimiteActivaciones = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1837ParDiaLimiteActivaciones"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1842ParVerHASHNovo = cgiGet( "Z1842ParVerHASHNovo");
  					n1842ParVerHASHNovo = ((String.IsNullOrEmpty(StringUtil.RTrim( A1842ParVerHASHNovo))) ? true : false);
  					Z1843ParVerHASHNovoSimplificado = cgiGet( "Z1843ParVerHASHNovoSimplificado");
  					n1843ParVerHASHNovoSimplificado = ((String.IsNullOrEmpty(StringUtil.RTrim( A1843ParVerHASHNovoSimplificado))) ? true : false);
  					Z1921ParIntervaloNotificacoes = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1921ParIntervaloNotificacoes"), ",", "."), 18, MidpointRounding.ToEven));
  					Z2182ParMigraUsuarios = cgiGet( "Z2182ParMigraUsuarios");
  					Z2186ParFormatoV221 = cgiGet( "Z2186ParFormatoV221");
  					Z2224ParConManualVerDGI = cgiGet( "Z2224ParConManualVerDGI");
  					Z2262ParFormatoV232 = cgiGet( "Z2262ParFormatoV232");
  					Z2267ParFormatoV233 = cgiGet( "Z2267ParFormatoV233");
  					Z2285ParFormatoV24 = cgiGet( "Z2285ParFormatoV24");
  					Z2268ParLogHabilitado = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z2268ParLogHabilitado"), ",", "."), 18, MidpointRounding.ToEven));
  					n2268ParLogHabilitado = ((0==A2268ParLogHabilitado) ? true : false);
  					Z2281ParPerEnvConRepDiario = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z2281ParPerEnvConRepDiario"), ",", "."), 18, MidpointRounding.ToEven));
  					Z2283ParMaxArqExportacao = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z2283ParMaxArqExportacao"), ",", "."), 18, MidpointRounding.ToEven));
  					n2283ParMaxArqExportacao = ((0==A2283ParMaxArqExportacao) ? true : false);
  					Z2284ParPerArqExportacao = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z2284ParPerArqExportacao"), ",", "."), 18, MidpointRounding.ToEven));
  					n2284ParPerArqExportacao = ((0==A2284ParPerArqExportacao) ? true : false);
  					Z2295ParBlkTransient = cgiGet( "Z2295ParBlkTransient");
  					n2295ParBlkTransient = ((String.IsNullOrEmpty(StringUtil.RTrim( A2295ParBlkTransient))) ? true : false);
  					Z2296ParBlkPermanent = cgiGet( "Z2296ParBlkPermanent");
  					n2296ParBlkPermanent = ((String.IsNullOrEmpty(StringUtil.RTrim( A2296ParBlkPermanent))) ? true : false);
  					Z2297ParBlkUndetermined = cgiGet( "Z2297ParBlkUndetermined");
  					n2297ParBlkUndetermined = ((String.IsNullOrEmpty(StringUtil.RTrim( A2297ParBlkUndetermined))) ? true : false);
  					Z2323ParSsoGoogleDominios = cgiGet( "Z2323ParSsoGoogleDominios");
  					n2323ParSsoGoogleDominios = ((String.IsNullOrEmpty(StringUtil.RTrim( A2323ParSsoGoogleDominios))) ? true : false);
  					Z2378ParFormatoV25 = cgiGet( "Z2378ParFormatoV25");
  					Z2324ParSsoGoogleDominiosBloqueados = cgiGet( "Z2324ParSsoGoogleDominiosBloqueados");
  					n2324ParSsoGoogleDominiosBloqueados = ((String.IsNullOrEmpty(StringUtil.RTrim( A2324ParSsoGoogleDominiosBloqueados))) ? true : false);
  					Z2505ParUseBMSCoreValidations = cgiGet( "Z2505ParUseBMSCoreValidations");
  					Z2543ParHabilitaLogsElastic = cgiGet( "Z2543ParHabilitaLogsElastic");
  					n2543ParHabilitaLogsElastic = ((String.IsNullOrEmpty(StringUtil.RTrim( A2543ParHabilitaLogsElastic))) ? true : false);
  					Z2544ParNivelLogsElastic = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z2544ParNivelLogsElastic"), ",", "."), 18, MidpointRounding.ToEven));
  					n2544ParNivelLogsElastic = ((0==A2544ParNivelLogsElastic) ? true : false);
  					Z822ParWsvInvFirma = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z822ParWsvInvFirma"), ",", "."), 18, MidpointRounding.ToEven));
  					Z820ParWsvDorraVia = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z820ParWsvDorraVia"), ",", "."), 18, MidpointRounding.ToEven));
  					Z1008ParWsvInvWeb = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1008ParWsvInvWeb"), ",", "."), 18, MidpointRounding.ToEven));
  					n1008ParWsvInvWeb = ((0==A1008ParWsvInvWeb) ? true : false);
  					// From here the A fields are filled from the same Z-named hidden fields, so
  					// before any control is read each of these A values equals its Z value. Many
  					// are assigned again further down from upper-case hidden names, and that later
  					// read is the value they keep.
  					A503ParMetodoAuthLDAP = cgiGet( "Z503ParMetodoAuthLDAP");
  					A504ParServidorLDAP = cgiGet( "Z504ParServidorLDAP");
  					A505ParPortaLDAP = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z505ParPortaLDAP"), ",", "."), 18, MidpointRounding.ToEven));
  					A506ParSegurancaLDAP = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z506ParSegurancaLDAP"), ",", "."), 18, MidpointRounding.ToEven));
  					A825ParEndDorraviaWeb = cgiGet( "Z825ParEndDorraviaWeb");
  					A811ParVerSistema = cgiGet( "Z811ParVerSistema");
  					// Each null flag here is first cleared and then computed again from the new
  					// value, so the final flag depends only on that value. An all-space string
  					// ends true and any text with a visible character ends false.
  					n811ParVerSistema = false;
  					n811ParVerSistema = ((String.IsNullOrEmpty(StringUtil.RTrim( A811ParVerSistema))) ? true : false);
  					A828ParProxyUser = cgiGet( "Z828ParProxyUser");
  					A829ParProxyRealm = cgiGet( "Z829ParProxyRealm");
  					A830ParProxyPort = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z830ParProxyPort"), ",", "."), 18, MidpointRounding.ToEven));
  					A831ParProxyPassword = cgiGet( "Z831ParProxyPassword");
  					A832ParProxyMethod = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z832ParProxyMethod"), ",", "."), 18, MidpointRounding.ToEven));
  					A833ParProxyHost = cgiGet( "Z833ParProxyHost");
  					A834ParProxy = cgiGet( "Z834ParProxy");
  					A877ParKfiIxdavel = cgiGet( "Z877ParKfiIxdavel");
  					n877ParKfiIxdavel = false;
  					n877ParKfiIxdavel = ((String.IsNullOrEmpty(StringUtil.RTrim( A877ParKfiIxdavel))) ? true : false);
  					// The bool is taken from the Z-named field for now. It is replaced later from
  					// PARWEBSINCRONIZAR before it is hashed.
  					A996ParWebSincronizar = StringUtil.StrToBool( cgiGet( "Z996ParWebSincronizar"));
  					A1081ParUICotizacion = context.localUtil.CToN( cgiGet( "Z1081ParUICotizacion"), ",", ".");
  					n1081ParUICotizacion = false;
  					n1081ParUICotizacion = ((Convert.ToDecimal(0)==A1081ParUICotizacion) ? true : false);
  					A1085ParVerHASH = cgiGet( "Z1085ParVerHASH");
  					n1085ParVerHASH = false;
  					n1085ParVerHASH = ((String.IsNullOrEmpty(StringUtil.RTrim( A1085ParVerHASH))) ? true : false);
  					A1086ParFchHorCambiado = context.localUtil.CToT( cgiGet( "Z1086ParFchHorCambiado"), 0);
  					n1086ParFchHorCambiado = false;
  					n1086ParFchHorCambiado = ((DateTime.MinValue==A1086ParFchHorCambiado) ? true : false);
  					A1324ParVerDatabase = context.localUtil.CToN( cgiGet( "Z1324ParVerDatabase"), ",", ".");
  					n1324ParVerDatabase = false;
  					n1324ParVerDatabase = ((Convert.ToDecimal(0)==A1324ParVerDatabase) ? true : false);
  					A1436ParBMSDtaHraErro = context.localUtil.CToT( cgiGet( "Z1436ParBMSDtaHraErro"), 0);
  					n1436ParBMSDtaHraErro = false;
  					n1436ParBMSDtaHraErro = ((DateTime.MinValue==A1436ParBMSDtaHraErro) ? true : false);
  					// The version counter is cast to long from the Z-named field. Its flag is then
  					// computed again, so 0 sets it.
  					A1526ParVerDados = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1526ParVerDados"), ",", "."), 18, MidpointRounding.ToEven));
  					n1526ParVerDados = false;
  					n1526ParVerDados = ((0==A1526ParVerDados) ? true : false);
  					A1540ParDtaHraErrComMigrate = context.localUtil.CToT( cgiGet( "Z1540ParDtaHraErrComMigrate"), 0);
  					n1540ParDtaHraErrComMigrate = false;
  					n1540ParDtaHraErrComMigrate = ((DateTime.MinValue==A1540ParDtaHraErrComMigrate) ? true : false);
  					A1542ParQtdEmailEmpresa = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1542ParQtdEmailEmpresa"), ",", "."), 18, MidpointRounding.ToEven));
  					n1542ParQtdEmailEmpresa = false;
  					n1542ParQtdEmailEmpresa = ((0==A1542ParQtdEmailEmpresa) ? true : false);
  					A1649ParFormatoV19 = cgiGet( "Z1649ParFormatoV19");
  					n1649ParFormatoV19 = false;
  					n1649ParFormatoV19 = ((String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19))) ? true : false);
  					A1651ParUtiPelnora130 = StringUtil.StrToBool( cgiGet( "Z1651ParUtiPelnora130"));
  					A1657ParSolicitaLicensaBMS = cgiGet( "Z1657ParSolicitaLicensaBMS");
  					A1679ParVersaoSincInHouse = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1679ParVersaoSincInHouse"), ",", "."), 18, MidpointRounding.ToEven));
  					A1710ParDtaHraTarPerComEmitidos = context.localUtil.CToT( cgiGet( "Z1710ParDtaHraTarPerComEmitidos"), 0);
  					n1710ParDtaHraTarPerComEmitidos = false;
  					n1710ParDtaHraTarPerComEmitidos = ((DateTime.MinValue==A1710ParDtaHraTarPerComEmitidos) ? true : false);
  					A1712ParWsvNubeBusca = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1712ParWsvNubeBusca"), ",", "."), 18, MidpointRounding.ToEven));
  					n1712ParWsvNubeBusca = false;
  					n1712ParWsvNubeBusca = ((0==A1712ParWsvNubeBusca) ? true : false);
  					A1713ParWsvNubeEnvia = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1713ParWsvNubeEnvia"), ",", "."), 18, MidpointRounding.ToEven));
  					n1713ParWsvNubeEnvia = false;
  					n1713ParWsvNubeEnvia = ((0==A1713ParWsvNubeEnvia) ? true : false);
  					A1763ParTipoDorraVia = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z1763ParTipoDorraVia"), ",", "."), 18, MidpointRounding.ToEven));
  					n1763ParTipoDorraVia = false;
  					n1763ParTipoDorraVia = ((0==A1763ParTipoDorraVia) ? true : false);
  					A1764ParSincNubeIntentos = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1764ParSincNubeIntentos"), ",", "."), 18, MidpointRounding.ToEven));
  					// The Guid is copied from the Z-named hidden field. Its flag is true only for
  					// Guid.Empty, so any other parsed Guid clears it.
  					A1774ParIdentificadorDorraVia = StringUtil.StrToGuid( cgiGet( "Z1774ParIdentificadorDorraVia"));
  					n1774ParIdentificadorDorraVia = false;
  					n1774ParIdentificadorDorraVia = ((Guid.Empty==A1774ParIdentificadorDorraVia) ? true : false);
  					A1777ParWsvNubeConsultaSocio = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1777ParWsvNubeConsultaSocio"), ",", "."), 18, MidpointRounding.ToEven));
  					n1777ParWsvNubeConsultaSocio = false;
  					n1777ParWsvNubeConsultaSocio = ((0==A1777ParWsvNubeConsultaSocio) ? true : false);
  					A1778ParFchHorErroConsultaLicencia = context.localUtil.CToT( cgiGet( "Z1778ParFchHorErroConsultaLicencia"), 0);
  					n1778ParFchHorErroConsultaLicencia = false;
  					n1778ParFchHorErroConsultaLicencia = ((DateTime.MinValue==A1778ParFchHorErroConsultaLicencia) ? true : false);
  					A1779ParFchHorUltimaConsultaLicenci = context.localUtil.CToT( cgiGet( "Z1779ParFchHorUltimaConsultaLicenci"), 0);
  					n1779ParFchHorUltimaConsultaLicenci = false;
  					n1779ParFchHorUltimaConsultaLicenci = ((DateTime.MinValue==A1779ParFchHorUltimaConsultaLicenci) ? true : false);
  					A1842ParVerHASHNovo = cgiGet( "Z1842ParVerHASHNovo");
  					n1842ParVerHASHNovo = false;
  					n1842ParVerHASHNovo = ((String.IsNullOrEmpty(StringUtil.RTrim( A1842ParVerHASHNovo))) ? true : false);
  					A1843ParVerHASHNovoSimplificado = cgiGet( "Z1843ParVerHASHNovoSimplificado");
  					n1843ParVerHASHNovoSimplificado = false;
  					n1843ParVerHASHNovoSimplificado = ((String.IsNullOrEmpty(StringUtil.RTrim( A1843ParVerHASHNovoSimplificado))) ? true : false);
  					A2182ParMigraUsuarios = cgiGet( "Z2182ParMigraUsuarios");
  					A2268ParLogHabilitado = (short)(Math.Round( context.localUtil.CToN( cgiGet( "Z2268ParLogHabilitado"), ",", "."), 18, MidpointRounding.ToEven));
  					n2268ParLogHabilitado = false;
  					n2268ParLogHabilitado = ((0==A2268ParLogHabilitado) ? true : false);
  					A2505ParUseBMSCoreValidations = cgiGet( "Z2505ParUseBMSCoreValidations");
  					A822ParWsvInvFirma = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z822ParWsvInvFirma"), ",", "."), 18, MidpointRounding.ToEven));
  					A820ParWsvDorraVia = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z820ParWsvDorraVia"), ",", "."), 18, MidpointRounding.ToEven));
  					A1008ParWsvInvWeb = (long)(Math.Round( context.localUtil.CToN( cgiGet( "Z1008ParWsvInvWeb"), ",", "."), 18, MidpointRounding.ToEven));
  					n1008ParWsvInvWeb = false;
  					n1008ParWsvInvWeb = ((0==A1008ParWsvInvWeb) ? true : false);
  					// In this method only twelve fields get an O value, each read from its own
  					// O-named hidden field and kept apart from both Z and A. The null flags set
  					// between these lines are taken from the A values, not the O values.
  					O225ParRutDGI = cgiGet( "O225ParRutDGI");
  					O246ParDirArquivos = cgiGet( "O246ParDirArquivos");
  					O503ParMetodoAuthLDAP = cgiGet( "O503ParMetodoAuthLDAP");
  					O504ParServidorLDAP = cgiGet( "O504ParServidorLDAP");
  					O505ParPortaLDAP = (short)(Math.Round( context.localUtil.CToN( cgiGet( "O505ParPortaLDAP"), ",", "."), 18, MidpointRounding.ToEven));
  					O1081ParUICotizacion = context.localUtil.CToN( cgiGet( "O1081ParUICotizacion"), ",", ".");
  					n1081ParUICotizacion = ((Convert.ToDecimal(0)==A1081ParUICotizacion) ? true : false);
  					O1637ParAlgoritmoFirma = (short)(Math.Round( context.localUtil.CToN( cgiGet( "O1637ParAlgoritmoFirma"), ",", "."), 18, MidpointRounding.ToEven));
  					O2186ParFormatoV221 = cgiGet( "O2186ParFormatoV221");
  					O1656ParValToleranciaMontos = context.localUtil.CToN( cgiGet( "O1656ParValToleranciaMontos"), ",", ".");
  					O552ParFusoHorario = cgiGet( "O552ParFusoHorario");
  					n552ParFusoHorario = ((String.IsNullOrEmpty(StringUtil.RTrim( A552ParFusoHorario))) ? true : false);
  					O2066ParDGIFueraServicio = cgiGet( "O2066ParDGIFueraServicio");
  					O1612ParTipoActualizacionConector = (short)(Math.Round( context.localUtil.CToN( cgiGet( "O1612ParTipoActualizacionConector"), ",", "."), 18, MidpointRounding.ToEven));
  					// Form-level state comes next: IsConfirmed and IsModified as numbers, the mode
  					// from the hidden field Mode, and Gx_BScreen from vGXBSCREEN. The Gx_mode read
  					// here is later added to the hash text.
  					IsConfirmed = (short)(Math.Round( context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
  					IsModified = (short)(Math.Round( context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
  					Gx_mode = cgiGet( "Mode");
  					Gx_BScreen = (short)(Math.Round( context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
  					// AV variables are read from v-prefixed hidden fields. They carry no null flag
  					// and are not among the hashed values.
  					AV25TarAtiva = cgiGet( "vTARATIVA");
  					// The upper-case hidden names now overwrite the A values loaded from the
  					// Z-named fields above. For the fields that are also added to the hash
  					// collection, these are the values that get hashed and compared.
  					A1763ParTipoDorraVia = (short)(Math.Round( context.localUtil.CToN( cgiGet( "PARTIPODORRAVIA"), ",", "."), 18, MidpointRounding.ToEven));
  					n1763ParTipoDorraVia = ((0==A1763ParTipoDorraVia) ? true : false);
  					A2505ParUseBMSCoreValidations = cgiGet( "PARUSEBMSCOREVALIDATIONS");
  					A2182ParMigraUsuarios = cgiGet( "PARMIGRAUSUARIOS");
  					A1764ParSincNubeIntentos = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARSINCNUBEINTENTOS"), ",", "."), 18, MidpointRounding.ToEven));
  					A1679ParVersaoSincInHouse = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARVERSAOSINCINHOUSE"), ",", "."), 18, MidpointRounding.ToEven));
  					A1657ParSolicitaLicensaBMS = cgiGet( "PARSOLICITALICENSABMS");
  					// A1651ParUtiPelnora130 is read from the hidden field PARUTIHNUC130. That
  					// value is what goes into the hash entry ParUtiPelnora130.
  					A1651ParUtiPelnora130 = StringUtil.StrToBool( cgiGet( "PARUTIHNUC130"));
  					A1649ParFormatoV19 = cgiGet( "PARFORMATOV19");
  					n1649ParFormatoV19 = ((String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19))) ? true : false);
  					// The database version is a decimal kept unrounded. It is hashed with the
  					// ZZZZZZ9.99 picture, so only two decimals reach the checked text.
  					A1324ParVerDatabase = context.localUtil.CToN( cgiGet( "PARVERDATABASE"), ",", ".");
  					n1324ParVerDatabase = ((Convert.ToDecimal(0)==A1324ParVerDatabase) ? true : false);
  					A996ParWebSincronizar = StringUtil.StrToBool( cgiGet( "PARWEBSINCRONIZAR"));
  					A506ParSegurancaLDAP = (short)(Math.Round( context.localUtil.CToN( cgiGet( "PARSEGURANCALDAP"), ",", "."), 18, MidpointRounding.ToEven));
  					AV47AuxVersao = cgiGet( "vAUXVERSAO");
  					AV46NumeroVersao = context.localUtil.CToN( cgiGet( "vNUMEROVERSAO"), ",", ".");
  					AV59Pgmname = cgiGet( "vPGMNAME");
  					A503ParMetodoAuthLDAP = cgiGet( "PARMETODOAUTHLDAP");
  					A504ParServidorLDAP = cgiGet( "PARSERVIDORLDAP");
  					A505ParPortaLDAP = (short)(Math.Round( context.localUtil.CToN( cgiGet( "PARPORTALDAP"), ",", "."), 18, MidpointRounding.ToEven));
  					A1081ParUICotizacion = context.localUtil.CToN( cgiGet( "PARUICOTIZACION"), ",", ".");
  					n1081ParUICotizacion = ((Convert.ToDecimal(0)==A1081ParUICotizacion) ? true : false);
  					A825ParEndDorraviaWeb = cgiGet( "PARENDDORRAVIAWEB");
  					A811ParVerSistema = cgiGet( "PARVERSISTEMA");
  					n811ParVerSistema = ((String.IsNullOrEmpty(StringUtil.RTrim( A811ParVerSistema))) ? true : false);
  					A828ParProxyUser = cgiGet( "PARPROXYUSER");
  					A829ParProxyRealm = cgiGet( "PARPROXYREALM");
  					A830ParProxyPort = (short)(Math.Round( context.localUtil.CToN( cgiGet( "PARPROXYPORT"), ",", "."), 18, MidpointRounding.ToEven));
  					A831ParProxyPassword = cgiGet( "PARPROXYPASSWORD");
  					A832ParProxyMethod = (short)(Math.Round( context.localUtil.CToN( cgiGet( "PARPROXYMETHOD"), ",", "."), 18, MidpointRounding.ToEven));
  					A833ParProxyHost = cgiGet( "PARPROXYHOST");
  					A834ParProxy = cgiGet( "PARPROXY");
  					A877ParKfiIxdavel = cgiGet( "PARKFIIXDAVEL");
  					n877ParKfiIxdavel = ((String.IsNullOrEmpty(StringUtil.RTrim( A877ParKfiIxdavel))) ? true : false);
  					A1085ParVerHASH = cgiGet( "PARVERHASH");
  					n1085ParVerHASH = ((String.IsNullOrEmpty(StringUtil.RTrim( A1085ParVerHASH))) ? true : false);
  					A1086ParFchHorCambiado = context.localUtil.CToT( cgiGet( "PARFCHHORCAMBIADO"), 0);
  					n1086ParFchHorCambiado = ((DateTime.MinValue==A1086ParFchHorCambiado) ? true : false);
  					A1436ParBMSDtaHraErro = context.localUtil.CToT( cgiGet( "PARBMSDTAHRAERRO"), 0);
  					n1436ParBMSDtaHraErro = ((DateTime.MinValue==A1436ParBMSDtaHraErro) ? true : false);
  					A1526ParVerDados = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARVERDADOS"), ",", "."), 18, MidpointRounding.ToEven));
  					n1526ParVerDados = ((0==A1526ParVerDados) ? true : false);
  					A1540ParDtaHraErrComMigrate = context.localUtil.CToT( cgiGet( "PARDTAHRAERRCOMMIGRATE"), 0);
  					n1540ParDtaHraErrComMigrate = ((DateTime.MinValue==A1540ParDtaHraErrComMigrate) ? true : false);
  					A1542ParQtdEmailEmpresa = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARQTDEMAILEMPRESA"), ",", "."), 18, MidpointRounding.ToEven));
  					n1542ParQtdEmailEmpresa = ((0==A1542ParQtdEmailEmpresa) ? true : false);
  					A1710ParDtaHraTarPerComEmitidos = context.localUtil.CToT( cgiGet( "PARDTAHRATARPERCOMEMITIDOS"), 0);
  					n1710ParDtaHraTarPerComEmitidos = ((DateTime.MinValue==A1710ParDtaHraTarPerComEmitidos) ? true : false);
  					A1712ParWsvNubeBusca = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARWSVNUBEBUSCA"), ",", "."), 18, MidpointRounding.ToEven));
  					n1712ParWsvNubeBusca = ((0==A1712ParWsvNubeBusca) ? true : false);
  					A1713ParWsvNubeEnvia = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARWSVNUBEENVIA"), ",", "."), 18, MidpointRounding.ToEven));
  					n1713ParWsvNubeEnvia = ((0==A1713ParWsvNubeEnvia) ? true : false);
  					A1774ParIdentificadorDorraVia = StringUtil.StrToGuid( cgiGet( "PARIDENTIFICADORDORRAVIA"));
  					n1774ParIdentificadorDorraVia = ((Guid.Empty==A1774ParIdentificadorDorraVia) ? true : false);
  					A1777ParWsvNubeConsultaSocio = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARWSVNUBECONSULTASOCIO"), ",", "."), 18, MidpointRounding.ToEven));
  					n1777ParWsvNubeConsultaSocio = ((0==A1777ParWsvNubeConsultaSocio) ? true : false);
  					A1778ParFchHorErroConsultaLicencia = context.localUtil.CToT( cgiGet( "PARFCHHORERROCONSULTALICENCIA"), 0);
  					n1778ParFchHorErroConsultaLicencia = ((DateTime.MinValue==A1778ParFchHorErroConsultaLicencia) ? true : false);
  					A1779ParFchHorUltimaConsultaLicenci = context.localUtil.CToT( cgiGet( "PARFCHHORULTIMACONSULTALICENCI"), 0);
  					n1779ParFchHorUltimaConsultaLicenci = ((DateTime.MinValue==A1779ParFchHorUltimaConsultaLicenci) ? true : false);
  					A1842ParVerHASHNovo = cgiGet( "PARVERHASHNOVO");
  					n1842ParVerHASHNovo = ((String.IsNullOrEmpty(StringUtil.RTrim( A1842ParVerHASHNovo))) ? true : false);
  					A1843ParVerHASHNovoSimplificado = cgiGet( "PARVERHASHNOVOSIMPLIFICADO");
  					n1843ParVerHASHNovoSimplificado = ((String.IsNullOrEmpty(StringUtil.RTrim( A1843ParVerHASHNovoSimplificado))) ? true : false);
  					A2268ParLogHabilitado = (short)(Math.Round( context.localUtil.CToN( cgiGet( "PARLOGHABILITADO"), ",", "."), 18, MidpointRounding.ToEven));
  					n2268ParLogHabilitado = ((0==A2268ParLogHabilitado) ? true : false);
  					// These two fields are read only from their own hidden names, with no Z
  					// counterpart in this method, and they are not hashed. Each flag is cleared
  					// and then computed from the value.
  					A2367ParDatosBMSCore = cgiGet( "PARDATOSBMSCORE");
  					n2367ParDatosBMSCore = false;
  					n2367ParDatosBMSCore = ((String.IsNullOrEmpty(StringUtil.RTrim( A2367ParDatosBMSCore))) ? true : false);
  					A2373ParEmpNovFluEnvConsulta = cgiGet( "PAREMPNOVFLUENVCONSULTA");
  					n2373ParEmpNovFluEnvConsulta = false;
  					n2373ParEmpNovFluEnvConsulta = ((String.IsNullOrEmpty(StringUtil.RTrim( A2373ParEmpNovFluEnvConsulta))) ? true : false);
  					A822ParWsvInvFirma = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARWSVINVFIRMA"), ",", "."), 18, MidpointRounding.ToEven));
  					A820ParWsvDorraVia = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARWSVDORRAVIA"), ",", "."), 18, MidpointRounding.ToEven));
  					A1008ParWsvInvWeb = (long)(Math.Round( context.localUtil.CToN( cgiGet( "PARWSVINVWEB"), ",", "."), 18, MidpointRounding.ToEven));
  					n1008ParWsvInvWeb = ((0==A1008ParWsvInvWeb) ? true : false);
  					// The three description fields come from hidden fields with no flag and stay
  					// out of the hash collection.
  					A823ParWsvInvFirDescricao = cgiGet( "PARWSVINVFIRDESCRICAO");
  					A821ParWsvInvDescricao = cgiGet( "PARWSVINVDESCRICAO");
  					A1009ParWsvInvWebDescricao = cgiGet( "PARWSVINVWEBDESCRICAO");
  					AV61Pgmdesc = cgiGet( "vPGMDESC");
  					// The image control's file name and type start out from hidden fields. If the
  					// image control posts a value, further down they are replaced by the values
  					// from CGIGetFileName and CGIGetFileType.
  					edtParImagemLogin_Filename = cgiGet( "PARIMAGEMLOGIN_Filename");
  					edtParImagemLogin_Filetype = cgiGet( "PARIMAGEMLOGIN_Filetype");
  					// The visible controls are read from here on. Each A field is passed to
  					// AssignAttri by name right after it is set. A number rejected by a range
  					// check is reported through AssignAttri as 0.
  					A246ParDirArquivos = cgiGet( edtParDirArquivos_Internalname);
  					AssignAttri("", false, "A246ParDirArquivos", A246ParDirArquivos);
  					// A combo box gets its CurrentValue and its A field from the same posted text.
  					// Numeric combos parse that text with NumberUtil.Val using "." and then round
  					// and cast like other numbers. Str(value, 1, 0) then formats the result as one
  					// digit with no decimals.
  					cmbParWebTipo.CurrentValue = cgiGet( cmbParWebTipo_Internalname);
  					A994ParWebTipo = (short)(Math.Round( NumberUtil.Val( cgiGet( cmbParWebTipo_Internalname), "."), 18, MidpointRounding.ToEven));
  					AssignAttri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
  					// The time-zone combo clears its null flag, passes the value to AssignAttri,
  					// and then sets the flag from the value. The flag itself is never passed to
  					// AssignAttri.
  					cmbParFusoHorario.CurrentValue = cgiGet( cmbParFusoHorario_Internalname);
  					A552ParFusoHorario = cgiGet( cmbParFusoHorario_Internalname);
  					n552ParFusoHorario = false;
  					AssignAttri("", false, "A552ParFusoHorario", A552ParFusoHorario);
  					n552ParFusoHorario = ((String.IsNullOrEmpty(StringUtil.RTrim( A552ParFusoHorario))) ? true : false);
  					// Range check for a four-digit field. The text is parsed twice, once for each
  					// bound. Outside 0..9999, GXM_badnum is queued against PARQTDDOCREQUISICAO,
  					// AnyError and wbErr are set, focus moves to the control and the value becomes
  					// 0. Inside the range the cast cannot overflow a short, because 9999 fits.
  					// Example: a posted 12000 is rejected and stored as 0.
  					if ( ( context.localUtil.CToN( cgiGet( edtParQtdDocRequisicao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdDocRequisicao_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARQTDDOCREQUISICAO");
  						AnyError = 1;
  						GX_FocusControl = edtParQtdDocRequisicao_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						// The error branch clears n1541, and the line after the if sets it again
  						// from the value. So a rejected 12000 ends as 0 with the null flag true.
  						A1541ParQtdDocRequisicao = 0;
  						n1541ParQtdDocRequisicao = false;
  						AssignAttri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrimStr( (decimal)(A1541ParQtdDocRequisicao), 4, 0));
  					}
  					else
  					{
  						A1541ParQtdDocRequisicao = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParQtdDocRequisicao_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						n1541ParQtdDocRequisicao = false;
  						AssignAttri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrimStr( (decimal)(A1541ParQtdDocRequisicao), 4, 0));
  					}
  					// This runs after both branches. An accepted 0 also sets the flag, while an
  					// accepted 25 clears it.
  					n1541ParQtdDocRequisicao = ((0==A1541ParQtdDocRequisicao) ? true : false);
  					// Same pattern with an upper bound of 9999999 for an int field, which fits an
  					// int. This field has no null flag, so a rejected value leaves only the 0 and
  					// the queued error behind.
  					if ( ( context.localUtil.CToN( cgiGet( edtParQtdRangoAnular_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParQtdRangoAnular_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARQTDRANGOANULAR");
  						AnyError = 1;
  						GX_FocusControl = edtParQtdRangoAnular_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A1650ParQtdRangoAnular = 0;
  						AssignAttri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0));
  					}
  					else
  					{
  						A1650ParQtdRangoAnular = (int)(Math.Round( context.localUtil.CToN( cgiGet( edtParQtdRangoAnular_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						AssignAttri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrimStr( (decimal)(A1650ParQtdRangoAnular), 7, 0));
  					}
  					// The notification interval uses the same 0..9999 check as above. It has no
  					// null flag.
  					if ( ( context.localUtil.CToN( cgiGet( edtParIntervaloNotificacoes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParIntervaloNotificacoes_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARINTERVALONOTIFICACOES");
  						AnyError = 1;
  						GX_FocusControl = edtParIntervaloNotificacoes_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A1921ParIntervaloNotificacoes = 0;
  						AssignAttri("", false, "A1921ParIntervaloNotificacoes", StringUtil.LTrimStr( (decimal)(A1921ParIntervaloNotificacoes), 4, 0));
  					}
  					else
  					{
  						A1921ParIntervaloNotificacoes = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParIntervaloNotificacoes_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						AssignAttri("", false, "A1921ParIntervaloNotificacoes", StringUtil.LTrimStr( (decimal)(A1921ParIntervaloNotificacoes), 4, 0));
  					}
  					// Plain string combos take the posted text as it is. This method makes no
  					// range or list check on them.
  					cmbParValidacaoSincOffline.CurrentValue = cgiGet( cmbParValidacaoSincOffline_Internalname);
  					A1561ParValidacaoSincOffline = cgiGet( cmbParValidacaoSincOffline_Internalname);
  					AssignAttri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
  					cmbParIntCBD.CurrentValue = cgiGet( cmbParIntCBD_Internalname);
  					A1546ParIntCBD = cgiGet( cmbParIntCBD_Internalname);
  					n1546ParIntCBD = false;
  					AssignAttri("", false, "A1546ParIntCBD", A1546ParIntCBD);
  					n1546ParIntCBD = ((String.IsNullOrEmpty(StringUtil.RTrim( A1546ParIntCBD))) ? true : false);
  					cmbParNovosRecursosPELNORA130.CurrentValue = cgiGet( cmbParNovosRecursosPELNORA130_Internalname);
  					A1655ParNovosRecursosPELNORA130 = cgiGet( cmbParNovosRecursosPELNORA130_Internalname);
  					AssignAttri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
  					// Checkbox values are turned into bools with StrToBool. The three environment
  					// flags are read one by one, and this method does not enforce any relation
  					// among them.
  					A1587ParAmbienteTesting = StringUtil.StrToBool( cgiGet( chkParAmbienteTesting_Internalname));
  					AssignAttri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
  					A1589ParAmbienteProducao = StringUtil.StrToBool( cgiGet( chkParAmbienteProducao_Internalname));
  					AssignAttri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
  					A1588ParAmbienteHomologacao = StringUtil.StrToBool( cgiGet( chkParAmbienteHomologacao_Internalname));
  					AssignAttri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
  					cmbParLogRequisicoes.CurrentValue = cgiGet( cmbParLogRequisicoes_Internalname);
  					A1510ParLogRequisicoes = cgiGet( cmbParLogRequisicoes_Internalname);
  					n1510ParLogRequisicoes = false;
  					AssignAttri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
  					n1510ParLogRequisicoes = ((String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes))) ? true : false);
  					cmbParMostraComunGCP.CurrentValue = cgiGet( cmbParMostraComunGCP_Internalname);
  					A1781ParMostraComunGCP = StringUtil.StrToBool( cgiGet( cmbParMostraComunGCP_Internalname));
  					AssignAttri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
  					// Nullable combos follow the same order each time: clear the flag, assign,
  					// call AssignAttri, then compute the flag from the value.
  					cmbParHabilitaLogsElastic.CurrentValue = cgiGet( cmbParHabilitaLogsElastic_Internalname);
  					A2543ParHabilitaLogsElastic = cgiGet( cmbParHabilitaLogsElastic_Internalname);
  					n2543ParHabilitaLogsElastic = false;
  					AssignAttri("", false, "A2543ParHabilitaLogsElastic", A2543ParHabilitaLogsElastic);
  					n2543ParHabilitaLogsElastic = ((String.IsNullOrEmpty(StringUtil.RTrim( A2543ParHabilitaLogsElastic))) ? true : false);
  					cmbParNivelLogsElastic.CurrentValue = cgiGet( cmbParNivelLogsElastic_Internalname);
  					A2544ParNivelLogsElastic = (short)(Math.Round( NumberUtil.Val( cgiGet( cmbParNivelLogsElastic_Internalname), "."), 18, MidpointRounding.ToEven));
  					n2544ParNivelLogsElastic = false;
  					AssignAttri("", false, "A2544ParNivelLogsElastic", StringUtil.Str( (decimal)(A2544ParNivelLogsElastic), 1, 0));
  					n2544ParNivelLogsElastic = ((0==A2544ParNivelLogsElastic) ? true : false);
  					cmbParGoogleAnalAtivado.CurrentValue = cgiGet( cmbParGoogleAnalAtivado_Internalname);
  					A2501ParGoogleAnalAtivado = cgiGet( cmbParGoogleAnalAtivado_Internalname);
  					n2501ParGoogleAnalAtivado = false;
  					AssignAttri("", false, "A2501ParGoogleAnalAtivado", A2501ParGoogleAnalAtivado);
  					n2501ParGoogleAnalAtivado = ((String.IsNullOrEmpty(StringUtil.RTrim( A2501ParGoogleAnalAtivado))) ? true : false);
  					// Free-text fields use the same clear, assign, AssignAttri, recompute sequence
  					// as the nullable combos.
  					A2502ParGoogleAnalScript = cgiGet( edtParGoogleAnalScript_Internalname);
  					n2502ParGoogleAnalScript = false;
  					AssignAttri("", false, "A2502ParGoogleAnalScript", A2502ParGoogleAnalScript);
  					n2502ParGoogleAnalScript = ((String.IsNullOrEmpty(StringUtil.RTrim( A2502ParGoogleAnalScript))) ? true : false);
  					cmbParSsoGoogle.CurrentValue = cgiGet( cmbParSsoGoogle_Internalname);
  					A2321ParSsoGoogle = cgiGet( cmbParSsoGoogle_Internalname);
  					n2321ParSsoGoogle = false;
  					AssignAttri("", false, "A2321ParSsoGoogle", A2321ParSsoGoogle);
  					n2321ParSsoGoogle = ((String.IsNullOrEmpty(StringUtil.RTrim( A2321ParSsoGoogle))) ? true : false);
  					cmbParSsoGoogleUsuarios.CurrentValue = cgiGet( cmbParSsoGoogleUsuarios_Internalname);
  					// The numeric combo value is formatted with LTrimStr at length 2 and no
  					// decimals for AssignAttri. A 0 sets the null flag.
  					A2322ParSsoGoogleUsuarios = (short)(Math.Round( NumberUtil.Val( cgiGet( cmbParSsoGoogleUsuarios_Internalname), "."), 18, MidpointRounding.ToEven));
  					n2322ParSsoGoogleUsuarios = false;
  					AssignAttri("", false, "A2322ParSsoGoogleUsuarios", StringUtil.LTrimStr( (decimal)(A2322ParSsoGoogleUsuarios), 2, 0));
  					n2322ParSsoGoogleUsuarios = ((0==A2322ParSsoGoogleUsuarios) ? true : false);
  					A2323ParSsoGoogleDominios = cgiGet( edtParSsoGoogleDominios_Internalname);
  					n2323ParSsoGoogleDominios = false;
  					AssignAttri("", false, "A2323ParSsoGoogleDominios", A2323ParSsoGoogleDominios);
  					n2323ParSsoGoogleDominios = ((String.IsNullOrEmpty(StringUtil.RTrim( A2323ParSsoGoogleDominios))) ? true : false);
  					A2324ParSsoGoogleDominiosBloqueados = cgiGet( edtParSsoGoogleDominiosBloqueados_Internalname);
  					n2324ParSsoGoogleDominiosBloqueados = false;
  					AssignAttri("", false, "A2324ParSsoGoogleDominiosBloqueados", A2324ParSsoGoogleDominiosBloqueados);
  					n2324ParSsoGoogleDominiosBloqueados = ((String.IsNullOrEmpty(StringUtil.RTrim( A2324ParSsoGoogleDominiosBloqueados))) ? true : false);
  					cmbParVersaoRECAPTCHA.CurrentValue = cgiGet( cmbParVersaoRECAPTCHA_Internalname);
  					// The version combo is parsed with NumberUtil.Val and cast to short. Zero sets
  					// its flag, as with the other numeric combos.
  					A2375ParVersaoRECAPTCHA = (short)(Math.Round( NumberUtil.Val( cgiGet( cmbParVersaoRECAPTCHA_Internalname), "."), 18, MidpointRounding.ToEven));
  					n2375ParVersaoRECAPTCHA = false;
  					AssignAttri("", false, "A2375ParVersaoRECAPTCHA", StringUtil.LTrimStr( (decimal)(A2375ParVersaoRECAPTCHA), 4, 0));
  					n2375ParVersaoRECAPTCHA = ((0==A2375ParVersaoRECAPTCHA) ? true : false);
  					A2376ParProjectIDRECAPTCHA = cgiGet( edtParProjectIDRECAPTCHA_Internalname);
  					n2376ParProjectIDRECAPTCHA = false;
  					AssignAttri("", false, "A2376ParProjectIDRECAPTCHA", A2376ParProjectIDRECAPTCHA);
  					n2376ParProjectIDRECAPTCHA = ((String.IsNullOrEmpty(StringUtil.RTrim( A2376ParProjectIDRECAPTCHA))) ? true : false);
  					A2374ParAPIKeyRECAPTCHA = cgiGet( edtParAPIKeyRECAPTCHA_Internalname);
  					n2374ParAPIKeyRECAPTCHA = false;
  					AssignAttri("", false, "A2374ParAPIKeyRECAPTCHA", A2374ParAPIKeyRECAPTCHA);
  					n2374ParAPIKeyRECAPTCHA = ((String.IsNullOrEmpty(StringUtil.RTrim( A2374ParAPIKeyRECAPTCHA))) ? true : false);
  					A1707ParSiteKeyRECAPTCHA = cgiGet( edtParSiteKeyRECAPTCHA_Internalname);
  					n1707ParSiteKeyRECAPTCHA = false;
  					AssignAttri("", false, "A1707ParSiteKeyRECAPTCHA", A1707ParSiteKeyRECAPTCHA);
  					n1707ParSiteKeyRECAPTCHA = ((String.IsNullOrEmpty(StringUtil.RTrim( A1707ParSiteKeyRECAPTCHA))) ? true : false);
  					A1708ParSecretKeyRECAPTCHA = cgiGet( edtParSecretKeyRECAPTCHA_Internalname);
  					n1708ParSecretKeyRECAPTCHA = false;
  					AssignAttri("", false, "A1708ParSecretKeyRECAPTCHA", A1708ParSecretKeyRECAPTCHA);
  					n1708ParSecretKeyRECAPTCHA = ((String.IsNullOrEmpty(StringUtil.RTrim( A1708ParSecretKeyRECAPTCHA))) ? true : false);
  					// The score is a decimal bounded by 0 and 0.99 and stored without rounding or
  					// a cast. A posted 0.5 is accepted and formatted with length 3 and two
  					// decimals. A posted 1 exceeds 0.99, is replaced by 0, and the flag computed
  					// after the if ends true.
  					if ( ( context.localUtil.CToN( cgiGet( edtParScoreRECAPTCHA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParScoreRECAPTCHA_Internalname), ",", ".") > Convert.ToDecimal( 0.99 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARSCORERECAPTCHA");
  						AnyError = 1;
  						GX_FocusControl = edtParScoreRECAPTCHA_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A2377ParScoreRECAPTCHA = 0;
  						n2377ParScoreRECAPTCHA = false;
  						AssignAttri("", false, "A2377ParScoreRECAPTCHA", StringUtil.LTrimStr( A2377ParScoreRECAPTCHA, 3, 2));
  					}
  					else
  					{
  						A2377ParScoreRECAPTCHA = context.localUtil.CToN( cgiGet( edtParScoreRECAPTCHA_Internalname), ",", ".");
  						n2377ParScoreRECAPTCHA = false;
  						AssignAttri("", false, "A2377ParScoreRECAPTCHA", StringUtil.LTrimStr( A2377ParScoreRECAPTCHA, 3, 2));
  					}
  					n2377ParScoreRECAPTCHA = ((Convert.ToDecimal(0)==A2377ParScoreRECAPTCHA) ? true : false);
  					// The upper bound of 99999 fits the int cast. The flag is computed again after
  					// either branch, so a rejected value and a posted 0 end in the same state
  					// apart from the queued error.
  					if ( ( context.localUtil.CToN( cgiGet( edtParExpLimite_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParExpLimite_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PAREXPLIMITE");
  						AnyError = 1;
  						GX_FocusControl = edtParExpLimite_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A995ParExpLimite = 0;
  						n995ParExpLimite = false;
  						AssignAttri("", false, "A995ParExpLimite", StringUtil.LTrimStr( (decimal)(A995ParExpLimite), 5, 0));
  					}
  					else
  					{
  						A995ParExpLimite = (int)(Math.Round( context.localUtil.CToN( cgiGet( edtParExpLimite_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						n995ParExpLimite = false;
  						AssignAttri("", false, "A995ParExpLimite", StringUtil.LTrimStr( (decimal)(A995ParExpLimite), 5, 0));
  					}
  					n995ParExpLimite = ((0==A995ParExpLimite) ? true : false);
  					// The bound 9999999999 needs a long literal because it exceeds the int range.
  					// For the same reason the accepted branch casts to long.
  					if ( ( context.localUtil.CToN( cgiGet( edtParMaxArqExportacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParMaxArqExportacao_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARMAXARQEXPORTACAO");
  						AnyError = 1;
  						GX_FocusControl = edtParMaxArqExportacao_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A2283ParMaxArqExportacao = 0;
  						n2283ParMaxArqExportacao = false;
  						AssignAttri("", false, "A2283ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(A2283ParMaxArqExportacao), 10, 0));
  					}
  					else
  					{
  						A2283ParMaxArqExportacao = (long)(Math.Round( context.localUtil.CToN( cgiGet( edtParMaxArqExportacao_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						n2283ParMaxArqExportacao = false;
  						AssignAttri("", false, "A2283ParMaxArqExportacao", StringUtil.LTrimStr( (decimal)(A2283ParMaxArqExportacao), 10, 0));
  					}
  					n2283ParMaxArqExportacao = ((0==A2283ParMaxArqExportacao) ? true : false);
  					// The export period repeats the 0..9999 check and then computes its flag from
  					// the result.
  					if ( ( context.localUtil.CToN( cgiGet( edtParPerArqExportacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParPerArqExportacao_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARPERARQEXPORTACAO");
  						AnyError = 1;
  						GX_FocusControl = edtParPerArqExportacao_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A2284ParPerArqExportacao = 0;
  						n2284ParPerArqExportacao = false;
  						AssignAttri("", false, "A2284ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(A2284ParPerArqExportacao), 4, 0));
  					}
  					else
  					{
  						A2284ParPerArqExportacao = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParPerArqExportacao_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						n2284ParPerArqExportacao = false;
  						AssignAttri("", false, "A2284ParPerArqExportacao", StringUtil.LTrimStr( (decimal)(A2284ParPerArqExportacao), 4, 0));
  					}
  					n2284ParPerArqExportacao = ((0==A2284ParPerArqExportacao) ? true : false);
  					// This bound is 999, which matches the length 3 passed to LTrimStr when the
  					// value is passed to AssignAttri.
  					if ( ( context.localUtil.CToN( cgiGet( edtParIntervaloConsultaLicencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParIntervaloConsultaLicencia_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARINTERVALOCONSULTALICENCIA");
  						AnyError = 1;
  						GX_FocusControl = edtParIntervaloConsultaLicencia_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A1780ParIntervaloConsultaLicencia = 0;
  						AssignAttri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0));
  					}
  					else
  					{
  						A1780ParIntervaloConsultaLicencia = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParIntervaloConsultaLicencia_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						AssignAttri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrimStr( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0));
  					}
  					// The inactivation day limit uses 0..9999 with no null flag. A rejected value
  					// stays 0.
  					if ( ( context.localUtil.CToN( cgiGet( edtParDiaLimiteInactivaciones_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParDiaLimiteInactivaciones_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARDIALIMITEINACTIVACIONES");
  						AnyError = 1;
  						GX_FocusControl = edtParDiaLimiteInactivaciones_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A1836ParDiaLimiteInactivaciones = 0;
  						AssignAttri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0));
  					}
  					else
  					{
  						A1836ParDiaLimiteInactivaciones = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParDiaLimiteInactivaciones_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						AssignAttri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrimStr( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0));
  					}
  					// The activation day limit repeats the same 0..9999 check, with no flag.
  					if ( ( context.localUtil.CToN( cgiGet( edtParDiaLimiteActivaciones_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParDiaLimiteActivaciones_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARDIALIMITEACTIVACIONES");
  						AnyError = 1;
  						GX_FocusControl = edtParDiaLimiteActivaciones_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A1837ParDiaLimiteActivaciones = 0;
  						AssignAttri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0));
  					}
  					else
  					{
  						A1837ParDiaLimiteActivaciones = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParDiaLimiteActivaciones_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						AssignAttri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrimStr( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0));
  					}
  					// The daily report period is the last of the 0..9999 checks in this group, and
  					// it has no null flag.
  					if ( ( context.localUtil.CToN( cgiGet( edtParPerEnvConRepDiario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParPerEnvConRepDiario_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARPERENVCONREPDIARIO");
  						AnyError = 1;
  						GX_FocusControl = edtParPerEnvConRepDiario_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A2281ParPerEnvConRepDiario = 0;
  						AssignAttri("", false, "A2281ParPerEnvConRepDiario", StringUtil.LTrimStr( (decimal)(A2281ParPerEnvConRepDiario), 4, 0));
  					}
  					else
  					{
  						A2281ParPerEnvConRepDiario = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParPerEnvConRepDiario_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						AssignAttri("", false, "A2281ParPerEnvConRepDiario", StringUtil.LTrimStr( (decimal)(A2281ParPerEnvConRepDiario), 4, 0));
  					}
  					// The three block-setting combos are nullable strings and follow the usual
  					// flag sequence.
  					cmbParBlkTransient.CurrentValue = cgiGet( cmbParBlkTransient_Internalname);
  					A2295ParBlkTransient = cgiGet( cmbParBlkTransient_Internalname);
  					n2295ParBlkTransient = false;
  					AssignAttri("", false, "A2295ParBlkTransient", A2295ParBlkTransient);
  					n2295ParBlkTransient = ((String.IsNullOrEmpty(StringUtil.RTrim( A2295ParBlkTransient))) ? true : false);
  					cmbParBlkPermanent.CurrentValue = cgiGet( cmbParBlkPermanent_Internalname);
  					A2296ParBlkPermanent = cgiGet( cmbParBlkPermanent_Internalname);
  					n2296ParBlkPermanent = false;
  					AssignAttri("", false, "A2296ParBlkPermanent", A2296ParBlkPermanent);
  					n2296ParBlkPermanent = ((String.IsNullOrEmpty(StringUtil.RTrim( A2296ParBlkPermanent))) ? true : false);
  					cmbParBlkUndetermined.CurrentValue = cgiGet( cmbParBlkUndetermined_Internalname);
  					A2297ParBlkUndetermined = cgiGet( cmbParBlkUndetermined_Internalname);
  					n2297ParBlkUndetermined = false;
  					AssignAttri("", false, "A2297ParBlkUndetermined", A2297ParBlkUndetermined);
  					n2297ParBlkUndetermined = ((String.IsNullOrEmpty(StringUtil.RTrim( A2297ParBlkUndetermined))) ? true : false);
  					cmbParTipoActualizacionConector.CurrentValue = cgiGet( cmbParTipoActualizacionConector_Internalname);
  					A1612ParTipoActualizacionConector = (short)(Math.Round( NumberUtil.Val( cgiGet( cmbParTipoActualizacionConector_Internalname), "."), 18, MidpointRounding.ToEven));
  					AssignAttri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
  					// Here CToT is called with one argument, while the hidden-field reads above
  					// pass 0. TToC then formats the value for AssignAttri using the given sizes
  					// and the "/", ":" and " " separators.
  					A1611ParFchHorActualizacionConector = context.localUtil.CToT( cgiGet( edtParFchHorActualizacionConector_Internalname));
  					n1611ParFchHorActualizacionConector = false;
  					AssignAttri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
  					// AV35 is read from its own control, separate from A1611 just above, so the
  					// two can hold different values after this post.
  					AV35ParFchHorActualizacionConector = context.localUtil.CToT( cgiGet( edtavParfchhoractualizacionconector_Internalname));
  					AssignAttri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
  					cmbParActualizarCorreoReceptor.CurrentValue = cgiGet( cmbParActualizarCorreoReceptor_Internalname);
  					A1594ParActualizarCorreoReceptor = cgiGet( cmbParActualizarCorreoReceptor_Internalname);
  					AssignAttri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
  					// The mail update interval uses the 0..9999 check with no null flag.
  					if ( ( context.localUtil.CToN( cgiGet( edtParActualizarCorreoIntervalo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParActualizarCorreoIntervalo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARACTUALIZARCORREOINTERVALO");
  						AnyError = 1;
  						GX_FocusControl = edtParActualizarCorreoIntervalo_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A1595ParActualizarCorreoIntervalo = 0;
  						AssignAttri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0));
  					}
  					else
  					{
  						A1595ParActualizarCorreoIntervalo = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParActualizarCorreoIntervalo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  						AssignAttri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrimStr( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0));
  					}
  					cmbParDGIFueraServicio.CurrentValue = cgiGet( cmbParDGIFueraServicio_Internalname);
  					A2066ParDGIFueraServicio = cgiGet( cmbParDGIFueraServicio_Internalname);
  					AssignAttri("", false, "A2066ParDGIFueraServicio", A2066ParDGIFueraServicio);
  					// The status combo is numeric and nullable, so a selected 0 sets its flag.
  					cmbParStatusDGI.CurrentValue = cgiGet( cmbParStatusDGI_Internalname);
  					A1537ParStatusDGI = (short)(Math.Round( NumberUtil.Val( cgiGet( cmbParStatusDGI_Internalname), "."), 18, MidpointRounding.ToEven));
  					n1537ParStatusDGI = false;
  					AssignAttri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
  					n1537ParStatusDGI = ((0==A1537ParStatusDGI) ? true : false);
  					// A2067 is read here and again just before its hash entry is added. The second
  					// read supplies the hashed value, and both reads use the same control.
  					A2067ParStatusDGILastCheck = context.localUtil.CToT( cgiGet( edtParStatusDGILastCheck_Internalname));
  					n2067ParStatusDGILastCheck = false;
  					AssignAttri("", false, "A2067ParStatusDGILastCheck", context.localUtil.TToC( A2067ParStatusDGILastCheck, 8, 5, 0, 3, "/", ":", " "));
  					A225ParRutDGI = cgiGet( edtParRutDGI_Internalname);
  					AssignAttri("", false, "A225ParRutDGI", A225ParRutDGI);
  					A1319ParRutDGITestes = cgiGet( edtParRutDGITestes_Internalname);
  					AssignAttri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
  					// The format combos each hold a string and have no null flag. None of them is
  					// hashed.
  					cmbParFormatoV21.CurrentValue = cgiGet( cmbParFormatoV21_Internalname);
  					A2003ParFormatoV21 = cgiGet( cmbParFormatoV21_Internalname);
  					AssignAttri("", false, "A2003ParFormatoV21", A2003ParFormatoV21);
  					cmbParFormatoV221.CurrentValue = cgiGet( cmbParFormatoV221_Internalname);
  					A2186ParFormatoV221 = cgiGet( cmbParFormatoV221_Internalname);
  					AssignAttri("", false, "A2186ParFormatoV221", A2186ParFormatoV221);
  					cmbParFormatoV232.CurrentValue = cgiGet( cmbParFormatoV232_Internalname);
  					A2262ParFormatoV232 = cgiGet( cmbParFormatoV232_Internalname);
  					AssignAttri("", false, "A2262ParFormatoV232", A2262ParFormatoV232);
  					cmbParFormatoV233.CurrentValue = cgiGet( cmbParFormatoV233_Internalname);
  					A2267ParFormatoV233 = cgiGet( cmbParFormatoV233_Internalname);
  					AssignAttri("", false, "A2267ParFormatoV233", A2267ParFormatoV233);
  					cmbParFormatoV24.CurrentValue = cgiGet( cmbParFormatoV24_Internalname);
  					A2285ParFormatoV24 = cgiGet( cmbParFormatoV24_Internalname);
  					AssignAttri("", false, "A2285ParFormatoV24", A2285ParFormatoV24);
  					cmbParFormatoV25.CurrentValue = cgiGet( cmbParFormatoV25_Internalname);
  					A2378ParFormatoV25 = cgiGet( cmbParFormatoV25_Internalname);
  					AssignAttri("", false, "A2378ParFormatoV25", A2378ParFormatoV25);
  					cmbParAlgoritmoFirma.CurrentValue = cgiGet( cmbParAlgoritmoFirma_Internalname);
  					A1637ParAlgoritmoFirma = (short)(Math.Round( NumberUtil.Val( cgiGet( cmbParAlgoritmoFirma_Internalname), "."), 18, MidpointRounding.ToEven));
  					AssignAttri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
  					// The tolerance is bounded by 0 and 9.99, kept as a decimal, and formatted
  					// with length 4 and two decimals. A posted 10 is rejected and becomes 0.
  					if ( ( context.localUtil.CToN( cgiGet( edtParValToleranciaMontos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParValToleranciaMontos_Internalname), ",", ".") > Convert.ToDecimal( 9.99 )) )
  					{
  						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARVALTOLERANCIAMONTOS");
  						AnyError = 1;
  						GX_FocusControl = edtParValToleranciaMontos_Internalname;
  						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  						wbErr = true;
  						A1656ParValToleranciaMontos = 0;
  						AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
  					}
  					else
  					{
  						A1656ParValToleranciaMontos = context.localUtil.CToN( cgiGet( edtParValToleranciaMontos_Internalname), ",", ".");
  						AssignAttri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrimStr( A1656ParValToleranciaMontos, 4, 2));
  					}
  					cmbParConManualVerDGI.CurrentValue = cgiGet( cmbParConManualVerDGI_Internalname);
  					A2224ParConManualVerDGI = cgiGet( cmbParConManualVerDGI_Internalname);
  					AssignAttri("", false, "A2224ParConManualVerDGI", A2224ParConManualVerDGI);
  					// The image value clears its flag and computes it again. An empty value
  					// triggers the hidden-field fallback further down.
  					A2616ParImagemLogin = cgiGet( edtParImagemLogin_Internalname);
  					n2616ParImagemLogin = false;
  					AssignAttri("", false, "A2616ParImagemLogin", A2616ParImagemLogin);
  					n2616ParImagemLogin = ((String.IsNullOrEmpty(StringUtil.RTrim( A2616ParImagemLogin))) ? true : false);
  					// AV21 and AV43 are read from their own controls and passed to AssignAttri.
  					// Neither carries a flag.
  					AV21Versao = cgiGet( edtavVersao_Internalname);
  					AssignAttri("", false, "AV21Versao", AV21Versao);
  					A1084ParVerConector = cgiGet( edtParVerConector_Internalname);
  					n1084ParVerConector = false;
  					AssignAttri("", false, "A1084ParVerConector", A1084ParVerConector);
  					AV43StrVersaoXSD = cgiGet( edtavStrversaoxsd_Internalname);
  					AssignAttri("", false, "AV43StrVersaoXSD", AV43StrVersaoXSD);
  					// The XSD version is cast to short without a range check. Its flag is cleared
  					// here and not computed again in this method.
  					A1603ParVerXSD = (short)(Math.Round( context.localUtil.CToN( cgiGet( edtParVerXSD_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  					n1603ParVerXSD = false;
  					AssignAttri("", false, "A1603ParVerXSD", StringUtil.LTrimStr( (decimal)(A1603ParVerXSD), 3, 0));
  					A1610ParFchHorActualizacionVersion = context.localUtil.CToT( cgiGet( edtParFchHorActualizacionVersion_Internalname));
  					n1610ParFchHorActualizacionVersion = false;
  					AssignAttri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
  					A1180ParFchHorSncDGIRucEmisores = context.localUtil.CToT( cgiGet( edtParFchHorSncDGIRucEmisores_Internalname));
  					n1180ParFchHorSncDGIRucEmisores = false;
  					AssignAttri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
  					A1765ParSincNubeFchHoraUlt = context.localUtil.CToT( cgiGet( edtParSincNubeFchHoraUlt_Internalname));
  					n1765ParSincNubeFchHoraUlt = false;
  					AssignAttri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
  					// The key is the last control read. A signed token of its value, formatted
  					// with the ZZZZZZZZZ9 picture, is then written as the gxhash_PARCODIGO hidden
  					// field.
  					A224ParCodigo = (long)(Math.Round( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
  					AssignAttri("", false, "A224ParCodigo", StringUtil.LTrimStr( (decimal)(A224ParCodigo), 10, 0));
  					GxWebStd.gx_hidden_field( context, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
  					// When the image control posted a value, the file name and type come from the
  					// upload and replace the hidden-field values read earlier.
  					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A2616ParImagemLogin)) )
  					{
  						edtParImagemLogin_Filename = CGIGetFileName( edtParImagemLogin_Internalname);
  						edtParImagemLogin_Filetype = CGIGetFileType( edtParImagemLogin_Internalname);
  					}
  					// Fallback: if the control posted no value, the image comes from the
  					// PARIMAGEMLOGIN_gxBlob hidden field and its flag is computed again. If that
  					// field is empty too, the flag ends true.
  					if ( String.IsNullOrEmpty(StringUtil.RTrim( A2616ParImagemLogin)) )
  					{
  						GXCCtlgxBlob = "PARIMAGEMLOGIN_gxBlob";
  						A2616ParImagemLogin = cgiGet( GXCCtlgxBlob);
  						n2616ParImagemLogin = false;
  						n2616ParImagemLogin = ((String.IsNullOrEmpty(StringUtil.RTrim( A2616ParImagemLogin))) ? true : false);
  					}
  					// The site key is fetched before the collection is built, and it is passed to
  					// the hash check below.
  					GXKey = Crypto.GetSiteKey( );
  					// The collection is built fresh on each post. It starts with the fixed salt
  					// entry "hshsalt" = "hshGALRORIO", so the same values hashed for a different
  					// program give a different string.
  					forbiddenHiddens = new GXProperties();
  					forbiddenHiddens.Add("hshsalt", "hshGALRORIO");
  					// Four values are read again from their controls just before being hashed.
  					// This makes each hashed entry match the control value at this point.
  					A2067ParStatusDGILastCheck = context.localUtil.CToT( cgiGet( edtParStatusDGILastCheck_Internalname));
  					n2067ParStatusDGILastCheck = false;
  					AssignAttri("", false, "A2067ParStatusDGILastCheck", context.localUtil.TToC( A2067ParStatusDGILastCheck, 8, 5, 0, 3, "/", ":", " "));
  					// This date-time uses the 99/99/99 99:99 picture, while the next two use
  					// 99/99/9999 99:99. Any change to a picture here changes the text handed to
  					// CheckEncryptedHash.
  					forbiddenHiddens.Add("ParStatusDGILastCheck", context.localUtil.Format(A2067ParStatusDGILastCheck, "99/99/99 99:99"));
  					A1084ParVerConector = cgiGet( edtParVerConector_Internalname);
  					n1084ParVerConector = false;
  					AssignAttri("", false, "A1084ParVerConector", A1084ParVerConector);
  					forbiddenHiddens.Add("ParVerConector", StringUtil.RTrim( context.localUtil.Format( A1084ParVerConector, "")));
  					A1180ParFchHorSncDGIRucEmisores = context.localUtil.CToT( cgiGet( edtParFchHorSncDGIRucEmisores_Internalname));
  					n1180ParFchHorSncDGIRucEmisores = false;
  					AssignAttri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
  					forbiddenHiddens.Add("ParFchHorSncDGIRucEmisores", context.localUtil.Format(A1180ParFchHorSncDGIRucEmisores, "99/99/9999 99:99"));
  					A1765ParSincNubeFchHoraUlt = context.localUtil.CToT( cgiGet( edtParSincNubeFchHoraUlt_Internalname));
  					n1765ParSincNubeFchHoraUlt = false;
  					AssignAttri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
  					forbiddenHiddens.Add("ParSincNubeFchHoraUlt", context.localUtil.Format(A1765ParSincNubeFchHoraUlt, "99/99/9999 99:99"));
  					// The mode is part of the checked text, so a post whose Mode hidden field
  					// differs from the hashed one fails the check.
  					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
  					forbiddenHiddens.Add("ParMetodoAuthLDAP", StringUtil.RTrim( context.localUtil.Format( A503ParMetodoAuthLDAP, "")));
  					forbiddenHiddens.Add("ParServidorLDAP", StringUtil.RTrim( context.localUtil.Format( A504ParServidorLDAP, "")));
  					// Numbers are added through Format with pictures such as ZZZ9 or 9. The text
  					// being compared is therefore the formatted form, not the raw number.
  					forbiddenHiddens.Add("ParPortaLDAP", context.localUtil.Format( (decimal)(A505ParPortaLDAP), "ZZZ9"));
  					forbiddenHiddens.Add("ParSegurancaLDAP", context.localUtil.Format( (decimal)(A506ParSegurancaLDAP), "9"));
  					forbiddenHiddens.Add("ParWsvInvFirma", context.localUtil.Format( (decimal)(A822ParWsvInvFirma), "ZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParWsvDorraVia", context.localUtil.Format( (decimal)(A820ParWsvDorraVia), "ZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParWsvInvWeb", context.localUtil.Format( (decimal)(A1008ParWsvInvWeb), "ZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParEndDorraviaWeb", StringUtil.RTrim( context.localUtil.Format( A825ParEndDorraviaWeb, "")));
  					forbiddenHiddens.Add("ParVerSistema", StringUtil.RTrim( context.localUtil.Format( A811ParVerSistema, "")));
  					forbiddenHiddens.Add("ParProxyUser", StringUtil.RTrim( context.localUtil.Format( A828ParProxyUser, "")));
  					forbiddenHiddens.Add("ParProxyRealm", StringUtil.RTrim( context.localUtil.Format( A829ParProxyRealm, "")));
  					forbiddenHiddens.Add("ParProxyPort", context.localUtil.Format( (decimal)(A830ParProxyPort), "ZZZ9"));
  					// The proxy password is one of the checked values. On failure its entry is
  					// replaced before the collection is logged.
  					forbiddenHiddens.Add("ParProxyPassword", StringUtil.RTrim( context.localUtil.Format( A831ParProxyPassword, "")));
  					forbiddenHiddens.Add("ParProxyMethod", context.localUtil.Format( (decimal)(A832ParProxyMethod), "9"));
  					forbiddenHiddens.Add("ParProxyHost", StringUtil.RTrim( context.localUtil.Format( A833ParProxyHost, "")));
  					forbiddenHiddens.Add("ParProxy", StringUtil.RTrim( context.localUtil.Format( A834ParProxy, "")));
  					forbiddenHiddens.Add("ParKfiIxdavel", StringUtil.RTrim( context.localUtil.Format( A877ParKfiIxdavel, "")));
  					// Bools go in through BoolToStr and the Guid through ToString. Strings are
  					// added after Format with an empty picture and RTrim.
  					forbiddenHiddens.Add("ParWebSincronizar", StringUtil.BoolToStr( A996ParWebSincronizar));
  					forbiddenHiddens.Add("ParUICotizacion", context.localUtil.Format( A1081ParUICotizacion, "ZZ9.9999"));
  					forbiddenHiddens.Add("ParVerHASH", StringUtil.RTrim( context.localUtil.Format( A1085ParVerHASH, "")));
  					forbiddenHiddens.Add("ParFchHorCambiado", context.localUtil.Format(A1086ParFchHorCambiado, "99/99/99 99:99"));
  					forbiddenHiddens.Add("ParVerDatabase", context.localUtil.Format( A1324ParVerDatabase, "ZZZZZZ9.99"));
  					forbiddenHiddens.Add("ParBMSDtaHraErro", context.localUtil.Format(A1436ParBMSDtaHraErro, "99/99/99 99:99"));
  					forbiddenHiddens.Add("ParVerDados", context.localUtil.Format( (decimal)(A1526ParVerDados), "ZZZZZZZZZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParDtaHraErrComMigrate", context.localUtil.Format(A1540ParDtaHraErrComMigrate, "99/99/99 99:99"));
  					forbiddenHiddens.Add("ParQtdEmailEmpresa", context.localUtil.Format( (decimal)(A1542ParQtdEmailEmpresa), "ZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParFormatoV19", StringUtil.RTrim( context.localUtil.Format( A1649ParFormatoV19, "")));
  					forbiddenHiddens.Add("ParUtiPelnora130", StringUtil.BoolToStr( A1651ParUtiPelnora130));
  					forbiddenHiddens.Add("ParSolicitaLicensaBMS", StringUtil.RTrim( context.localUtil.Format( A1657ParSolicitaLicensaBMS, "")));
  					forbiddenHiddens.Add("ParVersaoSincInHouse", context.localUtil.Format( (decimal)(A1679ParVersaoSincInHouse), "ZZZZZZZZZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParDtaHraTarPerComEmitidos", context.localUtil.Format(A1710ParDtaHraTarPerComEmitidos, "99/99/99 99:99"));
  					forbiddenHiddens.Add("ParWsvNubeBusca", context.localUtil.Format( (decimal)(A1712ParWsvNubeBusca), "ZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParWsvNubeEnvia", context.localUtil.Format( (decimal)(A1713ParWsvNubeEnvia), "ZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParTipoDorraVia", context.localUtil.Format( (decimal)(A1763ParTipoDorraVia), "9"));
  					forbiddenHiddens.Add("ParSincNubeIntentos", context.localUtil.Format( (decimal)(A1764ParSincNubeIntentos), "ZZZZZZZZZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParIdentificadorDorraVia", A1774ParIdentificadorDorraVia.ToString());
  					forbiddenHiddens.Add("ParWsvNubeConsultaSocio", context.localUtil.Format( (decimal)(A1777ParWsvNubeConsultaSocio), "ZZZZZZZZZ9"));
  					forbiddenHiddens.Add("ParFchHorErroConsultaLicencia", context.localUtil.Format(A1778ParFchHorErroConsultaLicencia, "99/99/99 99:99"));
  					forbiddenHiddens.Add("ParFchHorUltimaConsultaLicenci", context.localUtil.Format(A1779ParFchHorUltimaConsultaLicenci, "99/99/99 99:99"));
  					forbiddenHiddens.Add("ParVerHASHNovo", StringUtil.RTrim( context.localUtil.Format( A1842ParVerHASHNovo, "")));
  					forbiddenHiddens.Add("ParVerHASHNovoSimplificado", StringUtil.RTrim( context.localUtil.Format( A1843ParVerHASHNovoSimplificado, "")));
  					forbiddenHiddens.Add("ParMigraUsuarios", StringUtil.RTrim( context.localUtil.Format( A2182ParMigraUsuarios, "")));
  					forbiddenHiddens.Add("ParLogHabilitado", context.localUtil.Format( (decimal)(A2268ParLogHabilitado), "ZZZ9"));
  					forbiddenHiddens.Add("ParUseBMSCoreValidations", StringUtil.RTrim( context.localUtil.Format( A2505ParUseBMSCoreValidations, "")));
  					// The posted hash is read only after the collection holds every entry.
  					hsh = cgiGet( "hsh");
  					// CheckEncryptedHash receives the collection's ToString text, the posted hsh
  					// and the site key. A false result means the text and the posted hash do not
  					// match, and the request goes no further.
  					if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
  					{
  						// The password entry is overwritten with *** before the collection is
  						// written to the error log as JSON.
  						forbiddenHiddens.Set("ParProxyPassword", "***");
  						GXUtil.WriteLogError("galrorio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
  						// The response gets status 403, a short HTML body and a log line. AnyError
  						// is set before the return, so standaloneNotModal is never reached on this
  						// path.
  						GxWebError = 1;
  						context.HttpContext.Response.StatusDescription = 403.ToString();
  						context.HttpContext.Response.StatusCode = 403;
  						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
  						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
  						context.WriteHtmlText( "<p /><hr />") ;
  						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
  						AnyError = 1;
  						return  ;
  					}
  					// This is reached only when the hash check passes, so the posted values read
  					// above are all in place when it runs.
  					standaloneNotModal( ) ;
  				}
  				else
  				{
  					// For requests other than POST, standaloneNotModal runs first, before the mode
  					// and key are settled.
  					standaloneNotModal( ) ;
  					// The viewer parameter forces display mode and loads the record named by the
  					// ParCodigo request parameter.
  					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
  					{
  						Gx_mode = "DSP";
  						AssignAttri("", false, "Gx_mode", Gx_mode);
  						// The key is parsed with NumberUtil.Val and cast to long. Then the same
  						// kind of signed token written in the POST branch is written for this key.
  						A224ParCodigo = (long)(Math.Round( NumberUtil.Val( GetPar( "ParCodigo"), "."), 18, MidpointRounding.ToEven));
  						AssignAttri("", false, "A224ParCodigo", StringUtil.LTrimStr( (decimal)(A224ParCodigo), 10, 0));
  						GxWebStd.gx_hidden_field( context, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
  						getEqualNoModal( ) ;
  						// Gx_mode is set to DSP again after getEqualNoModal. So the mode is DSP
  						// when the buttons are disabled and standaloneModal runs.
  						Gx_mode = "DSP";
  						AssignAttri("", false, "Gx_mode", Gx_mode);
  						disable_std_buttons( ) ;
  						standaloneModal( ) ;
  					}
  					else
  					{
  						// In display mode, Gx_mode is set to UPD and then back to the saved value,
  						// with AssignAttri called each time. Gx_mode leaves this block as it
  						// entered.
  						if (IsDsp())
  						{
  							sMode31 = Gx_mode;
  							Gx_mode = "UPD";
  							AssignAttri("", false, "Gx_mode", Gx_mode);
  							Gx_mode = sMode31;
  							AssignAttri("", false, "Gx_mode", Gx_mode);
  						}
  						// standaloneModal runs for every mode on this path, including insert.
  						standaloneModal( ) ;
  						// Insert skips the lookup. The other modes load the record by the current
  						// key and check RcdFound31, which equals 1 when a record was found.
  						if ( ! ( IsIns( )) )
  						{
  							getByPrimaryKey( ) ;
  							if ( RcdFound31 == 1 )
  							{
  								// A delete goes through CONFIRM_0G0. Focus moves to the enter
  								// button only if that leaves AnyError at 0.
  								if ( IsDlt( ) )
  								{
  									/* Confirm record */
  									CONFIRM_0G0( ) ;
  									if ( AnyError == 0 )
  									{
  										GX_FocusControl = bttBtn_enter_Internalname;
  										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  									}
  								}
  							}
  							else
  							{
  								// A missing record in any mode other than insert queues
  								// GXM_noinsert against PARCODIGO, sets AnyError, and moves focus
  								// to the key field.
  								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "PARCODIGO");
  								AnyError = 1;
  								GX_FocusControl = edtParCodigo_Internalname;
  								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
  							}
  						}
  					}
  				}
  			}
		}

	}
}
