/*
 * Loads one row by its key A156EmpRuc into the class's A-prefixed attribute fields and their
 * n-prefixed null flags. It picks insert or update mode from whether that row exists, and before a
 * write it checks that the stored row still matches the Z-prefixed snapshot. getEqualNoModal
 * drives the lookup: it reads RcdFound100 after GetKey12100, sets Gx_mode to "INS" or "UPD", then
 * calls getByPrimaryKey, which rereads the row through cursor 12 and runs standaloneModal briefly
 * under "DSP" before restoring the mode. The insert, update and delete checks all end in
 * CONFIRM_120, and CheckOptimisticConcurrency12100 rereads the row through cursor 11 and reports a
 * lock or a change through GX_msglist and AnyError.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Http;
using System.Security;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Fills the A fields from cursor 12, keyed on A156EmpRuc with its null flag n156EmpRuc. It
      /// sets RcdFound100 to 1 on a hit and 0 on a miss, and closes the cursor on both paths.
      /// Gx_mode has the same value on exit as on entry.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001214 */
         pr_default.execute(12, new Object[] {n156EmpRuc, A156EmpRuc});
         // Status 101 is the no-row case, handled by the else branch. Any other status is treated
         // as a row having been read and is copied field by field.
         if ( (pr_default.getStatus(12) != 101) )
         {
            ZM12100( 55) ;
            RcdFound100 = 1;
            // The key is copied back from the cursor together with its null flag, so A156EmpRuc
            // holds the stored value rather than only the value that was searched for.
            A156EmpRuc = BC001214_A156EmpRuc[0];
            n156EmpRuc = BC001214_n156EmpRuc[0];
            // A810EmpRazSocial is copied without a null flag. The same holds further down for
            // A980, A981, A997, A1175, A1284, A1286, A1930 to A1933, A1941 to A1943 and A1947 to
            // A1949: only their values are set, and no n-prefixed state is kept for them.
            A810EmpRazSocial = BC001214_A810EmpRazSocial[0];
            A276EmpResNumero = BC001214_A276EmpResNumero[0];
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
            A2327EmpEmailAutenticaServer = BC001214_A2327EmpEmailAutenticaServer[0];
            n2327EmpEmailAutenticaServer = BC001214_n2327EmpEmailAutenticaServer[0];
            A166EmpEmailPort = BC001214_A166EmpEmailPort[0];
            n166EmpEmailPort = BC001214_n166EmpEmailPort[0];
            A981EmpEmailTimeout = BC001214_A981EmpEmailTimeout[0];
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
            A2294EmpNotificaOtroCAE = BC001214_A2294EmpNotificaOtroCAE[0];
            n2294EmpNotificaOtroCAE = BC001214_n2294EmpNotificaOtroCAE[0];
            A2298EmpDorraviaMailNomeEmitente = BC001214_A2298EmpDorraviaMailNomeEmitente[0];
            n2298EmpDorraviaMailNomeEmitente = BC001214_n2298EmpDorraviaMailNomeEmitente[0];
            A2361EmpInterEnvEmail = BC001214_A2361EmpInterEnvEmail[0];
            n2361EmpInterEnvEmail = BC001214_n2361EmpInterEnvEmail[0];
            A240EmpEsqCodigo = BC001214_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = BC001214_n240EmpEsqCodigo[0];
            // Only the key's Z copy is set in this method. The other Z fields that
            // CheckOptimisticConcurrency12100 compares are not assigned here.
            Z156EmpRuc = A156EmpRuc;
            // Saves the caller's mode, such as the "INS" or "UPD" set by getEqualNoModal, so that
            // standaloneModal and Load12100 run under "DSP". The saved mode is restored
            // afterwards, so a later save does not run in display mode.
            sMode100 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            // Load12100 runs after every A field has been filled and while the mode is still
            // "DSP". AnyError is tested right after it.
            Load12100( ) ;
            // An error turns the hit into a miss: RcdFound100 goes back to 0 and the non-key
            // fields are cleared, the same state as for a missing row. Gx_mode, already chosen by
            // getEqualNoModal, is not changed. AnyError is not reset in this method, so a flag of
            // 1 left from earlier also takes this branch.
            if ( AnyError == 1 )
            {
               RcdFound100 = 0;
               InitializeNonKey12100( ) ;
            }
            Gx_mode = sMode100;
         }
         else
         {
            // With no row found, InitializeNonKey12100 resets the non-key A fields. A156EmpRuc
            // keeps the value that was searched for, because nothing in this branch assigns it.
            RcdFound100 = 0;
            InitializeNonKey12100( ) ;
            // On a miss, standaloneModal still runs under "DSP", but Load12100 does not, and
            // AnyError is not consulted.
            sMode100 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode100;
         }
         // Cursor 12 is closed after either branch, before the method returns.
         pr_default.close(12);
      }

      /// <summary>
      /// Chooses the mode from RcdFound100 as it stands after GetKey12100, then loads the row.
      /// getByPrimaryKey can later drop RcdFound100 to 0 after a load error without changing the
      /// mode chosen here, so mode and RcdFound100 can disagree afterwards.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey12100( ) ;
         if ( RcdFound100 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Insert validation consists only of CONFIRM_120. update_Check and delete_Check both
      /// delegate here, so any rule added to CONFIRM_120 applies to all three operations alike.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_120( ) ;
      }

      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Checks whether the row was locked or changed since it was read, by comparing each Z
      /// snapshot field with a fresh read from cursor 11. It reports through GX_msglist and
      /// AnyError rather than throwing, and it returns at the first detected change.
      /// </summary>
      protected void CheckOptimisticConcurrency12100( )
      {
         // The reread and comparison happen only when IsIns() returns false. Otherwise the method
         // does nothing.
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor BC001213 */
            pr_default.execute(11, new Object[] {n156EmpRuc, A156EmpRuc});
            // Status 103 is handled as a locked row: the GXM_lock message is added with the code
            // RecordIsLocked and AnyError is set to 1. No field comparison takes place in that
            // case.
            if ( (pr_default.getStatus(11) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUT"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc starts false and becomes true at the first difference. Every later test
               // begins with Gx_longc ||, so once it is set it stays set, and C# short-circuit
               // evaluation skips the remaining comparisons in each later test.
               Gx_longc = false;
               // Status 101, a row that can no longer be found, counts as a change. Because ||
               // short-circuits, the BC001213 buffers are then never compared, either in this test
               // or, through Gx_longc, in any later one. Strings are compared with
               // StringUtil.StrCmp and all other types with !=.
               if ( (pr_default.getStatus(11) == 101) || ( StringUtil.StrCmp(Z810EmpRazSocial, BC001213_A810EmpRazSocial[0]) != 0 ) || ( Z276EmpResNumero != BC001213_A276EmpResNumero[0] ) || ( Z1558EmpResMes != BC001213_A1558EmpResMes[0] ) || ( Z277EmpResAno != BC001213_A277EmpResAno[0] ) || ( StringUtil.StrCmp(Z1989EmpEmlAssXMLPDFRecibo, BC001213_A1989EmpEmlAssXMLPDFRecibo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The comparisons are split into tests of five terms each, so a new column needs
               // one more Z-versus-BC001213 term added to one of them. Example: if only
               // Z240EmpEsqCodigo differs from the stored value, every test before the last leaves
               // Gx_longc false, and the final test reports the change.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1990EmpEmlAssPDFRecibo, BC001213_A1990EmpEmlAssPDFRecibo[0]) != 0 ) || ( Z1064RutResFchHorCambiado != BC001213_A1064RutResFchHorCambiado[0] ) || ( StringUtil.StrCmp(Z1992EmpEmlAssXMLRecibo, BC001213_A1992EmpEmlAssXMLRecibo[0]) != 0 ) || ( StringUtil.StrCmp(Z161EmpEmailUser, BC001213_A161EmpEmailUser[0]) != 0 ) || ( StringUtil.StrCmp(Z167EmpEmailRemetente, BC001213_A167EmpEmailRemetente[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z162EmpEmailSenha, BC001213_A162EmpEmailSenha[0]) != 0 ) || ( StringUtil.StrCmp(Z163EmpEmailHost, BC001213_A163EmpEmailHost[0]) != 0 ) || ( StringUtil.StrCmp(Z164EmpEmailSSL, BC001213_A164EmpEmailSSL[0]) != 0 ) || ( StringUtil.StrCmp(Z165EmpEmailAutentica, BC001213_A165EmpEmailAutentica[0]) != 0 ) || ( StringUtil.StrCmp(Z2327EmpEmailAutenticaServer, BC001213_A2327EmpEmailAutenticaServer[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z166EmpEmailPort != BC001213_A166EmpEmailPort[0] ) || ( Z981EmpEmailTimeout != BC001213_A981EmpEmailTimeout[0] ) || ( Z979EmpEmailArchivos != BC001213_A979EmpEmailArchivos[0] ) || ( StringUtil.StrCmp(Z1941EmpEmailEstado, BC001213_A1941EmpEmailEstado[0]) != 0 ) || ( Z1942EmpEmailIsGoogle != BC001213_A1942EmpEmailIsGoogle[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1943EmpEmailIsOAuth != BC001213_A1943EmpEmailIsOAuth[0] ) || ( Z1971EmpEmailAuthContaSeq != BC001213_A1971EmpEmailAuthContaSeq[0] ) || ( StringUtil.StrCmp(Z869EmpEmailResponsavelRUT, BC001213_A869EmpEmailResponsavelRUT[0]) != 0 ) || ( StringUtil.StrCmp(Z459EmpEmlEntUser, BC001213_A459EmpEmlEntUser[0]) != 0 ) || ( StringUtil.StrCmp(Z460EmpEmlEntSenha, BC001213_A460EmpEmlEntSenha[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z461EmpEmlEntHost, BC001213_A461EmpEmlEntHost[0]) != 0 ) || ( Z464EmpEmlEntPort != BC001213_A464EmpEmlEntPort[0] ) || ( StringUtil.StrCmp(Z462EmpEmlEntSSL, BC001213_A462EmpEmlEntSSL[0]) != 0 ) || ( Z980EmpEmlEntAuthMethod != BC001213_A980EmpEmlEntAuthMethod[0] ) || ( Z2089EmpEmlEntMailKitAuth != BC001213_A2089EmpEmlEntMailKitAuth[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z463EmpEmlEntAutentica, BC001213_A463EmpEmlEntAutentica[0]) != 0 ) || ( StringUtil.StrCmp(Z974EmpEmlEntGravar, BC001213_A974EmpEmlEntGravar[0]) != 0 ) || ( StringUtil.StrCmp(Z975EmpEmlEntDirGravar, BC001213_A975EmpEmlEntDirGravar[0]) != 0 ) || ( StringUtil.StrCmp(Z1947EmpEmlEstado, BC001213_A1947EmpEmlEstado[0]) != 0 ) || ( Z1948EmpEmlIsGoogle != BC001213_A1948EmpEmlIsGoogle[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1949EmpEmlIsOAuth != BC001213_A1949EmpEmlIsOAuth[0] ) || ( Z1970EmpEmlAuthContaSeq != BC001213_A1970EmpEmlAuthContaSeq[0] ) || ( StringUtil.StrCmp(Z562EmpGirMonEmissor, BC001213_A562EmpGirMonEmissor[0]) != 0 ) || ( Z997RutWebSincronizar != BC001213_A997RutWebSincronizar[0] ) || ( StringUtil.StrCmp(Z1175EmpSite, BC001213_A1175EmpSite[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Only the Ass-named email columns are compared in this run of tests. Template
               // columns such as A1257EmpEmlTplCFEEntEmpresas and A1987EmpEmlTplPDFRecibo, which
               // getByPrimaryKey loads, take no part, so a change to them alone does not raise
               // RecordWasChanged.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1284EmpVldNumReferencia, BC001213_A1284EmpVldNumReferencia[0]) != 0 ) || ( StringUtil.StrCmp(Z1256EmpEmlAssCFEEntEmpresas, BC001213_A1256EmpEmlAssCFEEntEmpresas[0]) != 0 ) || ( StringUtil.StrCmp(Z1258EmpEmlAssCFERepImpresa, BC001213_A1258EmpEmlAssCFERepImpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z1260EmpEmlAssCFEXMLPDF, BC001213_A1260EmpEmlAssCFEXMLPDF[0]) != 0 ) || ( StringUtil.StrCmp(Z1262EmpEmlAssAcsRecibo, BC001213_A1262EmpEmlAssAcsRecibo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1264EmpEmlAssAceptacion, BC001213_A1264EmpEmlAssAceptacion[0]) != 0 ) || ( StringUtil.StrCmp(Z1266EmpEmlAssAnulacion, BC001213_A1266EmpEmlAssAnulacion[0]) != 0 ) || ( Z1286EmpStatus != BC001213_A1286EmpStatus[0] ) || ( Z1363EmpCFERecConfirmacao != BC001213_A1363EmpCFERecConfirmacao[0] ) || ( Z1433EmpEmlQtdDownload != BC001213_A1433EmpEmlQtdDownload[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1500EmpContriExonerado, BC001213_A1500EmpContriExonerado[0]) != 0 ) || ( StringUtil.StrCmp(Z1501EmpNormaExoneracion, BC001213_A1501EmpNormaExoneracion[0]) != 0 ) || ( StringUtil.StrCmp(Z1507EmpIvaAlDia, BC001213_A1507EmpIvaAlDia[0]) != 0 ) || ( StringUtil.StrCmp(Z1518EmpVOCChave, BC001213_A1518EmpVOCChave[0]) != 0 ) || ( Z1522EmpVerDados != BC001213_A1522EmpVerDados[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1863EmpResDia != BC001213_A1863EmpResDia[0] ) || ( Z1908EmpRutMigradoInHouse != BC001213_A1908EmpRutMigradoInHouse[0] ) || ( Z1930EmpEmisionDigitacion != BC001213_A1930EmpEmisionDigitacion[0] ) || ( Z1931EmpEmisionWS != BC001213_A1931EmpEmisionWS[0] ) || ( Z1932EmpEmisionConector != BC001213_A1932EmpEmisionConector[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1933EmpEmisionBD != BC001213_A1933EmpEmisionBD[0] ) || ( StringUtil.StrCmp(Z2103EmpEmailNombreRemetente, BC001213_A2103EmpEmailNombreRemetente[0]) != 0 ) || ( StringUtil.StrCmp(Z2294EmpNotificaOtroCAE, BC001213_A2294EmpNotificaOtroCAE[0]) != 0 ) || ( StringUtil.StrCmp(Z2298EmpDorraviaMailNomeEmitente, BC001213_A2298EmpDorraviaMailNomeEmitente[0]) != 0 ) || ( StringUtil.StrCmp(Z2361EmpInterEnvEmail, BC001213_A2361EmpInterEnvEmail[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // This is the last test. A difference found in any earlier test, or in
               // A240EmpEsqCodigo, adds the GXM_waschg message with the code RecordWasChanged and
               // sets AnyError to 1.
               if ( Gx_longc || ( Z240EmpEsqCodigo != BC001213_A240EmpEsqCodigo[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUT"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  // The return only ends this method, and the caller learns the outcome through
                  // AnyError. When every value matches, the method ends without touching AnyError
                  // or the message list.
                  return  ;
               }
            }
         }
      }
   }
}
