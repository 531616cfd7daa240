/*
 * Builds a string from the page's current parameter values, turns it into a keyed hash, and writes
 * that hash into the page as a hidden field named "hsh". It then writes each value that went into
 * the hash to the log, one line per value. The order of the values and the picture used for each
 * one decide the exact input string. Any code that rebuilds this string to compare hashes has to
 * use the same fields, order and pictures, or the two hashes will differ. GXKey and
 * forbiddenHiddens are class fields that this method overwrites on every call.
 */
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the record fields (the A-prefixed members) and Gx_mode as they are at call time,
		/// so it must run after they hold the values being sent to the page. Its only page output
		/// is the single hidden field written in the middle of the method.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// The site key is stored in GXKey and used only as the key for GetEncryptedHash below.
			GXKey = Crypto.GetSiteKey( ) ;
			// The page-specific literal starts the string, so the same field values would give a
			// different input under another prefix. Resetting the field here also drops anything
			// left from an earlier call.
			forbiddenHiddens = "hshGALRORIO";
			// String fields are formatted with an empty picture and then RTrim'd, so trailing
			// blanks never reach the hash. For example, "1.0   " contributes "1.0". Values are
			// appended with no separator, so "ab" followed by "c" gives the same text as "a"
			// followed by "bc".
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1084ParVerConector, ""));
			// These date-times use a four-digit-year picture, while later ones use "99/99/99
			// 99:99". Each field must keep its own picture wherever the string is rebuilt.
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1180ParFchHorSncDGIRucEmisores, "99/99/9999 99:99");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1765ParSincNubeFchHoraUlt, "99/99/9999 99:99");
			// The mode goes through the "@!" picture and RTrim, so the hash also depends on the
			// mode the page is in, not only on the data.
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!"));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1707ParSiteKeyRECAPTCHA, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1708ParSecretKeyRECAPTCHA, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A503ParMetodoAuthLDAP, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A504ParServidorLDAP, ""));
			// Integer fields are cast to decimal for the numeric Format call. A "Z" picture like
			// "ZZZ9" is sized to the field's width, and widening a field without changing its
			// picture changes how its value is formatted.
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A505ParPortaLDAP), "ZZZ9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A506ParSegurancaLDAP), "9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A822ParWsvInvFirma), "ZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A820ParWsvDorraVia), "ZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1008ParWsvInvWeb), "ZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A825ParEndDorraviaWeb, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A811ParVerSistema, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A828ParProxyUser, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A829ParProxyRealm, ""));
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A830ParProxyPort), "ZZZ9");
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A831ParProxyPassword, ""));
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A832ParProxyMethod), "9");
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A833ParProxyHost, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A834ParProxy, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A877ParKfiIxdavel, ""));
			// Booleans go through StringUtil.BoolToStr rather than a picture, so their text comes
			// from that helper and not from localUtil.
			forbiddenHiddens = forbiddenHiddens + StringUtil.BoolToStr( A996ParWebSincronizar);
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1085ParVerHASH, ""));
			// From here on, date-times use the two-digit-year picture "99/99/99 99:99". A value
			// that differs only in its century gives the same text.
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1086ParFchHorCambiado, "99/99/99 99:99");
			// This value is passed without a cast and formatted with two decimal places. A change
			// that goes beyond the second decimal does not change its text.
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1324ParVerDatabase, "ZZZZZZ9.99");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1436ParBMSDtaHraErro, "99/99/99 99:99");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1526ParVerDados), "ZZZZZZZZZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1540ParDtaHraErrComMigrate, "99/99/99 99:99");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1542ParQtdEmailEmpresa), "ZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + StringUtil.BoolToStr( A1651ParUtiPelnora130);
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1657ParSolicitaLicensaBMS, ""));
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1679ParVersaoSincInHouse), "ZZZZZZZZZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1710ParDtaHraTarPerComEmitidos, "99/99/99 99:99");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1712ParWsvNubeBusca), "ZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1713ParWsvNubeEnvia), "ZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1763ParTipoDorraVia), "9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1764ParSincNubeIntentos), "ZZZZZZZZZZZZZZZZZ9");
			// This is the only value appended through ToString() instead of localUtil or
			// StringUtil, so its text follows that type's default conversion.
			forbiddenHiddens = forbiddenHiddens + A1774ParIdentificadorDorraVia.ToString();
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(A1777ParWsvNubeConsultaSocio), "ZZZZZZZZZ9");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1778ParFchHorErroConsultaLicencia, "99/99/99 99:99");
			forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( A1779ParFchHorUltimaConsultaLicenci, "99/99/99 99:99");
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1842ParVerHASHNovo, ""));
			forbiddenHiddens = forbiddenHiddens + StringUtil.RTrim( context.localUtil.Format( A1843ParVerHASHNovoSimplificado, ""));
			// Only the finished string and GXKey go into GetEncryptedHash. The result is emitted
			// under the fixed name "hsh", so adding, removing or reordering any append above
			// changes what is written here.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens, GXKey));
			// The log lines follow the same fields, order and pictures as the appends above. Each
			// line carries the field name, which makes a logged value easy to match with its place
			// in the hash input.
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParVerConector:"+StringUtil.RTrim( context.localUtil.Format( A1084ParVerConector, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParFchHorActualizacionVersion:"+context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParFchHorSncDGIRucEmisores:"+context.localUtil.Format( A1180ParFchHorSncDGIRucEmisores, "99/99/9999 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParSincNubeFchHoraUlt:"+context.localUtil.Format( A1765ParSincNubeFchHoraUlt, "99/99/9999 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"Gx_mode:"+StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParSiteKeyRECAPTCHA:"+StringUtil.RTrim( context.localUtil.Format( A1707ParSiteKeyRECAPTCHA, "")));
			// This value is hashed above in full, but the log line holds a fixed run of asterisks
			// in its place.
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParSecretKeyRECAPTCHA:"+"********");
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParMetodoAuthLDAP:"+StringUtil.RTrim( context.localUtil.Format( A503ParMetodoAuthLDAP, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParServidorLDAP:"+StringUtil.RTrim( context.localUtil.Format( A504ParServidorLDAP, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParPortaLDAP:"+context.localUtil.Format( (decimal)(A505ParPortaLDAP), "ZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParSegurancaLDAP:"+context.localUtil.Format( (decimal)(A506ParSegurancaLDAP), "9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParWsvInvFirma:"+context.localUtil.Format( (decimal)(A822ParWsvInvFirma), "ZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParWsvDorraVia:"+context.localUtil.Format( (decimal)(A820ParWsvDorraVia), "ZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParWsvInvWeb:"+context.localUtil.Format( (decimal)(A1008ParWsvInvWeb), "ZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParEndDorraviaWeb:"+StringUtil.RTrim( context.localUtil.Format( A825ParEndDorraviaWeb, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParVerSistema:"+StringUtil.RTrim( context.localUtil.Format( A811ParVerSistema, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParProxyUser:"+StringUtil.RTrim( context.localUtil.Format( A828ParProxyUser, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParProxyRealm:"+StringUtil.RTrim( context.localUtil.Format( A829ParProxyRealm, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParProxyPort:"+context.localUtil.Format( (decimal)(A830ParProxyPort), "ZZZ9"));
			// As with the other masked entry, the log shows asterisks, and the real value only
			// affects the hashed string.
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParProxyPassword:"+"********");
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParProxyMethod:"+context.localUtil.Format( (decimal)(A832ParProxyMethod), "9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParProxyHost:"+StringUtil.RTrim( context.localUtil.Format( A833ParProxyHost, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParProxy:"+StringUtil.RTrim( context.localUtil.Format( A834ParProxy, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParKfiIxdavel:"+StringUtil.RTrim( context.localUtil.Format( A877ParKfiIxdavel, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParWebSincronizar:"+StringUtil.BoolToStr( A996ParWebSincronizar));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParVerHASH:"+StringUtil.RTrim( context.localUtil.Format( A1085ParVerHASH, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParFchHorCambiado:"+context.localUtil.Format( A1086ParFchHorCambiado, "99/99/99 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParVerDatabase:"+context.localUtil.Format( A1324ParVerDatabase, "ZZZZZZ9.99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParBMSDtaHraErro:"+context.localUtil.Format( A1436ParBMSDtaHraErro, "99/99/99 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParVerDados:"+context.localUtil.Format( (decimal)(A1526ParVerDados), "ZZZZZZZZZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParDtaHraErrComMigrate:"+context.localUtil.Format( A1540ParDtaHraErrComMigrate, "99/99/99 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParQtdEmailEmpresa:"+context.localUtil.Format( (decimal)(A1542ParQtdEmailEmpresa), "ZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParUtiPelnora130:"+StringUtil.BoolToStr( A1651ParUtiPelnora130));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParSolicitaLicensaBMS:"+StringUtil.RTrim( context.localUtil.Format( A1657ParSolicitaLicensaBMS, "")));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParVersaoSincInHouse:"+context.localUtil.Format( (decimal)(A1679ParVersaoSincInHouse), "ZZZZZZZZZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParDtaHraTarPerComEmitidos:"+context.localUtil.Format( A1710ParDtaHraTarPerComEmitidos, "99/99/99 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParWsvNubeBusca:"+context.localUtil.Format( (decimal)(A1712ParWsvNubeBusca), "ZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParWsvNubeEnvia:"+context.localUtil.Format( (decimal)(A1713ParWsvNubeEnvia), "ZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParTipoDorraVia:"+context.localUtil.Format( (decimal)(A1763ParTipoDorraVia), "9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParSincNubeIntentos:"+context.localUtil.Format( (decimal)(A1764ParSincNubeIntentos), "ZZZZZZZZZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParIdentificadorDorraVia:"+A1774ParIdentificadorDorraVia.ToString());
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParWsvNubeConsultaSocio:"+context.localUtil.Format( (decimal)(A1777ParWsvNubeConsultaSocio), "ZZZZZZZZZ9"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParFchHorErroConsultaLicencia:"+context.localUtil.Format( A1778ParFchHorErroConsultaLicencia, "99/99/99 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParFchHorUltimaConsultaLicenci:"+context.localUtil.Format( A1779ParFchHorUltimaConsultaLicenci, "99/99/99 99:99"));
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParVerHASHNovo:"+StringUtil.RTrim( context.localUtil.Format( A1842ParVerHASHNovo, "")));
			// This is the last field appended and the last one logged. A new field has to be added
			// in both lists, at the same position relative to the others, for the log to keep
			// matching the hash input.
			GXUtil.WriteLog("galrorio:[SendSecurityCheck value for]"+"ParVerHASHNovoSimplificado:"+StringUtil.RTrim( context.localUtil.Format( A1843ParVerHASHNovoSimplificado, "")));
		}

	}
}
