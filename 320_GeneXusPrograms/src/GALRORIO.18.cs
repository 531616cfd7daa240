/*
 * Builds an integrity hash over the current record's parameter values and writes it to the page as
 * a hidden field. A single method formats each value with a fixed mask into a property set. It
 * then encrypts the set's text with the site key, masks one entry and logs the set as JSON. The
 * hash is taken before the masking, so the logged text and the hashed text differ for that entry.
 */
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the A-prefixed fields of the partial class as they stand at call time, so it must
		/// run after those fields hold the record being shown; it emits one hidden field named hsh
		/// and one log line.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// The site key is stored in the GXKey field, and that same key is passed to the hash
			// call below.
			GXKey = Crypto.GetSiteKey( );
			// A new set is created on each call, so entries from an earlier call never carry over
			// into the hash.
			forbiddenHiddens = new GXProperties();
			// The fixed hshsalt entry goes in first and becomes part of the hashed text.
			forbiddenHiddens.Add("hshsalt", "hshGALRORIO");
			// Date-time masks differ in year width: this field and several others use a two-digit
			// year, while the two synchronisation timestamps use four. Changing any mask changes
			// the hashed text.
			forbiddenHiddens.Add("ParStatusDGILastCheck", context.localUtil.Format(A2067ParStatusDGILastCheck, "99/99/99 99:99"));
			// String values are right-trimmed after formatting, so trailing blanks of fixed-length
			// fields do not enter the hash.
			forbiddenHiddens.Add("ParVerConector", StringUtil.RTrim( context.localUtil.Format( A1084ParVerConector, "")));
			forbiddenHiddens.Add("ParFchHorSncDGIRucEmisores", context.localUtil.Format(A1180ParFchHorSncDGIRucEmisores, "99/99/9999 99:99"));
			forbiddenHiddens.Add("ParSincNubeFchHoraUlt", context.localUtil.Format(A1765ParSincNubeFchHoraUlt, "99/99/9999 99:99"));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("ParMetodoAuthLDAP", StringUtil.RTrim( context.localUtil.Format( A503ParMetodoAuthLDAP, "")));
			forbiddenHiddens.Add("ParServidorLDAP", StringUtil.RTrim( context.localUtil.Format( A504ParServidorLDAP, "")));
			// Numeric fields are cast to decimal for the masked Format overload. A Z position
			// blanks a leading digit instead of zero-filling it, so 389 under ZZZ9 shows its three
			// digits with no leading zero.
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
			forbiddenHiddens.Add("ParProxyPassword", StringUtil.RTrim( context.localUtil.Format( A831ParProxyPassword, "")));
			forbiddenHiddens.Add("ParProxyMethod", context.localUtil.Format( (decimal)(A832ParProxyMethod), "9"));
			forbiddenHiddens.Add("ParProxyHost", StringUtil.RTrim( context.localUtil.Format( A833ParProxyHost, "")));
			forbiddenHiddens.Add("ParProxy", StringUtil.RTrim( context.localUtil.Format( A834ParProxy, "")));
			forbiddenHiddens.Add("ParKfiIxdavel", StringUtil.RTrim( context.localUtil.Format( A877ParKfiIxdavel, "")));
			// Boolean fields go through BoolToStr instead of a mask.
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
			// This value is written with its own ToString and no mask.
			forbiddenHiddens.Add("ParIdentificadorDorraVia", A1774ParIdentificadorDorraVia.ToString());
			forbiddenHiddens.Add("ParWsvNubeConsultaSocio", context.localUtil.Format( (decimal)(A1777ParWsvNubeConsultaSocio), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("ParFchHorErroConsultaLicencia", context.localUtil.Format(A1778ParFchHorErroConsultaLicencia, "99/99/99 99:99"));
			forbiddenHiddens.Add("ParFchHorUltimaConsultaLicenci", context.localUtil.Format(A1779ParFchHorUltimaConsultaLicenci, "99/99/99 99:99"));
			forbiddenHiddens.Add("ParVerHASHNovo", StringUtil.RTrim( context.localUtil.Format( A1842ParVerHASHNovo, "")));
			forbiddenHiddens.Add("ParVerHASHNovoSimplificado", StringUtil.RTrim( context.localUtil.Format( A1843ParVerHASHNovoSimplificado, "")));
			forbiddenHiddens.Add("ParMigraUsuarios", StringUtil.RTrim( context.localUtil.Format( A2182ParMigraUsuarios, "")));
			forbiddenHiddens.Add("ParLogHabilitado", context.localUtil.Format( (decimal)(A2268ParLogHabilitado), "ZZZ9"));
			forbiddenHiddens.Add("ParUseBMSCoreValidations", StringUtil.RTrim( context.localUtil.Format( A2505ParUseBMSCoreValidations, "")));
			// The hash covers every entry added above, including the real proxy password, because
			// the set is turned into text before the masking step.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// This replaces the password in the set only after hashing. The log line below shows
			// asterisks, while the emitted hash already reflects the real value.
			forbiddenHiddens.Set("ParProxyPassword", "********");
			// Logs the whole set as JSON, including the masked entry, under the page name.
			GXUtil.WriteLogInfo("galrorio:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
	}
}
