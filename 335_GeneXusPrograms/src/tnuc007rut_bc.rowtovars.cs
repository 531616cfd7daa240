/*
 * Moves data between business-component objects and the handler's flat field variables, for one
 * main record of type SdtTNUC007RUT and four line types: TareasAgendadas, Notificacoes, Informes
 * and Soluciones. RowToVars100 and each RowToVarsNNN read an object into fields: current values
 * into A-prefixed fields, the object's _Z properties into Z-prefixed fields, and its _N properties
 * into n-prefixed boolean flags. Each VarsToRowNNN does the reverse for one line type, and each
 * KeyVarsToRowNNN copies a single A field into the object. Every method shares Gx_mode and the A,
 * Z, n and nIsMod fields, which hold one row at a time. A line must therefore be written back with
 * VarsToRowNNN before the next RowToVarsNNN of that type overwrites it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Loads the main record so that, afterwards, the A, Z and n fields and Gx_mode describe
      /// obj100 alone. It runs three passes in a fixed order: first the A values, each with its
      /// null flag cleared; then the Z values; then the null flags taken from the object. The flags
      /// get their final values from the third pass, so it has to stay last.
      /// </summary>
      public void RowToVars100( SdtTNUC007RUT obj100 ,
                                int forceLoad )
      {
         Gx_mode = obj100.gxTpr_Mode;
         A810EmpRazSocial = obj100.gxTpr_Emprazsocial;
         A276EmpResNumero = obj100.gxTpr_Empresnumero;
         // Clearing the flag here is only provisional, because the matching line in the last block
         // replaces it with the object's own _N value. A nullable field added to this method needs
         // a line in both places for its flag to follow the object.
         n276EmpResNumero = false;
         A1558EmpResMes = obj100.gxTpr_Empresmes;
         n1558EmpResMes = false;
         A1987EmpEmlTplPDFRecibo = obj100.gxTpr_Empemltplpdfrecibo;
         n1987EmpEmlTplPDFRecibo = false;
         A1988EmpEmlTplXMLPDFRecibo = obj100.gxTpr_Empemltplxmlpdfrecibo;
         n1988EmpEmlTplXMLPDFRecibo = false;
         // The cast narrows to short. If the property yields a wider integer, a value outside
         // -32768 to 32767 does not fit: in the default unchecked context, 40000 would wrap to
         // -25536. The same limit applies to every (short) cast below.
         A277EmpResAno = (short)(obj100.gxTpr_Empresano);
         n277EmpResAno = false;
         A1989EmpEmlAssXMLPDFRecibo = obj100.gxTpr_Empemlassxmlpdfrecibo;
         n1989EmpEmlAssXMLPDFRecibo = false;
         A1990EmpEmlAssPDFRecibo = obj100.gxTpr_Empemlasspdfrecibo;
         n1990EmpEmlAssPDFRecibo = false;
         A1064RutResFchHorCambiado = obj100.gxTpr_Rutresfchhorcambiado;
         n1064RutResFchHorCambiado = false;
         A1991EmpEmlTplXMLRecibo = obj100.gxTpr_Empemltplxmlrecibo;
         n1991EmpEmlTplXMLRecibo = false;
         A1992EmpEmlAssXMLRecibo = obj100.gxTpr_Empemlassxmlrecibo;
         n1992EmpEmlAssXMLRecibo = false;
         A161EmpEmailUser = obj100.gxTpr_Empemailuser;
         n161EmpEmailUser = false;
         A167EmpEmailRemetente = obj100.gxTpr_Empemailremetente;
         n167EmpEmailRemetente = false;
         A162EmpEmailSenha = obj100.gxTpr_Empemailsenha;
         n162EmpEmailSenha = false;
         A163EmpEmailHost = obj100.gxTpr_Empemailhost;
         n163EmpEmailHost = false;
         A164EmpEmailSSL = obj100.gxTpr_Empemailssl;
         n164EmpEmailSSL = false;
         A165EmpEmailAutentica = obj100.gxTpr_Empemailautentica;
         n165EmpEmailAutentica = false;
         A166EmpEmailPort = (short)(obj100.gxTpr_Empemailport);
         n166EmpEmailPort = false;
         A1971EmpEmailAuthContaSeq = (short)(obj100.gxTpr_Empemailauthcontaseq);
         n1971EmpEmailAuthContaSeq = false;
         A869EmpEmailResponsavelRUT = obj100.gxTpr_Empemailresponsavelrut;
         n869EmpEmailResponsavelRUT = false;
         A459EmpEmlEntUser = obj100.gxTpr_Empemlentuser;
         n459EmpEmlEntUser = false;
         A460EmpEmlEntSenha = obj100.gxTpr_Empemlentsenha;
         n460EmpEmlEntSenha = false;
         A461EmpEmlEntHost = obj100.gxTpr_Empemlenthost;
         n461EmpEmlEntHost = false;
         A464EmpEmlEntPort = (short)(obj100.gxTpr_Empemlentport);
         n464EmpEmlEntPort = false;
         A462EmpEmlEntSSL = obj100.gxTpr_Empemlentssl;
         n462EmpEmlEntSSL = false;
         A463EmpEmlEntAutentica = obj100.gxTpr_Empemlentautentica;
         n463EmpEmlEntAutentica = false;
         A974EmpEmlEntGravar = obj100.gxTpr_Empemlentgravar;
         n974EmpEmlEntGravar = false;
         A975EmpEmlEntDirGravar = obj100.gxTpr_Empemlentdirgravar;
         n975EmpEmlEntDirGravar = false;
         A1970EmpEmlAuthContaSeq = (short)(obj100.gxTpr_Empemlauthcontaseq);
         n1970EmpEmlAuthContaSeq = false;
         A562EmpGirMonEmissor = obj100.gxTpr_Empgirmonemissor;
         n562EmpGirMonEmissor = false;
         A240EmpEsqCodigo = obj100.gxTpr_Empesqcodigo;
         n240EmpEsqCodigo = false;
         // Some fields, starting with this one, get no null flag anywhere in this method. Among
         // them are A456EmpEsqVerCFE, A1175EmpSite, A981EmpEmailTimeout, the A1930 to A1933 group
         // and A1286EmpStatus, so their n state is not touched by this call.
         A255EmpEsqWsvCodigo = (short)(obj100.gxTpr_Empesqwsvcodigo);
         A456EmpEsqVerCFE = obj100.gxTpr_Empesqvercfe;
         A1175EmpSite = obj100.gxTpr_Empsite;
         A1256EmpEmlAssCFEEntEmpresas = obj100.gxTpr_Empemlasscfeentempresas;
         n1256EmpEmlAssCFEEntEmpresas = false;
         A1257EmpEmlTplCFEEntEmpresas = obj100.gxTpr_Empemltplcfeentempresas;
         n1257EmpEmlTplCFEEntEmpresas = false;
         A1258EmpEmlAssCFERepImpresa = obj100.gxTpr_Empemlasscferepimpresa;
         n1258EmpEmlAssCFERepImpresa = false;
         A1259EmpEmlTplCFERepImpresa = obj100.gxTpr_Empemltplcferepimpresa;
         n1259EmpEmlTplCFERepImpresa = false;
         A1260EmpEmlAssCFEXMLPDF = obj100.gxTpr_Empemlasscfexmlpdf;
         n1260EmpEmlAssCFEXMLPDF = false;
         A1261EmpEmlTplCFEXMLPDF = obj100.gxTpr_Empemltplcfexmlpdf;
         n1261EmpEmlTplCFEXMLPDF = false;
         A1262EmpEmlAssAcsRecibo = obj100.gxTpr_Empemlassacsrecibo;
         n1262EmpEmlAssAcsRecibo = false;
         A1263EmpEmlTplAcsRecibo = obj100.gxTpr_Empemltplacsrecibo;
         n1263EmpEmlTplAcsRecibo = false;
         A1264EmpEmlAssAceptacion = obj100.gxTpr_Empemlassaceptacion;
         n1264EmpEmlAssAceptacion = false;
         A1265EmpEmlTplAceptacion = obj100.gxTpr_Empemltplaceptacion;
         n1265EmpEmlTplAceptacion = false;
         A1266EmpEmlAssAnulacion = obj100.gxTpr_Empemlassanulacion;
         n1266EmpEmlAssAnulacion = false;
         A1267EmpEmlTplAnulacion = obj100.gxTpr_Empemltplanulacion;
         n1267EmpEmlTplAnulacion = false;
         A1363EmpCFERecConfirmacao = obj100.gxTpr_Empcferecconfirmacao;
         n1363EmpCFERecConfirmacao = false;
         A1433EmpEmlQtdDownload = (short)(obj100.gxTpr_Empemlqtddownload);
         n1433EmpEmlQtdDownload = false;
         A1501EmpNormaExoneracion = obj100.gxTpr_Empnormaexoneracion;
         n1501EmpNormaExoneracion = false;
         A1518EmpVOCChave = obj100.gxTpr_Empvocchave;
         n1518EmpVOCChave = false;
         A1908EmpRutMigradoInHouse = obj100.gxTpr_Emprutmigradoinhouse;
         n1908EmpRutMigradoInHouse = false;
         A1930EmpEmisionDigitacion = obj100.gxTpr_Empemisiondigitacion;
         A1931EmpEmisionWS = obj100.gxTpr_Empemisionws;
         A1932EmpEmisionConector = obj100.gxTpr_Empemisionconector;
         A1933EmpEmisionBD = obj100.gxTpr_Empemisionbd;
         A2103EmpEmailNombreRemetente = obj100.gxTpr_Empemailnombreremetente;
         n2103EmpEmailNombreRemetente = false;
         A981EmpEmailTimeout = (short)(obj100.gxTpr_Empemailtimeout);
         A979EmpEmailArchivos = obj100.gxTpr_Empemailarchivos;
         n979EmpEmailArchivos = false;
         A1941EmpEmailEstado = (obj100.gxTpr_Empemailestado);
         A1942EmpEmailIsGoogle = obj100.gxTpr_Empemailisgoogle;
         A1943EmpEmailIsOAuth = obj100.gxTpr_Empemailisoauth;
         A980EmpEmlEntAuthMethod = (short)(obj100.gxTpr_Empemlentauthmethod);
         A2089EmpEmlEntMailKitAuth = obj100.gxTpr_Empemlentmailkitauth;
         n2089EmpEmlEntMailKitAuth = false;
         A1947EmpEmlEstado = (obj100.gxTpr_Empemlestado);
         A1948EmpEmlIsGoogle = obj100.gxTpr_Empemlisgoogle;
         A1949EmpEmlIsOAuth = obj100.gxTpr_Empemlisoauth;
         A997RutWebSincronizar = obj100.gxTpr_Rutwebsincronizar;
         A1284EmpVldNumReferencia = obj100.gxTpr_Empvldnumreferencia;
         A1286EmpStatus = obj100.gxTpr_Empstatus;
         A1500EmpContriExonerado = obj100.gxTpr_Empcontriexonerado;
         n1500EmpContriExonerado = false;
         A1507EmpIvaAlDia = obj100.gxTpr_Empivaaldia;
         n1507EmpIvaAlDia = false;
         A1522EmpVerDados = obj100.gxTpr_Empverdados;
         n1522EmpVerDados = false;
         A1863EmpResDia = (short)(obj100.gxTpr_Empresdia);
         n1863EmpResDia = false;
         // A156EmpRuc is set with no null flag, neither here nor in the final block.
         A156EmpRuc = obj100.gxTpr_Empruc;
         // The Z block copies each _Z property into a Z field, so each pair holds two values taken
         // from the same object. Not every A field has a partner here: template fields such as
         // A1987EmpEmlTplPDFRecibo, A1991EmpEmlTplXMLRecibo and A1257EmpEmlTplCFEEntEmpresas are
         // loaded only as A values.
         Z156EmpRuc = obj100.gxTpr_Empruc_Z;
         Z810EmpRazSocial = obj100.gxTpr_Emprazsocial_Z;
         Z276EmpResNumero = obj100.gxTpr_Empresnumero_Z;
         Z1558EmpResMes = obj100.gxTpr_Empresmes_Z;
         Z277EmpResAno = (short)(obj100.gxTpr_Empresano_Z);
         Z1989EmpEmlAssXMLPDFRecibo = obj100.gxTpr_Empemlassxmlpdfrecibo_Z;
         Z1990EmpEmlAssPDFRecibo = obj100.gxTpr_Empemlasspdfrecibo_Z;
         Z1064RutResFchHorCambiado = obj100.gxTpr_Rutresfchhorcambiado_Z;
         Z1992EmpEmlAssXMLRecibo = obj100.gxTpr_Empemlassxmlrecibo_Z;
         Z161EmpEmailUser = obj100.gxTpr_Empemailuser_Z;
         Z167EmpEmailRemetente = obj100.gxTpr_Empemailremetente_Z;
         Z162EmpEmailSenha = obj100.gxTpr_Empemailsenha_Z;
         Z163EmpEmailHost = obj100.gxTpr_Empemailhost_Z;
         Z164EmpEmailSSL = obj100.gxTpr_Empemailssl_Z;
         Z165EmpEmailAutentica = obj100.gxTpr_Empemailautentica_Z;
         Z166EmpEmailPort = (short)(obj100.gxTpr_Empemailport_Z);
         Z981EmpEmailTimeout = (short)(obj100.gxTpr_Empemailtimeout_Z);
         Z979EmpEmailArchivos = obj100.gxTpr_Empemailarchivos_Z;
         Z1941EmpEmailEstado = (obj100.gxTpr_Empemailestado_Z);
         Z1942EmpEmailIsGoogle = obj100.gxTpr_Empemailisgoogle_Z;
         Z1943EmpEmailIsOAuth = obj100.gxTpr_Empemailisoauth_Z;
         Z1971EmpEmailAuthContaSeq = (short)(obj100.gxTpr_Empemailauthcontaseq_Z);
         Z869EmpEmailResponsavelRUT = obj100.gxTpr_Empemailresponsavelrut_Z;
         Z459EmpEmlEntUser = obj100.gxTpr_Empemlentuser_Z;
         Z460EmpEmlEntSenha = obj100.gxTpr_Empemlentsenha_Z;
         Z461EmpEmlEntHost = obj100.gxTpr_Empemlenthost_Z;
         Z464EmpEmlEntPort = (short)(obj100.gxTpr_Empemlentport_Z);
         Z462EmpEmlEntSSL = obj100.gxTpr_Empemlentssl_Z;
         Z980EmpEmlEntAuthMethod = (short)(obj100.gxTpr_Empemlentauthmethod_Z);
         Z2089EmpEmlEntMailKitAuth = obj100.gxTpr_Empemlentmailkitauth_Z;
         Z463EmpEmlEntAutentica = obj100.gxTpr_Empemlentautentica_Z;
         Z974EmpEmlEntGravar = obj100.gxTpr_Empemlentgravar_Z;
         Z975EmpEmlEntDirGravar = obj100.gxTpr_Empemlentdirgravar_Z;
         Z1947EmpEmlEstado = (obj100.gxTpr_Empemlestado_Z);
         Z1948EmpEmlIsGoogle = obj100.gxTpr_Empemlisgoogle_Z;
         Z1949EmpEmlIsOAuth = obj100.gxTpr_Empemlisoauth_Z;
         Z1970EmpEmlAuthContaSeq = (short)(obj100.gxTpr_Empemlauthcontaseq_Z);
         Z562EmpGirMonEmissor = obj100.gxTpr_Empgirmonemissor_Z;
         Z240EmpEsqCodigo = obj100.gxTpr_Empesqcodigo_Z;
         Z255EmpEsqWsvCodigo = (short)(obj100.gxTpr_Empesqwsvcodigo_Z);
         Z456EmpEsqVerCFE = obj100.gxTpr_Empesqvercfe_Z;
         Z997RutWebSincronizar = obj100.gxTpr_Rutwebsincronizar_Z;
         Z1175EmpSite = obj100.gxTpr_Empsite_Z;
         Z1284EmpVldNumReferencia = obj100.gxTpr_Empvldnumreferencia_Z;
         Z1256EmpEmlAssCFEEntEmpresas = obj100.gxTpr_Empemlasscfeentempresas_Z;
         Z1258EmpEmlAssCFERepImpresa = obj100.gxTpr_Empemlasscferepimpresa_Z;
         Z1260EmpEmlAssCFEXMLPDF = obj100.gxTpr_Empemlasscfexmlpdf_Z;
         Z1262EmpEmlAssAcsRecibo = obj100.gxTpr_Empemlassacsrecibo_Z;
         Z1264EmpEmlAssAceptacion = obj100.gxTpr_Empemlassaceptacion_Z;
         Z1266EmpEmlAssAnulacion = obj100.gxTpr_Empemlassanulacion_Z;
         Z1286EmpStatus = obj100.gxTpr_Empstatus_Z;
         Z1363EmpCFERecConfirmacao = obj100.gxTpr_Empcferecconfirmacao_Z;
         Z1433EmpEmlQtdDownload = (short)(obj100.gxTpr_Empemlqtddownload_Z);
         Z1500EmpContriExonerado = obj100.gxTpr_Empcontriexonerado_Z;
         Z1501EmpNormaExoneracion = obj100.gxTpr_Empnormaexoneracion_Z;
         Z1507EmpIvaAlDia = obj100.gxTpr_Empivaaldia_Z;
         Z1518EmpVOCChave = obj100.gxTpr_Empvocchave_Z;
         Z1522EmpVerDados = obj100.gxTpr_Empverdados_Z;
         Z1863EmpResDia = (short)(obj100.gxTpr_Empresdia_Z);
         Z1908EmpRutMigradoInHouse = obj100.gxTpr_Emprutmigradoinhouse_Z;
         Z1930EmpEmisionDigitacion = obj100.gxTpr_Empemisiondigitacion_Z;
         Z1931EmpEmisionWS = obj100.gxTpr_Empemisionws_Z;
         Z1932EmpEmisionConector = obj100.gxTpr_Empemisionconector_Z;
         Z1933EmpEmisionBD = obj100.gxTpr_Empemisionbd_Z;
         Z2103EmpEmailNombreRemetente = obj100.gxTpr_Empemailnombreremetente_Z;
         // Null flags are read last so that they override the false written in the first block.
         // Convert.ToBoolean maps zero to false and any other number to true. An _N of 1 leaves
         // n276EmpResNumero true even though it was cleared earlier, while an _N of 0 keeps it
         // false. Moving this block above the A assignments would leave every flag false, whatever
         // the object holds.
         n276EmpResNumero = (bool)(Convert.ToBoolean(obj100.gxTpr_Empresnumero_N));
         n1558EmpResMes = (bool)(Convert.ToBoolean(obj100.gxTpr_Empresmes_N));
         n1987EmpEmlTplPDFRecibo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplpdfrecibo_N));
         n1988EmpEmlTplXMLPDFRecibo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplxmlpdfrecibo_N));
         n277EmpResAno = (bool)(Convert.ToBoolean(obj100.gxTpr_Empresano_N));
         n1989EmpEmlAssXMLPDFRecibo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlassxmlpdfrecibo_N));
         n1990EmpEmlAssPDFRecibo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlasspdfrecibo_N));
         n1064RutResFchHorCambiado = (bool)(Convert.ToBoolean(obj100.gxTpr_Rutresfchhorcambiado_N));
         n1991EmpEmlTplXMLRecibo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplxmlrecibo_N));
         n1992EmpEmlAssXMLRecibo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlassxmlrecibo_N));
         n161EmpEmailUser = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailuser_N));
         n167EmpEmailRemetente = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailremetente_N));
         n162EmpEmailSenha = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailsenha_N));
         n163EmpEmailHost = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailhost_N));
         n164EmpEmailSSL = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailssl_N));
         n165EmpEmailAutentica = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailautentica_N));
         n166EmpEmailPort = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailport_N));
         n979EmpEmailArchivos = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailarchivos_N));
         n1971EmpEmailAuthContaSeq = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailauthcontaseq_N));
         n869EmpEmailResponsavelRUT = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailresponsavelrut_N));
         n459EmpEmlEntUser = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlentuser_N));
         n460EmpEmlEntSenha = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlentsenha_N));
         n461EmpEmlEntHost = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlenthost_N));
         n464EmpEmlEntPort = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlentport_N));
         n462EmpEmlEntSSL = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlentssl_N));
         n2089EmpEmlEntMailKitAuth = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlentmailkitauth_N));
         n463EmpEmlEntAutentica = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlentautentica_N));
         n974EmpEmlEntGravar = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlentgravar_N));
         n975EmpEmlEntDirGravar = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlentdirgravar_N));
         n1970EmpEmlAuthContaSeq = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlauthcontaseq_N));
         n562EmpGirMonEmissor = (bool)(Convert.ToBoolean(obj100.gxTpr_Empgirmonemissor_N));
         n240EmpEsqCodigo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empesqcodigo_N));
         n1256EmpEmlAssCFEEntEmpresas = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlasscfeentempresas_N));
         n1257EmpEmlTplCFEEntEmpresas = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplcfeentempresas_N));
         n1258EmpEmlAssCFERepImpresa = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlasscferepimpresa_N));
         n1259EmpEmlTplCFERepImpresa = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplcferepimpresa_N));
         n1260EmpEmlAssCFEXMLPDF = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlasscfexmlpdf_N));
         n1261EmpEmlTplCFEXMLPDF = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplcfexmlpdf_N));
         n1262EmpEmlAssAcsRecibo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlassacsrecibo_N));
         n1263EmpEmlTplAcsRecibo = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplacsrecibo_N));
         n1264EmpEmlAssAceptacion = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlassaceptacion_N));
         n1265EmpEmlTplAceptacion = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplaceptacion_N));
         n1266EmpEmlAssAnulacion = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlassanulacion_N));
         n1267EmpEmlTplAnulacion = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemltplanulacion_N));
         n1363EmpCFERecConfirmacao = (bool)(Convert.ToBoolean(obj100.gxTpr_Empcferecconfirmacao_N));
         n1433EmpEmlQtdDownload = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemlqtddownload_N));
         n1500EmpContriExonerado = (bool)(Convert.ToBoolean(obj100.gxTpr_Empcontriexonerado_N));
         n1501EmpNormaExoneracion = (bool)(Convert.ToBoolean(obj100.gxTpr_Empnormaexoneracion_N));
         n1507EmpIvaAlDia = (bool)(Convert.ToBoolean(obj100.gxTpr_Empivaaldia_N));
         n1518EmpVOCChave = (bool)(Convert.ToBoolean(obj100.gxTpr_Empvocchave_N));
         n1522EmpVerDados = (bool)(Convert.ToBoolean(obj100.gxTpr_Empverdados_N));
         n1863EmpResDia = (bool)(Convert.ToBoolean(obj100.gxTpr_Empresdia_N));
         n1908EmpRutMigradoInHouse = (bool)(Convert.ToBoolean(obj100.gxTpr_Emprutmigradoinhouse_N));
         n2103EmpEmailNombreRemetente = (bool)(Convert.ToBoolean(obj100.gxTpr_Empemailnombreremetente_N));
         // Gx_mode is read from the same property again, so the method ends with it equal to
         // obj100.gxTpr_Mode.
         Gx_mode = obj100.gxTpr_Mode;
      }

      /// <summary>
      /// Writes the tasks line held in the shared fields into obj185: the A values, the Z values,
      /// the null flags and the modified marker nIsMod_185. The fields hold whichever line was last
      /// loaded by RowToVars185 or set by other code. Calling this after a different line was
      /// loaded writes that other line's data into obj185.
      /// </summary>
      public void VarsToRow185( SdtTNUC007RUT_TareasAgendadas obj185 )
      {
         // Gx_mode is shared with the main record and with every line type, so the line receives
         // whatever mode was set most recently, not necessarily its own.
         obj185.gxTpr_Mode = Gx_mode;
         obj185.gxTpr_Emptardatainicio = A1559EmpTarDataInicio;
         obj185.gxTpr_Emptarqtdintentos = A1565EmpTarQtdIntentos;
         obj185.gxTpr_Emptarstatus = A1365EmpTarStatus;
         obj185.gxTpr_Emptartipo = A1364EmpTarTipo;
         obj185.gxTpr_Emptartipo_Z = Z1364EmpTarTipo;
         obj185.gxTpr_Emptarstatus_Z = Z1365EmpTarStatus;
         obj185.gxTpr_Emptardatainicio_Z = Z1559EmpTarDataInicio;
         obj185.gxTpr_Emptarqtdintentos_Z = Z1565EmpTarQtdIntentos;
         // Only EmpTarDataInicio and EmpTarQtdIntentos carry null flags at this level, and they
         // are stored as numbers. Convert.ToInt16 turns true into 1 and false into 0, and
         // RowToVars185 turns them back with Convert.ToBoolean, so a round trip keeps the flag.
         obj185.gxTpr_Emptardatainicio_N = (short)(Convert.ToInt16(n1559EmpTarDataInicio));
         obj185.gxTpr_Emptarqtdintentos_N = (short)(Convert.ToInt16(n1565EmpTarQtdIntentos));
         // The modified marker is copied as-is from nIsMod_185, which the last RowToVars185 call
         // or other code set.
         obj185.gxTpr_Modified = nIsMod_185;
         return  ;
      }

      /// <summary>
      /// Sets only EmpTarTipo on obj185, from A1364EmpTarTipo. The object's mode, other values, Z
      /// copies, null flags and modified marker are left as they were.
      /// </summary>
      public void KeyVarsToRow185( SdtTNUC007RUT_TareasAgendadas obj185 )
      {
         obj185.gxTpr_Emptartipo = A1364EmpTarTipo;
         return  ;
      }

      /// <summary>
      /// Loads one tasks line into the shared fields, overwriting Gx_mode and whatever line was
      /// there before. As in RowToVars100, each null flag is cleared with its value and then
      /// replaced from the object's _N property, and nIsMod_185 takes the object's modified marker.
      /// </summary>
      public void RowToVars185( SdtTNUC007RUT_TareasAgendadas obj185 ,
                                int forceLoad )
      {
         Gx_mode = obj185.gxTpr_Mode;
         A1559EmpTarDataInicio = obj185.gxTpr_Emptardatainicio;
         n1559EmpTarDataInicio = false;
         // This narrowing cast has the same range limit as the short casts in RowToVars100.
         A1565EmpTarQtdIntentos = (short)(obj185.gxTpr_Emptarqtdintentos);
         n1565EmpTarQtdIntentos = false;
         A1365EmpTarStatus = obj185.gxTpr_Emptarstatus;
         A1364EmpTarTipo = obj185.gxTpr_Emptartipo;
         Z1364EmpTarTipo = obj185.gxTpr_Emptartipo_Z;
         Z1365EmpTarStatus = obj185.gxTpr_Emptarstatus_Z;
         Z1559EmpTarDataInicio = obj185.gxTpr_Emptardatainicio_Z;
         Z1565EmpTarQtdIntentos = (short)(obj185.gxTpr_Emptarqtdintentos_Z);
         // These run after the value assignments so that the object's null state wins: an _N of 1
         // leaves n1559EmpTarDataInicio true.
         n1559EmpTarDataInicio = (bool)(Convert.ToBoolean(obj185.gxTpr_Emptardatainicio_N));
         n1565EmpTarQtdIntentos = (bool)(Convert.ToBoolean(obj185.gxTpr_Emptarqtdintentos_N));
         nIsMod_185 = obj185.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Writes a notifications line back into obj167. This level has no null flags, so only the
      /// mode, the two values, their Z copies and nIsMod_167 are set.
      /// </summary>
      public void VarsToRow167( SdtTNUC007RUT_Notificacoes obj167 )
      {
         obj167.gxTpr_Mode = Gx_mode;
         obj167.gxTpr_Empnotmodo = A1271EmpNotModo;
         obj167.gxTpr_Empnotacao = A1270EmpNotAcao;
         obj167.gxTpr_Empnotacao_Z = Z1270EmpNotAcao;
         obj167.gxTpr_Empnotmodo_Z = Z1271EmpNotModo;
         obj167.gxTpr_Modified = nIsMod_167;
         return  ;
      }

      /// <summary>
      /// Sets only EmpNotAcao, from A1270EmpNotAcao, leaving the rest of obj167 unchanged.
      /// </summary>
      public void KeyVarsToRow167( SdtTNUC007RUT_Notificacoes obj167 )
      {
         obj167.gxTpr_Empnotacao = A1270EmpNotAcao;
         return  ;
      }

      /// <summary>
      /// Loads a notifications line into A1271EmpNotModo, A1270EmpNotAcao and their Z fields,
      /// replaces Gx_mode and takes nIsMod_167 from the object. With no null flags at this level,
      /// there is no second pass.
      /// </summary>
      public void RowToVars167( SdtTNUC007RUT_Notificacoes obj167 ,
                                int forceLoad )
      {
         Gx_mode = obj167.gxTpr_Mode;
         A1271EmpNotModo = obj167.gxTpr_Empnotmodo;
         A1270EmpNotAcao = obj167.gxTpr_Empnotacao;
         Z1270EmpNotAcao = obj167.gxTpr_Empnotacao_Z;
         Z1271EmpNotModo = obj167.gxTpr_Empnotmodo_Z;
         nIsMod_167 = obj167.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Writes a reports line into obj250. EmpInfDatUltimo is the only field at this level with a
      /// null flag, sent as 1 when n2002EmpInfDatUltimo is true and 0 when it is false.
      /// </summary>
      public void VarsToRow250( SdtTNUC007RUT_Informes obj250 )
      {
         obj250.gxTpr_Mode = Gx_mode;
         obj250.gxTpr_Empinfenviar = A2001EmpInfEnviar;
         obj250.gxTpr_Empinfdatultimo = A2002EmpInfDatUltimo;
         obj250.gxTpr_Empinftipo = A2000EmpInfTipo;
         obj250.gxTpr_Empinftipo_Z = Z2000EmpInfTipo;
         obj250.gxTpr_Empinfenviar_Z = Z2001EmpInfEnviar;
         obj250.gxTpr_Empinfdatultimo_Z = Z2002EmpInfDatUltimo;
         obj250.gxTpr_Empinfdatultimo_N = (short)(Convert.ToInt16(n2002EmpInfDatUltimo));
         obj250.gxTpr_Modified = nIsMod_250;
         return  ;
      }

      /// <summary>
      /// Sets only EmpInfTipo on obj250, from A2000EmpInfTipo.
      /// </summary>
      public void KeyVarsToRow250( SdtTNUC007RUT_Informes obj250 )
      {
         obj250.gxTpr_Empinftipo = A2000EmpInfTipo;
         return  ;
      }

      /// <summary>
      /// Loads a reports line into the shared fields and replaces Gx_mode and nIsMod_250 with the
      /// object's values.
      /// </summary>
      public void RowToVars250( SdtTNUC007RUT_Informes obj250 ,
                                int forceLoad )
      {
         Gx_mode = obj250.gxTpr_Mode;
         A2001EmpInfEnviar = obj250.gxTpr_Empinfenviar;
         A2002EmpInfDatUltimo = obj250.gxTpr_Empinfdatultimo;
         // The flag is cleared here and then overwritten from the object's _N value a few lines
         // below, so its final value follows obj250.
         n2002EmpInfDatUltimo = false;
         A2000EmpInfTipo = obj250.gxTpr_Empinftipo;
         Z2000EmpInfTipo = obj250.gxTpr_Empinftipo_Z;
         Z2001EmpInfEnviar = obj250.gxTpr_Empinfenviar_Z;
         Z2002EmpInfDatUltimo = obj250.gxTpr_Empinfdatultimo_Z;
         n2002EmpInfDatUltimo = (bool)(Convert.ToBoolean(obj250.gxTpr_Empinfdatultimo_N));
         nIsMod_250 = obj250.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Writes a solutions line into obj292: the mode, four values, their Z copies and nIsMod_292.
      /// This level has no null flags.
      /// </summary>
      public void VarsToRow292( SdtTNUC007RUT_Soluciones obj292 )
      {
         obj292.gxTpr_Mode = Gx_mode;
         obj292.gxTpr_Solnomsoftware = A2189SolNomSoftware;
         obj292.gxTpr_Empsolstatus = A2195EmpSolStatus;
         obj292.gxTpr_Empsoldtainativacao = A2196EmpSolDtaInativacao;
         obj292.gxTpr_Solsequencial = A2188SolSequencial;
         obj292.gxTpr_Solsequencial_Z = Z2188SolSequencial;
         obj292.gxTpr_Solnomsoftware_Z = Z2189SolNomSoftware;
         obj292.gxTpr_Empsolstatus_Z = Z2195EmpSolStatus;
         obj292.gxTpr_Empsoldtainativacao_Z = Z2196EmpSolDtaInativacao;
         obj292.gxTpr_Modified = nIsMod_292;
         return  ;
      }

      /// <summary>
      /// Sets only SolSequencial, from A2188SolSequencial, leaving the rest of obj292 unchanged.
      /// </summary>
      public void KeyVarsToRow292( SdtTNUC007RUT_Soluciones obj292 )
      {
         obj292.gxTpr_Solsequencial = A2188SolSequencial;
         return  ;
      }

      /// <summary>
      /// Loads a solutions line into the shared fields, replacing Gx_mode and taking nIsMod_292
      /// from the object. No null flags are read at this level.
      /// </summary>
      public void RowToVars292( SdtTNUC007RUT_Soluciones obj292 ,
                                int forceLoad )
      {
         Gx_mode = obj292.gxTpr_Mode;
         A2189SolNomSoftware = obj292.gxTpr_Solnomsoftware;
         A2195EmpSolStatus = obj292.gxTpr_Empsolstatus;
         A2196EmpSolDtaInativacao = obj292.gxTpr_Empsoldtainativacao;
         A2188SolSequencial = obj292.gxTpr_Solsequencial;
         Z2188SolSequencial = obj292.gxTpr_Solsequencial_Z;
         Z2189SolNomSoftware = obj292.gxTpr_Solnomsoftware_Z;
         Z2195EmpSolStatus = obj292.gxTpr_Empsolstatus_Z;
         Z2196EmpSolDtaInativacao = obj292.gxTpr_Empsoldtainativacao_Z;
         nIsMod_292 = obj292.gxTpr_Modified;
         return  ;
      }

	}
}
