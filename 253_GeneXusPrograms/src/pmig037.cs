/*
 * Builds one XML document describing a single company's setup and passes it to pmig038 as
 * migration data item 1. Query results travel from pmig037__default's SQL cursors into one-element
 * buffer arrays, then into the A-prefixed fields, and from there into the
 * SdtSDTMigracionDatosEmpresa tree. That tree covers the company row, its first 'VIA RUC'
 * certificate with the certificate file content, the SMTP and POP3 settings, and every profile
 * with its object permissions. If pmig038 reports success, the TMIG001Datos row for this MigSec is
 * marked as having one migrated record and committed. Callers go through execute, executeUdp or
 * executeSubmit, each of which calls initialize before executePrivate.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object holding all per-run state in instance fields, so one instance serves one
	/// run at a time. executePrivate and S111 share the current profile item and the aux key
	/// fields, and every cursor reads through the single pr_default provider.
	/// </summary>
	public class pmig037 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: the instance creates and owns its own context, so cleanup will
		/// also close that context's connections.
		/// </summary>
		public pmig037( )
		{
			context = new GxContext( ) ;
			// The data stores must be loaded into the new context before "Default" can be looked
			// up on the next line.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			// IsMain is the flag cleanup checks before calling CloseConnections; it is true only
			// for this self-owned context.
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry point: it reuses the caller's context, including its connections and
		/// transaction, so the commits made here land in that shared context.
		/// </summary>
		public pmig037( IGxContext context )
		{
			this.context = context;
			// Keeps cleanup from closing connections that belong to the caller's context.
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: it stores the inputs in fields, builds buffers and provider, walks the
		/// data, and copies the two result flags out. aP2_isSucesso is what pmig038 reported.
		/// aP3_isNotEmpty is true only if a company row matched aP1_MigRuc.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 string aP1_MigRuc ,
							 out bool aP2_isSucesso ,
							 out bool aP3_isNotEmpty )
		{
			this.AV11MigSec = aP0_MigSec;
			this.AV8MigRuc = aP1_MigRuc;
			// Both outputs start false, so a run that finds no company or gets a failure from
			// pmig038 reports false through them.
			this.AV12isSucesso = false ;
			this.AV18isNotEmpty = false ;
			// Must run before executePrivate, because initialize creates pr_default and the buffer
			// arrays that the cursors fill.
			initialize();
			executePrivate();
			aP2_isSucesso=this.AV12isSucesso;
			aP3_isNotEmpty=this.AV18isNotEmpty;
		}

		/// <summary>
		/// Function-style variant: it returns the isNotEmpty flag and exposes only isSucesso as an
		/// out parameter.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
								string aP1_MigRuc ,
								out bool aP2_isSucesso )
		{
			// The fourth out argument goes into the aP3_isNotEmpty field and is ignored here. The
			// same value is still in AV18isNotEmpty, which is what gets returned.
			execute(aP0_MigSec, aP1_MigRuc, out aP2_isSucesso, out aP3_isNotEmpty);
			return AV18isNotEmpty ;
		}

		/// <summary>
		/// Background variant: it prepares a separate instance and queues that instance's
		/// executePrivate on the thread pool, then returns without waiting.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
								   string aP1_MigRuc ,
								   out bool aP2_isSucesso ,
								   out bool aP3_isNotEmpty )
		{
			pmig037 objpmig037;
			// The parameterless constructor gives the queued instance its own context with IsMain
			// true, so its cleanup closes that context's connections and leaves the caller's
			// untouched.
			objpmig037 = new pmig037();
			objpmig037.AV11MigSec = aP0_MigSec;
			objpmig037.AV8MigRuc = aP1_MigRuc;
			objpmig037.AV12isSucesso = false ;
			objpmig037.AV18isNotEmpty = false ;
			// The new context is set up from this instance's context through
			// SetSubmitInitialConfig before initialize builds the provider on it.
			objpmig037.context.SetSubmitInitialConfig(context);
			objpmig037.initialize();
			// The queued object is passed as the callback state. executePrivateCatch casts that
			// state and runs executePrivate on it, not on this instance. PropagateCulture wraps
			// the callback before it is queued.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmig037);
			// These outputs come from this instance's own fields at queue time, not from the
			// queued object, whose run may not have started yet.
			aP2_isSucesso=this.AV12isSucesso;
			aP3_isNotEmpty=this.AV18isNotEmpty;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo must be a pmig037 instance that was already initialized,
		/// as executeSubmit arranges.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmig037)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log under a fixed upgrade label before it is
				// rethrown.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0" + " -", e);
				// The rethrow happens on a thread-pool thread, where no caller can catch it.
				throw e;
			}
		}

		/// <summary>
		/// Core run. It loads the company, nests the certificate and repository lookups inside the
		/// company row, then runs the profile loop with S111, serializes the result, and updates
		/// TMIG001Datos only after a successful send. Cursors are closed innermost first before the
		/// outer loop breaks.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P013G2 */
			pr_default.execute(0, new Object[] {AV8MigRuc});
			// The body ends with break and never calls readNext, so at most the first matching
			// company row is used. With no match the body is skipped, and the XML below is still
			// built from the defaults set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each value is copied out of slot 0 of its buffer array, where getResults case 0
				// stored it. The n-prefixed copies carry the matching wasNull flags.
				A156EmpRuc = P013G2_A156EmpRuc[0];
				A810EmpRazSocial = P013G2_A810EmpRazSocial[0];
				A1175EmpSite = P013G2_A1175EmpSite[0];
				A869EmpEmailResponsavelRUT = P013G2_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P013G2_n869EmpEmailResponsavelRUT[0];
				A562EmpGirMonEmissor = P013G2_A562EmpGirMonEmissor[0];
				n562EmpGirMonEmissor = P013G2_n562EmpGirMonEmissor[0];
				A1501EmpNormaExoneracion = P013G2_A1501EmpNormaExoneracion[0];
				n1501EmpNormaExoneracion = P013G2_n1501EmpNormaExoneracion[0];
				A1500EmpContriExonerado = P013G2_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = P013G2_n1500EmpContriExonerado[0];
				A276EmpResNumero = P013G2_A276EmpResNumero[0];
				n276EmpResNumero = P013G2_n276EmpResNumero[0];
				A277EmpResAno = P013G2_A277EmpResAno[0];
				n277EmpResAno = P013G2_n277EmpResAno[0];
				A1558EmpResMes = P013G2_A1558EmpResMes[0];
				n1558EmpResMes = P013G2_n1558EmpResMes[0];
				A1863EmpResDia = P013G2_A1863EmpResDia[0];
				n1863EmpResDia = P013G2_n1863EmpResDia[0];
				A1286EmpStatus = P013G2_A1286EmpStatus[0];
				A1507EmpIvaAlDia = P013G2_A1507EmpIvaAlDia[0];
				n1507EmpIvaAlDia = P013G2_n1507EmpIvaAlDia[0];
				A1363EmpCFERecConfirmacao = P013G2_A1363EmpCFERecConfirmacao[0];
				n1363EmpCFERecConfirmacao = P013G2_n1363EmpCFERecConfirmacao[0];
				A1284EmpVldNumReferencia = P013G2_A1284EmpVldNumReferencia[0];
				A1932EmpEmisionConector = P013G2_A1932EmpEmisionConector[0];
				A1930EmpEmisionDigitacion = P013G2_A1930EmpEmisionDigitacion[0];
				A1931EmpEmisionWS = P013G2_A1931EmpEmisionWS[0];
				A1941EmpEmailEstado = P013G2_A1941EmpEmailEstado[0];
				A167EmpEmailRemetente = P013G2_A167EmpEmailRemetente[0];
				n167EmpEmailRemetente = P013G2_n167EmpEmailRemetente[0];
				A161EmpEmailUser = P013G2_A161EmpEmailUser[0];
				n161EmpEmailUser = P013G2_n161EmpEmailUser[0];
				A162EmpEmailSenha = P013G2_A162EmpEmailSenha[0];
				n162EmpEmailSenha = P013G2_n162EmpEmailSenha[0];
				A163EmpEmailHost = P013G2_A163EmpEmailHost[0];
				n163EmpEmailHost = P013G2_n163EmpEmailHost[0];
				A166EmpEmailPort = P013G2_A166EmpEmailPort[0];
				n166EmpEmailPort = P013G2_n166EmpEmailPort[0];
				A164EmpEmailSSL = P013G2_A164EmpEmailSSL[0];
				n164EmpEmailSSL = P013G2_n164EmpEmailSSL[0];
				A165EmpEmailAutentica = P013G2_A165EmpEmailAutentica[0];
				n165EmpEmailAutentica = P013G2_n165EmpEmailAutentica[0];
				A981EmpEmailTimeout = P013G2_A981EmpEmailTimeout[0];
				A979EmpEmailArchivos = P013G2_A979EmpEmailArchivos[0];
				n979EmpEmailArchivos = P013G2_n979EmpEmailArchivos[0];
				A1256EmpEmlAssCFEEntEmpresas = P013G2_A1256EmpEmlAssCFEEntEmpresas[0];
				n1256EmpEmlAssCFEEntEmpresas = P013G2_n1256EmpEmlAssCFEEntEmpresas[0];
				A1257EmpEmlTplCFEEntEmpresas = P013G2_A1257EmpEmlTplCFEEntEmpresas[0];
				n1257EmpEmlTplCFEEntEmpresas = P013G2_n1257EmpEmlTplCFEEntEmpresas[0];
				A1258EmpEmlAssCFERepImpresa = P013G2_A1258EmpEmlAssCFERepImpresa[0];
				n1258EmpEmlAssCFERepImpresa = P013G2_n1258EmpEmlAssCFERepImpresa[0];
				A1259EmpEmlTplCFERepImpresa = P013G2_A1259EmpEmlTplCFERepImpresa[0];
				n1259EmpEmlTplCFERepImpresa = P013G2_n1259EmpEmlTplCFERepImpresa[0];
				A1260EmpEmlAssCFEXMLPDF = P013G2_A1260EmpEmlAssCFEXMLPDF[0];
				n1260EmpEmlAssCFEXMLPDF = P013G2_n1260EmpEmlAssCFEXMLPDF[0];
				A1261EmpEmlTplCFEXMLPDF = P013G2_A1261EmpEmlTplCFEXMLPDF[0];
				n1261EmpEmlTplCFEXMLPDF = P013G2_n1261EmpEmlTplCFEXMLPDF[0];
				A1262EmpEmlAssAcsRecibo = P013G2_A1262EmpEmlAssAcsRecibo[0];
				n1262EmpEmlAssAcsRecibo = P013G2_n1262EmpEmlAssAcsRecibo[0];
				A1263EmpEmlTplAcsRecibo = P013G2_A1263EmpEmlTplAcsRecibo[0];
				n1263EmpEmlTplAcsRecibo = P013G2_n1263EmpEmlTplAcsRecibo[0];
				A1264EmpEmlAssAceptacion = P013G2_A1264EmpEmlAssAceptacion[0];
				n1264EmpEmlAssAceptacion = P013G2_n1264EmpEmlAssAceptacion[0];
				A1265EmpEmlTplAceptacion = P013G2_A1265EmpEmlTplAceptacion[0];
				n1265EmpEmlTplAceptacion = P013G2_n1265EmpEmlTplAceptacion[0];
				A1266EmpEmlAssAnulacion = P013G2_A1266EmpEmlAssAnulacion[0];
				n1266EmpEmlAssAnulacion = P013G2_n1266EmpEmlAssAnulacion[0];
				A1267EmpEmlTplAnulacion = P013G2_A1267EmpEmlTplAnulacion[0];
				n1267EmpEmlTplAnulacion = P013G2_n1267EmpEmlTplAnulacion[0];
				A1947EmpEmlEstado = P013G2_A1947EmpEmlEstado[0];
				A459EmpEmlEntUser = P013G2_A459EmpEmlEntUser[0];
				n459EmpEmlEntUser = P013G2_n459EmpEmlEntUser[0];
				A460EmpEmlEntSenha = P013G2_A460EmpEmlEntSenha[0];
				n460EmpEmlEntSenha = P013G2_n460EmpEmlEntSenha[0];
				A461EmpEmlEntHost = P013G2_A461EmpEmlEntHost[0];
				n461EmpEmlEntHost = P013G2_n461EmpEmlEntHost[0];
				A464EmpEmlEntPort = P013G2_A464EmpEmlEntPort[0];
				n464EmpEmlEntPort = P013G2_n464EmpEmlEntPort[0];
				A462EmpEmlEntSSL = P013G2_A462EmpEmlEntSSL[0];
				n462EmpEmlEntSSL = P013G2_n462EmpEmlEntSSL[0];
				A980EmpEmlEntAuthMethod = P013G2_A980EmpEmlEntAuthMethod[0];
				A1433EmpEmlQtdDownload = P013G2_A1433EmpEmlQtdDownload[0];
				n1433EmpEmlQtdDownload = P013G2_n1433EmpEmlQtdDownload[0];
				// Set only inside the loop, so it is true exactly when a company row was found.
				AV18isNotEmpty = true;
				// The document is always sent with the last-batch flag set, because this procedure
				// sends one document per call.
				AV9SDTMigracionDatosEmpresa.gxTpr_Isultimolote = true;
				// Company identity and resolution fields are copied straight from the row. Null
				// columns arrive as the reader's values and are copied anyway, because the n-flags
				// are not consulted here.
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc = A156EmpRuc;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Emprazsocial = A810EmpRazSocial;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empsite = A1175EmpSite;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empemailresponsavelrut = A869EmpEmailResponsavelRUT;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empgirmonemissor = A562EmpGirMonEmissor;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion = A1501EmpNormaExoneracion;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado = A1500EmpContriExonerado;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empresnumero = A276EmpResNumero;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empresano = A277EmpResAno;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empresmes = A1558EmpResMes;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empresdia = A1863EmpResDia;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empstatus = A1286EmpStatus;
				// Invoice-related settings go into the Configuraciones sub-object.
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Configuraciones.gxTpr_Empivaaldia = A1507EmpIvaAlDia;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Configuraciones.gxTpr_Empcferecconfirmacao = A1363EmpCFERecConfirmacao;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Configuraciones.gxTpr_Empvldnumreferencia = A1284EmpVldNumReferencia;
				// The three emission-channel booleans go into Tipoemision. These columns have no
				// null flags in getResults.
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Tipoemision.gxTpr_Empemisionconector = A1932EmpEmisionConector;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Tipoemision.gxTpr_Empemisiondigitacion = A1930EmpEmisionDigitacion;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Tipoemision.gxTpr_Empemisionws = A1931EmpEmisionWS;
				/* Using cursor P013G3 */
				pr_default.execute(1, new Object[] {A156EmpRuc});
				// This loop also ends in break without readNext, so only the certificate with the
				// lowest CerID is exported. With none, the Certificadodigital sub-object keeps the
				// values it got in initialize.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Repository columns come from the left join, so they may be null when the
					// certificate has no matching repository row. Their n-flags record that.
					A245CerRepTipo = P013G3_A245CerRepTipo[0];
					n245CerRepTipo = P013G3_n245CerRepTipo[0];
					A244CerRepCodigo = P013G3_A244CerRepCodigo[0];
					n244CerRepCodigo = P013G3_n244CerRepCodigo[0];
					A196RepNome = P013G3_A196RepNome[0];
					n196RepNome = P013G3_n196RepNome[0];
					A341RepExtArquivo = P013G3_A341RepExtArquivo[0];
					n341RepExtArquivo = P013G3_n341RepExtArquivo[0];
					A1318RepNomeCompleto = P013G3_A1318RepNomeCompleto[0];
					n1318RepNomeCompleto = P013G3_n1318RepNomeCompleto[0];
					A1536ReqArqTipo = P013G3_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P013G3_n1536ReqArqTipo[0];
					A1535ReqArqBase64 = P013G3_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P013G3_n1535ReqArqBase64[0];
					A175CerType = P013G3_A175CerType[0];
					n175CerType = P013G3_n175CerType[0];
					A180CerAtivoInativo = P013G3_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P013G3_n180CerAtivoInativo[0];
					// Overwrites A156EmpRuc with the certificate row's key. The WHERE clause makes
					// that the same RUC.
					A156EmpRuc = P013G3_A156EmpRuc[0];
					A174CerID = P013G3_A174CerID[0];
					n174CerID = P013G3_n174CerID[0];
					A179CerX509Certificate = P013G3_A179CerX509Certificate[0];
					n179CerX509Certificate = P013G3_n179CerX509Certificate[0];
					A181EmpSenhaCert = P013G3_A181EmpSenhaCert[0];
					n181EmpSenhaCert = P013G3_n181EmpSenhaCert[0];
					A182CerUsaSistemaFirma = P013G3_A182CerUsaSistemaFirma[0];
					A984CerFchVencimiento = P013G3_A984CerFchVencimiento[0];
					n984CerFchVencimiento = P013G3_n984CerFchVencimiento[0];
					A985CerDiaNotLimite = P013G3_A985CerDiaNotLimite[0];
					n985CerDiaNotLimite = P013G3_n985CerDiaNotLimite[0];
					A1066CerIssuerName = P013G3_A1066CerIssuerName[0];
					n1066CerIssuerName = P013G3_n1066CerIssuerName[0];
					A1067CerSerialNumber = P013G3_A1067CerSerialNumber[0];
					n1067CerSerialNumber = P013G3_n1067CerSerialNumber[0];
					A1602CerRequerenteDoc = P013G3_A1602CerRequerenteDoc[0];
					n1602CerRequerenteDoc = P013G3_n1602CerRequerenteDoc[0];
					A173CerSequencial = P013G3_A173CerSequencial[0];
					A195RepArquivo = P013G3_A195RepArquivo[0];
					n195RepArquivo = P013G3_n195RepArquivo[0];
					A196RepNome = P013G3_A196RepNome[0];
					n196RepNome = P013G3_n196RepNome[0];
					A341RepExtArquivo = P013G3_A341RepExtArquivo[0];
					n341RepExtArquivo = P013G3_n341RepExtArquivo[0];
					A1318RepNomeCompleto = P013G3_A1318RepNomeCompleto[0];
					n1318RepNomeCompleto = P013G3_n1318RepNomeCompleto[0];
					A1536ReqArqTipo = P013G3_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P013G3_n1536ReqArqTipo[0];
					A1535ReqArqBase64 = P013G3_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P013G3_n1535ReqArqBase64[0];
					A195RepArquivo = P013G3_A195RepArquivo[0];
					n195RepArquivo = P013G3_n195RepArquivo[0];
					// Certificate metadata, including X509 data and the stored certificate
					// password, is copied into the XML tree unchanged.
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerid = A174CerID;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Certype = A175CerType;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerx509certificate = A179CerX509Certificate;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerativoinativo = A180CerAtivoInativo;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Empsenhacert = A181EmpSenhaCert;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerusasistemafirma = A182CerUsaSistemaFirma;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerfchvencimiento = A984CerFchVencimiento;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerdianotlimite = A985CerDiaNotLimite;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerissuername = A1066CerIssuerName;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerserialnumber = A1067CerSerialNumber;
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerrequerentedoc = A1602CerRequerenteDoc;
					/* Using cursor P013G4 */
					pr_default.execute(2, new Object[] {n244CerRepCodigo, A244CerRepCodigo});
					// The loop runs once at most because of the break. Its real effect is that the
					// archive sub-object is filled only when a repository row exists.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A193RepCodigo = P013G4_A193RepCodigo[0];
						A194RepTipo = P013G4_A194RepTipo[0];
						// The full name comes from cursor 1's joined column, not from cursor 2,
						// which selects only RepCodigo and RepTipo.
						AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Archivocertificado.gxTpr_Repnomecompleto = A1318RepNomeCompleto;
						// When ReqArqTipo is 1, the joined ReqArqBase64 column already holds the
						// content and is used directly.
						if ( A1536ReqArqTipo == 1 )
						{
							AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Archivocertificado.gxTpr_Reqarqbase64 = A1535ReqArqBase64;
						}
						else
						{
							// For any other ReqArqTipo, including 0 when the column was null,
							// pnuc098 gets RepArquivo plus two ref strings. The second ref
							// argument starts from the SDT's current value, and whatever pnuc098
							// leaves there replaces Reqarqbase64.
							GXt_char1 = "";
							GXt_vchar2 = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Archivocertificado.gxTpr_Reqarqbase64;
							new pnuc098(context ).execute(  A195RepArquivo, ref  GXt_char1, ref  GXt_vchar2) ;
							AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Archivocertificado.gxTpr_Reqarqbase64 = GXt_vchar2;
						}
						// Leaves cursor 2 after the first row.
						break;
					}
					// Cursor 2 must be closed before cursor 1's loop breaks, because breaking
					// skips any later close inside the outer loop body.
					pr_default.close(2);
					break;
				}
				// Cursor 1 is closed whether or not a certificate row was found.
				pr_default.close(1);
				// SMTP settings, including the stored user and password, go into Datossmtp. They
				// are copied from the company row read at the top of the loop, so the certificate
				// lookup does not affect them.
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailestado = A1941EmpEmailEstado;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailremetente = A167EmpEmailRemetente;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailuser = A161EmpEmailUser;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailsenha = A162EmpEmailSenha;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailhost = A163EmpEmailHost;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailport = A166EmpEmailPort;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailssl = A164EmpEmailSSL;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailautentica = A165EmpEmailAutentica;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailtimeout = A981EmpEmailTimeout;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailarchivos = A979EmpEmailArchivos;
				// Twelve subject and template pairs for the mail types go into
				// Personalizacioncorreo. Some template columns are read with getLongVarchar in
				// getResults.
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlasscfeentempresas = A1256EmpEmlAssCFEEntEmpresas;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplcfeentempresas = A1257EmpEmlTplCFEEntEmpresas;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlasscferepimpresa = A1258EmpEmlAssCFERepImpresa;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplcferepimpresa = A1259EmpEmlTplCFERepImpresa;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlasscfexmlpdf = A1260EmpEmlAssCFEXMLPDF;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplcfexmlpdf = A1261EmpEmlTplCFEXMLPDF;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlassacsrecibo = A1262EmpEmlAssAcsRecibo;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplacsrecibo = A1263EmpEmlTplAcsRecibo;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlassaceptacion = A1264EmpEmlAssAceptacion;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplaceptacion = A1265EmpEmlTplAceptacion;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlassanulacion = A1266EmpEmlAssAnulacion;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplanulacion = A1267EmpEmlTplAnulacion;
				// Incoming-mail settings go into Datospop3, again from the company row.
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlestado = A1947EmpEmlEstado;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentuser = A459EmpEmlEntUser;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentsenha = A460EmpEmlEntSenha;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlenthost = A461EmpEmlEntHost;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentport = A464EmpEmlEntPort;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentssl = A462EmpEmlEntSSL;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentauthmethod = A980EmpEmlEntAuthMethod;
				AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlqtddownload = A1433EmpEmlQtdDownload;
				/* Using cursor P013G5 */
				pr_default.execute(3, new Object[] {A156EmpRuc});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A156EmpRuc = P013G5_A156EmpRuc[0];
					A8PerCodigo = P013G5_A8PerCodigo[0];
					A9PerNome = P013G5_A9PerNome[0];
					// A fresh item for each row is needed because the collection keeps the object
					// reference. Reusing one object would make every entry show the last profile.
					AV20SDTMigracionDatosEmpresa_Perfil = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem(context);
					AV20SDTMigracionDatosEmpresa_Perfil.gxTpr_Percodigo = A8PerCodigo;
					AV20SDTMigracionDatosEmpresa_Perfil.gxTpr_Pernome = A9PerNome;
					// S111 takes its filter keys from these fields, so they must be set before the
					// call.
					AV22auxEmpRuc = A156EmpRuc;
					AV23auxPerCodigo = A8PerCodigo;
					// Fills the current profile item's object list from
					// TEMP001EmpresaPerfilObjetos.
					S111 ();
					// If the subroutine asked to return, the cursor is closed and cleanup runs
					// before the early exit, so no cursor is left open.
					if (returnInSub) {
						pr_default.close(3);
						cleanup();
						if (true) return;
					}
					// Added only after S111 has filled its object list.
					AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datosperfil.gxTpr_Perfil.Add(AV20SDTMigracionDatosEmpresa_Perfil, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// Ends the company loop after its first row, as described above.
				break;
			}
			// Closing cursor 0 here also covers the case where no company matched.
			pr_default.close(0);
			// The whole tree is serialized even when no company was found, so the caller must
			// check isNotEmpty to tell an empty snapshot from a real one.
			AV10XMLEnvio = AV9SDTMigracionDatosEmpresa.ToXml(false, true, "SDTMigracionDatosEmpresa", "");
			// pmig038 receives the migration sequence, data item 1 and the XML. It reports success
			// plus an error code and description, and this procedure discards its last output.
			new pmig038(context ).execute(  AV11MigSec,  1,  AV10XMLEnvio, out  AV12isSucesso, out  AV13ErrorCode, out  AV14ErrorDsc, out  _) ;
			// TMIG001Datos is changed only when pmig038 reports success. Otherwise the run ends at
			// cleanup with nothing written by this procedure.
			if ( AV12isSucesso )
			{
				/* Using cursor P013G6 */
				pr_default.execute(4, new Object[] {AV11MigSec});
				while ( (pr_default.getStatus(4) != 101) )
				{
					// GXT13G6 records whether an update was issued for this row. It is reset
					// before the row is processed.
					GXT13G6 = 0;
					A1887MigDatosMigracion = P013G6_A1887MigDatosMigracion[0];
					A1879MigSec = P013G6_A1879MigSec[0];
					A1900MigDatRegistrosMigrados = P013G6_A1900MigDatRegistrosMigrados[0];
					n1900MigDatRegistrosMigrados = P013G6_n1900MigDatRegistrosMigrados[0];
					// The migrated-record count is set to 1, a fixed value matching the one
					// company sent. The null flag is cleared so the update writes a value instead
					// of NULL.
					A1900MigDatRegistrosMigrados = 1;
					n1900MigDatRegistrosMigrados = false;
					GXT13G6 = 1;
					/* Using cursor P013G7 */
					pr_default.execute(5, new Object[] {n1900MigDatRegistrosMigrados, A1900MigDatRegistrosMigrados, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(5);
					// Marks the TMIG001Datos table as changed in the smart cache, so cached reads
					// of it are refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
					// The update and lock are committed right away, before cleanup commits again.
					if ( GXT13G6 == 1 )
					{
						context.CommitDataStores("pmig037", pr_default);
					}
					// The cursor selects only the step-1 row for this MigSec, so only that row is
					// updated.
					break;
				}
				// Closed after the loop so that an empty result also releases the cursor.
				pr_default.close(4);
			}
			// cleanup commits, closes the connection if this instance owns it, and ends the run on
			// every normal path.
			cleanup();
		}

		/// <summary>
		/// Subroutine that appends the permission rows for one profile to
		/// AV20SDTMigracionDatosEmpresa_Perfil. It relies on AV22auxEmpRuc, AV23auxPerCodigo and
		/// AV20 being set by the caller first.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P013G8 */
			pr_default.execute(6, new Object[] {AV22auxEmpRuc, AV23auxPerCodigo});
			// Reads every matching row through readNext. With no rows the profile is exported with
			// an empty object list.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A8PerCodigo = P013G8_A8PerCodigo[0];
				A156EmpRuc = P013G8_A156EmpRuc[0];
				A14SisObjNome = P013G8_A14SisObjNome[0];
				A10PerConsultar = P013G8_A10PerConsultar[0];
				A12PerIncluir = P013G8_A12PerIncluir[0];
				A7PerAlterar = P013G8_A7PerAlterar[0];
				A11PerExcluir = P013G8_A11PerExcluir[0];
				// A new item for each row keeps the collection entries distinct, just as in the
				// profile loop.
				AV21SDTMigracionDatosEmpresa_Perfil_Objetos = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem(context);
				AV21SDTMigracionDatosEmpresa_Perfil_Objetos.gxTpr_Sisobjnome = A14SisObjNome;
				AV21SDTMigracionDatosEmpresa_Perfil_Objetos.gxTpr_Perconsultar = A10PerConsultar;
				AV21SDTMigracionDatosEmpresa_Perfil_Objetos.gxTpr_Perincluir = A12PerIncluir;
				AV21SDTMigracionDatosEmpresa_Perfil_Objetos.gxTpr_Peralterar = A7PerAlterar;
				AV21SDTMigracionDatosEmpresa_Perfil_Objetos.gxTpr_Perexcluir = A11PerExcluir;
				// Each object's consult, insert, alter and delete flags go into the current
				// profile's Ojetos list.
				AV20SDTMigracionDatosEmpresa_Perfil.gxTpr_Ojetos.Add(AV21SDTMigracionDatosEmpresa_Perfil_Objetos, 0);
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Shared end of every run, also used on the early-return path inside the profile loop.
		/// </summary>
		public override void cleanup( )
		{
			// Commits even when nothing was written, so the update cursor's change is committed if
			// it was not already.
			context.CommitDataStores("pmig037", pr_default);
			CloseOpenCursors();
			// Only a self-owned context, created by the parameterless constructor, has its
			// connections closed here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Called last, after the commit and any connection close.
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every field and builds the provider. It must run before executePrivate, and each
		/// run calls it again, so no values carry over between runs.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each cursor column gets a one-element array. getResults writes slot 0, and
			// executePrivate reads it from there.
			P013G2_A156EmpRuc = new string[] {""} ;
			P013G2_A810EmpRazSocial = new string[] {""} ;
			P013G2_A1175EmpSite = new string[] {""} ;
			P013G2_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P013G2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P013G2_A562EmpGirMonEmissor = new string[] {""} ;
			P013G2_n562EmpGirMonEmissor = new bool[] {false} ;
			P013G2_A1501EmpNormaExoneracion = new string[] {""} ;
			P013G2_n1501EmpNormaExoneracion = new bool[] {false} ;
			P013G2_A1500EmpContriExonerado = new string[] {""} ;
			P013G2_n1500EmpContriExonerado = new bool[] {false} ;
			P013G2_A276EmpResNumero = new long[1] ;
			P013G2_n276EmpResNumero = new bool[] {false} ;
			P013G2_A277EmpResAno = new short[1] ;
			P013G2_n277EmpResAno = new bool[] {false} ;
			P013G2_A1558EmpResMes = new short[1] ;
			P013G2_n1558EmpResMes = new bool[] {false} ;
			P013G2_A1863EmpResDia = new short[1] ;
			P013G2_n1863EmpResDia = new bool[] {false} ;
			P013G2_A1286EmpStatus = new short[1] ;
			P013G2_A1507EmpIvaAlDia = new string[] {""} ;
			P013G2_n1507EmpIvaAlDia = new bool[] {false} ;
			P013G2_A1363EmpCFERecConfirmacao = new short[1] ;
			P013G2_n1363EmpCFERecConfirmacao = new bool[] {false} ;
			P013G2_A1284EmpVldNumReferencia = new string[] {""} ;
			P013G2_A1932EmpEmisionConector = new bool[] {false} ;
			P013G2_A1930EmpEmisionDigitacion = new bool[] {false} ;
			P013G2_A1931EmpEmisionWS = new bool[] {false} ;
			P013G2_A1941EmpEmailEstado = new string[] {""} ;
			P013G2_A167EmpEmailRemetente = new string[] {""} ;
			P013G2_n167EmpEmailRemetente = new bool[] {false} ;
			P013G2_A161EmpEmailUser = new string[] {""} ;
			P013G2_n161EmpEmailUser = new bool[] {false} ;
			P013G2_A162EmpEmailSenha = new string[] {""} ;
			P013G2_n162EmpEmailSenha = new bool[] {false} ;
			P013G2_A163EmpEmailHost = new string[] {""} ;
			P013G2_n163EmpEmailHost = new bool[] {false} ;
			P013G2_A166EmpEmailPort = new int[1] ;
			P013G2_n166EmpEmailPort = new bool[] {false} ;
			P013G2_A164EmpEmailSSL = new string[] {""} ;
			P013G2_n164EmpEmailSSL = new bool[] {false} ;
			P013G2_A165EmpEmailAutentica = new string[] {""} ;
			P013G2_n165EmpEmailAutentica = new bool[] {false} ;
			P013G2_A981EmpEmailTimeout = new long[1] ;
			P013G2_A979EmpEmailArchivos = new short[1] ;
			P013G2_n979EmpEmailArchivos = new bool[] {false} ;
			P013G2_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
			P013G2_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
			P013G2_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
			P013G2_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
			P013G2_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
			P013G2_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
			P013G2_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
			P013G2_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
			P013G2_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
			P013G2_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
			P013G2_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
			P013G2_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
			P013G2_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
			P013G2_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
			P013G2_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
			P013G2_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
			P013G2_A1264EmpEmlAssAceptacion = new string[] {""} ;
			P013G2_n1264EmpEmlAssAceptacion = new bool[] {false} ;
			P013G2_A1265EmpEmlTplAceptacion = new string[] {""} ;
			P013G2_n1265EmpEmlTplAceptacion = new bool[] {false} ;
			P013G2_A1266EmpEmlAssAnulacion = new string[] {""} ;
			P013G2_n1266EmpEmlAssAnulacion = new bool[] {false} ;
			P013G2_A1267EmpEmlTplAnulacion = new string[] {""} ;
			P013G2_n1267EmpEmlTplAnulacion = new bool[] {false} ;
			P013G2_A1947EmpEmlEstado = new string[] {""} ;
			P013G2_A459EmpEmlEntUser = new string[] {""} ;
			P013G2_n459EmpEmlEntUser = new bool[] {false} ;
			P013G2_A460EmpEmlEntSenha = new string[] {""} ;
			P013G2_n460EmpEmlEntSenha = new bool[] {false} ;
			P013G2_A461EmpEmlEntHost = new string[] {""} ;
			P013G2_n461EmpEmlEntHost = new bool[] {false} ;
			P013G2_A464EmpEmlEntPort = new int[1] ;
			P013G2_n464EmpEmlEntPort = new bool[] {false} ;
			P013G2_A462EmpEmlEntSSL = new string[] {""} ;
			P013G2_n462EmpEmlEntSSL = new bool[] {false} ;
			P013G2_A980EmpEmlEntAuthMethod = new short[1] ;
			P013G2_A1433EmpEmlQtdDownload = new long[1] ;
			P013G2_n1433EmpEmlQtdDownload = new bool[] {false} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A1175EmpSite = "";
			A869EmpEmailResponsavelRUT = "";
			A562EmpGirMonEmissor = "";
			A1501EmpNormaExoneracion = "";
			A1500EmpContriExonerado = "";
			A1507EmpIvaAlDia = "";
			A1284EmpVldNumReferencia = "";
			A1941EmpEmailEstado = "";
			A167EmpEmailRemetente = "";
			A161EmpEmailUser = "";
			A162EmpEmailSenha = "";
			A163EmpEmailHost = "";
			A164EmpEmailSSL = "";
			A165EmpEmailAutentica = "";
			A1256EmpEmlAssCFEEntEmpresas = "";
			A1257EmpEmlTplCFEEntEmpresas = "";
			A1258EmpEmlAssCFERepImpresa = "";
			A1259EmpEmlTplCFERepImpresa = "";
			A1260EmpEmlAssCFEXMLPDF = "";
			A1261EmpEmlTplCFEXMLPDF = "";
			A1262EmpEmlAssAcsRecibo = "";
			A1263EmpEmlTplAcsRecibo = "";
			A1264EmpEmlAssAceptacion = "";
			A1265EmpEmlTplAceptacion = "";
			A1266EmpEmlAssAnulacion = "";
			A1267EmpEmlTplAnulacion = "";
			A1947EmpEmlEstado = "";
			A459EmpEmlEntUser = "";
			A460EmpEmlEntSenha = "";
			A461EmpEmlEntHost = "";
			A462EmpEmlEntSSL = "";
			// The root snapshot is created here, so its defaults are what get serialized when no
			// company or certificate row is found.
			AV9SDTMigracionDatosEmpresa = new SdtSDTMigracionDatosEmpresa(context);
			P013G3_A245CerRepTipo = new short[1] ;
			P013G3_n245CerRepTipo = new bool[] {false} ;
			P013G3_A244CerRepCodigo = new long[1] ;
			P013G3_n244CerRepCodigo = new bool[] {false} ;
			P013G3_A196RepNome = new string[] {""} ;
			P013G3_n196RepNome = new bool[] {false} ;
			P013G3_A341RepExtArquivo = new string[] {""} ;
			P013G3_n341RepExtArquivo = new bool[] {false} ;
			P013G3_A1318RepNomeCompleto = new string[] {""} ;
			P013G3_n1318RepNomeCompleto = new bool[] {false} ;
			P013G3_A1536ReqArqTipo = new short[1] ;
			P013G3_n1536ReqArqTipo = new bool[] {false} ;
			P013G3_A1535ReqArqBase64 = new string[] {""} ;
			P013G3_n1535ReqArqBase64 = new bool[] {false} ;
			P013G3_A175CerType = new short[1] ;
			P013G3_n175CerType = new bool[] {false} ;
			P013G3_A180CerAtivoInativo = new string[] {""} ;
			P013G3_n180CerAtivoInativo = new bool[] {false} ;
			P013G3_A156EmpRuc = new string[] {""} ;
			P013G3_A174CerID = new string[] {""} ;
			P013G3_n174CerID = new bool[] {false} ;
			P013G3_A179CerX509Certificate = new string[] {""} ;
			P013G3_n179CerX509Certificate = new bool[] {false} ;
			P013G3_A181EmpSenhaCert = new string[] {""} ;
			P013G3_n181EmpSenhaCert = new bool[] {false} ;
			P013G3_A182CerUsaSistemaFirma = new string[] {""} ;
			P013G3_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P013G3_n984CerFchVencimiento = new bool[] {false} ;
			P013G3_A985CerDiaNotLimite = new short[1] ;
			P013G3_n985CerDiaNotLimite = new bool[] {false} ;
			P013G3_A1066CerIssuerName = new string[] {""} ;
			P013G3_n1066CerIssuerName = new bool[] {false} ;
			P013G3_A1067CerSerialNumber = new string[] {""} ;
			P013G3_n1067CerSerialNumber = new bool[] {false} ;
			P013G3_A1602CerRequerenteDoc = new string[] {""} ;
			P013G3_n1602CerRequerenteDoc = new bool[] {false} ;
			P013G3_A173CerSequencial = new long[1] ;
			P013G3_A195RepArquivo = new string[] {""} ;
			P013G3_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1318RepNomeCompleto = "";
			A1535ReqArqBase64 = "";
			A180CerAtivoInativo = "";
			A174CerID = "";
			A179CerX509Certificate = "";
			A181EmpSenhaCert = "";
			A182CerUsaSistemaFirma = "";
			A984CerFchVencimiento = DateTime.MinValue;
			A1066CerIssuerName = "";
			A1067CerSerialNumber = "";
			A1602CerRequerenteDoc = "";
			A195RepArquivo = "";
			P013G4_A193RepCodigo = new long[1] ;
			P013G4_A194RepTipo = new short[1] ;
			GXt_char1 = "";
			GXt_vchar2 = "";
			P013G5_A156EmpRuc = new string[] {""} ;
			P013G5_A8PerCodigo = new long[1] ;
			P013G5_A9PerNome = new string[] {""} ;
			A9PerNome = "";
			// Given an initial value here. The profile loop replaces it with a new item for each
			// row.
			AV20SDTMigracionDatosEmpresa_Perfil = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem(context);
			AV22auxEmpRuc = "";
			AV10XMLEnvio = "";
			AV14ErrorDsc = "";
			P013G6_A1887MigDatosMigracion = new short[1] ;
			P013G6_A1879MigSec = new long[1] ;
			P013G6_A1900MigDatRegistrosMigrados = new long[1] ;
			P013G6_n1900MigDatRegistrosMigrados = new bool[] {false} ;
			P013G8_A8PerCodigo = new long[1] ;
			P013G8_A156EmpRuc = new string[] {""} ;
			P013G8_A14SisObjNome = new string[] {""} ;
			P013G8_A10PerConsultar = new short[1] ;
			P013G8_A12PerIncluir = new short[1] ;
			P013G8_A7PerAlterar = new short[1] ;
			P013G8_A11PerExcluir = new short[1] ;
			A14SisObjNome = "";
			AV21SDTMigracionDatosEmpresa_Perfil_Objetos = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem(context);
			// The provider receives one Object[] per cursor, in the same index order as
			// getCursors. Inside each array the order must match the buf indices used in
			// getResults, or values land in the wrong fields. Cursor 5 is the UPDATE, so its array
			// is empty.
			pr_default = new DataStoreProvider(context, new pmig037__default(),
				new Object[][] {
					new Object[] {
					P013G2_A156EmpRuc, P013G2_A810EmpRazSocial, P013G2_A1175EmpSite, P013G2_A869EmpEmailResponsavelRUT, P013G2_n869EmpEmailResponsavelRUT, P013G2_A562EmpGirMonEmissor, P013G2_n562EmpGirMonEmissor, P013G2_A1501EmpNormaExoneracion, P013G2_n1501EmpNormaExoneracion, P013G2_A1500EmpContriExonerado,
					P013G2_n1500EmpContriExonerado, P013G2_A276EmpResNumero, P013G2_n276EmpResNumero, P013G2_A277EmpResAno, P013G2_n277EmpResAno, P013G2_A1558EmpResMes, P013G2_n1558EmpResMes, P013G2_A1863EmpResDia, P013G2_n1863EmpResDia, P013G2_A1286EmpStatus,
					P013G2_A1507EmpIvaAlDia, P013G2_n1507EmpIvaAlDia, P013G2_A1363EmpCFERecConfirmacao, P013G2_n1363EmpCFERecConfirmacao, P013G2_A1284EmpVldNumReferencia, P013G2_A1932EmpEmisionConector, P013G2_A1930EmpEmisionDigitacion, P013G2_A1931EmpEmisionWS, P013G2_A1941EmpEmailEstado, P013G2_A167EmpEmailRemetente,
					P013G2_n167EmpEmailRemetente, P013G2_A161EmpEmailUser, P013G2_n161EmpEmailUser, P013G2_A162EmpEmailSenha, P013G2_n162EmpEmailSenha, P013G2_A163EmpEmailHost, P013G2_n163EmpEmailHost, P013G2_A166EmpEmailPort, P013G2_n166EmpEmailPort, P013G2_A164EmpEmailSSL,
					P013G2_n164EmpEmailSSL, P013G2_A165EmpEmailAutentica, P013G2_n165EmpEmailAutentica, P013G2_A981EmpEmailTimeout, P013G2_A979EmpEmailArchivos, P013G2_n979EmpEmailArchivos, P013G2_A1256EmpEmlAssCFEEntEmpresas, P013G2_n1256EmpEmlAssCFEEntEmpresas, P013G2_A1257EmpEmlTplCFEEntEmpresas, P013G2_n1257EmpEmlTplCFEEntEmpresas,
					P013G2_A1258EmpEmlAssCFERepImpresa, P013G2_n1258EmpEmlAssCFERepImpresa, P013G2_A1259EmpEmlTplCFERepImpresa, P013G2_n1259EmpEmlTplCFERepImpresa, P013G2_A1260EmpEmlAssCFEXMLPDF, P013G2_n1260EmpEmlAssCFEXMLPDF, P013G2_A1261EmpEmlTplCFEXMLPDF, P013G2_n1261EmpEmlTplCFEXMLPDF, P013G2_A1262EmpEmlAssAcsRecibo, P013G2_n1262EmpEmlAssAcsRecibo,
					P013G2_A1263EmpEmlTplAcsRecibo, P013G2_n1263EmpEmlTplAcsRecibo, P013G2_A1264EmpEmlAssAceptacion, P013G2_n1264EmpEmlAssAceptacion, P013G2_A1265EmpEmlTplAceptacion, P013G2_n1265EmpEmlTplAceptacion, P013G2_A1266EmpEmlAssAnulacion, P013G2_n1266EmpEmlAssAnulacion, P013G2_A1267EmpEmlTplAnulacion, P013G2_n1267EmpEmlTplAnulacion,
					P013G2_A1947EmpEmlEstado, P013G2_A459EmpEmlEntUser, P013G2_n459EmpEmlEntUser, P013G2_A460EmpEmlEntSenha, P013G2_n460EmpEmlEntSenha, P013G2_A461EmpEmlEntHost, P013G2_n461EmpEmlEntHost, P013G2_A464EmpEmlEntPort, P013G2_n464EmpEmlEntPort, P013G2_A462EmpEmlEntSSL,
					P013G2_n462EmpEmlEntSSL, P013G2_A980EmpEmlEntAuthMethod, P013G2_A1433EmpEmlQtdDownload, P013G2_n1433EmpEmlQtdDownload
					}
					, new Object[] {
					P013G3_A245CerRepTipo, P013G3_n245CerRepTipo, P013G3_A244CerRepCodigo, P013G3_n244CerRepCodigo, P013G3_A196RepNome, P013G3_n196RepNome, P013G3_A341RepExtArquivo, P013G3_n341RepExtArquivo, P013G3_A1318RepNomeCompleto, P013G3_n1318RepNomeCompleto,
					P013G3_A1536ReqArqTipo, P013G3_n1536ReqArqTipo, P013G3_A1535ReqArqBase64, P013G3_n1535ReqArqBase64, P013G3_A175CerType, P013G3_n175CerType, P013G3_A180CerAtivoInativo, P013G3_n180CerAtivoInativo, P013G3_A156EmpRuc, P013G3_A174CerID,
					P013G3_n174CerID, P013G3_A179CerX509Certificate, P013G3_n179CerX509Certificate, P013G3_A181EmpSenhaCert, P013G3_n181EmpSenhaCert, P013G3_A182CerUsaSistemaFirma, P013G3_A984CerFchVencimiento, P013G3_n984CerFchVencimiento, P013G3_A985CerDiaNotLimite, P013G3_n985CerDiaNotLimite,
					P013G3_A1066CerIssuerName, P013G3_n1066CerIssuerName, P013G3_A1067CerSerialNumber, P013G3_n1067CerSerialNumber, P013G3_A1602CerRequerenteDoc, P013G3_n1602CerRequerenteDoc, P013G3_A173CerSequencial, P013G3_A195RepArquivo, P013G3_n195RepArquivo
					}
					, new Object[] {
					P013G4_A193RepCodigo, P013G4_A194RepTipo
					}
					, new Object[] {
					P013G5_A156EmpRuc, P013G5_A8PerCodigo, P013G5_A9PerNome
					}
					, new Object[] {
					P013G6_A1887MigDatosMigracion, P013G6_A1879MigSec, P013G6_A1900MigDatRegistrosMigrados, P013G6_n1900MigDatRegistrosMigrados
					}
					, new Object[] {
					}
					, new Object[] {
					P013G8_A8PerCodigo, P013G8_A156EmpRuc, P013G8_A14SisObjNome, P013G8_A10PerConsultar, P013G8_A12PerIncluir, P013G8_A7PerAlterar, P013G8_A11PerExcluir
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields hold the current row's column values copied from the buffers.
		/// AV-prefixed fields hold the procedure's own inputs, outputs and working values.
		/// </summary>
		private short A277EmpResAno ;
		private short A1558EmpResMes ;
		private short A1863EmpResDia ;
		private short A1286EmpStatus ;
		private short A1363EmpCFERecConfirmacao ;
		private short A979EmpEmailArchivos ;
		private short A980EmpEmlEntAuthMethod ;
		private short A245CerRepTipo ;
		private short A1536ReqArqTipo ;
		private short A175CerType ;
		private short A985CerDiaNotLimite ;
		private short A194RepTipo ;
		/// <summary>
		/// Error code from pmig038. Only the success flag decides what happens next.
		/// </summary>
		private short AV13ErrorCode ;
		/// <summary>
		/// 0 or 1 flag that gates the commit after the TMIG001Datos update.
		/// </summary>
		private short GXT13G6 ;
		private short A1887MigDatosMigracion ;
		private short A10PerConsultar ;
		private short A12PerIncluir ;
		private short A7PerAlterar ;
		private short A11PerExcluir ;
		private int A166EmpEmailPort ;
		private int A464EmpEmlEntPort ;
		/// <summary>
		/// Migration sequence from the caller. It is passed to pmig038 and keys the TMIG001Datos
		/// update.
		/// </summary>
		private long AV11MigSec ;
		private long A276EmpResNumero ;
		private long A981EmpEmailTimeout ;
		private long A1433EmpEmlQtdDownload ;
		private long A244CerRepCodigo ;
		private long A173CerSequencial ;
		private long A193RepCodigo ;
		private long A8PerCodigo ;
		/// <summary>
		/// Profile code that S111 uses as its cursor 6 filter, set by the profile loop before each
		/// call.
		/// </summary>
		private long AV23auxPerCodigo ;
		private long A1879MigSec ;
		private long A1900MigDatRegistrosMigrados ;
		/// <summary>
		/// Company RUC from the caller, bound as the only parameter of cursor 0.
		/// </summary>
		private string AV8MigRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		/// <summary>
		/// RUC that S111 uses as its cursor 6 filter, set together with AV23auxPerCodigo.
		/// </summary>
		private string AV22auxEmpRuc ;
		private DateTime A984CerFchVencimiento ;
		/// <summary>
		/// True once a company row matching AV8MigRuc has been read.
		/// </summary>
		private bool AV18isNotEmpty ;
		/// <summary>
		/// Each n-prefixed flag holds the wasNull result for its column, filled by getResults. Only
		/// n244CerRepCodigo and n1900MigDatRegistrosMigrados affect a query; the rest are copied
		/// but not consulted.
		/// </summary>
		private bool n869EmpEmailResponsavelRUT ;
		private bool n562EmpGirMonEmissor ;
		private bool n1501EmpNormaExoneracion ;
		private bool n1500EmpContriExonerado ;
		private bool n276EmpResNumero ;
		private bool n277EmpResAno ;
		private bool n1558EmpResMes ;
		private bool n1863EmpResDia ;
		private bool n1507EmpIvaAlDia ;
		private bool n1363EmpCFERecConfirmacao ;
		private bool A1932EmpEmisionConector ;
		private bool A1930EmpEmisionDigitacion ;
		private bool A1931EmpEmisionWS ;
		private bool n167EmpEmailRemetente ;
		private bool n161EmpEmailUser ;
		private bool n162EmpEmailSenha ;
		private bool n163EmpEmailHost ;
		private bool n166EmpEmailPort ;
		private bool n164EmpEmailSSL ;
		private bool n165EmpEmailAutentica ;
		private bool n979EmpEmailArchivos ;
		private bool n1256EmpEmlAssCFEEntEmpresas ;
		private bool n1257EmpEmlTplCFEEntEmpresas ;
		private bool n1258EmpEmlAssCFERepImpresa ;
		private bool n1259EmpEmlTplCFERepImpresa ;
		private bool n1260EmpEmlAssCFEXMLPDF ;
		private bool n1261EmpEmlTplCFEXMLPDF ;
		private bool n1262EmpEmlAssAcsRecibo ;
		private bool n1263EmpEmlTplAcsRecibo ;
		private bool n1264EmpEmlAssAceptacion ;
		private bool n1265EmpEmlTplAceptacion ;
		private bool n1266EmpEmlAssAnulacion ;
		private bool n1267EmpEmlTplAnulacion ;
		private bool n459EmpEmlEntUser ;
		private bool n460EmpEmlEntSenha ;
		private bool n461EmpEmlEntHost ;
		private bool n464EmpEmlEntPort ;
		private bool n462EmpEmlEntSSL ;
		private bool n1433EmpEmlQtdDownload ;
		private bool n245CerRepTipo ;
		private bool n244CerRepCodigo ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1318RepNomeCompleto ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n175CerType ;
		private bool n180CerAtivoInativo ;
		private bool n174CerID ;
		private bool n179CerX509Certificate ;
		private bool n181EmpSenhaCert ;
		private bool n984CerFchVencimiento ;
		private bool n985CerDiaNotLimite ;
		private bool n1066CerIssuerName ;
		private bool n1067CerSerialNumber ;
		private bool n1602CerRequerenteDoc ;
		private bool n195RepArquivo ;
		private bool returnInSub ;
		/// <summary>
		/// Success flag reported by pmig038. It gates the TMIG001Datos update and is returned to
		/// the caller.
		/// </summary>
		private bool AV12isSucesso ;
		private bool n1900MigDatRegistrosMigrados ;
		private string A1257EmpEmlTplCFEEntEmpresas ;
		private string A1259EmpEmlTplCFERepImpresa ;
		private string A1261EmpEmlTplCFEXMLPDF ;
		private string A1263EmpEmlTplAcsRecibo ;
		private string A1265EmpEmlTplAceptacion ;
		private string A1267EmpEmlTplAnulacion ;
		private string A1535ReqArqBase64 ;
		private string GXt_vchar2 ;
		private string AV10XMLEnvio ;
		private string A810EmpRazSocial ;
		private string A1175EmpSite ;
		private string A869EmpEmailResponsavelRUT ;
		private string A562EmpGirMonEmissor ;
		private string A1501EmpNormaExoneracion ;
		private string A1500EmpContriExonerado ;
		private string A1507EmpIvaAlDia ;
		private string A1284EmpVldNumReferencia ;
		private string A1941EmpEmailEstado ;
		private string A167EmpEmailRemetente ;
		private string A161EmpEmailUser ;
		private string A162EmpEmailSenha ;
		private string A163EmpEmailHost ;
		private string A164EmpEmailSSL ;
		private string A165EmpEmailAutentica ;
		private string A1256EmpEmlAssCFEEntEmpresas ;
		private string A1258EmpEmlAssCFERepImpresa ;
		private string A1260EmpEmlAssCFEXMLPDF ;
		private string A1262EmpEmlAssAcsRecibo ;
		private string A1264EmpEmlAssAceptacion ;
		private string A1266EmpEmlAssAnulacion ;
		private string A1947EmpEmlEstado ;
		private string A459EmpEmlEntUser ;
		private string A460EmpEmlEntSenha ;
		private string A461EmpEmlEntHost ;
		private string A462EmpEmlEntSSL ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string A1318RepNomeCompleto ;
		private string A180CerAtivoInativo ;
		private string A174CerID ;
		private string A179CerX509Certificate ;
		private string A181EmpSenhaCert ;
		private string A182CerUsaSistemaFirma ;
		private string A1066CerIssuerName ;
		private string A1067CerSerialNumber ;
		private string A1602CerRequerenteDoc ;
		private string A9PerNome ;
		private string AV14ErrorDsc ;
		private string A14SisObjNome ;
		private string A195RepArquivo ;
		/// <summary>
		/// The "Default" data store. It is used here only to mark TMIG001Datos as updated in its
		/// smart cache.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs all seven cursors, built by initialize with pmig037__default as its
		/// helper.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers, named after their cursor. Their order in initialize must
		/// match the buf indices in getResults.
		/// </summary>
		private string[] P013G2_A156EmpRuc ;
		private string[] P013G2_A810EmpRazSocial ;
		private string[] P013G2_A1175EmpSite ;
		private string[] P013G2_A869EmpEmailResponsavelRUT ;
		private bool[] P013G2_n869EmpEmailResponsavelRUT ;
		private string[] P013G2_A562EmpGirMonEmissor ;
		private bool[] P013G2_n562EmpGirMonEmissor ;
		private string[] P013G2_A1501EmpNormaExoneracion ;
		private bool[] P013G2_n1501EmpNormaExoneracion ;
		private string[] P013G2_A1500EmpContriExonerado ;
		private bool[] P013G2_n1500EmpContriExonerado ;
		private long[] P013G2_A276EmpResNumero ;
		private bool[] P013G2_n276EmpResNumero ;
		private short[] P013G2_A277EmpResAno ;
		private bool[] P013G2_n277EmpResAno ;
		private short[] P013G2_A1558EmpResMes ;
		private bool[] P013G2_n1558EmpResMes ;
		private short[] P013G2_A1863EmpResDia ;
		private bool[] P013G2_n1863EmpResDia ;
		private short[] P013G2_A1286EmpStatus ;
		private string[] P013G2_A1507EmpIvaAlDia ;
		private bool[] P013G2_n1507EmpIvaAlDia ;
		private short[] P013G2_A1363EmpCFERecConfirmacao ;
		private bool[] P013G2_n1363EmpCFERecConfirmacao ;
		private string[] P013G2_A1284EmpVldNumReferencia ;
		private bool[] P013G2_A1932EmpEmisionConector ;
		private bool[] P013G2_A1930EmpEmisionDigitacion ;
		private bool[] P013G2_A1931EmpEmisionWS ;
		private string[] P013G2_A1941EmpEmailEstado ;
		private string[] P013G2_A167EmpEmailRemetente ;
		private bool[] P013G2_n167EmpEmailRemetente ;
		private string[] P013G2_A161EmpEmailUser ;
		private bool[] P013G2_n161EmpEmailUser ;
		private string[] P013G2_A162EmpEmailSenha ;
		private bool[] P013G2_n162EmpEmailSenha ;
		private string[] P013G2_A163EmpEmailHost ;
		private bool[] P013G2_n163EmpEmailHost ;
		private int[] P013G2_A166EmpEmailPort ;
		private bool[] P013G2_n166EmpEmailPort ;
		private string[] P013G2_A164EmpEmailSSL ;
		private bool[] P013G2_n164EmpEmailSSL ;
		private string[] P013G2_A165EmpEmailAutentica ;
		private bool[] P013G2_n165EmpEmailAutentica ;
		private long[] P013G2_A981EmpEmailTimeout ;
		private short[] P013G2_A979EmpEmailArchivos ;
		private bool[] P013G2_n979EmpEmailArchivos ;
		private string[] P013G2_A1256EmpEmlAssCFEEntEmpresas ;
		private bool[] P013G2_n1256EmpEmlAssCFEEntEmpresas ;
		private string[] P013G2_A1257EmpEmlTplCFEEntEmpresas ;
		private bool[] P013G2_n1257EmpEmlTplCFEEntEmpresas ;
		private string[] P013G2_A1258EmpEmlAssCFERepImpresa ;
		private bool[] P013G2_n1258EmpEmlAssCFERepImpresa ;
		private string[] P013G2_A1259EmpEmlTplCFERepImpresa ;
		private bool[] P013G2_n1259EmpEmlTplCFERepImpresa ;
		private string[] P013G2_A1260EmpEmlAssCFEXMLPDF ;
		private bool[] P013G2_n1260EmpEmlAssCFEXMLPDF ;
		private string[] P013G2_A1261EmpEmlTplCFEXMLPDF ;
		private bool[] P013G2_n1261EmpEmlTplCFEXMLPDF ;
		private string[] P013G2_A1262EmpEmlAssAcsRecibo ;
		private bool[] P013G2_n1262EmpEmlAssAcsRecibo ;
		private string[] P013G2_A1263EmpEmlTplAcsRecibo ;
		private bool[] P013G2_n1263EmpEmlTplAcsRecibo ;
		private string[] P013G2_A1264EmpEmlAssAceptacion ;
		private bool[] P013G2_n1264EmpEmlAssAceptacion ;
		private string[] P013G2_A1265EmpEmlTplAceptacion ;
		private bool[] P013G2_n1265EmpEmlTplAceptacion ;
		private string[] P013G2_A1266EmpEmlAssAnulacion ;
		private bool[] P013G2_n1266EmpEmlAssAnulacion ;
		private string[] P013G2_A1267EmpEmlTplAnulacion ;
		private bool[] P013G2_n1267EmpEmlTplAnulacion ;
		private string[] P013G2_A1947EmpEmlEstado ;
		private string[] P013G2_A459EmpEmlEntUser ;
		private bool[] P013G2_n459EmpEmlEntUser ;
		private string[] P013G2_A460EmpEmlEntSenha ;
		private bool[] P013G2_n460EmpEmlEntSenha ;
		private string[] P013G2_A461EmpEmlEntHost ;
		private bool[] P013G2_n461EmpEmlEntHost ;
		private int[] P013G2_A464EmpEmlEntPort ;
		private bool[] P013G2_n464EmpEmlEntPort ;
		private string[] P013G2_A462EmpEmlEntSSL ;
		private bool[] P013G2_n462EmpEmlEntSSL ;
		private short[] P013G2_A980EmpEmlEntAuthMethod ;
		private long[] P013G2_A1433EmpEmlQtdDownload ;
		private bool[] P013G2_n1433EmpEmlQtdDownload ;
		private short[] P013G3_A245CerRepTipo ;
		private bool[] P013G3_n245CerRepTipo ;
		private long[] P013G3_A244CerRepCodigo ;
		private bool[] P013G3_n244CerRepCodigo ;
		private string[] P013G3_A196RepNome ;
		private bool[] P013G3_n196RepNome ;
		private string[] P013G3_A341RepExtArquivo ;
		private bool[] P013G3_n341RepExtArquivo ;
		private string[] P013G3_A1318RepNomeCompleto ;
		private bool[] P013G3_n1318RepNomeCompleto ;
		private short[] P013G3_A1536ReqArqTipo ;
		private bool[] P013G3_n1536ReqArqTipo ;
		private string[] P013G3_A1535ReqArqBase64 ;
		private bool[] P013G3_n1535ReqArqBase64 ;
		private short[] P013G3_A175CerType ;
		private bool[] P013G3_n175CerType ;
		private string[] P013G3_A180CerAtivoInativo ;
		private bool[] P013G3_n180CerAtivoInativo ;
		private string[] P013G3_A156EmpRuc ;
		private string[] P013G3_A174CerID ;
		private bool[] P013G3_n174CerID ;
		private string[] P013G3_A179CerX509Certificate ;
		private bool[] P013G3_n179CerX509Certificate ;
		private string[] P013G3_A181EmpSenhaCert ;
		private bool[] P013G3_n181EmpSenhaCert ;
		private string[] P013G3_A182CerUsaSistemaFirma ;
		private DateTime[] P013G3_A984CerFchVencimiento ;
		private bool[] P013G3_n984CerFchVencimiento ;
		private short[] P013G3_A985CerDiaNotLimite ;
		private bool[] P013G3_n985CerDiaNotLimite ;
		private string[] P013G3_A1066CerIssuerName ;
		private bool[] P013G3_n1066CerIssuerName ;
		private string[] P013G3_A1067CerSerialNumber ;
		private bool[] P013G3_n1067CerSerialNumber ;
		private string[] P013G3_A1602CerRequerenteDoc ;
		private bool[] P013G3_n1602CerRequerenteDoc ;
		private long[] P013G3_A173CerSequencial ;
		private string[] P013G3_A195RepArquivo ;
		private bool[] P013G3_n195RepArquivo ;
		private long[] P013G4_A193RepCodigo ;
		private short[] P013G4_A194RepTipo ;
		private string[] P013G5_A156EmpRuc ;
		private long[] P013G5_A8PerCodigo ;
		private string[] P013G5_A9PerNome ;
		private short[] P013G6_A1887MigDatosMigracion ;
		private long[] P013G6_A1879MigSec ;
		private long[] P013G6_A1900MigDatRegistrosMigrados ;
		private bool[] P013G6_n1900MigDatRegistrosMigrados ;
		private long[] P013G8_A8PerCodigo ;
		private string[] P013G8_A156EmpRuc ;
		private string[] P013G8_A14SisObjNome ;
		private short[] P013G8_A10PerConsultar ;
		private short[] P013G8_A12PerIncluir ;
		private short[] P013G8_A7PerAlterar ;
		private short[] P013G8_A11PerExcluir ;
		/// <summary>
		/// Receives the unused fourth output in executeUdp.
		/// </summary>
		private bool aP2_isSucesso ;
		private bool aP3_isNotEmpty ;
		/// <summary>
		/// Root of the exported snapshot. The whole tree is filled during one executePrivate call
		/// and then serialized once.
		/// </summary>
		private SdtSDTMigracionDatosEmpresa AV9SDTMigracionDatosEmpresa ;
		/// <summary>
		/// Profile item currently being built. S111 adds its object rows to this instance.
		/// </summary>
		private SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem AV20SDTMigracionDatosEmpresa_Perfil ;
		/// <summary>
		/// Working object row inside S111, replaced for each row read.
		/// </summary>
		private SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem AV21SDTMigracionDatosEmpresa_Perfil_Objetos ;
	}

	/// <summary>
	/// Cursor helper for pmig037: it defines the SQL text, copies result columns into the buffers,
	/// and binds parameters, all by cursor index 0 to 6.
	/// </summary>
	public class pmig037__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array index is the cursor number used by pr_default.execute. Index 5 is an
		/// UpdateCursor for the UPDATE statement; the rest are ForEachCursor reads.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by every helper instance and built once per
		/// process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions lazily on first use and reuses them on later calls.
			if ( def == null )
			{
				 // Reads use NOLOCK, so they can see uncommitted data. Cursor 4 takes UPDLOCK
				 // instead because the row it reads is updated right afterwards. Question marks
				 // are positional parameters bound by setParameters.
				 def = new CursorDef[] {
					  new CursorDef("P013G2", "SELECT [EmpRuc], [EmpRazSocial], [EmpSite], [EmpEmailResponsavelRUT], [EmpGirMonEmissor], [EmpNormaExoneracion], [EmpContriExonerado], [EmpResNumero], [EmpResAno], [EmpResMes], [EmpResDia], [EmpStatus], [EmpIvaAlDia], [EmpCFERecConfirmacao], [EmpVldNumReferencia], [EmpEmisionConector], [EmpEmisionDigitacion], [EmpEmisionWS], [EmpEmailEstado], [EmpEmailRemetente], [EmpEmailUser], [EmpEmailSenha], [EmpEmailHost], [EmpEmailPort], [EmpEmailSSL], [EmpEmailAutentica], [EmpEmailTimeout], [EmpEmailArchivos], [EmpEmlAssCFEEntEmpresas], [EmpEmlTplCFEEntEmpresas], [EmpEmlAssCFERepImpresa], [EmpEmlTplCFERepImpresa], [EmpEmlAssCFEXMLPDF], [EmpEmlTplCFEXMLPDF], [EmpEmlAssAcsRecibo], [EmpEmlTplAcsRecibo], [EmpEmlAssAceptacion], [EmpEmlTplAceptacion], [EmpEmlAssAnulacion], [EmpEmlTplAnulacion], [EmpEmlEstado], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntHost], [EmpEmlEntPort], [EmpEmlEntSSL], [EmpEmlEntAuthMethod], [EmpEmlQtdDownload] FROM [TEMP002Empresa] WITH (NOLOCK) WHERE [EmpRuc] = ? ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					 ,new CursorDef("P013G3", "SELECT T1.[RepTipo] AS CerRepTipo, T1.[RepCodigo] AS CerRepCodigo, T2.[RepNome], T2.[RepExtArquivo], T2.[RepNomeCompleto], T2.[ReqArqTipo], T2.[ReqArqBase64], T1.[CerType], T1.[CerAtivoInativo], T1.[EmpRuc], T1.[CerID], T1.[CerX509Certificate], T1.[EmpSenhaCert], T1.[CerUsaSistemaFirma], T1.[CerFchVencimiento], T1.[CerDiaNotLimite], T1.[CerIssuerName], T1.[CerSerialNumber], T1.[CerRequerenteDoc], T1.[CerSequencial], T2.[RepArquivo] FROM ([TEMP001EmpresaCertificado] T1 WITH (NOLOCK) LEFT JOIN [MSV002Repositorio] T2 WITH (NOLOCK) ON T2.[RepCodigo] = T1.[RepCodigo]) WHERE (T1.[EmpRuc] = ?) AND (T1.[CerUsaSistemaFirma] = 'VIA RUC') ORDER BY T1.[EmpRuc], T1.[CerID] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					 ,new CursorDef("P013G4", "SELECT [RepCodigo], [RepTipo] FROM [MSV002Repositorio] WITH (NOLOCK) WHERE [RepCodigo] = ? ORDER BY [RepCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,1,true )
					 ,new CursorDef("P013G5", "SELECT T1.[EmpRuc], T1.[PerCodigo] AS PerCodigo, T2.[PerNome] FROM ([TEMP001EmpresaPerfil] T1 WITH (NOLOCK) LEFT JOIN [ORL003Perfil] T2 WITH (NOLOCK) ON T2.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[EmpRuc] = ? ORDER BY T1.[EmpRuc], T1.[PerCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					 ,new CursorDef("P013G6", "SELECT [MigDatosMigracion], [MigSec], [MigDatRegistrosMigrados] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = ? AND [MigDatosMigracion] = 1 ORDER BY [MigDatosMigracion] ",true, GxErrorMask.GX_NOMASK, false, this,1,false )
					 ,new CursorDef("P013G7", "UPDATE [TMIG001Datos] SET [MigDatRegistrosMigrados]=?  WHERE [MigSec] = ? AND [MigDatosMigracion] = ?", GxErrorMask.GX_NOMASK,false, this)
					 ,new CursorDef("P013G8", "SELECT T1.[PerCodigo] AS PerCodigo, T1.[EmpRuc], T1.[SisObjNome], T1.[PerConsultar], T1.[PerIncluir], T1.[PerAlterar], T1.[PerExcluir] FROM [TEMP001EmpresaPerfilObjetos] T1 WITH (NOLOCK) WHERE T1.[EmpRuc] = ? and T1.[PerCodigo] = ? ORDER BY T1.[EmpRuc], T1.[PerCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,1,true )
				 };
			}
		}

		/// <summary>
		/// Copies one fetched row into buf, the Object[] registered for that cursor in initialize.
		/// Result columns are numbered from 1 while buf slots are numbered from 0, and each
		/// nullable column is followed by a slot for its wasNull flag.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Company row. For example, column 4 (EmpEmailResponsavelRUT) goes to buf[3] and
				// its null flag to buf[4], which initialize wired to P013G2_A869 and P013G2_n869.
				// Columns without a flag, such as 12 (EmpStatus), take a single slot.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((string[]) buf[1])[0] = rslt.getString(2, 150);
					((string[]) buf[2])[0] = rslt.getString(3, 250);
					((string[]) buf[3])[0] = rslt.getString(4, 21);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 250);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 250);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7, 21);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((long[]) buf[11])[0] = rslt.getLong(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((short[]) buf[13])[0] = rslt.getShort(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((short[]) buf[15])[0] = rslt.getShort(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((short[]) buf[17])[0] = rslt.getShort(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((short[]) buf[19])[0] = rslt.getShort(12);
					((string[]) buf[20])[0] = rslt.getString(13, 250);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					((short[]) buf[22])[0] = rslt.getShort(14);
					((bool[]) buf[23])[0] = rslt.wasNull(14);
					((string[]) buf[24])[0] = rslt.getString(15, 100);
					((bool[]) buf[25])[0] = rslt.getBool(16);
					((bool[]) buf[26])[0] = rslt.getBool(17);
					((bool[]) buf[27])[0] = rslt.getBool(18);
					((string[]) buf[28])[0] = rslt.getString(19, 2);
					((string[]) buf[29])[0] = rslt.getString(20, 33);
					((bool[]) buf[30])[0] = rslt.wasNull(20);
					((string[]) buf[31])[0] = rslt.getString(21, 100);
					((bool[]) buf[32])[0] = rslt.wasNull(21);
					((string[]) buf[33])[0] = rslt.getString(22, 100);
					((bool[]) buf[34])[0] = rslt.wasNull(22);
					((string[]) buf[35])[0] = rslt.getString(23, 250);
					((bool[]) buf[36])[0] = rslt.wasNull(23);
					((int[]) buf[37])[0] = rslt.getInt(24);
					((bool[]) buf[38])[0] = rslt.wasNull(24);
					((string[]) buf[39])[0] = rslt.getString(25, 100);
					((bool[]) buf[40])[0] = rslt.wasNull(25);
					((string[]) buf[41])[0] = rslt.getString(26, 100);
					((bool[]) buf[42])[0] = rslt.wasNull(26);
					((long[]) buf[43])[0] = rslt.getLong(27);
					((short[]) buf[44])[0] = rslt.getShort(28);
					((bool[]) buf[45])[0] = rslt.wasNull(28);
					((string[]) buf[46])[0] = rslt.getString(29, 100);
					((bool[]) buf[47])[0] = rslt.wasNull(29);
					((string[]) buf[48])[0] = rslt.getString(30, 100);
					((bool[]) buf[49])[0] = rslt.wasNull(30);
					((string[]) buf[50])[0] = rslt.getString(31, 100);
					((bool[]) buf[51])[0] = rslt.wasNull(31);
					((string[]) buf[52])[0] = rslt.getString(32, 100);
					((bool[]) buf[53])[0] = rslt.wasNull(32);
					((string[]) buf[54])[0] = rslt.getString(33, 100);
					((bool[]) buf[55])[0] = rslt.wasNull(33);
					((string[]) buf[56])[0] = rslt.getString(34, 100);
					((bool[]) buf[57])[0] = rslt.wasNull(34);
					((string[]) buf[58])[0] = rslt.getString(35, 100);
					((bool[]) buf[59])[0] = rslt.wasNull(35);
					((string[]) buf[60])[0] = rslt.getString(36, 100);
					((bool[]) buf[61])[0] = rslt.wasNull(36);
					((string[]) buf[62])[0] = rslt.getString(37, 100);
					((bool[]) buf[63])[0] = rslt.wasNull(37);
					((string[]) buf[64])[0] = rslt.getLongVarchar(38);
					((bool[]) buf[65])[0] = rslt.wasNull(38);
					((string[]) buf[66])[0] = rslt.getString(39, 100);
					((bool[]) buf[67])[0] = rslt.wasNull(39);
					((string[]) buf[68])[0] = rslt.getLongVarchar(40);
					((bool[]) buf[69])[0] = rslt.wasNull(40);
					((string[]) buf[70])[0] = rslt.getString(41, 1);
					((string[]) buf[71])[0] = rslt.getString(42, 100);
					((bool[]) buf[72])[0] = rslt.wasNull(42);
					((string[]) buf[73])[0] = rslt.getString(43, 100);
					((bool[]) buf[74])[0] = rslt.wasNull(43);
					((string[]) buf[75])[0] = rslt.getString(44, 100);
					((bool[]) buf[76])[0] = rslt.wasNull(44);
					((int[]) buf[77])[0] = rslt.getInt(45);
					((bool[]) buf[78])[0] = rslt.wasNull(45);
					((string[]) buf[79])[0] = rslt.getString(46, 1);
					((bool[]) buf[80])[0] = rslt.wasNull(46);
					((short[]) buf[81])[0] = rslt.getShort(47);
					((long[]) buf[82])[0] = rslt.getLong(48);
					((bool[]) buf[83])[0] = rslt.wasNull(48);
					// Every case returns right away, so cases never fall through.
					return;
				// Certificate row joined to the repository. Columns 3 to 7 and 21 come from the
				// left-joined table and each carries a null flag. Column 10 (EmpRuc) is the filter
				// key and has none.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getVarchar(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((short[]) buf[10])[0] = rslt.getShort(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((string[]) buf[12])[0] = rslt.getVarchar(7);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((short[]) buf[14])[0] = rslt.getShort(8);
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((string[]) buf[16])[0] = rslt.getVarchar(9);
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((string[]) buf[18])[0] = rslt.getVarchar(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getLongVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((DateTime[]) buf[26])[0] = rslt.getGXDate(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((short[]) buf[28])[0] = rslt.getShort(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getVarchar(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getLongVarchar(18);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((string[]) buf[34])[0] = rslt.getLongVarchar(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((long[]) buf[36])[0] = rslt.getLong(20);
					((string[]) buf[37])[0] = rslt.getVarchar(21);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					return;
				// Repository lookup: only the code and type are read.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// Profile row: the RUC, the code and the joined name. None of them records a null
				// flag, so a profile without a matching ORL003Perfil row comes through with
				// whatever value getString returns for null.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					return;
				// TMIG001Datos row. Its migrated-count column is nullable, so the flag goes to
				// buf[3].
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				// Profile object row with its four permission values. There is no case 5, because
				// the UPDATE cursor returns no rows.
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					((string[]) buf[2])[0] = rslt.getString(3, 32);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
			}
		}

		/// <summary>
		/// Binds the values a cursor was executed with, in the order of its question marks. parms
		/// is the Object[] passed to pr_default.execute, so the indices here must match those call
		/// sites.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// Company lookup by RUC.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// Certificate lookup by the company's RUC.
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// Repository lookup. parms is {n244CerRepCodigo, A244CerRepCodigo}: the null flag
				// first, then the value.
				case 2 :
					// When the certificate's RepCodigo was null, the parameter is sent as a typed
					// SQL NULL rather than as the 0 held in the long field.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					return;
				// Profile list by RUC.
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// TMIG001Datos lookup by MigSec. The data item 1 condition is part of the SQL
				// text.
				case 4 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				// UPDATE parameters: parms is {null flag, count, MigSec, MigDatosMigracion}. The
				// first placeholder is the SET value, and the other two form the WHERE key.
				case 5 :
					// The null state is set first. A value is bound only when the flag is false,
					// which it always is here because executePrivate clears it before the update.
					stmt.SetParameterNull(1, (bool)parms[0]);
					if ( (bool)parms[0] )
					{
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					// The key parameters: MigSec as long and MigDatosMigracion as short, matching
					// the field types read by cursor 4.
					stmt.SetParameter(2, (long)parms[2]);
					stmt.SetParameter(3, (short)parms[3]);
					return;
				// Profile object lookup by RUC and profile code, the two aux fields S111 passes
				// in.
				case 6 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
