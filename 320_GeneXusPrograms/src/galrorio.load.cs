/*
 * Loads one parameter row, keyed by A224ParCodigo, from cursor 5 of pr_default into the form's
 * A-prefixed attributes and their n-prefixed null flags. Load0G31 echoes a subset of those values
 * to the browser through the AJAX response. It then always closes the cursor and calls
 * OnLoadActions0G31, which sets the visibility of several labels, a table and fields from the
 * loaded values. The two methods share the A attributes, the T000G7 result buffers filled by the
 * execute call, RcdFound31 and the visibility fields. A224ParCodigo must hold the wanted key
 * before Load0G31 runs.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class galrorio : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Copies only element 0 of each T000G7 buffer, so only the first row the cursor returns is
        /// used; the attribute values are what OnLoadActions0G31 reads right after.
        /// </summary>
        protected void Load0G31()	
		{	
		// Runs cursor 5 with A224ParCodigo as its only parameter; the results are read back from
		// the T000G7_ arrays below.
		pr_default.execute(5, new Object[] {A224ParCodigo});
		// Any status other than 101 counts as a row being present; with 101, no attribute, null
		// flag or RcdFound31 is touched, so they keep whatever values they had before the call.
		if ( (pr_default.getStatus(5) != 101) )
		{
		   // RcdFound31 is only ever set to 1 in this method and never cleared here, so a caller
		   // that needs a reliable not-found result must reset it first.
		   RcdFound31 = 1;
		   // Datetime fields sent to the client all use the same TToC arguments (here and for
		   // A1180, A1610 and A1765), so they share one text layout in the browser.
		   A1611ParFchHorActualizacionConector = T000G7_A1611ParFchHorActualizacionConector[0];
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
		   // Each nullable value is followed by its n flag from the matching buffer; fields with
		   // no such line, for example A225ParRutDGI, get no null indicator copied by this method.
		   n1611ParFchHorActualizacionConector = T000G7_n1611ParFchHorActualizacionConector[0];
		   A1603ParVerXSD = T000G7_A1603ParVerXSD[0];
		   // Str pads to a width of 3 with no decimals and LTrim drops the leading spaces, so a
		   // value of 5 is sent as "5", not "  5".
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1603ParVerXSD", StringUtil.LTrim( StringUtil.Str( (decimal)(A1603ParVerXSD), 3, 0)));
		   n1603ParVerXSD = T000G7_n1603ParVerXSD[0];
		   A225ParRutDGI = T000G7_A225ParRutDGI[0];
		   // String attributes are sent to the client as they are, with no formatting.
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225ParRutDGI", A225ParRutDGI);
		   // The reCAPTCHA keys are only loaded into server-side attributes; this method never
		   // puts either one in the AJAX response.
		   A1707ParSiteKeyRECAPTCHA = T000G7_A1707ParSiteKeyRECAPTCHA[0];
		   n1707ParSiteKeyRECAPTCHA = T000G7_n1707ParSiteKeyRECAPTCHA[0];
		   A1708ParSecretKeyRECAPTCHA = T000G7_A1708ParSecretKeyRECAPTCHA[0];
		   n1708ParSecretKeyRECAPTCHA = T000G7_n1708ParSecretKeyRECAPTCHA[0];
		   A1319ParRutDGITestes = T000G7_A1319ParRutDGITestes[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
		   A246ParDirArquivos = T000G7_A246ParDirArquivos[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246ParDirArquivos", A246ParDirArquivos);
		   // The LDAP fields here and the proxy fields further down are loaded but never assigned
		   // to the AJAX response, so the browser gets no copy of them from this method.
		   A503ParMetodoAuthLDAP = T000G7_A503ParMetodoAuthLDAP[0];
		   A504ParServidorLDAP = T000G7_A504ParServidorLDAP[0];
		   A505ParPortaLDAP = T000G7_A505ParPortaLDAP[0];
		   A506ParSegurancaLDAP = T000G7_A506ParSegurancaLDAP[0];
		   A823ParWsvInvFirDescricao = T000G7_A823ParWsvInvFirDescricao[0];
		   n823ParWsvInvFirDescricao = T000G7_n823ParWsvInvFirDescricao[0];
		   A821ParWsvInvDescricao = T000G7_A821ParWsvInvDescricao[0];
		   n821ParWsvInvDescricao = T000G7_n821ParWsvInvDescricao[0];
		   A1009ParWsvInvWebDescricao = T000G7_A1009ParWsvInvWebDescricao[0];
		   n1009ParWsvInvWebDescricao = T000G7_n1009ParWsvInvWebDescricao[0];
		   A825ParEndDorraviaWeb = T000G7_A825ParEndDorraviaWeb[0];
		   A552ParFusoHorario = T000G7_A552ParFusoHorario[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A552ParFusoHorario", A552ParFusoHorario);
		   n552ParFusoHorario = T000G7_n552ParFusoHorario[0];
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
		   // Width 1 with no LTrim means a one-digit value such as 2 is sent as "2"; the same
		   // pattern is used for A1537, A1612 and A1637.
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
		   A995ParExpLimite = T000G7_A995ParExpLimite[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A995ParExpLimite", StringUtil.LTrim( StringUtil.Str( (decimal)(A995ParExpLimite), 5, 0)));
		   n995ParExpLimite = T000G7_n995ParExpLimite[0];
		   A996ParWebSincronizar = T000G7_A996ParWebSincronizar[0];
		   A1081ParUICotizacion = T000G7_A1081ParUICotizacion[0];
		   // Str with width 7 and 4 decimals keeps four decimal places, so 5.1234 is sent as
		   // "5.1234" once the leading padding is trimmed.
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081ParUICotizacion", StringUtil.LTrim( StringUtil.Str( A1081ParUICotizacion, 7, 4)));
		   n1081ParUICotizacion = T000G7_n1081ParUICotizacion[0];
		   A1084ParVerConector = T000G7_A1084ParVerConector[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1084ParVerConector", A1084ParVerConector);
		   n1084ParVerConector = T000G7_n1084ParVerConector[0];
		   A1085ParVerHASH = T000G7_A1085ParVerHASH[0];
		   n1085ParVerHASH = T000G7_n1085ParVerHASH[0];
		   A1180ParFchHorSncDGIRucEmisores = T000G7_A1180ParFchHorSncDGIRucEmisores[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
		   n1180ParFchHorSncDGIRucEmisores = T000G7_n1180ParFchHorSncDGIRucEmisores[0];
		   A1086ParFchHorCambiado = T000G7_A1086ParFchHorCambiado[0];
		   n1086ParFchHorCambiado = T000G7_n1086ParFchHorCambiado[0];
		   A1324ParVerDatabase = T000G7_A1324ParVerDatabase[0];
		   n1324ParVerDatabase = T000G7_n1324ParVerDatabase[0];
		   A1436ParBMSDtaHraErro = T000G7_A1436ParBMSDtaHraErro[0];
		   n1436ParBMSDtaHraErro = T000G7_n1436ParBMSDtaHraErro[0];
		   A1510ParLogRequisicoes = T000G7_A1510ParLogRequisicoes[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
		   n1510ParLogRequisicoes = T000G7_n1510ParLogRequisicoes[0];
		   A1526ParVerDados = T000G7_A1526ParVerDados[0];
		   n1526ParVerDados = T000G7_n1526ParVerDados[0];
		   A1537ParStatusDGI = T000G7_A1537ParStatusDGI[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
		   n1537ParStatusDGI = T000G7_n1537ParStatusDGI[0];
		   A1540ParDtaHraErrComMigrate = T000G7_A1540ParDtaHraErrComMigrate[0];
		   n1540ParDtaHraErrComMigrate = T000G7_n1540ParDtaHraErrComMigrate[0];
		   A1541ParQtdDocRequisicao = T000G7_A1541ParQtdDocRequisicao[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrim( StringUtil.Str( (decimal)(A1541ParQtdDocRequisicao), 4, 0)));
		   n1541ParQtdDocRequisicao = T000G7_n1541ParQtdDocRequisicao[0];
		   A1542ParQtdEmailEmpresa = T000G7_A1542ParQtdEmailEmpresa[0];
		   n1542ParQtdEmailEmpresa = T000G7_n1542ParQtdEmailEmpresa[0];
		   A1546ParIntCBD = T000G7_A1546ParIntCBD[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1546ParIntCBD", A1546ParIntCBD);
		   n1546ParIntCBD = T000G7_n1546ParIntCBD[0];
		   A1561ParValidacaoSincOffline = T000G7_A1561ParValidacaoSincOffline[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
		   // The three environment fields and the mail-receiver update field are sent as plain
		   // strings; the update interval that follows is a number trimmed from width 4.
		   A1587ParAmbienteTesting = T000G7_A1587ParAmbienteTesting[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
		   A1588ParAmbienteHomologacao = T000G7_A1588ParAmbienteHomologacao[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
		   A1589ParAmbienteProducao = T000G7_A1589ParAmbienteProducao[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
		   A1594ParActualizarCorreoReceptor = T000G7_A1594ParActualizarCorreoReceptor[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
		   A1595ParActualizarCorreoIntervalo = T000G7_A1595ParActualizarCorreoIntervalo[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)));
		   A1610ParFchHorActualizacionVersion = T000G7_A1610ParFchHorActualizacionVersion[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
		   // Besides the value, a signed token is computed from the same datetime formatted as
		   // "99/99/9999 99:99" and sent under the gxhash_ name. It must be computed from the
		   // value just assigned, so any change to that format changes the token the client
		   // receives.
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARFCHHORACTUALIZACIONVERSION", GetSecureSignedToken( "", context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"), context));
		   n1610ParFchHorActualizacionVersion = T000G7_n1610ParFchHorActualizacionVersion[0];
		   A1612ParTipoActualizacionConector = T000G7_A1612ParTipoActualizacionConector[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
		   A1637ParAlgoritmoFirma = T000G7_A1637ParAlgoritmoFirma[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
		   A1649ParFormatoV19 = T000G7_A1649ParFormatoV19[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
		   n1649ParFormatoV19 = T000G7_n1649ParFormatoV19[0];
		   // Width 7 lets values of up to seven digits be sent, for example 1234567, with leading
		   // padding trimmed for shorter numbers.
		   A1650ParQtdRangoAnular = T000G7_A1650ParQtdRangoAnular[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrim( StringUtil.Str( (decimal)(A1650ParQtdRangoAnular), 7, 0)));
		   A1651ParUtiPelnora130 = T000G7_A1651ParUtiPelnora130[0];
		   A1655ParNovosRecursosPELNORA130 = T000G7_A1655ParNovosRecursosPELNORA130[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
		   A1656ParValToleranciaMontos = T000G7_A1656ParValToleranciaMontos[0];
		   // Two decimals are always written, so a tolerance of 0.5 is sent as "0.50".
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
		   A1657ParSolicitaLicensaBMS = T000G7_A1657ParSolicitaLicensaBMS[0];
		   A1679ParVersaoSincInHouse = T000G7_A1679ParVersaoSincInHouse[0];
		   // From here to the end of the block, only A1765ParSincNubeFchHoraUlt, A1780, A1781,
		   // A1836 and A1837 are pushed to the client; the rest are kept server-side only.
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
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
		   n1765ParSincNubeFchHoraUlt = T000G7_n1765ParSincNubeFchHoraUlt[0];
		   A1774ParIdentificadorDorraVia = T000G7_A1774ParIdentificadorDorraVia[0];
		   n1774ParIdentificadorDorraVia = T000G7_n1774ParIdentificadorDorraVia[0];
		   A1777ParWsvNubeConsultaSocio = T000G7_A1777ParWsvNubeConsultaSocio[0];
		   n1777ParWsvNubeConsultaSocio = T000G7_n1777ParWsvNubeConsultaSocio[0];
		   A1778ParFchHorErroConsultaLicencia = T000G7_A1778ParFchHorErroConsultaLicencia[0];
		   n1778ParFchHorErroConsultaLicencia = T000G7_n1778ParFchHorErroConsultaLicencia[0];
		   A1779ParFchHorUltimaConsultaLicenci = T000G7_A1779ParFchHorUltimaConsultaLicenci[0];
		   n1779ParFchHorUltimaConsultaLicenci = T000G7_n1779ParFchHorUltimaConsultaLicenci[0];
		   A1780ParIntervaloConsultaLicencia = T000G7_A1780ParIntervaloConsultaLicencia[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)));
		   A1781ParMostraComunGCP = T000G7_A1781ParMostraComunGCP[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
		   // Both day limits use width 4, so values of up to four digits are sent in full.
		   A1836ParDiaLimiteInactivaciones = T000G7_A1836ParDiaLimiteInactivaciones[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)));
		   A1837ParDiaLimiteActivaciones = T000G7_A1837ParDiaLimiteActivaciones[0];
		   context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)));
		   A1842ParVerHASHNovo = T000G7_A1842ParVerHASHNovo[0];
		   n1842ParVerHASHNovo = T000G7_n1842ParVerHASHNovo[0];
		   A1843ParVerHASHNovoSimplificado = T000G7_A1843ParVerHASHNovoSimplificado[0];
		   n1843ParVerHASHNovoSimplificado = T000G7_n1843ParVerHASHNovoSimplificado[0];
		   // These three web-service fields are read last and none of them goes to the client in
		   // this method.
		   A822ParWsvInvFirma = T000G7_A822ParWsvInvFirma[0];
		   A820ParWsvDorraVia = T000G7_A820ParWsvDorraVia[0];
		   A1008ParWsvInvWeb = T000G7_A1008ParWsvInvWeb[0];
		   n1008ParWsvInvWeb = T000G7_n1008ParWsvInvWeb[0];
		   // Reached only on the found path and only after every buffer value has been copied, so
		   // ZM0G31 is called with -72 against the complete row.
		   ZM0G31( -72) ;
		}
		// The cursor is closed on both paths, found or not, before the visibility rules run.
		pr_default.close(5);
		// Called whether or not a row was found, so on the 101 path the visibility rules work on
		// the attribute values left from before the call.
		OnLoadActions0G31( ) ;
		}

		/// <summary>
		/// Sets the control visibility that depends on ParWebTipo, ParTipoActualizacionConector and
		/// ParTipoDorraVia. Each change sets the server-side field and also sends the same value as
		/// the "Visible" property through ajax_rsp_assign_prop, so the server and the browser stay
		/// in step. AV43Pgmname is also set and echoed on every call.
		/// </summary>
		protected void OnLoadActions0G31( )
		{
			 // The program name is a fixed string assigned on every load and sent to the client as
			 // an attribute.
			 AV43Pgmname = "GALRORIO";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
			// The web-service edit label is shown only for ParWebTipo 2. For example, 2 gives
			// Visible 1, and 1 or 3 gives Visible 0; both branches send the new value to the
			// client.
			if ( A994ParWebTipo == 2 )
			{
				lblTxteditarws_Visible = 1;
        context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxteditarws_Visible), 5, 0)), true);
			}
			else
			{
				 if ( ! ( A994ParWebTipo == 2 ) )
				{
					lblTxteditarws_Visible = 0;
          context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxteditarws_Visible), 5, 0)), true);
				}
			}
			// The connector update-date table is the reverse of a show rule: type 1 hides it, and
			// any other value, such as 0 or 2, shows it again. Because both branches assign a
			// value, the table never keeps a stale visibility after a load.
			if ( A1612ParTipoActualizacionConector == 1 )
			{
				tblTbfchatualizacaoconector_Visible = 0;
        context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0)), true);
			}
			else
			{
				 if ( ! ( A1612ParTipoActualizacionConector == 1 ) )
				{
					tblTbfchatualizacaoconector_Visible = 1;
          context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0)), true);
				}
			}
			// For DorraVia types 2 and 3 both the label and the field for the last cloud sync time
			// are hidden. For any other type this method sets nothing, so they keep whatever
			// visibility they already had.
			if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
			{
				// Sent as the trimmed number 0, the same way every visibility change in this
				// method reaches the client.
				lblTextblockparsincnubefchhorault_Visible = 0;
        context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockparsincnubefchhorault_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockparsincnubefchhorault_Visible), 5, 0)), true);
			}
			if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
			{
				edtParSincNubeFchHoraUlt_Visible = 0;
        context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParSincNubeFchHoraUlt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParSincNubeFchHoraUlt_Visible), 5, 0)), true);
			}
			// For DorraVia type 1 both the label and the combo for ParMostraComunGCP are hidden.
			// For any other type this method leaves their visibility unchanged.
			if ( A1763ParTipoDorraVia == 1 )
			{
				lblTxbparmostracomungcp_Visible = 0;
        context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbparmostracomungcp_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbparmostracomungcp_Visible), 5, 0)), true);
			}
			if ( A1763ParTipoDorraVia == 1 )
			{
				// Unlike the other controls, the combo's visibility is a property on the
				// cmbParMostraComunGCP object and not a separate _Visible field, and that same
				// property is what gets sent to the client.
				cmbParMostraComunGCP.Visible = 0;
        context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParMostraComunGCP_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParMostraComunGCP.Visible), 5, 0)), true);
			}
		}
    }
}
