/*
 * Reads one row by its EmpRuc key into the business component's fields and, before a write, checks
 * that the stored row still matches what was read. getByPrimaryKey runs cursor 10, copies each
 * returned column and its null flag into the A and n fields, and runs standaloneModal and
 * Load12100 with Gx_mode set to "DSP" for the duration. getEqualNoModal first chooses INS or UPD
 * from the RcdFound100 that GetKey12100 leaves behind, then calls getByPrimaryKey.
 * CheckOptimisticConcurrency12100 re-reads the row through cursor 8 in any mode but insert and
 * compares each kept Z value with the database copy, signalling a lock or a change through
 * AnyError and the message list. The insert, update and delete checks all go through the same
 * confirmation step.
 */
using GeneXus;
using System;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      #region MODE
      /// <summary>
      /// Loads the row whose key is in A156EmpRuc and reports the outcome in RcdFound100: 1 when
      /// the row was read and loaded without error, 0 otherwise. On both paths Gx_mode ends with
      /// the value it had on entry.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001212 */
         pr_default.execute(10, new Object[] {A156EmpRuc});
         // Any status other than 101 is handled as a row found; 101 takes the else branch, which
         // treats the key as absent.
         if ( (pr_default.getStatus(10) != 101) )
         {
            // ZM12100 is called with 49 before any column value is copied into the A fields.
            ZM12100( 49) ;
            RcdFound100 = 1;
            // Each nullable column is copied together with its n flag, which records whether the
            // database value was null. Columns such as EmpEmailTimeout, EmpEmailEstado and
            // EmpStatus have no flag copied here.
            A156EmpRuc = BC001212_A156EmpRuc[0];
            A810EmpRazSocial = BC001212_A810EmpRazSocial[0];
            A276EmpResNumero = BC001212_A276EmpResNumero[0];
            n276EmpResNumero = BC001212_n276EmpResNumero[0];
            A1558EmpResMes = BC001212_A1558EmpResMes[0];
            n1558EmpResMes = BC001212_n1558EmpResMes[0];
            A1987EmpEmlTplPDFRecibo = BC001212_A1987EmpEmlTplPDFRecibo[0];
            n1987EmpEmlTplPDFRecibo = BC001212_n1987EmpEmlTplPDFRecibo[0];
            A1988EmpEmlTplXMLPDFRecibo = BC001212_A1988EmpEmlTplXMLPDFRecibo[0];
            n1988EmpEmlTplXMLPDFRecibo = BC001212_n1988EmpEmlTplXMLPDFRecibo[0];
            A277EmpResAno = BC001212_A277EmpResAno[0];
            n277EmpResAno = BC001212_n277EmpResAno[0];
            A1989EmpEmlAssXMLPDFRecibo = BC001212_A1989EmpEmlAssXMLPDFRecibo[0];
            n1989EmpEmlAssXMLPDFRecibo = BC001212_n1989EmpEmlAssXMLPDFRecibo[0];
            A1990EmpEmlAssPDFRecibo = BC001212_A1990EmpEmlAssPDFRecibo[0];
            n1990EmpEmlAssPDFRecibo = BC001212_n1990EmpEmlAssPDFRecibo[0];
            A1064RutResFchHorCambiado = BC001212_A1064RutResFchHorCambiado[0];
            n1064RutResFchHorCambiado = BC001212_n1064RutResFchHorCambiado[0];
            A1991EmpEmlTplXMLRecibo = BC001212_A1991EmpEmlTplXMLRecibo[0];
            n1991EmpEmlTplXMLRecibo = BC001212_n1991EmpEmlTplXMLRecibo[0];
            A1992EmpEmlAssXMLRecibo = BC001212_A1992EmpEmlAssXMLRecibo[0];
            n1992EmpEmlAssXMLRecibo = BC001212_n1992EmpEmlAssXMLRecibo[0];
            A161EmpEmailUser = BC001212_A161EmpEmailUser[0];
            n161EmpEmailUser = BC001212_n161EmpEmailUser[0];
            A167EmpEmailRemetente = BC001212_A167EmpEmailRemetente[0];
            n167EmpEmailRemetente = BC001212_n167EmpEmailRemetente[0];
            A162EmpEmailSenha = BC001212_A162EmpEmailSenha[0];
            n162EmpEmailSenha = BC001212_n162EmpEmailSenha[0];
            A163EmpEmailHost = BC001212_A163EmpEmailHost[0];
            n163EmpEmailHost = BC001212_n163EmpEmailHost[0];
            A164EmpEmailSSL = BC001212_A164EmpEmailSSL[0];
            n164EmpEmailSSL = BC001212_n164EmpEmailSSL[0];
            A165EmpEmailAutentica = BC001212_A165EmpEmailAutentica[0];
            n165EmpEmailAutentica = BC001212_n165EmpEmailAutentica[0];
            A166EmpEmailPort = BC001212_A166EmpEmailPort[0];
            n166EmpEmailPort = BC001212_n166EmpEmailPort[0];
            A981EmpEmailTimeout = BC001212_A981EmpEmailTimeout[0];
            A979EmpEmailArchivos = BC001212_A979EmpEmailArchivos[0];
            n979EmpEmailArchivos = BC001212_n979EmpEmailArchivos[0];
            A1941EmpEmailEstado = BC001212_A1941EmpEmailEstado[0];
            A1942EmpEmailIsGoogle = BC001212_A1942EmpEmailIsGoogle[0];
            A1943EmpEmailIsOAuth = BC001212_A1943EmpEmailIsOAuth[0];
            A1971EmpEmailAuthContaSeq = BC001212_A1971EmpEmailAuthContaSeq[0];
            n1971EmpEmailAuthContaSeq = BC001212_n1971EmpEmailAuthContaSeq[0];
            A869EmpEmailResponsavelRUT = BC001212_A869EmpEmailResponsavelRUT[0];
            n869EmpEmailResponsavelRUT = BC001212_n869EmpEmailResponsavelRUT[0];
            A459EmpEmlEntUser = BC001212_A459EmpEmlEntUser[0];
            n459EmpEmlEntUser = BC001212_n459EmpEmlEntUser[0];
            A460EmpEmlEntSenha = BC001212_A460EmpEmlEntSenha[0];
            n460EmpEmlEntSenha = BC001212_n460EmpEmlEntSenha[0];
            A461EmpEmlEntHost = BC001212_A461EmpEmlEntHost[0];
            n461EmpEmlEntHost = BC001212_n461EmpEmlEntHost[0];
            A464EmpEmlEntPort = BC001212_A464EmpEmlEntPort[0];
            n464EmpEmlEntPort = BC001212_n464EmpEmlEntPort[0];
            A462EmpEmlEntSSL = BC001212_A462EmpEmlEntSSL[0];
            n462EmpEmlEntSSL = BC001212_n462EmpEmlEntSSL[0];
            A980EmpEmlEntAuthMethod = BC001212_A980EmpEmlEntAuthMethod[0];
            A2089EmpEmlEntMailKitAuth = BC001212_A2089EmpEmlEntMailKitAuth[0];
            n2089EmpEmlEntMailKitAuth = BC001212_n2089EmpEmlEntMailKitAuth[0];
            A463EmpEmlEntAutentica = BC001212_A463EmpEmlEntAutentica[0];
            n463EmpEmlEntAutentica = BC001212_n463EmpEmlEntAutentica[0];
            A974EmpEmlEntGravar = BC001212_A974EmpEmlEntGravar[0];
            n974EmpEmlEntGravar = BC001212_n974EmpEmlEntGravar[0];
            A975EmpEmlEntDirGravar = BC001212_A975EmpEmlEntDirGravar[0];
            n975EmpEmlEntDirGravar = BC001212_n975EmpEmlEntDirGravar[0];
            A1947EmpEmlEstado = BC001212_A1947EmpEmlEstado[0];
            A1948EmpEmlIsGoogle = BC001212_A1948EmpEmlIsGoogle[0];
            A1949EmpEmlIsOAuth = BC001212_A1949EmpEmlIsOAuth[0];
            A1970EmpEmlAuthContaSeq = BC001212_A1970EmpEmlAuthContaSeq[0];
            n1970EmpEmlAuthContaSeq = BC001212_n1970EmpEmlAuthContaSeq[0];
            A562EmpGirMonEmissor = BC001212_A562EmpGirMonEmissor[0];
            n562EmpGirMonEmissor = BC001212_n562EmpGirMonEmissor[0];
            A997RutWebSincronizar = BC001212_A997RutWebSincronizar[0];
            A1175EmpSite = BC001212_A1175EmpSite[0];
            A1284EmpVldNumReferencia = BC001212_A1284EmpVldNumReferencia[0];
            A1256EmpEmlAssCFEEntEmpresas = BC001212_A1256EmpEmlAssCFEEntEmpresas[0];
            n1256EmpEmlAssCFEEntEmpresas = BC001212_n1256EmpEmlAssCFEEntEmpresas[0];
            A1257EmpEmlTplCFEEntEmpresas = BC001212_A1257EmpEmlTplCFEEntEmpresas[0];
            n1257EmpEmlTplCFEEntEmpresas = BC001212_n1257EmpEmlTplCFEEntEmpresas[0];
            A1258EmpEmlAssCFERepImpresa = BC001212_A1258EmpEmlAssCFERepImpresa[0];
            n1258EmpEmlAssCFERepImpresa = BC001212_n1258EmpEmlAssCFERepImpresa[0];
            A1259EmpEmlTplCFERepImpresa = BC001212_A1259EmpEmlTplCFERepImpresa[0];
            n1259EmpEmlTplCFERepImpresa = BC001212_n1259EmpEmlTplCFERepImpresa[0];
            A1260EmpEmlAssCFEXMLPDF = BC001212_A1260EmpEmlAssCFEXMLPDF[0];
            n1260EmpEmlAssCFEXMLPDF = BC001212_n1260EmpEmlAssCFEXMLPDF[0];
            A1261EmpEmlTplCFEXMLPDF = BC001212_A1261EmpEmlTplCFEXMLPDF[0];
            n1261EmpEmlTplCFEXMLPDF = BC001212_n1261EmpEmlTplCFEXMLPDF[0];
            A1262EmpEmlAssAcsRecibo = BC001212_A1262EmpEmlAssAcsRecibo[0];
            n1262EmpEmlAssAcsRecibo = BC001212_n1262EmpEmlAssAcsRecibo[0];
            A1263EmpEmlTplAcsRecibo = BC001212_A1263EmpEmlTplAcsRecibo[0];
            n1263EmpEmlTplAcsRecibo = BC001212_n1263EmpEmlTplAcsRecibo[0];
            A1264EmpEmlAssAceptacion = BC001212_A1264EmpEmlAssAceptacion[0];
            n1264EmpEmlAssAceptacion = BC001212_n1264EmpEmlAssAceptacion[0];
            A1265EmpEmlTplAceptacion = BC001212_A1265EmpEmlTplAceptacion[0];
            n1265EmpEmlTplAceptacion = BC001212_n1265EmpEmlTplAceptacion[0];
            A1266EmpEmlAssAnulacion = BC001212_A1266EmpEmlAssAnulacion[0];
            n1266EmpEmlAssAnulacion = BC001212_n1266EmpEmlAssAnulacion[0];
            A1267EmpEmlTplAnulacion = BC001212_A1267EmpEmlTplAnulacion[0];
            n1267EmpEmlTplAnulacion = BC001212_n1267EmpEmlTplAnulacion[0];
            A1286EmpStatus = BC001212_A1286EmpStatus[0];
            A1363EmpCFERecConfirmacao = BC001212_A1363EmpCFERecConfirmacao[0];
            n1363EmpCFERecConfirmacao = BC001212_n1363EmpCFERecConfirmacao[0];
            A1433EmpEmlQtdDownload = BC001212_A1433EmpEmlQtdDownload[0];
            n1433EmpEmlQtdDownload = BC001212_n1433EmpEmlQtdDownload[0];
            A1500EmpContriExonerado = BC001212_A1500EmpContriExonerado[0];
            n1500EmpContriExonerado = BC001212_n1500EmpContriExonerado[0];
            A1501EmpNormaExoneracion = BC001212_A1501EmpNormaExoneracion[0];
            n1501EmpNormaExoneracion = BC001212_n1501EmpNormaExoneracion[0];
            A1507EmpIvaAlDia = BC001212_A1507EmpIvaAlDia[0];
            n1507EmpIvaAlDia = BC001212_n1507EmpIvaAlDia[0];
            A1518EmpVOCChave = BC001212_A1518EmpVOCChave[0];
            n1518EmpVOCChave = BC001212_n1518EmpVOCChave[0];
            A1522EmpVerDados = BC001212_A1522EmpVerDados[0];
            n1522EmpVerDados = BC001212_n1522EmpVerDados[0];
            A1863EmpResDia = BC001212_A1863EmpResDia[0];
            n1863EmpResDia = BC001212_n1863EmpResDia[0];
            A1908EmpRutMigradoInHouse = BC001212_A1908EmpRutMigradoInHouse[0];
            n1908EmpRutMigradoInHouse = BC001212_n1908EmpRutMigradoInHouse[0];
            A1930EmpEmisionDigitacion = BC001212_A1930EmpEmisionDigitacion[0];
            A1931EmpEmisionWS = BC001212_A1931EmpEmisionWS[0];
            A1932EmpEmisionConector = BC001212_A1932EmpEmisionConector[0];
            A1933EmpEmisionBD = BC001212_A1933EmpEmisionBD[0];
            A2103EmpEmailNombreRemetente = BC001212_A2103EmpEmailNombreRemetente[0];
            n2103EmpEmailNombreRemetente = BC001212_n2103EmpEmailNombreRemetente[0];
            A240EmpEsqCodigo = BC001212_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = BC001212_n240EmpEsqCodigo[0];
            // Only the key is copied into its Z field in this method. The other Z values that
            // CheckOptimisticConcurrency12100 compares are not set here.
            Z156EmpRuc = A156EmpRuc;
            // The caller's mode is saved so that standaloneModal and Load12100 can run in display
            // mode. It is restored below whether or not loading raised an error.
            sMode100 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load12100( ) ;
            // An error during loading is handled like a missing row: RcdFound100 drops back to 0
            // and the non-key fields are reset. Callers therefore never see a half-loaded record
            // reported as found.
            if ( AnyError == 1 )
            {
               RcdFound100 = 0;
               InitializeNonKey12100( ) ;
            }
            Gx_mode = sMode100;
         }
         else
         {
            // Not-found path: the non-key fields are cleared first, and standaloneModal still runs
            // in display mode so that the component is left in the same state as after a
            // successful read.
            RcdFound100 = 0;
            InitializeNonKey12100( ) ;
            sMode100 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode100;
         }
         // Cursor 10 is closed on both paths, after the found or not-found handling has finished.
         pr_default.close(10);
      }

      /// <summary>
      /// Sets the mode from whether the key already exists, then loads the row. If GetKey12100
      /// leaves RcdFound100 at 0 the mode becomes INS, otherwise UPD. getByPrimaryKey can still
      /// reset RcdFound100 to 0 if loading fails, but the mode chosen here is kept.
      /// </summary>
      protected void getEqualNoModal( )
      {
         // RcdFound100 is read right after this call, so GetKey12100 must set it before the mode
         // is chosen.
         GetKey12100( ) ;
         if ( RcdFound100 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         // Runs after the mode is set, so the mode saved and restored inside getByPrimaryKey is
         // the INS or UPD value chosen above.
         getByPrimaryKey( ) ;
      }
      #endregion

      /// <summary>
      /// Runs CONFIRM_120 and then clears IsConfirmed. Any later pass therefore starts unconfirmed
      /// again.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_120( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update applies exactly the insert checks; no step here depends on the mode.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Delete also reuses the insert checks unchanged, so any new delete-only rule would have to
      /// go here rather than in insert_Check.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Detects whether another session locked or changed the row since it was read. The result
      /// shows only in AnyError and the message list; nothing is returned.
      /// </summary>
      protected void CheckOptimisticConcurrency12100( )
      {
         // An insert has no stored row to compare against, so the check runs only in other modes.
         if ( ! IsIns( ) )
         {
            /* Using cursor BC001210 */
            pr_default.execute(8, new Object[] {A156EmpRuc});
            // Status 103 is handled as a locked row. The RecordIsLocked message names TNUC007RUT,
            // AnyError is set to 1 and no columns are compared.
            if ( (pr_default.getStatus(8) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUT"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the result through the following chains, which test about five
               // columns each. For example, if EmpRazSocial differs in the first chain, Gx_longc
               // becomes true, every later if succeeds at its first operand without comparing
               // further columns, and the last block reports the change.
               Gx_longc = false;
               // Status 101 means the row is gone, and it counts as a change. Because ||
               // short-circuits, the BC001210 arrays are not read in that case. Strings are
               // compared with StringUtil.StrCmp and other types with !=.
               if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z810EmpRazSocial, BC001210_A810EmpRazSocial[0]) != 0 ) || ( Z276EmpResNumero != BC001210_A276EmpResNumero[0] ) || ( Z1558EmpResMes != BC001210_A1558EmpResMes[0] ) || ( Z277EmpResAno != BC001210_A277EmpResAno[0] ) || ( StringUtil.StrCmp(Z1989EmpEmlAssXMLPDFRecibo, BC001210_A1989EmpEmlAssXMLPDFRecibo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Later chains begin with Gx_longc so that a difference found earlier carries
               // through to the final block.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1990EmpEmlAssPDFRecibo, BC001210_A1990EmpEmlAssPDFRecibo[0]) != 0 ) || ( Z1064RutResFchHorCambiado != BC001210_A1064RutResFchHorCambiado[0] ) || ( StringUtil.StrCmp(Z1992EmpEmlAssXMLRecibo, BC001210_A1992EmpEmlAssXMLRecibo[0]) != 0 ) || ( StringUtil.StrCmp(Z161EmpEmailUser, BC001210_A161EmpEmailUser[0]) != 0 ) || ( StringUtil.StrCmp(Z167EmpEmailRemetente, BC001210_A167EmpEmailRemetente[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z162EmpEmailSenha, BC001210_A162EmpEmailSenha[0]) != 0 ) || ( StringUtil.StrCmp(Z163EmpEmailHost, BC001210_A163EmpEmailHost[0]) != 0 ) || ( StringUtil.StrCmp(Z164EmpEmailSSL, BC001210_A164EmpEmailSSL[0]) != 0 ) || ( StringUtil.StrCmp(Z165EmpEmailAutentica, BC001210_A165EmpEmailAutentica[0]) != 0 ) || ( Z166EmpEmailPort != BC001210_A166EmpEmailPort[0] ) )
               {
                  Gx_longc = true;
               }
               // Timeout, file, state and the IsGoogle and IsOAuth flags of the sending mailbox
               // are compared in this chain.
               if ( Gx_longc || ( Z981EmpEmailTimeout != BC001210_A981EmpEmailTimeout[0] ) || ( Z979EmpEmailArchivos != BC001210_A979EmpEmailArchivos[0] ) || ( StringUtil.StrCmp(Z1941EmpEmailEstado, BC001210_A1941EmpEmailEstado[0]) != 0 ) || ( Z1942EmpEmailIsGoogle != BC001210_A1942EmpEmailIsGoogle[0] ) || ( Z1943EmpEmailIsOAuth != BC001210_A1943EmpEmailIsOAuth[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1971EmpEmailAuthContaSeq != BC001210_A1971EmpEmailAuthContaSeq[0] ) || ( StringUtil.StrCmp(Z869EmpEmailResponsavelRUT, BC001210_A869EmpEmailResponsavelRUT[0]) != 0 ) || ( StringUtil.StrCmp(Z459EmpEmlEntUser, BC001210_A459EmpEmlEntUser[0]) != 0 ) || ( StringUtil.StrCmp(Z460EmpEmlEntSenha, BC001210_A460EmpEmlEntSenha[0]) != 0 ) || ( StringUtil.StrCmp(Z461EmpEmlEntHost, BC001210_A461EmpEmlEntHost[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The incoming-mail port, SSL, auth method, MailKit auth and authentication columns
               // are checked in this chain.
               if ( Gx_longc || ( Z464EmpEmlEntPort != BC001210_A464EmpEmlEntPort[0] ) || ( StringUtil.StrCmp(Z462EmpEmlEntSSL, BC001210_A462EmpEmlEntSSL[0]) != 0 ) || ( Z980EmpEmlEntAuthMethod != BC001210_A980EmpEmlEntAuthMethod[0] ) || ( Z2089EmpEmlEntMailKitAuth != BC001210_A2089EmpEmlEntMailKitAuth[0] ) || ( StringUtil.StrCmp(Z463EmpEmlEntAutentica, BC001210_A463EmpEmlEntAutentica[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z974EmpEmlEntGravar, BC001210_A974EmpEmlEntGravar[0]) != 0 ) || ( StringUtil.StrCmp(Z975EmpEmlEntDirGravar, BC001210_A975EmpEmlEntDirGravar[0]) != 0 ) || ( StringUtil.StrCmp(Z1947EmpEmlEstado, BC001210_A1947EmpEmlEstado[0]) != 0 ) || ( Z1948EmpEmlIsGoogle != BC001210_A1948EmpEmlIsGoogle[0] ) || ( Z1949EmpEmlIsOAuth != BC001210_A1949EmpEmlIsOAuth[0] ) )
               {
                  Gx_longc = true;
               }
               // Compares the auth account sequence, issuer currency, web-sync flag, site and
               // reference-number columns.
               if ( Gx_longc || ( Z1970EmpEmlAuthContaSeq != BC001210_A1970EmpEmlAuthContaSeq[0] ) || ( StringUtil.StrCmp(Z562EmpGirMonEmissor, BC001210_A562EmpGirMonEmissor[0]) != 0 ) || ( Z997RutWebSincronizar != BC001210_A997RutWebSincronizar[0] ) || ( StringUtil.StrCmp(Z1175EmpSite, BC001210_A1175EmpSite[0]) != 0 ) || ( StringUtil.StrCmp(Z1284EmpVldNumReferencia, BC001210_A1284EmpVldNumReferencia[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Only the subject-style Ass columns of the CFE mail settings are compared. The
               // template columns loaded in getByPrimaryKey, such as EmpEmlTplCFEXMLPDF and
               // EmpEmlTplPDFRecibo, take part in no comparison.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1256EmpEmlAssCFEEntEmpresas, BC001210_A1256EmpEmlAssCFEEntEmpresas[0]) != 0 ) || ( StringUtil.StrCmp(Z1258EmpEmlAssCFERepImpresa, BC001210_A1258EmpEmlAssCFERepImpresa[0]) != 0 ) || ( StringUtil.StrCmp(Z1260EmpEmlAssCFEXMLPDF, BC001210_A1260EmpEmlAssCFEXMLPDF[0]) != 0 ) || ( StringUtil.StrCmp(Z1262EmpEmlAssAcsRecibo, BC001210_A1262EmpEmlAssAcsRecibo[0]) != 0 ) || ( StringUtil.StrCmp(Z1264EmpEmlAssAceptacion, BC001210_A1264EmpEmlAssAceptacion[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1266EmpEmlAssAnulacion, BC001210_A1266EmpEmlAssAnulacion[0]) != 0 ) || ( Z1286EmpStatus != BC001210_A1286EmpStatus[0] ) || ( Z1363EmpCFERecConfirmacao != BC001210_A1363EmpCFERecConfirmacao[0] ) || ( Z1433EmpEmlQtdDownload != BC001210_A1433EmpEmlQtdDownload[0] ) || ( StringUtil.StrCmp(Z1500EmpContriExonerado, BC001210_A1500EmpContriExonerado[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Exoneration norm, VAT status, VOC key, data-check flag and resolution day are
               // compared here.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1501EmpNormaExoneracion, BC001210_A1501EmpNormaExoneracion[0]) != 0 ) || ( StringUtil.StrCmp(Z1507EmpIvaAlDia, BC001210_A1507EmpIvaAlDia[0]) != 0 ) || ( StringUtil.StrCmp(Z1518EmpVOCChave, BC001210_A1518EmpVOCChave[0]) != 0 ) || ( Z1522EmpVerDados != BC001210_A1522EmpVerDados[0] ) || ( Z1863EmpResDia != BC001210_A1863EmpResDia[0] ) )
               {
                  Gx_longc = true;
               }
               // The four emission-channel flags and the in-house migration flag are compared
               // together in this chain.
               if ( Gx_longc || ( Z1908EmpRutMigradoInHouse != BC001210_A1908EmpRutMigradoInHouse[0] ) || ( Z1930EmpEmisionDigitacion != BC001210_A1930EmpEmisionDigitacion[0] ) || ( Z1931EmpEmisionWS != BC001210_A1931EmpEmisionWS[0] ) || ( Z1932EmpEmisionConector != BC001210_A1932EmpEmisionConector[0] ) || ( Z1933EmpEmisionBD != BC001210_A1933EmpEmisionBD[0] ) )
               {
                  Gx_longc = true;
               }
               // Last chain, and the only place where a change is reported. If no chain found a
               // difference, the empty else leaves AnyError unchanged and the write may go ahead.
               if ( Gx_longc || ( StringUtil.StrCmp(Z2103EmpEmailNombreRemetente, BC001210_A2103EmpEmailNombreRemetente[0]) != 0 ) || ( Z240EmpEsqCodigo != BC001210_A240EmpEsqCodigo[0] ) )
               {
                  // The RecordWasChanged message names TNUC007RUT, and AnyError = 1 tells the
                  // caller to stop the write.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUT"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }
   }

}
