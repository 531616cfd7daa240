/*
 * Reads and checks company rows keyed by A156EmpRuc, and for one sub-level, rows keyed by the pair
 * (A156EmpRuc, A1364EmpTarTipo). The level-12100 scan runs as ScanKeyStart12100, then
 * ScanKeyNext12100 repeatedly, then ScanKeyEnd12100. The start and next steps both copy the
 * current row of cursor 33 from the BC001235_ buffers into the shared A fields and their n null
 * flags, and set RcdFound100. For level 12185, Load12185 and GetKey12185 look up one row by its
 * two-part key. ZM12185 copies the A values into Z fields, and CheckExtendedTable12185
 * range-checks them, reporting each failure through GX_msglist and AnyError. All methods share the
 * pr_default cursor slots, Gx_mode, AnyError and the A/Z/n fields.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;


namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn {
      /// <summary>
      /// Ends level 12100. Cursor 9 is closed only outside insert mode. The completion step runs
      /// only while AnyError is 0, and trnEnded is set only on success. IsModified is cleared in
      /// every case. On error the redirect location and user-return value on the context are reset.
      /// </summary>
      protected void EndLevel12100(  )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(9);
         }
         // BeforeComplete12100 has an empty body, so when there are no errors this step changes
         // nothing.
         if ( AnyError == 0 )
         {
            BeforeComplete12100( ) ;
         }
         // AnyError is tested again rather than reusing the first result, so an error raised by
         // BeforeComplete12100 would keep trnEnded from being set.
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         // This runs whether or not an error occurred, so a failed end still leaves the level
         // marked as unmodified.
         IsModified = 0;
         // On failure, wjLoc becomes an empty string and nUserReturn becomes 0, so neither value
         // is carried over from earlier in the request.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 33 with the current A156EmpRuc as its only parameter and loads the first row,
      /// if any. Unlike ScanKeyLoad12100, it does not switch Gx_mode to "DSP" while copying. Call
      /// ScanKeyEnd12100 when the scan is finished so that slot 33 is closed.
      /// </summary>
      public void ScanKeyStart12100( )
      {
         /* Using cursor BC001235 */
         pr_default.execute(33, new Object[] {A156EmpRuc});
         // The flag is cleared first, so a status of 101 leaves RcdFound100 at 0 and the A fields
         // keep their previous values.
         RcdFound100 = 0;
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound100 = 1;
            // The key field is overwritten with the value the cursor returned, replacing the value
            // that was passed as the parameter.
            A156EmpRuc = BC001235_A156EmpRuc[0];
            A810EmpRazSocial = BC001235_A810EmpRazSocial[0];
            A276EmpResNumero = BC001235_A276EmpResNumero[0];
            // Each nullable column is copied as a pair: the value goes to the A field and its null
            // indicator to the matching n field. When a column is added or removed, keep the pair
            // together and keep this list the same as the one in ScanKeyLoad12100.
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
            A166EmpEmailPort = BC001235_A166EmpEmailPort[0];
            n166EmpEmailPort = BC001235_n166EmpEmailPort[0];
            // Some columns, such as this timeout and the status and flag columns below it, are
            // copied without an n null indicator, so a null in them shows only through the value
            // itself.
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
            A240EmpEsqCodigo = BC001235_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = BC001235_n240EmpEsqCodigo[0];
            // A255EmpEsqWsvCodigo is the last column copied and has no n flag, unlike
            // A240EmpEsqCodigo just above it.
            A255EmpEsqWsvCodigo = BC001235_A255EmpEsqWsvCodigo[0];
         }
      }

      /// <summary>
      /// Advances cursor 33 by one row and reuses ScanKeyLoad12100 for the copy. It needs
      /// ScanKeyStart12100 to have opened slot 33 first.
      /// </summary>
      protected void ScanKeyNext12100( )
      {
         pr_default.readNext(33);
         // The reset has to happen here because ScanKeyLoad12100 only ever sets RcdFound100 to 1.
         // Without it, a read past the last row would still report a record as found.
         RcdFound100 = 0;
         ScanKeyLoad12100( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 33 into the A and n fields while Gx_mode is temporarily
      /// "DSP". The caller's mode is saved in sMode100 and restored at the end, whether or not a
      /// row was present.
      /// </summary>
      protected void ScanKeyLoad12100( )
      {
         sMode100 = Gx_mode;
         Gx_mode = "DSP";
         // Any status other than 101 is treated as a row being present. For example, after the
         // last row readNext gives 101, nothing is copied, and RcdFound100 stays at the 0 set by
         // ScanKeyNext12100.
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound100 = 1;
            A156EmpRuc = BC001235_A156EmpRuc[0];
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
            A240EmpEsqCodigo = BC001235_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = BC001235_n240EmpEsqCodigo[0];
            A255EmpEsqWsvCodigo = BC001235_A255EmpEsqWsvCodigo[0];
         }
         // Restoring the mode keeps the display mode from leaking into later insert, update or
         // delete logic that reads Gx_mode.
         Gx_mode = sMode100;
      }

      /// <summary>
      /// Releases cursor slot 33, which was opened by ScanKeyStart12100. It is the last call of the
      /// scan sequence.
      /// </summary>
      protected void ScanKeyEnd12100( )
      {
         pr_default.close(33);
      }

      /// <summary>
      /// These lifecycle methods have empty bodies. Of them, only BeforeComplete12100 is called in
      /// this file, by EndLevel12100 when AnyError is 0.
      /// </summary>
      protected void AfterConfirm12100( )
      {
      }

      protected void BeforeInsert12100( )
      {
      }

      protected void BeforeUpdate12100( )
      {
      }

      protected void BeforeDelete12100( )
      {
      }

      protected void BeforeComplete12100( )
      {
      }

      protected void BeforeValidate12100( )
      {
      }

      protected void DisableAttributes12100( )
      {
      }

      /// <summary>
      /// Copies level-12185 A values into their Z counterparts according to GX_JID. With 51 or 0,
      /// only the three non-key columns are copied. With -51, the two key columns A156EmpRuc and
      /// A1364EmpTarTipo are copied as well. For example, ZM12185(51) updates Z1365, Z1559 and
      /// Z1565 but leaves Z156 and Z1364 unchanged. Other values of GX_JID copy nothing.
      /// </summary>
      protected void ZM12185( short GX_JID )
      {
         if ( ( GX_JID == 51 ) || ( GX_JID == 0 ) )
         {
            Z1365EmpTarStatus = A1365EmpTarStatus;
            Z1559EmpTarDataInicio = A1559EmpTarDataInicio;
            Z1565EmpTarQtdIntentos = A1565EmpTarQtdIntentos;
         }
         // Load12185 calls this with -51 right after reading a row, so every Z field then holds
         // the values that were just read.
         if ( GX_JID == -51 )
         {
            Z156EmpRuc = A156EmpRuc;
            Z1364EmpTarTipo = A1364EmpTarTipo;
            Z1365EmpTarStatus = A1365EmpTarStatus;
            Z1559EmpTarDataInicio = A1559EmpTarDataInicio;
            Z1565EmpTarQtdIntentos = A1565EmpTarQtdIntentos;
         }
      }

      protected void standaloneNotModal12185( )
      {
      }

      /// <summary>
      /// Applies defaults that depend on the mode. The only one with an effect fills a blank task
      /// status with "A", and only when inserting with Gx_BScreen at 0.
      /// </summary>
      protected void standaloneModal12185( )
      {
         // RTrim makes a status of only spaces count as empty. For example, in insert mode with
         // Gx_BScreen 0, a status of "  " becomes "A", while "I" is left as it is.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1365EmpTarStatus)) && (0==Gx_BScreen) )
         {
            A1365EmpTarStatus = "A";
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==Gx_BScreen) )
         {
         }
      }

      /// <summary>
      /// Reads the level-12185 row for (A156EmpRuc, A1364EmpTarTipo) through cursor 34. If a row is
      /// present, it copies the status, start date and attempt count, and then snapshots them with
      /// ZM12185(-51). A not-found result leaves RcdFound185 and the A fields as they were.
      /// </summary>
      protected void Load12185( )
      {
         /* Using cursor BC001236 */
         pr_default.execute(34, new Object[] {A156EmpRuc, A1364EmpTarTipo});
         if ( (pr_default.getStatus(34) != 101) )
         {
            RcdFound185 = 1;
            A1365EmpTarStatus = BC001236_A1365EmpTarStatus[0];
            A1559EmpTarDataInicio = BC001236_A1559EmpTarDataInicio[0];
            // The start date and the attempt count come with n null flags, but the status column
            // does not.
            n1559EmpTarDataInicio = BC001236_n1559EmpTarDataInicio[0];
            A1565EmpTarQtdIntentos = BC001236_A1565EmpTarQtdIntentos[0];
            n1565EmpTarQtdIntentos = BC001236_n1565EmpTarQtdIntentos[0];
            ZM12185( -51) ;
         }
         // Slot 34 is closed whether or not a row was found, so Load12185 can be called again
         // without the cursor still being open.
         pr_default.close(34);
         OnLoadActions12185( ) ;
      }

      protected void OnLoadActions12185( )
      {
      }

      /// <summary>
      /// Validates the current level-12185 values. nIsDirty_185 is reset and the defaults are
      /// applied with Gx_BScreen set to 1. The three checks below are not chained, so several
      /// errors can be reported in one pass, each adding an "OutOfRange" message and setting
      /// AnyError to 1.
      /// </summary>
      protected void CheckExtendedTable12185( )
      {
         nIsDirty_185 = 0;
         // Setting Gx_BScreen to 1 turns off the "A" status default in standaloneModal12185, so a
         // blank status stays blank here and fails the status check below. Gx_BScreen is put back
         // to 0 right after.
         Gx_BScreen = 1;
         standaloneModal12185( ) ;
         Gx_BScreen = 0;
         // Task types 1, 2, 3 and 5 through 32 are accepted. The value 4, zero, negatives and
         // anything above 32 are rejected. For example, 4 fails, while 5 and 32 pass.
         if ( ! ( ( A1364EmpTarTipo == 1 ) || ( A1364EmpTarTipo == 2 ) || ( A1364EmpTarTipo == 3 ) || ( A1364EmpTarTipo == 5 ) || ( A1364EmpTarTipo == 6 ) || ( A1364EmpTarTipo == 7 ) || ( A1364EmpTarTipo == 8 ) || ( A1364EmpTarTipo == 9 ) || ( A1364EmpTarTipo == 10 ) || ( A1364EmpTarTipo == 11 ) || ( A1364EmpTarTipo == 12 ) || ( A1364EmpTarTipo == 13 ) || ( A1364EmpTarTipo == 14 ) || ( A1364EmpTarTipo == 15 ) || ( A1364EmpTarTipo == 16 ) || ( A1364EmpTarTipo == 17 ) || ( A1364EmpTarTipo == 18 ) || ( A1364EmpTarTipo == 19 ) || ( A1364EmpTarTipo == 20 ) || ( A1364EmpTarTipo == 21 ) || ( A1364EmpTarTipo == 22 ) || ( A1364EmpTarTipo == 23 ) || ( A1364EmpTarTipo == 24 ) || ( A1364EmpTarTipo == 25 ) || ( A1364EmpTarTipo == 26 ) || ( A1364EmpTarTipo == 27 ) || ( A1364EmpTarTipo == 28 ) || ( A1364EmpTarTipo == 29 ) || ( A1364EmpTarTipo == 30 ) || ( A1364EmpTarTipo == 31 ) || ( A1364EmpTarTipo == 32 ) ) )
         {
            GX_msglist.addItem("Campo Tarea Agendada  fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The status must compare equal to "A" or "I". Any other value fails, and so does an
         // empty one.
         if ( ! ( ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 ) || ( StringUtil.StrCmp(A1365EmpTarStatus, "I") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Estado de la tarea fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // An empty date (DateTime.MinValue) is allowed. Otherwise the date must be on or after
         // 1753-01-01, so 1752-12-31 is rejected and 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A1559EmpTarDataInicio) || ( A1559EmpTarDataInicio >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Data de inicio da execução da tarefa para essa empresa fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors12185( )
      {
      }

      protected void enableDisable12185( )
      {
      }

      /// <summary>
      /// Tests whether a level-12185 row exists for (A156EmpRuc, A1364EmpTarTipo) using cursor 35,
      /// without copying any columns. Unlike Load12185, it sets RcdFound185 in both outcomes, and
      /// it closes slot 35 before returning.
      /// </summary>
      protected void GetKey12185( )
      {
         /* Using cursor BC001237 */
         pr_default.execute(35, new Object[] {A156EmpRuc, A1364EmpTarTipo});
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound185 = 1;
         }
         else
         {
            RcdFound185 = 0;
         }
         pr_default.close(35);
      }

   }
}
