/*
 * Resets a record's non-key attributes for the galrorio data area to blank or default values and
 * sends each new value to the browser through the AJAX response. InitAll0G31 does nothing but call
 * InitializeNonKey0G31. Each attribute follows the same pattern: the A field gets the value, an n
 * flag (where one exists) says whether it counts as null, and ajax_rsp_assign_attri sends a
 * formatted string to the client. After the defaults are set, some of them are copied into O
 * fields, and the Z fields are then cleared to their own empty values.
 */
using System;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;

using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Works in three phases in a fixed order. First it assigns defaults to the A fields and
		/// the AV25TarAtiva variable, sending each one to the client. Next it copies part of the
		/// result into O fields. Last it clears the Z fields. The O copies read A values that the
		/// first phase has just written; if they ran earlier, they would capture whatever the A
		/// fields held before this call.
		/// </summary>
		protected void InitializeNonKey0G31( )
		{
			// Date-time attributes reset to DateTime.MinValue, which the null checks below treat
			// as "no value".
			A1611ParFchHorActualizacionConector = DateTime.MinValue;
			// The n flag is cleared and then recomputed from the value. Since the value is
			// DateTime.MinValue, the comparison gives true, so after the reset this attribute is
			// marked null even though the flag was just cleared.
			n1611ParFchHorActualizacionConector = false;
			// TToC turns the date-time into text, with "/" between date parts, ":" between time
			// parts and a space between date and time. The first numeric argument is 10 here but 8
			// for attributes such as A1086ParFchHorCambiado, so the two groups are not formatted
			// the same way.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1611ParFchHorActualizacionConector", context.localUtil.TToC( A1611ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
			n1611ParFchHorActualizacionConector = (DateTime.MinValue==A1611ParFchHorActualizacionConector) ? true : false;
			// AV25TarAtiva is a variable, not an A attribute. It has no n flag and no O or Z
			// counterpart, so it is only blanked and sent to the client.
			AV25TarAtiva = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25TarAtiva", AV25TarAtiva);
			// Numeric attributes that have an n flag use the same pattern as the dates: set to 0,
			// clear the flag, then mark them null because the value equals zero.
			A1603ParVerXSD = 0;
			n1603ParVerXSD = false;
			// Numbers are sent as LTrim(Str(value, length, decimals)). Str pads to the given
			// width, so 0 with width 3 becomes "  0", and LTrim turns that into "0".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1603ParVerXSD", StringUtil.LTrim( StringUtil.Str( (decimal)(A1603ParVerXSD), 3, 0)));
			n1603ParVerXSD = (0==A1603ParVerXSD) ? true : false;
			// Attributes without an n flag, like this one, are just set to empty text. Their
			// emptiness is not tracked as null anywhere in this method.
			A225ParRutDGI = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225ParRutDGI", A225ParRutDGI);
			A1707ParSiteKeyRECAPTCHA = "";
			// The flag is cleared but, unlike A552ParFusoHorario below, never recomputed. So this
			// empty string stays marked as non-null.
			n1707ParSiteKeyRECAPTCHA = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1707ParSiteKeyRECAPTCHA", A1707ParSiteKeyRECAPTCHA);
			A1708ParSecretKeyRECAPTCHA = "";
			n1708ParSecretKeyRECAPTCHA = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1708ParSecretKeyRECAPTCHA", A1708ParSecretKeyRECAPTCHA);
			A246ParDirArquivos = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246ParDirArquivos", A246ParDirArquivos);
			A503ParMetodoAuthLDAP = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A503ParMetodoAuthLDAP", A503ParMetodoAuthLDAP);
			A504ParServidorLDAP = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A504ParServidorLDAP", A504ParServidorLDAP);
			// Same formatting with width 4: 0 becomes "   0" and then "0" after LTrim.
			A505ParPortaLDAP = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A505ParPortaLDAP", StringUtil.LTrim( StringUtil.Str( (decimal)(A505ParPortaLDAP), 4, 0)));
			A822ParWsvInvFirma = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822ParWsvInvFirma", StringUtil.LTrim( StringUtil.Str( (decimal)(A822ParWsvInvFirma), 10, 0)));
			A823ParWsvInvFirDescricao = "";
			n823ParWsvInvFirDescricao = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823ParWsvInvFirDescricao", A823ParWsvInvFirDescricao);
			A820ParWsvDorraVia = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820ParWsvDorraVia", StringUtil.LTrim( StringUtil.Str( (decimal)(A820ParWsvDorraVia), 10, 0)));
			A821ParWsvInvDescricao = "";
			n821ParWsvInvDescricao = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A821ParWsvInvDescricao", A821ParWsvInvDescricao);
			A1008ParWsvInvWeb = 0;
			n1008ParWsvInvWeb = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1008ParWsvInvWeb", StringUtil.LTrim( StringUtil.Str( (decimal)(A1008ParWsvInvWeb), 10, 0)));
			A1009ParWsvInvWebDescricao = "";
			n1009ParWsvInvWebDescricao = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1009ParWsvInvWebDescricao", A1009ParWsvInvWebDescricao);
			A825ParEndDorraviaWeb = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A825ParEndDorraviaWeb", A825ParEndDorraviaWeb);
			A552ParFusoHorario = "";
			n552ParFusoHorario = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A552ParFusoHorario", A552ParFusoHorario);
			// RTrim runs before IsNullOrEmpty, so a value of spaces alone would also count as
			// null. Here the value is "", so the flag ends up true.
			n552ParFusoHorario = (String.IsNullOrEmpty(StringUtil.RTrim( A552ParFusoHorario)) ? true : false);
			A811ParVerSistema = "";
			n811ParVerSistema = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A811ParVerSistema", A811ParVerSistema);
			A828ParProxyUser = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A828ParProxyUser", A828ParProxyUser);
			A829ParProxyRealm = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A829ParProxyRealm", A829ParProxyRealm);
			A830ParProxyPort = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A830ParProxyPort", StringUtil.LTrim( StringUtil.Str( (decimal)(A830ParProxyPort), 4, 0)));
			A831ParProxyPassword = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A831ParProxyPassword", A831ParProxyPassword);
			A832ParProxyMethod = 0;
			// Fields with width 1 skip LTrim. A single digit fills the whole width, so Str adds no
			// padding to remove.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A832ParProxyMethod", StringUtil.Str( (decimal)(A832ParProxyMethod), 1, 0));
			A833ParProxyHost = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A833ParProxyHost", A833ParProxyHost);
			A834ParProxy = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A834ParProxy", A834ParProxy);
			A877ParKfiIxdavel = "";
			n877ParKfiIxdavel = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A877ParKfiIxdavel", A877ParKfiIxdavel);
			A995ParExpLimite = 0;
			n995ParExpLimite = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A995ParExpLimite", StringUtil.LTrim( StringUtil.Str( (decimal)(A995ParExpLimite), 5, 0)));
			n995ParExpLimite = (0==A995ParExpLimite) ? true : false;
			A1081ParUICotizacion = 0;
			n1081ParUICotizacion = false;
			// The decimal is formatted with width 7 and 4 decimals. 0 gives " 0.0000", and LTrim
			// turns it into "0.0000".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081ParUICotizacion", StringUtil.LTrim( StringUtil.Str( A1081ParUICotizacion, 7, 4)));
			// The value is compared against a decimal zero. Right after the reset this is true,
			// but the O phase later sets the flag back to false.
			n1081ParUICotizacion = ((Convert.ToDecimal(0)==A1081ParUICotizacion) ? true : false);
			A1084ParVerConector = "";
			n1084ParVerConector = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1084ParVerConector", A1084ParVerConector);
			n1084ParVerConector = (String.IsNullOrEmpty(StringUtil.RTrim( A1084ParVerConector)) ? true : false);
			A1085ParVerHASH = "";
			n1085ParVerHASH = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1085ParVerHASH", A1085ParVerHASH);
			// From here on, date-times with an n flag are recomputed to null only where an
			// explicit MinValue comparison follows. A1086ParFchHorCambiado and similar ones keep
			// their flag false.
			A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
			n1180ParFchHorSncDGIRucEmisores = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1180ParFchHorSncDGIRucEmisores", context.localUtil.TToC( A1180ParFchHorSncDGIRucEmisores, 10, 5, 0, 3, "/", ":", " "));
			n1180ParFchHorSncDGIRucEmisores = (DateTime.MinValue==A1180ParFchHorSncDGIRucEmisores) ? true : false;
			A1086ParFchHorCambiado = (DateTime)(DateTime.MinValue);
			n1086ParFchHorCambiado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1086ParFchHorCambiado", context.localUtil.TToC( A1086ParFchHorCambiado, 8, 5, 0, 3, "/", ":", " "));
			A1436ParBMSDtaHraErro = (DateTime)(DateTime.MinValue);
			n1436ParBMSDtaHraErro = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1436ParBMSDtaHraErro", context.localUtil.TToC( A1436ParBMSDtaHraErro, 8, 5, 0, 3, "/", ":", " "));
			A1526ParVerDados = 0;
			n1526ParVerDados = false;
			// Width 18 fits the widest integer values handled here. With LTrim, 0 is still sent as
			// "0".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1526ParVerDados", StringUtil.LTrim( StringUtil.Str( (decimal)(A1526ParVerDados), 18, 0)));
			A1537ParStatusDGI = 0;
			n1537ParStatusDGI = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
			// This recompute marks the status as null, but the O phase clears n1537ParStatusDGI
			// again. The final state is therefore zero with the flag false.
			n1537ParStatusDGI = (0==A1537ParStatusDGI) ? true : false;
			A1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
			n1540ParDtaHraErrComMigrate = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1540ParDtaHraErrComMigrate", context.localUtil.TToC( A1540ParDtaHraErrComMigrate, 8, 5, 0, 3, "/", ":", " "));
			A1541ParQtdDocRequisicao = 0;
			n1541ParQtdDocRequisicao = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1541ParQtdDocRequisicao", StringUtil.LTrim( StringUtil.Str( (decimal)(A1541ParQtdDocRequisicao), 4, 0)));
			n1541ParQtdDocRequisicao = (0==A1541ParQtdDocRequisicao) ? true : false;
			A1542ParQtdEmailEmpresa = 0;
			n1542ParQtdEmailEmpresa = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1542ParQtdEmailEmpresa", StringUtil.LTrim( StringUtil.Str( (decimal)(A1542ParQtdEmailEmpresa), 10, 0)));
			A1546ParIntCBD = "";
			n1546ParIntCBD = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1546ParIntCBD", A1546ParIntCBD);
			n1546ParIntCBD = (String.IsNullOrEmpty(StringUtil.RTrim( A1546ParIntCBD)) ? true : false);
			A1610ParFchHorActualizacionVersion = (DateTime)(DateTime.MinValue);
			n1610ParFchHorActualizacionVersion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
			// Besides the value, a signed token built by GetSecureSignedToken is sent under a
			// gxhash_ name. It is computed from the value formatted as "99/99/9999 99:99", so it
			// has to be rebuilt whenever this attribute changes, or it would no longer match the
			// text it was computed from.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARFCHHORACTUALIZACIONVERSION", GetSecureSignedToken( "", context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"), context));
			n1610ParFchHorActualizacionVersion = (DateTime.MinValue==A1610ParFchHorActualizacionVersion) ? true : false;
			A1710ParDtaHraTarPerComEmitidos = (DateTime)(DateTime.MinValue);
			n1710ParDtaHraTarPerComEmitidos = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1710ParDtaHraTarPerComEmitidos", context.localUtil.TToC( A1710ParDtaHraTarPerComEmitidos, 8, 5, 0, 3, "/", ":", " "));
			A1712ParWsvNubeBusca = 0;
			n1712ParWsvNubeBusca = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1712ParWsvNubeBusca", StringUtil.LTrim( StringUtil.Str( (decimal)(A1712ParWsvNubeBusca), 10, 0)));
			A1713ParWsvNubeEnvia = 0;
			n1713ParWsvNubeEnvia = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1713ParWsvNubeEnvia", StringUtil.LTrim( StringUtil.Str( (decimal)(A1713ParWsvNubeEnvia), 10, 0)));
			A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
			n1765ParSincNubeFchHoraUlt = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1765ParSincNubeFchHoraUlt", context.localUtil.TToC( A1765ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
			n1765ParSincNubeFchHoraUlt = (DateTime.MinValue==A1765ParSincNubeFchHoraUlt) ? true : false;
			// The GUID is reset to Guid.Empty and its flag stays false. Unlike the date-times,
			// there is no check that would mark it null.
			A1774ParIdentificadorDorraVia = Guid.Empty;
			n1774ParIdentificadorDorraVia = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1774ParIdentificadorDorraVia", A1774ParIdentificadorDorraVia.ToString());
			A1777ParWsvNubeConsultaSocio = 0;
			n1777ParWsvNubeConsultaSocio = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1777ParWsvNubeConsultaSocio", StringUtil.LTrim( StringUtil.Str( (decimal)(A1777ParWsvNubeConsultaSocio), 10, 0)));
			A1778ParFchHorErroConsultaLicencia = (DateTime)(DateTime.MinValue);
			n1778ParFchHorErroConsultaLicencia = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1778ParFchHorErroConsultaLicencia", context.localUtil.TToC( A1778ParFchHorErroConsultaLicencia, 8, 5, 0, 3, "/", ":", " "));
			A1779ParFchHorUltimaConsultaLicenci = (DateTime)(DateTime.MinValue);
			n1779ParFchHorUltimaConsultaLicenci = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1779ParFchHorUltimaConsultaLicenci", context.localUtil.TToC( A1779ParFchHorUltimaConsultaLicenci, 8, 5, 0, 3, "/", ":", " "));
			A1842ParVerHASHNovo = "";
			n1842ParVerHASHNovo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1842ParVerHASHNovo", A1842ParVerHASHNovo);
			A1843ParVerHASHNovoSimplificado = "";
			n1843ParVerHASHNovoSimplificado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1843ParVerHASHNovoSimplificado", A1843ParVerHASHNovoSimplificado);
			// From here on, attributes receive defaults that are not blank. This one is a fixed
			// literal string, while A225ParRutDGI above was left empty. Its Z counterpart is still
			// cleared to "" below.
			A1319ParRutDGITestes = "219999830019";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1319ParRutDGITestes", A1319ParRutDGITestes);
			A506ParSegurancaLDAP = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A506ParSegurancaLDAP", StringUtil.Str( (decimal)(A506ParSegurancaLDAP), 1, 0));
			// Has no n flag, so the default of 1 is both the value and what the client displays.
			A994ParWebTipo = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
			// Booleans are passed to ajax_rsp_assign_attri directly, without going through
			// StringUtil formatting.
			A996ParWebSincronizar = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A996ParWebSincronizar", A996ParWebSincronizar);
			A1324ParVerDatabase = 0;
			n1324ParVerDatabase = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1324ParVerDatabase", StringUtil.LTrim( StringUtil.Str( A1324ParVerDatabase, 10, 2)));
			// Single-character code defaults such as "I", "N" and "S" are sent as they are. Only a
			// few of them, like this one and A1649ParFormatoV19, have an n flag, and that flag is
			// left false.
			A1510ParLogRequisicoes = "I";
			n1510ParLogRequisicoes = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
			A1561ParValidacaoSincOffline = "N";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
			// All three environment flags default to true together. Nothing here enforces that
			// only one of them is set.
			A1587ParAmbienteTesting = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1587ParAmbienteTesting", A1587ParAmbienteTesting);
			A1588ParAmbienteHomologacao = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1588ParAmbienteHomologacao", A1588ParAmbienteHomologacao);
			A1589ParAmbienteProducao = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1589ParAmbienteProducao", A1589ParAmbienteProducao);
			A1594ParActualizarCorreoReceptor = "S";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
			A1595ParActualizarCorreoIntervalo = 48;
			// 48 formatted with width 4 gives "  48", and LTrim sends "48".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1595ParActualizarCorreoIntervalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1595ParActualizarCorreoIntervalo), 4, 0)));
			A1612ParTipoActualizacionConector = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
			A1637ParAlgoritmoFirma = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
			A1649ParFormatoV19 = "N";
			n1649ParFormatoV19 = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
			// 5000 with width 7 gives "   5000", which is sent as "5000".
			A1650ParQtdRangoAnular = 5000;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1650ParQtdRangoAnular", StringUtil.LTrim( StringUtil.Str( (decimal)(A1650ParQtdRangoAnular), 7, 0)));
			A1651ParUtiPelnora130 = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1651ParUtiPelnora130", A1651ParUtiPelnora130);
			A1655ParNovosRecursosPELNORA130 = "S";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
			A1656ParValToleranciaMontos = 1;
			// A tolerance of 1 with width 4 and 2 decimals formats as "1.00". The width exactly
			// fits that text, so LTrim has nothing to remove.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
			A1657ParSolicitaLicensaBMS = "S";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1657ParSolicitaLicensaBMS", A1657ParSolicitaLicensaBMS);
			A1679ParVersaoSincInHouse = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1679ParVersaoSincInHouse", StringUtil.LTrim( StringUtil.Str( (decimal)(A1679ParVersaoSincInHouse), 18, 0)));
			A1763ParTipoDorraVia = 1;
			n1763ParTipoDorraVia = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1763ParTipoDorraVia", StringUtil.Str( (decimal)(A1763ParTipoDorraVia), 1, 0));
			A1764ParSincNubeIntentos = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1764ParSincNubeIntentos", StringUtil.LTrim( StringUtil.Str( (decimal)(A1764ParSincNubeIntentos), 18, 0)));
			// Integer defaults of 30, 5 and 20 here share the LTrim(Str(...)) pattern, using
			// widths of 3 or 4.
			A1780ParIntervaloConsultaLicencia = 30;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1780ParIntervaloConsultaLicencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A1780ParIntervaloConsultaLicencia), 3, 0)));
			A1781ParMostraComunGCP = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
			A1836ParDiaLimiteInactivaciones = 5;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1836ParDiaLimiteInactivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1836ParDiaLimiteInactivaciones), 4, 0)));
			A1837ParDiaLimiteActivaciones = 20;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1837ParDiaLimiteActivaciones", StringUtil.LTrim( StringUtil.Str( (decimal)(A1837ParDiaLimiteActivaciones), 4, 0)));
			// O phase: each O field takes the A value just set, and the A value is sent to the
			// client again unchanged. Only eleven attributes get an O copy.
			O225ParRutDGI = A225ParRutDGI;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225ParRutDGI", A225ParRutDGI);
			O246ParDirArquivos = A246ParDirArquivos;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246ParDirArquivos", A246ParDirArquivos);
			O503ParMetodoAuthLDAP = A503ParMetodoAuthLDAP;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A503ParMetodoAuthLDAP", A503ParMetodoAuthLDAP);
			O504ParServidorLDAP = A504ParServidorLDAP;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A504ParServidorLDAP", A504ParServidorLDAP);
			O505ParPortaLDAP = A505ParPortaLDAP;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A505ParPortaLDAP", StringUtil.LTrim( StringUtil.Str( (decimal)(A505ParPortaLDAP), 4, 0)));
			// Copying the zero into O1081ParUICotizacion happens together with resetting its n
			// flag to false. This overrides the true value set earlier, so the final state is
			// "zero, not null".
			O1081ParUICotizacion = A1081ParUICotizacion;
			n1081ParUICotizacion = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081ParUICotizacion", StringUtil.LTrim( StringUtil.Str( A1081ParUICotizacion, 7, 4)));
			O1637ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
			// n1649ParFormatoV19 was already false, so re-clearing it here changes nothing. Its
			// value "N" is sent once more.
			O1649ParFormatoV19 = A1649ParFormatoV19;
			n1649ParFormatoV19 = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
			O1656ParValToleranciaMontos = A1656ParValToleranciaMontos;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1656ParValToleranciaMontos", StringUtil.LTrim( StringUtil.Str( A1656ParValToleranciaMontos, 4, 2)));
			// As with A1081ParUICotizacion, this clears the null flag that was set earlier. The
			// status ends up as a non-null 0.
			O1537ParStatusDGI = A1537ParStatusDGI;
			n1537ParStatusDGI = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
			O1612ParTipoActualizacionConector = A1612ParTipoActualizacionConector;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
			// Z phase: each Z field is cleared to its type's empty value (0, "", false, MinValue,
			// Guid.Empty), not to the defaults above. Z values are not sent to the client.
			Z1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
			Z1603ParVerXSD = 0;
			Z225ParRutDGI = "";
			Z1707ParSiteKeyRECAPTCHA = "";
			Z1708ParSecretKeyRECAPTCHA = "";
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
			Z877ParKfiIxdavel = "";
			// For example, Z994ParWebTipo becomes 0 while A994ParWebTipo is 1, and
			// Z996ParWebSincronizar becomes false while A996ParWebSincronizar is true. After this
			// method, Z and A can therefore differ for every attribute that has a non-empty
			// default.
			Z994ParWebTipo = 0;
			Z995ParExpLimite = 0;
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
			// The three webservice code fields come last in the Z phase. They are cleared to 0
			// like their A counterparts, which were set to 0 near the start.
			Z822ParWsvInvFirma = 0;
			Z820ParWsvDorraVia = 0;
			Z1008ParWsvInvWeb = 0;
		}

		/// <summary>
		/// Calls InitializeNonKey0G31 with no steps before or after it, so calling either method
		/// leaves the same state in the A, n, O and Z fields and sends the same values to the
		/// client.
		/// </summary>
		protected void InitAll0G31( )
		{
			InitializeNonKey0G31( ) ;
		}

	}
}
