/*
 * Reads company rows through cursor 33 and one related row through cursor 34, copying each cursor
 * column into the class's A-prefixed attribute fields and, where a column can be null, into a
 * matching n-prefixed null flag. The key scan runs as ScanKeyStart12100 to open cursor 33 and load
 * its first row, then ScanKeyNext12100 any number of times to advance and reload, then
 * ScanKeyEnd12100 to close it; these share the open cursor and the RcdFound100 flag, so that order
 * is required. For the second record level, Load12185 fetches one row by RUC and type and then
 * calls ZM12185, which copies current values into Z-prefixed fields so later steps can compare old
 * and new values. standaloneModal12185 supplies a default status when a new row is being inserted.
 * The remaining Before and After methods are empty rule hooks.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Strings;
using GeneXus.Utils;

using GeneXus.Data.NTier;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
{
     /// <summary>
     /// Opens cursor 33 with the RUC key, passed as a null flag plus the value, and loads the first
     /// returned row into the attribute fields. Unlike ScanKeyLoad12100, it leaves Gx_mode
     /// unchanged while copying. The cursor stays open afterwards so ScanKeyNext12100 can continue
     /// from it.
     /// </summary>
     public void ScanKeyStart12100( )
      {
         /* Scan By routine */
         /* Using cursor BC001235 */
         pr_default.execute(33, new Object[] {n156EmpRuc, A156EmpRuc});
         // The flag is cleared before the status check, so an empty result leaves RcdFound100 at 0
         // and the attribute fields keep whatever values they held before the call.
         RcdFound100 = 0;
         // A status of 101 from the data provider means no row was delivered; any other status
         // means the result buffers at index 0 hold the current row.
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound100 = 1;
            // Each nullable column is copied as a pair: the value, then its n-prefixed flag from
            // the matching buffer. A later write can then tell a stored null apart from an empty
            // or zero value.
            A156EmpRuc = BC001235_A156EmpRuc[0];
            n156EmpRuc = BC001235_n156EmpRuc[0];
            // EmpRazSocial has no null-flag buffer, so only its value is copied; the same holds
            // for the other single-line copies further down.
            A810EmpRazSocial = BC001235_A810EmpRazSocial[0];
            A276EmpResNumero = BC001235_A276EmpResNumero[0];
            n276EmpResNumero = BC001235_n276EmpResNumero[0];
            A1558EmpResMes = BC001235_A1558EmpResMes[0];
            n1558EmpResMes = BC001235_n1558EmpResMes[0];
            A1987EmpEmlTplPDFRecibo = BC001235_A1987EmpEmlTplPDFRecibo[0];
            n1987EmpEmlTplPDFRecibo = BC001235_n1987EmpEmlTplPDFRecibo[0];
            A1988EmpEmlTplXMLPDFRecibo = BC001235_A1988EmpEmlTplXMLPDFRecibo[0];
            n1988EmpEmlTplXMLPDFRecibo = BC001235_n1988EmpEmlTplXMLPDFRecibo[0];
            A277EmpResAno = BC001235_A277EmpResAno[0];
            n277EmpResAno = BC001235_n277EmpResAno[0];
            A1989EmpEmlAssXMLPDFRecibo = BC001235_A1989EmpEmlAssXMLPDFRecibo[0];
            n1989EmpEmlAssXMLPDFRecibo = BC001235_n1989EmpEmlAssXMLPDFRecibo[0];
            A1990EmpEmlAssPDFRecibo = BC001235_A1990EmpEmlAssPDFRecibo[0];
            n1990EmpEmlAssPDFRecibo = BC001235_n1990EmpEmlAssPDFRecibo[0];
            A1064RutResFchHorCambiado = BC001235_A1064RutResFchHorCambiado[0];
            n1064RutResFchHorCambiado = BC001235_n1064RutResFchHorCambiado[0];
            A1991EmpEmlTplXMLRecibo = BC001235_A1991EmpEmlTplXMLRecibo[0];
            n1991EmpEmlTplXMLRecibo = BC001235_n1991EmpEmlTplXMLRecibo[0];
            A1992EmpEmlAssXMLRecibo = BC001235_A1992EmpEmlAssXMLRecibo[0];
            n1992EmpEmlAssXMLRecibo = BC001235_n1992EmpEmlAssXMLRecibo[0];
            A161EmpEmailUser = BC001235_A161EmpEmailUser[0];
            n161EmpEmailUser = BC001235_n161EmpEmailUser[0];
            A167EmpEmailRemetente = BC001235_A167EmpEmailRemetente[0];
            n167EmpEmailRemetente = BC001235_n167EmpEmailRemetente[0];
            A162EmpEmailSenha = BC001235_A162EmpEmailSenha[0];
            n162EmpEmailSenha = BC001235_n162EmpEmailSenha[0];
            A163EmpEmailHost = BC001235_A163EmpEmailHost[0];
            n163EmpEmailHost = BC001235_n163EmpEmailHost[0];
            A164EmpEmailSSL = BC001235_A164EmpEmailSSL[0];
            n164EmpEmailSSL = BC001235_n164EmpEmailSSL[0];
            A165EmpEmailAutentica = BC001235_A165EmpEmailAutentica[0];
            n165EmpEmailAutentica = BC001235_n165EmpEmailAutentica[0];
            A2327EmpEmailAutenticaServer = BC001235_A2327EmpEmailAutenticaServer[0];
            n2327EmpEmailAutenticaServer = BC001235_n2327EmpEmailAutenticaServer[0];
            A166EmpEmailPort = BC001235_A166EmpEmailPort[0];
            n166EmpEmailPort = BC001235_n166EmpEmailPort[0];
            // The timeout column has no null flag, so a null in the database arrives only as
            // whatever value the cursor buffer holds.
            A981EmpEmailTimeout = BC001235_A981EmpEmailTimeout[0];
            A979EmpEmailArchivos = BC001235_A979EmpEmailArchivos[0];
            n979EmpEmailArchivos = BC001235_n979EmpEmailArchivos[0];
            A1941EmpEmailEstado = BC001235_A1941EmpEmailEstado[0];
            A1942EmpEmailIsGoogle = BC001235_A1942EmpEmailIsGoogle[0];
            A1943EmpEmailIsOAuth = BC001235_A1943EmpEmailIsOAuth[0];
            // The AuthContaSeq values for the outgoing account here and for the incoming account
            // further down are kept in separate fields, each with its own null flag.
            A1971EmpEmailAuthContaSeq = BC001235_A1971EmpEmailAuthContaSeq[0];
            n1971EmpEmailAuthContaSeq = BC001235_n1971EmpEmailAuthContaSeq[0];
            A869EmpEmailResponsavelRUT = BC001235_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = BC001235_n869EmpEmailResponsavelRUT[0];
            A459EmpEmlEntUser = BC001235_A459EmpEmlEntUser[0];
            n459EmpEmlEntUser = BC001235_n459EmpEmlEntUser[0];
            A460EmpEmlEntSenha = BC001235_A460EmpEmlEntSenha[0];
            n460EmpEmlEntSenha = BC001235_n460EmpEmlEntSenha[0];
            A461EmpEmlEntHost = BC001235_A461EmpEmlEntHost[0];
            n461EmpEmlEntHost = BC001235_n461EmpEmlEntHost[0];
            A464EmpEmlEntPort = BC001235_A464EmpEmlEntPort[0];
            n464EmpEmlEntPort = BC001235_n464EmpEmlEntPort[0];
            A462EmpEmlEntSSL = BC001235_A462EmpEmlEntSSL[0];
            n462EmpEmlEntSSL = BC001235_n462EmpEmlEntSSL[0];
            A980EmpEmlEntAuthMethod = BC001235_A980EmpEmlEntAuthMethod[0];
            A2089EmpEmlEntMailKitAuth = BC001235_A2089EmpEmlEntMailKitAuth[0];
            n2089EmpEmlEntMailKitAuth = BC001235_n2089EmpEmlEntMailKitAuth[0];
            A463EmpEmlEntAutentica = BC001235_A463EmpEmlEntAutentica[0];
            n463EmpEmlEntAutentica = BC001235_n463EmpEmlEntAutentica[0];
            A974EmpEmlEntGravar = BC001235_A974EmpEmlEntGravar[0];
            n974EmpEmlEntGravar = BC001235_n974EmpEmlEntGravar[0];
            A975EmpEmlEntDirGravar = BC001235_A975EmpEmlEntDirGravar[0];
            n975EmpEmlEntDirGravar = BC001235_n975EmpEmlEntDirGravar[0];
            A1947EmpEmlEstado = BC001235_A1947EmpEmlEstado[0];
            A1948EmpEmlIsGoogle = BC001235_A1948EmpEmlIsGoogle[0];
            A1949EmpEmlIsOAuth = BC001235_A1949EmpEmlIsOAuth[0];
            A1970EmpEmlAuthContaSeq = BC001235_A1970EmpEmlAuthContaSeq[0];
            n1970EmpEmlAuthContaSeq = BC001235_n1970EmpEmlAuthContaSeq[0];
            A562EmpGirMonEmissor = BC001235_A562EmpGirMonEmissor[0];
            n562EmpGirMonEmissor = BC001235_n562EmpGirMonEmissor[0];
            A456EmpEsqVerCFE = BC001235_A456EmpEsqVerCFE[0];
            // This flag and the next three values come without null indicators, so the cursor is
            // expected to deliver a usable value for each of them.
            A997RutWebSincronizar = BC001235_A997RutWebSincronizar[0];
            A1175EmpSite = BC001235_A1175EmpSite[0];
            A1284EmpVldNumReferencia = BC001235_A1284EmpVldNumReferencia[0];
            A1256EmpEmlAssCFEEntEmpresas = BC001235_A1256EmpEmlAssCFEEntEmpresas[0];
            n1256EmpEmlAssCFEEntEmpresas = BC001235_n1256EmpEmlAssCFEEntEmpresas[0];
            A1257EmpEmlTplCFEEntEmpresas = BC001235_A1257EmpEmlTplCFEEntEmpresas[0];
            n1257EmpEmlTplCFEEntEmpresas = BC001235_n1257EmpEmlTplCFEEntEmpresas[0];
            A1258EmpEmlAssCFERepImpresa = BC001235_A1258EmpEmlAssCFERepImpresa[0];
            n1258EmpEmlAssCFERepImpresa = BC001235_n1258EmpEmlAssCFERepImpresa[0];
            A1259EmpEmlTplCFERepImpresa = BC001235_A1259EmpEmlTplCFERepImpresa[0];
            n1259EmpEmlTplCFERepImpresa = BC001235_n1259EmpEmlTplCFERepImpresa[0];
            A1260EmpEmlAssCFEXMLPDF = BC001235_A1260EmpEmlAssCFEXMLPDF[0];
            n1260EmpEmlAssCFEXMLPDF = BC001235_n1260EmpEmlAssCFEXMLPDF[0];
            A1261EmpEmlTplCFEXMLPDF = BC001235_A1261EmpEmlTplCFEXMLPDF[0];
            n1261EmpEmlTplCFEXMLPDF = BC001235_n1261EmpEmlTplCFEXMLPDF[0];
            A1262EmpEmlAssAcsRecibo = BC001235_A1262EmpEmlAssAcsRecibo[0];
            n1262EmpEmlAssAcsRecibo = BC001235_n1262EmpEmlAssAcsRecibo[0];
            A1263EmpEmlTplAcsRecibo = BC001235_A1263EmpEmlTplAcsRecibo[0];
            n1263EmpEmlTplAcsRecibo = BC001235_n1263EmpEmlTplAcsRecibo[0];
            A1264EmpEmlAssAceptacion = BC001235_A1264EmpEmlAssAceptacion[0];
            n1264EmpEmlAssAceptacion = BC001235_n1264EmpEmlAssAceptacion[0];
            A1265EmpEmlTplAceptacion = BC001235_A1265EmpEmlTplAceptacion[0];
            n1265EmpEmlTplAceptacion = BC001235_n1265EmpEmlTplAceptacion[0];
            A1266EmpEmlAssAnulacion = BC001235_A1266EmpEmlAssAnulacion[0];
            n1266EmpEmlAssAnulacion = BC001235_n1266EmpEmlAssAnulacion[0];
            A1267EmpEmlTplAnulacion = BC001235_A1267EmpEmlTplAnulacion[0];
            n1267EmpEmlTplAnulacion = BC001235_n1267EmpEmlTplAnulacion[0];
            A1286EmpStatus = BC001235_A1286EmpStatus[0];
            A1363EmpCFERecConfirmacao = BC001235_A1363EmpCFERecConfirmacao[0];
            n1363EmpCFERecConfirmacao = BC001235_n1363EmpCFERecConfirmacao[0];
            A1433EmpEmlQtdDownload = BC001235_A1433EmpEmlQtdDownload[0];
            n1433EmpEmlQtdDownload = BC001235_n1433EmpEmlQtdDownload[0];
            A1500EmpContriExonerado = BC001235_A1500EmpContriExonerado[0];
            n1500EmpContriExonerado = BC001235_n1500EmpContriExonerado[0];
            A1501EmpNormaExoneracion = BC001235_A1501EmpNormaExoneracion[0];
            n1501EmpNormaExoneracion = BC001235_n1501EmpNormaExoneracion[0];
            A1507EmpIvaAlDia = BC001235_A1507EmpIvaAlDia[0];
            n1507EmpIvaAlDia = BC001235_n1507EmpIvaAlDia[0];
            A1518EmpVOCChave = BC001235_A1518EmpVOCChave[0];
            n1518EmpVOCChave = BC001235_n1518EmpVOCChave[0];
            A1522EmpVerDados = BC001235_A1522EmpVerDados[0];
            n1522EmpVerDados = BC001235_n1522EmpVerDados[0];
            A1863EmpResDia = BC001235_A1863EmpResDia[0];
            n1863EmpResDia = BC001235_n1863EmpResDia[0];
            A1908EmpRutMigradoInHouse = BC001235_A1908EmpRutMigradoInHouse[0];
            n1908EmpRutMigradoInHouse = BC001235_n1908EmpRutMigradoInHouse[0];
            // The four emission-mode flags are copied without null indicators, unlike most
            // neighbouring columns.
            A1930EmpEmisionDigitacion = BC001235_A1930EmpEmisionDigitacion[0];
            A1931EmpEmisionWS = BC001235_A1931EmpEmisionWS[0];
            A1932EmpEmisionConector = BC001235_A1932EmpEmisionConector[0];
            A1933EmpEmisionBD = BC001235_A1933EmpEmisionBD[0];
            A2103EmpEmailNombreRemetente = BC001235_A2103EmpEmailNombreRemetente[0];
            n2103EmpEmailNombreRemetente = BC001235_n2103EmpEmailNombreRemetente[0];
            A2294EmpNotificaOtroCAE = BC001235_A2294EmpNotificaOtroCAE[0];
            n2294EmpNotificaOtroCAE = BC001235_n2294EmpNotificaOtroCAE[0];
            A2298EmpDorraviaMailNomeEmitente = BC001235_A2298EmpDorraviaMailNomeEmitente[0];
            n2298EmpDorraviaMailNomeEmitente = BC001235_n2298EmpDorraviaMailNomeEmitente[0];
            A2361EmpInterEnvEmail = BC001235_A2361EmpInterEnvEmail[0];
            n2361EmpInterEnvEmail = BC001235_n2361EmpInterEnvEmail[0];
            A240EmpEsqCodigo = BC001235_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = BC001235_n240EmpEsqCodigo[0];
            // This is the last column copied. Unlike EmpEsqCodigo just above, it has no null flag.
            A255EmpEsqWsvCodigo = BC001235_A255EmpEsqWsvCodigo[0];
         }
      }

      /// <summary>
      /// Advances the cursor opened by ScanKeyStart12100 and reloads the fields through
      /// ScanKeyLoad12100. It must run between Start and ScanKeyEnd12100, because it reads from
      /// cursor 33 without reopening it.
      /// </summary>
      protected void ScanKeyNext12100( )
      {
         /* Scan next routine */
         pr_default.readNext(33);
         // Cleared before loading, so when readNext reaches the end, RcdFound100 is still 0 after
         // ScanKeyLoad12100 returns. That 0 is the signal that the scan is exhausted.
         RcdFound100 = 0;
         ScanKeyLoad12100( ) ;
      }

      /// <summary>
      /// Copies the row currently positioned in cursor 33 into the attribute fields. It uses the
      /// same column-to-field mapping as ScanKeyStart12100, so a column added to one copy list must
      /// be added to the other as well.
      /// </summary>
      protected void ScanKeyLoad12100( )
      {
         // The current mode is saved and display mode "DSP" is set for the duration of the copy.
         // This keeps the load from being treated as an insert or update; the saved value is
         // restored at the end.
         sMode100 = Gx_mode;
         Gx_mode = "DSP";
         // The same end-of-data test as in ScanKeyStart12100: status 101 leaves the fields
         // untouched and RcdFound100 at 0.
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound100 = 1;
            A156EmpRuc = BC001235_A156EmpRuc[0];
            n156EmpRuc = BC001235_n156EmpRuc[0];
            A810EmpRazSocial = BC001235_A810EmpRazSocial[0];
            A276EmpResNumero = BC001235_A276EmpResNumero[0];
            n276EmpResNumero = BC001235_n276EmpResNumero[0];
            A1558EmpResMes = BC001235_A1558EmpResMes[0];
            n1558EmpResMes = BC001235_n1558EmpResMes[0];
            A1987EmpEmlTplPDFRecibo = BC001235_A1987EmpEmlTplPDFRecibo[0];
            n1987EmpEmlTplPDFRecibo = BC001235_n1987EmpEmlTplPDFRecibo[0];
            A1988EmpEmlTplXMLPDFRecibo = BC001235_A1988EmpEmlTplXMLPDFRecibo[0];
            n1988EmpEmlTplXMLPDFRecibo = BC001235_n1988EmpEmlTplXMLPDFRecibo[0];
            A277EmpResAno = BC001235_A277EmpResAno[0];
            n277EmpResAno = BC001235_n277EmpResAno[0];
            A1989EmpEmlAssXMLPDFRecibo = BC001235_A1989EmpEmlAssXMLPDFRecibo[0];
            n1989EmpEmlAssXMLPDFRecibo = BC001235_n1989EmpEmlAssXMLPDFRecibo[0];
            A1990EmpEmlAssPDFRecibo = BC001235_A1990EmpEmlAssPDFRecibo[0];
            n1990EmpEmlAssPDFRecibo = BC001235_n1990EmpEmlAssPDFRecibo[0];
            A1064RutResFchHorCambiado = BC001235_A1064RutResFchHorCambiado[0];
            n1064RutResFchHorCambiado = BC001235_n1064RutResFchHorCambiado[0];
            A1991EmpEmlTplXMLRecibo = BC001235_A1991EmpEmlTplXMLRecibo[0];
            n1991EmpEmlTplXMLRecibo = BC001235_n1991EmpEmlTplXMLRecibo[0];
            A1992EmpEmlAssXMLRecibo = BC001235_A1992EmpEmlAssXMLRecibo[0];
            n1992EmpEmlAssXMLRecibo = BC001235_n1992EmpEmlAssXMLRecibo[0];
            A161EmpEmailUser = BC001235_A161EmpEmailUser[0];
            n161EmpEmailUser = BC001235_n161EmpEmailUser[0];
            A167EmpEmailRemetente = BC001235_A167EmpEmailRemetente[0];
            n167EmpEmailRemetente = BC001235_n167EmpEmailRemetente[0];
            A162EmpEmailSenha = BC001235_A162EmpEmailSenha[0];
            n162EmpEmailSenha = BC001235_n162EmpEmailSenha[0];
            A163EmpEmailHost = BC001235_A163EmpEmailHost[0];
            n163EmpEmailHost = BC001235_n163EmpEmailHost[0];
            A164EmpEmailSSL = BC001235_A164EmpEmailSSL[0];
            n164EmpEmailSSL = BC001235_n164EmpEmailSSL[0];
            A165EmpEmailAutentica = BC001235_A165EmpEmailAutentica[0];
            n165EmpEmailAutentica = BC001235_n165EmpEmailAutentica[0];
            A2327EmpEmailAutenticaServer = BC001235_A2327EmpEmailAutenticaServer[0];
            n2327EmpEmailAutenticaServer = BC001235_n2327EmpEmailAutenticaServer[0];
            A166EmpEmailPort = BC001235_A166EmpEmailPort[0];
            n166EmpEmailPort = BC001235_n166EmpEmailPort[0];
            A981EmpEmailTimeout = BC001235_A981EmpEmailTimeout[0];
            A979EmpEmailArchivos = BC001235_A979EmpEmailArchivos[0];
            n979EmpEmailArchivos = BC001235_n979EmpEmailArchivos[0];
            A1941EmpEmailEstado = BC001235_A1941EmpEmailEstado[0];
            A1942EmpEmailIsGoogle = BC001235_A1942EmpEmailIsGoogle[0];
            A1943EmpEmailIsOAuth = BC001235_A1943EmpEmailIsOAuth[0];
            A1971EmpEmailAuthContaSeq = BC001235_A1971EmpEmailAuthContaSeq[0];
            n1971EmpEmailAuthContaSeq = BC001235_n1971EmpEmailAuthContaSeq[0];
            A869EmpEmailResponsavelRUT = BC001235_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = BC001235_n869EmpEmailResponsavelRUT[0];
            A459EmpEmlEntUser = BC001235_A459EmpEmlEntUser[0];
            n459EmpEmlEntUser = BC001235_n459EmpEmlEntUser[0];
            A460EmpEmlEntSenha = BC001235_A460EmpEmlEntSenha[0];
            n460EmpEmlEntSenha = BC001235_n460EmpEmlEntSenha[0];
            A461EmpEmlEntHost = BC001235_A461EmpEmlEntHost[0];
            n461EmpEmlEntHost = BC001235_n461EmpEmlEntHost[0];
            A464EmpEmlEntPort = BC001235_A464EmpEmlEntPort[0];
            n464EmpEmlEntPort = BC001235_n464EmpEmlEntPort[0];
            A462EmpEmlEntSSL = BC001235_A462EmpEmlEntSSL[0];
            n462EmpEmlEntSSL = BC001235_n462EmpEmlEntSSL[0];
            A980EmpEmlEntAuthMethod = BC001235_A980EmpEmlEntAuthMethod[0];
            A2089EmpEmlEntMailKitAuth = BC001235_A2089EmpEmlEntMailKitAuth[0];
            n2089EmpEmlEntMailKitAuth = BC001235_n2089EmpEmlEntMailKitAuth[0];
            A463EmpEmlEntAutentica = BC001235_A463EmpEmlEntAutentica[0];
            n463EmpEmlEntAutentica = BC001235_n463EmpEmlEntAutentica[0];
            A974EmpEmlEntGravar = BC001235_A974EmpEmlEntGravar[0];
            n974EmpEmlEntGravar = BC001235_n974EmpEmlEntGravar[0];
            A975EmpEmlEntDirGravar = BC001235_A975EmpEmlEntDirGravar[0];
            n975EmpEmlEntDirGravar = BC001235_n975EmpEmlEntDirGravar[0];
            A1947EmpEmlEstado = BC001235_A1947EmpEmlEstado[0];
            A1948EmpEmlIsGoogle = BC001235_A1948EmpEmlIsGoogle[0];
            A1949EmpEmlIsOAuth = BC001235_A1949EmpEmlIsOAuth[0];
            A1970EmpEmlAuthContaSeq = BC001235_A1970EmpEmlAuthContaSeq[0];
            n1970EmpEmlAuthContaSeq = BC001235_n1970EmpEmlAuthContaSeq[0];
            A562EmpGirMonEmissor = BC001235_A562EmpGirMonEmissor[0];
            n562EmpGirMonEmissor = BC001235_n562EmpGirMonEmissor[0];
            A456EmpEsqVerCFE = BC001235_A456EmpEsqVerCFE[0];
            A997RutWebSincronizar = BC001235_A997RutWebSincronizar[0];
            A1175EmpSite = BC001235_A1175EmpSite[0];
            A1284EmpVldNumReferencia = BC001235_A1284EmpVldNumReferencia[0];
            A1256EmpEmlAssCFEEntEmpresas = BC001235_A1256EmpEmlAssCFEEntEmpresas[0];
            n1256EmpEmlAssCFEEntEmpresas = BC001235_n1256EmpEmlAssCFEEntEmpresas[0];
            A1257EmpEmlTplCFEEntEmpresas = BC001235_A1257EmpEmlTplCFEEntEmpresas[0];
            n1257EmpEmlTplCFEEntEmpresas = BC001235_n1257EmpEmlTplCFEEntEmpresas[0];
            A1258EmpEmlAssCFERepImpresa = BC001235_A1258EmpEmlAssCFERepImpresa[0];
            n1258EmpEmlAssCFERepImpresa = BC001235_n1258EmpEmlAssCFERepImpresa[0];
            A1259EmpEmlTplCFERepImpresa = BC001235_A1259EmpEmlTplCFERepImpresa[0];
            n1259EmpEmlTplCFERepImpresa = BC001235_n1259EmpEmlTplCFERepImpresa[0];
            A1260EmpEmlAssCFEXMLPDF = BC001235_A1260EmpEmlAssCFEXMLPDF[0];
            n1260EmpEmlAssCFEXMLPDF = BC001235_n1260EmpEmlAssCFEXMLPDF[0];
            A1261EmpEmlTplCFEXMLPDF = BC001235_A1261EmpEmlTplCFEXMLPDF[0];
            n1261EmpEmlTplCFEXMLPDF = BC001235_n1261EmpEmlTplCFEXMLPDF[0];
            A1262EmpEmlAssAcsRecibo = BC001235_A1262EmpEmlAssAcsRecibo[0];
            n1262EmpEmlAssAcsRecibo = BC001235_n1262EmpEmlAssAcsRecibo[0];
            A1263EmpEmlTplAcsRecibo = BC001235_A1263EmpEmlTplAcsRecibo[0];
            n1263EmpEmlTplAcsRecibo = BC001235_n1263EmpEmlTplAcsRecibo[0];
            A1264EmpEmlAssAceptacion = BC001235_A1264EmpEmlAssAceptacion[0];
            n1264EmpEmlAssAceptacion = BC001235_n1264EmpEmlAssAceptacion[0];
            A1265EmpEmlTplAceptacion = BC001235_A1265EmpEmlTplAceptacion[0];
            n1265EmpEmlTplAceptacion = BC001235_n1265EmpEmlTplAceptacion[0];
            A1266EmpEmlAssAnulacion = BC001235_A1266EmpEmlAssAnulacion[0];
            n1266EmpEmlAssAnulacion = BC001235_n1266EmpEmlAssAnulacion[0];
            A1267EmpEmlTplAnulacion = BC001235_A1267EmpEmlTplAnulacion[0];
            n1267EmpEmlTplAnulacion = BC001235_n1267EmpEmlTplAnulacion[0];
            A1286EmpStatus = BC001235_A1286EmpStatus[0];
            A1363EmpCFERecConfirmacao = BC001235_A1363EmpCFERecConfirmacao[0];
            n1363EmpCFERecConfirmacao = BC001235_n1363EmpCFERecConfirmacao[0];
            A1433EmpEmlQtdDownload = BC001235_A1433EmpEmlQtdDownload[0];
            n1433EmpEmlQtdDownload = BC001235_n1433EmpEmlQtdDownload[0];
            A1500EmpContriExonerado = BC001235_A1500EmpContriExonerado[0];
            n1500EmpContriExonerado = BC001235_n1500EmpContriExonerado[0];
            A1501EmpNormaExoneracion = BC001235_A1501EmpNormaExoneracion[0];
            n1501EmpNormaExoneracion = BC001235_n1501EmpNormaExoneracion[0];
            A1507EmpIvaAlDia = BC001235_A1507EmpIvaAlDia[0];
            n1507EmpIvaAlDia = BC001235_n1507EmpIvaAlDia[0];
            A1518EmpVOCChave = BC001235_A1518EmpVOCChave[0];
            n1518EmpVOCChave = BC001235_n1518EmpVOCChave[0];
            A1522EmpVerDados = BC001235_A1522EmpVerDados[0];
            n1522EmpVerDados = BC001235_n1522EmpVerDados[0];
            A1863EmpResDia = BC001235_A1863EmpResDia[0];
            n1863EmpResDia = BC001235_n1863EmpResDia[0];
            A1908EmpRutMigradoInHouse = BC001235_A1908EmpRutMigradoInHouse[0];
            n1908EmpRutMigradoInHouse = BC001235_n1908EmpRutMigradoInHouse[0];
            A1930EmpEmisionDigitacion = BC001235_A1930EmpEmisionDigitacion[0];
            A1931EmpEmisionWS = BC001235_A1931EmpEmisionWS[0];
            A1932EmpEmisionConector = BC001235_A1932EmpEmisionConector[0];
            A1933EmpEmisionBD = BC001235_A1933EmpEmisionBD[0];
            A2103EmpEmailNombreRemetente = BC001235_A2103EmpEmailNombreRemetente[0];
            n2103EmpEmailNombreRemetente = BC001235_n2103EmpEmailNombreRemetente[0];
            A2294EmpNotificaOtroCAE = BC001235_A2294EmpNotificaOtroCAE[0];
            n2294EmpNotificaOtroCAE = BC001235_n2294EmpNotificaOtroCAE[0];
            A2298EmpDorraviaMailNomeEmitente = BC001235_A2298EmpDorraviaMailNomeEmitente[0];
            n2298EmpDorraviaMailNomeEmitente = BC001235_n2298EmpDorraviaMailNomeEmitente[0];
            A2361EmpInterEnvEmail = BC001235_A2361EmpInterEnvEmail[0];
            n2361EmpInterEnvEmail = BC001235_n2361EmpInterEnvEmail[0];
            A240EmpEsqCodigo = BC001235_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = BC001235_n240EmpEsqCodigo[0];
            A255EmpEsqWsvCodigo = BC001235_A255EmpEsqWsvCodigo[0];
         }
         // Restores the caller's mode whether or not a row was found. Without this, the object
         // would remain in display mode after scanning.
         Gx_mode = sMode100;
      }

      /// <summary>
      /// Releases cursor 33. After this call, ScanKeyNext12100 has no open cursor to read from
      /// until ScanKeyStart12100 opens it again.
      /// </summary>
      protected void ScanKeyEnd12100( )
      {
         pr_default.close(33);
      }

      /// <summary>
      /// This hook and the Before hooks that follow have empty bodies, so invoking them at their
      /// points in the save sequence changes no state.
      /// </summary>
      protected void AfterConfirm12100( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert12100( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate12100( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete12100( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete12100( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate12100( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Empty body, so no attributes are disabled for this level.
      /// </summary>
      protected void DisableAttributes12100( )
      {
      }

      /// <summary>
      /// Stores the current attribute values into the Z-prefixed fields, which hold the values last
      /// read for comparison. GX_JID selects which fields are copied. For example, ZM12185(56) or
      /// ZM12185(0) copies only status, start date and attempt count, while ZM12185(-56) also
      /// copies the key fields EmpRuc and EmpTarTipo.
      /// </summary>
      protected void ZM12185( short GX_JID )
      {
         // The positive or zero code copies only the non-key columns; the key fields in Z keep
         // their earlier values.
         if ( ( GX_JID == 56 ) || ( GX_JID == 0 ) )
         {
            Z1365EmpTarStatus = A1365EmpTarStatus;
            Z1559EmpTarDataInicio = A1559EmpTarDataInicio;
            Z1565EmpTarQtdIntentos = A1565EmpTarQtdIntentos;
         }
         // The negative code is the one Load12185 uses right after reading a row, so the Z copy
         // then matches the database row in full, keys included.
         if ( ( GX_JID == -56 ) )
         {
            Z156EmpRuc = A156EmpRuc;
            Z1364EmpTarTipo = A1364EmpTarTipo;
            Z1365EmpTarStatus = A1365EmpTarStatus;
            Z1559EmpTarDataInicio = A1559EmpTarDataInicio;
            Z1565EmpTarQtdIntentos = A1565EmpTarQtdIntentos;
         }
      }

      /// <summary>
      /// No non-modal standalone rules exist for this level, so the body is empty.
      /// </summary>
      protected void standaloneNotModal12185( )
      {
      }

      /// <summary>
      /// Applies the default for the status column when a row is being created.
      /// </summary>
      protected void standaloneModal12185( )
      {
         // All three conditions must hold: insert mode, a status that is empty after trailing
         // spaces are trimmed, and Gx_BScreen equal to 0. For example, inserting with status "  "
         // trims to empty and becomes "A". An update with an empty status, or an insert with
         // status "B", is left as it is.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1365EmpTarStatus)) && ( Gx_BScreen == 0 ) )
         {
            A1365EmpTarStatus = "A";
         }
      }

      /// <summary>
      /// Looks up one row by RUC and type through cursor 34, fills status, start date and attempt
      /// count, and then snapshots them. The key fields A156EmpRuc, n156EmpRuc and A1364EmpTarTipo
      /// must already be set before the call.
      /// </summary>
      protected void Load12185( )
      {
         /* Using cursor BC001236 */
         pr_default.execute(34, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
         if ( (pr_default.getStatus(34) != 101) )
         {
            // RcdFound185 is set only when a row is returned; when none is, this method leaves it
            // unchanged.
            RcdFound185 = 1;
            A1365EmpTarStatus = BC001236_A1365EmpTarStatus[0];
            A1559EmpTarDataInicio = BC001236_A1559EmpTarDataInicio[0];
            n1559EmpTarDataInicio = BC001236_n1559EmpTarDataInicio[0];
            A1565EmpTarQtdIntentos = BC001236_A1565EmpTarQtdIntentos[0];
            n1565EmpTarQtdIntentos = BC001236_n1565EmpTarQtdIntentos[0];
            // Called only on a hit, with the negative code, so the Z fields record every column
            // just read, keys included.
            ZM12185(-56) ;
         }
         // Unlike cursor 33, this cursor is closed immediately after the single read, so each call
         // to Load12185 reopens it.
         pr_default.close(34);
         // Runs whether or not a row was found; its body is empty, so it currently changes
         // nothing.
         OnLoadActions12185( ) ;
      }

      /// <summary>
      /// Empty body, so loading this level triggers no further computed values.
      /// </summary>
      protected void OnLoadActions12185( )
      {
      }

   }

}
