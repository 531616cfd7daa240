/*
 * Resets the in-memory field state of a transaction component, one group of methods per level: the
 * main record (12100) and four child levels (12185, 12167, 12250, 12292). For each level,
 * InitializeNonKey sets the current A-prefixed fields to empty, zero or a fixed default, clears
 * their paired n-prefixed flags, and blanks the Z-prefixed copies. InitAll also clears that
 * level's key field and then calls InitializeNonKey. StandaloneModalInsert copies i-prefixed
 * values over the defaulted A fields. The Is* methods test the shared Gx_mode string. All these
 * methods act only on instance fields of the partial class.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Definitions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Links;
using GeneXus.Mime;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Leaves the key A156EmpRuc untouched, so a caller can clear every non-key column of the
      /// main record while keeping the record it is positioned on.
      /// </summary>
      protected void InitializeNonKey12100( )
      {
         // Text fields become "", numbers 0 and dates DateTime.MinValue, and each field that has
         // an n-prefixed partner gets that flag set to false in the same step.
         A810EmpRazSocial = "" ;
         A276EmpResNumero = 0 ;
         n276EmpResNumero = false ;
         A1558EmpResMes = 0 ;
         n1558EmpResMes = false ;
         A1987EmpEmlTplPDFRecibo = "" ;
         n1987EmpEmlTplPDFRecibo = false ;
         A1988EmpEmlTplXMLPDFRecibo = "" ;
         n1988EmpEmlTplXMLPDFRecibo = false ;
         A277EmpResAno = 0 ;
         n277EmpResAno = false ;
         A1989EmpEmlAssXMLPDFRecibo = "" ;
         n1989EmpEmlAssXMLPDFRecibo = false ;
         A1990EmpEmlAssPDFRecibo = "" ;
         n1990EmpEmlAssPDFRecibo = false ;
         // DateTime.MinValue serves as the empty date here and for the matching Z field further
         // down.
         A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue) ;
         n1064RutResFchHorCambiado = false ;
         A1991EmpEmlTplXMLRecibo = "" ;
         n1991EmpEmlTplXMLRecibo = false ;
         A1992EmpEmlAssXMLRecibo = "" ;
         n1992EmpEmlAssXMLRecibo = false ;
         A161EmpEmailUser = "" ;
         n161EmpEmailUser = false ;
         A167EmpEmailRemetente = "" ;
         n167EmpEmailRemetente = false ;
         A162EmpEmailSenha = "" ;
         n162EmpEmailSenha = false ;
         A163EmpEmailHost = "" ;
         n163EmpEmailHost = false ;
         A164EmpEmailSSL = "" ;
         n164EmpEmailSSL = false ;
         A165EmpEmailAutentica = "" ;
         n165EmpEmailAutentica = false ;
         A166EmpEmailPort = 0 ;
         n166EmpEmailPort = false ;
         A1971EmpEmailAuthContaSeq = 0 ;
         n1971EmpEmailAuthContaSeq = false ;
         A869EmpEmailResponsavelRUT = "" ;
         n869EmpEmailResponsavelRUT = false ;
         A459EmpEmlEntUser = "" ;
         n459EmpEmlEntUser = false ;
         A460EmpEmlEntSenha = "" ;
         n460EmpEmlEntSenha = false ;
         A461EmpEmlEntHost = "" ;
         n461EmpEmlEntHost = false ;
         A464EmpEmlEntPort = 0 ;
         n464EmpEmlEntPort = false ;
         A462EmpEmlEntSSL = "" ;
         n462EmpEmlEntSSL = false ;
         A463EmpEmlEntAutentica = "" ;
         n463EmpEmlEntAutentica = false ;
         A974EmpEmlEntGravar = "" ;
         n974EmpEmlEntGravar = false ;
         A975EmpEmlEntDirGravar = "" ;
         n975EmpEmlEntDirGravar = false ;
         A1970EmpEmlAuthContaSeq = 0 ;
         n1970EmpEmlAuthContaSeq = false ;
         A562EmpGirMonEmissor = "" ;
         n562EmpGirMonEmissor = false ;
         A240EmpEsqCodigo = 0 ;
         n240EmpEsqCodigo = false ;
         // A255EmpEsqWsvCodigo, A456EmpEsqVerCFE and A1175EmpSite are reset without an n flag,
         // unlike most neighbouring fields.
         A255EmpEsqWsvCodigo = 0 ;
         A456EmpEsqVerCFE = 0 ;
         A1175EmpSite = "" ;
         A1256EmpEmlAssCFEEntEmpresas = "" ;
         n1256EmpEmlAssCFEEntEmpresas = false ;
         A1257EmpEmlTplCFEEntEmpresas = "" ;
         n1257EmpEmlTplCFEEntEmpresas = false ;
         A1258EmpEmlAssCFERepImpresa = "" ;
         n1258EmpEmlAssCFERepImpresa = false ;
         A1259EmpEmlTplCFERepImpresa = "" ;
         n1259EmpEmlTplCFERepImpresa = false ;
         A1260EmpEmlAssCFEXMLPDF = "" ;
         n1260EmpEmlAssCFEXMLPDF = false ;
         A1261EmpEmlTplCFEXMLPDF = "" ;
         n1261EmpEmlTplCFEXMLPDF = false ;
         A1262EmpEmlAssAcsRecibo = "" ;
         n1262EmpEmlAssAcsRecibo = false ;
         A1263EmpEmlTplAcsRecibo = "" ;
         n1263EmpEmlTplAcsRecibo = false ;
         A1264EmpEmlAssAceptacion = "" ;
         n1264EmpEmlAssAceptacion = false ;
         A1265EmpEmlTplAceptacion = "" ;
         n1265EmpEmlTplAceptacion = false ;
         A1266EmpEmlAssAnulacion = "" ;
         n1266EmpEmlAssAnulacion = false ;
         A1267EmpEmlTplAnulacion = "" ;
         n1267EmpEmlTplAnulacion = false ;
         A1363EmpCFERecConfirmacao = 0 ;
         n1363EmpCFERecConfirmacao = false ;
         A1433EmpEmlQtdDownload = 0 ;
         n1433EmpEmlQtdDownload = false ;
         A1501EmpNormaExoneracion = "" ;
         n1501EmpNormaExoneracion = false ;
         A1518EmpVOCChave = "" ;
         n1518EmpVOCChave = false ;
         // A1908EmpRutMigradoInHouse has an n flag, but the four A193x emission booleans after it
         // do not.
         A1908EmpRutMigradoInHouse = false ;
         n1908EmpRutMigradoInHouse = false ;
         A1930EmpEmisionDigitacion = false ;
         A1931EmpEmisionWS = false ;
         A1932EmpEmisionConector = false ;
         A1933EmpEmisionBD = false ;
         A2103EmpEmailNombreRemetente = "" ;
         n2103EmpEmailNombreRemetente = false ;
         A2294EmpNotificaOtroCAE = "" ;
         n2294EmpNotificaOtroCAE = false ;
         A2298EmpDorraviaMailNomeEmitente = "" ;
         n2298EmpDorraviaMailNomeEmitente = false ;
         // Through A2361EmpInterEnvEmail, fields get non-empty defaults instead of blanks, for
         // example A2327EmpEmailAutenticaServer = "S", A981EmpEmailTimeout = 60 and A1286EmpStatus
         // = 1. These are exactly the nineteen fields that StandaloneModalInsert overwrites.
         A2327EmpEmailAutenticaServer = "S" ;
         n2327EmpEmailAutenticaServer = false ;
         A981EmpEmailTimeout = 60 ;
         A979EmpEmailArchivos = 2 ;
         n979EmpEmailArchivos = false ;
         A1941EmpEmailEstado = "A" ;
         A1942EmpEmailIsGoogle = false ;
         A1943EmpEmailIsOAuth = false ;
         A980EmpEmlEntAuthMethod = 2 ;
         A2089EmpEmlEntMailKitAuth = 0 ;
         n2089EmpEmlEntMailKitAuth = false ;
         A1947EmpEmlEstado = "A" ;
         A1948EmpEmlIsGoogle = false ;
         A1949EmpEmlIsOAuth = false ;
         A997RutWebSincronizar = true ;
         A1284EmpVldNumReferencia = "N" ;
         A1286EmpStatus = 1 ;
         A1500EmpContriExonerado = "N" ;
         n1500EmpContriExonerado = false ;
         A1507EmpIvaAlDia = "S" ;
         n1507EmpIvaAlDia = false ;
         A1522EmpVerDados = 1 ;
         n1522EmpVerDados = false ;
         A1863EmpResDia = 1 ;
         n1863EmpResDia = false ;
         A2361EmpInterEnvEmail = "S" ;
         n2361EmpInterEnvEmail = false ;
         // The Z block is blanked whatever default the A field received, so right after this
         // method A981EmpEmailTimeout is 60 while Z981EmpEmailTimeout is 0. Some A fields, such as
         // A1987EmpEmlTplPDFRecibo and A255EmpEsqWsvCodigo, have no Z counterpart in this list.
         Z810EmpRazSocial = "" ;
         Z276EmpResNumero = 0 ;
         Z1558EmpResMes = 0 ;
         Z277EmpResAno = 0 ;
         Z1989EmpEmlAssXMLPDFRecibo = "" ;
         Z1990EmpEmlAssPDFRecibo = "" ;
         Z1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue) ;
         Z1992EmpEmlAssXMLRecibo = "" ;
         Z161EmpEmailUser = "" ;
         Z167EmpEmailRemetente = "" ;
         Z162EmpEmailSenha = "" ;
         Z163EmpEmailHost = "" ;
         Z164EmpEmailSSL = "" ;
         Z165EmpEmailAutentica = "" ;
         Z2327EmpEmailAutenticaServer = "" ;
         Z166EmpEmailPort = 0 ;
         Z981EmpEmailTimeout = 0 ;
         Z979EmpEmailArchivos = 0 ;
         Z1941EmpEmailEstado = "" ;
         Z1942EmpEmailIsGoogle = false ;
         Z1943EmpEmailIsOAuth = false ;
         Z1971EmpEmailAuthContaSeq = 0 ;
         Z869EmpEmailResponsavelRUT = "" ;
         Z459EmpEmlEntUser = "" ;
         Z460EmpEmlEntSenha = "" ;
         Z461EmpEmlEntHost = "" ;
         Z464EmpEmlEntPort = 0 ;
         Z462EmpEmlEntSSL = "" ;
         Z980EmpEmlEntAuthMethod = 0 ;
         Z2089EmpEmlEntMailKitAuth = 0 ;
         Z463EmpEmlEntAutentica = "" ;
         Z974EmpEmlEntGravar = "" ;
         Z975EmpEmlEntDirGravar = "" ;
         Z1947EmpEmlEstado = "" ;
         Z1948EmpEmlIsGoogle = false ;
         Z1949EmpEmlIsOAuth = false ;
         Z1970EmpEmlAuthContaSeq = 0 ;
         Z562EmpGirMonEmissor = "" ;
         Z997RutWebSincronizar = false ;
         Z1175EmpSite = "" ;
         Z1284EmpVldNumReferencia = "" ;
         Z1256EmpEmlAssCFEEntEmpresas = "" ;
         Z1258EmpEmlAssCFERepImpresa = "" ;
         Z1260EmpEmlAssCFEXMLPDF = "" ;
         Z1262EmpEmlAssAcsRecibo = "" ;
         Z1264EmpEmlAssAceptacion = "" ;
         Z1266EmpEmlAssAnulacion = "" ;
         Z1286EmpStatus = 0 ;
         Z1363EmpCFERecConfirmacao = 0 ;
         Z1433EmpEmlQtdDownload = 0 ;
         Z1500EmpContriExonerado = "" ;
         Z1501EmpNormaExoneracion = "" ;
         Z1507EmpIvaAlDia = "" ;
         Z1518EmpVOCChave = "" ;
         Z1522EmpVerDados = 0 ;
         Z1863EmpResDia = 0 ;
         Z1908EmpRutMigradoInHouse = false ;
         Z1930EmpEmisionDigitacion = false ;
         Z1931EmpEmisionWS = false ;
         Z1932EmpEmisionConector = false ;
         Z1933EmpEmisionBD = false ;
         Z2103EmpEmailNombreRemetente = "" ;
         Z2294EmpNotificaOtroCAE = "" ;
         Z2298EmpDorraviaMailNomeEmitente = "" ;
         Z2361EmpInterEnvEmail = "" ;
         Z240EmpEsqCodigo = 0 ;
      }

      /// <summary>
      /// Clears the key EmpRuc and its flag before the non-key reset, giving a fully empty main
      /// record apart from the defaults in InitializeNonKey12100.
      /// </summary>
      protected void InitAll12100( )
      {
         A156EmpRuc = "" ;
         n156EmpRuc = false ;
         InitializeNonKey12100( ) ;
      }

      /// <summary>
      /// Replaces each default-valued field from the block in InitializeNonKey12100 with the value
      /// in its i-prefixed field. For example, A981EmpEmailTimeout takes i981EmpEmailTimeout
      /// instead of the fixed 60. Fields not listed here, such as A810EmpRazSocial, are left as
      /// they were.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         // The n flag is cleared only for fields that have one. A1286EmpStatus,
         // A997RutWebSincronizar and the mail state flags are copied without a flag.
         A2361EmpInterEnvEmail = i2361EmpInterEnvEmail ;
         n2361EmpInterEnvEmail = false ;
         A1863EmpResDia = i1863EmpResDia ;
         n1863EmpResDia = false ;
         A1507EmpIvaAlDia = i1507EmpIvaAlDia ;
         n1507EmpIvaAlDia = false ;
         A1500EmpContriExonerado = i1500EmpContriExonerado ;
         n1500EmpContriExonerado = false ;
         A1286EmpStatus = i1286EmpStatus ;
         A1284EmpVldNumReferencia = i1284EmpVldNumReferencia ;
         A997RutWebSincronizar = i997RutWebSincronizar ;
         A1949EmpEmlIsOAuth = i1949EmpEmlIsOAuth ;
         A1948EmpEmlIsGoogle = i1948EmpEmlIsGoogle ;
         A1947EmpEmlEstado = i1947EmpEmlEstado ;
         A2089EmpEmlEntMailKitAuth = i2089EmpEmlEntMailKitAuth ;
         n2089EmpEmlEntMailKitAuth = false ;
         A980EmpEmlEntAuthMethod = i980EmpEmlEntAuthMethod ;
         A1943EmpEmailIsOAuth = i1943EmpEmailIsOAuth ;
         A1942EmpEmailIsGoogle = i1942EmpEmailIsGoogle ;
         A1941EmpEmailEstado = i1941EmpEmailEstado ;
         A979EmpEmailArchivos = i979EmpEmailArchivos ;
         n979EmpEmailArchivos = false ;
         A981EmpEmailTimeout = i981EmpEmailTimeout ;
         A2327EmpEmailAutenticaServer = i2327EmpEmailAutenticaServer ;
         n2327EmpEmailAutenticaServer = false ;
         A1522EmpVerDados = i1522EmpVerDados ;
         n1522EmpVerDados = false ;
      }

      /// <summary>
      /// The 12185 level holds three non-key fields. A1365EmpTarStatus defaults to "A" while its Z
      /// copy is "", and the date and attempt count are blanked together with their n flags.
      /// </summary>
      protected void InitializeNonKey12185( )
      {
         A1559EmpTarDataInicio = (DateTime)(DateTime.MinValue) ;
         n1559EmpTarDataInicio = false ;
         A1565EmpTarQtdIntentos = 0 ;
         n1565EmpTarQtdIntentos = false ;
         A1365EmpTarStatus = "A" ;
         Z1365EmpTarStatus = "" ;
         Z1559EmpTarDataInicio = (DateTime)(DateTime.MinValue) ;
         Z1565EmpTarQtdIntentos = 0 ;
      }

      /// <summary>
      /// Zeroes the key A1364EmpTarTipo, then resets the rest of the level.
      /// </summary>
      protected void InitAll12185( )
      {
         A1364EmpTarTipo = 0 ;
         InitializeNonKey12185( ) ;
      }

      /// <summary>
      /// Only the status field has an i-prefixed source on this level, so the date and attempt
      /// count keep whatever value they already hold.
      /// </summary>
      protected void StandaloneModalInsert12185( )
      {
         A1365EmpTarStatus = i1365EmpTarStatus ;
      }

      /// <summary>
      /// Resets mode to 0 and the link text to "" on the 12167 level, leaving the key
      /// A1270EmpNotAcao as it is.
      /// </summary>
      protected void InitializeNonKey12167( )
      {
         A1271EmpNotModo = 0 ;
         A2301EmpNotSuporteLink = "" ;
         n2301EmpNotSuporteLink = false ;
         Z1271EmpNotModo = 0 ;
         Z2301EmpNotSuporteLink = "" ;
      }

      /// <summary>
      /// Zeroes the key A1270EmpNotAcao before the non-key reset.
      /// </summary>
      protected void InitAll12167( )
      {
         A1270EmpNotAcao = 0 ;
         InitializeNonKey12167( ) ;
      }

      /// <summary>
      /// Has an empty body, so calling it changes no field on the 12167 level.
      /// </summary>
      protected void StandaloneModalInsert12167( )
      {
      }

      /// <summary>
      /// A2002EmpInfDatUltimo has an n flag, but A2001EmpInfEnviar does not.
      /// </summary>
      protected void InitializeNonKey12250( )
      {
         A2001EmpInfEnviar = "" ;
         A2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue) ;
         n2002EmpInfDatUltimo = false ;
         Z2001EmpInfEnviar = "" ;
         Z2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue) ;
      }

      /// <summary>
      /// Zeroes the key A2000EmpInfTipo, then resets the non-key fields of the 12250 level.
      /// </summary>
      protected void InitAll12250( )
      {
         A2000EmpInfTipo = 0 ;
         InitializeNonKey12250( ) ;
      }

      /// <summary>
      /// Empty body, so no field of the 12250 level is changed.
      /// </summary>
      protected void StandaloneModalInsert12250( )
      {
      }

      /// <summary>
      /// A2189SolNomSoftware is blanked but has no Z copy, unlike the status and inactivation date.
      /// </summary>
      protected void InitializeNonKey12292( )
      {
         A2189SolNomSoftware = "" ;
         A2195EmpSolStatus = "" ;
         A2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue) ;
         Z2195EmpSolStatus = "" ;
         Z2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue) ;
      }

      /// <summary>
      /// Zeroes the key A2188SolSequencial, then resets the rest of the 12292 level.
      /// </summary>
      protected void InitAll12292( )
      {
         A2188SolSequencial = 0 ;
         InitializeNonKey12292( ) ;
      }

      /// <summary>
      /// Empty body, so no field of the 12292 level is changed.
      /// </summary>
      protected void StandaloneModalInsert12292( )
      {
      }

      /// <summary>
      /// Each mode test compares Gx_mode against one fixed code ("INS", "DLT", "UPD", "DSP") and is
      /// true only when StrCmp reports a match (0).
      /// </summary>
      protected bool IsIns( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )  ;
      }

      protected bool IsDlt( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )  ;
      }

      protected bool IsUpd( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )  ;
      }

      /// <summary>
      /// If Gx_mode holds any value other than the four codes, for example an empty string, all
      /// four methods return false.
      /// </summary>
      protected bool IsDsp( )
      {
         return  ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )  ;
      }

   }

}
