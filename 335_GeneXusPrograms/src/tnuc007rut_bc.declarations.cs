/*
 * Prepares an instance of tnuc007rut_bc by giving its working fields starting values, allocating
 * one-element arrays as per-statement buffers, and passing those arrays to a DataStoreProvider.
 * The order is fixed: empty strings and minimum dates first, then the buffer arrays, then the
 * provider built over references to them, then non-empty defaults, and last the calls to INITTRN
 * and standaloneNotModal. The provider keeps the array objects themselves, so they must exist
 * before it is built. Reassigning one of those fields afterwards would leave the provider holding
 * the old array.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
    public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
    {
        /// <summary>
        /// Runs once to fill in every field this partial class declares elsewhere, then hands over
        /// to INITTRN and standaloneNotModal. Nothing here reads the database: the provider built
        /// below is only configured. Almost every step is a plain assignment, so if this method is
        /// called a second time it replaces each buffer array and the provider with new objects
        /// rather than clearing them.
        /// </summary>
        public override void initialize( )
        {
            // Each string field is set to the empty string instead of keeping the C# default of
            // null, so calls such as Length or Trim on it work before the field is given a real
            // value. The same reasoning covers every `= ""` assignment in this method.
            scmdbuf = "" ;
            PreviousTooltip = "" ;
            PreviousCaption = "" ;
            // Gx_mode starts empty here. This method gives it no other value, so whatever later
            // code checks it sees a zero-length string until INITTRN, standaloneNotModal or a
            // caller assigns one.
            Gx_mode = "" ;
            // Scalar fields mostly come in Z/A pairs with the same numeric tag, such as Z156EmpRuc
            // and A156EmpRuc. Both members get the same starting value, so the two copies agree
            // when initialization ends. Any new attribute added to this class should get both
            // assignments so the pair does not start out of step.
            Z156EmpRuc = "" ;
            A156EmpRuc = "" ;
            // sMode100 is the first of five sMode-prefixed strings: sMode100, sMode185, sMode167,
            // sMode250 and sMode292. Each starts empty. Each one sits next to a different family
            // of buffer arrays in this method. Keep that placement when editing so that each
            // string stays beside the family it belongs to.
            sMode100 = "";
            Z810EmpRazSocial = "" ;
            A810EmpRazSocial = "" ;
            Z1989EmpEmlAssXMLPDFRecibo = "" ;
            A1989EmpEmlAssXMLPDFRecibo = "" ;
            Z1990EmpEmlAssPDFRecibo = "" ;
            A1990EmpEmlAssPDFRecibo = "" ;
            // Date-time fields start at DateTime.MinValue, the smallest value the type can hold,
            // instead of an arbitrary date. The outer cast to DateTime is a no-op because MinValue
            // is already that type. Every later DateTime field and DateTime[] buffer in this
            // method uses the same starting value.
            Z1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue) ;
            A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue) ;
            Z1992EmpEmlAssXMLRecibo = "" ;
            A1992EmpEmlAssXMLRecibo = "" ;
            Z161EmpEmailUser = "" ;
            A161EmpEmailUser = "" ;
            Z167EmpEmailRemetente = "" ;
            A167EmpEmailRemetente = "" ;
            // Credential-like pairs such as Z162EmpEmailSenha and A162EmpEmailSenha start as empty
            // strings exactly like every other text attribute. This method gives them no other
            // value, so they stay empty until later code loads or assigns them.
            Z162EmpEmailSenha = "" ;
            A162EmpEmailSenha = "" ;
            Z163EmpEmailHost = "" ;
            A163EmpEmailHost = "" ;
            Z164EmpEmailSSL = "" ;
            A164EmpEmailSSL = "" ;
            Z165EmpEmailAutentica = "" ;
            A165EmpEmailAutentica = "" ;
            Z1941EmpEmailEstado = "" ;
            A1941EmpEmailEstado = "" ;
            Z869EmpEmailResponsavelRUT = "" ;
            A869EmpEmailResponsavelRUT = "" ;
            Z459EmpEmlEntUser = "" ;
            A459EmpEmlEntUser = "" ;
            Z460EmpEmlEntSenha = "" ;
            A460EmpEmlEntSenha = "" ;
            Z461EmpEmlEntHost = "" ;
            A461EmpEmlEntHost = "" ;
            Z462EmpEmlEntSSL = "" ;
            A462EmpEmlEntSSL = "" ;
            Z463EmpEmlEntAutentica = "" ;
            A463EmpEmlEntAutentica = "" ;
            // The EmpEmlEnt group covers user, password, host, SSL, authentication, Gravar and
            // DirGravar. Each member gets the usual Z/A empty-string pair. Its numeric members,
            // such as the port and the auth method, are not set in this list.
            // A980EmpEmlEntAuthMethod and A2089EmpEmlEntMailKitAuth get their values in the
            // defaults block near the end of the method.
            Z974EmpEmlEntGravar = "" ;
            A974EmpEmlEntGravar = "" ;
            Z975EmpEmlEntDirGravar = "" ;
            A975EmpEmlEntDirGravar = "" ;
            Z1947EmpEmlEstado = "" ;
            A1947EmpEmlEstado = "" ;
            Z562EmpGirMonEmissor = "" ;
            A562EmpGirMonEmissor = "" ;
            Z1175EmpSite = "" ;
            A1175EmpSite = "" ;
            Z1284EmpVldNumReferencia = "" ;
            A1284EmpVldNumReferencia = "" ;
            Z1256EmpEmlAssCFEEntEmpresas = "" ;
            A1256EmpEmlAssCFEEntEmpresas = "" ;
            Z1258EmpEmlAssCFERepImpresa = "" ;
            A1258EmpEmlAssCFERepImpresa = "" ;
            Z1260EmpEmlAssCFEXMLPDF = "" ;
            A1260EmpEmlAssCFEXMLPDF = "" ;
            Z1262EmpEmlAssAcsRecibo = "" ;
            A1262EmpEmlAssAcsRecibo = "" ;
            Z1264EmpEmlAssAceptacion = "" ;
            A1264EmpEmlAssAceptacion = "" ;
            Z1266EmpEmlAssAnulacion = "" ;
            A1266EmpEmlAssAnulacion = "" ;
            // Z1500EmpContriExonerado and A1500EmpContriExonerado are set to "" here, but the
            // defaults block later in this method overwrites both with "N". Their value when
            // initialize returns is therefore "N", not empty. Z1507EmpIvaAlDia and
            // Z1284EmpVldNumReferencia follow the same pattern.
            Z1500EmpContriExonerado = "" ;
            A1500EmpContriExonerado = "" ;
            Z1501EmpNormaExoneracion = "" ;
            A1501EmpNormaExoneracion = "" ;
            Z1507EmpIvaAlDia = "" ;
            A1507EmpIvaAlDia = "" ;
            Z1518EmpVOCChave = "" ;
            A1518EmpVOCChave = "" ;
            Z2103EmpEmailNombreRemetente = "" ;
            A2103EmpEmailNombreRemetente = "" ;
            // The template (Tpl) and attachment-style (Ass) text pairs are initialized in separate
            // runs. For example, A1987EmpEmlTplPDFRecibo appears here while
            // A1989EmpEmlAssXMLPDFRecibo was set earlier. This order in the source is unrelated to
            // the column order inside the buffer lists, which the provider setup below fixes on
            // its own.
            Z1987EmpEmlTplPDFRecibo = "" ;
            A1987EmpEmlTplPDFRecibo = "" ;
            Z1988EmpEmlTplXMLPDFRecibo = "" ;
            A1988EmpEmlTplXMLPDFRecibo = "" ;
            Z1991EmpEmlTplXMLRecibo = "" ;
            A1991EmpEmlTplXMLRecibo = "" ;
            Z1257EmpEmlTplCFEEntEmpresas = "" ;
            A1257EmpEmlTplCFEEntEmpresas = "" ;
            Z1259EmpEmlTplCFERepImpresa = "" ;
            A1259EmpEmlTplCFERepImpresa = "" ;
            Z1261EmpEmlTplCFEXMLPDF = "" ;
            A1261EmpEmlTplCFEXMLPDF = "" ;
            Z1263EmpEmlTplAcsRecibo = "" ;
            A1263EmpEmlTplAcsRecibo = "" ;
            Z1265EmpEmlTplAceptacion = "" ;
            A1265EmpEmlTplAceptacion = "" ;
            Z1267EmpEmlTplAnulacion = "" ;
            A1267EmpEmlTplAnulacion = "" ;
            // Start of the BC001214 buffer group. Each column gets a one-element array because the
            // provider is handed arrays, not scalar fields. String buffers are built as {""}
            // because a new string[1] would hold null. Numeric buffers use new long[1] or new
            // short[1], whose single element is already 0.
            BC001214_A156EmpRuc = new string[] {""} ;
            BC001214_A810EmpRazSocial = new string[] {""} ;
            // Many value buffers are followed by an n-prefixed bool[] with the same tag, here
            // n276EmpResNumero after A276EmpResNumero. In the provider list further down, each
            // such flag comes directly after its value buffer. Adding a column therefore means
            // adding both arrays here and both entries there, in that order.
            BC001214_A276EmpResNumero = new long[1] ;
            BC001214_n276EmpResNumero = new bool[] {false} ;
            BC001214_A1558EmpResMes = new short[1] ;
            BC001214_n1558EmpResMes = new bool[] {false} ;
            BC001214_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
            BC001214_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
            BC001214_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
            BC001214_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
            BC001214_A277EmpResAno = new short[1] ;
            BC001214_n277EmpResAno = new bool[] {false} ;
            BC001214_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
            BC001214_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
            BC001214_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
            BC001214_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
            // The DateTime[] buffer starts with DateTime.MinValue in its only slot, matching the
            // scalar A1064RutResFchHorCambiado set earlier. Before any data arrives, buffer and
            // field hold the same value.
            BC001214_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            BC001214_n1064RutResFchHorCambiado = new bool[] {false} ;
            BC001214_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
            BC001214_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
            BC001214_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
            BC001214_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
            BC001214_A161EmpEmailUser = new string[] {""} ;
            BC001214_n161EmpEmailUser = new bool[] {false} ;
            BC001214_A167EmpEmailRemetente = new string[] {""} ;
            BC001214_n167EmpEmailRemetente = new bool[] {false} ;
            BC001214_A162EmpEmailSenha = new string[] {""} ;
            BC001214_n162EmpEmailSenha = new bool[] {false} ;
            BC001214_A163EmpEmailHost = new string[] {""} ;
            BC001214_n163EmpEmailHost = new bool[] {false} ;
            BC001214_A164EmpEmailSSL = new string[] {""} ;
            BC001214_n164EmpEmailSSL = new bool[] {false} ;
            BC001214_A165EmpEmailAutentica = new string[] {""} ;
            BC001214_n165EmpEmailAutentica = new bool[] {false} ;
            // Port buffers such as A166EmpEmailPort are int[], but the timeout buffer
            // A981EmpEmailTimeout is long[] and has no n-prefixed partner. When editing the
            // provider list, keep each buffer's element type and its flag or lack of one as they
            // are here. A wrong type or a missing flag would shift every later position in that
            // group.
            BC001214_A166EmpEmailPort = new int[1] ;
            BC001214_n166EmpEmailPort = new bool[] {false} ;
            BC001214_A981EmpEmailTimeout = new long[1] ;
            BC001214_A979EmpEmailArchivos = new short[1] ;
            BC001214_n979EmpEmailArchivos = new bool[] {false} ;
            BC001214_A1941EmpEmailEstado = new string[] {""} ;
            // A1942EmpEmailIsGoogle and A1943EmpEmailIsOAuth are bool[] value buffers without
            // their own flag arrays. The {false} initializer matches the default of bool[1]; it
            // only spells the value out. Several other columns in this group also lack a flag,
            // including A1941EmpEmailEstado, A980EmpEmlEntAuthMethod, A1947EmpEmlEstado and
            // A997RutWebSincronizar.
            BC001214_A1942EmpEmailIsGoogle = new bool[] {false} ;
            BC001214_A1943EmpEmailIsOAuth = new bool[] {false} ;
            BC001214_A1971EmpEmailAuthContaSeq = new long[1] ;
            BC001214_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
            BC001214_A869EmpEmailResponsavelRUT = new string[] {""} ;
            BC001214_n869EmpEmailResponsavelRUT = new bool[] {false} ;
            BC001214_A459EmpEmlEntUser = new string[] {""} ;
            BC001214_n459EmpEmlEntUser = new bool[] {false} ;
            BC001214_A460EmpEmlEntSenha = new string[] {""} ;
            BC001214_n460EmpEmlEntSenha = new bool[] {false} ;
            BC001214_A461EmpEmlEntHost = new string[] {""} ;
            BC001214_n461EmpEmlEntHost = new bool[] {false} ;
            BC001214_A464EmpEmlEntPort = new int[1] ;
            BC001214_n464EmpEmlEntPort = new bool[] {false} ;
            BC001214_A462EmpEmlEntSSL = new string[] {""} ;
            BC001214_n462EmpEmlEntSSL = new bool[] {false} ;
            BC001214_A980EmpEmlEntAuthMethod = new short[1] ;
            BC001214_A2089EmpEmlEntMailKitAuth = new short[1] ;
            BC001214_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
            BC001214_A463EmpEmlEntAutentica = new string[] {""} ;
            BC001214_n463EmpEmlEntAutentica = new bool[] {false} ;
            BC001214_A974EmpEmlEntGravar = new string[] {""} ;
            BC001214_n974EmpEmlEntGravar = new bool[] {false} ;
            BC001214_A975EmpEmlEntDirGravar = new string[] {""} ;
            BC001214_n975EmpEmlEntDirGravar = new bool[] {false} ;
            BC001214_A1947EmpEmlEstado = new string[] {""} ;
            BC001214_A1948EmpEmlIsGoogle = new bool[] {false} ;
            BC001214_A1949EmpEmlIsOAuth = new bool[] {false} ;
            BC001214_A1970EmpEmlAuthContaSeq = new long[1] ;
            BC001214_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
            BC001214_A562EmpGirMonEmissor = new string[] {""} ;
            BC001214_n562EmpGirMonEmissor = new bool[] {false} ;
            // A456EmpEsqVerCFE is a decimal[] buffer. Among the wide groups, only BC001214 and
            // BC001235 include it, together with A255EmpEsqWsvCodigo at the end. BC001211 and
            // BC001212 have neither. These two columns also make up the whole of BC001213 and
            // BC001219, so the wide groups are not interchangeable.
            BC001214_A456EmpEsqVerCFE = new decimal[1] ;
            BC001214_A997RutWebSincronizar = new bool[] {false} ;
            BC001214_A1175EmpSite = new string[] {""} ;
            BC001214_A1284EmpVldNumReferencia = new string[] {""} ;
            BC001214_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
            BC001214_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
            BC001214_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
            BC001214_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
            BC001214_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
            BC001214_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
            BC001214_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
            BC001214_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
            BC001214_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
            BC001214_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
            BC001214_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
            BC001214_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
            BC001214_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
            BC001214_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
            BC001214_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
            BC001214_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
            BC001214_A1264EmpEmlAssAceptacion = new string[] {""} ;
            BC001214_n1264EmpEmlAssAceptacion = new bool[] {false} ;
            BC001214_A1265EmpEmlTplAceptacion = new string[] {""} ;
            BC001214_n1265EmpEmlTplAceptacion = new bool[] {false} ;
            BC001214_A1266EmpEmlAssAnulacion = new string[] {""} ;
            BC001214_n1266EmpEmlAssAnulacion = new bool[] {false} ;
            BC001214_A1267EmpEmlTplAnulacion = new string[] {""} ;
            BC001214_n1267EmpEmlTplAnulacion = new bool[] {false} ;
            BC001214_A1286EmpStatus = new short[1] ;
            BC001214_A1363EmpCFERecConfirmacao = new short[1] ;
            BC001214_n1363EmpCFERecConfirmacao = new bool[] {false} ;
            BC001214_A1433EmpEmlQtdDownload = new long[1] ;
            BC001214_n1433EmpEmlQtdDownload = new bool[] {false} ;
            BC001214_A1500EmpContriExonerado = new string[] {""} ;
            BC001214_n1500EmpContriExonerado = new bool[] {false} ;
            BC001214_A1501EmpNormaExoneracion = new string[] {""} ;
            BC001214_n1501EmpNormaExoneracion = new bool[] {false} ;
            BC001214_A1507EmpIvaAlDia = new string[] {""} ;
            BC001214_n1507EmpIvaAlDia = new bool[] {false} ;
            BC001214_A1518EmpVOCChave = new string[] {""} ;
            BC001214_n1518EmpVOCChave = new bool[] {false} ;
            BC001214_A1522EmpVerDados = new long[1] ;
            BC001214_n1522EmpVerDados = new bool[] {false} ;
            BC001214_A1863EmpResDia = new short[1] ;
            BC001214_n1863EmpResDia = new bool[] {false} ;
            // A1908EmpRutMigradoInHouse is a bool value that also has an n-prefixed bool flag, so
            // this column occupies two bool[] arrays. The four EmpEmision columns that follow have
            // no flags. Do not treat every bool[] in the group as a flag when counting positions.
            BC001214_A1908EmpRutMigradoInHouse = new bool[] {false} ;
            BC001214_n1908EmpRutMigradoInHouse = new bool[] {false} ;
            BC001214_A1930EmpEmisionDigitacion = new bool[] {false} ;
            BC001214_A1931EmpEmisionWS = new bool[] {false} ;
            BC001214_A1932EmpEmisionConector = new bool[] {false} ;
            BC001214_A1933EmpEmisionBD = new bool[] {false} ;
            BC001214_A2103EmpEmailNombreRemetente = new string[] {""} ;
            BC001214_n2103EmpEmailNombreRemetente = new bool[] {false} ;
            // The group ends with A240EmpEsqCodigo, which has a flag, and A255EmpEsqWsvCodigo,
            // which has none. That makes A255 the last entry of the BC001214 list passed to the
            // provider.
            BC001214_A240EmpEsqCodigo = new long[1] ;
            BC001214_n240EmpEsqCodigo = new bool[] {false} ;
            BC001214_A255EmpEsqWsvCodigo = new long[1] ;
            // BC001213 holds only the two columns A456EmpEsqVerCFE and A255EmpEsqWsvCodigo.
            // BC001219 further down has the same two buffers, declared in the same order.
            BC001213_A456EmpEsqVerCFE = new decimal[1] ;
            BC001213_A255EmpEsqWsvCodigo = new long[1] ;
            // BC001215 has a single string buffer for A156EmpRuc. Its provider entry is one array
            // long, unlike the multi-column groups on either side of it.
            BC001215_A156EmpRuc = new string[] {""} ;
            // BC001212 repeats the BC001214 columns in the same order but leaves out
            // A456EmpEsqVerCFE and A255EmpEsqWsvCodigo. The provider list for this group therefore
            // ends at n240EmpEsqCodigo, and every column after A562EmpGirMonEmissor sits one
            // position earlier than in BC001214.
            BC001212_A156EmpRuc = new string[] {""} ;
            BC001212_A810EmpRazSocial = new string[] {""} ;
            BC001212_A276EmpResNumero = new long[1] ;
            BC001212_n276EmpResNumero = new bool[] {false} ;
            BC001212_A1558EmpResMes = new short[1] ;
            BC001212_n1558EmpResMes = new bool[] {false} ;
            BC001212_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
            BC001212_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
            BC001212_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
            BC001212_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
            BC001212_A277EmpResAno = new short[1] ;
            BC001212_n277EmpResAno = new bool[] {false} ;
            BC001212_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
            BC001212_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
            BC001212_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
            BC001212_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
            BC001212_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            BC001212_n1064RutResFchHorCambiado = new bool[] {false} ;
            BC001212_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
            BC001212_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
            BC001212_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
            BC001212_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
            BC001212_A161EmpEmailUser = new string[] {""} ;
            BC001212_n161EmpEmailUser = new bool[] {false} ;
            BC001212_A167EmpEmailRemetente = new string[] {""} ;
            BC001212_n167EmpEmailRemetente = new bool[] {false} ;
            BC001212_A162EmpEmailSenha = new string[] {""} ;
            BC001212_n162EmpEmailSenha = new bool[] {false} ;
            BC001212_A163EmpEmailHost = new string[] {""} ;
            BC001212_n163EmpEmailHost = new bool[] {false} ;
            BC001212_A164EmpEmailSSL = new string[] {""} ;
            BC001212_n164EmpEmailSSL = new bool[] {false} ;
            BC001212_A165EmpEmailAutentica = new string[] {""} ;
            BC001212_n165EmpEmailAutentica = new bool[] {false} ;
            BC001212_A166EmpEmailPort = new int[1] ;
            BC001212_n166EmpEmailPort = new bool[] {false} ;
            BC001212_A981EmpEmailTimeout = new long[1] ;
            BC001212_A979EmpEmailArchivos = new short[1] ;
            BC001212_n979EmpEmailArchivos = new bool[] {false} ;
            BC001212_A1941EmpEmailEstado = new string[] {""} ;
            BC001212_A1942EmpEmailIsGoogle = new bool[] {false} ;
            BC001212_A1943EmpEmailIsOAuth = new bool[] {false} ;
            BC001212_A1971EmpEmailAuthContaSeq = new long[1] ;
            BC001212_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
            BC001212_A869EmpEmailResponsavelRUT = new string[] {""} ;
            BC001212_n869EmpEmailResponsavelRUT = new bool[] {false} ;
            BC001212_A459EmpEmlEntUser = new string[] {""} ;
            BC001212_n459EmpEmlEntUser = new bool[] {false} ;
            BC001212_A460EmpEmlEntSenha = new string[] {""} ;
            BC001212_n460EmpEmlEntSenha = new bool[] {false} ;
            BC001212_A461EmpEmlEntHost = new string[] {""} ;
            BC001212_n461EmpEmlEntHost = new bool[] {false} ;
            BC001212_A464EmpEmlEntPort = new int[1] ;
            BC001212_n464EmpEmlEntPort = new bool[] {false} ;
            BC001212_A462EmpEmlEntSSL = new string[] {""} ;
            BC001212_n462EmpEmlEntSSL = new bool[] {false} ;
            BC001212_A980EmpEmlEntAuthMethod = new short[1] ;
            BC001212_A2089EmpEmlEntMailKitAuth = new short[1] ;
            BC001212_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
            BC001212_A463EmpEmlEntAutentica = new string[] {""} ;
            BC001212_n463EmpEmlEntAutentica = new bool[] {false} ;
            BC001212_A974EmpEmlEntGravar = new string[] {""} ;
            BC001212_n974EmpEmlEntGravar = new bool[] {false} ;
            BC001212_A975EmpEmlEntDirGravar = new string[] {""} ;
            BC001212_n975EmpEmlEntDirGravar = new bool[] {false} ;
            BC001212_A1947EmpEmlEstado = new string[] {""} ;
            BC001212_A1948EmpEmlIsGoogle = new bool[] {false} ;
            BC001212_A1949EmpEmlIsOAuth = new bool[] {false} ;
            BC001212_A1970EmpEmlAuthContaSeq = new long[1] ;
            BC001212_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
            BC001212_A562EmpGirMonEmissor = new string[] {""} ;
            BC001212_n562EmpGirMonEmissor = new bool[] {false} ;
            BC001212_A997RutWebSincronizar = new bool[] {false} ;
            BC001212_A1175EmpSite = new string[] {""} ;
            BC001212_A1284EmpVldNumReferencia = new string[] {""} ;
            BC001212_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
            BC001212_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
            BC001212_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
            BC001212_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
            BC001212_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
            BC001212_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
            BC001212_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
            BC001212_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
            BC001212_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
            BC001212_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
            BC001212_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
            BC001212_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
            BC001212_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
            BC001212_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
            BC001212_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
            BC001212_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
            BC001212_A1264EmpEmlAssAceptacion = new string[] {""} ;
            BC001212_n1264EmpEmlAssAceptacion = new bool[] {false} ;
            BC001212_A1265EmpEmlTplAceptacion = new string[] {""} ;
            BC001212_n1265EmpEmlTplAceptacion = new bool[] {false} ;
            BC001212_A1266EmpEmlAssAnulacion = new string[] {""} ;
            BC001212_n1266EmpEmlAssAnulacion = new bool[] {false} ;
            BC001212_A1267EmpEmlTplAnulacion = new string[] {""} ;
            BC001212_n1267EmpEmlTplAnulacion = new bool[] {false} ;
            BC001212_A1286EmpStatus = new short[1] ;
            BC001212_A1363EmpCFERecConfirmacao = new short[1] ;
            BC001212_n1363EmpCFERecConfirmacao = new bool[] {false} ;
            BC001212_A1433EmpEmlQtdDownload = new long[1] ;
            BC001212_n1433EmpEmlQtdDownload = new bool[] {false} ;
            BC001212_A1500EmpContriExonerado = new string[] {""} ;
            BC001212_n1500EmpContriExonerado = new bool[] {false} ;
            BC001212_A1501EmpNormaExoneracion = new string[] {""} ;
            BC001212_n1501EmpNormaExoneracion = new bool[] {false} ;
            BC001212_A1507EmpIvaAlDia = new string[] {""} ;
            BC001212_n1507EmpIvaAlDia = new bool[] {false} ;
            BC001212_A1518EmpVOCChave = new string[] {""} ;
            BC001212_n1518EmpVOCChave = new bool[] {false} ;
            BC001212_A1522EmpVerDados = new long[1] ;
            BC001212_n1522EmpVerDados = new bool[] {false} ;
            BC001212_A1863EmpResDia = new short[1] ;
            BC001212_n1863EmpResDia = new bool[] {false} ;
            BC001212_A1908EmpRutMigradoInHouse = new bool[] {false} ;
            BC001212_n1908EmpRutMigradoInHouse = new bool[] {false} ;
            BC001212_A1930EmpEmisionDigitacion = new bool[] {false} ;
            BC001212_A1931EmpEmisionWS = new bool[] {false} ;
            BC001212_A1932EmpEmisionConector = new bool[] {false} ;
            BC001212_A1933EmpEmisionBD = new bool[] {false} ;
            BC001212_A2103EmpEmailNombreRemetente = new string[] {""} ;
            BC001212_n2103EmpEmailNombreRemetente = new bool[] {false} ;
            BC001212_A240EmpEsqCodigo = new long[1] ;
            BC001212_n240EmpEsqCodigo = new bool[] {false} ;
            // BC001211 has exactly the same column set and order as BC001212. The two groups must
            // still stay as separate arrays. The provider receives each group's own array objects,
            // so sharing one array between the groups would make both statements use the same
            // buffer.
            BC001211_A156EmpRuc = new string[] {""} ;
            BC001211_A810EmpRazSocial = new string[] {""} ;
            BC001211_A276EmpResNumero = new long[1] ;
            BC001211_n276EmpResNumero = new bool[] {false} ;
            BC001211_A1558EmpResMes = new short[1] ;
            BC001211_n1558EmpResMes = new bool[] {false} ;
            BC001211_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
            BC001211_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
            BC001211_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
            BC001211_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
            BC001211_A277EmpResAno = new short[1] ;
            BC001211_n277EmpResAno = new bool[] {false} ;
            BC001211_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
            BC001211_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
            BC001211_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
            BC001211_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
            BC001211_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            BC001211_n1064RutResFchHorCambiado = new bool[] {false} ;
            BC001211_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
            BC001211_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
            BC001211_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
            BC001211_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
            BC001211_A161EmpEmailUser = new string[] {""} ;
            BC001211_n161EmpEmailUser = new bool[] {false} ;
            BC001211_A167EmpEmailRemetente = new string[] {""} ;
            BC001211_n167EmpEmailRemetente = new bool[] {false} ;
            BC001211_A162EmpEmailSenha = new string[] {""} ;
            BC001211_n162EmpEmailSenha = new bool[] {false} ;
            BC001211_A163EmpEmailHost = new string[] {""} ;
            BC001211_n163EmpEmailHost = new bool[] {false} ;
            BC001211_A164EmpEmailSSL = new string[] {""} ;
            BC001211_n164EmpEmailSSL = new bool[] {false} ;
            BC001211_A165EmpEmailAutentica = new string[] {""} ;
            BC001211_n165EmpEmailAutentica = new bool[] {false} ;
            BC001211_A166EmpEmailPort = new int[1] ;
            BC001211_n166EmpEmailPort = new bool[] {false} ;
            BC001211_A981EmpEmailTimeout = new long[1] ;
            BC001211_A979EmpEmailArchivos = new short[1] ;
            BC001211_n979EmpEmailArchivos = new bool[] {false} ;
            BC001211_A1941EmpEmailEstado = new string[] {""} ;
            BC001211_A1942EmpEmailIsGoogle = new bool[] {false} ;
            BC001211_A1943EmpEmailIsOAuth = new bool[] {false} ;
            BC001211_A1971EmpEmailAuthContaSeq = new long[1] ;
            BC001211_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
            BC001211_A869EmpEmailResponsavelRUT = new string[] {""} ;
            BC001211_n869EmpEmailResponsavelRUT = new bool[] {false} ;
            BC001211_A459EmpEmlEntUser = new string[] {""} ;
            BC001211_n459EmpEmlEntUser = new bool[] {false} ;
            BC001211_A460EmpEmlEntSenha = new string[] {""} ;
            BC001211_n460EmpEmlEntSenha = new bool[] {false} ;
            BC001211_A461EmpEmlEntHost = new string[] {""} ;
            BC001211_n461EmpEmlEntHost = new bool[] {false} ;
            BC001211_A464EmpEmlEntPort = new int[1] ;
            BC001211_n464EmpEmlEntPort = new bool[] {false} ;
            BC001211_A462EmpEmlEntSSL = new string[] {""} ;
            BC001211_n462EmpEmlEntSSL = new bool[] {false} ;
            BC001211_A980EmpEmlEntAuthMethod = new short[1] ;
            BC001211_A2089EmpEmlEntMailKitAuth = new short[1] ;
            BC001211_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
            BC001211_A463EmpEmlEntAutentica = new string[] {""} ;
            BC001211_n463EmpEmlEntAutentica = new bool[] {false} ;
            BC001211_A974EmpEmlEntGravar = new string[] {""} ;
            BC001211_n974EmpEmlEntGravar = new bool[] {false} ;
            BC001211_A975EmpEmlEntDirGravar = new string[] {""} ;
            BC001211_n975EmpEmlEntDirGravar = new bool[] {false} ;
            BC001211_A1947EmpEmlEstado = new string[] {""} ;
            BC001211_A1948EmpEmlIsGoogle = new bool[] {false} ;
            BC001211_A1949EmpEmlIsOAuth = new bool[] {false} ;
            BC001211_A1970EmpEmlAuthContaSeq = new long[1] ;
            BC001211_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
            BC001211_A562EmpGirMonEmissor = new string[] {""} ;
            BC001211_n562EmpGirMonEmissor = new bool[] {false} ;
            BC001211_A997RutWebSincronizar = new bool[] {false} ;
            BC001211_A1175EmpSite = new string[] {""} ;
            BC001211_A1284EmpVldNumReferencia = new string[] {""} ;
            BC001211_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
            BC001211_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
            BC001211_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
            BC001211_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
            BC001211_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
            BC001211_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
            BC001211_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
            BC001211_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
            BC001211_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
            BC001211_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
            BC001211_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
            BC001211_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
            BC001211_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
            BC001211_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
            BC001211_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
            BC001211_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
            BC001211_A1264EmpEmlAssAceptacion = new string[] {""} ;
            BC001211_n1264EmpEmlAssAceptacion = new bool[] {false} ;
            BC001211_A1265EmpEmlTplAceptacion = new string[] {""} ;
            BC001211_n1265EmpEmlTplAceptacion = new bool[] {false} ;
            BC001211_A1266EmpEmlAssAnulacion = new string[] {""} ;
            BC001211_n1266EmpEmlAssAnulacion = new bool[] {false} ;
            BC001211_A1267EmpEmlTplAnulacion = new string[] {""} ;
            BC001211_n1267EmpEmlTplAnulacion = new bool[] {false} ;
            BC001211_A1286EmpStatus = new short[1] ;
            BC001211_A1363EmpCFERecConfirmacao = new short[1] ;
            BC001211_n1363EmpCFERecConfirmacao = new bool[] {false} ;
            BC001211_A1433EmpEmlQtdDownload = new long[1] ;
            BC001211_n1433EmpEmlQtdDownload = new bool[] {false} ;
            BC001211_A1500EmpContriExonerado = new string[] {""} ;
            BC001211_n1500EmpContriExonerado = new bool[] {false} ;
            BC001211_A1501EmpNormaExoneracion = new string[] {""} ;
            BC001211_n1501EmpNormaExoneracion = new bool[] {false} ;
            BC001211_A1507EmpIvaAlDia = new string[] {""} ;
            BC001211_n1507EmpIvaAlDia = new bool[] {false} ;
            BC001211_A1518EmpVOCChave = new string[] {""} ;
            BC001211_n1518EmpVOCChave = new bool[] {false} ;
            BC001211_A1522EmpVerDados = new long[1] ;
            BC001211_n1522EmpVerDados = new bool[] {false} ;
            BC001211_A1863EmpResDia = new short[1] ;
            BC001211_n1863EmpResDia = new bool[] {false} ;
            BC001211_A1908EmpRutMigradoInHouse = new bool[] {false} ;
            BC001211_n1908EmpRutMigradoInHouse = new bool[] {false} ;
            BC001211_A1930EmpEmisionDigitacion = new bool[] {false} ;
            BC001211_A1931EmpEmisionWS = new bool[] {false} ;
            BC001211_A1932EmpEmisionConector = new bool[] {false} ;
            BC001211_A1933EmpEmisionBD = new bool[] {false} ;
            BC001211_A2103EmpEmailNombreRemetente = new string[] {""} ;
            BC001211_n2103EmpEmailNombreRemetente = new bool[] {false} ;
            BC001211_A240EmpEsqCodigo = new long[1] ;
            BC001211_n240EmpEsqCodigo = new bool[] {false} ;
            // BC001219 mirrors BC001213, with one decimal and one long buffer, each a single
            // zeroed element.
            BC001219_A456EmpEsqVerCFE = new decimal[1] ;
            BC001219_A255EmpEsqWsvCodigo = new long[1] ;
            // A1461ReqGUID is the only Guid buffer. It starts at Guid.Empty, the all-zero value,
            // since a Guid[] of length one would hold that value anyway.
            BC001220_A1461ReqGUID = new Guid[] {Guid.Empty} ;
            // From here to BC001234, each group holds only a few key-like columns. Most groups
            // pair A156EmpRuc with one or more codes, while BC001220 to BC001224 do not include
            // A156EmpRuc at all. None of these columns has an n-prefixed flag, so each group's
            // provider entry has exactly as many arrays as it has columns here. For example,
            // BC001227 has five: EmpRuc, EntRutEmi, EntTipo, EntSerie and EntNumero.
            BC001221_A1EmpCodigo = new long[1] ;
            BC001221_A846FilSequencial = new long[1] ;
            BC001222_A193RepCodigo = new long[1] ;
            BC001222_A194RepTipo = new short[1] ;
            BC001223_A202LogSequencial = new long[1] ;
            BC001224_A1EmpCodigo = new long[1] ;
            BC001225_A156EmpRuc = new string[] {""} ;
            BC001225_A1922ModCFECod = new long[1] ;
            BC001226_A156EmpRuc = new string[] {""} ;
            BC001226_A1482PrmCodigo = new long[1] ;
            BC001227_A156EmpRuc = new string[] {""} ;
            BC001227_A282EntRutEmi = new string[] {""} ;
            BC001227_A284EntTipo = new short[1] ;
            BC001227_A285EntSerie = new string[] {""} ;
            BC001227_A286EntNumero = new int[1] ;
            BC001228_A156EmpRuc = new string[] {""} ;
            BC001228_A1121CadMndCodigo = new long[1] ;
            BC001229_A156EmpRuc = new string[] {""} ;
            BC001229_A1016WebXMLTipo = new short[1] ;
            BC001229_A1017WebXMLCodigo = new long[1] ;
            BC001230_A156EmpRuc = new string[] {""} ;
            BC001230_A541CadIteCodigo = new long[1] ;
            BC001231_A156EmpRuc = new string[] {""} ;
            BC001231_A531CadRcpCodigo = new long[1] ;
            BC001232_A156EmpRuc = new string[] {""} ;
            BC001232_A257RecCodigo = new long[1] ;
            BC001232_A258RecRUC = new string[] {""} ;
            BC001233_A156EmpRuc = new string[] {""} ;
            BC001233_A173CerSequencial = new long[1] ;
            BC001234_A156EmpRuc = new string[] {""} ;
            BC001234_A8PerCodigo = new long[1] ;
            // BC001235 uses the full BC001214 layout again, including A456EmpEsqVerCFE after the
            // A562 pair and A255EmpEsqWsvCodigo at the end. If a column is added to one of these
            // two wide groups, check whether the other needs it too. Their provider lists are
            // written out separately.
            BC001235_A156EmpRuc = new string[] {""} ;
            BC001235_A810EmpRazSocial = new string[] {""} ;
            BC001235_A276EmpResNumero = new long[1] ;
            BC001235_n276EmpResNumero = new bool[] {false} ;
            BC001235_A1558EmpResMes = new short[1] ;
            BC001235_n1558EmpResMes = new bool[] {false} ;
            BC001235_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
            BC001235_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
            BC001235_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
            BC001235_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
            BC001235_A277EmpResAno = new short[1] ;
            BC001235_n277EmpResAno = new bool[] {false} ;
            BC001235_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
            BC001235_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
            BC001235_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
            BC001235_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
            BC001235_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
            BC001235_n1064RutResFchHorCambiado = new bool[] {false} ;
            BC001235_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
            BC001235_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
            BC001235_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
            BC001235_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
            BC001235_A161EmpEmailUser = new string[] {""} ;
            BC001235_n161EmpEmailUser = new bool[] {false} ;
            BC001235_A167EmpEmailRemetente = new string[] {""} ;
            BC001235_n167EmpEmailRemetente = new bool[] {false} ;
            BC001235_A162EmpEmailSenha = new string[] {""} ;
            BC001235_n162EmpEmailSenha = new bool[] {false} ;
            BC001235_A163EmpEmailHost = new string[] {""} ;
            BC001235_n163EmpEmailHost = new bool[] {false} ;
            BC001235_A164EmpEmailSSL = new string[] {""} ;
            BC001235_n164EmpEmailSSL = new bool[] {false} ;
            BC001235_A165EmpEmailAutentica = new string[] {""} ;
            BC001235_n165EmpEmailAutentica = new bool[] {false} ;
            BC001235_A166EmpEmailPort = new int[1] ;
            BC001235_n166EmpEmailPort = new bool[] {false} ;
            BC001235_A981EmpEmailTimeout = new long[1] ;
            BC001235_A979EmpEmailArchivos = new short[1] ;
            BC001235_n979EmpEmailArchivos = new bool[] {false} ;
            BC001235_A1941EmpEmailEstado = new string[] {""} ;
            BC001235_A1942EmpEmailIsGoogle = new bool[] {false} ;
            BC001235_A1943EmpEmailIsOAuth = new bool[] {false} ;
            BC001235_A1971EmpEmailAuthContaSeq = new long[1] ;
            BC001235_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
            BC001235_A869EmpEmailResponsavelRUT = new string[] {""} ;
            BC001235_n869EmpEmailResponsavelRUT = new bool[] {false} ;
            BC001235_A459EmpEmlEntUser = new string[] {""} ;
            BC001235_n459EmpEmlEntUser = new bool[] {false} ;
            BC001235_A460EmpEmlEntSenha = new string[] {""} ;
            BC001235_n460EmpEmlEntSenha = new bool[] {false} ;
            BC001235_A461EmpEmlEntHost = new string[] {""} ;
            BC001235_n461EmpEmlEntHost = new bool[] {false} ;
            BC001235_A464EmpEmlEntPort = new int[1] ;
            BC001235_n464EmpEmlEntPort = new bool[] {false} ;
            BC001235_A462EmpEmlEntSSL = new string[] {""} ;
            BC001235_n462EmpEmlEntSSL = new bool[] {false} ;
            BC001235_A980EmpEmlEntAuthMethod = new short[1] ;
            BC001235_A2089EmpEmlEntMailKitAuth = new short[1] ;
            BC001235_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
            BC001235_A463EmpEmlEntAutentica = new string[] {""} ;
            BC001235_n463EmpEmlEntAutentica = new bool[] {false} ;
            BC001235_A974EmpEmlEntGravar = new string[] {""} ;
            BC001235_n974EmpEmlEntGravar = new bool[] {false} ;
            BC001235_A975EmpEmlEntDirGravar = new string[] {""} ;
            BC001235_n975EmpEmlEntDirGravar = new bool[] {false} ;
            BC001235_A1947EmpEmlEstado = new string[] {""} ;
            BC001235_A1948EmpEmlIsGoogle = new bool[] {false} ;
            BC001235_A1949EmpEmlIsOAuth = new bool[] {false} ;
            BC001235_A1970EmpEmlAuthContaSeq = new long[1] ;
            BC001235_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
            BC001235_A562EmpGirMonEmissor = new string[] {""} ;
            BC001235_n562EmpGirMonEmissor = new bool[] {false} ;
            BC001235_A456EmpEsqVerCFE = new decimal[1] ;
            BC001235_A997RutWebSincronizar = new bool[] {false} ;
            BC001235_A1175EmpSite = new string[] {""} ;
            BC001235_A1284EmpVldNumReferencia = new string[] {""} ;
            BC001235_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
            BC001235_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
            BC001235_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
            BC001235_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
            BC001235_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
            BC001235_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
            BC001235_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
            BC001235_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
            BC001235_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
            BC001235_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
            BC001235_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
            BC001235_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
            BC001235_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
            BC001235_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
            BC001235_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
            BC001235_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
            BC001235_A1264EmpEmlAssAceptacion = new string[] {""} ;
            BC001235_n1264EmpEmlAssAceptacion = new bool[] {false} ;
            BC001235_A1265EmpEmlTplAceptacion = new string[] {""} ;
            BC001235_n1265EmpEmlTplAceptacion = new bool[] {false} ;
            BC001235_A1266EmpEmlAssAnulacion = new string[] {""} ;
            BC001235_n1266EmpEmlAssAnulacion = new bool[] {false} ;
            BC001235_A1267EmpEmlTplAnulacion = new string[] {""} ;
            BC001235_n1267EmpEmlTplAnulacion = new bool[] {false} ;
            BC001235_A1286EmpStatus = new short[1] ;
            BC001235_A1363EmpCFERecConfirmacao = new short[1] ;
            BC001235_n1363EmpCFERecConfirmacao = new bool[] {false} ;
            BC001235_A1433EmpEmlQtdDownload = new long[1] ;
            BC001235_n1433EmpEmlQtdDownload = new bool[] {false} ;
            BC001235_A1500EmpContriExonerado = new string[] {""} ;
            BC001235_n1500EmpContriExonerado = new bool[] {false} ;
            BC001235_A1501EmpNormaExoneracion = new string[] {""} ;
            BC001235_n1501EmpNormaExoneracion = new bool[] {false} ;
            BC001235_A1507EmpIvaAlDia = new string[] {""} ;
            BC001235_n1507EmpIvaAlDia = new bool[] {false} ;
            BC001235_A1518EmpVOCChave = new string[] {""} ;
            BC001235_n1518EmpVOCChave = new bool[] {false} ;
            BC001235_A1522EmpVerDados = new long[1] ;
            BC001235_n1522EmpVerDados = new bool[] {false} ;
            BC001235_A1863EmpResDia = new short[1] ;
            BC001235_n1863EmpResDia = new bool[] {false} ;
            BC001235_A1908EmpRutMigradoInHouse = new bool[] {false} ;
            BC001235_n1908EmpRutMigradoInHouse = new bool[] {false} ;
            BC001235_A1930EmpEmisionDigitacion = new bool[] {false} ;
            BC001235_A1931EmpEmisionWS = new bool[] {false} ;
            BC001235_A1932EmpEmisionConector = new bool[] {false} ;
            BC001235_A1933EmpEmisionBD = new bool[] {false} ;
            BC001235_A2103EmpEmailNombreRemetente = new string[] {""} ;
            BC001235_n2103EmpEmailNombreRemetente = new bool[] {false} ;
            BC001235_A240EmpEsqCodigo = new long[1] ;
            BC001235_n240EmpEsqCodigo = new bool[] {false} ;
            BC001235_A255EmpEsqWsvCodigo = new long[1] ;
            // The EmpTar scalar pair starts here with Z1365EmpTarStatus and A1365EmpTarStatus set
            // to "". The defaults block later sets both to "A", so "A" is their value once
            // initialize finishes.
            Z1365EmpTarStatus = "";
            A1365EmpTarStatus = "";
            Z1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
            A1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
            // BC001236 is a seven-array group for the EmpTar columns: EmpRuc, EmpTarTipo,
            // EmpTarStatus, then the start date and the attempt count, each with an n-prefixed
            // flag. BC001210, BC00129 and BC001241 have the same seven buffers in the same order.
            BC001236_A156EmpRuc = new string[] {""} ;
            BC001236_A1364EmpTarTipo = new short[1] ;
            BC001236_A1365EmpTarStatus = new string[] {""} ;
            BC001236_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
            BC001236_n1559EmpTarDataInicio = new bool[] {false} ;
            BC001236_A1565EmpTarQtdIntentos = new long[1] ;
            BC001236_n1565EmpTarQtdIntentos = new bool[] {false} ;
            // BC001237 holds just A156EmpRuc and A1364EmpTarTipo, the first two columns of the
            // full EmpTar layout. BC001243, BC001249 and BC001255 are similarly short two-column
            // groups for the other families.
            BC001237_A156EmpRuc = new string[] {""} ;
            BC001237_A1364EmpTarTipo = new short[1] ;
            BC001210_A156EmpRuc = new string[] {""} ;
            BC001210_A1364EmpTarTipo = new short[1] ;
            BC001210_A1365EmpTarStatus = new string[] {""} ;
            BC001210_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
            BC001210_n1559EmpTarDataInicio = new bool[] {false} ;
            BC001210_A1565EmpTarQtdIntentos = new long[1] ;
            BC001210_n1565EmpTarQtdIntentos = new bool[] {false} ;
            // sMode185 is set among the EmpTar buffers. Like the other sMode strings, it starts
            // empty here and gets no other value in this method.
            sMode185 = "";
            BC00129_A156EmpRuc = new string[] {""} ;
            BC00129_A1364EmpTarTipo = new short[1] ;
            BC00129_A1365EmpTarStatus = new string[] {""} ;
            BC00129_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
            BC00129_n1559EmpTarDataInicio = new bool[] {false} ;
            BC00129_A1565EmpTarQtdIntentos = new long[1] ;
            BC00129_n1565EmpTarQtdIntentos = new bool[] {false} ;
            // BC001241 completes the EmpTar family of BC001236, BC001210, BC00129 and BC001241,
            // which all share one seven-column layout. The provider list below places BC00129 and
            // BC001210 near the start and BC001236, BC001237 and BC001241 much later, because that
            // list runs in suffix order.
            BC001241_A156EmpRuc = new string[] {""} ;
            BC001241_A1364EmpTarTipo = new short[1] ;
            BC001241_A1365EmpTarStatus = new string[] {""} ;
            BC001241_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
            BC001241_n1559EmpTarDataInicio = new bool[] {false} ;
            BC001241_A1565EmpTarQtdIntentos = new long[1] ;
            BC001241_n1565EmpTarQtdIntentos = new bool[] {false} ;
            // The EmpNot family uses three short/string columns (EmpRuc, EmpNotAcao, EmpNotModo)
            // with no flags. BC001242, BC00128, BC00127 and BC001247 carry all three. BC001243
            // carries only the first two.
            BC001242_A156EmpRuc = new string[] {""} ;
            BC001242_A1270EmpNotAcao = new short[1] ;
            BC001242_A1271EmpNotModo = new short[1] ;
            BC001243_A156EmpRuc = new string[] {""} ;
            BC001243_A1270EmpNotAcao = new short[1] ;
            BC00128_A156EmpRuc = new string[] {""} ;
            BC00128_A1270EmpNotAcao = new short[1] ;
            BC00128_A1271EmpNotModo = new short[1] ;
            // sMode167 sits inside the EmpNot family and starts empty like the other sMode fields.
            sMode167 = "";
            BC00127_A156EmpRuc = new string[] {""} ;
            BC00127_A1270EmpNotAcao = new short[1] ;
            BC00127_A1271EmpNotModo = new short[1] ;
            BC001247_A156EmpRuc = new string[] {""} ;
            BC001247_A1270EmpNotAcao = new short[1] ;
            BC001247_A1271EmpNotModo = new short[1] ;
            // The EmpInf scalars start with "" and DateTime.MinValue. Unlike the EmpTar status,
            // neither A2001EmpInfEnviar nor A2002EmpInfDatUltimo gets a value in the defaults
            // block, so these are their values when initialize returns.
            Z2001EmpInfEnviar = "";
            A2001EmpInfEnviar = "";
            Z2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
            A2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
            // EmpInf buffers use five arrays: EmpRuc, EmpInfTipo, EmpInfEnviar, EmpInfDatUltimo
            // and its n-prefixed flag. BC001248, BC00126, BC00125 and BC001253 follow this layout,
            // and BC001249 keeps only the first two.
            BC001248_A156EmpRuc = new string[] {""} ;
            BC001248_A2000EmpInfTipo = new short[1] ;
            BC001248_A2001EmpInfEnviar = new string[] {""} ;
            BC001248_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
            BC001248_n2002EmpInfDatUltimo = new bool[] {false} ;
            BC001249_A156EmpRuc = new string[] {""} ;
            BC001249_A2000EmpInfTipo = new short[1] ;
            BC00126_A156EmpRuc = new string[] {""} ;
            BC00126_A2000EmpInfTipo = new short[1] ;
            BC00126_A2001EmpInfEnviar = new string[] {""} ;
            BC00126_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
            BC00126_n2002EmpInfDatUltimo = new bool[] {false} ;
            // sMode250 belongs to the EmpInf block and starts as an empty string.
            sMode250 = "";
            BC00125_A156EmpRuc = new string[] {""} ;
            BC00125_A2000EmpInfTipo = new short[1] ;
            BC00125_A2001EmpInfEnviar = new string[] {""} ;
            BC00125_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
            BC00125_n2002EmpInfDatUltimo = new bool[] {false} ;
            BC001253_A156EmpRuc = new string[] {""} ;
            BC001253_A2000EmpInfTipo = new short[1] ;
            BC001253_A2001EmpInfEnviar = new string[] {""} ;
            BC001253_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
            BC001253_n2002EmpInfDatUltimo = new bool[] {false} ;
            // The EmpSol scalars include Z2189SolNomSoftware and A2189SolNomSoftware alongside
            // status and inactivation date. None of the EmpSol buffer arrays below has an
            // n-prefixed flag, including the DateTime column.
            Z2195EmpSolStatus = "";
            A2195EmpSolStatus = "";
            Z2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue);
            A2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue);
            Z2189SolNomSoftware = "";
            A2189SolNomSoftware = "";
            // BC001254 and BC001260 carry five EmpSol columns, with A2189SolNomSoftware in second
            // place. BC00123 and BC00122 carry four and leave that column out. BC00124 and
            // BC001259 carry only A2189SolNomSoftware. Keep these differing shapes when editing
            // the provider lists.
            BC001254_A156EmpRuc = new string[] {""} ;
            BC001254_A2189SolNomSoftware = new string[] {""} ;
            BC001254_A2195EmpSolStatus = new string[] {""} ;
            BC001254_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
            BC001254_A2188SolSequencial = new long[1] ;
            BC00124_A2189SolNomSoftware = new string[] {""} ;
            BC001255_A156EmpRuc = new string[] {""} ;
            BC001255_A2188SolSequencial = new long[1] ;
            BC00123_A156EmpRuc = new string[] {""} ;
            BC00123_A2195EmpSolStatus = new string[] {""} ;
            BC00123_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
            BC00123_A2188SolSequencial = new long[1] ;
            // sMode292 is the last sMode string and sits in the EmpSol block. It starts empty.
            sMode292 = "";
            BC00122_A156EmpRuc = new string[] {""} ;
            BC00122_A2195EmpSolStatus = new string[] {""} ;
            BC00122_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
            BC00122_A2188SolSequencial = new long[1] ;
            BC001259_A2189SolNomSoftware = new string[] {""} ;
            BC001260_A156EmpRuc = new string[] {""} ;
            BC001260_A2189SolNomSoftware = new string[] {""} ;
            BC001260_A2195EmpSolStatus = new string[] {""} ;
            BC001260_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
            BC001260_A2188SolSequencial = new long[1] ;
            // The i-prefixed strings start as "" here. Four of the five are given non-empty values
            // in the defaults block: i1507EmpIvaAlDia "S", i1500EmpContriExonerado "N",
            // i1284EmpVldNumReferencia "N", and i1947EmpEmlEstado, i1941EmpEmailEstado and
            // i1365EmpTarStatus "A". So none of these six ends initialize empty.
            i1507EmpIvaAlDia = "";
            i1500EmpContriExonerado = "";
            i1284EmpVldNumReferencia = "";
            i1947EmpEmlEstado = "";
            i1941EmpEmailEstado = "";
            i1365EmpTarStatus = "";
            // Two separate msglist instances are created, BackMsgLst and LclMsgLst. They are
            // distinct objects, so adding a message to one leaves the other unchanged.
            BackMsgLst = new GeneXus.Application.msglist();
            LclMsgLst = new GeneXus.Application.msglist();
            // The provider receives the context, a new tnuc007rut_bc__default helper and one
            // Object[] per statement slot. There are 59 slots, ordered by suffix from BC00122 to
            // BC001260. Empty Object[] entries stand where no buffers exist: 16 to 18, 38 to 40,
            // 44 to 46, 50 to 52 and 56 to 58. These entries keep every later group at its
            // suffix-aligned position. Removing one, or reordering the arrays inside a group,
            // shifts all following positions.
            pr_default = new DataStoreProvider(context, new tnuc007rut_bc__default(),
               new Object[][] {
                   new Object[] {
                  BC00122_A156EmpRuc, BC00122_A2195EmpSolStatus, BC00122_A2196EmpSolDtaInativacao, BC00122_A2188SolSequencial
                  }
                  , new Object[] {
                  BC00123_A156EmpRuc, BC00123_A2195EmpSolStatus, BC00123_A2196EmpSolDtaInativacao, BC00123_A2188SolSequencial
                  }
                  , new Object[] {
                  BC00124_A2189SolNomSoftware
                  }
                  , new Object[] {
                  BC00125_A156EmpRuc, BC00125_A2000EmpInfTipo, BC00125_A2001EmpInfEnviar, BC00125_A2002EmpInfDatUltimo, BC00125_n2002EmpInfDatUltimo
                  }
                  , new Object[] {
                  BC00126_A156EmpRuc, BC00126_A2000EmpInfTipo, BC00126_A2001EmpInfEnviar, BC00126_A2002EmpInfDatUltimo, BC00126_n2002EmpInfDatUltimo
                  }
                  , new Object[] {
                  BC00127_A156EmpRuc, BC00127_A1270EmpNotAcao, BC00127_A1271EmpNotModo
                  }
                  , new Object[] {
                  BC00128_A156EmpRuc, BC00128_A1270EmpNotAcao, BC00128_A1271EmpNotModo
                  }
                  , new Object[] {
                  BC00129_A156EmpRuc, BC00129_A1364EmpTarTipo, BC00129_A1365EmpTarStatus, BC00129_A1559EmpTarDataInicio, BC00129_n1559EmpTarDataInicio, BC00129_A1565EmpTarQtdIntentos, BC00129_n1565EmpTarQtdIntentos
                  }
                  , new Object[] {
                  BC001210_A156EmpRuc, BC001210_A1364EmpTarTipo, BC001210_A1365EmpTarStatus, BC001210_A1559EmpTarDataInicio, BC001210_n1559EmpTarDataInicio, BC001210_A1565EmpTarQtdIntentos, BC001210_n1565EmpTarQtdIntentos
                  }
                  , new Object[] {
                  BC001211_A156EmpRuc, BC001211_A810EmpRazSocial, BC001211_A276EmpResNumero, BC001211_n276EmpResNumero, BC001211_A1558EmpResMes, BC001211_n1558EmpResMes, BC001211_A1987EmpEmlTplPDFRecibo, BC001211_n1987EmpEmlTplPDFRecibo, BC001211_A1988EmpEmlTplXMLPDFRecibo, BC001211_n1988EmpEmlTplXMLPDFRecibo,
                  BC001211_A277EmpResAno, BC001211_n277EmpResAno, BC001211_A1989EmpEmlAssXMLPDFRecibo, BC001211_n1989EmpEmlAssXMLPDFRecibo, BC001211_A1990EmpEmlAssPDFRecibo, BC001211_n1990EmpEmlAssPDFRecibo, BC001211_A1064RutResFchHorCambiado, BC001211_n1064RutResFchHorCambiado, BC001211_A1991EmpEmlTplXMLRecibo, BC001211_n1991EmpEmlTplXMLRecibo,
                  BC001211_A1992EmpEmlAssXMLRecibo, BC001211_n1992EmpEmlAssXMLRecibo, BC001211_A161EmpEmailUser, BC001211_n161EmpEmailUser, BC001211_A167EmpEmailRemetente, BC001211_n167EmpEmailRemetente, BC001211_A162EmpEmailSenha, BC001211_n162EmpEmailSenha, BC001211_A163EmpEmailHost, BC001211_n163EmpEmailHost,
                  BC001211_A164EmpEmailSSL, BC001211_n164EmpEmailSSL, BC001211_A165EmpEmailAutentica, BC001211_n165EmpEmailAutentica, BC001211_A166EmpEmailPort, BC001211_n166EmpEmailPort, BC001211_A981EmpEmailTimeout, BC001211_A979EmpEmailArchivos, BC001211_n979EmpEmailArchivos, BC001211_A1941EmpEmailEstado,
                  BC001211_A1942EmpEmailIsGoogle, BC001211_A1943EmpEmailIsOAuth, BC001211_A1971EmpEmailAuthContaSeq, BC001211_n1971EmpEmailAuthContaSeq, BC001211_A869EmpEmailResponsavelRUT, BC001211_n869EmpEmailResponsavelRUT, BC001211_A459EmpEmlEntUser, BC001211_n459EmpEmlEntUser, BC001211_A460EmpEmlEntSenha, BC001211_n460EmpEmlEntSenha,
                  BC001211_A461EmpEmlEntHost, BC001211_n461EmpEmlEntHost, BC001211_A464EmpEmlEntPort, BC001211_n464EmpEmlEntPort, BC001211_A462EmpEmlEntSSL, BC001211_n462EmpEmlEntSSL, BC001211_A980EmpEmlEntAuthMethod, BC001211_A2089EmpEmlEntMailKitAuth, BC001211_n2089EmpEmlEntMailKitAuth, BC001211_A463EmpEmlEntAutentica,
                  BC001211_n463EmpEmlEntAutentica, BC001211_A974EmpEmlEntGravar, BC001211_n974EmpEmlEntGravar, BC001211_A975EmpEmlEntDirGravar, BC001211_n975EmpEmlEntDirGravar, BC001211_A1947EmpEmlEstado, BC001211_A1948EmpEmlIsGoogle, BC001211_A1949EmpEmlIsOAuth, BC001211_A1970EmpEmlAuthContaSeq, BC001211_n1970EmpEmlAuthContaSeq,
                  BC001211_A562EmpGirMonEmissor, BC001211_n562EmpGirMonEmissor, BC001211_A997RutWebSincronizar, BC001211_A1175EmpSite, BC001211_A1284EmpVldNumReferencia, BC001211_A1256EmpEmlAssCFEEntEmpresas, BC001211_n1256EmpEmlAssCFEEntEmpresas, BC001211_A1257EmpEmlTplCFEEntEmpresas, BC001211_n1257EmpEmlTplCFEEntEmpresas, BC001211_A1258EmpEmlAssCFERepImpresa,
                  BC001211_n1258EmpEmlAssCFERepImpresa, BC001211_A1259EmpEmlTplCFERepImpresa, BC001211_n1259EmpEmlTplCFERepImpresa, BC001211_A1260EmpEmlAssCFEXMLPDF, BC001211_n1260EmpEmlAssCFEXMLPDF, BC001211_A1261EmpEmlTplCFEXMLPDF, BC001211_n1261EmpEmlTplCFEXMLPDF, BC001211_A1262EmpEmlAssAcsRecibo, BC001211_n1262EmpEmlAssAcsRecibo, BC001211_A1263EmpEmlTplAcsRecibo,
                  BC001211_n1263EmpEmlTplAcsRecibo, BC001211_A1264EmpEmlAssAceptacion, BC001211_n1264EmpEmlAssAceptacion, BC001211_A1265EmpEmlTplAceptacion, BC001211_n1265EmpEmlTplAceptacion, BC001211_A1266EmpEmlAssAnulacion, BC001211_n1266EmpEmlAssAnulacion, BC001211_A1267EmpEmlTplAnulacion, BC001211_n1267EmpEmlTplAnulacion, BC001211_A1286EmpStatus,
                  BC001211_A1363EmpCFERecConfirmacao, BC001211_n1363EmpCFERecConfirmacao, BC001211_A1433EmpEmlQtdDownload, BC001211_n1433EmpEmlQtdDownload, BC001211_A1500EmpContriExonerado, BC001211_n1500EmpContriExonerado, BC001211_A1501EmpNormaExoneracion, BC001211_n1501EmpNormaExoneracion, BC001211_A1507EmpIvaAlDia, BC001211_n1507EmpIvaAlDia,
                  BC001211_A1518EmpVOCChave, BC001211_n1518EmpVOCChave, BC001211_A1522EmpVerDados, BC001211_n1522EmpVerDados, BC001211_A1863EmpResDia, BC001211_n1863EmpResDia, BC001211_A1908EmpRutMigradoInHouse, BC001211_n1908EmpRutMigradoInHouse, BC001211_A1930EmpEmisionDigitacion, BC001211_A1931EmpEmisionWS,
                  BC001211_A1932EmpEmisionConector, BC001211_A1933EmpEmisionBD, BC001211_A2103EmpEmailNombreRemetente, BC001211_n2103EmpEmailNombreRemetente, BC001211_A240EmpEsqCodigo, BC001211_n240EmpEsqCodigo
                  }
                  , new Object[] {
                  BC001212_A156EmpRuc, BC001212_A810EmpRazSocial, BC001212_A276EmpResNumero, BC001212_n276EmpResNumero, BC001212_A1558EmpResMes, BC001212_n1558EmpResMes, BC001212_A1987EmpEmlTplPDFRecibo, BC001212_n1987EmpEmlTplPDFRecibo, BC001212_A1988EmpEmlTplXMLPDFRecibo, BC001212_n1988EmpEmlTplXMLPDFRecibo,
                  BC001212_A277EmpResAno, BC001212_n277EmpResAno, BC001212_A1989EmpEmlAssXMLPDFRecibo, BC001212_n1989EmpEmlAssXMLPDFRecibo, BC001212_A1990EmpEmlAssPDFRecibo, BC001212_n1990EmpEmlAssPDFRecibo, BC001212_A1064RutResFchHorCambiado, BC001212_n1064RutResFchHorCambiado, BC001212_A1991EmpEmlTplXMLRecibo, BC001212_n1991EmpEmlTplXMLRecibo,
                  BC001212_A1992EmpEmlAssXMLRecibo, BC001212_n1992EmpEmlAssXMLRecibo, BC001212_A161EmpEmailUser, BC001212_n161EmpEmailUser, BC001212_A167EmpEmailRemetente, BC001212_n167EmpEmailRemetente, BC001212_A162EmpEmailSenha, BC001212_n162EmpEmailSenha, BC001212_A163EmpEmailHost, BC001212_n163EmpEmailHost,
                  BC001212_A164EmpEmailSSL, BC001212_n164EmpEmailSSL, BC001212_A165EmpEmailAutentica, BC001212_n165EmpEmailAutentica, BC001212_A166EmpEmailPort, BC001212_n166EmpEmailPort, BC001212_A981EmpEmailTimeout, BC001212_A979EmpEmailArchivos, BC001212_n979EmpEmailArchivos, BC001212_A1941EmpEmailEstado,
                  BC001212_A1942EmpEmailIsGoogle, BC001212_A1943EmpEmailIsOAuth, BC001212_A1971EmpEmailAuthContaSeq, BC001212_n1971EmpEmailAuthContaSeq, BC001212_A869EmpEmailResponsavelRUT, BC001212_n869EmpEmailResponsavelRUT, BC001212_A459EmpEmlEntUser, BC001212_n459EmpEmlEntUser, BC001212_A460EmpEmlEntSenha, BC001212_n460EmpEmlEntSenha,
                  BC001212_A461EmpEmlEntHost, BC001212_n461EmpEmlEntHost, BC001212_A464EmpEmlEntPort, BC001212_n464EmpEmlEntPort, BC001212_A462EmpEmlEntSSL, BC001212_n462EmpEmlEntSSL, BC001212_A980EmpEmlEntAuthMethod, BC001212_A2089EmpEmlEntMailKitAuth, BC001212_n2089EmpEmlEntMailKitAuth, BC001212_A463EmpEmlEntAutentica,
                  BC001212_n463EmpEmlEntAutentica, BC001212_A974EmpEmlEntGravar, BC001212_n974EmpEmlEntGravar, BC001212_A975EmpEmlEntDirGravar, BC001212_n975EmpEmlEntDirGravar, BC001212_A1947EmpEmlEstado, BC001212_A1948EmpEmlIsGoogle, BC001212_A1949EmpEmlIsOAuth, BC001212_A1970EmpEmlAuthContaSeq, BC001212_n1970EmpEmlAuthContaSeq,
                  BC001212_A562EmpGirMonEmissor, BC001212_n562EmpGirMonEmissor, BC001212_A997RutWebSincronizar, BC001212_A1175EmpSite, BC001212_A1284EmpVldNumReferencia, BC001212_A1256EmpEmlAssCFEEntEmpresas, BC001212_n1256EmpEmlAssCFEEntEmpresas, BC001212_A1257EmpEmlTplCFEEntEmpresas, BC001212_n1257EmpEmlTplCFEEntEmpresas, BC001212_A1258EmpEmlAssCFERepImpresa,
                  BC001212_n1258EmpEmlAssCFERepImpresa, BC001212_A1259EmpEmlTplCFERepImpresa, BC001212_n1259EmpEmlTplCFERepImpresa, BC001212_A1260EmpEmlAssCFEXMLPDF, BC001212_n1260EmpEmlAssCFEXMLPDF, BC001212_A1261EmpEmlTplCFEXMLPDF, BC001212_n1261EmpEmlTplCFEXMLPDF, BC001212_A1262EmpEmlAssAcsRecibo, BC001212_n1262EmpEmlAssAcsRecibo, BC001212_A1263EmpEmlTplAcsRecibo,
                  BC001212_n1263EmpEmlTplAcsRecibo, BC001212_A1264EmpEmlAssAceptacion, BC001212_n1264EmpEmlAssAceptacion, BC001212_A1265EmpEmlTplAceptacion, BC001212_n1265EmpEmlTplAceptacion, BC001212_A1266EmpEmlAssAnulacion, BC001212_n1266EmpEmlAssAnulacion, BC001212_A1267EmpEmlTplAnulacion, BC001212_n1267EmpEmlTplAnulacion, BC001212_A1286EmpStatus,
                  BC001212_A1363EmpCFERecConfirmacao, BC001212_n1363EmpCFERecConfirmacao, BC001212_A1433EmpEmlQtdDownload, BC001212_n1433EmpEmlQtdDownload, BC001212_A1500EmpContriExonerado, BC001212_n1500EmpContriExonerado, BC001212_A1501EmpNormaExoneracion, BC001212_n1501EmpNormaExoneracion, BC001212_A1507EmpIvaAlDia, BC001212_n1507EmpIvaAlDia,
                  BC001212_A1518EmpVOCChave, BC001212_n1518EmpVOCChave, BC001212_A1522EmpVerDados, BC001212_n1522EmpVerDados, BC001212_A1863EmpResDia, BC001212_n1863EmpResDia, BC001212_A1908EmpRutMigradoInHouse, BC001212_n1908EmpRutMigradoInHouse, BC001212_A1930EmpEmisionDigitacion, BC001212_A1931EmpEmisionWS,
                  BC001212_A1932EmpEmisionConector, BC001212_A1933EmpEmisionBD, BC001212_A2103EmpEmailNombreRemetente, BC001212_n2103EmpEmailNombreRemetente, BC001212_A240EmpEsqCodigo, BC001212_n240EmpEsqCodigo
                  }
                  , new Object[] {
                  BC001213_A456EmpEsqVerCFE, BC001213_A255EmpEsqWsvCodigo
                  }
                  , new Object[] {
                  BC001214_A156EmpRuc, BC001214_A810EmpRazSocial, BC001214_A276EmpResNumero, BC001214_n276EmpResNumero, BC001214_A1558EmpResMes, BC001214_n1558EmpResMes, BC001214_A1987EmpEmlTplPDFRecibo, BC001214_n1987EmpEmlTplPDFRecibo, BC001214_A1988EmpEmlTplXMLPDFRecibo, BC001214_n1988EmpEmlTplXMLPDFRecibo,
                  BC001214_A277EmpResAno, BC001214_n277EmpResAno, BC001214_A1989EmpEmlAssXMLPDFRecibo, BC001214_n1989EmpEmlAssXMLPDFRecibo, BC001214_A1990EmpEmlAssPDFRecibo, BC001214_n1990EmpEmlAssPDFRecibo, BC001214_A1064RutResFchHorCambiado, BC001214_n1064RutResFchHorCambiado, BC001214_A1991EmpEmlTplXMLRecibo, BC001214_n1991EmpEmlTplXMLRecibo,
                  BC001214_A1992EmpEmlAssXMLRecibo, BC001214_n1992EmpEmlAssXMLRecibo, BC001214_A161EmpEmailUser, BC001214_n161EmpEmailUser, BC001214_A167EmpEmailRemetente, BC001214_n167EmpEmailRemetente, BC001214_A162EmpEmailSenha, BC001214_n162EmpEmailSenha, BC001214_A163EmpEmailHost, BC001214_n163EmpEmailHost,
                  BC001214_A164EmpEmailSSL, BC001214_n164EmpEmailSSL, BC001214_A165EmpEmailAutentica, BC001214_n165EmpEmailAutentica, BC001214_A166EmpEmailPort, BC001214_n166EmpEmailPort, BC001214_A981EmpEmailTimeout, BC001214_A979EmpEmailArchivos, BC001214_n979EmpEmailArchivos, BC001214_A1941EmpEmailEstado,
                  BC001214_A1942EmpEmailIsGoogle, BC001214_A1943EmpEmailIsOAuth, BC001214_A1971EmpEmailAuthContaSeq, BC001214_n1971EmpEmailAuthContaSeq, BC001214_A869EmpEmailResponsavelRUT, BC001214_n869EmpEmailResponsavelRUT, BC001214_A459EmpEmlEntUser, BC001214_n459EmpEmlEntUser, BC001214_A460EmpEmlEntSenha, BC001214_n460EmpEmlEntSenha,
                  BC001214_A461EmpEmlEntHost, BC001214_n461EmpEmlEntHost, BC001214_A464EmpEmlEntPort, BC001214_n464EmpEmlEntPort, BC001214_A462EmpEmlEntSSL, BC001214_n462EmpEmlEntSSL, BC001214_A980EmpEmlEntAuthMethod, BC001214_A2089EmpEmlEntMailKitAuth, BC001214_n2089EmpEmlEntMailKitAuth, BC001214_A463EmpEmlEntAutentica,
                  BC001214_n463EmpEmlEntAutentica, BC001214_A974EmpEmlEntGravar, BC001214_n974EmpEmlEntGravar, BC001214_A975EmpEmlEntDirGravar, BC001214_n975EmpEmlEntDirGravar, BC001214_A1947EmpEmlEstado, BC001214_A1948EmpEmlIsGoogle, BC001214_A1949EmpEmlIsOAuth, BC001214_A1970EmpEmlAuthContaSeq, BC001214_n1970EmpEmlAuthContaSeq,
                  BC001214_A562EmpGirMonEmissor, BC001214_n562EmpGirMonEmissor, BC001214_A456EmpEsqVerCFE, BC001214_A997RutWebSincronizar, BC001214_A1175EmpSite, BC001214_A1284EmpVldNumReferencia, BC001214_A1256EmpEmlAssCFEEntEmpresas, BC001214_n1256EmpEmlAssCFEEntEmpresas, BC001214_A1257EmpEmlTplCFEEntEmpresas, BC001214_n1257EmpEmlTplCFEEntEmpresas,
                  BC001214_A1258EmpEmlAssCFERepImpresa, BC001214_n1258EmpEmlAssCFERepImpresa, BC001214_A1259EmpEmlTplCFERepImpresa, BC001214_n1259EmpEmlTplCFERepImpresa, BC001214_A1260EmpEmlAssCFEXMLPDF, BC001214_n1260EmpEmlAssCFEXMLPDF, BC001214_A1261EmpEmlTplCFEXMLPDF, BC001214_n1261EmpEmlTplCFEXMLPDF, BC001214_A1262EmpEmlAssAcsRecibo, BC001214_n1262EmpEmlAssAcsRecibo,
                  BC001214_A1263EmpEmlTplAcsRecibo, BC001214_n1263EmpEmlTplAcsRecibo, BC001214_A1264EmpEmlAssAceptacion, BC001214_n1264EmpEmlAssAceptacion, BC001214_A1265EmpEmlTplAceptacion, BC001214_n1265EmpEmlTplAceptacion, BC001214_A1266EmpEmlAssAnulacion, BC001214_n1266EmpEmlAssAnulacion, BC001214_A1267EmpEmlTplAnulacion, BC001214_n1267EmpEmlTplAnulacion,
                  BC001214_A1286EmpStatus, BC001214_A1363EmpCFERecConfirmacao, BC001214_n1363EmpCFERecConfirmacao, BC001214_A1433EmpEmlQtdDownload, BC001214_n1433EmpEmlQtdDownload, BC001214_A1500EmpContriExonerado, BC001214_n1500EmpContriExonerado, BC001214_A1501EmpNormaExoneracion, BC001214_n1501EmpNormaExoneracion, BC001214_A1507EmpIvaAlDia,
                  BC001214_n1507EmpIvaAlDia, BC001214_A1518EmpVOCChave, BC001214_n1518EmpVOCChave, BC001214_A1522EmpVerDados, BC001214_n1522EmpVerDados, BC001214_A1863EmpResDia, BC001214_n1863EmpResDia, BC001214_A1908EmpRutMigradoInHouse, BC001214_n1908EmpRutMigradoInHouse, BC001214_A1930EmpEmisionDigitacion,
                  BC001214_A1931EmpEmisionWS, BC001214_A1932EmpEmisionConector, BC001214_A1933EmpEmisionBD, BC001214_A2103EmpEmailNombreRemetente, BC001214_n2103EmpEmailNombreRemetente, BC001214_A240EmpEsqCodigo, BC001214_n240EmpEsqCodigo, BC001214_A255EmpEsqWsvCodigo
                  }
                  , new Object[] {
                  BC001215_A156EmpRuc
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  BC001219_A456EmpEsqVerCFE, BC001219_A255EmpEsqWsvCodigo
                  }
                  , new Object[] {
                  BC001220_A1461ReqGUID
                  }
                  , new Object[] {
                  BC001221_A1EmpCodigo, BC001221_A846FilSequencial
                  }
                  , new Object[] {
                  BC001222_A193RepCodigo, BC001222_A194RepTipo
                  }
                  , new Object[] {
                  BC001223_A202LogSequencial
                  }
                  , new Object[] {
                  BC001224_A1EmpCodigo
                  }
                  , new Object[] {
                  BC001225_A156EmpRuc, BC001225_A1922ModCFECod
                  }
                  , new Object[] {
                  BC001226_A156EmpRuc, BC001226_A1482PrmCodigo
                  }
                  , new Object[] {
                  BC001227_A156EmpRuc, BC001227_A282EntRutEmi, BC001227_A284EntTipo, BC001227_A285EntSerie, BC001227_A286EntNumero
                  }
                  , new Object[] {
                  BC001228_A156EmpRuc, BC001228_A1121CadMndCodigo
                  }
                  , new Object[] {
                  BC001229_A156EmpRuc, BC001229_A1016WebXMLTipo, BC001229_A1017WebXMLCodigo
                  }
                  , new Object[] {
                  BC001230_A156EmpRuc, BC001230_A541CadIteCodigo
                  }
                  , new Object[] {
                  BC001231_A156EmpRuc, BC001231_A531CadRcpCodigo
                  }
                  , new Object[] {
                  BC001232_A156EmpRuc, BC001232_A257RecCodigo, BC001232_A258RecRUC
                  }
                  , new Object[] {
                  BC001233_A156EmpRuc, BC001233_A173CerSequencial
                  }
                  , new Object[] {
                  BC001234_A156EmpRuc, BC001234_A8PerCodigo
                  }
                  , new Object[] {
                  BC001235_A156EmpRuc, BC001235_A810EmpRazSocial, BC001235_A276EmpResNumero, BC001235_n276EmpResNumero, BC001235_A1558EmpResMes, BC001235_n1558EmpResMes, BC001235_A1987EmpEmlTplPDFRecibo, BC001235_n1987EmpEmlTplPDFRecibo, BC001235_A1988EmpEmlTplXMLPDFRecibo, BC001235_n1988EmpEmlTplXMLPDFRecibo,
                  BC001235_A277EmpResAno, BC001235_n277EmpResAno, BC001235_A1989EmpEmlAssXMLPDFRecibo, BC001235_n1989EmpEmlAssXMLPDFRecibo, BC001235_A1990EmpEmlAssPDFRecibo, BC001235_n1990EmpEmlAssPDFRecibo, BC001235_A1064RutResFchHorCambiado, BC001235_n1064RutResFchHorCambiado, BC001235_A1991EmpEmlTplXMLRecibo, BC001235_n1991EmpEmlTplXMLRecibo,
                  BC001235_A1992EmpEmlAssXMLRecibo, BC001235_n1992EmpEmlAssXMLRecibo, BC001235_A161EmpEmailUser, BC001235_n161EmpEmailUser, BC001235_A167EmpEmailRemetente, BC001235_n167EmpEmailRemetente, BC001235_A162EmpEmailSenha, BC001235_n162EmpEmailSenha, BC001235_A163EmpEmailHost, BC001235_n163EmpEmailHost,
                  BC001235_A164EmpEmailSSL, BC001235_n164EmpEmailSSL, BC001235_A165EmpEmailAutentica, BC001235_n165EmpEmailAutentica, BC001235_A166EmpEmailPort, BC001235_n166EmpEmailPort, BC001235_A981EmpEmailTimeout, BC001235_A979EmpEmailArchivos, BC001235_n979EmpEmailArchivos, BC001235_A1941EmpEmailEstado,
                  BC001235_A1942EmpEmailIsGoogle, BC001235_A1943EmpEmailIsOAuth, BC001235_A1971EmpEmailAuthContaSeq, BC001235_n1971EmpEmailAuthContaSeq, BC001235_A869EmpEmailResponsavelRUT, BC001235_n869EmpEmailResponsavelRUT, BC001235_A459EmpEmlEntUser, BC001235_n459EmpEmlEntUser, BC001235_A460EmpEmlEntSenha, BC001235_n460EmpEmlEntSenha,
                  BC001235_A461EmpEmlEntHost, BC001235_n461EmpEmlEntHost, BC001235_A464EmpEmlEntPort, BC001235_n464EmpEmlEntPort, BC001235_A462EmpEmlEntSSL, BC001235_n462EmpEmlEntSSL, BC001235_A980EmpEmlEntAuthMethod, BC001235_A2089EmpEmlEntMailKitAuth, BC001235_n2089EmpEmlEntMailKitAuth, BC001235_A463EmpEmlEntAutentica,
                  BC001235_n463EmpEmlEntAutentica, BC001235_A974EmpEmlEntGravar, BC001235_n974EmpEmlEntGravar, BC001235_A975EmpEmlEntDirGravar, BC001235_n975EmpEmlEntDirGravar, BC001235_A1947EmpEmlEstado, BC001235_A1948EmpEmlIsGoogle, BC001235_A1949EmpEmlIsOAuth, BC001235_A1970EmpEmlAuthContaSeq, BC001235_n1970EmpEmlAuthContaSeq,
                  BC001235_A562EmpGirMonEmissor, BC001235_n562EmpGirMonEmissor, BC001235_A456EmpEsqVerCFE, BC001235_A997RutWebSincronizar, BC001235_A1175EmpSite, BC001235_A1284EmpVldNumReferencia, BC001235_A1256EmpEmlAssCFEEntEmpresas, BC001235_n1256EmpEmlAssCFEEntEmpresas, BC001235_A1257EmpEmlTplCFEEntEmpresas, BC001235_n1257EmpEmlTplCFEEntEmpresas,
                  BC001235_A1258EmpEmlAssCFERepImpresa, BC001235_n1258EmpEmlAssCFERepImpresa, BC001235_A1259EmpEmlTplCFERepImpresa, BC001235_n1259EmpEmlTplCFERepImpresa, BC001235_A1260EmpEmlAssCFEXMLPDF, BC001235_n1260EmpEmlAssCFEXMLPDF, BC001235_A1261EmpEmlTplCFEXMLPDF, BC001235_n1261EmpEmlTplCFEXMLPDF, BC001235_A1262EmpEmlAssAcsRecibo, BC001235_n1262EmpEmlAssAcsRecibo,
                  BC001235_A1263EmpEmlTplAcsRecibo, BC001235_n1263EmpEmlTplAcsRecibo, BC001235_A1264EmpEmlAssAceptacion, BC001235_n1264EmpEmlAssAceptacion, BC001235_A1265EmpEmlTplAceptacion, BC001235_n1265EmpEmlTplAceptacion, BC001235_A1266EmpEmlAssAnulacion, BC001235_n1266EmpEmlAssAnulacion, BC001235_A1267EmpEmlTplAnulacion, BC001235_n1267EmpEmlTplAnulacion,
                  BC001235_A1286EmpStatus, BC001235_A1363EmpCFERecConfirmacao, BC001235_n1363EmpCFERecConfirmacao, BC001235_A1433EmpEmlQtdDownload, BC001235_n1433EmpEmlQtdDownload, BC001235_A1500EmpContriExonerado, BC001235_n1500EmpContriExonerado, BC001235_A1501EmpNormaExoneracion, BC001235_n1501EmpNormaExoneracion, BC001235_A1507EmpIvaAlDia,
                  BC001235_n1507EmpIvaAlDia, BC001235_A1518EmpVOCChave, BC001235_n1518EmpVOCChave, BC001235_A1522EmpVerDados, BC001235_n1522EmpVerDados, BC001235_A1863EmpResDia, BC001235_n1863EmpResDia, BC001235_A1908EmpRutMigradoInHouse, BC001235_n1908EmpRutMigradoInHouse, BC001235_A1930EmpEmisionDigitacion,
                  BC001235_A1931EmpEmisionWS, BC001235_A1932EmpEmisionConector, BC001235_A1933EmpEmisionBD, BC001235_A2103EmpEmailNombreRemetente, BC001235_n2103EmpEmailNombreRemetente, BC001235_A240EmpEsqCodigo, BC001235_n240EmpEsqCodigo, BC001235_A255EmpEsqWsvCodigo
                  }
                  , new Object[] {
                  BC001236_A156EmpRuc, BC001236_A1364EmpTarTipo, BC001236_A1365EmpTarStatus, BC001236_A1559EmpTarDataInicio, BC001236_n1559EmpTarDataInicio, BC001236_A1565EmpTarQtdIntentos, BC001236_n1565EmpTarQtdIntentos
                  }
                  , new Object[] {
                  BC001237_A156EmpRuc, BC001237_A1364EmpTarTipo
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  BC001241_A156EmpRuc, BC001241_A1364EmpTarTipo, BC001241_A1365EmpTarStatus, BC001241_A1559EmpTarDataInicio, BC001241_n1559EmpTarDataInicio, BC001241_A1565EmpTarQtdIntentos, BC001241_n1565EmpTarQtdIntentos
                  }
                  , new Object[] {
                  BC001242_A156EmpRuc, BC001242_A1270EmpNotAcao, BC001242_A1271EmpNotModo
                  }
                  , new Object[] {
                  BC001243_A156EmpRuc, BC001243_A1270EmpNotAcao
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  BC001247_A156EmpRuc, BC001247_A1270EmpNotAcao, BC001247_A1271EmpNotModo
                  }
                  , new Object[] {
                  BC001248_A156EmpRuc, BC001248_A2000EmpInfTipo, BC001248_A2001EmpInfEnviar, BC001248_A2002EmpInfDatUltimo, BC001248_n2002EmpInfDatUltimo
                  }
                  , new Object[] {
                  BC001249_A156EmpRuc, BC001249_A2000EmpInfTipo
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  BC001253_A156EmpRuc, BC001253_A2000EmpInfTipo, BC001253_A2001EmpInfEnviar, BC001253_A2002EmpInfDatUltimo, BC001253_n2002EmpInfDatUltimo
                  }
                  , new Object[] {
                  BC001254_A156EmpRuc, BC001254_A2189SolNomSoftware, BC001254_A2195EmpSolStatus, BC001254_A2196EmpSolDtaInativacao, BC001254_A2188SolSequencial
                  }
                  , new Object[] {
                  BC001255_A156EmpRuc, BC001255_A2188SolSequencial
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  BC001259_A2189SolNomSoftware
                  }
                  , new Object[] {
                  BC001260_A156EmpRuc, BC001260_A2189SolNomSoftware, BC001260_A2195EmpSolStatus, BC001260_A2196EmpSolDtaInativacao, BC001260_A2188SolSequencial
                  }
               }
            );
            // Defaults block: for each attribute, the Z-, A- and i-prefixed copies are set to one
            // shared value. This runs after the provider is built, so it does not touch the buffer
            // arrays; it overwrites only the scalar fields. Earlier empty-string or zero values
            // for these fields no longer apply once this block has run.
            Z1365EmpTarStatus = "A";
            A1365EmpTarStatus = "A";
            i1365EmpTarStatus = "A";
            // For A1863EmpResDia, the three copies become 1, and n1863EmpResDia is set to false
            // after each of them. The flag therefore ends false, and the same holds for every
            // n-prefixed field assigned in this block. Only the last assignment determines the
            // final state.
            Z1863EmpResDia = 1;
            n1863EmpResDia = false;
            A1863EmpResDia = 1;
            n1863EmpResDia = false;
            i1863EmpResDia = 1;
            n1863EmpResDia = false;
            // A1507EmpIvaAlDia and A1500EmpContriExonerado receive the string defaults "S" and
            // "N", each with its flag cleared. These values replace the "" they were given at the
            // top of the method.
            Z1507EmpIvaAlDia = "S";
            n1507EmpIvaAlDia = false;
            A1507EmpIvaAlDia = "S";
            n1507EmpIvaAlDia = false;
            i1507EmpIvaAlDia = "S";
            n1507EmpIvaAlDia = false;
            Z1500EmpContriExonerado = "N";
            n1500EmpContriExonerado = false;
            A1500EmpContriExonerado = "N";
            n1500EmpContriExonerado = false;
            i1500EmpContriExonerado = "N";
            n1500EmpContriExonerado = false;
            // A1286EmpStatus is a short with no n-prefixed companion, so only the three value
            // copies are set, each to 1. A1284EmpVldNumReferencia right after follows the same
            // flag-less pattern with the string "N".
            Z1286EmpStatus = 1;
            A1286EmpStatus = 1;
            i1286EmpStatus = 1;
            Z1284EmpVldNumReferencia = "N";
            A1284EmpVldNumReferencia = "N";
            i1284EmpVldNumReferencia = "N";
            // A997RutWebSincronizar is the only default in this block that sets a bool to true.
            // The OAuth and Google flags that follow are set to false, which matches the buffer
            // initializers.
            Z997RutWebSincronizar = true;
            A997RutWebSincronizar = true;
            i997RutWebSincronizar = true;
            Z1949EmpEmlIsOAuth = false;
            A1949EmpEmlIsOAuth = false;
            i1949EmpEmlIsOAuth = false;
            Z1948EmpEmlIsGoogle = false;
            A1948EmpEmlIsGoogle = false;
            i1948EmpEmlIsGoogle = false;
            Z1947EmpEmlEstado = "A";
            A1947EmpEmlEstado = "A";
            i1947EmpEmlEstado = "A";
            // A2089EmpEmlEntMailKitAuth defaults to 0 with its flag cleared. The numeric value is
            // the same as an untouched short field, but the assignments still take place, and they
            // also give i2089EmpEmlEntMailKitAuth a defined value.
            Z2089EmpEmlEntMailKitAuth = 0;
            n2089EmpEmlEntMailKitAuth = false;
            A2089EmpEmlEntMailKitAuth = 0;
            n2089EmpEmlEntMailKitAuth = false;
            i2089EmpEmlEntMailKitAuth = 0;
            n2089EmpEmlEntMailKitAuth = false;
            // A980EmpEmlEntAuthMethod defaults to 2 and has no flag. A979EmpEmailArchivos, further
            // down, also defaults to 2 but does have a flag. The two look alike but come from
            // different columns with different buffer layouts.
            Z980EmpEmlEntAuthMethod = 2;
            A980EmpEmlEntAuthMethod = 2;
            i980EmpEmlEntAuthMethod = 2;
            Z1943EmpEmailIsOAuth = false;
            A1943EmpEmailIsOAuth = false;
            i1943EmpEmailIsOAuth = false;
            Z1942EmpEmailIsGoogle = false;
            A1942EmpEmailIsGoogle = false;
            i1942EmpEmailIsGoogle = false;
            Z1941EmpEmailEstado = "A";
            A1941EmpEmailEstado = "A";
            i1941EmpEmailEstado = "A";
            Z979EmpEmailArchivos = 2;
            n979EmpEmailArchivos = false;
            A979EmpEmailArchivos = 2;
            n979EmpEmailArchivos = false;
            i979EmpEmailArchivos = 2;
            n979EmpEmailArchivos = false;
            // A981EmpEmailTimeout defaults to 60. The field is numeric and has no flag, matching
            // its long[] buffer, which has no partner array either.
            Z981EmpEmailTimeout = 60;
            A981EmpEmailTimeout = 60;
            i981EmpEmailTimeout = 60;
            // A1522EmpVerDados is the last default: the three copies become 1 and the flag ends
            // false. Attributes that appear in no line of this block, such as the EmpInf and
            // EmpSol scalars, keep the values assigned at the top of the method.
            Z1522EmpVerDados = 1;
            n1522EmpVerDados = false;
            A1522EmpVerDados = 1;
            n1522EmpVerDados = false;
            i1522EmpVerDados = 1;
            n1522EmpVerDados = false;
            // INITTRN runs only after the provider and every default exist, so anything it reads
            // from these fields sees the final values set above. Moving this call earlier would
            // let it observe the empty or zero starting values instead.
            INITTRN( ) ;
            // standaloneNotModal is the last step of initialize and runs after INITTRN. Keep this
            // order when adding setup, and place new field defaults before these two calls so both
            // see them.
            standaloneNotModal( ) ;
        }
    }
}
