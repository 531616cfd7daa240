/*
 * Loads one company row by its RUC key (A156EmpRuc with null flag n156EmpRuc), validates the
 * loaded attribute fields, and checks whether the key exists. Load12100 and GetKey12100 both read
 * the key from class fields, so it must be set before either is called. They report through the
 * shared RcdFound100 flag, and validation reports through GX_msglist and AnyError. Every rule in
 * CheckExtendedTable12100 runs even after an earlier one fails, so one pass collects all messages
 * instead of stopping at the first. Each numbered cursor on pr_default is executed and then
 * closed, except cursor 13, which CloseExtendedTableCursors12100 also closes.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Reads the row for the current key through cursor 14 and copies every selected column
		/// into the matching A-field. When no row comes back, RcdFound100 is left as it was and the
		/// A-fields keep their earlier values, because nothing is assigned in that case.
		/// </summary>
		protected void Load12100( )
		{
			/* Using cursor BC001216 */
			pr_default.execute(14, new Object[] {n156EmpRuc, A156EmpRuc});
			// Status 101 is the code this class treats as no row for a cursor, so the copy block
			// runs only when a row exists.
			if ( (pr_default.getStatus(14) != 101) )
			{
				// Only the found case sets the flag here, whereas GetKey12100 sets it in both
				// cases.
				RcdFound100 = 1;
				// Each value is taken from index 0 of its cursor buffer, the single row fetched
				// for this key. Where an n-field follows, it copies that column's null indicator
				// so later writes can tell null from an empty value.
				A810EmpRazSocial = BC001216_A810EmpRazSocial[0];
				A276EmpResNumero = BC001216_A276EmpResNumero[0];
				n276EmpResNumero = BC001216_n276EmpResNumero[0];
				A1558EmpResMes = BC001216_A1558EmpResMes[0];
				n1558EmpResMes = BC001216_n1558EmpResMes[0];
				A1987EmpEmlTplPDFRecibo = BC001216_A1987EmpEmlTplPDFRecibo[0];
				n1987EmpEmlTplPDFRecibo = BC001216_n1987EmpEmlTplPDFRecibo[0];
				A1988EmpEmlTplXMLPDFRecibo = BC001216_A1988EmpEmlTplXMLPDFRecibo[0];
				n1988EmpEmlTplXMLPDFRecibo = BC001216_n1988EmpEmlTplXMLPDFRecibo[0];
				A277EmpResAno = BC001216_A277EmpResAno[0];
				n277EmpResAno = BC001216_n277EmpResAno[0];
				A1989EmpEmlAssXMLPDFRecibo = BC001216_A1989EmpEmlAssXMLPDFRecibo[0];
				n1989EmpEmlAssXMLPDFRecibo = BC001216_n1989EmpEmlAssXMLPDFRecibo[0];
				A1990EmpEmlAssPDFRecibo = BC001216_A1990EmpEmlAssPDFRecibo[0];
				n1990EmpEmlAssPDFRecibo = BC001216_n1990EmpEmlAssPDFRecibo[0];
				A1064RutResFchHorCambiado = BC001216_A1064RutResFchHorCambiado[0];
				n1064RutResFchHorCambiado = BC001216_n1064RutResFchHorCambiado[0];
				A1991EmpEmlTplXMLRecibo = BC001216_A1991EmpEmlTplXMLRecibo[0];
				n1991EmpEmlTplXMLRecibo = BC001216_n1991EmpEmlTplXMLRecibo[0];
				A1992EmpEmlAssXMLRecibo = BC001216_A1992EmpEmlAssXMLRecibo[0];
				n1992EmpEmlAssXMLRecibo = BC001216_n1992EmpEmlAssXMLRecibo[0];
				A161EmpEmailUser = BC001216_A161EmpEmailUser[0];
				n161EmpEmailUser = BC001216_n161EmpEmailUser[0];
				A167EmpEmailRemetente = BC001216_A167EmpEmailRemetente[0];
				n167EmpEmailRemetente = BC001216_n167EmpEmailRemetente[0];
				A162EmpEmailSenha = BC001216_A162EmpEmailSenha[0];
				n162EmpEmailSenha = BC001216_n162EmpEmailSenha[0];
				A163EmpEmailHost = BC001216_A163EmpEmailHost[0];
				n163EmpEmailHost = BC001216_n163EmpEmailHost[0];
				A164EmpEmailSSL = BC001216_A164EmpEmailSSL[0];
				n164EmpEmailSSL = BC001216_n164EmpEmailSSL[0];
				A165EmpEmailAutentica = BC001216_A165EmpEmailAutentica[0];
				n165EmpEmailAutentica = BC001216_n165EmpEmailAutentica[0];
				A2327EmpEmailAutenticaServer = BC001216_A2327EmpEmailAutenticaServer[0];
				n2327EmpEmailAutenticaServer = BC001216_n2327EmpEmailAutenticaServer[0];
				A166EmpEmailPort = BC001216_A166EmpEmailPort[0];
				n166EmpEmailPort = BC001216_n166EmpEmailPort[0];
				// A few fields are copied without an n-partner, so no null indicator is kept for
				// them.
				A981EmpEmailTimeout = BC001216_A981EmpEmailTimeout[0];
				A979EmpEmailArchivos = BC001216_A979EmpEmailArchivos[0];
				n979EmpEmailArchivos = BC001216_n979EmpEmailArchivos[0];
				A1941EmpEmailEstado = BC001216_A1941EmpEmailEstado[0];
				A1942EmpEmailIsGoogle = BC001216_A1942EmpEmailIsGoogle[0];
				A1943EmpEmailIsOAuth = BC001216_A1943EmpEmailIsOAuth[0];
				A1971EmpEmailAuthContaSeq = BC001216_A1971EmpEmailAuthContaSeq[0];
				n1971EmpEmailAuthContaSeq = BC001216_n1971EmpEmailAuthContaSeq[0];
				A869EmpEmailResponsavelRUT = BC001216_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = BC001216_n869EmpEmailResponsavelRUT[0];
				A459EmpEmlEntUser = BC001216_A459EmpEmlEntUser[0];
				n459EmpEmlEntUser = BC001216_n459EmpEmlEntUser[0];
				A460EmpEmlEntSenha = BC001216_A460EmpEmlEntSenha[0];
				n460EmpEmlEntSenha = BC001216_n460EmpEmlEntSenha[0];
				A461EmpEmlEntHost = BC001216_A461EmpEmlEntHost[0];
				n461EmpEmlEntHost = BC001216_n461EmpEmlEntHost[0];
				A464EmpEmlEntPort = BC001216_A464EmpEmlEntPort[0];
				n464EmpEmlEntPort = BC001216_n464EmpEmlEntPort[0];
				A462EmpEmlEntSSL = BC001216_A462EmpEmlEntSSL[0];
				n462EmpEmlEntSSL = BC001216_n462EmpEmlEntSSL[0];
				A980EmpEmlEntAuthMethod = BC001216_A980EmpEmlEntAuthMethod[0];
				A2089EmpEmlEntMailKitAuth = BC001216_A2089EmpEmlEntMailKitAuth[0];
				n2089EmpEmlEntMailKitAuth = BC001216_n2089EmpEmlEntMailKitAuth[0];
				A463EmpEmlEntAutentica = BC001216_A463EmpEmlEntAutentica[0];
				n463EmpEmlEntAutentica = BC001216_n463EmpEmlEntAutentica[0];
				A974EmpEmlEntGravar = BC001216_A974EmpEmlEntGravar[0];
				n974EmpEmlEntGravar = BC001216_n974EmpEmlEntGravar[0];
				A975EmpEmlEntDirGravar = BC001216_A975EmpEmlEntDirGravar[0];
				n975EmpEmlEntDirGravar = BC001216_n975EmpEmlEntDirGravar[0];
				A1947EmpEmlEstado = BC001216_A1947EmpEmlEstado[0];
				A1948EmpEmlIsGoogle = BC001216_A1948EmpEmlIsGoogle[0];
				A1949EmpEmlIsOAuth = BC001216_A1949EmpEmlIsOAuth[0];
				A1970EmpEmlAuthContaSeq = BC001216_A1970EmpEmlAuthContaSeq[0];
				n1970EmpEmlAuthContaSeq = BC001216_n1970EmpEmlAuthContaSeq[0];
				A562EmpGirMonEmissor = BC001216_A562EmpGirMonEmissor[0];
				n562EmpGirMonEmissor = BC001216_n562EmpGirMonEmissor[0];
				A456EmpEsqVerCFE = BC001216_A456EmpEsqVerCFE[0];
				A997RutWebSincronizar = BC001216_A997RutWebSincronizar[0];
				A1175EmpSite = BC001216_A1175EmpSite[0];
				A1284EmpVldNumReferencia = BC001216_A1284EmpVldNumReferencia[0];
				A1256EmpEmlAssCFEEntEmpresas = BC001216_A1256EmpEmlAssCFEEntEmpresas[0];
				n1256EmpEmlAssCFEEntEmpresas = BC001216_n1256EmpEmlAssCFEEntEmpresas[0];
				A1257EmpEmlTplCFEEntEmpresas = BC001216_A1257EmpEmlTplCFEEntEmpresas[0];
				n1257EmpEmlTplCFEEntEmpresas = BC001216_n1257EmpEmlTplCFEEntEmpresas[0];
				A1258EmpEmlAssCFERepImpresa = BC001216_A1258EmpEmlAssCFERepImpresa[0];
				n1258EmpEmlAssCFERepImpresa = BC001216_n1258EmpEmlAssCFERepImpresa[0];
				A1259EmpEmlTplCFERepImpresa = BC001216_A1259EmpEmlTplCFERepImpresa[0];
				n1259EmpEmlTplCFERepImpresa = BC001216_n1259EmpEmlTplCFERepImpresa[0];
				A1260EmpEmlAssCFEXMLPDF = BC001216_A1260EmpEmlAssCFEXMLPDF[0];
				n1260EmpEmlAssCFEXMLPDF = BC001216_n1260EmpEmlAssCFEXMLPDF[0];
				A1261EmpEmlTplCFEXMLPDF = BC001216_A1261EmpEmlTplCFEXMLPDF[0];
				n1261EmpEmlTplCFEXMLPDF = BC001216_n1261EmpEmlTplCFEXMLPDF[0];
				A1262EmpEmlAssAcsRecibo = BC001216_A1262EmpEmlAssAcsRecibo[0];
				n1262EmpEmlAssAcsRecibo = BC001216_n1262EmpEmlAssAcsRecibo[0];
				A1263EmpEmlTplAcsRecibo = BC001216_A1263EmpEmlTplAcsRecibo[0];
				n1263EmpEmlTplAcsRecibo = BC001216_n1263EmpEmlTplAcsRecibo[0];
				A1264EmpEmlAssAceptacion = BC001216_A1264EmpEmlAssAceptacion[0];
				n1264EmpEmlAssAceptacion = BC001216_n1264EmpEmlAssAceptacion[0];
				A1265EmpEmlTplAceptacion = BC001216_A1265EmpEmlTplAceptacion[0];
				n1265EmpEmlTplAceptacion = BC001216_n1265EmpEmlTplAceptacion[0];
				A1266EmpEmlAssAnulacion = BC001216_A1266EmpEmlAssAnulacion[0];
				n1266EmpEmlAssAnulacion = BC001216_n1266EmpEmlAssAnulacion[0];
				A1267EmpEmlTplAnulacion = BC001216_A1267EmpEmlTplAnulacion[0];
				n1267EmpEmlTplAnulacion = BC001216_n1267EmpEmlTplAnulacion[0];
				A1286EmpStatus = BC001216_A1286EmpStatus[0];
				A1363EmpCFERecConfirmacao = BC001216_A1363EmpCFERecConfirmacao[0];
				n1363EmpCFERecConfirmacao = BC001216_n1363EmpCFERecConfirmacao[0];
				A1433EmpEmlQtdDownload = BC001216_A1433EmpEmlQtdDownload[0];
				n1433EmpEmlQtdDownload = BC001216_n1433EmpEmlQtdDownload[0];
				A1500EmpContriExonerado = BC001216_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = BC001216_n1500EmpContriExonerado[0];
				A1501EmpNormaExoneracion = BC001216_A1501EmpNormaExoneracion[0];
				n1501EmpNormaExoneracion = BC001216_n1501EmpNormaExoneracion[0];
				A1507EmpIvaAlDia = BC001216_A1507EmpIvaAlDia[0];
				n1507EmpIvaAlDia = BC001216_n1507EmpIvaAlDia[0];
				A1518EmpVOCChave = BC001216_A1518EmpVOCChave[0];
				n1518EmpVOCChave = BC001216_n1518EmpVOCChave[0];
				A1522EmpVerDados = BC001216_A1522EmpVerDados[0];
				n1522EmpVerDados = BC001216_n1522EmpVerDados[0];
				A1863EmpResDia = BC001216_A1863EmpResDia[0];
				n1863EmpResDia = BC001216_n1863EmpResDia[0];
				A1908EmpRutMigradoInHouse = BC001216_A1908EmpRutMigradoInHouse[0];
				n1908EmpRutMigradoInHouse = BC001216_n1908EmpRutMigradoInHouse[0];
				A1930EmpEmisionDigitacion = BC001216_A1930EmpEmisionDigitacion[0];
				A1931EmpEmisionWS = BC001216_A1931EmpEmisionWS[0];
				A1932EmpEmisionConector = BC001216_A1932EmpEmisionConector[0];
				A1933EmpEmisionBD = BC001216_A1933EmpEmisionBD[0];
				A2103EmpEmailNombreRemetente = BC001216_A2103EmpEmailNombreRemetente[0];
				n2103EmpEmailNombreRemetente = BC001216_n2103EmpEmailNombreRemetente[0];
				A2294EmpNotificaOtroCAE = BC001216_A2294EmpNotificaOtroCAE[0];
				n2294EmpNotificaOtroCAE = BC001216_n2294EmpNotificaOtroCAE[0];
				A2298EmpDorraviaMailNomeEmitente = BC001216_A2298EmpDorraviaMailNomeEmitente[0];
				n2298EmpDorraviaMailNomeEmitente = BC001216_n2298EmpDorraviaMailNomeEmitente[0];
				A2361EmpInterEnvEmail = BC001216_A2361EmpInterEnvEmail[0];
				n2361EmpInterEnvEmail = BC001216_n2361EmpInterEnvEmail[0];
				A240EmpEsqCodigo = BC001216_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = BC001216_n240EmpEsqCodigo[0];
				A255EmpEsqWsvCodigo = BC001216_A255EmpEsqWsvCodigo[0];
				// Runs only after every column has been copied, so it sees a fully loaded row.
				ZM12100( -55) ;
			}
			// The cursor is closed whether or not a row was found, so OnLoadActions12100 runs in
			// both cases.
			pr_default.close(14);
			OnLoadActions12100( ) ;
		}

		/// <summary>
		/// Empty hook that Load12100 always calls after closing its cursor.
		/// </summary>
		protected void OnLoadActions12100( )
		{
		}

		/// <summary>
		/// Validates the loaded or edited fields. Each failed rule adds a message to GX_msglist and
		/// sets AnyError to 1, and the method never returns early. standaloneModal runs first so
		/// the rules see whatever values it sets.
		/// </summary>
		protected void CheckExtendedTable12100( )
		{
			standaloneModal( ) ;
			// Covers a partially filled production-start triple: at least one of number, year and
			// month is nonzero and at least one is zero. For example, number 0, year 2020 and
			// month 3 enter the inner block. The message is added only if pnuc269 returns true for
			// the RUC and pnuc338 returns true for that year and month.
			if ( ( A276EmpResNumero != 0 ) || ( A277EmpResAno != 0 ) || ( A1558EmpResMes != 0 ) )
			{
				if ( ( A276EmpResNumero == 0 ) || ( A277EmpResAno == 0 ) || ( A1558EmpResMes == 0 ) )
				{
					if ( new pnuc269(context).executeUdp(  A156EmpRuc) )
					{
						if ( new pnuc338(context).executeUdp(  A277EmpResAno,  A1558EmpResMes) )
						{
							GX_msglist.addItem("¡Datos de comienzo en producción incompletos! Necesario informar Nro. Resolución Autorizadora, Mes y Año de Comienzo.", 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Same pattern for year and month alone. Year 2021 with month 0 enters. Unlike the
			// block above, this one reports when pnuc338 returns false, so the result of that call
			// decides which of the two messages can appear.
			if ( ( A277EmpResAno != 0 ) || ( A1558EmpResMes != 0 ) )
			{
				if ( ( A277EmpResAno == 0 ) || ( A1558EmpResMes == 0 ) )
				{
					if ( new pnuc269(context).executeUdp(  A156EmpRuc) )
					{
						if ( ! new pnuc338(context).executeUdp(  A277EmpResAno,  A1558EmpResMes) )
						{
							GX_msglist.addItem("¡Datos de comienzo en producción incompletos! Necesario informar Mes y Año de Comienzo.", 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// RTrim comes before the empty test, so a name of only spaces counts as missing.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A810EmpRazSocial)) )
			{
				GX_msglist.addItem("Razón Social es obligatorio", 1, "");
				AnyError = 1;
			}
			// Month 0 is accepted as not given, which matches the zero checks in the completeness
			// blocks above. Any value outside 0 to 12, such as 13, fails.
			if ( ! ( ( A1558EmpResMes == 1 ) || ( A1558EmpResMes == 2 ) || ( A1558EmpResMes == 3 ) || ( A1558EmpResMes == 4 ) || ( A1558EmpResMes == 5 ) || ( A1558EmpResMes == 6 ) || ( A1558EmpResMes == 7 ) || ( A1558EmpResMes == 8 ) || ( A1558EmpResMes == 9 ) || ( A1558EmpResMes == 10 ) || ( A1558EmpResMes == 11 ) || ( A1558EmpResMes == 12 ) || ( A1558EmpResMes == 0 ) ) )
			{
				GX_msglist.addItem("Campo Mes de la Resolución Autorizadora fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// DateTime.MinValue is taken as an empty date and passes. Any other value must be on
			// or after 1753-01-01 00:00:00, built here with YMDHMSToT.
			if ( ! ( (DateTime.MinValue==A1064RutResFchHorCambiado) || ( A1064RutResFchHorCambiado >= context.localUtil.YMDHMSToT( (short)(1753), (short)(1), (short)(1), (short)(0), (short)(0), (short)(0)) ) ) )
			{
				GX_msglist.addItem("Campo Data e hora da última alteração do RUT fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Flag rule used for several S/N fields: "S", "N" or blank passes. "X" fails, while a
			// field of only spaces trims to empty and passes.
			if ( ( StringUtil.StrCmp(A164EmpEmailSSL, "S") != 0 ) && ( StringUtil.StrCmp(A164EmpEmailSSL, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A164EmpEmailSSL)) )
			{
				GX_msglist.addItem("Campo Conexión SSL fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ( StringUtil.StrCmp(A165EmpEmailAutentica, "S") != 0 ) && ( StringUtil.StrCmp(A165EmpEmailAutentica, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A165EmpEmailAutentica)) )
			{
				// Same S/N-or-blank rule. The message text is kept exactly as the field's label.
				GX_msglist.addItem("Campo //DEPRECATED fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ( StringUtil.StrCmp(A2327EmpEmailAutenticaServer, "S") != 0 ) && ( StringUtil.StrCmp(A2327EmpEmailAutenticaServer, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2327EmpEmailAutenticaServer)) )
			{
				GX_msglist.addItem("Campo Realiza Autenticação do usuario no servidor de e-mail (casos do InHouse) fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Allowed codes are 0, 2, 3, 4 and 5. A value of 1 is rejected.
			if ( ! ( ( A979EmpEmailArchivos == 2 ) || ( A979EmpEmailArchivos == 3 ) || ( A979EmpEmailArchivos == 5 ) || ( A979EmpEmailArchivos == 4 ) || ( A979EmpEmailArchivos == 0 ) ) )
			{
				GX_msglist.addItem("Campo Archivos enviados por e-mail al receptor fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Unlike the S/N flags, blank is not allowed here. Only exactly "A" or "I" passes.
			if ( ( StringUtil.StrCmp(A1941EmpEmailEstado, "A") != 0 ) && ( StringUtil.StrCmp(A1941EmpEmailEstado, "I") != 0 ) )
			{
				GX_msglist.addItem("Campo Estado da caixa de e-mail para SMTP fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( GxRegex.IsMatch(A869EmpEmailResponsavelRUT,"^(([a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$")) && ! String.IsNullOrEmpty(StringUtil.RTrim( A869EmpEmailResponsavelRUT)) )
			{
				GX_msglist.addItem("El valor de E-mail del responsable de la empresa no coincide con el patrón especificado", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ( StringUtil.StrCmp(A462EmpEmlEntSSL, "S") != 0 ) && ( StringUtil.StrCmp(A462EmpEmlEntSSL, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A462EmpEmlEntSSL)) )
			{
				GX_msglist.addItem("Campo Conexão SSL fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Entrance authentication method must be 0, 1 or 2.
			if ( ! ( ( A980EmpEmlEntAuthMethod == 0 ) || ( A980EmpEmlEntAuthMethod == 1 ) || ( A980EmpEmlEntAuthMethod == 2 ) ) )
			{
				GX_msglist.addItem("Campo Método de Autentificación fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Accepts 0 to 4. It reports the same message text as the authentication-method check
			// above.
			if ( ! ( ( A2089EmpEmlEntMailKitAuth == 0 ) || ( A2089EmpEmlEntMailKitAuth == 1 ) || ( A2089EmpEmlEntMailKitAuth == 2 ) || ( A2089EmpEmlEntMailKitAuth == 3 ) || ( A2089EmpEmlEntMailKitAuth == 4 ) || ( A2089EmpEmlEntMailKitAuth == 0 ) ) )
			{
				GX_msglist.addItem("Campo Método de Autentificación fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S/N-or-blank rule again. The message uses the field's label as it stands.
			if ( ( StringUtil.StrCmp(A463EmpEmlEntAutentica, "S") != 0 ) && ( StringUtil.StrCmp(A463EmpEmlEntAutentica, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A463EmpEmlEntAutentica)) )
			{
				GX_msglist.addItem("Campo OBSOLETO fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S/N-or-blank rule for the setting that saves downloaded e-mails to a folder.
			if ( ( StringUtil.StrCmp(A974EmpEmlEntGravar, "S") != 0 ) && ( StringUtil.StrCmp(A974EmpEmlEntGravar, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A974EmpEmlEntGravar)) )
			{
				GX_msglist.addItem("Campo ¿Guardar los e-mails descargados en una carpeta? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Same strict "A"/"I" rule as the SMTP state, applied here to the POP3 mailbox state.
			if ( ( StringUtil.StrCmp(A1947EmpEmlEstado, "A") != 0 ) && ( StringUtil.StrCmp(A1947EmpEmlEstado, "I") != 0 ) )
			{
				GX_msglist.addItem("Campo Estado da caixa de e-mail para POP3 fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC001215 */
			pr_default.execute(13, new Object[] {n240EmpEsqCodigo, A240EmpEsqCodigo});
			// Foreign-key lookup on the schema code through cursor 13. A missing row is an error
			// only when the code is nonzero, so 0 means no schema was given.
			if ( (pr_default.getStatus(13) == 101) )
			{
				if ( ! ( (0==A240EmpEsqCodigo) ) )
				{
					GX_msglist.addItem("No existe 'Subtipo de Esquemas para a Empresa'.", "ForeignKeyNotFound", 1, "EMPESQCODIGO");
					AnyError = 1;
				}
			}
			// Both schema-derived fields are read from buffer index 0 right after the lookup,
			// before the cursor is closed.
			A456EmpEsqVerCFE = BC001215_A456EmpEsqVerCFE[0];
			A255EmpEsqWsvCodigo = BC001215_A255EmpEsqWsvCodigo[0];
			pr_default.close(13);
			// No blank exemption here: only exactly "S" or "N" passes, so an empty value fails.
			if ( ( StringUtil.StrCmp(A1284EmpVldNumReferencia, "S") != 0 ) && ( StringUtil.StrCmp(A1284EmpVldNumReferencia, "N") != 0 ) )
			{
				GX_msglist.addItem("Campo ¿Hacer control para que el identificador del CFE sea exclusivo? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Company status must be 1, 2 or 3. A value of 0 fails.
			if ( ! ( ( A1286EmpStatus == 1 ) || ( A1286EmpStatus == 2 ) || ( A1286EmpStatus == 3 ) ) )
			{
				GX_msglist.addItem("Campo Estado de la Empresa fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S/N-or-blank rule for the exonerated-contributor flag.
			if ( ( StringUtil.StrCmp(A1500EmpContriExonerado, "S") != 0 ) && ( StringUtil.StrCmp(A1500EmpContriExonerado, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1500EmpContriExonerado)) )
			{
				GX_msglist.addItem("Campo Contribuinte exonerado ou não fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S/N-or-blank rule for the VAT-up-to-date flag.
			if ( ( StringUtil.StrCmp(A1507EmpIvaAlDia, "S") != 0 ) && ( StringUtil.StrCmp(A1507EmpIvaAlDia, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1507EmpIvaAlDia)) )
			{
				GX_msglist.addItem("Campo Emp Iva Al Dia fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S/N-or-blank rule for the CAE notification preference.
			if ( ( StringUtil.StrCmp(A2294EmpNotificaOtroCAE, "S") != 0 ) && ( StringUtil.StrCmp(A2294EmpNotificaOtroCAE, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2294EmpNotificaOtroCAE)) )
			{
				GX_msglist.addItem("Campo ¿Quieres notificaciones de CAE cercano, incluso si hay otro de la misma serie y tipo con fecha superior a 30 días? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// S/N-or-blank rule for also sending the XML by e-mail.
			if ( ( StringUtil.StrCmp(A2361EmpInterEnvEmail, "S") != 0 ) && ( StringUtil.StrCmp(A2361EmpInterEnvEmail, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A2361EmpInterEnvEmail)) )
			{
				GX_msglist.addItem("Campo Quando intercambio ativo, define se a empresa vai enviar o xml tambem por email fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursor 13, the lookup cursor opened by CheckExtendedTable12100, so a caller can
		/// release it after validation.
		/// </summary>
		protected void CloseExtendedTableCursors12100( )
		{
			pr_default.close(13);
		}

		/// <summary>
		/// Empty hook with no effect in this class.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Tests only whether the current key exists, through cursor 15, without copying any
		/// columns. Unlike Load12100, it sets RcdFound100 in both cases: 1 when a row comes back
		/// and 0 on status 101.
		/// </summary>
		protected void GetKey12100( )
		{
			/* Using cursor BC001217 */
			pr_default.execute(15, new Object[] {n156EmpRuc, A156EmpRuc});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound100 = 1;
			}
			else
			{
				RcdFound100 = 0;
			}
			// The cursor is closed after either branch, so repeated calls start from a closed
			// cursor.
			pr_default.close(15);
		}

	}
}
