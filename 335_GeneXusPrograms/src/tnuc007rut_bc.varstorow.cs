/*
 * Copies the transaction handler's instance fields for one TNUC007RUT record into an SdtTNUC007RUT
 * object passed in by the caller. VarsToRow100 does the full copy from three families of fields.
 * Fields prefixed A go to the plain properties, fields prefixed Z go to the matching _Z
 * properties, and fields prefixed n go to the matching _N properties as short values.
 * KeyVarsToRow100 writes only EmpRuc. Neither method reads from the object or returns anything,
 * and the object ends up holding whatever the fields contained at the moment of the call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Fills obj100 in place, in a fixed sequence: the mode, then the A values, then the Z
		/// values, then the null flags, then the mode again. A null obj100 throws a
		/// NullReferenceException on the first assignment, before any property is written.
		/// Properties that have no line here, such as _N for EmpRuc or EmpRazSocial, keep whatever
		/// value the object already held, so callers should not assume this method resets them.
		/// </summary>
		public void VarsToRow100( SdtTNUC007RUT obj100 )
		{
			obj100.gxTpr_Mode = Gx_mode;
			// Each A field is assigned directly to the property of the same attribute name, with
			// no conversion or validation. Any range or format rules are left to the property
			// setters or to whoever filled the fields.
			obj100.gxTpr_Emprazsocial = A810EmpRazSocial;
			obj100.gxTpr_Empresnumero = A276EmpResNumero;
			obj100.gxTpr_Empresmes = A1558EmpResMes;
			obj100.gxTpr_Empemltplpdfrecibo = A1987EmpEmlTplPDFRecibo;
			obj100.gxTpr_Empemltplxmlpdfrecibo = A1988EmpEmlTplXMLPDFRecibo;
			obj100.gxTpr_Empresano = A277EmpResAno;
			obj100.gxTpr_Empemlassxmlpdfrecibo = A1989EmpEmlAssXMLPDFRecibo;
			obj100.gxTpr_Empemlasspdfrecibo = A1990EmpEmlAssPDFRecibo;
			obj100.gxTpr_Rutresfchhorcambiado = A1064RutResFchHorCambiado;
			obj100.gxTpr_Empemltplxmlrecibo = A1991EmpEmlTplXMLRecibo;
			obj100.gxTpr_Empemlassxmlrecibo = A1992EmpEmlAssXMLRecibo;
			obj100.gxTpr_Empemailuser = A161EmpEmailUser;
			obj100.gxTpr_Empemailremetente = A167EmpEmailRemetente;
			obj100.gxTpr_Empemailsenha = A162EmpEmailSenha;
			obj100.gxTpr_Empemailhost = A163EmpEmailHost;
			obj100.gxTpr_Empemailssl = A164EmpEmailSSL;
			obj100.gxTpr_Empemailautentica = A165EmpEmailAutentica;
			obj100.gxTpr_Empemailport = A166EmpEmailPort;
			obj100.gxTpr_Empemailauthcontaseq = A1971EmpEmailAuthContaSeq;
			obj100.gxTpr_Empemailresponsavelrut = A869EmpEmailResponsavelRUT;
			obj100.gxTpr_Empemlentuser = A459EmpEmlEntUser;
			obj100.gxTpr_Empemlentsenha = A460EmpEmlEntSenha;
			obj100.gxTpr_Empemlenthost = A461EmpEmlEntHost;
			obj100.gxTpr_Empemlentport = A464EmpEmlEntPort;
			obj100.gxTpr_Empemlentssl = A462EmpEmlEntSSL;
			obj100.gxTpr_Empemlentautentica = A463EmpEmlEntAutentica;
			obj100.gxTpr_Empemlentgravar = A974EmpEmlEntGravar;
			obj100.gxTpr_Empemlentdirgravar = A975EmpEmlEntDirGravar;
			obj100.gxTpr_Empemlauthcontaseq = A1970EmpEmlAuthContaSeq;
			obj100.gxTpr_Empgirmonemissor = A562EmpGirMonEmissor;
			obj100.gxTpr_Empesqcodigo = A240EmpEsqCodigo;
			obj100.gxTpr_Empesqwsvcodigo = A255EmpEsqWsvCodigo;
			obj100.gxTpr_Empesqvercfe = A456EmpEsqVerCFE;
			obj100.gxTpr_Empsite = A1175EmpSite;
			obj100.gxTpr_Empemlasscfeentempresas = A1256EmpEmlAssCFEEntEmpresas;
			obj100.gxTpr_Empemltplcfeentempresas = A1257EmpEmlTplCFEEntEmpresas;
			obj100.gxTpr_Empemlasscferepimpresa = A1258EmpEmlAssCFERepImpresa;
			obj100.gxTpr_Empemltplcferepimpresa = A1259EmpEmlTplCFERepImpresa;
			obj100.gxTpr_Empemlasscfexmlpdf = A1260EmpEmlAssCFEXMLPDF;
			obj100.gxTpr_Empemltplcfexmlpdf = A1261EmpEmlTplCFEXMLPDF;
			obj100.gxTpr_Empemlassacsrecibo = A1262EmpEmlAssAcsRecibo;
			obj100.gxTpr_Empemltplacsrecibo = A1263EmpEmlTplAcsRecibo;
			obj100.gxTpr_Empemlassaceptacion = A1264EmpEmlAssAceptacion;
			obj100.gxTpr_Empemltplaceptacion = A1265EmpEmlTplAceptacion;
			obj100.gxTpr_Empemlassanulacion = A1266EmpEmlAssAnulacion;
			obj100.gxTpr_Empemltplanulacion = A1267EmpEmlTplAnulacion;
			obj100.gxTpr_Empcferecconfirmacao = A1363EmpCFERecConfirmacao;
			obj100.gxTpr_Empemlqtddownload = A1433EmpEmlQtdDownload;
			obj100.gxTpr_Empnormaexoneracion = A1501EmpNormaExoneracion;
			obj100.gxTpr_Empvocchave = A1518EmpVOCChave;
			obj100.gxTpr_Emprutmigradoinhouse = A1908EmpRutMigradoInHouse;
			obj100.gxTpr_Empemisiondigitacion = A1930EmpEmisionDigitacion;
			obj100.gxTpr_Empemisionws = A1931EmpEmisionWS;
			obj100.gxTpr_Empemisionconector = A1932EmpEmisionConector;
			obj100.gxTpr_Empemisionbd = A1933EmpEmisionBD;
			obj100.gxTpr_Empemailnombreremetente = A2103EmpEmailNombreRemetente;
			obj100.gxTpr_Empemailtimeout = A981EmpEmailTimeout;
			obj100.gxTpr_Empemailarchivos = A979EmpEmailArchivos;
			obj100.gxTpr_Empemailestado = A1941EmpEmailEstado;
			obj100.gxTpr_Empemailisgoogle = A1942EmpEmailIsGoogle;
			obj100.gxTpr_Empemailisoauth = A1943EmpEmailIsOAuth;
			obj100.gxTpr_Empemlentauthmethod = A980EmpEmlEntAuthMethod;
			obj100.gxTpr_Empemlentmailkitauth = A2089EmpEmlEntMailKitAuth;
			obj100.gxTpr_Empemlestado = A1947EmpEmlEstado;
			obj100.gxTpr_Empemlisgoogle = A1948EmpEmlIsGoogle;
			obj100.gxTpr_Empemlisoauth = A1949EmpEmlIsOAuth;
			obj100.gxTpr_Rutwebsincronizar = A997RutWebSincronizar;
			obj100.gxTpr_Empvldnumreferencia = A1284EmpVldNumReferencia;
			obj100.gxTpr_Empstatus = A1286EmpStatus;
			obj100.gxTpr_Empcontriexonerado = A1500EmpContriExonerado;
			obj100.gxTpr_Empivaaldia = A1507EmpIvaAlDia;
			obj100.gxTpr_Empverdados = A1522EmpVerDados;
			obj100.gxTpr_Empresdia = A1863EmpResDia;
			// EmpRuc is the last A value written in this method. It is also the only value
			// KeyVarsToRow100 copies, so both methods leave the same EmpRuc in the object.
			obj100.gxTpr_Empruc = A156EmpRuc;
			// From here each Z-prefixed field goes to the property with the same name plus _Z. The
			// listing order differs from the A block above, so when adding an attribute, check its
			// coverage by matching names, not positions.
			obj100.gxTpr_Empruc_Z = Z156EmpRuc;
			obj100.gxTpr_Emprazsocial_Z = Z810EmpRazSocial;
			obj100.gxTpr_Empresnumero_Z = Z276EmpResNumero;
			obj100.gxTpr_Empresmes_Z = Z1558EmpResMes;
			obj100.gxTpr_Empresano_Z = Z277EmpResAno;
			obj100.gxTpr_Empemlassxmlpdfrecibo_Z = Z1989EmpEmlAssXMLPDFRecibo;
			obj100.gxTpr_Empemlasspdfrecibo_Z = Z1990EmpEmlAssPDFRecibo;
			obj100.gxTpr_Rutresfchhorcambiado_Z = Z1064RutResFchHorCambiado;
			obj100.gxTpr_Empemlassxmlrecibo_Z = Z1992EmpEmlAssXMLRecibo;
			obj100.gxTpr_Empemailuser_Z = Z161EmpEmailUser;
			obj100.gxTpr_Empemailremetente_Z = Z167EmpEmailRemetente;
			obj100.gxTpr_Empemailsenha_Z = Z162EmpEmailSenha;
			obj100.gxTpr_Empemailhost_Z = Z163EmpEmailHost;
			obj100.gxTpr_Empemailssl_Z = Z164EmpEmailSSL;
			obj100.gxTpr_Empemailautentica_Z = Z165EmpEmailAutentica;
			obj100.gxTpr_Empemailport_Z = Z166EmpEmailPort;
			obj100.gxTpr_Empemailtimeout_Z = Z981EmpEmailTimeout;
			obj100.gxTpr_Empemailarchivos_Z = Z979EmpEmailArchivos;
			obj100.gxTpr_Empemailestado_Z = Z1941EmpEmailEstado;
			obj100.gxTpr_Empemailisgoogle_Z = Z1942EmpEmailIsGoogle;
			obj100.gxTpr_Empemailisoauth_Z = Z1943EmpEmailIsOAuth;
			obj100.gxTpr_Empemailauthcontaseq_Z = Z1971EmpEmailAuthContaSeq;
			obj100.gxTpr_Empemailresponsavelrut_Z = Z869EmpEmailResponsavelRUT;
			obj100.gxTpr_Empemlentuser_Z = Z459EmpEmlEntUser;
			obj100.gxTpr_Empemlentsenha_Z = Z460EmpEmlEntSenha;
			obj100.gxTpr_Empemlenthost_Z = Z461EmpEmlEntHost;
			obj100.gxTpr_Empemlentport_Z = Z464EmpEmlEntPort;
			obj100.gxTpr_Empemlentssl_Z = Z462EmpEmlEntSSL;
			obj100.gxTpr_Empemlentauthmethod_Z = Z980EmpEmlEntAuthMethod;
			obj100.gxTpr_Empemlentmailkitauth_Z = Z2089EmpEmlEntMailKitAuth;
			obj100.gxTpr_Empemlentautentica_Z = Z463EmpEmlEntAutentica;
			obj100.gxTpr_Empemlentgravar_Z = Z974EmpEmlEntGravar;
			obj100.gxTpr_Empemlentdirgravar_Z = Z975EmpEmlEntDirGravar;
			obj100.gxTpr_Empemlestado_Z = Z1947EmpEmlEstado;
			obj100.gxTpr_Empemlisgoogle_Z = Z1948EmpEmlIsGoogle;
			obj100.gxTpr_Empemlisoauth_Z = Z1949EmpEmlIsOAuth;
			obj100.gxTpr_Empemlauthcontaseq_Z = Z1970EmpEmlAuthContaSeq;
			obj100.gxTpr_Empgirmonemissor_Z = Z562EmpGirMonEmissor;
			obj100.gxTpr_Empesqcodigo_Z = Z240EmpEsqCodigo;
			obj100.gxTpr_Empesqwsvcodigo_Z = Z255EmpEsqWsvCodigo;
			obj100.gxTpr_Empesqvercfe_Z = Z456EmpEsqVerCFE;
			obj100.gxTpr_Rutwebsincronizar_Z = Z997RutWebSincronizar;
			obj100.gxTpr_Empsite_Z = Z1175EmpSite;
			obj100.gxTpr_Empvldnumreferencia_Z = Z1284EmpVldNumReferencia;
			obj100.gxTpr_Empemlasscfeentempresas_Z = Z1256EmpEmlAssCFEEntEmpresas;
			obj100.gxTpr_Empemlasscferepimpresa_Z = Z1258EmpEmlAssCFERepImpresa;
			obj100.gxTpr_Empemlasscfexmlpdf_Z = Z1260EmpEmlAssCFEXMLPDF;
			obj100.gxTpr_Empemlassacsrecibo_Z = Z1262EmpEmlAssAcsRecibo;
			obj100.gxTpr_Empemlassaceptacion_Z = Z1264EmpEmlAssAceptacion;
			obj100.gxTpr_Empemlassanulacion_Z = Z1266EmpEmlAssAnulacion;
			obj100.gxTpr_Empstatus_Z = Z1286EmpStatus;
			obj100.gxTpr_Empcferecconfirmacao_Z = Z1363EmpCFERecConfirmacao;
			obj100.gxTpr_Empemlqtddownload_Z = Z1433EmpEmlQtdDownload;
			obj100.gxTpr_Empcontriexonerado_Z = Z1500EmpContriExonerado;
			obj100.gxTpr_Empnormaexoneracion_Z = Z1501EmpNormaExoneracion;
			obj100.gxTpr_Empivaaldia_Z = Z1507EmpIvaAlDia;
			obj100.gxTpr_Empvocchave_Z = Z1518EmpVOCChave;
			obj100.gxTpr_Empverdados_Z = Z1522EmpVerDados;
			obj100.gxTpr_Empresdia_Z = Z1863EmpResDia;
			obj100.gxTpr_Emprutmigradoinhouse_Z = Z1908EmpRutMigradoInHouse;
			obj100.gxTpr_Empemisiondigitacion_Z = Z1930EmpEmisionDigitacion;
			obj100.gxTpr_Empemisionws_Z = Z1931EmpEmisionWS;
			obj100.gxTpr_Empemisionconector_Z = Z1932EmpEmisionConector;
			obj100.gxTpr_Empemisionbd_Z = Z1933EmpEmisionBD;
			obj100.gxTpr_Empemailnombreremetente_Z = Z2103EmpEmailNombreRemetente;
			// Each n flag is passed through Convert.ToInt16 and then cast to short. If the flag is
			// a bool, true gives 1 and false gives 0. For example, n276EmpResNumero set to true
			// stores 1 in Empresnumero_N. If the flag is already a short, its value passes through
			// unchanged.
			obj100.gxTpr_Empresnumero_N = (short)(Convert.ToInt16(n276EmpResNumero));
			obj100.gxTpr_Empresmes_N = (short)(Convert.ToInt16(n1558EmpResMes));
			obj100.gxTpr_Empemltplpdfrecibo_N = (short)(Convert.ToInt16(n1987EmpEmlTplPDFRecibo));
			obj100.gxTpr_Empemltplxmlpdfrecibo_N = (short)(Convert.ToInt16(n1988EmpEmlTplXMLPDFRecibo));
			obj100.gxTpr_Empresano_N = (short)(Convert.ToInt16(n277EmpResAno));
			obj100.gxTpr_Empemlassxmlpdfrecibo_N = (short)(Convert.ToInt16(n1989EmpEmlAssXMLPDFRecibo));
			obj100.gxTpr_Empemlasspdfrecibo_N = (short)(Convert.ToInt16(n1990EmpEmlAssPDFRecibo));
			obj100.gxTpr_Rutresfchhorcambiado_N = (short)(Convert.ToInt16(n1064RutResFchHorCambiado));
			obj100.gxTpr_Empemltplxmlrecibo_N = (short)(Convert.ToInt16(n1991EmpEmlTplXMLRecibo));
			obj100.gxTpr_Empemlassxmlrecibo_N = (short)(Convert.ToInt16(n1992EmpEmlAssXMLRecibo));
			obj100.gxTpr_Empemailuser_N = (short)(Convert.ToInt16(n161EmpEmailUser));
			obj100.gxTpr_Empemailremetente_N = (short)(Convert.ToInt16(n167EmpEmailRemetente));
			obj100.gxTpr_Empemailsenha_N = (short)(Convert.ToInt16(n162EmpEmailSenha));
			obj100.gxTpr_Empemailhost_N = (short)(Convert.ToInt16(n163EmpEmailHost));
			obj100.gxTpr_Empemailssl_N = (short)(Convert.ToInt16(n164EmpEmailSSL));
			obj100.gxTpr_Empemailautentica_N = (short)(Convert.ToInt16(n165EmpEmailAutentica));
			obj100.gxTpr_Empemailport_N = (short)(Convert.ToInt16(n166EmpEmailPort));
			obj100.gxTpr_Empemailarchivos_N = (short)(Convert.ToInt16(n979EmpEmailArchivos));
			obj100.gxTpr_Empemailauthcontaseq_N = (short)(Convert.ToInt16(n1971EmpEmailAuthContaSeq));
			obj100.gxTpr_Empemailresponsavelrut_N = (short)(Convert.ToInt16(n869EmpEmailResponsavelRUT));
			obj100.gxTpr_Empemlentuser_N = (short)(Convert.ToInt16(n459EmpEmlEntUser));
			obj100.gxTpr_Empemlentsenha_N = (short)(Convert.ToInt16(n460EmpEmlEntSenha));
			obj100.gxTpr_Empemlenthost_N = (short)(Convert.ToInt16(n461EmpEmlEntHost));
			obj100.gxTpr_Empemlentport_N = (short)(Convert.ToInt16(n464EmpEmlEntPort));
			obj100.gxTpr_Empemlentssl_N = (short)(Convert.ToInt16(n462EmpEmlEntSSL));
			// The MailKitAuth flag sits here between SSL and Autentica, an order that differs from
			// the A and Z blocks. As with the other blocks, match entries by name.
			obj100.gxTpr_Empemlentmailkitauth_N = (short)(Convert.ToInt16(n2089EmpEmlEntMailKitAuth));
			obj100.gxTpr_Empemlentautentica_N = (short)(Convert.ToInt16(n463EmpEmlEntAutentica));
			obj100.gxTpr_Empemlentgravar_N = (short)(Convert.ToInt16(n974EmpEmlEntGravar));
			obj100.gxTpr_Empemlentdirgravar_N = (short)(Convert.ToInt16(n975EmpEmlEntDirGravar));
			obj100.gxTpr_Empemlauthcontaseq_N = (short)(Convert.ToInt16(n1970EmpEmlAuthContaSeq));
			obj100.gxTpr_Empgirmonemissor_N = (short)(Convert.ToInt16(n562EmpGirMonEmissor));
			obj100.gxTpr_Empesqcodigo_N = (short)(Convert.ToInt16(n240EmpEsqCodigo));
			obj100.gxTpr_Empemlasscfeentempresas_N = (short)(Convert.ToInt16(n1256EmpEmlAssCFEEntEmpresas));
			obj100.gxTpr_Empemltplcfeentempresas_N = (short)(Convert.ToInt16(n1257EmpEmlTplCFEEntEmpresas));
			obj100.gxTpr_Empemlasscferepimpresa_N = (short)(Convert.ToInt16(n1258EmpEmlAssCFERepImpresa));
			obj100.gxTpr_Empemltplcferepimpresa_N = (short)(Convert.ToInt16(n1259EmpEmlTplCFERepImpresa));
			obj100.gxTpr_Empemlasscfexmlpdf_N = (short)(Convert.ToInt16(n1260EmpEmlAssCFEXMLPDF));
			obj100.gxTpr_Empemltplcfexmlpdf_N = (short)(Convert.ToInt16(n1261EmpEmlTplCFEXMLPDF));
			obj100.gxTpr_Empemlassacsrecibo_N = (short)(Convert.ToInt16(n1262EmpEmlAssAcsRecibo));
			obj100.gxTpr_Empemltplacsrecibo_N = (short)(Convert.ToInt16(n1263EmpEmlTplAcsRecibo));
			obj100.gxTpr_Empemlassaceptacion_N = (short)(Convert.ToInt16(n1264EmpEmlAssAceptacion));
			obj100.gxTpr_Empemltplaceptacion_N = (short)(Convert.ToInt16(n1265EmpEmlTplAceptacion));
			obj100.gxTpr_Empemlassanulacion_N = (short)(Convert.ToInt16(n1266EmpEmlAssAnulacion));
			obj100.gxTpr_Empemltplanulacion_N = (short)(Convert.ToInt16(n1267EmpEmlTplAnulacion));
			obj100.gxTpr_Empcferecconfirmacao_N = (short)(Convert.ToInt16(n1363EmpCFERecConfirmacao));
			obj100.gxTpr_Empemlqtddownload_N = (short)(Convert.ToInt16(n1433EmpEmlQtdDownload));
			obj100.gxTpr_Empcontriexonerado_N = (short)(Convert.ToInt16(n1500EmpContriExonerado));
			obj100.gxTpr_Empnormaexoneracion_N = (short)(Convert.ToInt16(n1501EmpNormaExoneracion));
			obj100.gxTpr_Empivaaldia_N = (short)(Convert.ToInt16(n1507EmpIvaAlDia));
			obj100.gxTpr_Empvocchave_N = (short)(Convert.ToInt16(n1518EmpVOCChave));
			obj100.gxTpr_Empverdados_N = (short)(Convert.ToInt16(n1522EmpVerDados));
			obj100.gxTpr_Empresdia_N = (short)(Convert.ToInt16(n1863EmpResDia));
			obj100.gxTpr_Emprutmigradoinhouse_N = (short)(Convert.ToInt16(n1908EmpRutMigradoInHouse));
			obj100.gxTpr_Empemailnombreremetente_N = (short)(Convert.ToInt16(n2103EmpEmailNombreRemetente));
			// This second write makes Gx_mode the last value the object's mode receives in this
			// method, after all the _Z and _N properties have been set.
			obj100.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only A156EmpRuc into obj100.gxTpr_Empruc and touches no other property, no _Z
		/// value and no null flag. A null obj100 throws, just as in VarsToRow100.
		/// </summary>
		public void KeyVarsToRow100( SdtTNUC007RUT obj100 )
		{
			obj100.gxTpr_Empruc = A156EmpRuc;
		}
	}
}
