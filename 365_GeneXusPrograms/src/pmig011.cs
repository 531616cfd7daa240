/*
 * Migrates one company's data, passed in as an SdtSDTMigracionDatosEmpresa, into the default data
 * store. ExecutePrivate first inserts a RUT row filled with fixed defaults and a schema row that
 * carries only a code drawn from pnuc019, committing after each. If the RUT insert reports status
 * 1, it stops and sets isReturn. Otherwise it runs S111 in a retry loop; S111 updates the RUT row
 * from the input, fills in the schema row, writes one scheduled-task row per task type, inserts
 * the certificate file and certificate, and writes profiles or calls pnuc085. The routines pass
 * data to each other only through instance fields: the A-prefixed row values, their n-prefixed
 * null flags, returnInSub, and codes such as AV8EsqCodigo and AV12RepCodigo.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Notifications;
using System.Data.Common;
using GeneXus.Encryption;
using GeneXus.Http.Captcha.Service;
using GeneXus.Http.Captcha;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Working values are fields, not locals, so routines hand data to each other by assignment.
	/// For example, S171 sets AV21perfilItem before S181 reads it, and ExecutePrivate stores
	/// AV8EsqCodigo before S131 uses it as its key. Each execute call runs initialize, which resets
	/// these fields and builds a fresh pr_default.
	/// </summary>
	public class pmig011 : GXProcedure
	{
		/// <summary>
		/// Standalone form: creates and owns its own GxContext and sets IsMain. That flag is what
		/// makes cleanup close the connections this instance opened. pr_default itself is built
		/// later, in initialize.
		/// </summary>
		public pmig011( )
		{
			context = new GxContext( );
			// Runs before the three GetDataStore calls, so the named stores are loaded on the new
			// context before they are looked up.
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// Only this standalone form sets the Blank theme. The shared-context constructor
			// leaves the caller's theme as it was.
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested form: uses the caller's context, so the CommitDataStores and RollbackDataStores
		/// calls made here act on that shared context. With IsMain false, cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pmig011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. Outputs are copied from fields after ExecutePrivate returns.
		/// isError and ErrorDsc change only when the retry loop gives up. isReturn changes only
		/// when the first RUT insert reports status 1. Example: a status 1 on that insert gives
		/// isError false, ErrorDsc "" and isReturn true.
		/// </summary>
		public void execute( SdtSDTMigracionDatosEmpresa aP0_SDTMigracionDatosEmpresa ,
                           out bool aP1_isError ,
                           out string aP2_ErrorDsc ,
                           out bool aP3_isReturn )
		{
			this.AV9SDTMigracionDatosEmpresa = aP0_SDTMigracionDatosEmpresa;
			this.AV15isError = false ;
			this.AV14ErrorDsc = "" ;
			this.AV20isReturn = false ;
			// Runs after the input and outputs are stored. initialize clears AV14ErrorDsc again
			// but never touches AV9SDTMigracionDatosEmpresa, so the input survives the reset.
			initialize();
			ExecutePrivate();
			aP1_isError=this.AV15isError;
			aP2_ErrorDsc=this.AV14ErrorDsc;
			aP3_isReturn=this.AV20isReturn;
		}

		/// <summary>
		/// Same run as execute, but isReturn becomes the return value. The fourth output goes into
		/// the aP3_isReturn field instead of back to the caller, so callers see isError and
		/// ErrorDsc through parameters and isReturn as the result.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosEmpresa aP0_SDTMigracionDatosEmpresa ,
                              out bool aP1_isError ,
                              out string aP2_ErrorDsc )
		{
			// The out argument here is the aP3_isReturn instance field. The returned AV20isReturn
			// holds the same value.
			execute(aP0_SDTMigracionDatosEmpresa, out aP1_isError, out aP2_ErrorDsc, out aP3_isReturn);
			return AV20isReturn ;
		}

		/// <summary>
		/// Same input and output handling as execute, but the run goes to the base class's
		/// SubmitImpl instead of initialize and ExecutePrivate. The three outputs are read from the
		/// fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosEmpresa aP0_SDTMigracionDatosEmpresa ,
                                 out bool aP1_isError ,
                                 out string aP2_ErrorDsc ,
                                 out bool aP3_isReturn )
		{
			this.AV9SDTMigracionDatosEmpresa = aP0_SDTMigracionDatosEmpresa;
			this.AV15isError = false ;
			this.AV14ErrorDsc = "" ;
			this.AV20isReturn = false ;
			SubmitImpl();
			aP1_isError=this.AV15isError;
			aP2_ErrorDsc=this.AV14ErrorDsc;
			aP3_isReturn=this.AV20isReturn;
		}

		/// <summary>
		/// Order matters here. The RUT and schema inserts are committed before the retry loop
		/// starts. So a failed pass of S111 rolls back only its own writes, and a retry never
		/// repeats these two inserts or the pnuc587 call.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV15isError = false ;
			AV14ErrorDsc = "" ;
			AV20isReturn = false ;
			// The RUC from the input is the key of the new RUT row. The later routines read it
			// again from the input rather than from this field, because S121 reloads A156EmpRuc
			// from the fetched row.
			A156EmpRuc = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc;
			// Defaults for the new RUT row. S121 later overwrites most of them from the input.
			// EmpEmailAutenticaServer, EmpInterEnvEmail and EmpEmlEntMailKitAuth are set only
			// here, because statement 3 in S121 does not carry them.
			A979EmpEmailArchivos = 2;
			n979EmpEmailArchivos = false;
			A980EmpEmlEntAuthMethod = 2;
			A981EmpEmailTimeout = 60;
			A997RutWebSincronizar = true;
			A1284EmpVldNumReferencia = "N";
			A1286EmpStatus = 1;
			A1500EmpContriExonerado = "N";
			n1500EmpContriExonerado = false;
			A1507EmpIvaAlDia = "S";
			n1507EmpIvaAlDia = false;
			A1863EmpResDia = 1;
			n1863EmpResDia = false;
			A1941EmpEmailEstado = "A";
			A1942EmpEmailIsGoogle = false;
			A1943EmpEmailIsOAuth = false;
			A1947EmpEmlEstado = "A";
			A1948EmpEmlIsGoogle = false;
			A1949EmpEmlIsOAuth = false;
			A2089EmpEmlEntMailKitAuth = 0;
			n2089EmpEmlEntMailKitAuth = false;
			A2327EmpEmailAutenticaServer = "S";
			n2327EmpEmailAutenticaServer = false;
			A2361EmpInterEnvEmail = "S";
			n2361EmpInterEnvEmail = false;
			// Statement 0 writes the RUT row. Each nullable column is passed as an n flag followed
			// by its value. The false flags set just above make the values be stored rather than
			// null.
			pr_default.execute(0, new Object[] {A156EmpRuc, n979EmpEmailArchivos, A979EmpEmailArchivos, A980EmpEmlEntAuthMethod, A981EmpEmailTimeout, A997RutWebSincronizar, A1284EmpVldNumReferencia, A1286EmpStatus, n1500EmpContriExonerado, A1500EmpContriExonerado, n1507EmpIvaAlDia, A1507EmpIvaAlDia, n1863EmpResDia, A1863EmpResDia, A1941EmpEmailEstado, A1942EmpEmailIsGoogle, A1943EmpEmailIsOAuth, A1947EmpEmlEstado, A1948EmpEmlIsGoogle, A1949EmpEmlIsOAuth, n2089EmpEmlEntMailKitAuth, A2089EmpEmlEntMailKitAuth, n2327EmpEmailAutenticaServer, A2327EmpEmailAutenticaServer, n2361EmpInterEnvEmail, A2361EmpInterEnvEmail});
			pr_default.close(0);
			// Marks TNUC007RUT as changed in the smart cache after the write. The same pattern
			// follows every write in this class, naming the table the statement touched.
			pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
			// Status 1 from this write is handled as "no update": Gx_err and the GXM_noupdate
			// message are set, isReturn becomes true, and the run ends. cleanup still commits on
			// the way out. isError stays false, so callers tell this case apart by isReturn alone.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				AV20isReturn = true;
				/* Exit flow */
				cleanup();
            if (true) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Committing here makes the RUT row permanent before anything else runs, so the
			// RollbackDataStores in the catch block below cannot undo it.
			context.CommitDataStores("pmig011",pr_default);
			// GXt_int1 is a shared scratch for every pnuc019 call, also used in S151. pnuc019
			// receives a table name and returns a number through its out parameter, which here
			// becomes the schema code.
			GXt_int1 = (long)(AV8EsqCodigo) ;
			new pnuc019(context ).execute(  "TNUC008", out  GXt_int1) ;
			AV8EsqCodigo = (long)(GXt_int1) ;
			A184EsqCodigo = AV8EsqCodigo;
			// Statement 1 inserts the schema row with only its code. S131 fills the remaining
			// columns by reading and updating this same row. Unlike the RUT insert, a status 1
			// here only sets Gx_err and the run continues.
			pr_default.execute(1, new Object[] {A184EsqCodigo});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TNUC008") ;
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Second commit, for the schema row, so it too survives a rollback of a failed S111
			// pass. That matters because S131 on every pass looks the row up by AV8EsqCodigo.
			context.CommitDataStores("pmig011",pr_default);
			// Called once, before the retry loop, so a retried pass does not call pnuc587 again.
			new pnuc587(context ).execute(  AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc) ;
			// Retry counter. Trace: the first pass fails with the counter at 0, which becomes 1.
			// Later failures raise it to 2 and then 3. The next failure finds 3 < 3 false and
			// gives up. That makes four passes of S111 at most.
			AV16tentativas = 0;
			// Each retry jumps back here and runs all of S111 from its start. Every write inside
			// S111 is therefore repeated on the new pass, against data from which the failed pass
			// was rolled back.
			retryS111:
			/* Try_Catch */
			try
			{
				S111( ) ;
				// If S111 ends with returnInSub set, the run stops here through cleanup, which
				// commits what S111 wrote.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch (Exception e)
			{
				// Discards the uncommitted writes of the failed pass: RUT update, schema update,
				// task rows, certificate file and certificate, and profiles. The rows committed
				// before the loop stay.
				context.RollbackDataStores("pmig011",pr_default);
				// The certificate file row from the failed pass was just rolled back. Clearing the
				// flag makes the next pass of S151 insert that file again, under a new code from
				// pnuc019.
				AV18isJaInseriuBlobCertificado = false;
				if ( (AV16tentativas < 3) )
				{
					AV16tentativas = (short)(AV16tentativas+1);
					// Pauses through GXUtil.Sleep(1) before the retry. AV17slp only receives the
					// call's return value.
					AV17slp = (short)(GXUtil.Sleep( 1));
					goto retryS111;
				}
				else
				{
					// Reached on the fourth failure. The exception's ToString text, which includes
					// the type, message and stack trace, becomes the ErrorDsc returned to the
					// caller.
					AV13ExceptionErrorDsc = e.ToString();
					AV15isError = true;
					AV14ErrorDsc = AV13ExceptionErrorDsc;
					// Logs the failure through plog001 with the RUC, the exception text and
					// AV24Pgmname, which initialize sets to "PMIG011". The remaining arguments are
					// fixed values passed as they stand.
					new plog001(context ).execute(  0,  AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc,  0,  0,  "",  0,  0,  45,  0,  AV13ExceptionErrorDsc,  AV24Pgmname,  1) ;
					/* Exit procedure pmig011 */
					cleanup();
					if (true) return;
				}
			}
			/* Exit flow */
			cleanup();
		}

		/// <summary>
		/// Runs the migration steps in a fixed order, stopping the chain whenever a step leaves
		/// returnInSub set. S131 relies on AV8EsqCodigo from ExecutePrivate. S151's certificate
		/// links to the file row it inserts first. The last step depends on whether the input has
		/// profile items.
		/// </summary>
		protected void S111( )
		{
			/* 'CARGADATOSMIGRACION' Routine */
			returnInSub = false;
			S121( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			S131( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			S141( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			S151( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// The branch depends on the count of profile items in the input. With zero items, S161
			// hands profile creation to pnuc085. With one or more, S171 writes the given items and
			// their object permissions.
			if ( 0 == ((GXBaseCollection<SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem>)AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datosperfil.gxTpr_Perfil).Count )
			{
				S161( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				S171( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Reads the existing RUT row for the input RUC, overlays it with the input values, and
		/// writes the whole row back with statement 3. Only the first matching row is handled,
		/// because the loop breaks after one update.
		/// </summary>
		protected void S121( )
		{
			/* 'ACTUALIZARDATOSRUT' Routine */
			returnInSub = false;
			// Statement 2 selects by RUC. Status 101 means no row is left. If nothing matches, the
			// loop body never runs, so neither statement 3 nor the S171 call inside it happens.
			pr_default.execute(2, new Object[] {AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc});
			while ( (pr_default.getStatus(2) != 101) )
			{
				// The P012Z7 arrays are single-element buffers registered at position 2 in
				// initialize. The provider fills element 0 with the fetched row. Most of these
				// values are overwritten just below. A156EmpRuc and A1522EmpVerDados are used by
				// the update as they were read.
				A156EmpRuc = P012Z7_A156EmpRuc[0];
				A810EmpRazSocial = P012Z7_A810EmpRazSocial[0];
				A1175EmpSite = P012Z7_A1175EmpSite[0];
				A869EmpEmailResponsavelRUT = P012Z7_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P012Z7_n869EmpEmailResponsavelRUT[0];
				A562EmpGirMonEmissor = P012Z7_A562EmpGirMonEmissor[0];
				n562EmpGirMonEmissor = P012Z7_n562EmpGirMonEmissor[0];
				A1501EmpNormaExoneracion = P012Z7_A1501EmpNormaExoneracion[0];
				n1501EmpNormaExoneracion = P012Z7_n1501EmpNormaExoneracion[0];
				A1500EmpContriExonerado = P012Z7_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = P012Z7_n1500EmpContriExonerado[0];
				A276EmpResNumero = P012Z7_A276EmpResNumero[0];
				n276EmpResNumero = P012Z7_n276EmpResNumero[0];
				A277EmpResAno = P012Z7_A277EmpResAno[0];
				n277EmpResAno = P012Z7_n277EmpResAno[0];
				A1558EmpResMes = P012Z7_A1558EmpResMes[0];
				n1558EmpResMes = P012Z7_n1558EmpResMes[0];
				A1863EmpResDia = P012Z7_A1863EmpResDia[0];
				n1863EmpResDia = P012Z7_n1863EmpResDia[0];
				A1286EmpStatus = P012Z7_A1286EmpStatus[0];
				A1507EmpIvaAlDia = P012Z7_A1507EmpIvaAlDia[0];
				n1507EmpIvaAlDia = P012Z7_n1507EmpIvaAlDia[0];
				A1363EmpCFERecConfirmacao = P012Z7_A1363EmpCFERecConfirmacao[0];
				n1363EmpCFERecConfirmacao = P012Z7_n1363EmpCFERecConfirmacao[0];
				A1284EmpVldNumReferencia = P012Z7_A1284EmpVldNumReferencia[0];
				A1933EmpEmisionBD = P012Z7_A1933EmpEmisionBD[0];
				A1932EmpEmisionConector = P012Z7_A1932EmpEmisionConector[0];
				A1930EmpEmisionDigitacion = P012Z7_A1930EmpEmisionDigitacion[0];
				A1931EmpEmisionWS = P012Z7_A1931EmpEmisionWS[0];
				A1941EmpEmailEstado = P012Z7_A1941EmpEmailEstado[0];
				A167EmpEmailRemetente = P012Z7_A167EmpEmailRemetente[0];
				n167EmpEmailRemetente = P012Z7_n167EmpEmailRemetente[0];
				A161EmpEmailUser = P012Z7_A161EmpEmailUser[0];
				n161EmpEmailUser = P012Z7_n161EmpEmailUser[0];
				A162EmpEmailSenha = P012Z7_A162EmpEmailSenha[0];
				n162EmpEmailSenha = P012Z7_n162EmpEmailSenha[0];
				A163EmpEmailHost = P012Z7_A163EmpEmailHost[0];
				n163EmpEmailHost = P012Z7_n163EmpEmailHost[0];
				A166EmpEmailPort = P012Z7_A166EmpEmailPort[0];
				n166EmpEmailPort = P012Z7_n166EmpEmailPort[0];
				A164EmpEmailSSL = P012Z7_A164EmpEmailSSL[0];
				n164EmpEmailSSL = P012Z7_n164EmpEmailSSL[0];
				A165EmpEmailAutentica = P012Z7_A165EmpEmailAutentica[0];
				n165EmpEmailAutentica = P012Z7_n165EmpEmailAutentica[0];
				A981EmpEmailTimeout = P012Z7_A981EmpEmailTimeout[0];
				A979EmpEmailArchivos = P012Z7_A979EmpEmailArchivos[0];
				n979EmpEmailArchivos = P012Z7_n979EmpEmailArchivos[0];
				A1942EmpEmailIsGoogle = P012Z7_A1942EmpEmailIsGoogle[0];
				A1943EmpEmailIsOAuth = P012Z7_A1943EmpEmailIsOAuth[0];
				A1256EmpEmlAssCFEEntEmpresas = P012Z7_A1256EmpEmlAssCFEEntEmpresas[0];
				n1256EmpEmlAssCFEEntEmpresas = P012Z7_n1256EmpEmlAssCFEEntEmpresas[0];
				A1257EmpEmlTplCFEEntEmpresas = P012Z7_A1257EmpEmlTplCFEEntEmpresas[0];
				n1257EmpEmlTplCFEEntEmpresas = P012Z7_n1257EmpEmlTplCFEEntEmpresas[0];
				A1258EmpEmlAssCFERepImpresa = P012Z7_A1258EmpEmlAssCFERepImpresa[0];
				n1258EmpEmlAssCFERepImpresa = P012Z7_n1258EmpEmlAssCFERepImpresa[0];
				A1259EmpEmlTplCFERepImpresa = P012Z7_A1259EmpEmlTplCFERepImpresa[0];
				n1259EmpEmlTplCFERepImpresa = P012Z7_n1259EmpEmlTplCFERepImpresa[0];
				A1260EmpEmlAssCFEXMLPDF = P012Z7_A1260EmpEmlAssCFEXMLPDF[0];
				n1260EmpEmlAssCFEXMLPDF = P012Z7_n1260EmpEmlAssCFEXMLPDF[0];
				A1261EmpEmlTplCFEXMLPDF = P012Z7_A1261EmpEmlTplCFEXMLPDF[0];
				n1261EmpEmlTplCFEXMLPDF = P012Z7_n1261EmpEmlTplCFEXMLPDF[0];
				A1262EmpEmlAssAcsRecibo = P012Z7_A1262EmpEmlAssAcsRecibo[0];
				n1262EmpEmlAssAcsRecibo = P012Z7_n1262EmpEmlAssAcsRecibo[0];
				A1263EmpEmlTplAcsRecibo = P012Z7_A1263EmpEmlTplAcsRecibo[0];
				n1263EmpEmlTplAcsRecibo = P012Z7_n1263EmpEmlTplAcsRecibo[0];
				A1264EmpEmlAssAceptacion = P012Z7_A1264EmpEmlAssAceptacion[0];
				n1264EmpEmlAssAceptacion = P012Z7_n1264EmpEmlAssAceptacion[0];
				A1265EmpEmlTplAceptacion = P012Z7_A1265EmpEmlTplAceptacion[0];
				n1265EmpEmlTplAceptacion = P012Z7_n1265EmpEmlTplAceptacion[0];
				A1266EmpEmlAssAnulacion = P012Z7_A1266EmpEmlAssAnulacion[0];
				n1266EmpEmlAssAnulacion = P012Z7_n1266EmpEmlAssAnulacion[0];
				A1267EmpEmlTplAnulacion = P012Z7_A1267EmpEmlTplAnulacion[0];
				n1267EmpEmlTplAnulacion = P012Z7_n1267EmpEmlTplAnulacion[0];
				A1947EmpEmlEstado = P012Z7_A1947EmpEmlEstado[0];
				A459EmpEmlEntUser = P012Z7_A459EmpEmlEntUser[0];
				n459EmpEmlEntUser = P012Z7_n459EmpEmlEntUser[0];
				A460EmpEmlEntSenha = P012Z7_A460EmpEmlEntSenha[0];
				n460EmpEmlEntSenha = P012Z7_n460EmpEmlEntSenha[0];
				A461EmpEmlEntHost = P012Z7_A461EmpEmlEntHost[0];
				n461EmpEmlEntHost = P012Z7_n461EmpEmlEntHost[0];
				A464EmpEmlEntPort = P012Z7_A464EmpEmlEntPort[0];
				n464EmpEmlEntPort = P012Z7_n464EmpEmlEntPort[0];
				A462EmpEmlEntSSL = P012Z7_A462EmpEmlEntSSL[0];
				n462EmpEmlEntSSL = P012Z7_n462EmpEmlEntSSL[0];
				A980EmpEmlEntAuthMethod = P012Z7_A980EmpEmlEntAuthMethod[0];
				A1433EmpEmlQtdDownload = P012Z7_A1433EmpEmlQtdDownload[0];
				n1433EmpEmlQtdDownload = P012Z7_n1433EmpEmlQtdDownload[0];
				A1948EmpEmlIsGoogle = P012Z7_A1948EmpEmlIsGoogle[0];
				A1949EmpEmlIsOAuth = P012Z7_A1949EmpEmlIsOAuth[0];
				A997RutWebSincronizar = P012Z7_A997RutWebSincronizar[0];
				A1064RutResFchHorCambiado = P012Z7_A1064RutResFchHorCambiado[0];
				n1064RutResFchHorCambiado = P012Z7_n1064RutResFchHorCambiado[0];
				A1522EmpVerDados = P012Z7_A1522EmpVerDados[0];
				n1522EmpVerDados = P012Z7_n1522EmpVerDados[0];
				A1908EmpRutMigradoInHouse = P012Z7_A1908EmpRutMigradoInHouse[0];
				n1908EmpRutMigradoInHouse = P012Z7_n1908EmpRutMigradoInHouse[0];
				A974EmpEmlEntGravar = P012Z7_A974EmpEmlEntGravar[0];
				n974EmpEmlEntGravar = P012Z7_n974EmpEmlEntGravar[0];
				// Input values replace the fetched ones. Each matching n flag is cleared, so
				// statement 3 stores the input value even when it is an empty string or zero,
				// instead of a null.
				A810EmpRazSocial = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Emprazsocial;
				A1175EmpSite = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empsite;
				A869EmpEmailResponsavelRUT = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empemailresponsavelrut;
				n869EmpEmailResponsavelRUT = false;
				A562EmpGirMonEmissor = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empgirmonemissor;
				n562EmpGirMonEmissor = false;
				A1501EmpNormaExoneracion = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
				n1501EmpNormaExoneracion = false;
				A1500EmpContriExonerado = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
				n1500EmpContriExonerado = false;
				A276EmpResNumero = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empresnumero;
				n276EmpResNumero = false;
				A277EmpResAno = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empresano;
				n277EmpResAno = false;
				A1558EmpResMes = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empresmes;
				n1558EmpResMes = false;
				A1863EmpResDia = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empresdia;
				n1863EmpResDia = false;
				A1286EmpStatus = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empstatus;
				A1507EmpIvaAlDia = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Configuraciones.gxTpr_Empivaaldia;
				n1507EmpIvaAlDia = false;
				A1363EmpCFERecConfirmacao = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Configuraciones.gxTpr_Empcferecconfirmacao;
				n1363EmpCFERecConfirmacao = false;
				A1284EmpVldNumReferencia = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Configuraciones.gxTpr_Empvldnumreferencia;
				// Of the four emission flags, EmpEmisionBD is forced to false. The connector,
				// typing and WS flags come from the input's emission section.
				A1933EmpEmisionBD = false;
				A1932EmpEmisionConector = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Tipoemision.gxTpr_Empemisionconector;
				A1930EmpEmisionDigitacion = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Tipoemision.gxTpr_Empemisiondigitacion;
				A1931EmpEmisionWS = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Tipoemision.gxTpr_Empemisionws;
				A1941EmpEmailEstado = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailestado;
				A167EmpEmailRemetente = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailremetente;
				n167EmpEmailRemetente = false;
				A161EmpEmailUser = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailuser;
				n161EmpEmailUser = false;
				A162EmpEmailSenha = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailsenha;
				n162EmpEmailSenha = false;
				A163EmpEmailHost = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailhost;
				n163EmpEmailHost = false;
				A166EmpEmailPort = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailport;
				n166EmpEmailPort = false;
				A164EmpEmailSSL = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailssl;
				n164EmpEmailSSL = false;
				A165EmpEmailAutentica = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailautentica;
				n165EmpEmailAutentica = false;
				A981EmpEmailTimeout = (long)(AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailtimeout);
				A979EmpEmailArchivos = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailarchivos;
				n979EmpEmailArchivos = false;
				A1942EmpEmailIsGoogle = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Empemailisgoogle;
				// Both OAuth flags, here and for POP3 below, are forced to false whatever the
				// input holds. The Google flags next to them are taken from the input.
				A1943EmpEmailIsOAuth = false;
				A1256EmpEmlAssCFEEntEmpresas = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlasscfeentempresas;
				n1256EmpEmlAssCFEEntEmpresas = false;
				A1257EmpEmlTplCFEEntEmpresas = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplcfeentempresas;
				n1257EmpEmlTplCFEEntEmpresas = false;
				A1258EmpEmlAssCFERepImpresa = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlasscferepimpresa;
				n1258EmpEmlAssCFERepImpresa = false;
				A1259EmpEmlTplCFERepImpresa = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplcferepimpresa;
				n1259EmpEmlTplCFERepImpresa = false;
				A1260EmpEmlAssCFEXMLPDF = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlasscfexmlpdf;
				n1260EmpEmlAssCFEXMLPDF = false;
				A1261EmpEmlTplCFEXMLPDF = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplcfexmlpdf;
				n1261EmpEmlTplCFEXMLPDF = false;
				A1262EmpEmlAssAcsRecibo = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlassacsrecibo;
				n1262EmpEmlAssAcsRecibo = false;
				A1263EmpEmlTplAcsRecibo = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplacsrecibo;
				n1263EmpEmlTplAcsRecibo = false;
				A1264EmpEmlAssAceptacion = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlassaceptacion;
				n1264EmpEmlAssAceptacion = false;
				A1265EmpEmlTplAceptacion = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplaceptacion;
				n1265EmpEmlTplAceptacion = false;
				A1266EmpEmlAssAnulacion = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemlassanulacion;
				n1266EmpEmlAssAnulacion = false;
				A1267EmpEmlTplAnulacion = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datossmtp.gxTpr_Personalizacioncorreo.gxTpr_Empemltplanulacion;
				n1267EmpEmlTplAnulacion = false;
				A1947EmpEmlEstado = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlestado;
				A459EmpEmlEntUser = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentuser;
				n459EmpEmlEntUser = false;
				A460EmpEmlEntSenha = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentsenha;
				n460EmpEmlEntSenha = false;
				A461EmpEmlEntHost = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlenthost;
				n461EmpEmlEntHost = false;
				A464EmpEmlEntPort = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentport;
				n464EmpEmlEntPort = false;
				A462EmpEmlEntSSL = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentssl;
				n462EmpEmlEntSSL = false;
				A980EmpEmlEntAuthMethod = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlentauthmethod;
				A1433EmpEmlQtdDownload = (long)(AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlqtddownload);
				n1433EmpEmlQtdDownload = false;
				A1948EmpEmlIsGoogle = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datospop3.gxTpr_Empemlisgoogle;
				A1949EmpEmlIsOAuth = false;
				// Convert.ToBoolean(0) yields false, so the row's web sync flag is cleared. The
				// RUT insert in ExecutePrivate had set it to true.
				A997RutWebSincronizar = (bool)(System.Convert.ToBoolean(0));
				GXt_dtime2 = A1064RutResFchHorCambiado;
				// pnuc140 returns a date-time through its out parameter into GXt_dtime2. This
				// shared scratch is also used for the certificate timestamp in S151.
				new pnuc140(context ).execute(  out GXt_dtime2) ;
				A1064RutResFchHorCambiado = GXt_dtime2;
				n1064RutResFchHorCambiado = false;
				// Data version counter, the one column computed from its stored value. A row read
				// with 4 is written back with 5. Because this runs on every pass, each retried
				// pass reads the rolled-back value and raises it by one again.
				A1522EmpVerDados = (long)(A1522EmpVerDados+1);
				n1522EmpVerDados = false;
				// Marks the RUT as migrated in-house and sets EmlEntGravar to "N". Both null flags
				// are cleared, so the values are stored.
				A1908EmpRutMigradoInHouse = true;
				n1908EmpRutMigradoInHouse = false;
				A974EmpEmlEntGravar = "N";
				n974EmpEmlEntGravar = false;
				// S171 runs inside the loop, before the update. If it leaves returnInSub set,
				// cursor 2 is closed here, because the close after the loop would be skipped by
				// the return.
				S171( ) ;
				if ( returnInSub )
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				// Statement 3 updates the RUT row with every column set above. The key A156EmpRuc
				// is the last parameter. Each nullable column is passed as its n flag followed by
				// its value, so this order must stay in step with the statement's definition.
				pr_default.execute(3, new Object[] {A810EmpRazSocial, A1175EmpSite, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT, n562EmpGirMonEmissor, A562EmpGirMonEmissor, n1501EmpNormaExoneracion, A1501EmpNormaExoneracion, n1500EmpContriExonerado, A1500EmpContriExonerado, n276EmpResNumero, A276EmpResNumero, n277EmpResAno, A277EmpResAno, n1558EmpResMes, A1558EmpResMes, n1863EmpResDia, A1863EmpResDia, A1286EmpStatus, n1507EmpIvaAlDia, A1507EmpIvaAlDia, n1363EmpCFERecConfirmacao, A1363EmpCFERecConfirmacao, A1284EmpVldNumReferencia, A1933EmpEmisionBD, A1932EmpEmisionConector, A1930EmpEmisionDigitacion, A1931EmpEmisionWS, A1941EmpEmailEstado, n167EmpEmailRemetente, A167EmpEmailRemetente, n161EmpEmailUser, A161EmpEmailUser, n162EmpEmailSenha, A162EmpEmailSenha, n163EmpEmailHost, A163EmpEmailHost, n166EmpEmailPort, A166EmpEmailPort, n164EmpEmailSSL, A164EmpEmailSSL, n165EmpEmailAutentica, A165EmpEmailAutentica, A981EmpEmailTimeout, n979EmpEmailArchivos, A979EmpEmailArchivos, A1942EmpEmailIsGoogle, A1943EmpEmailIsOAuth, n1256EmpEmlAssCFEEntEmpresas, A1256EmpEmlAssCFEEntEmpresas, n1257EmpEmlTplCFEEntEmpresas, A1257EmpEmlTplCFEEntEmpresas, n1258EmpEmlAssCFERepImpresa, A1258EmpEmlAssCFERepImpresa, n1259EmpEmlTplCFERepImpresa, A1259EmpEmlTplCFERepImpresa, n1260EmpEmlAssCFEXMLPDF, A1260EmpEmlAssCFEXMLPDF, n1261EmpEmlTplCFEXMLPDF, A1261EmpEmlTplCFEXMLPDF, n1262EmpEmlAssAcsRecibo, A1262EmpEmlAssAcsRecibo, n1263EmpEmlTplAcsRecibo, A1263EmpEmlTplAcsRecibo, n1264EmpEmlAssAceptacion, A1264EmpEmlAssAceptacion, n1265EmpEmlTplAceptacion, A1265EmpEmlTplAceptacion, n1266EmpEmlAssAnulacion, A1266EmpEmlAssAnulacion, n1267EmpEmlTplAnulacion, A1267EmpEmlTplAnulacion, A1947EmpEmlEstado, n459EmpEmlEntUser, A459EmpEmlEntUser, n460EmpEmlEntSenha, A460EmpEmlEntSenha, n461EmpEmlEntHost, A461EmpEmlEntHost, n464EmpEmlEntPort, A464EmpEmlEntPort, n462EmpEmlEntSSL, A462EmpEmlEntSSL, A980EmpEmlEntAuthMethod, n1433EmpEmlQtdDownload, A1433EmpEmlQtdDownload, A1948EmpEmlIsGoogle, A1949EmpEmlIsOAuth, A997RutWebSincronizar, n1064RutResFchHorCambiado, A1064RutResFchHorCambiado, n1522EmpVerDados, A1522EmpVerDados, n1908EmpRutMigradoInHouse, A1908EmpRutMigradoInHouse, n974EmpEmlEntGravar, A974EmpEmlEntGravar, A156EmpRuc});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closes cursor 2 on every path that leaves the loop normally, including the case
			// where no row matched.
			pr_default.close(2);
		}

		/// <summary>
		/// Fills the schema row inserted in ExecutePrivate with fixed values and a description
		/// built from the company name. It then calls pnuc018 and pnuc321 with the schema code.
		/// </summary>
		protected void S131( )
		{
			/* 'ACTUALIZARESQUEMA' Routine */
			returnInSub = false;
			// Keyed by AV8EsqCodigo, which ExecutePrivate drew from pnuc019 before the retry loop.
			// A retried pass updates the same committed row again instead of creating a new one.
			pr_default.execute(5, new Object[] {AV8EsqCodigo});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A184EsqCodigo = P012Z10_A184EsqCodigo[0];
				A185EsqAtivoInativo = P012Z10_A185EsqAtivoInativo[0];
				A450EsqDescricao = P012Z10_A450EsqDescricao[0];
				A186EsqVerSobre = P012Z10_A186EsqVerSobre[0];
				A187EsqVerCFE = P012Z10_A187EsqVerCFE[0];
				A188EsqVerConsulta = P012Z10_A188EsqVerConsulta[0];
				A189EsqVerReporte = P012Z10_A189EsqVerReporte[0];
				A559EsqVerAnulacao = P012Z10_A559EsqVerAnulacao[0];
				A497EsqAmbiente = P012Z10_A497EsqAmbiente[0];
				A250EsqWsvCodigo = P012Z10_A250EsqWsvCodigo[0];
				A1177EsqDgiCnsWsvCodigo = P012Z10_A1177EsqDgiCnsWsvCodigo[0];
				n1177EsqDgiCnsWsvCodigo = P012Z10_n1177EsqDgiCnsWsvCodigo[0];
				A1366EsqDgiCnRWsvCodigo = P012Z10_A1366EsqDgiCnRWsvCodigo[0];
				n1366EsqDgiCnRWsvCodigo = P012Z10_n1366EsqDgiCnRWsvCodigo[0];
				A466WsvAssGestao = P012Z10_A466WsvAssGestao[0];
				n466WsvAssGestao = P012Z10_n466WsvAssGestao[0];
				A465WsvAssAdmin = P012Z10_A465WsvAssAdmin[0];
				n465WsvAssAdmin = P012Z10_n465WsvAssAdmin[0];
				A467WsvAssFirma = P012Z10_A467WsvAssFirma[0];
				n467WsvAssFirma = P012Z10_n467WsvAssFirma[0];
				A190EsqArquivoSobre = P012Z10_A190EsqArquivoSobre[0];
				A191EsqArquivoReporte = P012Z10_A191EsqArquivoReporte[0];
				A192EsqArquivoCFE = P012Z10_A192EsqArquivoCFE[0];
				A489EsqArquivoCAE = P012Z10_A489EsqArquivoCAE[0];
				A558EsqArquivoAnulacao = P012Z10_A558EsqArquivoAnulacao[0];
				A826EsqArquivoAceitacao = P012Z10_A826EsqArquivoAceitacao[0];
				// All columns except the description get fixed constants, whatever the input
				// holds. Example of the description: a company name of "Demo" gives "Esquema
				// Demo".
				A185EsqAtivoInativo = "A";
				A450EsqDescricao = "Esquema " + AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Emprazsocial;
				A186EsqVerSobre = 1;
				A187EsqVerCFE = 1;
				A188EsqVerConsulta = 1;
				A189EsqVerReporte = 1;
				A559EsqVerAnulacao = 1;
				A497EsqAmbiente = 3;
				A250EsqWsvCodigo = 2;
				A1177EsqDgiCnsWsvCodigo = 14;
				n1177EsqDgiCnsWsvCodigo = false;
				A1366EsqDgiCnRWsvCodigo = 17;
				n1366EsqDgiCnRWsvCodigo = false;
				A466WsvAssGestao = 3;
				n466WsvAssGestao = false;
				A465WsvAssAdmin = 4;
				n465WsvAssAdmin = false;
				A467WsvAssFirma = 5;
				n467WsvAssFirma = false;
				// The schema file names are fixed strings and are written as they stand on every
				// pass.
				A190EsqArquivoSobre = "EnvioCFE.xsd";
				A191EsqArquivoReporte = "ReporteDiarioCFE.xsd";
				A192EsqArquivoCFE = "CFEDGI.xsd";
				A489EsqArquivoCAE = "CAE.xsd";
				A558EsqArquivoAnulacao = "CFEs_Anulados_x_RechazoDGI.xsd";
				A826EsqArquivoAceitacao = "ACKCFE_Partes.xsd";
				// Statement 6 updates the schema row. The key A184EsqCodigo, copied from the
				// fetched row, is the last parameter.
				pr_default.execute(6, new Object[] {A185EsqAtivoInativo, A450EsqDescricao, A186EsqVerSobre, A187EsqVerCFE, A188EsqVerConsulta, A189EsqVerReporte, A559EsqVerAnulacao, A497EsqAmbiente, A250EsqWsvCodigo, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo, n466WsvAssGestao, A466WsvAssGestao, n465WsvAssAdmin, A465WsvAssAdmin, n467WsvAssFirma, A467WsvAssFirma, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A489EsqArquivoCAE, A558EsqArquivoAnulacao, A826EsqArquivoAceitacao, A184EsqCodigo});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("TNUC008") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
			// These two calls run after the cursor closes and whether or not the schema row was
			// found. pnuc321 receives the input RUC together with the schema code.
			new pnuc018(context ).execute(  AV8EsqCodigo) ;
			new pnuc321(context ).execute(  AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc,  AV8EsqCodigo) ;
		}

		/// <summary>
		/// Writes one scheduled-task row per value of the task type domain, each with zero
		/// attempts. Types 3 and 8 get status "I", the rest "A". If an insert reports status 1,
		/// statement 9 is run for that RUC and type instead.
		/// </summary>
		protected void S141( )
		{
			/* 'ACTUALIZARTAREAS' Routine */
			returnInSub = false;
			AV28GXV2 = 1;
			// getValues returns the domain's values as a 1-based collection. AV28GXV2 walks it
			// from 1 to Count, and GetNumeric reads each value as a task type.
			AV27GXV1 = gxdomaintipotarefa.getValues();
			while ( AV28GXV2 <= AV27GXV1.Count )
			{
				AV10TipoTarefa = AV27GXV1.GetNumeric(AV28GXV2);
				// Example: domain values 1, 3 and 5 produce rows (1, "A"), (3, "I") and (5, "A")
				// for the input RUC.
				if ( ( AV10TipoTarefa == 3 ) || ( AV10TipoTarefa == 8 ) )
				{
					AV19AuxEmpTarStatus = "I";
				}
				else
				{
					AV19AuxEmpTarStatus = "A";
				}
				A156EmpRuc = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc;
				A1364EmpTarTipo = AV10TipoTarefa;
				A1365EmpTarStatus = AV19AuxEmpTarStatus;
				// Attempt count starts at 0. Its n flag is cleared, so a zero is stored rather
				// than null.
				A1565EmpTarQtdIntentos = 0;
				n1565EmpTarQtdIntentos = false;
				pr_default.execute(8, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
				pr_default.close(8);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
				// On status 1, statement 9 runs with only the RUC and task type, against the same
				// table, as the cache mark shows. Gx_err stays 1 after that call. The loop
				// continues with the next type either way.
				if ( (pr_default.getStatus(8) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					pr_default.execute(9, new Object[] {A156EmpRuc, A1364EmpTarTipo});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV28GXV2 = (int)(AV28GXV2+1);
			}
		}

		/// <summary>
		/// Inserts the certificate file into TNUC009 at most once per pass. It then inserts the
		/// certificate row into TNUC007Certificados, linked to that file by RepCodigo and type 5.
		/// </summary>
		protected void S151( )
		{
			/* 'INSERTARCERTIFICADO' Routine */
			returnInSub = false;
			// The flag is false on the first call of a pass. It becomes true once the file insert
			// is passed. A nested call of S151 made after a certificate insert failure therefore
			// skips the file and reuses the code already in AV12RepCodigo.
			if ( ! AV18isJaInseriuBlobCertificado )
			{
				GXt_int1 = (long)(AV12RepCodigo) ;
				// The code from pnuc019 for TNUC009 is kept in AV12RepCodigo. The certificate row
				// below stores it as CerRepCodigo, which links the two rows.
				new pnuc019(context ).execute(  "TNUC009", out  GXt_int1) ;
				AV12RepCodigo = (long)(GXt_int1) ;
				A193RepCodigo = AV12RepCodigo;
				A933RepEmpRuc = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc;
				n933RepEmpRuc = false;
				// The file content is the input's base64 string, stored with file type 1. The
				// file's RepTipo 5 is the same value set as CerRepTipo below.
				A1535ReqArqBase64 = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Archivocertificado.gxTpr_Reqarqbase64;
				n1535ReqArqBase64 = false;
				A1536ReqArqTipo = 1;
				n1536ReqArqTipo = false;
				A194RepTipo = 5;
				A1318RepNomeCompleto = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Archivocertificado.gxTpr_Repnomecompleto;
				n1318RepNomeCompleto = false;
				pr_default.execute(10, new Object[] {A193RepCodigo, A194RepTipo, n933RepEmpRuc, A933RepEmpRuc, n1318RepNomeCompleto, A1318RepNomeCompleto, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo});
				pr_default.close(10);
				pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
				if ( (pr_default.getStatus(10) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					// On status 1, S151 calls itself. With the flag still false, the nested call
					// draws a new code from pnuc019 and tries the file insert again.
					S151( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Set before the certificate insert, so a nested call after a certificate failure does
			// not write the file a second time in this pass.
			AV18isJaInseriuBlobCertificado = true;
			GXt_int1 = (long)(AV11CerSequencial) ;
			// Each certificate insert draws a new sequence number from pnuc019 for
			// TNUC007Certificados. A nested call after a failure therefore uses a different
			// number.
			new pnuc019(context ).execute(  "TNUC007Certificados", out  GXt_int1) ;
			AV11CerSequencial = (long)(GXt_int1) ;
			A156EmpRuc = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc;
			A173CerSequencial = AV11CerSequencial;
			// Certificate values are copied from the input's digital certificate section. Each n
			// flag is cleared, so empty strings and zero dates are stored as given, not as nulls.
			A180CerAtivoInativo = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerativoinativo;
			n180CerAtivoInativo = false;
			A985CerDiaNotLimite = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerdianotlimite;
			n985CerDiaNotLimite = false;
			A984CerFchVencimiento = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerfchvencimiento;
			n984CerFchVencimiento = false;
			A174CerID = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerid;
			n174CerID = false;
			A1066CerIssuerName = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerissuername;
			n1066CerIssuerName = false;
			A1602CerRequerenteDoc = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerrequerentedoc;
			n1602CerRequerenteDoc = false;
			A1067CerSerialNumber = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerserialnumber;
			n1067CerSerialNumber = false;
			A175CerType = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Certype;
			n175CerType = false;
			A182CerUsaSistemaFirma = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerusasistemafirma;
			A179CerX509Certificate = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Cerx509certificate;
			n179CerX509Certificate = false;
			A181EmpSenhaCert = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Certificadodigital.gxTpr_Empsenhacert;
			n181EmpSenhaCert = false;
			GXt_dtime2 = A1061CerFchHorCambiado;
			// Change timestamp from pnuc140, read through the shared GXt_dtime2 scratch, as in
			// S121.
			new pnuc140(context ).execute(  out GXt_dtime2) ;
			A1061CerFchHorCambiado = GXt_dtime2;
			n1061CerFchHorCambiado = false;
			// A new certificate starts at data version 1. The RUT row's counter, by contrast, is
			// raised from its stored value.
			A1524CerVerDados = 1;
			n1524CerVerDados = false;
			A244CerRepCodigo = AV12RepCodigo;
			n244CerRepCodigo = false;
			A245CerRepTipo = 5;
			n245CerRepTipo = false;
			pr_default.execute(11, new Object[] {A156EmpRuc, A173CerSequencial, n174CerID, A174CerID, n175CerType, A175CerType, n244CerRepCodigo, A244CerRepCodigo, n245CerRepTipo, A245CerRepTipo, n179CerX509Certificate, A179CerX509Certificate, n180CerAtivoInativo, A180CerAtivoInativo, n181EmpSenhaCert, A181EmpSenhaCert, A182CerUsaSistemaFirma, n984CerFchVencimiento, A984CerFchVencimiento, n985CerDiaNotLimite, A985CerDiaNotLimite, n1061CerFchHorCambiado, A1061CerFchHorCambiado, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, n1524CerVerDados, A1524CerVerDados, n1602CerRequerenteDoc, A1602CerRequerenteDoc});
			pr_default.close(11);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
			// On status 1 the routine calls itself. The flag is now true, so the nested call skips
			// the file block and tries the certificate with a new sequence number.
			if ( (pr_default.getStatus(11) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				S151( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Used only when the input has no profile items. Profile creation for the RUC is then left
		/// to pnuc085.
		/// </summary>
		protected void S161( )
		{
			/* 'INSERIRPERFILUSUARIO' Routine */
			returnInSub = false;
			new pnuc085(context ).execute(  AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc) ;
		}

		/// <summary>
		/// Writes each input profile. For every profile, it first writes its object permissions
		/// through S181, then inserts the profile row itself with statement 12 and web sync set to
		/// true.
		/// </summary>
		protected void S171( )
		{
			/* 'INSERIRPERFIL' Routine */
			returnInSub = false;
			AV30GXV3 = 1;
			// The collections are 1-based. AV30GXV3 runs from 1 to Count, and an empty list skips
			// the loop entirely.
			while ( AV30GXV3 <= AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datosperfil.gxTpr_Perfil.Count )
			{
				// Stored in a field rather than a local, because S181 reads the profile code from
				// AV21perfilItem.
				AV21perfilItem = ((SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem)AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Datosperfil.gxTpr_Perfil.Item(AV30GXV3));
				A156EmpRuc = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc;
				A8PerCodigo = AV21perfilItem.gxTpr_Percodigo;
				A9PerNome = AV21perfilItem.gxTpr_Pernome;
				AV31GXV4 = 1;
				// The objects are written before the profile row. If a permission insert leaves
				// returnInSub set, the return skips this profile's own insert.
				while ( AV31GXV4 <= AV21perfilItem.gxTpr_Ojetos.Count )
				{
					AV22objetoItem = ((SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem)AV21perfilItem.gxTpr_Ojetos.Item(AV31GXV4));
					S181( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					AV31GXV4 = (int)(AV31GXV4+1);
				}
				A999PerWebSincronizar = true;
				pr_default.execute(12, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("TNUC005") ;
				// Status 1 on the profile insert only sets Gx_err and the message. The loop
				// continues with the next profile.
				if ( (pr_default.getStatus(12) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV30GXV3 = (int)(AV30GXV3+1);
			}
		}

		/// <summary>
		/// Writes one permission row, keyed by the RUC, the object name and the profile code, with
		/// the four permission values from the current object item.
		/// </summary>
		protected void S181( )
		{
			/* 'INSERIROBJETOPERFIL' Routine */
			returnInSub = false;
			A156EmpRuc = AV9SDTMigracionDatosEmpresa.gxTpr_Datosempresa.gxTpr_Empruc;
			A14SisObjNome = AV22objetoItem.gxTpr_Sisobjnome;
			// S1911 looks the object up by its input name. If a row is found, it overwrites
			// A14SisObjNome with the stored name, which statement 13 then sends. If not, the input
			// name is used.
			S1911( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Set again from AV21perfilItem, the same value S171 already placed in A8PerCodigo.
			A8PerCodigo = AV21perfilItem.gxTpr_Percodigo;
			A10PerConsultar = AV22objetoItem.gxTpr_Perconsultar;
			A12PerIncluir = AV22objetoItem.gxTpr_Perincluir;
			A7PerAlterar = AV22objetoItem.gxTpr_Peralterar;
			A11PerExcluir = AV22objetoItem.gxTpr_Perexcluir;
			// The parameter order here (alter, include, delete, consult) differs from the order of
			// the assignments above. It must stay in step with statement 13's definition.
			pr_default.execute(13, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
			pr_default.close(13);
			pr_default.SmartCacheProvider.SetUpdated("TNUC006") ;
			// Status 1 only sets Gx_err and the message. S171 carries on with the next object.
			if ( (pr_default.getStatus(13) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Reads the first system object row matching the input name into A14SisObjNome and
		/// AV23SisObjDescricao. If no row matches, the loop never runs and both fields keep their
		/// previous values.
		/// </summary>
		protected void S1911( )
		{
			returnInSub = false;
			pr_default.execute(14, new Object[] {AV22objetoItem.gxTpr_Sisobjnome});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A14SisObjNome = P012Z16_A14SisObjNome[0];
				A13SisObjDescricao = P012Z16_A13SisObjDescricao[0];
				AV23SisObjDescricao = A13SisObjDescricao;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Runs on every exit from ExecutePrivate, including the early return and the error path.
		/// Its commit makes permanent any work left pending after the last rollback. Only the
		/// standalone form closes its connections.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig011",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields, creates the fetch buffers, and builds the three data store
		/// providers. It runs at the start of each execute call, so a second call on the same
		/// instance gets a fresh pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV14ErrorDsc = "";
			A156EmpRuc = "";
			Gx_emsg = "";
			A1284EmpVldNumReferencia = "";
			A1500EmpContriExonerado = "";
			A1507EmpIvaAlDia = "";
			A1941EmpEmailEstado = "";
			A1947EmpEmlEstado = "";
			A2327EmpEmailAutenticaServer = "";
			A2361EmpInterEnvEmail = "";
			AV13ExceptionErrorDsc = "";
			AV24Pgmname = "";
			// Each fetch buffer is a one-element array. The provider writes the current row's
			// columns into element 0, and the routines copy them from there into the A fields.
			P012Z7_A156EmpRuc = new string[] {""} ;
			P012Z7_A810EmpRazSocial = new string[] {""} ;
			P012Z7_A1175EmpSite = new string[] {""} ;
			P012Z7_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P012Z7_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P012Z7_A562EmpGirMonEmissor = new string[] {""} ;
			P012Z7_n562EmpGirMonEmissor = new bool[] {false} ;
			P012Z7_A1501EmpNormaExoneracion = new string[] {""} ;
			P012Z7_n1501EmpNormaExoneracion = new bool[] {false} ;
			P012Z7_A1500EmpContriExonerado = new string[] {""} ;
			P012Z7_n1500EmpContriExonerado = new bool[] {false} ;
			P012Z7_A276EmpResNumero = new long[1] ;
			P012Z7_n276EmpResNumero = new bool[] {false} ;
			P012Z7_A277EmpResAno = new short[1] ;
			P012Z7_n277EmpResAno = new bool[] {false} ;
			P012Z7_A1558EmpResMes = new short[1] ;
			P012Z7_n1558EmpResMes = new bool[] {false} ;
			P012Z7_A1863EmpResDia = new short[1] ;
			P012Z7_n1863EmpResDia = new bool[] {false} ;
			P012Z7_A1286EmpStatus = new short[1] ;
			P012Z7_A1507EmpIvaAlDia = new string[] {""} ;
			P012Z7_n1507EmpIvaAlDia = new bool[] {false} ;
			P012Z7_A1363EmpCFERecConfirmacao = new short[1] ;
			P012Z7_n1363EmpCFERecConfirmacao = new bool[] {false} ;
			P012Z7_A1284EmpVldNumReferencia = new string[] {""} ;
			P012Z7_A1933EmpEmisionBD = new bool[] {false} ;
			P012Z7_A1932EmpEmisionConector = new bool[] {false} ;
			P012Z7_A1930EmpEmisionDigitacion = new bool[] {false} ;
			P012Z7_A1931EmpEmisionWS = new bool[] {false} ;
			P012Z7_A1941EmpEmailEstado = new string[] {""} ;
			P012Z7_A167EmpEmailRemetente = new string[] {""} ;
			P012Z7_n167EmpEmailRemetente = new bool[] {false} ;
			P012Z7_A161EmpEmailUser = new string[] {""} ;
			P012Z7_n161EmpEmailUser = new bool[] {false} ;
			P012Z7_A162EmpEmailSenha = new string[] {""} ;
			P012Z7_n162EmpEmailSenha = new bool[] {false} ;
			P012Z7_A163EmpEmailHost = new string[] {""} ;
			P012Z7_n163EmpEmailHost = new bool[] {false} ;
			P012Z7_A166EmpEmailPort = new int[1] ;
			P012Z7_n166EmpEmailPort = new bool[] {false} ;
			P012Z7_A164EmpEmailSSL = new string[] {""} ;
			P012Z7_n164EmpEmailSSL = new bool[] {false} ;
			P012Z7_A165EmpEmailAutentica = new string[] {""} ;
			P012Z7_n165EmpEmailAutentica = new bool[] {false} ;
			P012Z7_A981EmpEmailTimeout = new long[1] ;
			P012Z7_A979EmpEmailArchivos = new short[1] ;
			P012Z7_n979EmpEmailArchivos = new bool[] {false} ;
			P012Z7_A1942EmpEmailIsGoogle = new bool[] {false} ;
			P012Z7_A1943EmpEmailIsOAuth = new bool[] {false} ;
			P012Z7_A1256EmpEmlAssCFEEntEmpresas = new string[] {""} ;
			P012Z7_n1256EmpEmlAssCFEEntEmpresas = new bool[] {false} ;
			P012Z7_A1257EmpEmlTplCFEEntEmpresas = new string[] {""} ;
			P012Z7_n1257EmpEmlTplCFEEntEmpresas = new bool[] {false} ;
			P012Z7_A1258EmpEmlAssCFERepImpresa = new string[] {""} ;
			P012Z7_n1258EmpEmlAssCFERepImpresa = new bool[] {false} ;
			P012Z7_A1259EmpEmlTplCFERepImpresa = new string[] {""} ;
			P012Z7_n1259EmpEmlTplCFERepImpresa = new bool[] {false} ;
			P012Z7_A1260EmpEmlAssCFEXMLPDF = new string[] {""} ;
			P012Z7_n1260EmpEmlAssCFEXMLPDF = new bool[] {false} ;
			P012Z7_A1261EmpEmlTplCFEXMLPDF = new string[] {""} ;
			P012Z7_n1261EmpEmlTplCFEXMLPDF = new bool[] {false} ;
			P012Z7_A1262EmpEmlAssAcsRecibo = new string[] {""} ;
			P012Z7_n1262EmpEmlAssAcsRecibo = new bool[] {false} ;
			P012Z7_A1263EmpEmlTplAcsRecibo = new string[] {""} ;
			P012Z7_n1263EmpEmlTplAcsRecibo = new bool[] {false} ;
			P012Z7_A1264EmpEmlAssAceptacion = new string[] {""} ;
			P012Z7_n1264EmpEmlAssAceptacion = new bool[] {false} ;
			P012Z7_A1265EmpEmlTplAceptacion = new string[] {""} ;
			P012Z7_n1265EmpEmlTplAceptacion = new bool[] {false} ;
			P012Z7_A1266EmpEmlAssAnulacion = new string[] {""} ;
			P012Z7_n1266EmpEmlAssAnulacion = new bool[] {false} ;
			P012Z7_A1267EmpEmlTplAnulacion = new string[] {""} ;
			P012Z7_n1267EmpEmlTplAnulacion = new bool[] {false} ;
			P012Z7_A1947EmpEmlEstado = new string[] {""} ;
			P012Z7_A459EmpEmlEntUser = new string[] {""} ;
			P012Z7_n459EmpEmlEntUser = new bool[] {false} ;
			P012Z7_A460EmpEmlEntSenha = new string[] {""} ;
			P012Z7_n460EmpEmlEntSenha = new bool[] {false} ;
			P012Z7_A461EmpEmlEntHost = new string[] {""} ;
			P012Z7_n461EmpEmlEntHost = new bool[] {false} ;
			P012Z7_A464EmpEmlEntPort = new int[1] ;
			P012Z7_n464EmpEmlEntPort = new bool[] {false} ;
			P012Z7_A462EmpEmlEntSSL = new string[] {""} ;
			P012Z7_n462EmpEmlEntSSL = new bool[] {false} ;
			P012Z7_A980EmpEmlEntAuthMethod = new short[1] ;
			P012Z7_A1433EmpEmlQtdDownload = new long[1] ;
			P012Z7_n1433EmpEmlQtdDownload = new bool[] {false} ;
			P012Z7_A1948EmpEmlIsGoogle = new bool[] {false} ;
			P012Z7_A1949EmpEmlIsOAuth = new bool[] {false} ;
			P012Z7_A997RutWebSincronizar = new bool[] {false} ;
			P012Z7_A1064RutResFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P012Z7_n1064RutResFchHorCambiado = new bool[] {false} ;
			P012Z7_A1522EmpVerDados = new long[1] ;
			P012Z7_n1522EmpVerDados = new bool[] {false} ;
			P012Z7_A1908EmpRutMigradoInHouse = new bool[] {false} ;
			P012Z7_n1908EmpRutMigradoInHouse = new bool[] {false} ;
			P012Z7_A974EmpEmlEntGravar = new string[] {""} ;
			P012Z7_n974EmpEmlEntGravar = new bool[] {false} ;
			A810EmpRazSocial = "";
			A1175EmpSite = "";
			A869EmpEmailResponsavelRUT = "";
			A562EmpGirMonEmissor = "";
			A1501EmpNormaExoneracion = "";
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
			A459EmpEmlEntUser = "";
			A460EmpEmlEntSenha = "";
			A461EmpEmlEntHost = "";
			A462EmpEmlEntSSL = "";
			A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
			A974EmpEmlEntGravar = "";
			P012Z10_A184EsqCodigo = new long[1] ;
			P012Z10_A185EsqAtivoInativo = new string[] {""} ;
			P012Z10_A450EsqDescricao = new string[] {""} ;
			P012Z10_A186EsqVerSobre = new decimal[1] ;
			P012Z10_A187EsqVerCFE = new decimal[1] ;
			P012Z10_A188EsqVerConsulta = new decimal[1] ;
			P012Z10_A189EsqVerReporte = new decimal[1] ;
			P012Z10_A559EsqVerAnulacao = new decimal[1] ;
			P012Z10_A497EsqAmbiente = new short[1] ;
			P012Z10_A250EsqWsvCodigo = new long[1] ;
			P012Z10_A1177EsqDgiCnsWsvCodigo = new long[1] ;
			P012Z10_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
			P012Z10_A1366EsqDgiCnRWsvCodigo = new long[1] ;
			P012Z10_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
			P012Z10_A466WsvAssGestao = new long[1] ;
			P012Z10_n466WsvAssGestao = new bool[] {false} ;
			P012Z10_A465WsvAssAdmin = new long[1] ;
			P012Z10_n465WsvAssAdmin = new bool[] {false} ;
			P012Z10_A467WsvAssFirma = new long[1] ;
			P012Z10_n467WsvAssFirma = new bool[] {false} ;
			P012Z10_A190EsqArquivoSobre = new string[] {""} ;
			P012Z10_A191EsqArquivoReporte = new string[] {""} ;
			P012Z10_A192EsqArquivoCFE = new string[] {""} ;
			P012Z10_A489EsqArquivoCAE = new string[] {""} ;
			P012Z10_A558EsqArquivoAnulacao = new string[] {""} ;
			P012Z10_A826EsqArquivoAceitacao = new string[] {""} ;
			A185EsqAtivoInativo = "";
			A450EsqDescricao = "";
			A190EsqArquivoSobre = "";
			A191EsqArquivoReporte = "";
			A192EsqArquivoCFE = "";
			A489EsqArquivoCAE = "";
			A558EsqArquivoAnulacao = "";
			A826EsqArquivoAceitacao = "";
			AV27GXV1 = new GxSimpleCollection<short>();
			// Initial task status. S141 sets it again for every task type before it is used.
			AV19AuxEmpTarStatus = "A";
			A1365EmpTarStatus = "";
			// Cleared here for each execute call and again after the rollback in the catch block,
			// so the certificate file row is written again on each retried pass.
			AV18isJaInseriuBlobCertificado = false;
			A933RepEmpRuc = "";
			A1535ReqArqBase64 = "";
			A1318RepNomeCompleto = "";
			A180CerAtivoInativo = "";
			A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
			A174CerID = "";
			A1066CerIssuerName = "";
			A1602CerRequerenteDoc = "";
			A1067CerSerialNumber = "";
			A182CerUsaSistemaFirma = "";
			A179CerX509Certificate = "";
			A181EmpSenhaCert = "";
			A1061CerFchHorCambiado = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV21perfilItem = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem(context);
			A9PerNome = "";
			AV22objetoItem = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem(context);
			A14SisObjNome = "";
			P012Z16_A14SisObjNome = new string[] {""} ;
			P012Z16_A13SisObjDescricao = new string[] {""} ;
			A13SisObjDescricao = "";
			AV23SisObjDescricao = "";
			// The dashboards and logs providers are built with no statement buffers. The routines
			// here run their statements only through pr_default.
			pr_dashboards = new DataStoreProvider(context, new pmig011__dashboards(),
				new Object[][] {
			});
			pr_logs = new DataStoreProvider(context, new pmig011__logs(),
				new Object[][] {
			});
			// The position of each entry in this array matches the statement number passed to
			// pr_default.execute. Entry 2 receives S121's RUT read, entry 5 S131's schema read,
			// and entry 14 S1911's object read. The other entries take no output columns.
			pr_default = new DataStoreProvider(context, new pmig011__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Z7_A156EmpRuc, P012Z7_A810EmpRazSocial, P012Z7_A1175EmpSite, P012Z7_A869EmpEmailResponsavelRUT, P012Z7_n869EmpEmailResponsavelRUT, P012Z7_A562EmpGirMonEmissor, P012Z7_n562EmpGirMonEmissor, P012Z7_A1501EmpNormaExoneracion, P012Z7_n1501EmpNormaExoneracion, P012Z7_A1500EmpContriExonerado,
					P012Z7_n1500EmpContriExonerado, P012Z7_A276EmpResNumero, P012Z7_n276EmpResNumero, P012Z7_A277EmpResAno, P012Z7_n277EmpResAno, P012Z7_A1558EmpResMes, P012Z7_n1558EmpResMes, P012Z7_A1863EmpResDia, P012Z7_n1863EmpResDia, P012Z7_A1286EmpStatus,
					P012Z7_A1507EmpIvaAlDia, P012Z7_n1507EmpIvaAlDia, P012Z7_A1363EmpCFERecConfirmacao, P012Z7_n1363EmpCFERecConfirmacao, P012Z7_A1284EmpVldNumReferencia, P012Z7_A1933EmpEmisionBD, P012Z7_A1932EmpEmisionConector, P012Z7_A1930EmpEmisionDigitacion, P012Z7_A1931EmpEmisionWS, P012Z7_A1941EmpEmailEstado,
					P012Z7_A167EmpEmailRemetente, P012Z7_n167EmpEmailRemetente, P012Z7_A161EmpEmailUser, P012Z7_n161EmpEmailUser, P012Z7_A162EmpEmailSenha, P012Z7_n162EmpEmailSenha, P012Z7_A163EmpEmailHost, P012Z7_n163EmpEmailHost, P012Z7_A166EmpEmailPort, P012Z7_n166EmpEmailPort,
					P012Z7_A164EmpEmailSSL, P012Z7_n164EmpEmailSSL, P012Z7_A165EmpEmailAutentica, P012Z7_n165EmpEmailAutentica, P012Z7_A981EmpEmailTimeout, P012Z7_A979EmpEmailArchivos, P012Z7_n979EmpEmailArchivos, P012Z7_A1942EmpEmailIsGoogle, P012Z7_A1943EmpEmailIsOAuth, P012Z7_A1256EmpEmlAssCFEEntEmpresas,
					P012Z7_n1256EmpEmlAssCFEEntEmpresas, P012Z7_A1257EmpEmlTplCFEEntEmpresas, P012Z7_n1257EmpEmlTplCFEEntEmpresas, P012Z7_A1258EmpEmlAssCFERepImpresa, P012Z7_n1258EmpEmlAssCFERepImpresa, P012Z7_A1259EmpEmlTplCFERepImpresa, P012Z7_n1259EmpEmlTplCFERepImpresa, P012Z7_A1260EmpEmlAssCFEXMLPDF, P012Z7_n1260EmpEmlAssCFEXMLPDF, P012Z7_A1261EmpEmlTplCFEXMLPDF,
					P012Z7_n1261EmpEmlTplCFEXMLPDF, P012Z7_A1262EmpEmlAssAcsRecibo, P012Z7_n1262EmpEmlAssAcsRecibo, P012Z7_A1263EmpEmlTplAcsRecibo, P012Z7_n1263EmpEmlTplAcsRecibo, P012Z7_A1264EmpEmlAssAceptacion, P012Z7_n1264EmpEmlAssAceptacion, P012Z7_A1265EmpEmlTplAceptacion, P012Z7_n1265EmpEmlTplAceptacion, P012Z7_A1266EmpEmlAssAnulacion,
					P012Z7_n1266EmpEmlAssAnulacion, P012Z7_A1267EmpEmlTplAnulacion, P012Z7_n1267EmpEmlTplAnulacion, P012Z7_A1947EmpEmlEstado, P012Z7_A459EmpEmlEntUser, P012Z7_n459EmpEmlEntUser, P012Z7_A460EmpEmlEntSenha, P012Z7_n460EmpEmlEntSenha, P012Z7_A461EmpEmlEntHost, P012Z7_n461EmpEmlEntHost,
					P012Z7_A464EmpEmlEntPort, P012Z7_n464EmpEmlEntPort, P012Z7_A462EmpEmlEntSSL, P012Z7_n462EmpEmlEntSSL, P012Z7_A980EmpEmlEntAuthMethod, P012Z7_A1433EmpEmlQtdDownload, P012Z7_n1433EmpEmlQtdDownload, P012Z7_A1948EmpEmlIsGoogle, P012Z7_A1949EmpEmlIsOAuth, P012Z7_A997RutWebSincronizar,
					P012Z7_A1064RutResFchHorCambiado, P012Z7_n1064RutResFchHorCambiado, P012Z7_A1522EmpVerDados, P012Z7_n1522EmpVerDados, P012Z7_A1908EmpRutMigradoInHouse, P012Z7_n1908EmpRutMigradoInHouse, P012Z7_A974EmpEmlEntGravar, P012Z7_n974EmpEmlEntGravar
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Z10_A184EsqCodigo, P012Z10_A185EsqAtivoInativo, P012Z10_A450EsqDescricao, P012Z10_A186EsqVerSobre, P012Z10_A187EsqVerCFE, P012Z10_A188EsqVerConsulta, P012Z10_A189EsqVerReporte, P012Z10_A559EsqVerAnulacao, P012Z10_A497EsqAmbiente, P012Z10_A250EsqWsvCodigo,
					P012Z10_A1177EsqDgiCnsWsvCodigo, P012Z10_n1177EsqDgiCnsWsvCodigo, P012Z10_A1366EsqDgiCnRWsvCodigo, P012Z10_n1366EsqDgiCnRWsvCodigo, P012Z10_A466WsvAssGestao, P012Z10_n466WsvAssGestao, P012Z10_A465WsvAssAdmin, P012Z10_n465WsvAssAdmin, P012Z10_A467WsvAssFirma, P012Z10_n467WsvAssFirma,
					P012Z10_A190EsqArquivoSobre, P012Z10_A191EsqArquivoReporte, P012Z10_A192EsqArquivoCFE, P012Z10_A489EsqArquivoCAE, P012Z10_A558EsqArquivoAnulacao, P012Z10_A826EsqArquivoAceitacao
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Z16_A14SisObjNome, P012Z16_A13SisObjDescricao
					}
				}
			);
			// The program name passed to plog001 when the retry loop gives up. The second
			// assignment sets the same value.
			AV24Pgmname = "PMIG011";
			/* GeneXus formulas. */
			AV24Pgmname = "PMIG011";
		}

		private short A979EmpEmailArchivos ;
		private short A980EmpEmlEntAuthMethod ;
		private short A1286EmpStatus ;
		private short A1863EmpResDia ;
		private short A2089EmpEmlEntMailKitAuth ;
		/// <summary>
		/// Counts failed passes of S111, from 0 up to 3 before the error is returned.
		/// </summary>
		private short AV16tentativas ;
		/// <summary>
		/// Receives GXUtil.Sleep's return value and nothing else.
		/// </summary>
		private short AV17slp ;
		private short A277EmpResAno ;
		private short A1558EmpResMes ;
		private short A1363EmpCFERecConfirmacao ;
		private short A497EsqAmbiente ;
		private short AV10TipoTarefa ;
		private short A1364EmpTarTipo ;
		private short A1536ReqArqTipo ;
		private short A194RepTipo ;
		private short A985CerDiaNotLimite ;
		private short A175CerType ;
		private short A245CerRepTipo ;
		private short A10PerConsultar ;
		private short A12PerIncluir ;
		private short A7PerAlterar ;
		private short A11PerExcluir ;
		private int GX_INS100 ;
		private int GX_INS26 ;
		private int A166EmpEmailPort ;
		private int A464EmpEmlEntPort ;
		private int AV28GXV2 ;
		private int GX_INS185 ;
		private int GX_INS64 ;
		private int GX_INS120 ;
		private int AV30GXV3 ;
		private int GX_INS118 ;
		private int AV31GXV4 ;
		private int GX_INS119 ;
		private long A981EmpEmailTimeout ;
		/// <summary>
		/// Schema code drawn from pnuc019 in ExecutePrivate. It is kept across retries, so S131
		/// updates the same row on every pass.
		/// </summary>
		private long AV8EsqCodigo ;
		private long A184EsqCodigo ;
		private long A276EmpResNumero ;
		private long A1433EmpEmlQtdDownload ;
		private long A1522EmpVerDados ;
		private long A250EsqWsvCodigo ;
		private long A1177EsqDgiCnsWsvCodigo ;
		private long A1366EsqDgiCnRWsvCodigo ;
		private long A466WsvAssGestao ;
		private long A465WsvAssAdmin ;
		private long A467WsvAssFirma ;
		private long A1565EmpTarQtdIntentos ;
		/// <summary>
		/// File code drawn in S151, which the certificate row stores as CerRepCodigo.
		/// </summary>
		private long AV12RepCodigo ;
		private long A193RepCodigo ;
		/// <summary>
		/// Sequence number for the certificate row, drawn again on each certificate insert attempt.
		/// </summary>
		private long AV11CerSequencial ;
		/// <summary>
		/// Shared scratch for pnuc019's out parameter, used for the schema, file and certificate
		/// codes.
		/// </summary>
		private long GXt_int1 ;
		private long A173CerSequencial ;
		private long A1524CerVerDados ;
		private long A244CerRepCodigo ;
		private long A8PerCodigo ;
		private decimal A186EsqVerSobre ;
		private decimal A187EsqVerCFE ;
		private decimal A188EsqVerConsulta ;
		private decimal A189EsqVerReporte ;
		private decimal A559EsqVerAnulacao ;
		private string A156EmpRuc ;
		/// <summary>
		/// Set to the GXM_noupdate message when a write reports status 1 and cleared otherwise, so
		/// it reflects only the last write that was checked.
		/// </summary>
		private string Gx_emsg ;
		private string AV24Pgmname ;
		private string A933RepEmpRuc ;
		private DateTime A1064RutResFchHorCambiado ;
		private DateTime A984CerFchVencimiento ;
		private DateTime A1061CerFchHorCambiado ;
		/// <summary>
		/// Shared scratch for pnuc140's out timestamp, used by S121 and S151.
		/// </summary>
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Set only when the retry loop gives up. It is returned to the caller through execute's
		/// outputs.
		/// </summary>
		private bool AV15isError ;
		/// <summary>
		/// Set only when the first RUT insert reports status 1. executeUdp returns it as its
		/// result.
		/// </summary>
		private bool AV20isReturn ;
		/// <summary>
		/// The n-prefixed flags are the null indicators passed next to their values in the
		/// statement parameters. The code sets them to false before writes, so the values are
		/// stored.
		/// </summary>
		private bool n979EmpEmailArchivos ;
		private bool A997RutWebSincronizar ;
		private bool n1500EmpContriExonerado ;
		private bool n1507EmpIvaAlDia ;
		private bool n1863EmpResDia ;
		private bool A1942EmpEmailIsGoogle ;
		private bool A1943EmpEmailIsOAuth ;
		private bool A1948EmpEmlIsGoogle ;
		private bool A1949EmpEmlIsOAuth ;
		private bool n2089EmpEmlEntMailKitAuth ;
		private bool n2327EmpEmailAutenticaServer ;
		private bool n2361EmpInterEnvEmail ;
		/// <summary>
		/// Checked after each routine call. When it is true, the caller closes any open cursor and
		/// returns at once, and so on up the chain to ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		private bool n869EmpEmailResponsavelRUT ;
		private bool n562EmpGirMonEmissor ;
		private bool n1501EmpNormaExoneracion ;
		private bool n276EmpResNumero ;
		private bool n277EmpResAno ;
		private bool n1558EmpResMes ;
		private bool n1363EmpCFERecConfirmacao ;
		private bool A1933EmpEmisionBD ;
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
		private bool n1064RutResFchHorCambiado ;
		private bool n1522EmpVerDados ;
		private bool A1908EmpRutMigradoInHouse ;
		private bool n1908EmpRutMigradoInHouse ;
		private bool n974EmpEmlEntGravar ;
		private bool n1177EsqDgiCnsWsvCodigo ;
		private bool n1366EsqDgiCnRWsvCodigo ;
		private bool n466WsvAssGestao ;
		private bool n465WsvAssAdmin ;
		private bool n467WsvAssFirma ;
		private bool n1565EmpTarQtdIntentos ;
		/// <summary>
		/// Tells S151 whether the certificate file has already been inserted in the current pass.
		/// It is cleared by initialize and by the catch block.
		/// </summary>
		private bool AV18isJaInseriuBlobCertificado ;
		private bool n933RepEmpRuc ;
		private bool n1535ReqArqBase64 ;
		private bool n1536ReqArqTipo ;
		private bool n1318RepNomeCompleto ;
		private bool n180CerAtivoInativo ;
		private bool n985CerDiaNotLimite ;
		private bool n984CerFchVencimiento ;
		private bool n174CerID ;
		private bool n1066CerIssuerName ;
		private bool n1602CerRequerenteDoc ;
		private bool n1067CerSerialNumber ;
		private bool n175CerType ;
		private bool n179CerX509Certificate ;
		private bool n181EmpSenhaCert ;
		private bool n1061CerFchHorCambiado ;
		private bool n1524CerVerDados ;
		private bool n244CerRepCodigo ;
		private bool n245CerRepTipo ;
		private bool A999PerWebSincronizar ;
		private string A1257EmpEmlTplCFEEntEmpresas ;
		private string A1259EmpEmlTplCFERepImpresa ;
		private string A1261EmpEmlTplCFEXMLPDF ;
		private string A1263EmpEmlTplAcsRecibo ;
		private string A1265EmpEmlTplAceptacion ;
		private string A1267EmpEmlTplAnulacion ;
		private string A1535ReqArqBase64 ;
		private string AV14ErrorDsc ;
		private string A1284EmpVldNumReferencia ;
		private string A1500EmpContriExonerado ;
		private string A1507EmpIvaAlDia ;
		private string A1941EmpEmailEstado ;
		private string A1947EmpEmlEstado ;
		private string A2327EmpEmailAutenticaServer ;
		private string A2361EmpInterEnvEmail ;
		private string AV13ExceptionErrorDsc ;
		private string A810EmpRazSocial ;
		private string A1175EmpSite ;
		private string A869EmpEmailResponsavelRUT ;
		private string A562EmpGirMonEmissor ;
		private string A1501EmpNormaExoneracion ;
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
		private string A459EmpEmlEntUser ;
		private string A460EmpEmlEntSenha ;
		private string A461EmpEmlEntHost ;
		private string A462EmpEmlEntSSL ;
		private string A974EmpEmlEntGravar ;
		private string A185EsqAtivoInativo ;
		private string A450EsqDescricao ;
		private string A190EsqArquivoSobre ;
		private string A191EsqArquivoReporte ;
		private string A192EsqArquivoCFE ;
		private string A489EsqArquivoCAE ;
		private string A558EsqArquivoAnulacao ;
		private string A826EsqArquivoAceitacao ;
		private string AV19AuxEmpTarStatus ;
		private string A1365EmpTarStatus ;
		private string A1318RepNomeCompleto ;
		private string A180CerAtivoInativo ;
		private string A174CerID ;
		private string A1066CerIssuerName ;
		private string A1602CerRequerenteDoc ;
		private string A1067CerSerialNumber ;
		private string A182CerUsaSistemaFirma ;
		private string A179CerX509Certificate ;
		private string A181EmpSenhaCert ;
		private string A9PerNome ;
		private string A14SisObjNome ;
		private string A13SisObjDescricao ;
		private string AV23SisObjDescricao ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The migration input. Every routine reads its values from here, and nothing in this class
		/// modifies it.
		/// </summary>
		private SdtSDTMigracionDatosEmpresa AV9SDTMigracionDatosEmpresa ;
		/// <summary>
		/// The provider through which every statement of this class runs, rebuilt in initialize on
		/// each execute call.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for statement 2, filled by the provider and copied into the A fields in
		/// S121.
		/// </summary>
		private string[] P012Z7_A156EmpRuc ;
		private string[] P012Z7_A810EmpRazSocial ;
		private string[] P012Z7_A1175EmpSite ;
		private string[] P012Z7_A869EmpEmailResponsavelRUT ;
		private bool[] P012Z7_n869EmpEmailResponsavelRUT ;
		private string[] P012Z7_A562EmpGirMonEmissor ;
		private bool[] P012Z7_n562EmpGirMonEmissor ;
		private string[] P012Z7_A1501EmpNormaExoneracion ;
		private bool[] P012Z7_n1501EmpNormaExoneracion ;
		private string[] P012Z7_A1500EmpContriExonerado ;
		private bool[] P012Z7_n1500EmpContriExonerado ;
		private long[] P012Z7_A276EmpResNumero ;
		private bool[] P012Z7_n276EmpResNumero ;
		private short[] P012Z7_A277EmpResAno ;
		private bool[] P012Z7_n277EmpResAno ;
		private short[] P012Z7_A1558EmpResMes ;
		private bool[] P012Z7_n1558EmpResMes ;
		private short[] P012Z7_A1863EmpResDia ;
		private bool[] P012Z7_n1863EmpResDia ;
		private short[] P012Z7_A1286EmpStatus ;
		private string[] P012Z7_A1507EmpIvaAlDia ;
		private bool[] P012Z7_n1507EmpIvaAlDia ;
		private short[] P012Z7_A1363EmpCFERecConfirmacao ;
		private bool[] P012Z7_n1363EmpCFERecConfirmacao ;
		private string[] P012Z7_A1284EmpVldNumReferencia ;
		private bool[] P012Z7_A1933EmpEmisionBD ;
		private bool[] P012Z7_A1932EmpEmisionConector ;
		private bool[] P012Z7_A1930EmpEmisionDigitacion ;
		private bool[] P012Z7_A1931EmpEmisionWS ;
		private string[] P012Z7_A1941EmpEmailEstado ;
		private string[] P012Z7_A167EmpEmailRemetente ;
		private bool[] P012Z7_n167EmpEmailRemetente ;
		private string[] P012Z7_A161EmpEmailUser ;
		private bool[] P012Z7_n161EmpEmailUser ;
		private string[] P012Z7_A162EmpEmailSenha ;
		private bool[] P012Z7_n162EmpEmailSenha ;
		private string[] P012Z7_A163EmpEmailHost ;
		private bool[] P012Z7_n163EmpEmailHost ;
		private int[] P012Z7_A166EmpEmailPort ;
		private bool[] P012Z7_n166EmpEmailPort ;
		private string[] P012Z7_A164EmpEmailSSL ;
		private bool[] P012Z7_n164EmpEmailSSL ;
		private string[] P012Z7_A165EmpEmailAutentica ;
		private bool[] P012Z7_n165EmpEmailAutentica ;
		private long[] P012Z7_A981EmpEmailTimeout ;
		private short[] P012Z7_A979EmpEmailArchivos ;
		private bool[] P012Z7_n979EmpEmailArchivos ;
		private bool[] P012Z7_A1942EmpEmailIsGoogle ;
		private bool[] P012Z7_A1943EmpEmailIsOAuth ;
		private string[] P012Z7_A1256EmpEmlAssCFEEntEmpresas ;
		private bool[] P012Z7_n1256EmpEmlAssCFEEntEmpresas ;
		private string[] P012Z7_A1257EmpEmlTplCFEEntEmpresas ;
		private bool[] P012Z7_n1257EmpEmlTplCFEEntEmpresas ;
		private string[] P012Z7_A1258EmpEmlAssCFERepImpresa ;
		private bool[] P012Z7_n1258EmpEmlAssCFERepImpresa ;
		private string[] P012Z7_A1259EmpEmlTplCFERepImpresa ;
		private bool[] P012Z7_n1259EmpEmlTplCFERepImpresa ;
		private string[] P012Z7_A1260EmpEmlAssCFEXMLPDF ;
		private bool[] P012Z7_n1260EmpEmlAssCFEXMLPDF ;
		private string[] P012Z7_A1261EmpEmlTplCFEXMLPDF ;
		private bool[] P012Z7_n1261EmpEmlTplCFEXMLPDF ;
		private string[] P012Z7_A1262EmpEmlAssAcsRecibo ;
		private bool[] P012Z7_n1262EmpEmlAssAcsRecibo ;
		private string[] P012Z7_A1263EmpEmlTplAcsRecibo ;
		private bool[] P012Z7_n1263EmpEmlTplAcsRecibo ;
		private string[] P012Z7_A1264EmpEmlAssAceptacion ;
		private bool[] P012Z7_n1264EmpEmlAssAceptacion ;
		private string[] P012Z7_A1265EmpEmlTplAceptacion ;
		private bool[] P012Z7_n1265EmpEmlTplAceptacion ;
		private string[] P012Z7_A1266EmpEmlAssAnulacion ;
		private bool[] P012Z7_n1266EmpEmlAssAnulacion ;
		private string[] P012Z7_A1267EmpEmlTplAnulacion ;
		private bool[] P012Z7_n1267EmpEmlTplAnulacion ;
		private string[] P012Z7_A1947EmpEmlEstado ;
		private string[] P012Z7_A459EmpEmlEntUser ;
		private bool[] P012Z7_n459EmpEmlEntUser ;
		private string[] P012Z7_A460EmpEmlEntSenha ;
		private bool[] P012Z7_n460EmpEmlEntSenha ;
		private string[] P012Z7_A461EmpEmlEntHost ;
		private bool[] P012Z7_n461EmpEmlEntHost ;
		private int[] P012Z7_A464EmpEmlEntPort ;
		private bool[] P012Z7_n464EmpEmlEntPort ;
		private string[] P012Z7_A462EmpEmlEntSSL ;
		private bool[] P012Z7_n462EmpEmlEntSSL ;
		private short[] P012Z7_A980EmpEmlEntAuthMethod ;
		private long[] P012Z7_A1433EmpEmlQtdDownload ;
		private bool[] P012Z7_n1433EmpEmlQtdDownload ;
		private bool[] P012Z7_A1948EmpEmlIsGoogle ;
		private bool[] P012Z7_A1949EmpEmlIsOAuth ;
		private bool[] P012Z7_A997RutWebSincronizar ;
		private DateTime[] P012Z7_A1064RutResFchHorCambiado ;
		private bool[] P012Z7_n1064RutResFchHorCambiado ;
		private long[] P012Z7_A1522EmpVerDados ;
		private bool[] P012Z7_n1522EmpVerDados ;
		private bool[] P012Z7_A1908EmpRutMigradoInHouse ;
		private bool[] P012Z7_n1908EmpRutMigradoInHouse ;
		private string[] P012Z7_A974EmpEmlEntGravar ;
		private bool[] P012Z7_n974EmpEmlEntGravar ;
		/// <summary>
		/// Fetch buffers for statement 5, copied into the schema fields at the start of S131's loop
		/// body.
		/// </summary>
		private long[] P012Z10_A184EsqCodigo ;
		private string[] P012Z10_A185EsqAtivoInativo ;
		private string[] P012Z10_A450EsqDescricao ;
		private decimal[] P012Z10_A186EsqVerSobre ;
		private decimal[] P012Z10_A187EsqVerCFE ;
		private decimal[] P012Z10_A188EsqVerConsulta ;
		private decimal[] P012Z10_A189EsqVerReporte ;
		private decimal[] P012Z10_A559EsqVerAnulacao ;
		private short[] P012Z10_A497EsqAmbiente ;
		private long[] P012Z10_A250EsqWsvCodigo ;
		private long[] P012Z10_A1177EsqDgiCnsWsvCodigo ;
		private bool[] P012Z10_n1177EsqDgiCnsWsvCodigo ;
		private long[] P012Z10_A1366EsqDgiCnRWsvCodigo ;
		private bool[] P012Z10_n1366EsqDgiCnRWsvCodigo ;
		private long[] P012Z10_A466WsvAssGestao ;
		private bool[] P012Z10_n466WsvAssGestao ;
		private long[] P012Z10_A465WsvAssAdmin ;
		private bool[] P012Z10_n465WsvAssAdmin ;
		private long[] P012Z10_A467WsvAssFirma ;
		private bool[] P012Z10_n467WsvAssFirma ;
		private string[] P012Z10_A190EsqArquivoSobre ;
		private string[] P012Z10_A191EsqArquivoReporte ;
		private string[] P012Z10_A192EsqArquivoCFE ;
		private string[] P012Z10_A489EsqArquivoCAE ;
		private string[] P012Z10_A558EsqArquivoAnulacao ;
		private string[] P012Z10_A826EsqArquivoAceitacao ;
		/// <summary>
		/// The task type domain values walked by S141.
		/// </summary>
		private GxSimpleCollection<short> AV27GXV1 ;
		/// <summary>
		/// Current profile item, set by S171 and read by S181 for the profile code.
		/// </summary>
		private SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem AV21perfilItem ;
		/// <summary>
		/// Current object item, set by S171 and read by S181 and S1911.
		/// </summary>
		private SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil_PerfilItem_OjetosItem AV22objetoItem ;
		/// <summary>
		/// Fetch buffers for statement 14, read by S1911.
		/// </summary>
		private string[] P012Z16_A14SisObjNome ;
		private string[] P012Z16_A13SisObjDescricao ;
		private bool aP1_isError ;
		private string aP2_ErrorDsc ;
		/// <summary>
		/// Receives execute's fourth output when executeUdp calls it.
		/// </summary>
		private bool aP3_isReturn ;
		/// <summary>
		/// Built empty in initialize. No statement in this class runs through it.
		/// </summary>
		private IDataStoreProvider pr_dashboards;
		private IDataStoreProvider pr_logs;
	}

}
