/*
 * Applies a one-time schema and data upgrade to the default data store and reports the result as
 * an error code and a description. For any DBMS other than Oracle, executePrivate passes a fixed
 * sequence of DDL strings through AV44SQL to S111, which runs each one and then clears it. After
 * that, on every DBMS, S121 stamps a date-time, S131 inserts or updates one web service row, and
 * S151 clamps each company's email timeout to the range 30 to 180. initialize must run before
 * executePrivate, because it builds pr_default and the buffers its cursors fill. Any exception
 * rolls back the changes and becomes error code 101.
 */
using System;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.integracionbcu;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class apupd126 : GXProcedure
	{
		/// <summary>
		/// Command-line entry point. It returns 1 only when an exception escapes, after logging and
		/// printing it. Otherwise it returns 0, whatever error code the procedure produced.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				System.Collections.ArrayList filteredArgs = new System.Collections.ArrayList();
				foreach (string arg in args)
				{
					if (arg.StartsWith("\\config:"))
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					else
						filteredArgs.Add(arg);
				}
				args = (string[]) filteredArgs.ToArray(typeof(string));
				short aP0_ErrorCode ;
				string aP1_ErrorDsc = new string(' ',0) ;
				if ( args.Length > 0 )
				{
					aP0_ErrorCode = (short)(NumberUtil.Val( args[0], ".")) ;
				}
				else
				{
					aP0_ErrorCode = 0 ;
				}
				if ( args.Length > 1 )
				{
					aP1_ErrorDsc = args[1] ;
				}
				else
				{
					aP1_ErrorDsc = "" ;
				}
				// execute declares both parameters as out, so the values parsed above are replaced
				// by the procedure's results and are never read by it.
				new apupd126().execute( out aP0_ErrorCode, out aP1_ErrorDsc) ;
				return 0 ;
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex);
				System.Console.WriteLine( ex.ToString() );
				return 1 ;
			}
		}

		/// <summary>
		/// Same positional parsing as Main, without the \config: filtering, running on this
		/// instance's existing context.
		/// </summary>
		public void executeCmdLine( string[] args)
		{
			short aP0_ErrorCode ;
			string aP1_ErrorDsc = new string(' ',0) ;
			if ( args.Length > 0 )
			{
				aP0_ErrorCode = (short)(NumberUtil.Val( args[0], ".")) ;
			}
			else
			{
				aP0_ErrorCode = 0 ;
			}
			if ( args.Length > 1 )
			{
				aP1_ErrorDsc = args[1] ;
			}
			else
			{
				aP1_ErrorDsc = "" ;
			}
			execute(out aP0_ErrorCode, out aP1_ErrorDsc );
		}

		/// <summary>
		/// Standalone constructor: it creates its own context and loads its data stores. IsMain =
		/// true makes cleanup close the connections that this instance opened.
		/// </summary>
		public apupd126( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another procedure. It reuses the caller's context, so the
		/// connections are shared and cleanup leaves them open.
		/// </summary>
		public apupd126( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the outputs, builds the provider in initialize, runs the upgrade and copies out
		/// the code and description. Code 0 with an empty description means every step ran without
		/// an exception.
		/// </summary>
		public void execute( out short aP0_ErrorCode ,
							 out string aP1_ErrorDsc )
		{
			this.AV30ErrorCode = 0 ;
			this.AV31ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV30ErrorCode;
			aP1_ErrorDsc=this.AV31ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the description is the return value and only the code is an out
		/// parameter.
		/// </summary>
		public string executeUdp( out short aP0_ErrorCode )
		{
			this.AV30ErrorCode = 0 ;
			this.AV31ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV30ErrorCode;
			aP1_ErrorDsc=this.AV31ErrorDsc;
			return AV31ErrorDsc ;
		}

		/// <summary>
		/// Runs the upgrade on a new instance in the background. That instance takes the submit
		/// configuration from this context, is initialized here, and is then queued on the thread
		/// pool with the current culture propagated.
		/// </summary>
		public void executeSubmit( out short aP0_ErrorCode ,
								   out string aP1_ErrorDsc )
		{
			apupd126 objapupd126;
			objapupd126 = new apupd126();
			objapupd126.AV30ErrorCode = 0 ;
			objapupd126.AV31ErrorDsc = "" ;
			objapupd126.context.SetSubmitInitialConfig(context);
			objapupd126.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapupd126);
			// The call returns without waiting for the queued run, so these outputs come from this
			// instance's fields, not from the background run.
			aP0_ErrorCode=this.AV30ErrorCode;
			aP1_ErrorDsc=this.AV31ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback. Exceptions are logged and printed here because no caller waits on
		/// the background run.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((apupd126)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "Design", ex);
				System.Console.WriteLine( ex.ToString() );
			}
		}

		/// <summary>
		/// Every early return after a step that set returnInSub calls cleanup first, because the
		/// normal path reaches cleanup only at the end.
		/// </summary>
		private void executePrivate( )
		{
			AV30ErrorCode = 0;
			AV31ErrorDsc = "";
			try
			{
				// pnuc089 returns the DBMS name and may also write AV31ErrorDsc.
				new pnuc089(context ).execute( out  AV18DBMS, out  AV31ErrorDsc) ;
				// The DDL below uses bracketed identifiers and named default constraints, so it
				// runs only when the DBMS is not "oracle". The data steps after this block run in
				// both cases.
				if ( ! ( StringUtil.StrCmp(AV18DBMS, "oracle") == 0 ) )
				{
					AV44SQL = "ALTER TABLE [TNUC034] ADD [ReqIdInHouse] uniqueidentifier";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV44SQL = "CREATE TABLE [TINH003Hist] ([LisHistSecuencial]  decimal( 18) NOT NULL , [LicHistFechaHoraAccion]  datetime NOT NULL , [LicHistFechaHoraRecepcion]  datetime NOT NULL , [LicHistFechaHoraPersistencia]  datetime NOT NULL , [LicHistTipoDorraVia]  smallint NOT NULL , [LicHistAccion]  smallint NOT NULL , [LicHistInsId]  uniqueidentifier NOT NULL , [LicHistRUC]  char(12) NOT NULL , [LicHistEmpCodigo]  decimal( 10) NOT NULL , [LicHistNombreSucursal]  varchar(34) NOT NULL , [LicHistAmbienteNuevo]  smallint NOT NULL , [LicHistEstadoLicenciaNuevo]  smallint NOT NULL , [LicHistModComNuevo]  char(3) NULL , [LicHistEstadoSucursalNuevo]  smallint NOT NULL , [LicHistClaveSocioNuevo]  varchar(40) NOT NULL , [LicHistCodDGISuc]  smallint NOT NULL , [LicHistEstadoLicenciaAntiguo]  smallint NOT NULL , [LicHistModComAntiguo]  char(3) NULL , [LicHistEstadoSucursalAntiguo]  smallint NOT NULL , [LicHistClaveSocioAntiguo]  varchar(40) NOT NULL , [LicHistAmbienteAntiguo]  smallint NOT NULL , PRIMARY KEY([LisHistSecuencial]))";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV44SQL = "CREATE TABLE [TNUC035QtdLic] ([SocLicSequencial]  decimal( 18) NOT NULL , [SocSequencial]  decimal( 10) NOT NULL , [SocLicTipoDorraVia]  smallint NOT NULL , [SocLicAno]  smallint NOT NULL , [SolLicMes]  smallint NOT NULL , [SocLicCantActivacion]  decimal( 18) NULL , [SocLicCantInactivacion]  decimal( 18) NULL , [SocLicCantTotal]  decimal( 18) NULL , PRIMARY KEY([SocLicSequencial]))";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV44SQL = "CREATE TABLE [TINH003HistSocio] ([SocLicSequencial]  decimal( 18) NOT NULL , [LisHistSecuencial]  decimal( 18) NOT NULL , PRIMARY KEY([SocLicSequencial], [LisHistSecuencial]))";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// Adding these NOT NULL columns with named defaults fills the existing rows
					// with 20 and 5. The next two statements drop those defaults by the same
					// names, so they must run after this one.
					AV44SQL = "ALTER TABLE [GALRORIO] ADD [ParDiaLimiteActivaciones]  smallint NOT NULL CONSTRAINT ParDiaLimiteActivacionesGALRORIO_DEFAULT DEFAULT 20, [ParDiaLimiteInactivaciones]  smallint NOT NULL CONSTRAINT ParDiaLimiteInactivacionesGALRORIO_DEFAULT DEFAULT 5";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV44SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParDiaLimiteActivacionesGALRORIO_DEFAULT";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV44SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParDiaLimiteInactivacionesGALRORIO_DEFAULT";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// Each statement runs on its own. A failure throws into the catch below, and
					// any later statements in this list are not attempted.
					AV44SQL = "CREATE TABLE [TTSP001] ([testSeq] DECIMAL(18) NOT NULL, [testStatus] VARCHAR(1) NULL, [testEmpRuc] CHAR(12) NULL, [testUsrCodigo] DECIMAL(10) NULL, [testDateTime] datetime NULL, [testEmail] VARCHAR(100) NULL, [testEmailHost] VARCHAR(100) NULL, [testEmailUser] VARCHAR(100) NULL, [testEmailSenha] VARCHAR(250) NULL, [testEmailRemetente] VARCHAR(100) NULL, [testEmailPort] INT NULL, [testEmailSSL] VARCHAR(1) NULL, [testEmailTimeout] DECIMAL(18) NULL, [testEmailArchivos] SMALLINT NULL, [testEmlEntAutentica] VARCHAR(1) NULL, [testEmlEntAuthMethod] SMALLINT NULL, [testQtdMensagens] SMALLINT NULL, [testErrorDsc] VARCHAR(5000) NULL, [testIsErro] INT NULL, [testSmtpPop3] SMALLINT NULL, PRIMARY KEY ( [testSeq] ))";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV44SQL = "ALTER TABLE [TNUC007] ADD [EmpPersoMntBruto] SMALLINT NULL, [EmpPersoTpoOperacion] SMALLINT NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV44SQL = "ALTER TABLE [GALRORIO] ADD [ParVerHASHNovo] VARCHAR(32) NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV44SQL = "ALTER TABLE [GALRORIO] ADD [ParVerHASHNovoSimplificado] VARCHAR(32) NULL";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// The data steps run in a fixed order: the timestamp stamp, the web service row,
				// then the email timeout clamping.
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception ex )
			{
				// Undoes this run's uncommitted changes before the error description is built.
				context.RollbackDataStores( "pupd126", pr_default);
				AV30ErrorCode = 101;
				GXt_char1 = AV31ErrorDsc;
				// pcfe025 turns code 101 into the message text that forms the middle of the
				// description.
				new pcfe025(context ).execute(  AV30ErrorCode,  0, out  GXt_char1) ;
				AV31ErrorDsc = GXt_char1;
				AV8AuxErrorDsc = ex.ToString();
				// With message M and exception text E, the result is "[APUPD126] 101 - M [ E ]".
				// Str with width 3 and no decimals renders 101 before it is trimmed.
				AV31ErrorDsc = "[" + StringUtil.Trim( AV65Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV31ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// Commits and releases resources on both the success path and the error path.
			cleanup();
		}

		/// <summary>
		/// Runs the statement in AV44SQL only if it is not blank. It uses a command on the default
		/// store's connection with the not-found and lock-loop error masks set, and drops the
		/// command afterwards.
		/// </summary>
		protected void S111( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SQL)) )
			{
				cmdBuffer = " " + AV44SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Clearing the buffer means a repeated call does nothing until a new statement is
				// assigned, so no statement runs twice.
				AV44SQL = "";
			}
		}

		/// <summary>
		/// Gets a date-time from pnuc140 through the GXt_dtime2 scratch variable and passes it,
		/// with its null flag, to provider statement 0. It then marks TNUC007 as updated in the
		/// smart cache.
		/// </summary>
		protected void S121( )
		{
			GXt_dtime2 = AV60EmpFchHorCambiado;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			AV60EmpFchHorCambiado = GXt_dtime2;
			pr_default.execute(0, new Object[] {n1080EmpFchHorCambiado, AV60EmpFchHorCambiado});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
		}

		/// <summary>
		/// Upserts web service record 22 with fixed values. The fields are staged in AV variables,
		/// S141 derives the address, and the values are copied into the A row variables with their
		/// null flags cleared. They are then inserted into TNUC011.
		/// </summary>
		protected void S131( )
		{
			AV52WsvCodigo = 22;
			AV53WsvDescricao = "Solicitación de Licencia";
			AV51WsvAmbiente = 3;
			AV56WsvProtocolo = 1;
			AV57WsvServidor = "licensing.example";
			AV59WsvURLBase = "DorraVia/aws_solicitacionlicencia.aspx";
			AV55WsvPorta = 443;
			AV58WsvTipo = 6;
			S141 ();
			if (returnInSub) return;
			A214WsvCodigo = AV52WsvCodigo;
			A268WsvDescricao = AV53WsvDescricao;
			A215WsvAmbiente = AV51WsvAmbiente;
			A216WsvProtocolo = AV56WsvProtocolo;
			A217WsvServidor = AV57WsvServidor;
			A218WsvURLBase = AV59WsvURLBase;
			A219WsvPorta = AV55WsvPorta;
			n219WsvPorta = false;
			A872WsvTipo = AV58WsvTipo;
			n872WsvTipo = false;
			A1000WsvDireccion = AV54WsvDireccion;
			n1000WsvDireccion = false;
			/*
				INSERT RECORD ON TABLE TNUC011

			*/
			pr_default.execute(1, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
			// Status 1 after the insert selects the update path: it sets the error flag and the
			// GXM_noupdate message, then reads the row with code 22 and rewrites it with the same
			// staged values. Any other status clears the error state.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Using cursor P010M4 */
				pr_default.execute(2, new Object[] {AV52WsvCodigo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A214WsvCodigo = P010M4_A214WsvCodigo[0];
					A268WsvDescricao = P010M4_A268WsvDescricao[0];
					A215WsvAmbiente = P010M4_A215WsvAmbiente[0];
					A216WsvProtocolo = P010M4_A216WsvProtocolo[0];
					A217WsvServidor = P010M4_A217WsvServidor[0];
					A218WsvURLBase = P010M4_A218WsvURLBase[0];
					A219WsvPorta = P010M4_A219WsvPorta[0];
					n219WsvPorta = P010M4_n219WsvPorta[0];
					A872WsvTipo = P010M4_A872WsvTipo[0];
					n872WsvTipo = P010M4_n872WsvTipo[0];
					A1000WsvDireccion = P010M4_A1000WsvDireccion[0];
					n1000WsvDireccion = P010M4_n1000WsvDireccion[0];
					// The fetched columns are overwritten with the staged values. A214WsvCodigo
					// keeps the fetched code and identifies the row in the update.
					A268WsvDescricao = AV53WsvDescricao;
					A215WsvAmbiente = AV51WsvAmbiente;
					A216WsvProtocolo = AV56WsvProtocolo;
					A217WsvServidor = AV57WsvServidor;
					A218WsvURLBase = AV59WsvURLBase;
					A219WsvPorta = AV55WsvPorta;
					n219WsvPorta = false;
					A872WsvTipo = AV58WsvTipo;
					n872WsvTipo = false;
					A1000WsvDireccion = AV54WsvDireccion;
					n1000WsvDireccion = false;
					pr_default.execute(3, new Object[] {A268WsvDescricao, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion, A214WsvCodigo});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
					// Only the first matching row is rewritten.
					break;
				}
				pr_default.close(2);
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Builds AV54WsvDireccion from these parts in order: the protocol's domain description in
		/// lower case, "://", the server, an optional port, then the URL base.
		/// </summary>
		protected void S141( )
		{
			AV54WsvDireccion = gxdomainprotocolows.getDescription(context,AV56WsvProtocolo);
			AV54WsvDireccion = StringUtil.Lower( AV54WsvDireccion);
			AV54WsvDireccion += "://";
			AV54WsvDireccion += AV57WsvServidor;
			// A port of 0 is never written. Otherwise the port is left out only for protocol 0
			// with port 80 or protocol 1 with port 443. For example, protocol 1 with 443 adds
			// nothing, while protocol 1 with 8443 adds ":8443".
			if ( AV55WsvPorta != 0 )
			{
				if ( ! ( AV56WsvProtocolo == 0 ) || ( AV55WsvPorta != 80 ) )
				{
					if ( ( AV56WsvProtocolo != 1 ) || ( AV55WsvPorta != 443 ) )
					{
						AV54WsvDireccion = AV54WsvDireccion + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV55WsvPorta), 5, 0));
					}
				}
			}
			// A "/" is added only when the address does not already end with one and the URL base
			// does not start with one. So base "a/b.aspx" gives "...server/a/b.aspx", and base
			// "/a" gives "...server/a".
			if ( ! ( StringUtil.StrCmp(StringUtil.Substring( AV54WsvDireccion, StringUtil.Len( AV54WsvDireccion), 1), "/") == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(StringUtil.Substring( AV59WsvURLBase, 1, 1), "/") == 0 ) )
				{
					AV54WsvDireccion += "/";
				}
			}
			AV54WsvDireccion += AV59WsvURLBase;
		}

		/// <summary>
		/// Walks every row of cursor 5 (company key and email timeout) and clamps the timeout. A
		/// value below 30 becomes 30 through S165, and a value above 180 becomes 180 through S175.
		/// For example, 10 becomes 30 and 300 becomes 180.
		/// </summary>
		protected void S151( )
		{
			/* Using cursor P010M7 */
			pr_default.execute(5);
			while ( (pr_default.getStatus(5) != 101) )
			{
				A156EmpRuc = P010M7_A156EmpRuc[0];
				A981EmpEmailTimeout = P010M7_A981EmpEmailTimeout[0];
				OV62AuxEmpEmailTimeOut = AV62AuxEmpEmailTimeOut;
				AV61AuxEmpRuc = A156EmpRuc;
				AV62AuxEmpEmailTimeOut = A981EmpEmailTimeout;
				// The limits are inclusive: exactly 30 or 180, or anything between such as 60, is
				// left unchanged.
				if ( ( AV62AuxEmpEmailTimeOut < 30 ) )
				{
					S165 ();
					if ( returnInSub )
					{
						pr_default.close(5);
						returnInSub = true;
						return;
					}
				}
				else if ( ( AV62AuxEmpEmailTimeOut > 180 ) )
				{
					S175 ();
					if ( returnInSub )
					{
						pr_default.close(5);
						returnInSub = true;
						return;
					}
				}
				// The per-row variables are reset before the next row is fetched.
				AV61AuxEmpRuc = "";
				AV62AuxEmpEmailTimeOut = 0;
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Re-reads the company row whose key is AV61AuxEmpRuc and writes 30 as its email timeout
		/// through statement 7. It marks TNUC007RUT as updated in the cache and stops after the
		/// first match.
		/// </summary>
		protected void S165( )
		{
			/* Using cursor P010M8 */
			pr_default.execute(6, new Object[] {AV61AuxEmpRuc});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A156EmpRuc = P010M8_A156EmpRuc[0];
				A981EmpEmailTimeout = P010M8_A981EmpEmailTimeout[0];
				A981EmpEmailTimeout = 30;
				pr_default.execute(7, new Object[] {A981EmpEmailTimeout, A156EmpRuc});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				break;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Same as S165, but uses cursor 9 and statement 10 and writes 180.
		/// </summary>
		protected void S175( )
		{
			/* Using cursor P010M11 */
			pr_default.execute(9, new Object[] {AV61AuxEmpRuc});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A156EmpRuc = P010M11_A156EmpRuc[0];
				A981EmpEmailTimeout = P010M11_A981EmpEmailTimeout[0];
				A981EmpEmailTimeout = 180;
				pr_default.execute(10, new Object[] {A981EmpEmailTimeout, A156EmpRuc});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				break;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Commits the default store and closes connections only when this instance created its own
		/// context, then exits.
		/// </summary>
		public override void cleanup()
		{
			context.CommitDataStores( "pupd126",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets all state and creates pr_default. It must run before executePrivate because every
		/// cursor and statement goes through pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV18DBMS = "";
			AV44SQL = "";
			GXt_char1 = "";
			AV8AuxErrorDsc = "";
			AV65Pgmname = "";
			cmdBuffer = "";
			AV60EmpFchHorCambiado = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A1080EmpFchHorCambiado = (DateTime)(DateTime.MinValue);
			AV53WsvDescricao = "";
			AV57WsvServidor = "";
			AV59WsvURLBase = "";
			A268WsvDescricao = "";
			A217WsvServidor = "";
			A218WsvURLBase = "";
			A1000WsvDireccion = "";
			AV54WsvDireccion = "";
			Gx_emsg = "";
			scmdbuf = "";
			P010M4_A214WsvCodigo = new long[1] ;
			P010M4_A268WsvDescricao = new string[] {""} ;
			P010M4_A215WsvAmbiente = new short[1] ;
			P010M4_A216WsvProtocolo = new short[1] ;
			P010M4_A217WsvServidor = new string[] {""} ;
			P010M4_A218WsvURLBase = new string[] {""} ;
			P010M4_A219WsvPorta = new int[1] ;
			P010M4_n219WsvPorta = new bool[] {false} ;
			P010M4_A872WsvTipo = new short[1] ;
			P010M4_n872WsvTipo = new bool[] {false} ;
			P010M4_A1000WsvDireccion = new string[] {""} ;
			P010M4_n1000WsvDireccion = new bool[] {false} ;
			P010M7_A156EmpRuc = new string[] {""} ;
			P010M7_A981EmpEmailTimeout = new long[1] ;
			A156EmpRuc = "";
			AV62AuxEmpEmailTimeOut =  60 ;
			AV61AuxEmpRuc = "";
			P010M8_A156EmpRuc = new string[] {""} ;
			P010M8_A981EmpEmailTimeout = new long[1] ;
			P010M11_A156EmpRuc = new string[] {""} ;
			P010M11_A981EmpEmailTimeout = new long[1] ;
			// There is one entry for each statement number from 0 to 11. Entries 2, 5, 6 and 9
			// bind the P010M4, P010M7, P010M8 and P010M11 arrays that receive fetched columns; the
			// other entries bind none.
			pr_default = new DataStoreProvider(context, new apupd126__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010M4_A214WsvCodigo, P010M4_A268WsvDescricao, P010M4_A215WsvAmbiente, P010M4_A216WsvProtocolo, P010M4_A217WsvServidor, P010M4_A218WsvURLBase, P010M4_A219WsvPorta, P010M4_n219WsvPorta, P010M4_A872WsvTipo, P010M4_n872WsvTipo,
					P010M4_A1000WsvDireccion, P010M4_n1000WsvDireccion
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010M7_A156EmpRuc, P010M7_A981EmpEmailTimeout
					}
					, new Object[] {
					P010M8_A156EmpRuc, P010M8_A981EmpEmailTimeout
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010M11_A156EmpRuc, P010M11_A981EmpEmailTimeout
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Program name used as the prefix of error descriptions.
			AV65Pgmname = "APUPD126";
			AV65Pgmname = "APUPD126";
			context.Gx_err = 0;
		}

		private short AV30ErrorCode ;
		private short AV51WsvAmbiente ;
		private short AV56WsvProtocolo ;
		private short AV58WsvTipo ;
		private short A215WsvAmbiente ;
		private short A216WsvProtocolo ;
		private short A872WsvTipo ;
		private int AV55WsvPorta ;
		private int GX_INS37 ;
		private int A219WsvPorta ;
		private long AV52WsvCodigo ;
		private long A214WsvCodigo ;
		private long A981EmpEmailTimeout ;
		private long OV62AuxEmpEmailTimeOut ;
		private long AV62AuxEmpEmailTimeOut ;
		private string GXt_char1 ;
		private string AV65Pgmname ;
		private string cmdBuffer ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV61AuxEmpRuc ;
		private DateTime AV60EmpFchHorCambiado ;
		private DateTime GXt_dtime2 ;
		private DateTime A1080EmpFchHorCambiado ;
		/// <summary>
		/// Set by a subroutine to make its caller clean up and return. It is checked after each
		/// step.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Each n-prefixed flag is passed next to its column value as that column's null indicator.
		/// </summary>
		private bool n1080EmpFchHorCambiado ;
		private bool n219WsvPorta ;
		private bool n872WsvTipo ;
		private bool n1000WsvDireccion ;
		/// <summary>
		/// DDL text waiting for S111; an empty value means there is nothing to run.
		/// </summary>
		private string AV44SQL ;
		private string AV31ErrorDsc ;
		private string AV18DBMS ;
		private string AV8AuxErrorDsc ;
		private string AV53WsvDescricao ;
		private string AV57WsvServidor ;
		private string AV59WsvURLBase ;
		private string A268WsvDescricao ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string A1000WsvDireccion ;
		private string AV54WsvDireccion ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private GxCommand RGZ ;
		/// <summary>
		/// Single-element buffers that the provider fills with the current row of the matching
		/// cursor. The A fields are copied from element 0 on each read.
		/// </summary>
		private long[] P010M4_A214WsvCodigo ;
		private string[] P010M4_A268WsvDescricao ;
		private short[] P010M4_A215WsvAmbiente ;
		private short[] P010M4_A216WsvProtocolo ;
		private string[] P010M4_A217WsvServidor ;
		private string[] P010M4_A218WsvURLBase ;
		private int[] P010M4_A219WsvPorta ;
		private bool[] P010M4_n219WsvPorta ;
		private short[] P010M4_A872WsvTipo ;
		private bool[] P010M4_n872WsvTipo ;
		private string[] P010M4_A1000WsvDireccion ;
		private bool[] P010M4_n1000WsvDireccion ;
		private string[] P010M7_A156EmpRuc ;
		private long[] P010M7_A981EmpEmailTimeout ;
		private string[] P010M8_A156EmpRuc ;
		private long[] P010M8_A981EmpEmailTimeout ;
		private string[] P010M11_A156EmpRuc ;
		private long[] P010M11_A981EmpEmailTimeout ;
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
	}

}
