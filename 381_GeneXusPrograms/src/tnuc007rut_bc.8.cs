/*
 * Resets and seeds the in-memory field values of the tnuc007rut_bc handler, a partial class
 * deriving from GXHttpHandler and implementing IGxSilentTrn. The fields form one top-level record
 * keyed by A156EmpRuc and five numbered sub-groups (12329, 12185, 12167, 12250, 12292), each with
 * its own key field. Every group follows the same pattern: InitAll clears the group's key and then
 * calls InitializeNonKey, which sets the A-prefixed values to blanks or defaults and clears the
 * matching Z-prefixed values. StandaloneModalInsert, where it has a body, then overwrites
 * defaulted values with the i-prefixed fields. The four mode predicates read the shared Gx_mode
 * string.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Http.WebHandler;
using GeneXus.Metadata;
using GeneXus.Utils.Html.FormControls;
using GeneXus.Utils.Interfaces;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Blanks every non-key field of the top-level record: strings become "", numbers 0, booleans
      /// false and dates DateTime.MinValue. Each value with a companion n-prefixed flag has that
      /// flag set to false. Nineteen fields instead get a non-blank default, such as "S" for
      /// A2327EmpEmailAutenticaServer, 60 for A981EmpEmailTimeout, 2 for A979EmpEmailArchivos, true
      /// for A997RutWebSincronizar and 1 for A1286EmpStatus. These are exactly the fields that
      /// StandaloneModalInsert later overwrites. A156EmpRuc, the key, is left untouched, so calling
      /// this method alone keeps the current record's key.
      /// </summary>
      protected void InitializeNonKey12100( )
      {
         A810EmpRazSocial = "";
         A276EmpResNumero = 0;
         n276EmpResNumero = false;
         A1558EmpResMes = 0;
         n1558EmpResMes = false;
         A1987EmpEmlTplPDFRecibo = "";
         n1987EmpEmlTplPDFRecibo = false;
         A1988EmpEmlTplXMLPDFRecibo = "";
         n1988EmpEmlTplXMLPDFRecibo = false;
         A277EmpResAno = 0;
         n277EmpResAno = false;
         A1989EmpEmlAssXMLPDFRecibo = "";
         n1989EmpEmlAssXMLPDFRecibo = false;
         A1990EmpEmlAssPDFRecibo = "";
         n1990EmpEmlAssPDFRecibo = false;
         A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
         n1064RutResFchHorCambiado = false;
         A1991EmpEmlTplXMLRecibo = "";
         n1991EmpEmlTplXMLRecibo = false;
         A1992EmpEmlAssXMLRecibo = "";
         n1992EmpEmlAssXMLRecibo = false;
         A161EmpEmailUser = "";
         n161EmpEmailUser = false;
         A167EmpEmailRemetente = "";
         n167EmpEmailRemetente = false;
         A162EmpEmailSenha = "";
         n162EmpEmailSenha = false;
         A163EmpEmailHost = "";
         n163EmpEmailHost = false;
         A164EmpEmailSSL = "";
         n164EmpEmailSSL = false;
         A165EmpEmailAutentica = "";
         n165EmpEmailAutentica = false;
         A166EmpEmailPort = 0;
         n166EmpEmailPort = false;
         A1971EmpEmailAuthContaSeq = 0;
         n1971EmpEmailAuthContaSeq = false;
         A869EmpEmailResponsavelRUT = "";
         n869EmpEmailResponsavelRUT = false;
         A459EmpEmlEntUser = "";
         n459EmpEmlEntUser = false;
         A460EmpEmlEntSenha = "";
         n460EmpEmlEntSenha = false;
         A461EmpEmlEntHost = "";
         n461EmpEmlEntHost = false;
         A464EmpEmlEntPort = 0;
         n464EmpEmlEntPort = false;
         A462EmpEmlEntSSL = "";
         n462EmpEmlEntSSL = false;
         A463EmpEmlEntAutentica = "";
         n463EmpEmlEntAutentica = false;
         A974EmpEmlEntGravar = "";
         n974EmpEmlEntGravar = false;
         A975EmpEmlEntDirGravar = "";
         n975EmpEmlEntDirGravar = false;
         A1970EmpEmlAuthContaSeq = 0;
         n1970EmpEmlAuthContaSeq = false;
         A562EmpGirMonEmissor = "";
         n562EmpGirMonEmissor = false;
         A240EmpEsqCodigo = 0;
         n240EmpEsqCodigo = false;
         A255EmpEsqWsvCodigo = 0;
         A456EmpEsqVerCFE = 0;
         A1175EmpSite = "";
         A1256EmpEmlAssCFEEntEmpresas = "";
         n1256EmpEmlAssCFEEntEmpresas = false;
         A1257EmpEmlTplCFEEntEmpresas = "";
         n1257EmpEmlTplCFEEntEmpresas = false;
         A1258EmpEmlAssCFERepImpresa = "";
         n1258EmpEmlAssCFERepImpresa = false;
         A1259EmpEmlTplCFERepImpresa = "";
         n1259EmpEmlTplCFERepImpresa = false;
         A1260EmpEmlAssCFEXMLPDF = "";
         n1260EmpEmlAssCFEXMLPDF = false;
         A1261EmpEmlTplCFEXMLPDF = "";
         n1261EmpEmlTplCFEXMLPDF = false;
         A1262EmpEmlAssAcsRecibo = "";
         n1262EmpEmlAssAcsRecibo = false;
         A1263EmpEmlTplAcsRecibo = "";
         n1263EmpEmlTplAcsRecibo = false;
         A1264EmpEmlAssAceptacion = "";
         n1264EmpEmlAssAceptacion = false;
         A1265EmpEmlTplAceptacion = "";
         n1265EmpEmlTplAceptacion = false;
         A1266EmpEmlAssAnulacion = "";
         n1266EmpEmlAssAnulacion = false;
         A1267EmpEmlTplAnulacion = "";
         n1267EmpEmlTplAnulacion = false;
         A1363EmpCFERecConfirmacao = 0;
         n1363EmpCFERecConfirmacao = false;
         A1433EmpEmlQtdDownload = 0;
         n1433EmpEmlQtdDownload = false;
         A1501EmpNormaExoneracion = "";
         n1501EmpNormaExoneracion = false;
         A1518EmpVOCChave = "";
         n1518EmpVOCChave = false;
         A1908EmpRutMigradoInHouse = false;
         n1908EmpRutMigradoInHouse = false;
         A1930EmpEmisionDigitacion = false;
         A1931EmpEmisionWS = false;
         A1932EmpEmisionConector = false;
         A1933EmpEmisionBD = false;
         A2103EmpEmailNombreRemetente = "";
         n2103EmpEmailNombreRemetente = false;
         A2294EmpNotificaOtroCAE = "";
         n2294EmpNotificaOtroCAE = false;
         A2298EmpDorraviaMailNomeEmitente = "";
         n2298EmpDorraviaMailNomeEmitente = false;
         // From here to the n2361 line, the values are defaults rather than blanks. Several of
         // them have no n-prefixed flag to clear, for example the timeout, the two Estado fields
         // and the IsGoogle/IsOAuth pairs.
         A2327EmpEmailAutenticaServer = "S";
         n2327EmpEmailAutenticaServer = false;
         A981EmpEmailTimeout = 60;
         A979EmpEmailArchivos = 2;
         n979EmpEmailArchivos = false;
         A1941EmpEmailEstado = "A";
         A1942EmpEmailIsGoogle = false;
         A1943EmpEmailIsOAuth = false;
         A980EmpEmlEntAuthMethod = 2;
         A2089EmpEmlEntMailKitAuth = 0;
         n2089EmpEmlEntMailKitAuth = false;
         A1947EmpEmlEstado = "A";
         A1948EmpEmlIsGoogle = false;
         A1949EmpEmlIsOAuth = false;
         A997RutWebSincronizar = true;
         A1284EmpVldNumReferencia = "N";
         A1286EmpStatus = 1;
         A1500EmpContriExonerado = "N";
         n1500EmpContriExonerado = false;
         A1507EmpIvaAlDia = "S";
         n1507EmpIvaAlDia = false;
         A1522EmpVerDados = 1;
         n1522EmpVerDados = false;
         A1863EmpResDia = 1;
         n1863EmpResDia = false;
         A2361EmpInterEnvEmail = "S";
         n2361EmpInterEnvEmail = false;
         // The Z-prefixed values are always cleared to "", 0, false or DateTime.MinValue, even
         // where the A value just got a non-blank default. After this method, A981EmpEmailTimeout
         // is 60 while Z981EmpEmailTimeout is 0. The template fields (the Tpl entries, A1987,
         // A1988 and A1991), A255EmpEsqWsvCodigo and A456EmpEsqVerCFE have no Z counterpart
         // cleared here.
         Z810EmpRazSocial = "";
         Z276EmpResNumero = 0;
         Z1558EmpResMes = 0;
         Z277EmpResAno = 0;
         Z1989EmpEmlAssXMLPDFRecibo = "";
         Z1990EmpEmlAssPDFRecibo = "";
         Z1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
         Z1992EmpEmlAssXMLRecibo = "";
         Z161EmpEmailUser = "";
         Z167EmpEmailRemetente = "";
         Z162EmpEmailSenha = "";
         Z163EmpEmailHost = "";
         Z164EmpEmailSSL = "";
         Z165EmpEmailAutentica = "";
         Z2327EmpEmailAutenticaServer = "";
         Z166EmpEmailPort = 0;
         Z981EmpEmailTimeout = 0;
         Z979EmpEmailArchivos = 0;
         Z1941EmpEmailEstado = "";
         Z1942EmpEmailIsGoogle = false;
         Z1943EmpEmailIsOAuth = false;
         Z1971EmpEmailAuthContaSeq = 0;
         Z869EmpEmailResponsavelRUT = "";
         Z459EmpEmlEntUser = "";
         Z460EmpEmlEntSenha = "";
         Z461EmpEmlEntHost = "";
         Z464EmpEmlEntPort = 0;
         Z462EmpEmlEntSSL = "";
         Z980EmpEmlEntAuthMethod = 0;
         Z2089EmpEmlEntMailKitAuth = 0;
         Z463EmpEmlEntAutentica = "";
         Z974EmpEmlEntGravar = "";
         Z975EmpEmlEntDirGravar = "";
         Z1947EmpEmlEstado = "";
         Z1948EmpEmlIsGoogle = false;
         Z1949EmpEmlIsOAuth = false;
         Z1970EmpEmlAuthContaSeq = 0;
         Z562EmpGirMonEmissor = "";
         Z997RutWebSincronizar = false;
         Z1175EmpSite = "";
         Z1284EmpVldNumReferencia = "";
         Z1256EmpEmlAssCFEEntEmpresas = "";
         Z1258EmpEmlAssCFERepImpresa = "";
         Z1260EmpEmlAssCFEXMLPDF = "";
         Z1262EmpEmlAssAcsRecibo = "";
         Z1264EmpEmlAssAceptacion = "";
         Z1266EmpEmlAssAnulacion = "";
         Z1286EmpStatus = 0;
         Z1363EmpCFERecConfirmacao = 0;
         Z1433EmpEmlQtdDownload = 0;
         Z1500EmpContriExonerado = "";
         Z1501EmpNormaExoneracion = "";
         Z1507EmpIvaAlDia = "";
         Z1518EmpVOCChave = "";
         Z1522EmpVerDados = 0;
         Z1863EmpResDia = 0;
         Z1908EmpRutMigradoInHouse = false;
         Z1930EmpEmisionDigitacion = false;
         Z1931EmpEmisionWS = false;
         Z1932EmpEmisionConector = false;
         Z1933EmpEmisionBD = false;
         Z2103EmpEmailNombreRemetente = "";
         Z2294EmpNotificaOtroCAE = "";
         Z2298EmpDorraviaMailNomeEmitente = "";
         Z2361EmpInterEnvEmail = "";
         Z240EmpEsqCodigo = 0;
      }

      /// <summary>
      /// Full reset of the top-level record. It blanks the key A156EmpRuc and its n-flag first,
      /// then delegates every other field to InitializeNonKey12100, so a caller gets a record with
      /// neither key nor data.
      /// </summary>
      protected void InitAll12100( )
      {
         A156EmpRuc = "";
         n156EmpRuc = false;
         InitializeNonKey12100( ) ;
      }

      /// <summary>
      /// For insert handling, replaces each of the nineteen non-blank defaults from
      /// InitializeNonKey12100 with the value held in the matching i-prefixed field. Fields that
      /// carry an n-flag have it cleared to false. It reads only i-fields and leaves every other A
      /// field as it was, so values the init methods put there stay in place.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A2361EmpInterEnvEmail = i2361EmpInterEnvEmail;
         n2361EmpInterEnvEmail = false;
         A1863EmpResDia = i1863EmpResDia;
         n1863EmpResDia = false;
         A1507EmpIvaAlDia = i1507EmpIvaAlDia;
         n1507EmpIvaAlDia = false;
         A1500EmpContriExonerado = i1500EmpContriExonerado;
         n1500EmpContriExonerado = false;
         A1286EmpStatus = i1286EmpStatus;
         A1284EmpVldNumReferencia = i1284EmpVldNumReferencia;
         A997RutWebSincronizar = i997RutWebSincronizar;
         A1949EmpEmlIsOAuth = i1949EmpEmlIsOAuth;
         A1948EmpEmlIsGoogle = i1948EmpEmlIsGoogle;
         A1947EmpEmlEstado = i1947EmpEmlEstado;
         A2089EmpEmlEntMailKitAuth = i2089EmpEmlEntMailKitAuth;
         n2089EmpEmlEntMailKitAuth = false;
         A980EmpEmlEntAuthMethod = i980EmpEmlEntAuthMethod;
         A1943EmpEmailIsOAuth = i1943EmpEmailIsOAuth;
         A1942EmpEmailIsGoogle = i1942EmpEmailIsGoogle;
         A1941EmpEmailEstado = i1941EmpEmailEstado;
         A979EmpEmailArchivos = i979EmpEmailArchivos;
         n979EmpEmailArchivos = false;
         A981EmpEmailTimeout = i981EmpEmailTimeout;
         A2327EmpEmailAutenticaServer = i2327EmpEmailAutenticaServer;
         n2327EmpEmailAutenticaServer = false;
         A1522EmpVerDados = i1522EmpVerDados;
         n1522EmpVerDados = false;
      }

      /// <summary>
      /// Resets the single non-key value of group 12329. A2624EmpLimCAEValor and its Z counterpart
      /// both become 0.
      /// </summary>
      protected void InitializeNonKey12329( )
      {
         A2624EmpLimCAEValor = 0;
         Z2624EmpLimCAEValor = 0;
      }

      /// <summary>
      /// Clears the group 12329 key, A2623EmpLimCAETipoCFE, to 0 and then resets its non-key value.
      /// </summary>
      protected void InitAll12329( )
      {
         A2623EmpLimCAETipoCFE = 0;
         InitializeNonKey12329( ) ;
      }

      /// <summary>
      /// Group 12329 has no defaulted field to restore, so the insert step does nothing.
      /// </summary>
      protected void StandaloneModalInsert12329( )
      {
      }

      /// <summary>
      /// Resets group 12185. A1365EmpTarStatus defaults to "A" while its Z value is cleared to "".
      /// The start date falls back to DateTime.MinValue and the attempt count to 0, each with its
      /// n-flag cleared.
      /// </summary>
      protected void InitializeNonKey12185( )
      {
         A1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
         n1559EmpTarDataInicio = false;
         A1565EmpTarQtdIntentos = 0;
         n1565EmpTarQtdIntentos = false;
         A1365EmpTarStatus = "A";
         Z1365EmpTarStatus = "";
         Z1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
         Z1565EmpTarQtdIntentos = 0;
      }

      /// <summary>
      /// Clears the group 12185 key, A1364EmpTarTipo, to 0 before resetting the non-key values.
      /// </summary>
      protected void InitAll12185( )
      {
         A1364EmpTarTipo = 0;
         InitializeNonKey12185( ) ;
      }

      /// <summary>
      /// Replaces the "A" default of A1365EmpTarStatus with i1365EmpTarStatus. This is the only
      /// defaulted field in the group.
      /// </summary>
      protected void StandaloneModalInsert12185( )
      {
         A1365EmpTarStatus = i1365EmpTarStatus;
      }

      /// <summary>
      /// Resets group 12167. A1271EmpNotModo becomes 0, A2301EmpNotSuporteLink becomes "" with its
      /// n-flag cleared, and both Z counterparts are cleared.
      /// </summary>
      protected void InitializeNonKey12167( )
      {
         A1271EmpNotModo = 0;
         A2301EmpNotSuporteLink = "";
         n2301EmpNotSuporteLink = false;
         Z1271EmpNotModo = 0;
         Z2301EmpNotSuporteLink = "";
      }

      /// <summary>
      /// Clears the group 12167 key, A1270EmpNotAcao, to 0, then resets the rest.
      /// </summary>
      protected void InitAll12167( )
      {
         A1270EmpNotAcao = 0;
         InitializeNonKey12167( ) ;
      }

      /// <summary>
      /// Empty because group 12167 has no insert-time default.
      /// </summary>
      protected void StandaloneModalInsert12167( )
      {
      }

      /// <summary>
      /// Resets group 12250. A2001EmpInfEnviar becomes "", and A2002EmpInfDatUltimo becomes
      /// DateTime.MinValue with its n-flag cleared. The Z values are cleared to match.
      /// </summary>
      protected void InitializeNonKey12250( )
      {
         A2001EmpInfEnviar = "";
         A2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
         n2002EmpInfDatUltimo = false;
         Z2001EmpInfEnviar = "";
         Z2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Clears the group 12250 key, A2000EmpInfTipo, to 0 before the non-key reset.
      /// </summary>
      protected void InitAll12250( )
      {
         A2000EmpInfTipo = 0;
         InitializeNonKey12250( ) ;
      }

      /// <summary>
      /// Empty because group 12250 has no insert-time default.
      /// </summary>
      protected void StandaloneModalInsert12250( )
      {
      }

      /// <summary>
      /// Resets group 12292. A2189SolNomSoftware is blanked but has no Z counterpart here, while
      /// the status and inactivation date each have their Z value cleared as well.
      /// </summary>
      protected void InitializeNonKey12292( )
      {
         A2189SolNomSoftware = "";
         A2195EmpSolStatus = "";
         A2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue);
         Z2195EmpSolStatus = "";
         Z2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Clears the group 12292 key, A2188SolSequencial, to 0 and then resets the remaining values.
      /// </summary>
      protected void InitAll12292( )
      {
         A2188SolSequencial = 0;
         InitializeNonKey12292( ) ;
      }

      /// <summary>
      /// Empty because group 12292 has no insert-time default.
      /// </summary>
      protected void StandaloneModalInsert12292( )
      {
      }

      /// <summary>
      /// The four mode checks compare Gx_mode exactly against "INS", "DLT", "UPD" and "DSP". Since
      /// Gx_mode holds one string, at most one check is true. Any other value, such as an empty
      /// mode, makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
      }

      protected bool IsDlt( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
      }

      protected bool IsUpd( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
      }

      protected bool IsDsp( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
      }

   }

}
