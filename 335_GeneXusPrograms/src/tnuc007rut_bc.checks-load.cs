/*
 * Loads one company record keyed by A156EmpRuc into the class's attribute fields, validates those
 * fields, and tests whether the key exists. Load12100 runs cursor 12, copies each column and its
 * paired null flag into the A and n fields, and marks the record as found; it then calls
 * OnLoadActions12100. CheckExtendedTable12100 runs every range and consistency check in turn
 * without stopping at the first failure. Each failure adds a message to GX_msglist and sets
 * AnyError to 1. It also reads cursor 11 to fill A456EmpEsqVerCFE and A255EmpEsqWsvCodigo from the
 * row referenced by A240EmpEsqCodigo. GetKey12100 only sets RcdFound100 from cursor 13, and all
 * state is shared through instance fields of the partial class.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Reads the row for the current A156EmpRuc and overwrites the in-memory attribute fields
      /// with its columns, so A156EmpRuc must be set before the call.
      /// </summary>
      protected void Load12100( )
      {
         /* Using cursor BC001214 */
         pr_default.execute(12, new Object[] {A156EmpRuc});
         // A status of 101 is treated as no row. In that case no field is assigned, and
         // RcdFound100 keeps whatever value it had before, because this method only ever sets it
         // to 1.
         if ( (pr_default.getStatus(12) != 101) )
         {
            // Callers check RcdFound100 to tell a loaded record from a missing one.
            RcdFound100 = 1;
            A810EmpRazSocial = BC001214_A810EmpRazSocial[0];
            A276EmpResNumero = BC001214_A276EmpResNumero[0];
            // Each n-prefixed field holds the null flag for the value assigned just before it, so
            // a null column can be told apart from a zero or empty value.
            n276EmpResNumero = BC001214_n276EmpResNumero[0];
            A1558EmpResMes = BC001214_A1558EmpResMes[0];
            n1558EmpResMes = BC001214_n1558EmpResMes[0];
            A1987EmpEmlTplPDFRecibo = BC001214_A1987EmpEmlTplPDFRecibo[0];
            n1987EmpEmlTplPDFRecibo = BC001214_n1987EmpEmlTplPDFRecibo[0];
            A1988EmpEmlTplXMLPDFRecibo = BC001214_A1988EmpEmlTplXMLPDFRecibo[0];
            n1988EmpEmlTplXMLPDFRecibo = BC001214_n1988EmpEmlTplXMLPDFRecibo[0];
            A277EmpResAno = BC001214_A277EmpResAno[0];
            n277EmpResAno = BC001214_n277EmpResAno[0];
            A1989EmpEmlAssXMLPDFRecibo = BC001214_A1989EmpEmlAssXMLPDFRecibo[0];
            n1989EmpEmlAssXMLPDFRecibo = BC001214_n1989EmpEmlAssXMLPDFRecibo[0];
            A1990EmpEmlAssPDFRecibo = BC001214_A1990EmpEmlAssPDFRecibo[0];
            n1990EmpEmlAssPDFRecibo = BC001214_n1990EmpEmlAssPDFRecibo[0];
            A1064RutResFchHorCambiado = BC001214_A1064RutResFchHorCambiado[0];
            n1064RutResFchHorCambiado = BC001214_n1064RutResFchHorCambiado[0];
            A1991EmpEmlTplXMLRecibo = BC001214_A1991EmpEmlTplXMLRecibo[0];
            n1991EmpEmlTplXMLRecibo = BC001214_n1991EmpEmlTplXMLRecibo[0];
            A1992EmpEmlAssXMLRecibo = BC001214_A1992EmpEmlAssXMLRecibo[0];
            n1992EmpEmlAssXMLRecibo = BC001214_n1992EmpEmlAssXMLRecibo[0];
            A161EmpEmailUser = BC001214_A161EmpEmailUser[0];
            n161EmpEmailUser = BC001214_n161EmpEmailUser[0];
            A167EmpEmailRemetente = BC001214_A167EmpEmailRemetente[0];
            n167EmpEmailRemetente = BC001214_n167EmpEmailRemetente[0];
            A162EmpEmailSenha = BC001214_A162EmpEmailSenha[0];
            n162EmpEmailSenha = BC001214_n162EmpEmailSenha[0];
            A163EmpEmailHost = BC001214_A163EmpEmailHost[0];
            n163EmpEmailHost = BC001214_n163EmpEmailHost[0];
            A164EmpEmailSSL = BC001214_A164EmpEmailSSL[0];
            n164EmpEmailSSL = BC001214_n164EmpEmailSSL[0];
            A165EmpEmailAutentica = BC001214_A165EmpEmailAutentica[0];
            n165EmpEmailAutentica = BC001214_n165EmpEmailAutentica[0];
            A166EmpEmailPort = BC001214_A166EmpEmailPort[0];
            n166EmpEmailPort = BC001214_n166EmpEmailPort[0];
            A981EmpEmailTimeout = BC001214_A981EmpEmailTimeout[0];
            // Some columns, such as this one, are copied without a paired null flag.
            A979EmpEmailArchivos = BC001214_A979EmpEmailArchivos[0];
            n979EmpEmailArchivos = BC001214_n979EmpEmailArchivos[0];
            A1941EmpEmailEstado = BC001214_A1941EmpEmailEstado[0];
            A1942EmpEmailIsGoogle = BC001214_A1942EmpEmailIsGoogle[0];
            A1943EmpEmailIsOAuth = BC001214_A1943EmpEmailIsOAuth[0];
            A1971EmpEmailAuthContaSeq = BC001214_A1971EmpEmailAuthContaSeq[0];
            n1971EmpEmailAuthContaSeq = BC001214_n1971EmpEmailAuthContaSeq[0];
            A869EmpEmailResponsavelRUT = BC001214_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = BC001214_n869EmpEmailResponsavelRUT[0];
            A459EmpEmlEntUser = BC001214_A459EmpEmlEntUser[0];
            n459EmpEmlEntUser = BC001214_n459EmpEmlEntUser[0];
            A460EmpEmlEntSenha = BC001214_A460EmpEmlEntSenha[0];
            n460EmpEmlEntSenha = BC001214_n460EmpEmlEntSenha[0];
            A461EmpEmlEntHost = BC001214_A461EmpEmlEntHost[0];
            n461EmpEmlEntHost = BC001214_n461EmpEmlEntHost[0];
            A464EmpEmlEntPort = BC001214_A464EmpEmlEntPort[0];
            n464EmpEmlEntPort = BC001214_n464EmpEmlEntPort[0];
            A462EmpEmlEntSSL = BC001214_A462EmpEmlEntSSL[0];
            n462EmpEmlEntSSL = BC001214_n462EmpEmlEntSSL[0];
            A980EmpEmlEntAuthMethod = BC001214_A980EmpEmlEntAuthMethod[0];
            A2089EmpEmlEntMailKitAuth = BC001214_A2089EmpEmlEntMailKitAuth[0];
            n2089EmpEmlEntMailKitAuth = BC001214_n2089EmpEmlEntMailKitAuth[0];
            A463EmpEmlEntAutentica = BC001214_A463EmpEmlEntAutentica[0];
            n463EmpEmlEntAutentica = BC001214_n463EmpEmlEntAutentica[0];
            A974EmpEmlEntGravar = BC001214_A974EmpEmlEntGravar[0];
            n974EmpEmlEntGravar = BC001214_n974EmpEmlEntGravar[0];
            A975EmpEmlEntDirGravar = BC001214_A975EmpEmlEntDirGravar[0];
            n975EmpEmlEntDirGravar = BC001214_n975EmpEmlEntDirGravar[0];
            A1947EmpEmlEstado = BC001214_A1947EmpEmlEstado[0];
            A1948EmpEmlIsGoogle = BC001214_A1948EmpEmlIsGoogle[0];
            A1949EmpEmlIsOAuth = BC001214_A1949EmpEmlIsOAuth[0];
            A1970EmpEmlAuthContaSeq = BC001214_A1970EmpEmlAuthContaSeq[0];
            n1970EmpEmlAuthContaSeq = BC001214_n1970EmpEmlAuthContaSeq[0];
            A562EmpGirMonEmissor = BC001214_A562EmpGirMonEmissor[0];
            n562EmpGirMonEmissor = BC001214_n562EmpGirMonEmissor[0];
            A456EmpEsqVerCFE = BC001214_A456EmpEsqVerCFE[0];
            A997RutWebSincronizar = BC001214_A997RutWebSincronizar[0];
            A1175EmpSite = BC001214_A1175EmpSite[0];
            A1284EmpVldNumReferencia = BC001214_A1284EmpVldNumReferencia[0];
            A1256EmpEmlAssCFEEntEmpresas = BC001214_A1256EmpEmlAssCFEEntEmpresas[0];
            n1256EmpEmlAssCFEEntEmpresas = BC001214_n1256EmpEmlAssCFEEntEmpresas[0];
            A1257EmpEmlTplCFEEntEmpresas = BC001214_A1257EmpEmlTplCFEEntEmpresas[0];
            n1257EmpEmlTplCFEEntEmpresas = BC001214_n1257EmpEmlTplCFEEntEmpresas[0];
            A1258EmpEmlAssCFERepImpresa = BC001214_A1258EmpEmlAssCFERepImpresa[0];
            n1258EmpEmlAssCFERepImpresa = BC001214_n1258EmpEmlAssCFERepImpresa[0];
            A1259EmpEmlTplCFERepImpresa = BC001214_A1259EmpEmlTplCFERepImpresa[0];
            n1259EmpEmlTplCFERepImpresa = BC001214_n1259EmpEmlTplCFERepImpresa[0];
            A1260EmpEmlAssCFEXMLPDF = BC001214_A1260EmpEmlAssCFEXMLPDF[0];
            n1260EmpEmlAssCFEXMLPDF = BC001214_n1260EmpEmlAssCFEXMLPDF[0];
            A1261EmpEmlTplCFEXMLPDF = BC001214_A1261EmpEmlTplCFEXMLPDF[0];
            n1261EmpEmlTplCFEXMLPDF = BC001214_n1261EmpEmlTplCFEXMLPDF[0];
            A1262EmpEmlAssAcsRecibo = BC001214_A1262EmpEmlAssAcsRecibo[0];
            n1262EmpEmlAssAcsRecibo = BC001214_n1262EmpEmlAssAcsRecibo[0];
            A1263EmpEmlTplAcsRecibo = BC001214_A1263EmpEmlTplAcsRecibo[0];
            n1263EmpEmlTplAcsRecibo = BC001214_n1263EmpEmlTplAcsRecibo[0];
            A1264EmpEmlAssAceptacion = BC001214_A1264EmpEmlAssAceptacion[0];
            n1264EmpEmlAssAceptacion = BC001214_n1264EmpEmlAssAceptacion[0];
            A1265EmpEmlTplAceptacion = BC001214_A1265EmpEmlTplAceptacion[0];
            n1265EmpEmlTplAceptacion = BC001214_n1265EmpEmlTplAceptacion[0];
            A1266EmpEmlAssAnulacion = BC001214_A1266EmpEmlAssAnulacion[0];
            n1266EmpEmlAssAnulacion = BC001214_n1266EmpEmlAssAnulacion[0];
            A1267EmpEmlTplAnulacion = BC001214_A1267EmpEmlTplAnulacion[0];
            n1267EmpEmlTplAnulacion = BC001214_n1267EmpEmlTplAnulacion[0];
            A1286EmpStatus = BC001214_A1286EmpStatus[0];
            A1363EmpCFERecConfirmacao = BC001214_A1363EmpCFERecConfirmacao[0];
            n1363EmpCFERecConfirmacao = BC001214_n1363EmpCFERecConfirmacao[0];
            A1433EmpEmlQtdDownload = BC001214_A1433EmpEmlQtdDownload[0];
            n1433EmpEmlQtdDownload = BC001214_n1433EmpEmlQtdDownload[0];
            A1500EmpContriExonerado = BC001214_A1500EmpContriExonerado[0];
            n1500EmpContriExonerado = BC001214_n1500EmpContriExonerado[0];
            A1501EmpNormaExoneracion = BC001214_A1501EmpNormaExoneracion[0];
            n1501EmpNormaExoneracion = BC001214_n1501EmpNormaExoneracion[0];
            A1507EmpIvaAlDia = BC001214_A1507EmpIvaAlDia[0];
            n1507EmpIvaAlDia = BC001214_n1507EmpIvaAlDia[0];
            A1518EmpVOCChave = BC001214_A1518EmpVOCChave[0];
            n1518EmpVOCChave = BC001214_n1518EmpVOCChave[0];
            A1522EmpVerDados = BC001214_A1522EmpVerDados[0];
            n1522EmpVerDados = BC001214_n1522EmpVerDados[0];
            A1863EmpResDia = BC001214_A1863EmpResDia[0];
            n1863EmpResDia = BC001214_n1863EmpResDia[0];
            A1908EmpRutMigradoInHouse = BC001214_A1908EmpRutMigradoInHouse[0];
            n1908EmpRutMigradoInHouse = BC001214_n1908EmpRutMigradoInHouse[0];
            A1930EmpEmisionDigitacion = BC001214_A1930EmpEmisionDigitacion[0];
            A1931EmpEmisionWS = BC001214_A1931EmpEmisionWS[0];
            A1932EmpEmisionConector = BC001214_A1932EmpEmisionConector[0];
            A1933EmpEmisionBD = BC001214_A1933EmpEmisionBD[0];
            A2103EmpEmailNombreRemetente = BC001214_A2103EmpEmailNombreRemetente[0];
            n2103EmpEmailNombreRemetente = BC001214_n2103EmpEmailNombreRemetente[0];
            A240EmpEsqCodigo = BC001214_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = BC001214_n240EmpEsqCodigo[0];
            A255EmpEsqWsvCodigo = BC001214_A255EmpEsqWsvCodigo[0];
            // Runs only when a row was found, after every field has been assigned, so it sees the
            // complete loaded record.
            ZM12100( -49) ;
         }
         // The cursor is closed and OnLoadActions12100 is called whether or not a row was found.
         pr_default.close(12);
         OnLoadActions12100( ) ;
      }

      protected void OnLoadActions12100( )
      {
      }

      /// <summary>
      /// Validates the current field values. The checks are cumulative, so a single call can add
      /// several messages, and AnyError is only ever set to 1 here, never cleared.
      /// </summary>
      protected void CheckExtendedTable12100( )
      {
         // Clears the dirty flag before the checks run.
         nIsDirty_100 = 0;
         // Runs before any check so that the checks see whatever values it sets.
         standaloneModal( ) ;
         // Fires when the start data is only partly filled: at least one of number, year and month
         // is non-zero and at least one is zero. Both pnuc269 for the RUC and pnuc338 for the year
         // and month must also return true. Example: number 0, year 2020, month 5 adds this
         // message when both calls return true.
         if ( ( ! (0==A276EmpResNumero) || ! (0==A277EmpResAno) || ! (0==A1558EmpResMes) ) && ( (0==A276EmpResNumero) || (0==A277EmpResAno) || (0==A1558EmpResMes) ) && new pnuc269(context).executeUdp(  A156EmpRuc) && new pnuc338(context).executeUdp(  A277EmpResAno,  A1558EmpResMes) )
         {
            GX_msglist.addItem("¡Datos de comienzo en producción incompletos! Necesario informar Nro. Resolución Autorizadora, Mes y Año de Comienzo.", 1, "");
            AnyError = (short)(1) ;
         }
         // Is the counterpart of the previous check for the case where pnuc338 returns false. Only
         // year and month are then compared, so a missing number is not reported. Example: year
         // 2020 with month 0 adds this message.
         if ( ( ! (0==A277EmpResAno) || ! (0==A1558EmpResMes) ) && ( (0==A277EmpResAno) || (0==A1558EmpResMes) ) && new pnuc269(context).executeUdp(  A156EmpRuc) && ! new pnuc338(context).executeUdp(  A277EmpResAno,  A1558EmpResMes) )
         {
            GX_msglist.addItem("¡Datos de comienzo en producción incompletos! Necesario informar Mes y Año de Comienzo.", 1, "");
            AnyError = (short)(1) ;
         }
         // RTrim makes a name made only of spaces count as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A810EmpRazSocial)) )
         {
            GX_msglist.addItem("Razón Social es obligatorio", 1, "");
            AnyError = (short)(1) ;
         }
         // Accepts 1 through 12, or 0 as not set. Example: 13 fails, while 0 and 12 pass.
         if ( ( A1558EmpResMes != 1 ) && ( A1558EmpResMes != 2 ) && ( A1558EmpResMes != 3 ) && ( A1558EmpResMes != 4 ) && ( A1558EmpResMes != 5 ) && ( A1558EmpResMes != 6 ) && ( A1558EmpResMes != 7 ) && ( A1558EmpResMes != 8 ) && ( A1558EmpResMes != 9 ) && ( A1558EmpResMes != 10 ) && ( A1558EmpResMes != 11 ) && ( A1558EmpResMes != 12 ) && ! (0==A1558EmpResMes) )
         {
            GX_msglist.addItem("Campo Mes de la Resolución Autorizadora fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // DateTime.MinValue counts as not set. Any other value must be at or after 1753-01-01
         // 00:00:00, built through context.localUtil.
         if ( ! ( (DateTime.MinValue==A1064RutResFchHorCambiado) ) && ! ( (A1064RutResFchHorCambiado >= context.localUtil.YMDHMSToT( (short)(1753), (byte)(1), (byte)(1), (byte)(0), (byte)(0), (byte)(0)) )) )
         {
            GX_msglist.addItem("Campo Data e hora da última alteração do RUT fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // Accepts "S", "N" or a blank value; the same pattern is repeated for several flags
         // below.
         if ( ( StringUtil.StrCmp(A164EmpEmailSSL, "S") != 0 ) && ( StringUtil.StrCmp(A164EmpEmailSSL, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A164EmpEmailSSL)) )
         {
            GX_msglist.addItem("Campo Conexión SSL fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         if ( ( StringUtil.StrCmp(A165EmpEmailAutentica, "S") != 0 ) && ( StringUtil.StrCmp(A165EmpEmailAutentica, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A165EmpEmailAutentica)) )
         {
            GX_msglist.addItem("Campo //DEPRECATED fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // Accepts 2, 3, 4, 5 or 0 as not set. Example: 1 or 6 fails.
         if ( ( A979EmpEmailArchivos != 2 ) && ( A979EmpEmailArchivos != 3 ) && ( A979EmpEmailArchivos != 5 ) && ( A979EmpEmailArchivos != 4 ) && ! (0==A979EmpEmailArchivos) )
         {
            GX_msglist.addItem("Campo Archivos enviados por e-mail al receptor fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // Unlike the S/N flags, a blank value is not accepted here: only "A" or "I" pass.
         if ( ( StringUtil.StrCmp(A1941EmpEmailEstado, "A") != 0 ) && ( StringUtil.StrCmp(A1941EmpEmailEstado, "I") != 0 ) )
         {
            GX_msglist.addItem("Campo Estado da caixa de e-mail para SMTP fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // The pattern accepts one address or several separated by semicolons, with optional
         // whitespace around each semicolon. A blank value skips the check.
         if ( ! GxRegex.IsMatch( A869EmpEmailResponsavelRUT, "^(([a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$") && ! String.IsNullOrEmpty(StringUtil.RTrim( A869EmpEmailResponsavelRUT)) )
         {
            GX_msglist.addItem("El valor de E-mail del responsable de la empresa no coincide con el patrón especificado", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         if ( ( StringUtil.StrCmp(A462EmpEmlEntSSL, "S") != 0 ) && ( StringUtil.StrCmp(A462EmpEmlEntSSL, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A462EmpEmlEntSSL)) )
         {
            GX_msglist.addItem("Campo Conexão SSL fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // Only 0, 1 and 2 pass, and 0 is a valid choice here rather than a blank.
         if ( ( A980EmpEmlEntAuthMethod != 0 ) && ( A980EmpEmlEntAuthMethod != 1 ) && ( A980EmpEmlEntAuthMethod != 2 ) )
         {
            GX_msglist.addItem("Campo Método de Autentificación fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // Accepts 0 through 3. It reports the same message text as the authentication-method
         // check above.
         if ( ( A2089EmpEmlEntMailKitAuth != 0 ) && ( A2089EmpEmlEntMailKitAuth != 1 ) && ( A2089EmpEmlEntMailKitAuth != 2 ) && ( A2089EmpEmlEntMailKitAuth != 3 ) && ! (0==A2089EmpEmlEntMailKitAuth) )
         {
            GX_msglist.addItem("Campo Método de Autentificación fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         if ( ( StringUtil.StrCmp(A463EmpEmlEntAutentica, "S") != 0 ) && ( StringUtil.StrCmp(A463EmpEmlEntAutentica, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A463EmpEmlEntAutentica)) )
         {
            GX_msglist.addItem("Campo OBSOLETO fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         if ( ( StringUtil.StrCmp(A974EmpEmlEntGravar, "S") != 0 ) && ( StringUtil.StrCmp(A974EmpEmlEntGravar, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A974EmpEmlEntGravar)) )
         {
            GX_msglist.addItem("Campo ¿Guardar los e-mails descargados en una carpeta? fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // Like the SMTP state check, only "A" or "I" pass, and a blank value fails.
         if ( ( StringUtil.StrCmp(A1947EmpEmlEstado, "A") != 0 ) && ( StringUtil.StrCmp(A1947EmpEmlEstado, "I") != 0 ) )
         {
            GX_msglist.addItem("Campo Estado da caixa de e-mail para POP3 fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         /* Using cursor BC001213 */
         pr_default.execute(11, new Object[] {n240EmpEsqCodigo, A240EmpEsqCodigo});
         // No row reports a foreign-key error only when A240EmpEsqCodigo is non-zero, so a zero
         // code means no reference and is not an error.
         if ( (pr_default.getStatus(11) == 101) )
         {
            if ( ! ( (0==A240EmpEsqCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Subtipo de Esquemas para a Empresa'.", "ForeignKeyNotFound", 1, "EMPESQCODIGO");
               AnyError = (short)(1) ;
            }
         }
         // Fills the two derived fields from the lookup row. They are not values the caller sets.
         A456EmpEsqVerCFE = BC001213_A456EmpEsqVerCFE[0];
         A255EmpEsqWsvCodigo = BC001213_A255EmpEsqWsvCodigo[0];
         // Closes the cursor right after reading. CloseExtendedTableCursors12100 also closes
         // cursor 11 on its own.
         pr_default.close(11);
         // Only "S" or "N" pass, and a blank value is not accepted.
         if ( ( StringUtil.StrCmp(A1284EmpVldNumReferencia, "S") != 0 ) && ( StringUtil.StrCmp(A1284EmpVldNumReferencia, "N") != 0 ) )
         {
            GX_msglist.addItem("Campo ¿Hacer control para que el identificador del CFE sea exclusivo? fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // The company state must be 1, 2 or 3; 0 fails.
         if ( ( A1286EmpStatus != 1 ) && ( A1286EmpStatus != 2 ) && ( A1286EmpStatus != 3 ) )
         {
            GX_msglist.addItem("Campo Estado de la Empresa fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // Accepts "S", "N" or a blank value.
         if ( ( StringUtil.StrCmp(A1500EmpContriExonerado, "S") != 0 ) && ( StringUtil.StrCmp(A1500EmpContriExonerado, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1500EmpContriExonerado)) )
         {
            GX_msglist.addItem("Campo Contribuinte exonerado ou não fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
         // Accepts "S", "N" or a blank value.
         if ( ( StringUtil.StrCmp(A1507EmpIvaAlDia, "S") != 0 ) && ( StringUtil.StrCmp(A1507EmpIvaAlDia, "N") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A1507EmpIvaAlDia)) )
         {
            GX_msglist.addItem("Campo Emp Iva Al Dia fuera de rango", "OutOfRange", 1, "");
            AnyError = (short)(1) ;
         }
      }

      /// <summary>
      /// Closes cursor 11, the only cursor CheckExtendedTable12100 opens.
      /// </summary>
      protected void CloseExtendedTableCursors12100( )
      {
         pr_default.close(11);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row exists for A156EmpRuc and copies no columns. Unlike Load12100,
      /// it sets RcdFound100 to 0 when nothing is found.
      /// </summary>
      protected void GetKey12100( )
      {
         /* Using cursor BC001215 */
         pr_default.execute(13, new Object[] {A156EmpRuc});
         // A status of 101 means no row, the same test Load12100 uses.
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound100 = 1;
         }
         else
         {
            RcdFound100 = 0;
         }
         // The cursor is closed on both paths, so the method leaves no cursor open.
         pr_default.close(13);
      }
   }
}
