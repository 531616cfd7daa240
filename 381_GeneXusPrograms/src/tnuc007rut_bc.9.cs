/*
 * Copies values in both directions between the business component's SDT objects and the handler's
 * flat working fields. The RowToVars methods load a row's mode, current values (A fields), old
 * values (Z fields), n flags and, for the level rows, the Modified flag into the handler; the
 * VarsToRow methods write the same sets back onto a row. Level 100 pairs with SdtTNUC007RUT, while
 * 329, 185, 167 and 250 pair with its LimitesCAE, TareasAgendadas, Notificacoes and Informes row
 * types. Gx_mode is a single field shared by every level, so the most recent load or write decides
 * the mode the handler sees. n flags are bools in the handler but numeric _N properties on the
 * SDTs, converted each way.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
	{		
		/// <summary>
		/// Loads the top-level SdtTNUC007RUT into the handler in three passes: current values into
		/// A fields, old values into Z fields, then every n flag from its _N property. Because the
		/// third pass comes last, the n flags end up matching the SDT's _N values, not the false
		/// written during the first pass.
		/// </summary>
		public void RowToVars100(SdtTNUC007RUT obj100, int forceLoad)
		{
			// The mode is read here and again at the end of the method from the same property, so
			// Gx_mode ends with this value either way.
			Gx_mode = obj100.gxTpr_Mode;
			// EmpRazSocial has no n flag here and no _N read below, so only its value and old
			// value are carried.
			A810EmpRazSocial = obj100.gxTpr_Emprazsocial;
			A276EmpResNumero = obj100.gxTpr_Empresnumero;
			// Each n flag is cleared as its value is loaded, but the _N pass further down
			// overwrites every flag cleared in this pass.
			n276EmpResNumero = false;
			A1558EmpResMes = obj100.gxTpr_Empresmes;
			n1558EmpResMes = false;
			A1987EmpEmlTplPDFRecibo = obj100.gxTpr_Empemltplpdfrecibo;
			n1987EmpEmlTplPDFRecibo = false;
			A1988EmpEmlTplXMLPDFRecibo = obj100.gxTpr_Empemltplxmlpdfrecibo;
			n1988EmpEmlTplXMLPDFRecibo = false;
			A277EmpResAno = obj100.gxTpr_Empresano;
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
			A166EmpEmailPort = obj100.gxTpr_Empemailport;
			n166EmpEmailPort = false;
			A1971EmpEmailAuthContaSeq = obj100.gxTpr_Empemailauthcontaseq;
			n1971EmpEmailAuthContaSeq = false;
			A869EmpEmailResponsavelRUT = obj100.gxTpr_Empemailresponsavelrut;
			n869EmpEmailResponsavelRUT = false;
			A459EmpEmlEntUser = obj100.gxTpr_Empemlentuser;
			n459EmpEmlEntUser = false;
			A460EmpEmlEntSenha = obj100.gxTpr_Empemlentsenha;
			n460EmpEmlEntSenha = false;
			A461EmpEmlEntHost = obj100.gxTpr_Empemlenthost;
			n461EmpEmlEntHost = false;
			A464EmpEmlEntPort = obj100.gxTpr_Empemlentport;
			n464EmpEmlEntPort = false;
			A462EmpEmlEntSSL = obj100.gxTpr_Empemlentssl;
			n462EmpEmlEntSSL = false;
			A463EmpEmlEntAutentica = obj100.gxTpr_Empemlentautentica;
			n463EmpEmlEntAutentica = false;
			A974EmpEmlEntGravar = obj100.gxTpr_Empemlentgravar;
			n974EmpEmlEntGravar = false;
			A975EmpEmlEntDirGravar = obj100.gxTpr_Empemlentdirgravar;
			n975EmpEmlEntDirGravar = false;
			A1970EmpEmlAuthContaSeq = obj100.gxTpr_Empemlauthcontaseq;
			n1970EmpEmlAuthContaSeq = false;
			A562EmpGirMonEmissor = obj100.gxTpr_Empgirmonemissor;
			n562EmpGirMonEmissor = false;
			A240EmpEsqCodigo = obj100.gxTpr_Empesqcodigo;
			n240EmpEsqCodigo = false;
			// EmpEsqWsvCodigo, EmpEsqVerCFE and EmpSite carry no n flag in this method, so their
			// presence is decided by the value alone.
			A255EmpEsqWsvCodigo = obj100.gxTpr_Empesqwsvcodigo;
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
			A1433EmpEmlQtdDownload = obj100.gxTpr_Empemlqtddownload;
			n1433EmpEmlQtdDownload = false;
			A1501EmpNormaExoneracion = obj100.gxTpr_Empnormaexoneracion;
			n1501EmpNormaExoneracion = false;
			A1518EmpVOCChave = obj100.gxTpr_Empvocchave;
			n1518EmpVOCChave = false;
			A1908EmpRutMigradoInHouse = obj100.gxTpr_Emprutmigradoinhouse;
			n1908EmpRutMigradoInHouse = false;
			// The four EmpEmision fields are copied without any n flag, both here and in the Z
			// pass.
			A1930EmpEmisionDigitacion = obj100.gxTpr_Empemisiondigitacion;
			A1931EmpEmisionWS = obj100.gxTpr_Empemisionws;
			A1932EmpEmisionConector = obj100.gxTpr_Empemisionconector;
			A1933EmpEmisionBD = obj100.gxTpr_Empemisionbd;
			A2103EmpEmailNombreRemetente = obj100.gxTpr_Empemailnombreremetente;
			n2103EmpEmailNombreRemetente = false;
			A2294EmpNotificaOtroCAE = obj100.gxTpr_Empnotificaotrocae;
			n2294EmpNotificaOtroCAE = false;
			A2298EmpDorraviaMailNomeEmitente = obj100.gxTpr_Empdorraviamailnomeemitente;
			n2298EmpDorraviaMailNomeEmitente = false;
			A2327EmpEmailAutenticaServer = obj100.gxTpr_Empemailautenticaserver;
			n2327EmpEmailAutenticaServer = false;
			// EmpEmailTimeout has no n flag, but EmpEmailArchivos on the next lines does; fields
			// are not uniform even inside the same email group.
			A981EmpEmailTimeout = obj100.gxTpr_Empemailtimeout;
			A979EmpEmailArchivos = obj100.gxTpr_Empemailarchivos;
			n979EmpEmailArchivos = false;
			// The EmpEmail and EmpEml Estado, IsGoogle and IsOAuth fields, plus
			// EmpEmlEntAuthMethod, are copied without n flags.
			A1941EmpEmailEstado = obj100.gxTpr_Empemailestado;
			A1942EmpEmailIsGoogle = obj100.gxTpr_Empemailisgoogle;
			A1943EmpEmailIsOAuth = obj100.gxTpr_Empemailisoauth;
			A980EmpEmlEntAuthMethod = obj100.gxTpr_Empemlentauthmethod;
			A2089EmpEmlEntMailKitAuth = obj100.gxTpr_Empemlentmailkitauth;
			n2089EmpEmlEntMailKitAuth = false;
			A1947EmpEmlEstado = obj100.gxTpr_Empemlestado;
			A1948EmpEmlIsGoogle = obj100.gxTpr_Empemlisgoogle;
			A1949EmpEmlIsOAuth = obj100.gxTpr_Empemlisoauth;
			// RutWebSincronizar, EmpVldNumReferencia and EmpStatus are copied without n flags; the
			// fields that follow again clear theirs.
			A997RutWebSincronizar = obj100.gxTpr_Rutwebsincronizar;
			A1284EmpVldNumReferencia = obj100.gxTpr_Empvldnumreferencia;
			A1286EmpStatus = obj100.gxTpr_Empstatus;
			A1500EmpContriExonerado = obj100.gxTpr_Empcontriexonerado;
			n1500EmpContriExonerado = false;
			A1507EmpIvaAlDia = obj100.gxTpr_Empivaaldia;
			n1507EmpIvaAlDia = false;
			A1522EmpVerDados = obj100.gxTpr_Empverdados;
			n1522EmpVerDados = false;
			A1863EmpResDia = obj100.gxTpr_Empresdia;
			n1863EmpResDia = false;
			A2361EmpInterEnvEmail = obj100.gxTpr_Empinterenvemail;
			n2361EmpInterEnvEmail = false;
			// EmpRuc is loaded last in the A pass, and its Z copy is the first of the Z pass.
			A156EmpRuc = obj100.gxTpr_Empruc;
			n156EmpRuc = false;
			// Old values come from the _Z properties. Most fields get one, but the Tpl fields (for
			// example EmpEmlTplPDFRecibo and EmpEmlTplCFEXMLPDF) get no Z assignment in this
			// method, so their Z fields keep whatever they held before.
			Z156EmpRuc = obj100.gxTpr_Empruc_Z;
			Z810EmpRazSocial = obj100.gxTpr_Emprazsocial_Z;
			Z276EmpResNumero = obj100.gxTpr_Empresnumero_Z;
			Z1558EmpResMes = obj100.gxTpr_Empresmes_Z;
			Z277EmpResAno = obj100.gxTpr_Empresano_Z;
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
			Z2327EmpEmailAutenticaServer = obj100.gxTpr_Empemailautenticaserver_Z;
			Z166EmpEmailPort = obj100.gxTpr_Empemailport_Z;
			Z981EmpEmailTimeout = obj100.gxTpr_Empemailtimeout_Z;
			Z979EmpEmailArchivos = obj100.gxTpr_Empemailarchivos_Z;
			Z1941EmpEmailEstado = obj100.gxTpr_Empemailestado_Z;
			Z1942EmpEmailIsGoogle = obj100.gxTpr_Empemailisgoogle_Z;
			Z1943EmpEmailIsOAuth = obj100.gxTpr_Empemailisoauth_Z;
			Z1971EmpEmailAuthContaSeq = obj100.gxTpr_Empemailauthcontaseq_Z;
			Z869EmpEmailResponsavelRUT = obj100.gxTpr_Empemailresponsavelrut_Z;
			Z459EmpEmlEntUser = obj100.gxTpr_Empemlentuser_Z;
			Z460EmpEmlEntSenha = obj100.gxTpr_Empemlentsenha_Z;
			Z461EmpEmlEntHost = obj100.gxTpr_Empemlenthost_Z;
			Z464EmpEmlEntPort = obj100.gxTpr_Empemlentport_Z;
			Z462EmpEmlEntSSL = obj100.gxTpr_Empemlentssl_Z;
			Z980EmpEmlEntAuthMethod = obj100.gxTpr_Empemlentauthmethod_Z;
			Z2089EmpEmlEntMailKitAuth = obj100.gxTpr_Empemlentmailkitauth_Z;
			Z463EmpEmlEntAutentica = obj100.gxTpr_Empemlentautentica_Z;
			Z974EmpEmlEntGravar = obj100.gxTpr_Empemlentgravar_Z;
			Z975EmpEmlEntDirGravar = obj100.gxTpr_Empemlentdirgravar_Z;
			Z1947EmpEmlEstado = obj100.gxTpr_Empemlestado_Z;
			Z1948EmpEmlIsGoogle = obj100.gxTpr_Empemlisgoogle_Z;
			Z1949EmpEmlIsOAuth = obj100.gxTpr_Empemlisoauth_Z;
			Z1970EmpEmlAuthContaSeq = obj100.gxTpr_Empemlauthcontaseq_Z;
			Z562EmpGirMonEmissor = obj100.gxTpr_Empgirmonemissor_Z;
			Z240EmpEsqCodigo = obj100.gxTpr_Empesqcodigo_Z;
			Z255EmpEsqWsvCodigo = obj100.gxTpr_Empesqwsvcodigo_Z;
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
			Z1433EmpEmlQtdDownload = obj100.gxTpr_Empemlqtddownload_Z;
			Z1500EmpContriExonerado = obj100.gxTpr_Empcontriexonerado_Z;
			Z1501EmpNormaExoneracion = obj100.gxTpr_Empnormaexoneracion_Z;
			Z1507EmpIvaAlDia = obj100.gxTpr_Empivaaldia_Z;
			Z1518EmpVOCChave = obj100.gxTpr_Empvocchave_Z;
			Z1522EmpVerDados = obj100.gxTpr_Empverdados_Z;
			Z1863EmpResDia = obj100.gxTpr_Empresdia_Z;
			Z1908EmpRutMigradoInHouse = obj100.gxTpr_Emprutmigradoinhouse_Z;
			Z1930EmpEmisionDigitacion = obj100.gxTpr_Empemisiondigitacion_Z;
			Z1931EmpEmisionWS = obj100.gxTpr_Empemisionws_Z;
			Z1932EmpEmisionConector = obj100.gxTpr_Empemisionconector_Z;
			Z1933EmpEmisionBD = obj100.gxTpr_Empemisionbd_Z;
			Z2103EmpEmailNombreRemetente = obj100.gxTpr_Empemailnombreremetente_Z;
			Z2294EmpNotificaOtroCAE = obj100.gxTpr_Empnotificaotrocae_Z;
			Z2298EmpDorraviaMailNomeEmitente = obj100.gxTpr_Empdorraviamailnomeemitente_Z;
			Z2361EmpInterEnvEmail = obj100.gxTpr_Empinterenvemail_Z;
			// Convert.ToBoolean on the numeric _N property gives true for any nonzero value and
			// false for zero. For example, _N = 1 sets n156EmpRuc to true, and _N = 0 sets it to
			// false, replacing the false written in the A pass.
			n156EmpRuc = System.Convert.ToBoolean(obj100.gxTpr_Empruc_N);
			n276EmpResNumero = System.Convert.ToBoolean(obj100.gxTpr_Empresnumero_N);
			n1558EmpResMes = System.Convert.ToBoolean(obj100.gxTpr_Empresmes_N);
			n1987EmpEmlTplPDFRecibo = System.Convert.ToBoolean(obj100.gxTpr_Empemltplpdfrecibo_N);
			n1988EmpEmlTplXMLPDFRecibo = System.Convert.ToBoolean(obj100.gxTpr_Empemltplxmlpdfrecibo_N);
			n277EmpResAno = System.Convert.ToBoolean(obj100.gxTpr_Empresano_N);
			n1989EmpEmlAssXMLPDFRecibo = System.Convert.ToBoolean(obj100.gxTpr_Empemlassxmlpdfrecibo_N);
			n1990EmpEmlAssPDFRecibo = System.Convert.ToBoolean(obj100.gxTpr_Empemlasspdfrecibo_N);
			n1064RutResFchHorCambiado = System.Convert.ToBoolean(obj100.gxTpr_Rutresfchhorcambiado_N);
			n1991EmpEmlTplXMLRecibo = System.Convert.ToBoolean(obj100.gxTpr_Empemltplxmlrecibo_N);
			n1992EmpEmlAssXMLRecibo = System.Convert.ToBoolean(obj100.gxTpr_Empemlassxmlrecibo_N);
			n161EmpEmailUser = System.Convert.ToBoolean(obj100.gxTpr_Empemailuser_N);
			n167EmpEmailRemetente = System.Convert.ToBoolean(obj100.gxTpr_Empemailremetente_N);
			n162EmpEmailSenha = System.Convert.ToBoolean(obj100.gxTpr_Empemailsenha_N);
			n163EmpEmailHost = System.Convert.ToBoolean(obj100.gxTpr_Empemailhost_N);
			n164EmpEmailSSL = System.Convert.ToBoolean(obj100.gxTpr_Empemailssl_N);
			n165EmpEmailAutentica = System.Convert.ToBoolean(obj100.gxTpr_Empemailautentica_N);
			n2327EmpEmailAutenticaServer = System.Convert.ToBoolean(obj100.gxTpr_Empemailautenticaserver_N);
			n166EmpEmailPort = System.Convert.ToBoolean(obj100.gxTpr_Empemailport_N);
			n979EmpEmailArchivos = System.Convert.ToBoolean(obj100.gxTpr_Empemailarchivos_N);
			n1971EmpEmailAuthContaSeq = System.Convert.ToBoolean(obj100.gxTpr_Empemailauthcontaseq_N);
			n869EmpEmailResponsavelRUT = System.Convert.ToBoolean(obj100.gxTpr_Empemailresponsavelrut_N);
			n459EmpEmlEntUser = System.Convert.ToBoolean(obj100.gxTpr_Empemlentuser_N);
			n460EmpEmlEntSenha = System.Convert.ToBoolean(obj100.gxTpr_Empemlentsenha_N);
			n461EmpEmlEntHost = System.Convert.ToBoolean(obj100.gxTpr_Empemlenthost_N);
			n464EmpEmlEntPort = System.Convert.ToBoolean(obj100.gxTpr_Empemlentport_N);
			n462EmpEmlEntSSL = System.Convert.ToBoolean(obj100.gxTpr_Empemlentssl_N);
			n2089EmpEmlEntMailKitAuth = System.Convert.ToBoolean(obj100.gxTpr_Empemlentmailkitauth_N);
			n463EmpEmlEntAutentica = System.Convert.ToBoolean(obj100.gxTpr_Empemlentautentica_N);
			n974EmpEmlEntGravar = System.Convert.ToBoolean(obj100.gxTpr_Empemlentgravar_N);
			n975EmpEmlEntDirGravar = System.Convert.ToBoolean(obj100.gxTpr_Empemlentdirgravar_N);
			n1970EmpEmlAuthContaSeq = System.Convert.ToBoolean(obj100.gxTpr_Empemlauthcontaseq_N);
			n562EmpGirMonEmissor = System.Convert.ToBoolean(obj100.gxTpr_Empgirmonemissor_N);
			n240EmpEsqCodigo = System.Convert.ToBoolean(obj100.gxTpr_Empesqcodigo_N);
			n1256EmpEmlAssCFEEntEmpresas = System.Convert.ToBoolean(obj100.gxTpr_Empemlasscfeentempresas_N);
			n1257EmpEmlTplCFEEntEmpresas = System.Convert.ToBoolean(obj100.gxTpr_Empemltplcfeentempresas_N);
			n1258EmpEmlAssCFERepImpresa = System.Convert.ToBoolean(obj100.gxTpr_Empemlasscferepimpresa_N);
			n1259EmpEmlTplCFERepImpresa = System.Convert.ToBoolean(obj100.gxTpr_Empemltplcferepimpresa_N);
			n1260EmpEmlAssCFEXMLPDF = System.Convert.ToBoolean(obj100.gxTpr_Empemlasscfexmlpdf_N);
			n1261EmpEmlTplCFEXMLPDF = System.Convert.ToBoolean(obj100.gxTpr_Empemltplcfexmlpdf_N);
			n1262EmpEmlAssAcsRecibo = System.Convert.ToBoolean(obj100.gxTpr_Empemlassacsrecibo_N);
			n1263EmpEmlTplAcsRecibo = System.Convert.ToBoolean(obj100.gxTpr_Empemltplacsrecibo_N);
			n1264EmpEmlAssAceptacion = System.Convert.ToBoolean(obj100.gxTpr_Empemlassaceptacion_N);
			n1265EmpEmlTplAceptacion = System.Convert.ToBoolean(obj100.gxTpr_Empemltplaceptacion_N);
			n1266EmpEmlAssAnulacion = System.Convert.ToBoolean(obj100.gxTpr_Empemlassanulacion_N);
			n1267EmpEmlTplAnulacion = System.Convert.ToBoolean(obj100.gxTpr_Empemltplanulacion_N);
			n1363EmpCFERecConfirmacao = System.Convert.ToBoolean(obj100.gxTpr_Empcferecconfirmacao_N);
			n1433EmpEmlQtdDownload = System.Convert.ToBoolean(obj100.gxTpr_Empemlqtddownload_N);
			n1500EmpContriExonerado = System.Convert.ToBoolean(obj100.gxTpr_Empcontriexonerado_N);
			n1501EmpNormaExoneracion = System.Convert.ToBoolean(obj100.gxTpr_Empnormaexoneracion_N);
			n1507EmpIvaAlDia = System.Convert.ToBoolean(obj100.gxTpr_Empivaaldia_N);
			n1518EmpVOCChave = System.Convert.ToBoolean(obj100.gxTpr_Empvocchave_N);
			n1522EmpVerDados = System.Convert.ToBoolean(obj100.gxTpr_Empverdados_N);
			n1863EmpResDia = System.Convert.ToBoolean(obj100.gxTpr_Empresdia_N);
			n1908EmpRutMigradoInHouse = System.Convert.ToBoolean(obj100.gxTpr_Emprutmigradoinhouse_N);
			n2103EmpEmailNombreRemetente = System.Convert.ToBoolean(obj100.gxTpr_Empemailnombreremetente_N);
			n2294EmpNotificaOtroCAE = System.Convert.ToBoolean(obj100.gxTpr_Empnotificaotrocae_N);
			n2298EmpDorraviaMailNomeEmitente = System.Convert.ToBoolean(obj100.gxTpr_Empdorraviamailnomeemitente_N);
			n2361EmpInterEnvEmail = System.Convert.ToBoolean(obj100.gxTpr_Empinterenvemail_N);
			// Reads the same mode property as the method's first line, leaving Gx_mode unchanged
			// from that assignment.
			Gx_mode = obj100.gxTpr_Mode;
		}

		/// <summary>
		/// Writes the handler's LimitesCAE fields onto a row: mode, current values, old values and
		/// the Modified flag. This level has no n flags, so no _N property is set.
		/// </summary>
		public void VarsToRow329( SdtTNUC007RUT_LimitesCAE obj329)
		{
			obj329.gxTpr_Mode = Gx_mode;
			obj329.gxTpr_Emplimcaevalor = A2624EmpLimCAEValor;
			obj329.gxTpr_Emplimcaetipocfe = A2623EmpLimCAETipoCFE;
			obj329.gxTpr_Emplimcaetipocfe_Z = Z2623EmpLimCAETipoCFE;
			obj329.gxTpr_Emplimcaevalor_Z = Z2624EmpLimCAEValor;
			// Returns the nIsMod_329 value that RowToVars329 read from a row, so a load followed
			// by a write carries the Modified flag through unchanged unless something in between
			// sets it.
			obj329.gxTpr_Modified = nIsMod_329;
			return  ;
		}

		/// <summary>
		/// Copies only EmpLimCAETipoCFE onto the row and leaves its other properties, mode and
		/// Modified flag as they were.
		/// </summary>
		public void KeyVarsToRow329( SdtTNUC007RUT_LimitesCAE obj329)
		{
			obj329.gxTpr_Emplimcaetipocfe = A2623EmpLimCAETipoCFE;
			return  ;
		}

		/// <summary>
		/// Loads a LimitesCAE row into the handler; the reverse of VarsToRow329 for the same set of
		/// properties.
		/// </summary>
		public void RowToVars329( SdtTNUC007RUT_LimitesCAE obj329 ,
								  int forceLoad )
		{
			// Because Gx_mode is shared, loading this row replaces any mode set by RowToVars100 or
			// by another level.
			Gx_mode = obj329.gxTpr_Mode;
			A2624EmpLimCAEValor = obj329.gxTpr_Emplimcaevalor;
			A2623EmpLimCAETipoCFE = obj329.gxTpr_Emplimcaetipocfe;
			Z2623EmpLimCAETipoCFE = obj329.gxTpr_Emplimcaetipocfe_Z;
			Z2624EmpLimCAEValor = obj329.gxTpr_Emplimcaevalor_Z;
			// Keeps the row's Modified flag so that VarsToRow329 can write it back.
			nIsMod_329 = obj329.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Writes the handler's TareasAgendadas fields onto a row. Unlike level 329, this level
		/// also writes two _N properties, for EmpTarDataInicio and EmpTarQtdIntentos.
		/// </summary>
		public void VarsToRow185( SdtTNUC007RUT_TareasAgendadas obj185)
		{
			obj185.gxTpr_Mode = Gx_mode;
			obj185.gxTpr_Emptardatainicio = A1559EmpTarDataInicio;
			obj185.gxTpr_Emptarqtdintentos = A1565EmpTarQtdIntentos;
			obj185.gxTpr_Emptarstatus = A1365EmpTarStatus;
			obj185.gxTpr_Emptartipo = A1364EmpTarTipo;
			obj185.gxTpr_Emptartipo_Z = Z1364EmpTarTipo;
			obj185.gxTpr_Emptarstatus_Z = Z1365EmpTarStatus;
			obj185.gxTpr_Emptardatainicio_Z = Z1559EmpTarDataInicio;
			obj185.gxTpr_Emptarqtdintentos_Z = Z1565EmpTarQtdIntentos;
			// Convert.ToInt16 on a bool yields 1 for true and 0 for false, so
			// n1559EmpTarDataInicio = true becomes _N = 1. This is the inverse of the
			// Convert.ToBoolean used when loading.
			obj185.gxTpr_Emptardatainicio_N = (short)(Convert.ToInt16(n1559EmpTarDataInicio));
			obj185.gxTpr_Emptarqtdintentos_N = (short)(Convert.ToInt16(n1565EmpTarQtdIntentos));
			// Returns the flag captured by RowToVars185 for this level.
			obj185.gxTpr_Modified = nIsMod_185;
			return  ;
		}

		/// <summary>
		/// Copies only EmpTarTipo onto the row; all other properties, including mode and Modified,
		/// stay unchanged.
		/// </summary>
		public void KeyVarsToRow185( SdtTNUC007RUT_TareasAgendadas obj185)
		{
			obj185.gxTpr_Emptartipo = A1364EmpTarTipo;
			return  ;
		}

		/// <summary>
		/// Loads a TareasAgendadas row into the handler: mode, values, old values, both n flags and
		/// the Modified flag.
		/// </summary>
		public void RowToVars185( SdtTNUC007RUT_TareasAgendadas obj185 ,
								  int forceLoad )
		{
			Gx_mode = obj185.gxTpr_Mode;
			A1559EmpTarDataInicio = obj185.gxTpr_Emptardatainicio;
			// Clearing the flag here is overwritten below by the row's _N value, so the final
			// state comes from the row.
			n1559EmpTarDataInicio = false;
			A1565EmpTarQtdIntentos = obj185.gxTpr_Emptarqtdintentos;
			n1565EmpTarQtdIntentos = false;
			A1365EmpTarStatus = obj185.gxTpr_Emptarstatus;
			A1364EmpTarTipo = obj185.gxTpr_Emptartipo;
			Z1364EmpTarTipo = obj185.gxTpr_Emptartipo_Z;
			Z1365EmpTarStatus = obj185.gxTpr_Emptarstatus_Z;
			Z1559EmpTarDataInicio = obj185.gxTpr_Emptardatainicio_Z;
			Z1565EmpTarQtdIntentos = obj185.gxTpr_Emptarqtdintentos_Z;
			// Any nonzero _N sets the flag to true; for example, _N = 0 leaves
			// n1559EmpTarDataInicio false.
			n1559EmpTarDataInicio = (bool)(Convert.ToBoolean(obj185.gxTpr_Emptardatainicio_N));
			n1565EmpTarQtdIntentos = (bool)(Convert.ToBoolean(obj185.gxTpr_Emptarqtdintentos_N));
			// Captured so VarsToRow185 can return the same Modified value to the row.
			nIsMod_185 = obj185.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Writes the handler's Notificacoes fields onto a row. Only EmpNotSuporteLink has an n
		/// flag at this level, so it is the only _N property written.
		/// </summary>
		public void VarsToRow167( SdtTNUC007RUT_Notificacoes obj167)
		{
			obj167.gxTpr_Mode = Gx_mode;
			obj167.gxTpr_Empnotmodo = A1271EmpNotModo;
			obj167.gxTpr_Empnotsuportelink = A2301EmpNotSuporteLink;
			obj167.gxTpr_Empnotacao = A1270EmpNotAcao;
			obj167.gxTpr_Empnotacao_Z = Z1270EmpNotAcao;
			obj167.gxTpr_Empnotmodo_Z = Z1271EmpNotModo;
			obj167.gxTpr_Empnotsuportelink_Z = Z2301EmpNotSuporteLink;
			// true becomes 1 and false becomes 0 through Convert.ToInt16, and the result is cast
			// to the short the property takes.
			obj167.gxTpr_Empnotsuportelink_N = (short)(Convert.ToInt16(n2301EmpNotSuporteLink));
			obj167.gxTpr_Modified = nIsMod_167;
			return  ;
		}

		/// <summary>
		/// Copies only EmpNotAcao onto the row; mode, Modified and the remaining fields are not
		/// touched.
		/// </summary>
		public void KeyVarsToRow167( SdtTNUC007RUT_Notificacoes obj167)
		{
			obj167.gxTpr_Empnotacao = A1270EmpNotAcao;
			return  ;
		}

		/// <summary>
		/// Loads a Notificacoes row into the handler, the reverse of VarsToRow167.
		/// </summary>
		public void RowToVars167( SdtTNUC007RUT_Notificacoes obj167 ,
								  int forceLoad )
		{
			Gx_mode = obj167.gxTpr_Mode;
			A1271EmpNotModo = obj167.gxTpr_Empnotmodo;
			A2301EmpNotSuporteLink = obj167.gxTpr_Empnotsuportelink;
			// Overwritten below by the row's _N value, so this assignment does not affect the
			// result.
			n2301EmpNotSuporteLink = false;
			A1270EmpNotAcao = obj167.gxTpr_Empnotacao;
			Z1270EmpNotAcao = obj167.gxTpr_Empnotacao_Z;
			Z1271EmpNotModo = obj167.gxTpr_Empnotmodo_Z;
			Z2301EmpNotSuporteLink = obj167.gxTpr_Empnotsuportelink_Z;
			// Convert.ToBoolean maps any nonzero _N to true and 0 to false.
			n2301EmpNotSuporteLink = (bool)(Convert.ToBoolean(obj167.gxTpr_Empnotsuportelink_N));
			// Kept so VarsToRow167 can write the same Modified value back.
			nIsMod_167 = obj167.gxTpr_Modified;
			return  ;
		}

		/// <summary>
		/// Writes the handler's Informes fields onto a row. EmpInfDatUltimo is the only field here
		/// with an n flag, so it is the only _N property set.
		/// </summary>
		public void VarsToRow250( SdtTNUC007RUT_Informes obj250)
		{
			obj250.gxTpr_Mode = Gx_mode;
			obj250.gxTpr_Empinfenviar = A2001EmpInfEnviar;
			obj250.gxTpr_Empinfdatultimo = A2002EmpInfDatUltimo;
			obj250.gxTpr_Empinftipo = A2000EmpInfTipo;
			obj250.gxTpr_Empinftipo_Z = Z2000EmpInfTipo;
			obj250.gxTpr_Empinfenviar_Z = Z2001EmpInfEnviar;
			obj250.gxTpr_Empinfdatultimo_Z = Z2002EmpInfDatUltimo;
			// The bool n flag becomes 1 or 0 through Convert.ToInt16, matching the numeric form
			// used by the other levels' _N properties.
			obj250.gxTpr_Empinfdatultimo_N = (short)(Convert.ToInt16(n2002EmpInfDatUltimo));
			// Writes back the nIsMod_250 value the handler holds for this level.
			obj250.gxTpr_Modified = nIsMod_250;
			return  ;
		}

		/// <summary>
		/// Copies only EmpInfTipo onto the row and leaves every other property of the row as it
		/// was.
		/// </summary>
		public void KeyVarsToRow250( SdtTNUC007RUT_Informes obj250)
		{
			obj250.gxTpr_Empinftipo = A2000EmpInfTipo;
			return  ;
		}
	}
}
