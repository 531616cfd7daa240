/*
 * Writes the end of the galrorio page's HTML form and answers the framework's questions about the
 * page. SendCloseFormHiddens emits hidden inputs that carry the Z- and O-prefixed copies of every
 * parameter, the confirmation flags, the signed mode and the current A-prefixed values, so all of
 * them are posted back with the next submit. RenderHtmlCloseForm calls it first and then adds the
 * remaining client state before it closes the form tag. RenderHtmlContent wraps Draw in a styled
 * body div, and GetSelfLink rebuilds this page's URL with the record key and mode encrypted into
 * the query string.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes one hidden input per value in a fixed order: the Z-prefixed members, the O-prefixed
      /// members, IsConfirmed and IsModified, the mode with its token, then page variables and the
      /// current A-prefixed attributes under their upper-case names. Each input keeps the member's
      /// text form, so any member added to the post-back round trip needs a matching line here.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Emits the integrity hashes before any field, so they sit at the top of this hidden
         // block.
         send_integrity_footer_hashes( ) ;
         // Numbers go through NToC with a total length and a decimal count, and LTrim then removes
         // any leading padding. For example, ParCodigo 7 with length 10 and no decimals is posted
         // as "7" and not as a space-padded string.
         GxWebStd.gx_hidden_field( context, "Z224ParCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z224ParCodigo), 10, 0, ",", "")));
         // Date-time members use TToC with "/" as the date separator, ":" as the time separator
         // and a space between date and time, so every timestamp field in this method shares one
         // text layout.
         GxWebStd.gx_hidden_field( context, "Z1611ParFchHorActualizacionConector", context.localUtil.TToC( Z1611ParFchHorActualizacionConector, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1603ParVerXSD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1603ParVerXSD), 3, 0, ",", "")));
         // RTrim drops trailing blanks from this character value; most other strings in this
         // method are written untrimmed.
         GxWebStd.gx_hidden_field( context, "Z225ParRutDGI", StringUtil.RTrim( Z225ParRutDGI));
         GxWebStd.gx_hidden_field( context, "Z1707ParSiteKeyRECAPTCHA", Z1707ParSiteKeyRECAPTCHA);
         GxWebStd.gx_hidden_field( context, "Z1708ParSecretKeyRECAPTCHA", Z1708ParSecretKeyRECAPTCHA);
         GxWebStd.gx_hidden_field( context, "Z1319ParRutDGITestes", StringUtil.RTrim( Z1319ParRutDGITestes));
         GxWebStd.gx_hidden_field( context, "Z246ParDirArquivos", Z246ParDirArquivos);
         GxWebStd.gx_hidden_field( context, "Z503ParMetodoAuthLDAP", Z503ParMetodoAuthLDAP);
         GxWebStd.gx_hidden_field( context, "Z504ParServidorLDAP", Z504ParServidorLDAP);
         GxWebStd.gx_hidden_field( context, "Z505ParPortaLDAP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z505ParPortaLDAP), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z506ParSegurancaLDAP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z506ParSegurancaLDAP), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z825ParEndDorraviaWeb", Z825ParEndDorraviaWeb);
         GxWebStd.gx_hidden_field( context, "Z552ParFusoHorario", Z552ParFusoHorario);
         GxWebStd.gx_hidden_field( context, "Z811ParVerSistema", Z811ParVerSistema);
         GxWebStd.gx_hidden_field( context, "Z828ParProxyUser", Z828ParProxyUser);
         GxWebStd.gx_hidden_field( context, "Z829ParProxyRealm", Z829ParProxyRealm);
         GxWebStd.gx_hidden_field( context, "Z830ParProxyPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z830ParProxyPort), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z831ParProxyPassword", Z831ParProxyPassword);
         GxWebStd.gx_hidden_field( context, "Z832ParProxyMethod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z832ParProxyMethod), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z833ParProxyHost", Z833ParProxyHost);
         GxWebStd.gx_hidden_field( context, "Z834ParProxy", Z834ParProxy);
         GxWebStd.gx_hidden_field( context, "Z877ParKfiIxdavel", Z877ParKfiIxdavel);
         GxWebStd.gx_hidden_field( context, "Z994ParWebTipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z994ParWebTipo), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z995ParExpLimite", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z995ParExpLimite), 5, 0, ",", "")));
         // Booleans use the dedicated boolean writer and not a numeric conversion.
         GxWebStd.gx_boolean_hidden_field( context, "Z996ParWebSincronizar", Z996ParWebSincronizar);
         // Length 7 with 4 decimals keeps four fractional digits, so a value such as 1.5 is
         // written with its decimals padded out.
         GxWebStd.gx_hidden_field( context, "Z1081ParUICotizacion", StringUtil.LTrim( StringUtil.NToC( Z1081ParUICotizacion, 7, 4, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1084ParVerConector", Z1084ParVerConector);
         GxWebStd.gx_hidden_field( context, "Z1085ParVerHASH", Z1085ParVerHASH);
         GxWebStd.gx_hidden_field( context, "Z1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( Z1180ParFchHorSncDGIRucEmisores, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1086ParFchHorCambiado", context.localUtil.TToC( Z1086ParFchHorCambiado, 10, 8, 0, 0, "/", ":", " "));
         // Two decimals are kept here, and ParValToleranciaMontos below uses the same decimal
         // count within a total length of 4.
         GxWebStd.gx_hidden_field( context, "Z1324ParVerDatabase", StringUtil.LTrim( StringUtil.NToC( Z1324ParVerDatabase, 10, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1436ParBMSDtaHraErro", context.localUtil.TToC( Z1436ParBMSDtaHraErro, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1510ParLogRequisicoes", Z1510ParLogRequisicoes);
         GxWebStd.gx_hidden_field( context, "Z1526ParVerDados", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1526ParVerDados), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1537ParStatusDGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1537ParStatusDGI), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1540ParDtaHraErrComMigrate", context.localUtil.TToC( Z1540ParDtaHraErrComMigrate, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1541ParQtdDocRequisicao", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1541ParQtdDocRequisicao), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1542ParQtdEmailEmpresa", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1542ParQtdEmailEmpresa), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1546ParIntCBD", Z1546ParIntCBD);
         GxWebStd.gx_hidden_field( context, "Z1561ParValidacaoSincOffline", Z1561ParValidacaoSincOffline);
         GxWebStd.gx_boolean_hidden_field( context, "Z1587ParAmbienteTesting", Z1587ParAmbienteTesting);
         GxWebStd.gx_boolean_hidden_field( context, "Z1588ParAmbienteHomologacao", Z1588ParAmbienteHomologacao);
         GxWebStd.gx_boolean_hidden_field( context, "Z1589ParAmbienteProducao", Z1589ParAmbienteProducao);
         GxWebStd.gx_hidden_field( context, "Z1594ParActualizarCorreoReceptor", Z1594ParActualizarCorreoReceptor);
         GxWebStd.gx_hidden_field( context, "Z1595ParActualizarCorreoIntervalo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1595ParActualizarCorreoIntervalo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1610ParFchHorActualizacionVersion", context.localUtil.TToC( Z1610ParFchHorActualizacionVersion, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1612ParTipoActualizacionConector", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1612ParTipoActualizacionConector), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1637ParAlgoritmoFirma", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1637ParAlgoritmoFirma), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1649ParFormatoV19", Z1649ParFormatoV19);
         GxWebStd.gx_hidden_field( context, "Z1650ParQtdRangoAnular", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1650ParQtdRangoAnular), 7, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "Z1651ParUtiPelnora130", Z1651ParUtiPelnora130);
         GxWebStd.gx_hidden_field( context, "Z1655ParNovosRecursosPELNORA130", Z1655ParNovosRecursosPELNORA130);
         GxWebStd.gx_hidden_field( context, "Z1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.NToC( Z1656ParValToleranciaMontos, 4, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1657ParSolicitaLicensaBMS", Z1657ParSolicitaLicensaBMS);
         GxWebStd.gx_hidden_field( context, "Z1679ParVersaoSincInHouse", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1679ParVersaoSincInHouse), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1710ParDtaHraTarPerComEmitidos", context.localUtil.TToC( Z1710ParDtaHraTarPerComEmitidos, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1712ParWsvNubeBusca", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1712ParWsvNubeBusca), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1713ParWsvNubeEnvia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1713ParWsvNubeEnvia), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1763ParTipoDorraVia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1763ParTipoDorraVia), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1764ParSincNubeIntentos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1764ParSincNubeIntentos), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1765ParSincNubeFchHoraUlt", context.localUtil.TToC( Z1765ParSincNubeFchHoraUlt, 10, 8, 0, 0, "/", ":", " "));
         // The identifier is written with ToString and not with NToC, which points to a
         // non-numeric type such as a Guid.
         GxWebStd.gx_hidden_field( context, "Z1774ParIdentificadorDorraVia", Z1774ParIdentificadorDorraVia.ToString());
         GxWebStd.gx_hidden_field( context, "Z1777ParWsvNubeConsultaSocio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1777ParWsvNubeConsultaSocio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1778ParFchHorErroConsultaLicencia", context.localUtil.TToC( Z1778ParFchHorErroConsultaLicencia, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1779ParFchHorUltimaConsultaLicenci", context.localUtil.TToC( Z1779ParFchHorUltimaConsultaLicenci, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1780ParIntervaloConsultaLicencia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1780ParIntervaloConsultaLicencia), 3, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "Z1781ParMostraComunGCP", Z1781ParMostraComunGCP);
         GxWebStd.gx_hidden_field( context, "Z1836ParDiaLimiteInactivaciones", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1836ParDiaLimiteInactivaciones), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1837ParDiaLimiteActivaciones", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1837ParDiaLimiteActivaciones), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1842ParVerHASHNovo", Z1842ParVerHASHNovo);
         GxWebStd.gx_hidden_field( context, "Z1843ParVerHASHNovoSimplificado", Z1843ParVerHASHNovoSimplificado);
         GxWebStd.gx_hidden_field( context, "Z822ParWsvInvFirma", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z822ParWsvInvFirma), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z820ParWsvDorraVia", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z820ParWsvDorraVia), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1008ParWsvInvWeb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1008ParWsvInvWeb), 10, 0, ",", "")));
         // The O-prefixed values form a second, shorter set that covers only a subset of the
         // parameters, and they are posted back next to the Z copies.
         GxWebStd.gx_hidden_field( context, "O225ParRutDGI", StringUtil.RTrim( O225ParRutDGI));
         GxWebStd.gx_hidden_field( context, "O246ParDirArquivos", O246ParDirArquivos);
         GxWebStd.gx_hidden_field( context, "O503ParMetodoAuthLDAP", O503ParMetodoAuthLDAP);
         GxWebStd.gx_hidden_field( context, "O504ParServidorLDAP", O504ParServidorLDAP);
         GxWebStd.gx_hidden_field( context, "O505ParPortaLDAP", StringUtil.LTrim( StringUtil.NToC( (decimal)(O505ParPortaLDAP), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1081ParUICotizacion", StringUtil.LTrim( StringUtil.NToC( O1081ParUICotizacion, 7, 4, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1637ParAlgoritmoFirma", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1637ParAlgoritmoFirma), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1649ParFormatoV19", O1649ParFormatoV19);
         GxWebStd.gx_hidden_field( context, "O1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.NToC( O1656ParValToleranciaMontos, 4, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1537ParStatusDGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1537ParStatusDGI), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O1612ParTipoActualizacionConector", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1612ParTipoActualizacionConector), 1, 0, ",", "")));
         // IsConfirmed and IsModified are written as integers of at most four digits.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is sent in plain text and is followed by a signed token built from it, so a
         // later request can detect a changed Mode value.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The token is computed over the mode after RTrim and formatting with the "@!" picture,
         // so a check on post-back must format the value the same way to match.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // Names that start with "v" carry page variables, and bare upper-case names carry the
         // current A-prefixed attribute values.
         GxWebStd.gx_hidden_field( context, "vTARATIVA", AV25TarAtiva);
         GxWebStd.gx_hidden_field( context, "PARTIPODORRAVIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1763ParTipoDorraVia), 1, 0, ",", "")));
         // Gx_BScreen is posted as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARSINCNUBEINTENTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1764ParSincNubeIntentos), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARVERSAOSINCINHOUSE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1679ParVersaoSincInHouse), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARSOLICITALICENSABMS", A1657ParSolicitaLicensaBMS);
         GxWebStd.gx_boolean_hidden_field( context, "PARUTIHNUC130", A1651ParUtiPelnora130);
         GxWebStd.gx_hidden_field( context, "PARVERDATABASE", StringUtil.LTrim( StringUtil.NToC( A1324ParVerDatabase, 10, 2, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "PARWEBSINCRONIZAR", A996ParWebSincronizar);
         GxWebStd.gx_hidden_field( context, "PARSEGURANCALDAP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A506ParSegurancaLDAP), 1, 0, ",", "")));
         // The program name and, further down, the description are trimmed before they are posted.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV43Pgmname));
         GxWebStd.gx_hidden_field( context, "PARMETODOAUTHLDAP", A503ParMetodoAuthLDAP);
         GxWebStd.gx_hidden_field( context, "PARSERVIDORLDAP", A504ParServidorLDAP);
         GxWebStd.gx_hidden_field( context, "PARPORTALDAP", StringUtil.LTrim( StringUtil.NToC( (decimal)(A505ParPortaLDAP), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARSITEKEYRECAPTCHA", A1707ParSiteKeyRECAPTCHA);
         GxWebStd.gx_hidden_field( context, "PARSECRETKEYRECAPTCHA", A1708ParSecretKeyRECAPTCHA);
         GxWebStd.gx_hidden_field( context, "PARENDDORRAVIAWEB", A825ParEndDorraviaWeb);
         GxWebStd.gx_hidden_field( context, "PARVERSISTEMA", A811ParVerSistema);
         GxWebStd.gx_hidden_field( context, "PARPROXYUSER", A828ParProxyUser);
         GxWebStd.gx_hidden_field( context, "PARPROXYREALM", A829ParProxyRealm);
         GxWebStd.gx_hidden_field( context, "PARPROXYPORT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A830ParProxyPort), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARPROXYPASSWORD", A831ParProxyPassword);
         GxWebStd.gx_hidden_field( context, "PARPROXYMETHOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A832ParProxyMethod), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARPROXYHOST", A833ParProxyHost);
         GxWebStd.gx_hidden_field( context, "PARPROXY", A834ParProxy);
         GxWebStd.gx_hidden_field( context, "PARKFIIXDAVEL", A877ParKfiIxdavel);
         GxWebStd.gx_hidden_field( context, "PARVERHASH", A1085ParVerHASH);
         GxWebStd.gx_hidden_field( context, "PARFCHHORCAMBIADO", context.localUtil.TToC( A1086ParFchHorCambiado, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "PARBMSDTAHRAERRO", context.localUtil.TToC( A1436ParBMSDtaHraErro, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "PARVERDADOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1526ParVerDados), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARDTAHRAERRCOMMIGRATE", context.localUtil.TToC( A1540ParDtaHraErrComMigrate, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "PARQTDEMAILEMPRESA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1542ParQtdEmailEmpresa), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARDTAHRATARPERCOMEMITIDOS", context.localUtil.TToC( A1710ParDtaHraTarPerComEmitidos, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "PARWSVNUBEBUSCA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1712ParWsvNubeBusca), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARWSVNUBEENVIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1713ParWsvNubeEnvia), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARIDENTIFICADORDORRAVIA", A1774ParIdentificadorDorraVia.ToString());
         GxWebStd.gx_hidden_field( context, "PARWSVNUBECONSULTASOCIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1777ParWsvNubeConsultaSocio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARFCHHORERROCONSULTALICENCIA", context.localUtil.TToC( A1778ParFchHorErroConsultaLicencia, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "PARFCHHORULTIMACONSULTALICENCI", context.localUtil.TToC( A1779ParFchHorUltimaConsultaLicenci, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "PARVERHASHNOVO", A1842ParVerHASHNovo);
         GxWebStd.gx_hidden_field( context, "PARVERHASHNOVOSIMPLIFICADO", A1843ParVerHASHNovoSimplificado);
         GxWebStd.gx_hidden_field( context, "PARWSVINVFIRMA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A822ParWsvInvFirma), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARWSVDORRAVIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A820ParWsvDorraVia), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARWSVINVWEB", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1008ParWsvInvWeb), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARWSVINVFIRDESCRICAO", A823ParWsvInvFirDescricao);
         GxWebStd.gx_hidden_field( context, "PARWSVINVDESCRICAO", A821ParWsvInvDescricao);
         GxWebStd.gx_hidden_field( context, "PARWSVINVWEBDESCRICAO", A1009ParWsvInvWebDescricao);
         GxWebStd.gx_hidden_field( context, "vPGMDESC", StringUtil.RTrim( AV44Pgmdesc));
         // The mode goes out a second time under the variable name vMODE, with its own token
         // computed exactly as for Mode.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
      }

      /// <summary>
      /// The order of steps matters: every hidden input and every piece of state must be written
      /// before the closing form tag, or the browser will not submit it, and the scripts are
      /// written only after the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Writes the parameter values and the mode first, so they come before the framework's own
         // state fields inside the form.
         SendCloseFormHiddens( ) ;
         // Stores the name of the control that should receive focus, so the client can restore
         // focus after the page loads.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // Adds the key the client uses for encrypted Ajax traffic, followed by component objects
         // and server commands.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         // Writes the page state last among the hidden data, just before the form closes.
         SendState();
         // Closes the form; nothing written after this point is posted back.
         context.WriteHtmlTextNl( "</form>") ;
         // Script includes come after the form, so they are output once all inputs already exist
         // in the markup.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup, then returns 1 if the request is an Ajax call and 0
      /// otherwise; the same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // The boolean is stored as a short, so later code can test it as a number.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the output of Draw in one div, so page-level styles can target the form body.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is "gx-ct-body " plus the form's class and "-fx". When Form.Class is empty or
         // only blanks, RTrim leaves it empty and "Form" is used: a class of "Main" gives
         // "gx-ct-body Main-fx", and a blank one gives "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// All event dispatch for this page goes through Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always reports that the page has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the page's Form object, the same one whose Class RenderHtmlContent reads.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds a link back to this page for the current record and mode. The plain text is the
      /// page name, the URL-encoded ParCodigo, a comma and the trimmed mode, followed by a checksum
      /// of that text, and the whole string is encrypted with the site key into the query string.
      /// </summary>
      public override String GetSelfLink( )
      {
         // Loads the site key into the GXKey field, so this method also changes that shared field
         // as a side effect.
         GXKey = Crypto.GetSiteKey( );
         // For example, ParCodigo 3 in mode "UPD" gives the plain text "galrorio.aspx3,UPD" before
         // the checksum is added; the comma separates the two values once the link is decrypted.
         GXEncryptionTmp = "galrorio.aspx"+UrlEncode("" +A224ParCodigo) + "," + UrlEncode(StringUtil.RTrim(Gx_mode));
         // The checksum is appended before encryption, which lets the receiving side detect a
         // tampered or truncated query after it decrypts.
         return formatLink("galrorio.aspx") + "?" + Encrypt64(GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey);
      }

      /// <summary>
      /// Returns the fixed program name, which differs in case from the page file name used in
      /// GetSelfLink.
      /// </summary>
      public override String GetPgmname( )
      {
         return "GALRORIO" ;
      }

      /// <summary>
      /// Returns the fixed human-readable description of the page.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Parámetros Generales" ;
      }

   }

}
