/*
 * Moves data between the handler's flat fields and SdtTNUC007RUT business-component objects: the
 * header record and four child collections (TareasAgendadas, Notificacoes, Informes, Soluciones).
 * A field can exist in up to three forms. An A field holds the current value, a Z field holds the
 * object's _Z companion value, and an n flag holds the object's _N null indicator as a bool.
 * RowToVars methods load an object into these fields, VarsToRow methods write them back, and
 * KeyVarsToRow methods copy a single field only. Every method shares the one Gx_mode field.
 * Whichever RowToVars runs last decides the mode the handler sees, and a later VarsToRow stamps
 * that mode onto its row.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Http;

	public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Loads the header SDT into the A, Z and n fields in three passes: current values first,
		/// then the _Z values, then the _N null indicators. The indicator pass runs last, so each n
		/// flag ends equal to the object's _N indicator, whatever the first pass set.
		/// </summary>
		public void RowToVars100(SdtTNUC007RUT obj100, int forceLoad)
		{
			// Mode is read here and again at the end of the method. Both reads use the same
			// property, so Gx_mode ends equal to obj100's mode.
			Gx_mode = obj100.gxTpr_Mode;
			A810EmpRazSocial = obj100.gxTpr_Emprazsocial;
			A276EmpResNumero = obj100.gxTpr_Empresnumero;
			// Each nullable field is marked non-null as its value is assigned. The _N pass further
			// down then replaces this flag with the object's own indicator, so a field whose _N is
			// 1 still ends with its flag true.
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
			// A255, A456 and A1175 get no n flag in this method, so their null state is never
			// taken from the object. The same holds for the emission, email-state, Google, OAuth,
			// auth-method and status fields further down that are assigned without a following
			// flag.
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
			A981EmpEmailTimeout = obj100.gxTpr_Empemailtimeout;
			A979EmpEmailArchivos = obj100.gxTpr_Empemailarchivos;
			n979EmpEmailArchivos = false;
			A1941EmpEmailEstado = obj100.gxTpr_Empemailestado;
			A1942EmpEmailIsGoogle = obj100.gxTpr_Empemailisgoogle;
			A1943EmpEmailIsOAuth = obj100.gxTpr_Empemailisoauth;
			A980EmpEmlEntAuthMethod = obj100.gxTpr_Empemlentauthmethod;
			A2089EmpEmlEntMailKitAuth = obj100.gxTpr_Empemlentmailkitauth;
			n2089EmpEmlEntMailKitAuth = false;
			A1947EmpEmlEstado = obj100.gxTpr_Empemlestado;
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
			A1863EmpResDia = obj100.gxTpr_Empresdia;
			n1863EmpResDia = false;
			A2361EmpInterEnvEmail = obj100.gxTpr_Empinterenvemail;
			n2361EmpInterEnvEmail = false;
			// The RUC value is assigned after all other current values. Its null flag, like the
			// rest, is later replaced in the _N pass.
			A156EmpRuc = obj100.gxTpr_Empruc;
			n156EmpRuc = false;
			// The Z pass copies the object's _Z companions. It starts with EmpRuc and follows a
			// different order from the A pass, so match the two lists by field name, not by
			// position.
			Z156EmpRuc = obj100.gxTpr_Empruc_Z;
			Z810EmpRazSocial = obj100.gxTpr_Emprazsocial_Z;
			Z276EmpResNumero = obj100.gxTpr_Empresnumero_Z;
			Z1558EmpResMes = obj100.gxTpr_Empresmes_Z;
			Z277EmpResAno = obj100.gxTpr_Empresano_Z;
			// Of the email assunto/template pairs, only the Ass fields get a Z value. Tpl fields
			// such as A1987, A1988, A1991 and the odd-numbered A1257 to A1267 are loaded as
			// current values only.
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
			// System.Convert.ToBoolean turns each short indicator into its flag: 0 gives false,
			// and any non-zero value, such as 1, gives true. This pass covers every nullable field
			// flagged in the first pass, and it decides the final null state.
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
			// Mode is assigned a second time from the same property, so Gx_mode holds the object's
			// mode once loading ends.
			Gx_mode = obj100.gxTpr_Mode;
		}


		/// <summary>
		/// Writes the current scheduled-task fields back into a TareasAgendadas row in this order:
		/// mode, current values, Z values, null indicators, then the modified marker.
		/// </summary>
		public void VarsToRow185( SdtTNUC007RUT_TareasAgendadas obj185)
		{
			// The row takes the handler's shared Gx_mode. Call this only while Gx_mode still holds
			// the mode meant for this row, for example right after RowToVars185 has loaded that
			// row.
			obj185.gxTpr_Mode = Gx_mode;
			obj185.gxTpr_Emptardatainicio = A1559EmpTarDataInicio;
			obj185.gxTpr_Emptarqtdintentos = A1565EmpTarQtdIntentos;
			obj185.gxTpr_Emptarstatus = A1365EmpTarStatus;
			obj185.gxTpr_Emptartipo = A1364EmpTarTipo;
			obj185.gxTpr_Emptartipo_Z = Z1364EmpTarTipo;
			obj185.gxTpr_Emptarstatus_Z = Z1365EmpTarStatus;
			obj185.gxTpr_Emptardatainicio_Z = Z1559EmpTarDataInicio;
			obj185.gxTpr_Emptarqtdintentos_Z = Z1565EmpTarQtdIntentos;
			// Convert.ToInt16 maps the bool flag to the short indicator the row stores: true
			// becomes 1 and false becomes 0. Only the start date and the attempt count carry
			// indicators; status and type are written without one.
			obj185.gxTpr_Emptardatainicio_N = (short)(Convert.ToInt16(n1559EmpTarDataInicio));
			obj185.gxTpr_Emptarqtdintentos_N = (short)(Convert.ToInt16(n1565EmpTarQtdIntentos));
			// nIsMod_185 becomes the row's Modified property. It carries the marker that
			// RowToVars185 last read from a row.
			obj185.gxTpr_Modified = nIsMod_185;
		}

		/// <summary>
		/// Copies only the EmpTarTipo value into the row and leaves every other property of the row
		/// as it was.
		/// </summary>
		public void KeyVarsToRow185( SdtTNUC007RUT_TareasAgendadas obj185)
		{
			obj185.gxTpr_Emptartipo = A1364EmpTarTipo;
		}

		/// <summary>
		/// Does the reverse of VarsToRow185: loads one TareasAgendadas row into the A, Z and n
		/// fields. All rows of this level share one set of fields, so loading a row overwrites
		/// whatever the previous row left there.
		/// </summary>
		public void RowToVars185( SdtTNUC007RUT_TareasAgendadas obj185 ,
							int forceLoad )
		{
			// Loading a row replaces the shared Gx_mode. After this call the handler works in the
			// row's mode, not the header's.
			Gx_mode = obj185.gxTpr_Mode;
			A1559EmpTarDataInicio = obj185.gxTpr_Emptardatainicio;
			// This false is replaced further down by the row's _N indicator, which decides the
			// final flag.
			n1559EmpTarDataInicio = false;
			A1565EmpTarQtdIntentos = obj185.gxTpr_Emptarqtdintentos;
			n1565EmpTarQtdIntentos = false;
			A1365EmpTarStatus = obj185.gxTpr_Emptarstatus;
			A1364EmpTarTipo = obj185.gxTpr_Emptartipo;
			Z1364EmpTarTipo = obj185.gxTpr_Emptartipo_Z;
			Z1365EmpTarStatus = obj185.gxTpr_Emptarstatus_Z;
			Z1559EmpTarDataInicio = obj185.gxTpr_Emptardatainicio_Z;
			Z1565EmpTarQtdIntentos = obj185.gxTpr_Emptarqtdintentos_Z;
			// Each row indicator is converted to a flag: 1 gives true and 0 gives false.
			n1559EmpTarDataInicio = System.Convert.ToBoolean(obj185.gxTpr_Emptardatainicio_N);
			n1565EmpTarQtdIntentos = System.Convert.ToBoolean(obj185.gxTpr_Emptarqtdintentos_N);
			// Keeps the row's Modified marker, so a following VarsToRow185 writes the same value
			// back.
			nIsMod_185 = obj185.gxTpr_Modified;
		}

		/// <summary>
		/// Writes the notification fields into a Notificacoes row, in the same order as
		/// VarsToRow185: mode, current values, Z values, indicator, then the modified marker.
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
			// In this level only the support-link field has a null indicator. A true flag is
			// stored as 1 and false as 0.
			obj167.gxTpr_Empnotsuportelink_N = (short)(Convert.ToInt16(n2301EmpNotSuporteLink));
			obj167.gxTpr_Modified = nIsMod_167;
		}

		/// <summary>
		/// Copies only EmpNotAcao into the row and leaves its other properties unchanged.
		/// </summary>
		public void KeyVarsToRow167( SdtTNUC007RUT_Notificacoes obj167)
		{
			obj167.gxTpr_Empnotacao = A1270EmpNotAcao;
		}

		/// <summary>
		/// Loads a Notificacoes row into the shared notification fields and Gx_mode, replacing
		/// whatever an earlier row left there.
		/// </summary>
		public void RowToVars167( SdtTNUC007RUT_Notificacoes obj167 ,
							int forceLoad )
		{
			Gx_mode = obj167.gxTpr_Mode;
			A1271EmpNotModo = obj167.gxTpr_Empnotmodo;
			A2301EmpNotSuporteLink = obj167.gxTpr_Empnotsuportelink;
			n2301EmpNotSuporteLink = false;
			A1270EmpNotAcao = obj167.gxTpr_Empnotacao;
			Z1270EmpNotAcao = obj167.gxTpr_Empnotacao_Z;
			Z1271EmpNotModo = obj167.gxTpr_Empnotmodo_Z;
			Z2301EmpNotSuporteLink = obj167.gxTpr_Empnotsuportelink_Z;
			// The row's _N indicator overrides the false set above, so the support link's null
			// state follows the row.
			n2301EmpNotSuporteLink = System.Convert.ToBoolean(obj167.gxTpr_Empnotsuportelink_N);
			nIsMod_167 = obj167.gxTpr_Modified;
		}

		/// <summary>
		/// Writes report fields into an Informes row: mode, current values, Z values, the last-date
		/// indicator, then the modified marker.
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
			// EmpInfDatUltimo is the only nullable field in this level. A true flag is stored as
			// 1.
			obj250.gxTpr_Empinfdatultimo_N = (short)(Convert.ToInt16(n2002EmpInfDatUltimo));
			obj250.gxTpr_Modified = nIsMod_250;
		}

		/// <summary>
		/// Copies only EmpInfTipo into the row and leaves its other properties unchanged.
		/// </summary>
		public void KeyVarsToRow250( SdtTNUC007RUT_Informes obj250)
		{
			obj250.gxTpr_Empinftipo = A2000EmpInfTipo;
		}

		/// <summary>
		/// Loads an Informes row into the shared report fields and Gx_mode. The send flag and the
		/// type carry no null flag.
		/// </summary>
		public void RowToVars250( SdtTNUC007RUT_Informes obj250 ,
							int forceLoad )
		{
			Gx_mode = obj250.gxTpr_Mode;
			A2001EmpInfEnviar = obj250.gxTpr_Empinfenviar;
			A2002EmpInfDatUltimo = obj250.gxTpr_Empinfdatultimo;
			n2002EmpInfDatUltimo = false;
			A2000EmpInfTipo = obj250.gxTpr_Empinftipo;
			Z2000EmpInfTipo = obj250.gxTpr_Empinftipo_Z;
			Z2001EmpInfEnviar = obj250.gxTpr_Empinfenviar_Z;
			Z2002EmpInfDatUltimo = obj250.gxTpr_Empinfdatultimo_Z;
			// Replaces the earlier false with the row's indicator: 1 gives true and 0 gives false.
			n2002EmpInfDatUltimo = System.Convert.ToBoolean(obj250.gxTpr_Empinfdatultimo_N);
			nIsMod_250 = obj250.gxTpr_Modified;
		}

		/// <summary>
		/// Writes solution fields into a Soluciones row. Unlike the other levels it sets no _N
		/// indicators, so only mode, current values, Z values and the modified marker reach the
		/// row.
		/// </summary>
		public void VarsToRow292( SdtTNUC007RUT_Soluciones obj292)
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
			// Hands nIsMod_292 to the row as its Modified marker.
			obj292.gxTpr_Modified = nIsMod_292;
		}

		/// <summary>
		/// Copies only SolSequencial into the row and leaves its other properties unchanged.
		/// </summary>
		public void KeyVarsToRow292( SdtTNUC007RUT_Soluciones obj292)
		{
			obj292.gxTpr_Solsequencial = A2188SolSequencial;
		}
	}


}
