/*
 * Prepares a fresh tnuc007rut_bc instance. initialize() gives the working fields their starting
 * values, creates the one-element arrays that serve as value buffers, and registers those buffers
 * with three DataStoreProvider objects, one per helper class. The buffers fall into a main row and
 * five smaller groups (LimCAE, Tar, Not, Inf and Sol), and every group's lists open with an EmpRuc
 * buffer. Once the providers exist, twenty fields get their defaults in their Z, A and i copies.
 * Only after that do INITTRN and standaloneNotModal run, so both see the defaults rather than the
 * blank starts.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Storage;
using System.Runtime.InteropServices;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
  {
   /// <summary>
   /// Runs in four phases, and their order matters. First come blank starts for strings and dates,
   /// then every buffer array is created, then the providers are built from those arrays, and last
   /// come the twenty defaults and the two closing calls. The providers receive the array objects
   /// that exist when they are built, so a buffer given a new array after that point is not the one
   /// the provider holds. The defaults come after the blank starts, so a field set in both places
   /// ends with its default and not with an empty string.
   /// </summary>
   public override void initialize( )
   {
      // Gx_mode starts as an empty string. Nothing else in this method assigns it, so INITTRN and
      // standaloneNotModal at the end run while it is still empty.
      Gx_mode = "";
      // The end-of-transaction text and its code are both cleared here. After this method neither
      // one holds a value from an earlier run of initialize on the same instance.
      endTrnMsgTxt = "";
      endTrnMsgCod = "";
      // EmpRuc starts empty in both its Z and A copies. An EmpRuc buffer opens 39 of the 49
      // non-empty entries registered with pr_default below. This covers the main row and every one
      // of the LimCAE, Tar, Not, Inf and Sol groups, so EmpRuc is the value those groups share.
      Z156EmpRuc = "";
      A156EmpRuc = "";
      // sMode100 is one of six sMode strings cleared in this method, and all six end the method
      // empty. Each sits next to the fields of one group: this one by the main row, sMode329 by
      // LimCAE, sMode185 by Tar, sMode167 by Not, sMode250 by Inf and sMode292 by Sol.
      sMode100 = "";
      // From here the main row's string fields are cleared in pairs, Z copy first and then A copy.
      // Both copies get the same empty value, so the two copies of any pair compare equal right
      // after this step. Several of these fields are assigned again in the defaults block at the
      // end of the method, and that later value is the one that lasts.
      Z810EmpRazSocial = "";
      A810EmpRazSocial = "";
      Z1989EmpEmlAssXMLPDFRecibo = "";
      A1989EmpEmlAssXMLPDFRecibo = "";
      Z1990EmpEmlAssPDFRecibo = "";
      A1990EmpEmlAssPDFRecibo = "";
      // Date-time fields start at DateTime.MinValue in both copies, because DateTime is a value
      // type and cannot start empty. The date buffers created further down use the same starting
      // value, so a field and its buffers begin in agreement.
      Z1064RutResFchHorCambiado = DateTime.MinValue;
      A1064RutResFchHorCambiado = DateTime.MinValue;
      Z1992EmpEmlAssXMLRecibo = "";
      A1992EmpEmlAssXMLRecibo = "";
      // The EmpEmail strings from EmpEmailUser through EmpEmailAutenticaServer are cleared here.
      // Their numeric partners, EmpEmailPort, EmpEmailTimeout and EmpEmailArchivos, are not
      // touched in this block. Of those three, only the timeout (60) and EmpEmailArchivos (2) get
      // a number, and they get it in the defaults block.
      Z161EmpEmailUser = "";
      A161EmpEmailUser = "";
      Z167EmpEmailRemetente = "";
      A167EmpEmailRemetente = "";
      Z162EmpEmailSenha = "";
      A162EmpEmailSenha = "";
      Z163EmpEmailHost = "";
      A163EmpEmailHost = "";
      Z164EmpEmailSSL = "";
      A164EmpEmailSSL = "";
      Z165EmpEmailAutentica = "";
      A165EmpEmailAutentica = "";
      // EmpEmailAutenticaServer is cleared here, but the defaults block sets it to "S" in all
      // three copies and sets its n-prefixed flag to false. Moving this clearing below that block
      // would leave the field empty instead.
      Z2327EmpEmailAutenticaServer = "";
      A2327EmpEmailAutenticaServer = "";
      // EmpEmailEstado starts empty and ends as "A" after the defaults block. EmpEmlEstado, a few
      // fields below, follows the same pattern.
      Z1941EmpEmailEstado = "";
      A1941EmpEmailEstado = "";
      Z869EmpEmailResponsavelRUT = "";
      A869EmpEmailResponsavelRUT = "";
      // The EmpEmlEnt strings (User, Senha, Host, SSL, Autentica, Gravar and DirGravar) form a
      // second set of mail settings next to the EmpEmail ones. None of these strings gets a
      // default later, so all of them stay empty after this method. Only the numeric
      // EmpEmlEntAuthMethod and EmpEmlEntMailKitAuth in the same set are given values at the end,
      // 2 and 0.
      Z459EmpEmlEntUser = "";
      A459EmpEmlEntUser = "";
      Z460EmpEmlEntSenha = "";
      A460EmpEmlEntSenha = "";
      Z461EmpEmlEntHost = "";
      A461EmpEmlEntHost = "";
      Z462EmpEmlEntSSL = "";
      A462EmpEmlEntSSL = "";
      Z463EmpEmlEntAutentica = "";
      A463EmpEmlEntAutentica = "";
      Z974EmpEmlEntGravar = "";
      A974EmpEmlEntGravar = "";
      Z975EmpEmlEntDirGravar = "";
      A975EmpEmlEntDirGravar = "";
      // EmpEmlEstado is cleared here and set to "A" by the defaults block, so the empty start
      // never survives the method.
      Z1947EmpEmlEstado = "";
      A1947EmpEmlEstado = "";
      Z562EmpGirMonEmissor = "";
      A562EmpGirMonEmissor = "";
      Z1175EmpSite = "";
      A1175EmpSite = "";
      // EmpVldNumReferencia starts empty here and ends as "N" in its Z, A and i copies. It has no
      // n-prefixed flag, unlike most neighbouring fields.
      Z1284EmpVldNumReferencia = "";
      A1284EmpVldNumReferencia = "";
      Z1256EmpEmlAssCFEEntEmpresas = "";
      A1256EmpEmlAssCFEEntEmpresas = "";
      Z1258EmpEmlAssCFERepImpresa = "";
      A1258EmpEmlAssCFERepImpresa = "";
      Z1260EmpEmlAssCFEXMLPDF = "";
      A1260EmpEmlAssCFEXMLPDF = "";
      Z1262EmpEmlAssAcsRecibo = "";
      A1262EmpEmlAssAcsRecibo = "";
      Z1264EmpEmlAssAceptacion = "";
      A1264EmpEmlAssAceptacion = "";
      Z1266EmpEmlAssAnulacion = "";
      A1266EmpEmlAssAnulacion = "";
      // EmpContriExonerado ends as "N" and EmpIvaAlDia, two fields below, ends as "S". Both get
      // their n-prefixed flags set to false by the defaults block.
      Z1500EmpContriExonerado = "";
      A1500EmpContriExonerado = "";
      Z1501EmpNormaExoneracion = "";
      A1501EmpNormaExoneracion = "";
      Z1507EmpIvaAlDia = "";
      A1507EmpIvaAlDia = "";
      Z1518EmpVOCChave = "";
      A1518EmpVOCChave = "";
      // EmpEmailNombreRemetente, EmpNotificaOtroCAE and EmpDorraviaMailNomeEmitente are cleared
      // here and get no default, so they stay empty. EmpInterEnvEmail, right after them, is the
      // exception and ends as "S".
      Z2103EmpEmailNombreRemetente = "";
      A2103EmpEmailNombreRemetente = "";
      Z2294EmpNotificaOtroCAE = "";
      A2294EmpNotificaOtroCAE = "";
      Z2298EmpDorraviaMailNomeEmitente = "";
      A2298EmpDorraviaMailNomeEmitente = "";
      Z2361EmpInterEnvEmail = "";
      A2361EmpInterEnvEmail = "";
      // The Tpl strings are cleared just like the Ass strings above them. For the CFEEntEmpresas,
      // CFERepImpresa, CFEXMLPDF, AcsRecibo, Aceptacion and Anulacion kinds, each Ass buffer in
      // the main-row lists comes directly before its Tpl partner. The Recibo kinds (1987 to 1992)
      // are spread apart in those lists instead.
      Z1987EmpEmlTplPDFRecibo = "";
      A1987EmpEmlTplPDFRecibo = "";
      Z1988EmpEmlTplXMLPDFRecibo = "";
      A1988EmpEmlTplXMLPDFRecibo = "";
      Z1991EmpEmlTplXMLRecibo = "";
      A1991EmpEmlTplXMLRecibo = "";
      Z1257EmpEmlTplCFEEntEmpresas = "";
      A1257EmpEmlTplCFEEntEmpresas = "";
      Z1259EmpEmlTplCFERepImpresa = "";
      A1259EmpEmlTplCFERepImpresa = "";
      Z1261EmpEmlTplCFEXMLPDF = "";
      A1261EmpEmlTplCFEXMLPDF = "";
      Z1263EmpEmlTplAcsRecibo = "";
      A1263EmpEmlTplAcsRecibo = "";
      Z1265EmpEmlTplAceptacion = "";
      A1265EmpEmlTplAceptacion = "";
      Z1267EmpEmlTplAnulacion = "";
      A1267EmpEmlTplAnulacion = "";
      // These are the buffers for BC001216, entry 14 (counting from 0) of pr_default's outer
      // array. Entry k holds the buffers whose names end in k + 2 after the shared BC0012 prefix,
      // so 16 − 2 = 14. Each buffer is a one-element array: strings start as {""}, numbers as new
      // T[1] holding zero, bools as {false} and dates as {DateTime.MinValue}.
      BC001216_A156EmpRuc = new string[] {""} ;
      // Most value buffers are followed by a bool buffer with the same name and an n prefix. In
      // the list given to pr_default each such flag comes right after its value, so if the order
      // changes the two have to move together.
      BC001216_n156EmpRuc = new bool[] {false} ;
      BC001216_A810EmpRazSocial = new string[] {""} ;
      // A buffer created as new long[1] holds 0 in its only element. That zero is the numeric
      // counterpart of the {""} and {false} starts used for strings and bools.
      BC001216_A276EmpResNumero = new long[1] ;
      BC001216_n276EmpResNumero = new bool[] {false} ;
      BC001216_A1558EmpResMes = new short[1] ;
      BC001216_n1558EmpResMes = new bool[] {false} ;
      BC001216_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
      BC001216_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
      BC001216_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
      BC001216_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
      BC001216_A277EmpResAno = new short[1] ;
      BC001216_n277EmpResAno = new bool[] {false} ;
      BC001216_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
      BC001216_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
      BC001216_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
      BC001216_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
      // This date buffer starts at DateTime.MinValue, the same start given to
      // Z1064RutResFchHorCambiado and A1064RutResFchHorCambiado at the top of the method.
      BC001216_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
      BC001216_n1064RutResFchHorCambiado = new bool[] {false} ;
      BC001216_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
      BC001216_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
      BC001216_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
      BC001216_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
      BC001216_A161EmpEmailUser = new string[] {""} ;
      BC001216_n161EmpEmailUser = new bool[] {false} ;
      BC001216_A167EmpEmailRemetente = new string[] {""} ;
      BC001216_n167EmpEmailRemetente = new bool[] {false} ;
      BC001216_A162EmpEmailSenha = new string[] {""} ;
      BC001216_n162EmpEmailSenha = new bool[] {false} ;
      BC001216_A163EmpEmailHost = new string[] {""} ;
      BC001216_n163EmpEmailHost = new bool[] {false} ;
      BC001216_A164EmpEmailSSL = new string[] {""} ;
      BC001216_n164EmpEmailSSL = new bool[] {false} ;
      BC001216_A165EmpEmailAutentica = new string[] {""} ;
      BC001216_n165EmpEmailAutentica = new bool[] {false} ;
      BC001216_A2327EmpEmailAutenticaServer = new string[] {""} ;
      BC001216_n2327EmpEmailAutenticaServer = new bool[] {false} ;
      // EmpEmailPort is an int buffer, while most other numeric buffers here are long or short. It
      // has an n-prefixed flag but gets no default in this method, so its one element stays 0.
      BC001216_A166EmpEmailPort = new int[1] ;
      BC001216_n166EmpEmailPort = new bool[] {false} ;
      // A981EmpEmailTimeout has no n-prefixed partner, and 18 other buffers of this entry lack one
      // too. They are EmpRazSocial, EmpEmailEstado, EmpEmailIsGoogle, EmpEmailIsOAuth,
      // EmpEmlEntAuthMethod, EmpEmlEstado, EmpEmlIsGoogle, EmpEmlIsOAuth, EmpEsqVerCFE,
      // RutWebSincronizar, EmpSite, EmpVldNumReferencia, EmpStatus, the four EmpEmision buffers
      // and EmpEsqWsvCodigo. In the pr_default list these appear alone, with no flag after them.
      BC001216_A981EmpEmailTimeout = new long[1] ;
      BC001216_A979EmpEmailArchivos = new short[1] ;
      BC001216_n979EmpEmailArchivos = new bool[] {false} ;
      BC001216_A1941EmpEmailEstado = new string[] {""} ;
      // Value buffers of type bool, such as EmpEmailIsGoogle, start as {false} just like the
      // n-prefixed flag buffers. Nothing but the name tells them apart.
      BC001216_A1942EmpEmailIsGoogle = new bool[] {false} ;
      BC001216_A1943EmpEmailIsOAuth = new bool[] {false} ;
      BC001216_A1971EmpEmailAuthContaSeq = new long[1] ;
      BC001216_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
      BC001216_A869EmpEmailResponsavelRUT = new string[] {""} ;
      BC001216_n869EmpEmailResponsavelRUT = new bool[] {false} ;
      BC001216_A459EmpEmlEntUser = new string[] {""} ;
      BC001216_n459EmpEmlEntUser = new bool[] {false} ;
      BC001216_A460EmpEmlEntSenha = new string[] {""} ;
      BC001216_n460EmpEmlEntSenha = new bool[] {false} ;
      BC001216_A461EmpEmlEntHost = new string[] {""} ;
      BC001216_n461EmpEmlEntHost = new bool[] {false} ;
      // EmpEmlEntPort mirrors EmpEmailPort. It is an int buffer with a flag, and no default is set
      // for it here.
      BC001216_A464EmpEmlEntPort = new int[1] ;
      BC001216_n464EmpEmlEntPort = new bool[] {false} ;
      BC001216_A462EmpEmlEntSSL = new string[] {""} ;
      BC001216_n462EmpEmlEntSSL = new bool[] {false} ;
      // EmpEmlEntAuthMethod has no flag, while EmpEmlEntMailKitAuth right after it has one. The
      // defaults block reflects this difference: it writes 2 to the first without touching a flag,
      // and 0 to the second with its flag set to false.
      BC001216_A980EmpEmlEntAuthMethod = new short[1] ;
      BC001216_A2089EmpEmlEntMailKitAuth = new short[1] ;
      BC001216_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
      BC001216_A463EmpEmlEntAutentica = new string[] {""} ;
      BC001216_n463EmpEmlEntAutentica = new bool[] {false} ;
      BC001216_A974EmpEmlEntGravar = new string[] {""} ;
      BC001216_n974EmpEmlEntGravar = new bool[] {false} ;
      BC001216_A975EmpEmlEntDirGravar = new string[] {""} ;
      BC001216_n975EmpEmlEntDirGravar = new bool[] {false} ;
      BC001216_A1947EmpEmlEstado = new string[] {""} ;
      BC001216_A1948EmpEmlIsGoogle = new bool[] {false} ;
      BC001216_A1949EmpEmlIsOAuth = new bool[] {false} ;
      BC001216_A1970EmpEmlAuthContaSeq = new long[1] ;
      BC001216_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
      BC001216_A562EmpGirMonEmissor = new string[] {""} ;
      BC001216_n562EmpGirMonEmissor = new bool[] {false} ;
      // BC001216 has an EmpEsqVerCFE buffer here and an EmpEsqWsvCodigo buffer at its end, and
      // BC001213 and BC001214 have neither. In the pr_default list, EmpEsqVerCFE falls between the
      // EmpGirMonEmissor pair and RutWebSincronizar. As a result every later buffer of BC001216
      // sits one place further along than the same name does in BC001213.
      BC001216_A456EmpEsqVerCFE = new decimal[1] ;
      BC001216_A997RutWebSincronizar = new bool[] {false} ;
      BC001216_A1175EmpSite = new string[] {""} ;
      BC001216_A1284EmpVldNumReferencia = new string[] {""} ;
      BC001216_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
      BC001216_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
      BC001216_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
      BC001216_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
      BC001216_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
      BC001216_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
      BC001216_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
      BC001216_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
      BC001216_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
      BC001216_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
      BC001216_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
      BC001216_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
      BC001216_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
      BC001216_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
      BC001216_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
      BC001216_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
      BC001216_A1264EmpEmlAssAceptacion = new string[] {""} ;
      BC001216_n1264EmpEmlAssAceptacion = new bool[] {false} ;
      BC001216_A1265EmpEmlTplAceptacion = new string[] {""} ;
      BC001216_n1265EmpEmlTplAceptacion = new bool[] {false} ;
      BC001216_A1266EmpEmlAssAnulacion = new string[] {""} ;
      BC001216_n1266EmpEmlAssAnulacion = new bool[] {false} ;
      BC001216_A1267EmpEmlTplAnulacion = new string[] {""} ;
      BC001216_n1267EmpEmlTplAnulacion = new bool[] {false} ;
      BC001216_A1286EmpStatus = new short[1] ;
      BC001216_A1363EmpCFERecConfirmacao = new short[1] ;
      BC001216_n1363EmpCFERecConfirmacao = new bool[] {false} ;
      BC001216_A1433EmpEmlQtdDownload = new long[1] ;
      BC001216_n1433EmpEmlQtdDownload = new bool[] {false} ;
      BC001216_A1500EmpContriExonerado = new string[] {""} ;
      BC001216_n1500EmpContriExonerado = new bool[] {false} ;
      BC001216_A1501EmpNormaExoneracion = new string[] {""} ;
      BC001216_n1501EmpNormaExoneracion = new bool[] {false} ;
      BC001216_A1507EmpIvaAlDia = new string[] {""} ;
      BC001216_n1507EmpIvaAlDia = new bool[] {false} ;
      BC001216_A1518EmpVOCChave = new string[] {""} ;
      BC001216_n1518EmpVOCChave = new bool[] {false} ;
      BC001216_A1522EmpVerDados = new long[1] ;
      BC001216_n1522EmpVerDados = new bool[] {false} ;
      BC001216_A1863EmpResDia = new short[1] ;
      BC001216_n1863EmpResDia = new bool[] {false} ;
      // EmpRutMigradoInHouse is a bool value that also has a bool n-prefixed partner, so both of
      // its buffers start as {false}.
      BC001216_A1908EmpRutMigradoInHouse = new bool[] {false} ;
      BC001216_n1908EmpRutMigradoInHouse = new bool[] {false} ;
      // The four EmpEmision buffers, Digitacion, WS, Conector and BD, are bools with no flag. In
      // the pr_default lists they appear one after another, before EmpEmailNombreRemetente.
      BC001216_A1930EmpEmisionDigitacion = new bool[] {false} ;
      BC001216_A1931EmpEmisionWS = new bool[] {false} ;
      BC001216_A1932EmpEmisionConector = new bool[] {false} ;
      BC001216_A1933EmpEmisionBD = new bool[] {false} ;
      BC001216_A2103EmpEmailNombreRemetente = new string[] {""} ;
      BC001216_n2103EmpEmailNombreRemetente = new bool[] {false} ;
      BC001216_A2294EmpNotificaOtroCAE = new string[] {""} ;
      BC001216_n2294EmpNotificaOtroCAE = new bool[] {false} ;
      BC001216_A2298EmpDorraviaMailNomeEmitente = new string[] {""} ;
      BC001216_n2298EmpDorraviaMailNomeEmitente = new bool[] {false} ;
      BC001216_A2361EmpInterEnvEmail = new string[] {""} ;
      BC001216_n2361EmpInterEnvEmail = new bool[] {false} ;
      // EmpEsqCodigo has a flag, but EmpEsqWsvCodigo after it does not. In BC001216 and BC001237,
      // EmpEsqWsvCodigo is the last buffer of the list.
      BC001216_A240EmpEsqCodigo = new long[1] ;
      BC001216_n240EmpEsqCodigo = new bool[] {false} ;
      BC001216_A255EmpEsqWsvCodigo = new long[1] ;
      // BC001215 (entry 13) holds only EmpEsqVerCFE and EmpEsqWsvCodigo, the two columns that
      // BC001216 adds to the main-row shape. BC001221 (entry 19) has the same two buffers, as
      // separate arrays.
      BC001215_A456EmpEsqVerCFE = new decimal[1] ;
      BC001215_A255EmpEsqWsvCodigo = new long[1] ;
      // BC001217 (entry 15) holds just an EmpRuc value and its flag. It comes right before entries
      // 16 to 18, the three empty places for BC001218 to BC001220.
      BC001217_A156EmpRuc = new string[] {""} ;
      BC001217_n156EmpRuc = new bool[] {false} ;
      // BC001214 (entry 12) lists the same main-row columns in the same order as BC001216, without
      // EmpEsqVerCFE and EmpEsqWsvCodigo. Its list for pr_default is therefore two buffers
      // shorter. Its arrays are its own, so a value placed in BC001214_A156EmpRuc does not show up
      // in BC001216_A156EmpRuc or in any other entry's buffer.
      BC001214_A156EmpRuc = new string[] {""} ;
      BC001214_n156EmpRuc = new bool[] {false} ;
      BC001214_A810EmpRazSocial = new string[] {""} ;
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
      BC001214_A2327EmpEmailAutenticaServer = new string[] {""} ;
      BC001214_n2327EmpEmailAutenticaServer = new bool[] {false} ;
      BC001214_A166EmpEmailPort = new int[1] ;
      BC001214_n166EmpEmailPort = new bool[] {false} ;
      BC001214_A981EmpEmailTimeout = new long[1] ;
      BC001214_A979EmpEmailArchivos = new short[1] ;
      BC001214_n979EmpEmailArchivos = new bool[] {false} ;
      BC001214_A1941EmpEmailEstado = new string[] {""} ;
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
      // Where BC001216 has EmpEsqVerCFE just before RutWebSincronizar, BC001214 goes straight from
      // the EmpGirMonEmissor flag to RutWebSincronizar.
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
      BC001214_A1908EmpRutMigradoInHouse = new bool[] {false} ;
      BC001214_n1908EmpRutMigradoInHouse = new bool[] {false} ;
      BC001214_A1930EmpEmisionDigitacion = new bool[] {false} ;
      BC001214_A1931EmpEmisionWS = new bool[] {false} ;
      BC001214_A1932EmpEmisionConector = new bool[] {false} ;
      BC001214_A1933EmpEmisionBD = new bool[] {false} ;
      BC001214_A2103EmpEmailNombreRemetente = new string[] {""} ;
      BC001214_n2103EmpEmailNombreRemetente = new bool[] {false} ;
      BC001214_A2294EmpNotificaOtroCAE = new string[] {""} ;
      BC001214_n2294EmpNotificaOtroCAE = new bool[] {false} ;
      BC001214_A2298EmpDorraviaMailNomeEmitente = new string[] {""} ;
      BC001214_n2298EmpDorraviaMailNomeEmitente = new bool[] {false} ;
      BC001214_A2361EmpInterEnvEmail = new string[] {""} ;
      BC001214_n2361EmpInterEnvEmail = new bool[] {false} ;
      BC001214_A240EmpEsqCodigo = new long[1] ;
      BC001214_n240EmpEsqCodigo = new bool[] {false} ;
      // BC001213 (entry 11) has exactly the same shape as BC001214, buffer for buffer. Together
      // they are the pair of main-row entries low in the list, matching the pairs that each
      // smaller group also has among entries 0 to 10.
      BC001213_A156EmpRuc = new string[] {""} ;
      BC001213_n156EmpRuc = new bool[] {false} ;
      BC001213_A810EmpRazSocial = new string[] {""} ;
      BC001213_A276EmpResNumero = new long[1] ;
      BC001213_n276EmpResNumero = new bool[] {false} ;
      BC001213_A1558EmpResMes = new short[1] ;
      BC001213_n1558EmpResMes = new bool[] {false} ;
      BC001213_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
      BC001213_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
      BC001213_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
      BC001213_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
      BC001213_A277EmpResAno = new short[1] ;
      BC001213_n277EmpResAno = new bool[] {false} ;
      BC001213_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
      BC001213_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
      BC001213_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
      BC001213_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
      BC001213_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
      BC001213_n1064RutResFchHorCambiado = new bool[] {false} ;
      BC001213_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
      BC001213_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
      BC001213_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
      BC001213_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
      BC001213_A161EmpEmailUser = new string[] {""} ;
      BC001213_n161EmpEmailUser = new bool[] {false} ;
      BC001213_A167EmpEmailRemetente = new string[] {""} ;
      BC001213_n167EmpEmailRemetente = new bool[] {false} ;
      BC001213_A162EmpEmailSenha = new string[] {""} ;
      BC001213_n162EmpEmailSenha = new bool[] {false} ;
      BC001213_A163EmpEmailHost = new string[] {""} ;
      BC001213_n163EmpEmailHost = new bool[] {false} ;
      BC001213_A164EmpEmailSSL = new string[] {""} ;
      BC001213_n164EmpEmailSSL = new bool[] {false} ;
      BC001213_A165EmpEmailAutentica = new string[] {""} ;
      BC001213_n165EmpEmailAutentica = new bool[] {false} ;
      BC001213_A2327EmpEmailAutenticaServer = new string[] {""} ;
      BC001213_n2327EmpEmailAutenticaServer = new bool[] {false} ;
      BC001213_A166EmpEmailPort = new int[1] ;
      BC001213_n166EmpEmailPort = new bool[] {false} ;
      BC001213_A981EmpEmailTimeout = new long[1] ;
      BC001213_A979EmpEmailArchivos = new short[1] ;
      BC001213_n979EmpEmailArchivos = new bool[] {false} ;
      BC001213_A1941EmpEmailEstado = new string[] {""} ;
      BC001213_A1942EmpEmailIsGoogle = new bool[] {false} ;
      BC001213_A1943EmpEmailIsOAuth = new bool[] {false} ;
      BC001213_A1971EmpEmailAuthContaSeq = new long[1] ;
      BC001213_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
      BC001213_A869EmpEmailResponsavelRUT = new string[] {""} ;
      BC001213_n869EmpEmailResponsavelRUT = new bool[] {false} ;
      BC001213_A459EmpEmlEntUser = new string[] {""} ;
      BC001213_n459EmpEmlEntUser = new bool[] {false} ;
      BC001213_A460EmpEmlEntSenha = new string[] {""} ;
      BC001213_n460EmpEmlEntSenha = new bool[] {false} ;
      BC001213_A461EmpEmlEntHost = new string[] {""} ;
      BC001213_n461EmpEmlEntHost = new bool[] {false} ;
      BC001213_A464EmpEmlEntPort = new int[1] ;
      BC001213_n464EmpEmlEntPort = new bool[] {false} ;
      BC001213_A462EmpEmlEntSSL = new string[] {""} ;
      BC001213_n462EmpEmlEntSSL = new bool[] {false} ;
      BC001213_A980EmpEmlEntAuthMethod = new short[1] ;
      BC001213_A2089EmpEmlEntMailKitAuth = new short[1] ;
      BC001213_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
      BC001213_A463EmpEmlEntAutentica = new string[] {""} ;
      BC001213_n463EmpEmlEntAutentica = new bool[] {false} ;
      BC001213_A974EmpEmlEntGravar = new string[] {""} ;
      BC001213_n974EmpEmlEntGravar = new bool[] {false} ;
      BC001213_A975EmpEmlEntDirGravar = new string[] {""} ;
      BC001213_n975EmpEmlEntDirGravar = new bool[] {false} ;
      BC001213_A1947EmpEmlEstado = new string[] {""} ;
      BC001213_A1948EmpEmlIsGoogle = new bool[] {false} ;
      BC001213_A1949EmpEmlIsOAuth = new bool[] {false} ;
      BC001213_A1970EmpEmlAuthContaSeq = new long[1] ;
      BC001213_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
      BC001213_A562EmpGirMonEmissor = new string[] {""} ;
      BC001213_n562EmpGirMonEmissor = new bool[] {false} ;
      BC001213_A997RutWebSincronizar = new bool[] {false} ;
      BC001213_A1175EmpSite = new string[] {""} ;
      BC001213_A1284EmpVldNumReferencia = new string[] {""} ;
      BC001213_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
      BC001213_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
      BC001213_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
      BC001213_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
      BC001213_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
      BC001213_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
      BC001213_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
      BC001213_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
      BC001213_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
      BC001213_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
      BC001213_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
      BC001213_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
      BC001213_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
      BC001213_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
      BC001213_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
      BC001213_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
      BC001213_A1264EmpEmlAssAceptacion = new string[] {""} ;
      BC001213_n1264EmpEmlAssAceptacion = new bool[] {false} ;
      BC001213_A1265EmpEmlTplAceptacion = new string[] {""} ;
      BC001213_n1265EmpEmlTplAceptacion = new bool[] {false} ;
      BC001213_A1266EmpEmlAssAnulacion = new string[] {""} ;
      BC001213_n1266EmpEmlAssAnulacion = new bool[] {false} ;
      BC001213_A1267EmpEmlTplAnulacion = new string[] {""} ;
      BC001213_n1267EmpEmlTplAnulacion = new bool[] {false} ;
      BC001213_A1286EmpStatus = new short[1] ;
      BC001213_A1363EmpCFERecConfirmacao = new short[1] ;
      BC001213_n1363EmpCFERecConfirmacao = new bool[] {false} ;
      BC001213_A1433EmpEmlQtdDownload = new long[1] ;
      BC001213_n1433EmpEmlQtdDownload = new bool[] {false} ;
      BC001213_A1500EmpContriExonerado = new string[] {""} ;
      BC001213_n1500EmpContriExonerado = new bool[] {false} ;
      BC001213_A1501EmpNormaExoneracion = new string[] {""} ;
      BC001213_n1501EmpNormaExoneracion = new bool[] {false} ;
      BC001213_A1507EmpIvaAlDia = new string[] {""} ;
      BC001213_n1507EmpIvaAlDia = new bool[] {false} ;
      BC001213_A1518EmpVOCChave = new string[] {""} ;
      BC001213_n1518EmpVOCChave = new bool[] {false} ;
      BC001213_A1522EmpVerDados = new long[1] ;
      BC001213_n1522EmpVerDados = new bool[] {false} ;
      BC001213_A1863EmpResDia = new short[1] ;
      BC001213_n1863EmpResDia = new bool[] {false} ;
      BC001213_A1908EmpRutMigradoInHouse = new bool[] {false} ;
      BC001213_n1908EmpRutMigradoInHouse = new bool[] {false} ;
      BC001213_A1930EmpEmisionDigitacion = new bool[] {false} ;
      BC001213_A1931EmpEmisionWS = new bool[] {false} ;
      BC001213_A1932EmpEmisionConector = new bool[] {false} ;
      BC001213_A1933EmpEmisionBD = new bool[] {false} ;
      BC001213_A2103EmpEmailNombreRemetente = new string[] {""} ;
      BC001213_n2103EmpEmailNombreRemetente = new bool[] {false} ;
      BC001213_A2294EmpNotificaOtroCAE = new string[] {""} ;
      BC001213_n2294EmpNotificaOtroCAE = new bool[] {false} ;
      BC001213_A2298EmpDorraviaMailNomeEmitente = new string[] {""} ;
      BC001213_n2298EmpDorraviaMailNomeEmitente = new bool[] {false} ;
      BC001213_A2361EmpInterEnvEmail = new string[] {""} ;
      BC001213_n2361EmpInterEnvEmail = new bool[] {false} ;
      BC001213_A240EmpEsqCodigo = new long[1] ;
      BC001213_n240EmpEsqCodigo = new bool[] {false} ;
      // BC001221 (entry 19) repeats BC001215's two buffers, EmpEsqVerCFE and EmpEsqWsvCodigo. It
      // is the first entry after the run of three empty places.
      BC001221_A456EmpEsqVerCFE = new decimal[1] ;
      BC001221_A255EmpEsqWsvCodigo = new long[1] ;
      // BC001222 (entry 20) holds a single Guid buffer starting at Guid.Empty, the Guid
      // counterpart of the zero and empty-string starts.
      BC001222_A1461ReqGUID = new Guid[] {Guid.Empty} ;
      // Among BC001221 to BC001236, the entries up to BC001227 hold one or two numeric buffers
      // without EmpRuc. Both BC001223 and BC001227 have an EmpCodigo buffer, and BC001223 adds
      // FilSequencial. The entries from BC001228 to BC001236 each open with an EmpRuc value and
      // flag.
      BC001223_A1EmpCodigo = new long[1] ;
      BC001223_A846FilSequencial = new long[1] ;
      BC001224_A193RepCodigo = new long[1] ;
      BC001224_A194RepTipo = new short[1] ;
      BC001225_A202LogSequencial = new long[1] ;
      BC001226_A1961AuthIDCodigo = new long[1] ;
      BC001227_A1EmpCodigo = new long[1] ;
      // BC001228 (entry 26) opens the run of entries that pair EmpRuc with buffers of their own.
      // Most of them add one long buffer, such as ModCFECod here or PrmCodigo in BC001229.
      BC001228_A156EmpRuc = new string[] {""} ;
      BC001228_n156EmpRuc = new bool[] {false} ;
      BC001228_A1922ModCFECod = new long[1] ;
      BC001229_A156EmpRuc = new string[] {""} ;
      BC001229_n156EmpRuc = new bool[] {false} ;
      BC001229_A1482PrmCodigo = new long[1] ;
      BC001230_A156EmpRuc = new string[] {""} ;
      BC001230_n156EmpRuc = new bool[] {false} ;
      // BC001230 (entry 28) is the widest of these entries. After EmpRuc come four buffers,
      // EntRutEmi, EntTipo, EntSerie and EntNumero, each one of a different type (string, short,
      // string, int) and none with a flag.
      BC001230_A282EntRutEmi = new string[] {""} ;
      BC001230_A284EntTipo = new short[1] ;
      BC001230_A285EntSerie = new string[] {""} ;
      BC001230_A286EntNumero = new int[1] ;
      BC001231_A156EmpRuc = new string[] {""} ;
      BC001231_n156EmpRuc = new bool[] {false} ;
      BC001231_A1121CadMndCodigo = new long[1] ;
      BC001232_A156EmpRuc = new string[] {""} ;
      BC001232_n156EmpRuc = new bool[] {false} ;
      // BC001232 (entry 30) adds two buffers, WebXMLTipo and WebXMLCodigo. The remaining entries
      // up to BC001236 each add one.
      BC001232_A1016WebXMLTipo = new short[1] ;
      BC001232_A1017WebXMLCodigo = new long[1] ;
      BC001233_A156EmpRuc = new string[] {""} ;
      BC001233_n156EmpRuc = new bool[] {false} ;
      BC001233_A541CadIteCodigo = new long[1] ;
      BC001234_A156EmpRuc = new string[] {""} ;
      BC001234_n156EmpRuc = new bool[] {false} ;
      BC001234_A531CadRcpCodigo = new long[1] ;
      BC001235_A156EmpRuc = new string[] {""} ;
      BC001235_n156EmpRuc = new bool[] {false} ;
      BC001235_A173CerSequencial = new long[1] ;
      BC001236_A156EmpRuc = new string[] {""} ;
      BC001236_n156EmpRuc = new bool[] {false} ;
      BC001236_A8PerCodigo = new long[1] ;
      // BC001237 (entry 35) has exactly BC001216's shape, EmpEsqVerCFE and the trailing
      // EmpEsqWsvCodigo included. The main-row column list is therefore written out for four
      // entries: BC001213, BC001214, BC001216 and BC001237. Each appears once among these arrays
      // and once in the pr_default list.
      BC001237_A156EmpRuc = new string[] {""} ;
      BC001237_n156EmpRuc = new bool[] {false} ;
      BC001237_A810EmpRazSocial = new string[] {""} ;
      BC001237_A276EmpResNumero = new long[1] ;
      BC001237_n276EmpResNumero = new bool[] {false} ;
      BC001237_A1558EmpResMes = new short[1] ;
      BC001237_n1558EmpResMes = new bool[] {false} ;
      BC001237_A1987EmpEmlTplPDFRecibo = new string[] {""} ;
      BC001237_n1987EmpEmlTplPDFRecibo = new bool[] {false} ;
      BC001237_A1988EmpEmlTplXMLPDFRecibo = new string[] {""} ;
      BC001237_n1988EmpEmlTplXMLPDFRecibo = new bool[] {false} ;
      BC001237_A277EmpResAno = new short[1] ;
      BC001237_n277EmpResAno = new bool[] {false} ;
      BC001237_A1989EmpEmlAssXMLPDFRecibo = new string[] {""} ;
      BC001237_n1989EmpEmlAssXMLPDFRecibo = new bool[] {false} ;
      BC001237_A1990EmpEmlAssPDFRecibo = new string[] {""} ;
      BC001237_n1990EmpEmlAssPDFRecibo = new bool[] {false} ;
      BC001237_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
      BC001237_n1064RutResFchHorCambiado = new bool[] {false} ;
      BC001237_A1991EmpEmlTplXMLRecibo = new string[] {""} ;
      BC001237_n1991EmpEmlTplXMLRecibo = new bool[] {false} ;
      BC001237_A1992EmpEmlAssXMLRecibo = new string[] {""} ;
      BC001237_n1992EmpEmlAssXMLRecibo = new bool[] {false} ;
      BC001237_A161EmpEmailUser = new string[] {""} ;
      BC001237_n161EmpEmailUser = new bool[] {false} ;
      BC001237_A167EmpEmailRemetente = new string[] {""} ;
      BC001237_n167EmpEmailRemetente = new bool[] {false} ;
      BC001237_A162EmpEmailSenha = new string[] {""} ;
      BC001237_n162EmpEmailSenha = new bool[] {false} ;
      BC001237_A163EmpEmailHost = new string[] {""} ;
      BC001237_n163EmpEmailHost = new bool[] {false} ;
      BC001237_A164EmpEmailSSL = new string[] {""} ;
      BC001237_n164EmpEmailSSL = new bool[] {false} ;
      BC001237_A165EmpEmailAutentica = new string[] {""} ;
      BC001237_n165EmpEmailAutentica = new bool[] {false} ;
      BC001237_A2327EmpEmailAutenticaServer = new string[] {""} ;
      BC001237_n2327EmpEmailAutenticaServer = new bool[] {false} ;
      BC001237_A166EmpEmailPort = new int[1] ;
      BC001237_n166EmpEmailPort = new bool[] {false} ;
      BC001237_A981EmpEmailTimeout = new long[1] ;
      BC001237_A979EmpEmailArchivos = new short[1] ;
      BC001237_n979EmpEmailArchivos = new bool[] {false} ;
      BC001237_A1941EmpEmailEstado = new string[] {""} ;
      BC001237_A1942EmpEmailIsGoogle = new bool[] {false} ;
      BC001237_A1943EmpEmailIsOAuth = new bool[] {false} ;
      BC001237_A1971EmpEmailAuthContaSeq = new long[1] ;
      BC001237_n1971EmpEmailAuthContaSeq = new bool[] {false} ;
      BC001237_A869EmpEmailResponsavelRUT = new string[] {""} ;
      BC001237_n869EmpEmailResponsavelRUT = new bool[] {false} ;
      BC001237_A459EmpEmlEntUser = new string[] {""} ;
      BC001237_n459EmpEmlEntUser = new bool[] {false} ;
      BC001237_A460EmpEmlEntSenha = new string[] {""} ;
      BC001237_n460EmpEmlEntSenha = new bool[] {false} ;
      BC001237_A461EmpEmlEntHost = new string[] {""} ;
      BC001237_n461EmpEmlEntHost = new bool[] {false} ;
      BC001237_A464EmpEmlEntPort = new int[1] ;
      BC001237_n464EmpEmlEntPort = new bool[] {false} ;
      BC001237_A462EmpEmlEntSSL = new string[] {""} ;
      BC001237_n462EmpEmlEntSSL = new bool[] {false} ;
      BC001237_A980EmpEmlEntAuthMethod = new short[1] ;
      BC001237_A2089EmpEmlEntMailKitAuth = new short[1] ;
      BC001237_n2089EmpEmlEntMailKitAuth = new bool[] {false} ;
      BC001237_A463EmpEmlEntAutentica = new string[] {""} ;
      BC001237_n463EmpEmlEntAutentica = new bool[] {false} ;
      BC001237_A974EmpEmlEntGravar = new string[] {""} ;
      BC001237_n974EmpEmlEntGravar = new bool[] {false} ;
      BC001237_A975EmpEmlEntDirGravar = new string[] {""} ;
      BC001237_n975EmpEmlEntDirGravar = new bool[] {false} ;
      BC001237_A1947EmpEmlEstado = new string[] {""} ;
      BC001237_A1948EmpEmlIsGoogle = new bool[] {false} ;
      BC001237_A1949EmpEmlIsOAuth = new bool[] {false} ;
      BC001237_A1970EmpEmlAuthContaSeq = new long[1] ;
      BC001237_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
      BC001237_A562EmpGirMonEmissor = new string[] {""} ;
      BC001237_n562EmpGirMonEmissor = new bool[] {false} ;
      BC001237_A456EmpEsqVerCFE = new decimal[1] ;
      BC001237_A997RutWebSincronizar = new bool[] {false} ;
      BC001237_A1175EmpSite = new string[] {""} ;
      BC001237_A1284EmpVldNumReferencia = new string[] {""} ;
      BC001237_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
      BC001237_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
      BC001237_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
      BC001237_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
      BC001237_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
      BC001237_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
      BC001237_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
      BC001237_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
      BC001237_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
      BC001237_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
      BC001237_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
      BC001237_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
      BC001237_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
      BC001237_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
      BC001237_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
      BC001237_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
      BC001237_A1264EmpEmlAssAceptacion = new string[] {""} ;
      BC001237_n1264EmpEmlAssAceptacion = new bool[] {false} ;
      BC001237_A1265EmpEmlTplAceptacion = new string[] {""} ;
      BC001237_n1265EmpEmlTplAceptacion = new bool[] {false} ;
      BC001237_A1266EmpEmlAssAnulacion = new string[] {""} ;
      BC001237_n1266EmpEmlAssAnulacion = new bool[] {false} ;
      BC001237_A1267EmpEmlTplAnulacion = new string[] {""} ;
      BC001237_n1267EmpEmlTplAnulacion = new bool[] {false} ;
      BC001237_A1286EmpStatus = new short[1] ;
      BC001237_A1363EmpCFERecConfirmacao = new short[1] ;
      BC001237_n1363EmpCFERecConfirmacao = new bool[] {false} ;
      BC001237_A1433EmpEmlQtdDownload = new long[1] ;
      BC001237_n1433EmpEmlQtdDownload = new bool[] {false} ;
      BC001237_A1500EmpContriExonerado = new string[] {""} ;
      BC001237_n1500EmpContriExonerado = new bool[] {false} ;
      BC001237_A1501EmpNormaExoneracion = new string[] {""} ;
      BC001237_n1501EmpNormaExoneracion = new bool[] {false} ;
      BC001237_A1507EmpIvaAlDia = new string[] {""} ;
      BC001237_n1507EmpIvaAlDia = new bool[] {false} ;
      BC001237_A1518EmpVOCChave = new string[] {""} ;
      BC001237_n1518EmpVOCChave = new bool[] {false} ;
      BC001237_A1522EmpVerDados = new long[1] ;
      BC001237_n1522EmpVerDados = new bool[] {false} ;
      BC001237_A1863EmpResDia = new short[1] ;
      BC001237_n1863EmpResDia = new bool[] {false} ;
      BC001237_A1908EmpRutMigradoInHouse = new bool[] {false} ;
      BC001237_n1908EmpRutMigradoInHouse = new bool[] {false} ;
      BC001237_A1930EmpEmisionDigitacion = new bool[] {false} ;
      BC001237_A1931EmpEmisionWS = new bool[] {false} ;
      BC001237_A1932EmpEmisionConector = new bool[] {false} ;
      BC001237_A1933EmpEmisionBD = new bool[] {false} ;
      BC001237_A2103EmpEmailNombreRemetente = new string[] {""} ;
      BC001237_n2103EmpEmailNombreRemetente = new bool[] {false} ;
      BC001237_A2294EmpNotificaOtroCAE = new string[] {""} ;
      BC001237_n2294EmpNotificaOtroCAE = new bool[] {false} ;
      BC001237_A2298EmpDorraviaMailNomeEmitente = new string[] {""} ;
      BC001237_n2298EmpDorraviaMailNomeEmitente = new bool[] {false} ;
      BC001237_A2361EmpInterEnvEmail = new string[] {""} ;
      BC001237_n2361EmpInterEnvEmail = new bool[] {false} ;
      BC001237_A240EmpEsqCodigo = new long[1] ;
      BC001237_n240EmpEsqCodigo = new bool[] {false} ;
      BC001237_A255EmpEsqWsvCodigo = new long[1] ;
      // This begins the LimCAE buffers. BC001238 (entry 36) holds EmpRuc, EmpLimCAETipoCFE and
      // EmpLimCAEValor. BC001239 (entry 37) holds only the first two, and BC001243 (entry 41) and
      // BC001212 and BC001211 (entries 10 and 9) hold all three. EmpLimCAETipoCFE and
      // EmpLimCAEValor have no flags.
      BC001238_A156EmpRuc = new string[] {""} ;
      BC001238_n156EmpRuc = new bool[] {false} ;
      BC001238_A2623EmpLimCAETipoCFE = new short[1] ;
      BC001238_A2624EmpLimCAEValor = new int[1] ;
      BC001239_A156EmpRuc = new string[] {""} ;
      BC001239_n156EmpRuc = new bool[] {false} ;
      BC001239_A2623EmpLimCAETipoCFE = new short[1] ;
      BC001212_A156EmpRuc = new string[] {""} ;
      BC001212_n156EmpRuc = new bool[] {false} ;
      BC001212_A2623EmpLimCAETipoCFE = new short[1] ;
      BC001212_A2624EmpLimCAEValor = new int[1] ;
      // sMode329 is cleared in among the LimCAE buffers and stays empty after this method.
      sMode329 = "";
      BC001211_A156EmpRuc = new string[] {""} ;
      BC001211_n156EmpRuc = new bool[] {false} ;
      BC001211_A2623EmpLimCAETipoCFE = new short[1] ;
      BC001211_A2624EmpLimCAEValor = new int[1] ;
      BC001243_A156EmpRuc = new string[] {""} ;
      BC001243_n156EmpRuc = new bool[] {false} ;
      BC001243_A2623EmpLimCAETipoCFE = new short[1] ;
      BC001243_A2624EmpLimCAEValor = new int[1] ;
      // EmpTarStatus starts empty here, but the defaults block sets it to "A" in all three copies,
      // i1365EmpTarStatus included. The empty value therefore never lasts past the method.
      Z1365EmpTarStatus = "";
      A1365EmpTarStatus = "";
      // EmpTarDataInicio starts at DateTime.MinValue in both copies. Its buffers below also carry
      // a flag.
      Z1559EmpTarDataInicio = DateTime.MinValue;
      A1559EmpTarDataInicio = DateTime.MinValue;
      // These are the Tar buffers. BC001244 (entry 42), BC001210 (entry 8), BC00129 (entry 7) and
      // BC001249 (entry 47) each hold seven buffers. BC001245 (entry 43) holds only EmpRuc and
      // EmpTarTipo. EmpTarDataInicio and EmpTarQtdIntentos each have a flag, and EmpTarTipo and
      // EmpTarStatus do not.
      BC001244_A156EmpRuc = new string[] {""} ;
      BC001244_n156EmpRuc = new bool[] {false} ;
      BC001244_A1364EmpTarTipo = new short[1] ;
      BC001244_A1365EmpTarStatus = new string[] {""} ;
      BC001244_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
      BC001244_n1559EmpTarDataInicio = new bool[] {false} ;
      // EmpTarQtdIntentos is a long buffer starting at 0, with its own flag. No default is set for
      // it in this method.
      BC001244_A1565EmpTarQtdIntentos = new long[1] ;
      BC001244_n1565EmpTarQtdIntentos = new bool[] {false} ;
      BC001245_A156EmpRuc = new string[] {""} ;
      BC001245_n156EmpRuc = new bool[] {false} ;
      BC001245_A1364EmpTarTipo = new short[1] ;
      BC001210_A156EmpRuc = new string[] {""} ;
      BC001210_n156EmpRuc = new bool[] {false} ;
      BC001210_A1364EmpTarTipo = new short[1] ;
      BC001210_A1365EmpTarStatus = new string[] {""} ;
      BC001210_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
      BC001210_n1559EmpTarDataInicio = new bool[] {false} ;
      BC001210_A1565EmpTarQtdIntentos = new long[1] ;
      BC001210_n1565EmpTarQtdIntentos = new bool[] {false} ;
      // sMode185 is cleared next to the Tar buffers and stays empty.
      sMode185 = "";
      BC00129_A156EmpRuc = new string[] {""} ;
      BC00129_n156EmpRuc = new bool[] {false} ;
      BC00129_A1364EmpTarTipo = new short[1] ;
      BC00129_A1365EmpTarStatus = new string[] {""} ;
      BC00129_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
      BC00129_n1559EmpTarDataInicio = new bool[] {false} ;
      BC00129_A1565EmpTarQtdIntentos = new long[1] ;
      BC00129_n1565EmpTarQtdIntentos = new bool[] {false} ;
      BC001249_A156EmpRuc = new string[] {""} ;
      BC001249_n156EmpRuc = new bool[] {false} ;
      BC001249_A1364EmpTarTipo = new short[1] ;
      BC001249_A1365EmpTarStatus = new string[] {""} ;
      BC001249_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
      BC001249_n1559EmpTarDataInicio = new bool[] {false} ;
      BC001249_A1565EmpTarQtdIntentos = new long[1] ;
      BC001249_n1565EmpTarQtdIntentos = new bool[] {false} ;
      // EmpNotSuporteLink starts empty in both copies and has no default. It is the only string of
      // the Not group.
      Z2301EmpNotSuporteLink = "";
      A2301EmpNotSuporteLink = "";
      // These are the Not buffers. BC001250 (entry 48), BC00128 (entry 6), BC00127 (entry 5) and
      // BC001255 (entry 53) each hold EmpRuc, EmpNotAcao, EmpNotModo and EmpNotSuporteLink with
      // its flag. BC001251 (entry 49) holds only EmpRuc and EmpNotAcao.
      BC001250_A156EmpRuc = new string[] {""} ;
      BC001250_n156EmpRuc = new bool[] {false} ;
      BC001250_A1270EmpNotAcao = new short[1] ;
      BC001250_A1271EmpNotModo = new short[1] ;
      BC001250_A2301EmpNotSuporteLink = new string[] {""} ;
      BC001250_n2301EmpNotSuporteLink = new bool[] {false} ;
      BC001251_A156EmpRuc = new string[] {""} ;
      BC001251_n156EmpRuc = new bool[] {false} ;
      BC001251_A1270EmpNotAcao = new short[1] ;
      BC00128_A156EmpRuc = new string[] {""} ;
      BC00128_n156EmpRuc = new bool[] {false} ;
      BC00128_A1270EmpNotAcao = new short[1] ;
      BC00128_A1271EmpNotModo = new short[1] ;
      BC00128_A2301EmpNotSuporteLink = new string[] {""} ;
      BC00128_n2301EmpNotSuporteLink = new bool[] {false} ;
      // sMode167 is cleared next to the Not buffers and stays empty.
      sMode167 = "";
      BC00127_A156EmpRuc = new string[] {""} ;
      BC00127_n156EmpRuc = new bool[] {false} ;
      BC00127_A1270EmpNotAcao = new short[1] ;
      BC00127_A1271EmpNotModo = new short[1] ;
      BC00127_A2301EmpNotSuporteLink = new string[] {""} ;
      BC00127_n2301EmpNotSuporteLink = new bool[] {false} ;
      BC001255_A156EmpRuc = new string[] {""} ;
      BC001255_n156EmpRuc = new bool[] {false} ;
      BC001255_A1270EmpNotAcao = new short[1] ;
      BC001255_A1271EmpNotModo = new short[1] ;
      BC001255_A2301EmpNotSuporteLink = new string[] {""} ;
      BC001255_n2301EmpNotSuporteLink = new bool[] {false} ;
      // EmpInfEnviar starts empty and EmpInfDatUltimo at DateTime.MinValue, in both copies, and
      // neither gets a default later.
      Z2001EmpInfEnviar = "";
      A2001EmpInfEnviar = "";
      Z2002EmpInfDatUltimo = DateTime.MinValue;
      A2002EmpInfDatUltimo = DateTime.MinValue;
      // These are the Inf buffers. BC001256 (entry 54), BC00126 (entry 4), BC00125 (entry 3) and
      // BC001261 (entry 59) each hold EmpRuc, EmpInfTipo, EmpInfEnviar and EmpInfDatUltimo with
      // its flag. BC001257 (entry 55) holds only EmpRuc and EmpInfTipo, following the same layout
      // as the Tar and Not groups.
      BC001256_A156EmpRuc = new string[] {""} ;
      BC001256_n156EmpRuc = new bool[] {false} ;
      BC001256_A2000EmpInfTipo = new short[1] ;
      BC001256_A2001EmpInfEnviar = new string[] {""} ;
      BC001256_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
      BC001256_n2002EmpInfDatUltimo = new bool[] {false} ;
      BC001257_A156EmpRuc = new string[] {""} ;
      BC001257_n156EmpRuc = new bool[] {false} ;
      BC001257_A2000EmpInfTipo = new short[1] ;
      BC00126_A156EmpRuc = new string[] {""} ;
      BC00126_n156EmpRuc = new bool[] {false} ;
      BC00126_A2000EmpInfTipo = new short[1] ;
      BC00126_A2001EmpInfEnviar = new string[] {""} ;
      BC00126_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
      BC00126_n2002EmpInfDatUltimo = new bool[] {false} ;
      // sMode250 is cleared next to the Inf buffers and stays empty.
      sMode250 = "";
      BC00125_A156EmpRuc = new string[] {""} ;
      BC00125_n156EmpRuc = new bool[] {false} ;
      BC00125_A2000EmpInfTipo = new short[1] ;
      BC00125_A2001EmpInfEnviar = new string[] {""} ;
      BC00125_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
      BC00125_n2002EmpInfDatUltimo = new bool[] {false} ;
      BC001261_A156EmpRuc = new string[] {""} ;
      BC001261_n156EmpRuc = new bool[] {false} ;
      BC001261_A2000EmpInfTipo = new short[1] ;
      BC001261_A2001EmpInfEnviar = new string[] {""} ;
      BC001261_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
      BC001261_n2002EmpInfDatUltimo = new bool[] {false} ;
      // EmpSolStatus and SolNomSoftware start empty and EmpSolDtaInativacao starts at
      // DateTime.MinValue, in both copies. None of the three has a default.
      Z2195EmpSolStatus = "";
      A2195EmpSolStatus = "";
      Z2196EmpSolDtaInativacao = DateTime.MinValue;
      A2196EmpSolDtaInativacao = DateTime.MinValue;
      Z2189SolNomSoftware = "";
      A2189SolNomSoftware = "";
      // These are the Sol buffers. BC001262 (entry 60) and BC001268 (entry 66) hold EmpRuc,
      // SolNomSoftware, EmpSolStatus, EmpSolDtaInativacao and SolSequencial. BC00122 and BC00123
      // (entries 0 and 1) hold the same set without SolNomSoftware. BC00124 and BC001267 (entries
      // 2 and 65) hold only SolNomSoftware, and BC001263 (entry 61) only EmpRuc and SolSequencial.
      // Apart from EmpRuc, none of these buffers has a flag.
      BC001262_A156EmpRuc = new string[] {""} ;
      BC001262_n156EmpRuc = new bool[] {false} ;
      BC001262_A2189SolNomSoftware = new string[] {""} ;
      BC001262_A2195EmpSolStatus = new string[] {""} ;
      BC001262_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
      BC001262_A2188SolSequencial = new long[1] ;
      BC00124_A2189SolNomSoftware = new string[] {""} ;
      BC001263_A156EmpRuc = new string[] {""} ;
      BC001263_n156EmpRuc = new bool[] {false} ;
      BC001263_A2188SolSequencial = new long[1] ;
      BC00123_A156EmpRuc = new string[] {""} ;
      BC00123_n156EmpRuc = new bool[] {false} ;
      BC00123_A2195EmpSolStatus = new string[] {""} ;
      BC00123_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
      BC00123_A2188SolSequencial = new long[1] ;
      // sMode292 is cleared next to the Sol buffers, the last of the six sMode strings, and stays
      // empty.
      sMode292 = "";
      BC00122_A156EmpRuc = new string[] {""} ;
      BC00122_n156EmpRuc = new bool[] {false} ;
      BC00122_A2195EmpSolStatus = new string[] {""} ;
      BC00122_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
      BC00122_A2188SolSequencial = new long[1] ;
      BC001267_A2189SolNomSoftware = new string[] {""} ;
      BC001268_A156EmpRuc = new string[] {""} ;
      BC001268_n156EmpRuc = new bool[] {false} ;
      BC001268_A2189SolNomSoftware = new string[] {""} ;
      BC001268_A2195EmpSolStatus = new string[] {""} ;
      BC001268_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
      BC001268_A2188SolSequencial = new long[1] ;
      // Eight i-prefixed strings start empty here, and the defaults block gives every one of them
      // a non-empty value. For example, i2361EmpInterEnvEmail ends as "S" and i1365EmpTarStatus as
      // "A", so none of the eight keeps this start. The numeric and bool i fields get no start
      // here and are set only by the defaults.
      i2361EmpInterEnvEmail = "";
      i1507EmpIvaAlDia = "";
      i1500EmpContriExonerado = "";
      i1284EmpVldNumReferencia = "";
      i1947EmpEmlEstado = "";
      i1941EmpEmailEstado = "";
      i2327EmpEmailAutenticaServer = "";
      i1365EmpTarStatus = "";
      // Two separate message lists are created. Each run of initialize replaces both with new,
      // empty objects.
      BackMsgLst = new GeneXus.Application.msglist();
      LclMsgLst = new GeneXus.Application.msglist();
      // pr_dashboards is built with tnuc007rut_bc__dashboards and an empty outer array, so none of
      // this class's buffers is registered with it.
      pr_dashboards = new DataStoreProvider(context, new tnuc007rut_bc__dashboards(),
         new Object[][] {
         }
      );
      // pr_logs is built the same way, with tnuc007rut_bc__logs and an empty outer array, so no
      // buffer is registered with it either.
      pr_logs = new DataStoreProvider(context, new tnuc007rut_bc__logs(),
         new Object[][] {
         }
      );
      // pr_default gets an outer array of 67 entries, where entry k holds the buffers whose names
      // end in k + 2 after BC0012. BC00122 is entry 0, BC001216 is entry 14 and BC001268 is entry
      // 66. Eighteen entries are empty, in six runs of three covering BC001218 to 20, 40 to 42, 46
      // to 48, 52 to 54, 58 to 60 and 64 to 66, and they hold those places for the entries after
      // them. Adding or removing an entry shifts every later one, so the list order has to stay in
      // step with the numbers in the names.
      pr_default = new DataStoreProvider(context, new tnuc007rut_bc__default(),
         new Object[][]{new Object[] {BC00122_A156EmpRuc, BC00122_A2195EmpSolStatus, BC00122_A2196EmpSolDtaInativacao, BC00122_A2188SolSequencial
         }
         , new Object[] {BC00123_A156EmpRuc, BC00123_A2195EmpSolStatus, BC00123_A2196EmpSolDtaInativacao, BC00123_A2188SolSequencial
         }
         , new Object[] {BC00124_A2189SolNomSoftware
         }
         , new Object[] {BC00125_A156EmpRuc, BC00125_A2000EmpInfTipo, BC00125_A2001EmpInfEnviar, BC00125_A2002EmpInfDatUltimo, BC00125_n2002EmpInfDatUltimo
         }
         , new Object[] {BC00126_A156EmpRuc, BC00126_A2000EmpInfTipo, BC00126_A2001EmpInfEnviar, BC00126_A2002EmpInfDatUltimo, BC00126_n2002EmpInfDatUltimo
         }
         , new Object[] {BC00127_A156EmpRuc, BC00127_A1270EmpNotAcao, BC00127_A1271EmpNotModo, BC00127_A2301EmpNotSuporteLink, BC00127_n2301EmpNotSuporteLink
         }
         , new Object[] {BC00128_A156EmpRuc, BC00128_A1270EmpNotAcao, BC00128_A1271EmpNotModo, BC00128_A2301EmpNotSuporteLink, BC00128_n2301EmpNotSuporteLink
         }
         , new Object[] {BC00129_A156EmpRuc, BC00129_A1364EmpTarTipo, BC00129_A1365EmpTarStatus, BC00129_A1559EmpTarDataInicio, BC00129_n1559EmpTarDataInicio, BC00129_A1565EmpTarQtdIntentos, BC00129_n1565EmpTarQtdIntentos
         }
         , new Object[] {BC001210_A156EmpRuc, BC001210_A1364EmpTarTipo, BC001210_A1365EmpTarStatus, BC001210_A1559EmpTarDataInicio, BC001210_n1559EmpTarDataInicio, BC001210_A1565EmpTarQtdIntentos, BC001210_n1565EmpTarQtdIntentos
         }
         , new Object[] {BC001211_A156EmpRuc, BC001211_A2623EmpLimCAETipoCFE, BC001211_A2624EmpLimCAEValor
         }
         , new Object[] {BC001212_A156EmpRuc, BC001212_A2623EmpLimCAETipoCFE, BC001212_A2624EmpLimCAEValor
         }
         , new Object[] {BC001213_A156EmpRuc, BC001213_A810EmpRazSocial, BC001213_A276EmpResNumero, BC001213_n276EmpResNumero, BC001213_A1558EmpResMes, BC001213_n1558EmpResMes, BC001213_A1987EmpEmlTplPDFRecibo, BC001213_n1987EmpEmlTplPDFRecibo, BC001213_A1988EmpEmlTplXMLPDFRecibo, BC001213_n1988EmpEmlTplXMLPDFRecibo,
         BC001213_A277EmpResAno, BC001213_n277EmpResAno, BC001213_A1989EmpEmlAssXMLPDFRecibo, BC001213_n1989EmpEmlAssXMLPDFRecibo, BC001213_A1990EmpEmlAssPDFRecibo, BC001213_n1990EmpEmlAssPDFRecibo, BC001213_A1064RutResFchHorCambiado, BC001213_n1064RutResFchHorCambiado, BC001213_A1991EmpEmlTplXMLRecibo, BC001213_n1991EmpEmlTplXMLRecibo,
         BC001213_A1992EmpEmlAssXMLRecibo, BC001213_n1992EmpEmlAssXMLRecibo, BC001213_A161EmpEmailUser, BC001213_n161EmpEmailUser, BC001213_A167EmpEmailRemetente, BC001213_n167EmpEmailRemetente, BC001213_A162EmpEmailSenha, BC001213_n162EmpEmailSenha, BC001213_A163EmpEmailHost, BC001213_n163EmpEmailHost,
         BC001213_A164EmpEmailSSL, BC001213_n164EmpEmailSSL, BC001213_A165EmpEmailAutentica, BC001213_n165EmpEmailAutentica, BC001213_A2327EmpEmailAutenticaServer, BC001213_n2327EmpEmailAutenticaServer, BC001213_A166EmpEmailPort, BC001213_n166EmpEmailPort, BC001213_A981EmpEmailTimeout, BC001213_A979EmpEmailArchivos,
         BC001213_n979EmpEmailArchivos, BC001213_A1941EmpEmailEstado, BC001213_A1942EmpEmailIsGoogle, BC001213_A1943EmpEmailIsOAuth, BC001213_A1971EmpEmailAuthContaSeq, BC001213_n1971EmpEmailAuthContaSeq, BC001213_A869EmpEmailResponsavelRUT, BC001213_n869EmpEmailResponsavelRUT, BC001213_A459EmpEmlEntUser, BC001213_n459EmpEmlEntUser,
         BC001213_A460EmpEmlEntSenha, BC001213_n460EmpEmlEntSenha, BC001213_A461EmpEmlEntHost, BC001213_n461EmpEmlEntHost, BC001213_A464EmpEmlEntPort, BC001213_n464EmpEmlEntPort, BC001213_A462EmpEmlEntSSL, BC001213_n462EmpEmlEntSSL, BC001213_A980EmpEmlEntAuthMethod, BC001213_A2089EmpEmlEntMailKitAuth,
         BC001213_n2089EmpEmlEntMailKitAuth, BC001213_A463EmpEmlEntAutentica, BC001213_n463EmpEmlEntAutentica, BC001213_A974EmpEmlEntGravar, BC001213_n974EmpEmlEntGravar, BC001213_A975EmpEmlEntDirGravar, BC001213_n975EmpEmlEntDirGravar, BC001213_A1947EmpEmlEstado, BC001213_A1948EmpEmlIsGoogle, BC001213_A1949EmpEmlIsOAuth,
         BC001213_A1970EmpEmlAuthContaSeq, BC001213_n1970EmpEmlAuthContaSeq, BC001213_A562EmpGirMonEmissor, BC001213_n562EmpGirMonEmissor, BC001213_A997RutWebSincronizar, BC001213_A1175EmpSite, BC001213_A1284EmpVldNumReferencia, BC001213_A1256EmpEmlAssCFEEntEmpresas, BC001213_n1256EmpEmlAssCFEEntEmpresas, BC001213_A1257EmpEmlTplCFEEntEmpresas,
         BC001213_n1257EmpEmlTplCFEEntEmpresas, BC001213_A1258EmpEmlAssCFERepImpresa, BC001213_n1258EmpEmlAssCFERepImpresa, BC001213_A1259EmpEmlTplCFERepImpresa, BC001213_n1259EmpEmlTplCFERepImpresa, BC001213_A1260EmpEmlAssCFEXMLPDF, BC001213_n1260EmpEmlAssCFEXMLPDF, BC001213_A1261EmpEmlTplCFEXMLPDF, BC001213_n1261EmpEmlTplCFEXMLPDF, BC001213_A1262EmpEmlAssAcsRecibo,
         BC001213_n1262EmpEmlAssAcsRecibo, BC001213_A1263EmpEmlTplAcsRecibo, BC001213_n1263EmpEmlTplAcsRecibo, BC001213_A1264EmpEmlAssAceptacion, BC001213_n1264EmpEmlAssAceptacion, BC001213_A1265EmpEmlTplAceptacion, BC001213_n1265EmpEmlTplAceptacion, BC001213_A1266EmpEmlAssAnulacion, BC001213_n1266EmpEmlAssAnulacion, BC001213_A1267EmpEmlTplAnulacion,
         BC001213_n1267EmpEmlTplAnulacion, BC001213_A1286EmpStatus, BC001213_A1363EmpCFERecConfirmacao, BC001213_n1363EmpCFERecConfirmacao, BC001213_A1433EmpEmlQtdDownload, BC001213_n1433EmpEmlQtdDownload, BC001213_A1500EmpContriExonerado, BC001213_n1500EmpContriExonerado, BC001213_A1501EmpNormaExoneracion, BC001213_n1501EmpNormaExoneracion,
         BC001213_A1507EmpIvaAlDia, BC001213_n1507EmpIvaAlDia, BC001213_A1518EmpVOCChave, BC001213_n1518EmpVOCChave, BC001213_A1522EmpVerDados, BC001213_n1522EmpVerDados, BC001213_A1863EmpResDia, BC001213_n1863EmpResDia, BC001213_A1908EmpRutMigradoInHouse, BC001213_n1908EmpRutMigradoInHouse,
         BC001213_A1930EmpEmisionDigitacion, BC001213_A1931EmpEmisionWS, BC001213_A1932EmpEmisionConector, BC001213_A1933EmpEmisionBD, BC001213_A2103EmpEmailNombreRemetente, BC001213_n2103EmpEmailNombreRemetente, BC001213_A2294EmpNotificaOtroCAE, BC001213_n2294EmpNotificaOtroCAE, BC001213_A2298EmpDorraviaMailNomeEmitente, BC001213_n2298EmpDorraviaMailNomeEmitente,
         BC001213_A2361EmpInterEnvEmail, BC001213_n2361EmpInterEnvEmail, BC001213_A240EmpEsqCodigo, BC001213_n240EmpEsqCodigo
         }
         , new Object[] {BC001214_A156EmpRuc, BC001214_A810EmpRazSocial, BC001214_A276EmpResNumero, BC001214_n276EmpResNumero, BC001214_A1558EmpResMes, BC001214_n1558EmpResMes, BC001214_A1987EmpEmlTplPDFRecibo, BC001214_n1987EmpEmlTplPDFRecibo, BC001214_A1988EmpEmlTplXMLPDFRecibo, BC001214_n1988EmpEmlTplXMLPDFRecibo,
         BC001214_A277EmpResAno, BC001214_n277EmpResAno, BC001214_A1989EmpEmlAssXMLPDFRecibo, BC001214_n1989EmpEmlAssXMLPDFRecibo, BC001214_A1990EmpEmlAssPDFRecibo, BC001214_n1990EmpEmlAssPDFRecibo, BC001214_A1064RutResFchHorCambiado, BC001214_n1064RutResFchHorCambiado, BC001214_A1991EmpEmlTplXMLRecibo, BC001214_n1991EmpEmlTplXMLRecibo,
         BC001214_A1992EmpEmlAssXMLRecibo, BC001214_n1992EmpEmlAssXMLRecibo, BC001214_A161EmpEmailUser, BC001214_n161EmpEmailUser, BC001214_A167EmpEmailRemetente, BC001214_n167EmpEmailRemetente, BC001214_A162EmpEmailSenha, BC001214_n162EmpEmailSenha, BC001214_A163EmpEmailHost, BC001214_n163EmpEmailHost,
         BC001214_A164EmpEmailSSL, BC001214_n164EmpEmailSSL, BC001214_A165EmpEmailAutentica, BC001214_n165EmpEmailAutentica, BC001214_A2327EmpEmailAutenticaServer, BC001214_n2327EmpEmailAutenticaServer, BC001214_A166EmpEmailPort, BC001214_n166EmpEmailPort, BC001214_A981EmpEmailTimeout, BC001214_A979EmpEmailArchivos,
         BC001214_n979EmpEmailArchivos, BC001214_A1941EmpEmailEstado, BC001214_A1942EmpEmailIsGoogle, BC001214_A1943EmpEmailIsOAuth, BC001214_A1971EmpEmailAuthContaSeq, BC001214_n1971EmpEmailAuthContaSeq, BC001214_A869EmpEmailResponsavelRUT, BC001214_n869EmpEmailResponsavelRUT, BC001214_A459EmpEmlEntUser, BC001214_n459EmpEmlEntUser,
         BC001214_A460EmpEmlEntSenha, BC001214_n460EmpEmlEntSenha, BC001214_A461EmpEmlEntHost, BC001214_n461EmpEmlEntHost, BC001214_A464EmpEmlEntPort, BC001214_n464EmpEmlEntPort, BC001214_A462EmpEmlEntSSL, BC001214_n462EmpEmlEntSSL, BC001214_A980EmpEmlEntAuthMethod, BC001214_A2089EmpEmlEntMailKitAuth,
         BC001214_n2089EmpEmlEntMailKitAuth, BC001214_A463EmpEmlEntAutentica, BC001214_n463EmpEmlEntAutentica, BC001214_A974EmpEmlEntGravar, BC001214_n974EmpEmlEntGravar, BC001214_A975EmpEmlEntDirGravar, BC001214_n975EmpEmlEntDirGravar, BC001214_A1947EmpEmlEstado, BC001214_A1948EmpEmlIsGoogle, BC001214_A1949EmpEmlIsOAuth,
         BC001214_A1970EmpEmlAuthContaSeq, BC001214_n1970EmpEmlAuthContaSeq, BC001214_A562EmpGirMonEmissor, BC001214_n562EmpGirMonEmissor, BC001214_A997RutWebSincronizar, BC001214_A1175EmpSite, BC001214_A1284EmpVldNumReferencia, BC001214_A1256EmpEmlAssCFEEntEmpresas, BC001214_n1256EmpEmlAssCFEEntEmpresas, BC001214_A1257EmpEmlTplCFEEntEmpresas,
         BC001214_n1257EmpEmlTplCFEEntEmpresas, BC001214_A1258EmpEmlAssCFERepImpresa, BC001214_n1258EmpEmlAssCFERepImpresa, BC001214_A1259EmpEmlTplCFERepImpresa, BC001214_n1259EmpEmlTplCFERepImpresa, BC001214_A1260EmpEmlAssCFEXMLPDF, BC001214_n1260EmpEmlAssCFEXMLPDF, BC001214_A1261EmpEmlTplCFEXMLPDF, BC001214_n1261EmpEmlTplCFEXMLPDF, BC001214_A1262EmpEmlAssAcsRecibo,
         BC001214_n1262EmpEmlAssAcsRecibo, BC001214_A1263EmpEmlTplAcsRecibo, BC001214_n1263EmpEmlTplAcsRecibo, BC001214_A1264EmpEmlAssAceptacion, BC001214_n1264EmpEmlAssAceptacion, BC001214_A1265EmpEmlTplAceptacion, BC001214_n1265EmpEmlTplAceptacion, BC001214_A1266EmpEmlAssAnulacion, BC001214_n1266EmpEmlAssAnulacion, BC001214_A1267EmpEmlTplAnulacion,
         BC001214_n1267EmpEmlTplAnulacion, BC001214_A1286EmpStatus, BC001214_A1363EmpCFERecConfirmacao, BC001214_n1363EmpCFERecConfirmacao, BC001214_A1433EmpEmlQtdDownload, BC001214_n1433EmpEmlQtdDownload, BC001214_A1500EmpContriExonerado, BC001214_n1500EmpContriExonerado, BC001214_A1501EmpNormaExoneracion, BC001214_n1501EmpNormaExoneracion,
         BC001214_A1507EmpIvaAlDia, BC001214_n1507EmpIvaAlDia, BC001214_A1518EmpVOCChave, BC001214_n1518EmpVOCChave, BC001214_A1522EmpVerDados, BC001214_n1522EmpVerDados, BC001214_A1863EmpResDia, BC001214_n1863EmpResDia, BC001214_A1908EmpRutMigradoInHouse, BC001214_n1908EmpRutMigradoInHouse,
         BC001214_A1930EmpEmisionDigitacion, BC001214_A1931EmpEmisionWS, BC001214_A1932EmpEmisionConector, BC001214_A1933EmpEmisionBD, BC001214_A2103EmpEmailNombreRemetente, BC001214_n2103EmpEmailNombreRemetente, BC001214_A2294EmpNotificaOtroCAE, BC001214_n2294EmpNotificaOtroCAE, BC001214_A2298EmpDorraviaMailNomeEmitente, BC001214_n2298EmpDorraviaMailNomeEmitente,
         BC001214_A2361EmpInterEnvEmail, BC001214_n2361EmpInterEnvEmail, BC001214_A240EmpEsqCodigo, BC001214_n240EmpEsqCodigo
         }
         , new Object[] {BC001215_A456EmpEsqVerCFE, BC001215_A255EmpEsqWsvCodigo
         }
         , new Object[] {BC001216_A156EmpRuc, BC001216_A810EmpRazSocial, BC001216_A276EmpResNumero, BC001216_n276EmpResNumero, BC001216_A1558EmpResMes, BC001216_n1558EmpResMes, BC001216_A1987EmpEmlTplPDFRecibo, BC001216_n1987EmpEmlTplPDFRecibo, BC001216_A1988EmpEmlTplXMLPDFRecibo, BC001216_n1988EmpEmlTplXMLPDFRecibo,
         BC001216_A277EmpResAno, BC001216_n277EmpResAno, BC001216_A1989EmpEmlAssXMLPDFRecibo, BC001216_n1989EmpEmlAssXMLPDFRecibo, BC001216_A1990EmpEmlAssPDFRecibo, BC001216_n1990EmpEmlAssPDFRecibo, BC001216_A1064RutResFchHorCambiado, BC001216_n1064RutResFchHorCambiado, BC001216_A1991EmpEmlTplXMLRecibo, BC001216_n1991EmpEmlTplXMLRecibo,
         BC001216_A1992EmpEmlAssXMLRecibo, BC001216_n1992EmpEmlAssXMLRecibo, BC001216_A161EmpEmailUser, BC001216_n161EmpEmailUser, BC001216_A167EmpEmailRemetente, BC001216_n167EmpEmailRemetente, BC001216_A162EmpEmailSenha, BC001216_n162EmpEmailSenha, BC001216_A163EmpEmailHost, BC001216_n163EmpEmailHost,
         BC001216_A164EmpEmailSSL, BC001216_n164EmpEmailSSL, BC001216_A165EmpEmailAutentica, BC001216_n165EmpEmailAutentica, BC001216_A2327EmpEmailAutenticaServer, BC001216_n2327EmpEmailAutenticaServer, BC001216_A166EmpEmailPort, BC001216_n166EmpEmailPort, BC001216_A981EmpEmailTimeout, BC001216_A979EmpEmailArchivos,
         BC001216_n979EmpEmailArchivos, BC001216_A1941EmpEmailEstado, BC001216_A1942EmpEmailIsGoogle, BC001216_A1943EmpEmailIsOAuth, BC001216_A1971EmpEmailAuthContaSeq, BC001216_n1971EmpEmailAuthContaSeq, BC001216_A869EmpEmailResponsavelRUT, BC001216_n869EmpEmailResponsavelRUT, BC001216_A459EmpEmlEntUser, BC001216_n459EmpEmlEntUser,
         BC001216_A460EmpEmlEntSenha, BC001216_n460EmpEmlEntSenha, BC001216_A461EmpEmlEntHost, BC001216_n461EmpEmlEntHost, BC001216_A464EmpEmlEntPort, BC001216_n464EmpEmlEntPort, BC001216_A462EmpEmlEntSSL, BC001216_n462EmpEmlEntSSL, BC001216_A980EmpEmlEntAuthMethod, BC001216_A2089EmpEmlEntMailKitAuth,
         BC001216_n2089EmpEmlEntMailKitAuth, BC001216_A463EmpEmlEntAutentica, BC001216_n463EmpEmlEntAutentica, BC001216_A974EmpEmlEntGravar, BC001216_n974EmpEmlEntGravar, BC001216_A975EmpEmlEntDirGravar, BC001216_n975EmpEmlEntDirGravar, BC001216_A1947EmpEmlEstado, BC001216_A1948EmpEmlIsGoogle, BC001216_A1949EmpEmlIsOAuth,
         BC001216_A1970EmpEmlAuthContaSeq, BC001216_n1970EmpEmlAuthContaSeq, BC001216_A562EmpGirMonEmissor, BC001216_n562EmpGirMonEmissor, BC001216_A456EmpEsqVerCFE, BC001216_A997RutWebSincronizar, BC001216_A1175EmpSite, BC001216_A1284EmpVldNumReferencia, BC001216_A1256EmpEmlAssCFEEntEmpresas, BC001216_n1256EmpEmlAssCFEEntEmpresas,
         BC001216_A1257EmpEmlTplCFEEntEmpresas, BC001216_n1257EmpEmlTplCFEEntEmpresas, BC001216_A1258EmpEmlAssCFERepImpresa, BC001216_n1258EmpEmlAssCFERepImpresa, BC001216_A1259EmpEmlTplCFERepImpresa, BC001216_n1259EmpEmlTplCFERepImpresa, BC001216_A1260EmpEmlAssCFEXMLPDF, BC001216_n1260EmpEmlAssCFEXMLPDF, BC001216_A1261EmpEmlTplCFEXMLPDF, BC001216_n1261EmpEmlTplCFEXMLPDF,
         BC001216_A1262EmpEmlAssAcsRecibo, BC001216_n1262EmpEmlAssAcsRecibo, BC001216_A1263EmpEmlTplAcsRecibo, BC001216_n1263EmpEmlTplAcsRecibo, BC001216_A1264EmpEmlAssAceptacion, BC001216_n1264EmpEmlAssAceptacion, BC001216_A1265EmpEmlTplAceptacion, BC001216_n1265EmpEmlTplAceptacion, BC001216_A1266EmpEmlAssAnulacion, BC001216_n1266EmpEmlAssAnulacion,
         BC001216_A1267EmpEmlTplAnulacion, BC001216_n1267EmpEmlTplAnulacion, BC001216_A1286EmpStatus, BC001216_A1363EmpCFERecConfirmacao, BC001216_n1363EmpCFERecConfirmacao, BC001216_A1433EmpEmlQtdDownload, BC001216_n1433EmpEmlQtdDownload, BC001216_A1500EmpContriExonerado, BC001216_n1500EmpContriExonerado, BC001216_A1501EmpNormaExoneracion,
         BC001216_n1501EmpNormaExoneracion, BC001216_A1507EmpIvaAlDia, BC001216_n1507EmpIvaAlDia, BC001216_A1518EmpVOCChave, BC001216_n1518EmpVOCChave, BC001216_A1522EmpVerDados, BC001216_n1522EmpVerDados, BC001216_A1863EmpResDia, BC001216_n1863EmpResDia, BC001216_A1908EmpRutMigradoInHouse,
         BC001216_n1908EmpRutMigradoInHouse, BC001216_A1930EmpEmisionDigitacion, BC001216_A1931EmpEmisionWS, BC001216_A1932EmpEmisionConector, BC001216_A1933EmpEmisionBD, BC001216_A2103EmpEmailNombreRemetente, BC001216_n2103EmpEmailNombreRemetente, BC001216_A2294EmpNotificaOtroCAE, BC001216_n2294EmpNotificaOtroCAE, BC001216_A2298EmpDorraviaMailNomeEmitente,
         BC001216_n2298EmpDorraviaMailNomeEmitente, BC001216_A2361EmpInterEnvEmail, BC001216_n2361EmpInterEnvEmail, BC001216_A240EmpEsqCodigo, BC001216_n240EmpEsqCodigo, BC001216_A255EmpEsqWsvCodigo
         }
         , new Object[] {BC001217_A156EmpRuc
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {BC001221_A456EmpEsqVerCFE, BC001221_A255EmpEsqWsvCodigo
         }
         , new Object[] {BC001222_A1461ReqGUID
         }
         , new Object[] {BC001223_A1EmpCodigo, BC001223_A846FilSequencial
         }
         , new Object[] {BC001224_A193RepCodigo, BC001224_A194RepTipo
         }
         , new Object[] {BC001225_A202LogSequencial
         }
         , new Object[] {BC001226_A1961AuthIDCodigo
         }
         , new Object[] {BC001227_A1EmpCodigo
         }
         , new Object[] {BC001228_A156EmpRuc, BC001228_A1922ModCFECod
         }
         , new Object[] {BC001229_A156EmpRuc, BC001229_A1482PrmCodigo
         }
         , new Object[] {BC001230_A156EmpRuc, BC001230_A282EntRutEmi, BC001230_A284EntTipo, BC001230_A285EntSerie, BC001230_A286EntNumero
         }
         , new Object[] {BC001231_A156EmpRuc, BC001231_A1121CadMndCodigo
         }
         , new Object[] {BC001232_A156EmpRuc, BC001232_A1016WebXMLTipo, BC001232_A1017WebXMLCodigo
         }
         , new Object[] {BC001233_A156EmpRuc, BC001233_A541CadIteCodigo
         }
         , new Object[] {BC001234_A156EmpRuc, BC001234_A531CadRcpCodigo
         }
         , new Object[] {BC001235_A156EmpRuc, BC001235_A173CerSequencial
         }
         , new Object[] {BC001236_A156EmpRuc, BC001236_A8PerCodigo
         }
         , new Object[] {BC001237_A156EmpRuc, BC001237_A810EmpRazSocial, BC001237_A276EmpResNumero, BC001237_n276EmpResNumero, BC001237_A1558EmpResMes, BC001237_n1558EmpResMes, BC001237_A1987EmpEmlTplPDFRecibo, BC001237_n1987EmpEmlTplPDFRecibo, BC001237_A1988EmpEmlTplXMLPDFRecibo, BC001237_n1988EmpEmlTplXMLPDFRecibo,
         BC001237_A277EmpResAno, BC001237_n277EmpResAno, BC001237_A1989EmpEmlAssXMLPDFRecibo, BC001237_n1989EmpEmlAssXMLPDFRecibo, BC001237_A1990EmpEmlAssPDFRecibo, BC001237_n1990EmpEmlAssPDFRecibo, BC001237_A1064RutResFchHorCambiado, BC001237_n1064RutResFchHorCambiado, BC001237_A1991EmpEmlTplXMLRecibo, BC001237_n1991EmpEmlTplXMLRecibo,
         BC001237_A1992EmpEmlAssXMLRecibo, BC001237_n1992EmpEmlAssXMLRecibo, BC001237_A161EmpEmailUser, BC001237_n161EmpEmailUser, BC001237_A167EmpEmailRemetente, BC001237_n167EmpEmailRemetente, BC001237_A162EmpEmailSenha, BC001237_n162EmpEmailSenha, BC001237_A163EmpEmailHost, BC001237_n163EmpEmailHost,
         BC001237_A164EmpEmailSSL, BC001237_n164EmpEmailSSL, BC001237_A165EmpEmailAutentica, BC001237_n165EmpEmailAutentica, BC001237_A2327EmpEmailAutenticaServer, BC001237_n2327EmpEmailAutenticaServer, BC001237_A166EmpEmailPort, BC001237_n166EmpEmailPort, BC001237_A981EmpEmailTimeout, BC001237_A979EmpEmailArchivos,
         BC001237_n979EmpEmailArchivos, BC001237_A1941EmpEmailEstado, BC001237_A1942EmpEmailIsGoogle, BC001237_A1943EmpEmailIsOAuth, BC001237_A1971EmpEmailAuthContaSeq, BC001237_n1971EmpEmailAuthContaSeq, BC001237_A869EmpEmailResponsavelRUT, BC001237_n869EmpEmailResponsavelRUT, BC001237_A459EmpEmlEntUser, BC001237_n459EmpEmlEntUser,
         BC001237_A460EmpEmlEntSenha, BC001237_n460EmpEmlEntSenha, BC001237_A461EmpEmlEntHost, BC001237_n461EmpEmlEntHost, BC001237_A464EmpEmlEntPort, BC001237_n464EmpEmlEntPort, BC001237_A462EmpEmlEntSSL, BC001237_n462EmpEmlEntSSL, BC001237_A980EmpEmlEntAuthMethod, BC001237_A2089EmpEmlEntMailKitAuth,
         BC001237_n2089EmpEmlEntMailKitAuth, BC001237_A463EmpEmlEntAutentica, BC001237_n463EmpEmlEntAutentica, BC001237_A974EmpEmlEntGravar, BC001237_n974EmpEmlEntGravar, BC001237_A975EmpEmlEntDirGravar, BC001237_n975EmpEmlEntDirGravar, BC001237_A1947EmpEmlEstado, BC001237_A1948EmpEmlIsGoogle, BC001237_A1949EmpEmlIsOAuth,
         BC001237_A1970EmpEmlAuthContaSeq, BC001237_n1970EmpEmlAuthContaSeq, BC001237_A562EmpGirMonEmissor, BC001237_n562EmpGirMonEmissor, BC001237_A456EmpEsqVerCFE, BC001237_A997RutWebSincronizar, BC001237_A1175EmpSite, BC001237_A1284EmpVldNumReferencia, BC001237_A1256EmpEmlAssCFEEntEmpresas, BC001237_n1256EmpEmlAssCFEEntEmpresas,
         BC001237_A1257EmpEmlTplCFEEntEmpresas, BC001237_n1257EmpEmlTplCFEEntEmpresas, BC001237_A1258EmpEmlAssCFERepImpresa, BC001237_n1258EmpEmlAssCFERepImpresa, BC001237_A1259EmpEmlTplCFERepImpresa, BC001237_n1259EmpEmlTplCFERepImpresa, BC001237_A1260EmpEmlAssCFEXMLPDF, BC001237_n1260EmpEmlAssCFEXMLPDF, BC001237_A1261EmpEmlTplCFEXMLPDF, BC001237_n1261EmpEmlTplCFEXMLPDF,
         BC001237_A1262EmpEmlAssAcsRecibo, BC001237_n1262EmpEmlAssAcsRecibo, BC001237_A1263EmpEmlTplAcsRecibo, BC001237_n1263EmpEmlTplAcsRecibo, BC001237_A1264EmpEmlAssAceptacion, BC001237_n1264EmpEmlAssAceptacion, BC001237_A1265EmpEmlTplAceptacion, BC001237_n1265EmpEmlTplAceptacion, BC001237_A1266EmpEmlAssAnulacion, BC001237_n1266EmpEmlAssAnulacion,
         BC001237_A1267EmpEmlTplAnulacion, BC001237_n1267EmpEmlTplAnulacion, BC001237_A1286EmpStatus, BC001237_A1363EmpCFERecConfirmacao, BC001237_n1363EmpCFERecConfirmacao, BC001237_A1433EmpEmlQtdDownload, BC001237_n1433EmpEmlQtdDownload, BC001237_A1500EmpContriExonerado, BC001237_n1500EmpContriExonerado, BC001237_A1501EmpNormaExoneracion,
         BC001237_n1501EmpNormaExoneracion, BC001237_A1507EmpIvaAlDia, BC001237_n1507EmpIvaAlDia, BC001237_A1518EmpVOCChave, BC001237_n1518EmpVOCChave, BC001237_A1522EmpVerDados, BC001237_n1522EmpVerDados, BC001237_A1863EmpResDia, BC001237_n1863EmpResDia, BC001237_A1908EmpRutMigradoInHouse,
         BC001237_n1908EmpRutMigradoInHouse, BC001237_A1930EmpEmisionDigitacion, BC001237_A1931EmpEmisionWS, BC001237_A1932EmpEmisionConector, BC001237_A1933EmpEmisionBD, BC001237_A2103EmpEmailNombreRemetente, BC001237_n2103EmpEmailNombreRemetente, BC001237_A2294EmpNotificaOtroCAE, BC001237_n2294EmpNotificaOtroCAE, BC001237_A2298EmpDorraviaMailNomeEmitente,
         BC001237_n2298EmpDorraviaMailNomeEmitente, BC001237_A2361EmpInterEnvEmail, BC001237_n2361EmpInterEnvEmail, BC001237_A240EmpEsqCodigo, BC001237_n240EmpEsqCodigo, BC001237_A255EmpEsqWsvCodigo
         }
         , new Object[] {BC001238_A156EmpRuc, BC001238_A2623EmpLimCAETipoCFE, BC001238_A2624EmpLimCAEValor
         }
         , new Object[] {BC001239_A156EmpRuc, BC001239_A2623EmpLimCAETipoCFE
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {BC001243_A156EmpRuc, BC001243_A2623EmpLimCAETipoCFE, BC001243_A2624EmpLimCAEValor
         }
         , new Object[] {BC001244_A156EmpRuc, BC001244_A1364EmpTarTipo, BC001244_A1365EmpTarStatus, BC001244_A1559EmpTarDataInicio, BC001244_n1559EmpTarDataInicio, BC001244_A1565EmpTarQtdIntentos, BC001244_n1565EmpTarQtdIntentos
         }
         , new Object[] {BC001245_A156EmpRuc, BC001245_A1364EmpTarTipo
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {BC001249_A156EmpRuc, BC001249_A1364EmpTarTipo, BC001249_A1365EmpTarStatus, BC001249_A1559EmpTarDataInicio, BC001249_n1559EmpTarDataInicio, BC001249_A1565EmpTarQtdIntentos, BC001249_n1565EmpTarQtdIntentos
         }
         , new Object[] {BC001250_A156EmpRuc, BC001250_A1270EmpNotAcao, BC001250_A1271EmpNotModo, BC001250_A2301EmpNotSuporteLink, BC001250_n2301EmpNotSuporteLink
         }
         , new Object[] {BC001251_A156EmpRuc, BC001251_A1270EmpNotAcao
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {BC001255_A156EmpRuc, BC001255_A1270EmpNotAcao, BC001255_A1271EmpNotModo, BC001255_A2301EmpNotSuporteLink, BC001255_n2301EmpNotSuporteLink
         }
         , new Object[] {BC001256_A156EmpRuc, BC001256_A2000EmpInfTipo, BC001256_A2001EmpInfEnviar, BC001256_A2002EmpInfDatUltimo, BC001256_n2002EmpInfDatUltimo
         }
         , new Object[] {BC001257_A156EmpRuc, BC001257_A2000EmpInfTipo
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {BC001261_A156EmpRuc, BC001261_A2000EmpInfTipo, BC001261_A2001EmpInfEnviar, BC001261_A2002EmpInfDatUltimo, BC001261_n2002EmpInfDatUltimo
         }
         , new Object[] {BC001262_A156EmpRuc, BC001262_A2189SolNomSoftware, BC001262_A2195EmpSolStatus, BC001262_A2196EmpSolDtaInativacao, BC001262_A2188SolSequencial
         }
         , new Object[] {BC001263_A156EmpRuc, BC001263_A2188SolSequencial
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {
         }
         , new Object[] {BC001267_A2189SolNomSoftware
         }
         , new Object[] {BC001268_A156EmpRuc, BC001268_A2189SolNomSoftware, BC001268_A2195EmpSolStatus, BC001268_A2196EmpSolDtaInativacao, BC001268_A2188SolSequencial
         }
         }
      );
      // This is the defaults block. Twenty fields get one value written to their Z, A and i
      // copies, and the n-prefixed flag is set false wherever a field has one. It runs after all
      // the blank starts above. For the eight strings that were also cleared there, such as
      // EmpTarStatus, the default is therefore what remains. If this block ran earlier, those
      // clears would wipe it out.
      Z1365EmpTarStatus = "A";
      A1365EmpTarStatus = "A";
      i1365EmpTarStatus = "A";
      // For a field that has a flag, the flag is set false after each of the three copies is
      // written. The repeated assignments leave it false, the same result as a single one.
      Z2361EmpInterEnvEmail = "S";
      n2361EmpInterEnvEmail = false;
      A2361EmpInterEnvEmail = "S";
      n2361EmpInterEnvEmail = false;
      i2361EmpInterEnvEmail = "S";
      n2361EmpInterEnvEmail = false;
      // EmpResDia, a short, gets 1 in all three copies, with its flag false. It is one of the
      // numeric defaults that, unlike the string ones, had no blank start earlier in the method.
      Z1863EmpResDia = 1;
      n1863EmpResDia = false;
      A1863EmpResDia = 1;
      n1863EmpResDia = false;
      i1863EmpResDia = 1;
      n1863EmpResDia = false;
      // EmpIvaAlDia ends as "S" and EmpContriExonerado, just below, as "N". Both replace the empty
      // strings written at the top of the method, and both have their flags set false.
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
      // EmpStatus, EmpVldNumReferencia and RutWebSincronizar have no n-prefixed flag. For these
      // three, only the Z, A and i copies are written.
      Z1286EmpStatus = 1;
      A1286EmpStatus = 1;
      i1286EmpStatus = 1;
      Z1284EmpVldNumReferencia = "N";
      A1284EmpVldNumReferencia = "N";
      i1284EmpVldNumReferencia = "N";
      // RutWebSincronizar is the only field in this block whose default is true. Every other bool
      // default here is false.
      Z997RutWebSincronizar = true;
      A997RutWebSincronizar = true;
      i997RutWebSincronizar = true;
      // The four bool defaults for EmpEmlIsOAuth, EmpEmlIsGoogle, EmpEmailIsOAuth and
      // EmpEmailIsGoogle are false. That matches the {false} start of their buffers, so field and
      // buffer agree after this method.
      Z1949EmpEmlIsOAuth = false;
      A1949EmpEmlIsOAuth = false;
      i1949EmpEmlIsOAuth = false;
      Z1948EmpEmlIsGoogle = false;
      A1948EmpEmlIsGoogle = false;
      i1948EmpEmlIsGoogle = false;
      // EmpEmlEstado ends as "A", replacing the empty start given to its Z and A copies and to
      // i1947EmpEmlEstado.
      Z1947EmpEmlEstado = "A";
      A1947EmpEmlEstado = "A";
      i1947EmpEmlEstado = "A";
      // EmpEmlEntMailKitAuth gets 0 together with a false flag. Writing the flag even for a zero
      // value keeps it in line with the other flagged fields in this block.
      Z2089EmpEmlEntMailKitAuth = 0;
      n2089EmpEmlEntMailKitAuth = false;
      A2089EmpEmlEntMailKitAuth = 0;
      n2089EmpEmlEntMailKitAuth = false;
      i2089EmpEmlEntMailKitAuth = 0;
      n2089EmpEmlEntMailKitAuth = false;
      // EmpEmlEntAuthMethod gets 2 and has no flag to set. Its buffers start at 0, so right after
      // this method the fields and the buffers differ.
      Z980EmpEmlEntAuthMethod = 2;
      A980EmpEmlEntAuthMethod = 2;
      i980EmpEmlEntAuthMethod = 2;
      Z1943EmpEmailIsOAuth = false;
      A1943EmpEmailIsOAuth = false;
      i1943EmpEmailIsOAuth = false;
      Z1942EmpEmailIsGoogle = false;
      A1942EmpEmailIsGoogle = false;
      i1942EmpEmailIsGoogle = false;
      // EmpEmailEstado ends as "A", matching EmpEmlEstado, and again replaces the empty start of
      // all three copies.
      Z1941EmpEmailEstado = "A";
      A1941EmpEmailEstado = "A";
      i1941EmpEmailEstado = "A";
      // EmpEmailArchivos gets 2 with its flag false, while its buffers still hold 0 from creation.
      Z979EmpEmailArchivos = 2;
      n979EmpEmailArchivos = false;
      A979EmpEmailArchivos = 2;
      n979EmpEmailArchivos = false;
      i979EmpEmailArchivos = 2;
      n979EmpEmailArchivos = false;
      // EmpEmailTimeout gets 60, the largest number among these defaults. It has no flag, matching
      // its flagless buffers.
      Z981EmpEmailTimeout = 60;
      A981EmpEmailTimeout = 60;
      i981EmpEmailTimeout = 60;
      // EmpEmailAutenticaServer ends as "S" with its flag false. It is the last of the eight
      // strings whose empty start this block overrides.
      Z2327EmpEmailAutenticaServer = "S";
      n2327EmpEmailAutenticaServer = false;
      A2327EmpEmailAutenticaServer = "S";
      n2327EmpEmailAutenticaServer = false;
      i2327EmpEmailAutenticaServer = "S";
      n2327EmpEmailAutenticaServer = false;
      // EmpVerDados gets 1 with its flag false. It is the final default, written before the two
      // closing calls.
      Z1522EmpVerDados = 1;
      n1522EmpVerDados = false;
      A1522EmpVerDados = 1;
      n1522EmpVerDados = false;
      i1522EmpVerDados = 1;
      n1522EmpVerDados = false;
      // INITTRN runs only after every buffer, provider and default is in place, so it sees
      // pr_default built and the twenty defaults already written.
      INITTRN();
      // standaloneNotModal is the last step of initialize and runs after INITTRN. Gx_mode is still
      // empty at this point.
      standaloneNotModal();
   }

    }
}
